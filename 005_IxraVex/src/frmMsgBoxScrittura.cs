/*
 * Asks the user to confirm an operation with Yes or No, in a dialog that has a "don't ask again"
 * checkbox. Either button first saves the checkbox state as "1" or "0" in CnfScrittura, both in
 * the shared global data and in the registry. It then sets DialogResult and closes, so the caller
 * reads the answer from DialogResult after ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace IxraVex
{
    public partial class frmMsgBoxScrittura : Form
    {
        private globaldef.globaldatatype _datiglob;
        private const string iv = "QWExcfTyUxxLOafO";
        public frmMsgBoxScrittura(ref globaldef.globaldatatype datiglob)
        {
            InitializeComponent();
            _datiglob = datiglob;
            ImpostaLingua();

        }

        public void ImpostaLingua()
        {
            // All texts come from string group 30076 of the shared string table, entries 100 to
            // 103.
            lblMessaggio.Text = myLib.StringheFunct.CercaStringa(30076, _datiglob.StringheGlobali, 100, true);
            chkNonChiedere.Text = myLib.StringheFunct.CercaStringa(30076, _datiglob.StringheGlobali, 101, true);
            btnSì.Text = myLib.StringheFunct.CercaStringa(30076, _datiglob.StringheGlobali, 102, true);
            bntNo.Text = myLib.StringheFunct.CercaStringa(30076, _datiglob.StringheGlobali, 103, true);
        }
        private void SalvaCheck()
        {
            Personal.personalSettings _MyPers;
            _MyPers = new Personal.personalSettings();
            myLib.MyRegistry _MyReg = new myLib.MyRegistry();
            
            _MyReg.ShowError = true;
            // Brand 1 writes to its own registry subkey. Any other brand keeps MyRegistry's
            // default subkey.
            if (_MyPers.Brand == 1)
                _MyReg.SubKey = "SOFTWARE\\TalmenexSolSoftware";
           
            if (chkNonChiedere.Checked) _datiglob.CnfScrittura = "1"; else _datiglob.CnfScrittura = "0";
            _MyReg.Write("CnfScrittura", _datiglob.CnfScrittura);
        }
        private void btnSì_Click(object sender, EventArgs e)
        {
            SalvaCheck();
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void bntNo_Click(object sender, EventArgs e)
        {
            // The checkbox choice is saved even when the user answers No.
            SalvaCheck();
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}
