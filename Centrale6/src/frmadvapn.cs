/*
 * Lets the user edit one APN username and password pair in the shared RAM structure, with the pair
 * chosen by the type code passed in. The constructor sets localized captions, then copies the
 * selected fields into the text boxes. OK copies the boxes back and closes; Cancel or Escape close
 * without writing anything.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using myLib;
using globaldef;

namespace Centrale6
{
    public partial class frmadvapn : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// "0" selects USER_APN/PASS_APN and "1" the GSM_4G pair; any other value matches neither
        /// case, so the boxes stay empty and nothing is written back.
        /// </summary>
        String _Tipo = "";
        public frmadvapn(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, String Tipo)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _ram = ram;
            _Tipo = Tipo;
            // Must follow InitializeComponent so the controls exist, and structtoform needs _Tipo
            // already assigned.
            ImpostaLingua();
            structtoform();
        }
        public void structtoform()
        {
            switch (_Tipo)
            {
                case "0":
                    tbutente.Text = _ram.gprs.USER_APN;
                    tbpassword.Text = _ram.gprs.PASS_APN;
                    break;
                case "1":
                    tbutente.Text = _ram.gprs.GSM_4G_USER_APN;
                    tbpassword.Text = _ram.gprs.GSM_4G_PASS_APN;
                    break;
            }
        }
        public void formtostruct()
        {
            switch (_Tipo)
            {
                case "0":
                    _ram.gprs.USER_APN = tbutente.Text;
                    _ram.gprs.PASS_APN = tbpassword.Text;
                    break;
                case "1":
                    _ram.gprs.GSM_4G_USER_APN = tbutente.Text;
                    _ram.gprs.GSM_4G_PASS_APN = tbpassword.Text;
                    break;
            }
        }
        public void ImpostaLingua()
        {

            lbuser.Text = StringheFunct.CercaStringa(9803, _DatiGlobali.StringheGlobali, 106, true);
            lbpass.Text = StringheFunct.CercaStringa(9803, _DatiGlobali.StringheGlobali, 107, true);
            this.Text = StringheFunct.CercaStringa(9803, _DatiGlobali.StringheGlobali, 105, true);
            button1.Text = StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Writes back before closing, so only OK saves the edited values.
            formtostruct();
            this.Close();
        }

        private void frmadvapn_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The form sees Escape even when a text box has focus because the designer sets
            // KeyPreview.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
