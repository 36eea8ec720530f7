using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Edits the description of an enrolled device (frmArruolaManViaradio and its repeater
    /// variant). Written from its callers: it opens on the current text and, when closed with OK,
    /// hands the edited text back in Descrizione; the callers pad it to 16 characters themselves.
    /// </summary>
    public class frmModificaDescrizione : Form
    {
        private TextBox txtDescrizione;
        private Button btnOK;
        private Button btnEsci;

        public string Descrizione
        {
            get { return txtDescrizione.Text; }
        }

        public frmModificaDescrizione(string Descrizione, globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            txtDescrizione.Text = Descrizione.Trim();
            btnEsci.Text = myLib.StringheFunct.CercaStringa(9894, DatiGlobali.StringheGlobali, 105, true);
            this.Text = "";
        }

        private void InitializeComponent()
        {
            this.txtDescrizione = new TextBox();
            this.btnOK = new Button();
            this.btnEsci = new Button();

            this.txtDescrizione.Location = new Point(12, 12);
            this.txtDescrizione.Size = new Size(260, 20);

            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(116, 44);
            this.btnOK.Size = new Size(75, 23);

            this.btnEsci.DialogResult = DialogResult.Cancel;
            this.btnEsci.Location = new Point(197, 44);
            this.btnEsci.Size = new Size(75, 23);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnEsci;
            this.ClientSize = new Size(284, 79);
            this.Controls.Add(this.txtDescrizione);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnEsci);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
