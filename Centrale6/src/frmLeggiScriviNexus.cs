/*
 * Lets the user choose which parameter groups to read or write and stores the choice as a bitmask
 * in the public field _quali. _leggi decides whether the OK button and the window title carry the
 * read or the write caption. OK builds the mask from the checkboxes, and Cancel sets it to zero,
 * so a caller reading _quali after the dialog closes gets zero for both a cancel and an empty
 * selection.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;

namespace Centrale6
{
    public partial class frmLeggiScriviNexus : Form
    {
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        public Boolean _leggi;
        /// <summary>
        /// With the layout above, ticking SMS commands and GPRS gives bits 0 and 4, which is 1 + 16
        /// = 17.
        /// </summary>
        public byte _quali; //bit 0: comandi sms, bit 1: comandi chiamata, bit 2: testo, bit 3: altri parametri, bit 4: gprs

        public frmLeggiScriviNexus(ref  general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, Boolean leggi, ref byte quali)
        {
            InitializeComponent();

            _Cliente = cliente;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _leggi = leggi;
            _quali = quali;

            this.ImpostaLingua();
        }

        public void ImpostaLingua()
        {
            chkComandiSMS.Text = myLib.StringheFunct.CercaStringa(9673, _DatiGlobali.StringheGlobali, 0, true);
            chkComandiChiamata.Text = myLib.StringheFunct.CercaStringa(9676, _DatiGlobali.StringheGlobali, 0, true);
            chkTesto.Text = myLib.StringheFunct.CercaStringa(9674, _DatiGlobali.StringheGlobali, 0, true);
            chkAltriPar.Text = myLib.StringheFunct.CercaStringa(9680, _DatiGlobali.StringheGlobali, 0, true);
            chkGPRS.Text = myLib.StringheFunct.CercaStringa(9803, _DatiGlobali.StringheGlobali, 100, true);
            // The same caption becomes the window title below, so the title also shows read or
            // write.
            if (_leggi) btnOK.Text = myLib.StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);
            else btnOK.Text = myLib.StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
            this.Text = btnOK.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The mask restarts from zero, so it reflects only the boxes checked at the moment of
            // the click.
            _quali = 0;
            if (chkComandiSMS.Checked) _quali = myLib.general.SetBit(_quali, 0, true);
            if (chkComandiChiamata.Checked) _quali = myLib.general.SetBit(_quali, 1, true);
            if (chkTesto.Checked) _quali = myLib.general.SetBit(_quali, 2, true);
            if (chkAltriPar.Checked) _quali = myLib.general.SetBit(_quali, 3, true);
            if (chkGPRS.Checked) _quali = myLib.general.SetBit(_quali, 4, true);
            this.Close();
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Zero also results from OK with nothing checked, so a caller cannot tell the two
            // cases apart from _quali alone.
            _quali = 0;
            this.Close();
        }
    }
}
