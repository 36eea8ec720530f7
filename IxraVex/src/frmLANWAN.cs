/*
 * Dialog that edits two connection endpoints, each with an address, a masked password and a note,
 * and reports which one was chosen. The caller fills the public fields before showing it. Load
 * copies them into the text boxes, and FormClosing copies the boxes back on every close, so the
 * fields hold the edits even when the dialog is dismissed with Annulla or Escape. IP_Selezionato
 * and DialogResult together tell the caller how it closed: the three confirming buttons give OK
 * with 0, 1 or 2, while the cancel paths leave DialogResult untouched.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace IxraVex
{
    /// <summary>
    /// Form selezione indirizzi IP per la connessione
    /// </summary>
    public partial class frmLANWAN : Form
    {
        /// <summary>
        /// Section id passed to every string lookup in ImpostaLingua; entries 100 to 106 of this
        /// section supply the form's texts.
        /// </summary>
        private const int str_ID_FRMLANWAN = 30075;

        /// <summary>
        /// Shared program data, used here only for its StringheGlobali language table.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Public in/out fields: StructToForm reads them at Load and FormToStruct overwrites them
        /// at closing.
        /// </summary>
        public string IPAddress1;
        /// <summary>
        /// No control shows a user name, so FormToStruct resets both user names to an empty string
        /// on every close.
        /// </summary>
        public string UserNameTCP1;
        public string PasswordTCP1;
        public string NotaIP1;
        public string IPAddress2;
        public string UserNameTCP2;
        public string PasswordTCP2;
        public string NotaIP2;
        /// <summary>
        /// Which confirming button closed the form: 0 for OK, and 1 or 2 for the icon button in the
        /// matching group. It keeps its previous value when the form closes by cancel or Escape.
        /// </summary>
        public byte IP_Selezionato;

        /// <summary>
        /// Costruttore form
        /// </summary>
        public frmLANWAN(globaldef.globaldatatype DatiGlobali)
        {
            // Stored before ImpostaLingua, which reads its string table. InitializeComponent must
            // also run first so the labels and buttons exist.
            _DatiGlobali = DatiGlobali;
            InitializeComponent();
            this.ImpostaLingua();
        }

        /// <summary>
        /// Applica stringhe lingua al form
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 100, true);
            this.gbIndirizzo1.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 101, true);
            this.gbIndirizzo2.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 102, true);
            // Entries 103 and 104 are shared by both groups, so the two address captions and the
            // two password captions always match.
            this.lblIndirizzo_IP1.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 103, true);
            this.lblIndirizzo_IP2.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 103, true);
            this.lblPass_IP1.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 104, true);
            this.lblPass_IP2.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 104, true);
            this.btnOk.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 105, true);
            this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(str_ID_FRMLANWAN, _DatiGlobali.StringheGlobali, 106, true);
        }


        #region Gestione comunicazione tra Form e struttura

        /// <summary>
        /// Da struttura a maschera
        /// </summary>
        private void StructToForm()
        {
            // A null field leaves its box empty. User names are never shown.
            this.txtIndirizzo_IP1.Text = this.IPAddress1;
            this.txtPass_IP1.Text = this.PasswordTCP1;
            this.txtNota_IP1.Text = this.NotaIP1;
            this.txtIndirizzo_IP2.Text = this.IPAddress2;
            this.txtPass_IP2.Text = this.PasswordTCP2;
            this.txtNota_IP2.Text = this.NotaIP2;
        }

        /// <summary>
        /// Da maschera a struttura
        /// </summary>
        private void FormToStruct()
        {
            // Runs on every close, so a cancelled dialog still hands back whatever was typed.
            this.IPAddress1 = this.txtIndirizzo_IP1.Text;
            this.UserNameTCP1 = "";
            this.PasswordTCP1 = this.txtPass_IP1.Text;
            this.NotaIP1 = this.txtNota_IP1.Text;
            this.IPAddress2 = this.txtIndirizzo_IP2.Text;
            this.UserNameTCP2 = "";
            this.PasswordTCP2 = this.txtPass_IP2.Text;
            this.NotaIP2 = this.txtNota_IP2.Text;
        }
        #endregion


        #region Gestione maschera

        /// <summary>
        /// Startup form
        /// </summary>
        private void frmBodyEmail_Load(object sender, EventArgs e)
        {
            //da struttura a maschera
            this.StructToForm();
        }

        /// <summary>
        /// Chiusura maschera
        /// </summary>
        private void frmBodyEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            //da maschera a struttura
            this.FormToStruct();
        }


        /// <summary>
        /// Keypress
        /// </summary>
        private void frmBodyEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The hash code of Keys.Escape is its enum value 27, the Escape character code.
            // Because KeyPreview is on, this catches Escape typed in any control on the form.
            if (e.KeyChar == System.Windows.Forms.Keys.Escape.GetHashCode())
            {
                this.Close();
            }
        }
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {


        }

        private void btnAddPage_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAddAll_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region Gestione bottoni
        //bottone OK
        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK confirms the edits without picking either address, hence 0. DialogResult is set
            // before Close so the caller sees OK rather than the result left by a plain Close.
            this.IP_Selezionato = 0;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// The icon button inside group 1 selects the first address and confirms in one click.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.IP_Selezionato = 1;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.IP_Selezionato = 2;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        //bottone CANCEL
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult is what tells cancel apart from the three
            // confirming buttons. FormClosing still copies the boxes into the fields.
            this.Close();
        }
        #endregion
    }
}
