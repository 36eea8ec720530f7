/*
 * Shows a localised notice with a do-not-show-again checkbox and saves that choice whenever the
 * window closes. The texts come from string section 30201 at Load. Closing by the Ok button, by
 * Escape or by the window frame all runs FormClosing. There, DialogResult is set to OK while
 * _cancelPressed is false, and then the checkbox state is written through UpdateDatabase.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxraVex
{
    public partial class frmLetturaAvviso : Form
    {
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Set to false in the constructor. FormClosing turns any close into OK unless this flag is
        /// true.
        /// </summary>
        private bool _cancelPressed;
        private void ApplicaSkin()
        {
            Color skinColor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
        }

        public frmLetturaAvviso(globaldef.globaldatatype datiglob)
        {
            InitializeComponent();
            this.ApplicaSkin();
            this._datiglob = datiglob;
            this._cancelPressed = false;

        }

        private void frmLetturaAvviso_Load(object sender, EventArgs e)
        {
            this.ImpostaLingua();
        }

        private void frmLetturaAvviso_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this._cancelPressed) this.DialogResult = DialogResult.OK;
            this.FormToStruct();
        }

        /// <summary>
        /// Applica stringhe lingua al form
        /// </summary>
        private void ImpostaLingua()
        {
			this.Text = myLib.StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 100, true);
            this.lblInfo.Text = myLib.StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 101, true);
            this.chkNonMostrare.Text = myLib.StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 102, true);
            this.btnOk.Text = myLib.StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 103, true);
        }

        private void FormToStruct()
        {
            UpdateDatabase up = new UpdateDatabase(this._datiglob);
            // The stored flag is the inverse of the checkbox: ticking do-not-show passes false,
            // and leaving it clear passes true. A new UpdateDatabase is built from the shared data
            // on each close.
            up.ModificaCheckProgCoresync(!chkNonMostrare.Checked);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmLetturaAvviso_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape is matched by its enum value 27. Close then goes through FormClosing, so this
            // path also reports OK and saves the checkbox.
            if (e.KeyChar == Keys.Escape.GetHashCode())
            {
                this.Close();
            }
        }
    }
}
