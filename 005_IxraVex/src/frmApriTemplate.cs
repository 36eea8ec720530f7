/*
 * Lets the user pick one of three panel templates, each with its own firmware-release combo, and
 * then asks the main form to open a new client document for that choice. The constructor fills
 * every text and combo through ImpostaLingua. Hover handlers first reset all three cards and then
 * light up one, so at most one card looks highlighted. A card click, or a change in its combo,
 * stores the card number in Modello_SOL and enables btnCrea. btnCrea then reads the matching combo
 * and passes both values to _myForm.nuovoCliente.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;

namespace IxraVex
{
    public partial class frmApriTemplate : Form
    {
        #region Variabili Form Template

        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Personal.personalSettings MyPers;
        private frmMain _myForm;
        /// <summary>
        /// Stays 0 until a card is chosen; the click handlers set it to 1, 2 or 3 for the first,
        /// second or third card. btnCrea_Click uses it to decide which combo to read.
        /// </summary>
        private byte Modello_SOL = 0;

        #endregion

        /// <summary>
        /// InitializeComponent has to run before ImpostaLingua, because ImpostaLingua writes into
        /// the controls it creates.
        /// </summary>
        public frmApriTemplate(ref globaldef.globaldatatype DatiGlobali, frmMain myForm)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            this.ImpostaLingua();
        }

        private void frmApriTemplate_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every label and button text comes from CercaStringa: group 30063 with indices 100–108
        /// for the cards and buttons, and group 30109 for btnApriCollegata. The three combos are
        /// filled at the end, so they already hold items before the form is shown.
        /// </summary>
        private void ImpostaLingua()
        {
            lblNuovoDocumento.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 100, true);
            lbl1Template1.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 101, true);
            lbl2Template1.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 102, true);
            lbl1Template2.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 103, true);
            lbl2Template2.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 104, true);
            lbl1Template3.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 105, true);
            lbl2Template3.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 106, true);

            btnChiudi.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 107, true);
            btnCrea.Text = StringheFunct.CercaStringa(new int[1] { 30063 }, _DatiGlobali.StringheGlobali, 108, true);

            btnApriCollegata.Text = StringheFunct.CercaStringa(new int[1] { 30109 }, _DatiGlobali.StringheGlobali, 100, true);

            CaricaReleaseFW(0, cmbFirmwareDisp_1);
            CaricaReleaseFW(1, cmbFirmwareDisp_2);
            CaricaReleaseFW(2, cmbFirmwareDisp_3);
        }

        /// <summary>
        /// Rebuilds one combo from scratch. Each item's data value is 0 or 1 and its display text
        /// comes from group 30091 (indices 100 and 101). The three cases add the same two items.
        /// </summary>
        private void CaricaReleaseFW(byte bTemplate, UltraComboEditor MyCmb)
        {
            byte i;

            // Clearing first means a repeated call does not add the two items a second time.
            MyCmb.Items.Clear();

            // A bTemplate outside 0–2 matches no case, so the combo is left empty but still gets
            // the default value below.
            i = bTemplate;
            switch (i)
            {
                case 0:
                    MyCmb.Items.Add(0, myLib.StringheFunct.CercaStringa(new int[] { 30091 }, _DatiGlobali.StringheGlobali, 100, true));
                    MyCmb.Items.Add(1, myLib.StringheFunct.CercaStringa(new int[] { 30091 }, _DatiGlobali.StringheGlobali, 101, true));
                    break;
                case 1:
                    MyCmb.Items.Add(0, myLib.StringheFunct.CercaStringa(new int[] { 30091 }, _DatiGlobali.StringheGlobali, 100, true));
                    MyCmb.Items.Add(1, myLib.StringheFunct.CercaStringa(new int[] { 30091 }, _DatiGlobali.StringheGlobali, 101, true));
                    break;
                case 2:
                    MyCmb.Items.Add(0, myLib.StringheFunct.CercaStringa(new int[] { 30091 }, _DatiGlobali.StringheGlobali, 100, true));
                    MyCmb.Items.Add(1, myLib.StringheFunct.CercaStringa(new int[] { 30091 }, _DatiGlobali.StringheGlobali, 101, true));
                    break;
            }

            // A combo with no value defaults to data value 1, the second item. Example: a freshly
            // filled combo has no value, so it is set to 1, and btnCrea later reads 1 from it
            // unless the user changes it.
            if (MyCmb.Value == null)
                // Nessuna selezione: seleziono il secondo elemento
                MyCmb.Value = 1;

            return;
        }

        private void frmApriTemplate_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Highlights one card. Templates 0, 1 and 2 map to image-list indices 1, 3 and 5, the odd
        /// slots. Any other value changes nothing.
        /// </summary>
        private void GestioneHover(byte bTemplate)
        {
            switch (bTemplate)
            {
                case 0: // Template SENZA TASTIERA
                    // Index = bTemplate * 2 + 1; for template 0 that is 1.
                    btnTemplate1.BackgroundImage = imageList_Centrali.Images[1];
                    btnTemplate1.FlatAppearance.BorderColor = Color.White;
                    lbl1Template1.ForeColor = Color.FromArgb(65, 144, 238);
                    break;
                case 1: // Template CON TASTIERA LCD
                    btnTemplate2.BackgroundImage = imageList_Centrali.Images[3];
                    btnTemplate2.FlatAppearance.BorderColor = Color.White;
                    lbl1Template2.ForeColor = Color.FromArgb(65, 144, 238);
                    break;
                case 2: // Template TASTIERA TOUCH
                    btnTemplate3.BackgroundImage = imageList_Centrali.Images[5];
                    btnTemplate3.FlatAppearance.BorderColor = Color.White;
                    lbl1Template3.ForeColor = Color.FromArgb(65, 144, 238);
                    break;
            }
        }

        /// <summary>
        /// Undoes GestioneHover. Templates 0, 1 and 2 map to the even image indices 0, 2 and 4, the
        /// border goes back to the panel background colour (81, 88, 105), and the caption turns
        /// white. Value 3 resets all three cards at once.
        /// </summary>
        private void GestioneLeave(byte bTemplate)
        {
            switch (bTemplate)
            {
                case 0: // Template SENZA TASTIERA
                    btnTemplate1.BackgroundImage = imageList_Centrali.Images[0];
                    btnTemplate1.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template1.ForeColor = Color.White;
                    break;
                case 1: // Template CON TASTIERA LCD
                    btnTemplate2.BackgroundImage = imageList_Centrali.Images[2];
                    btnTemplate2.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template2.ForeColor = Color.White;
                    break;
                case 2: // Template TASTIERA TOUCH
                    btnTemplate3.BackgroundImage = imageList_Centrali.Images[4];
                    btnTemplate3.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    lbl1Template3.ForeColor = Color.White;
                    break;
                case 3: // Tutti: senza tastiera,LCD e TOUCH
                    btnTemplate1.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate1.BackgroundImage = imageList_Centrali.Images[0];
                    lbl1Template1.ForeColor = Color.White;
                    btnTemplate2.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate2.BackgroundImage = imageList_Centrali.Images[2];
                    lbl1Template2.ForeColor = Color.White;
                    btnTemplate3.FlatAppearance.BorderColor = Color.FromArgb(81, 88, 105);
                    btnTemplate3.BackgroundImage = imageList_Centrali.Images[4];
                    lbl1Template3.ForeColor = Color.White;
                    break;
            }
        }

        /// <summary>
        /// Every hover handler resets all cards with GestioneLeave(3) before highlighting its own.
        /// This clears a card that stayed lit because the pointer moved straight from one card to
        /// another.
        /// </summary>
        private void pnlTemplate1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(0);

        }

        private void pnlTemplate2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(1);
        }

        private void pnlTemplate3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(2);
        }

        private void btnTemplate1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(0);
        }

        private void btnTemplate2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(1);
        }

        private void btnTemplate3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(2);
        }

        private void lbl1Template1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(0);
        }

        private void lbl1Template2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(1);
        }

        private void lbl1Template3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(2);
        }

        private void lbl2Template1_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(0);
        }

        private void lbl2Template2_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(1);
        }

        private void lbl2Template3_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
            GestioneHover(2);
        }

        /// <summary>
        /// Hovering the bare background only resets, so no card stays highlighted once the pointer
        /// leaves them.
        /// </summary>
        private void pnlMain_MouseHover(object sender, EventArgs e)
        {
            GestioneLeave(3);
        }

        /// <summary>
        /// Selection, unlike hover, is shown by a thick rounded panel border, and exactly one of
        /// the three panels gets it. Modello_SOL is 1-based here (card 1 → 1), while the hover
        /// helpers use 0-based template numbers.
        /// </summary>
        private void btnTemplate1_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Modello_SOL = 1;
            // btnCrea starts disabled in the designer. Enabling it and giving it the accent colour
            // happens only after a card has been chosen.
            btnCrea.BackColor = Color.FromArgb(65, 144, 238);
            btnCrea.Enabled = true;
        }

        private void btnTemplate2_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            Modello_SOL = 2;
            btnCrea.BackColor = Color.FromArgb(65, 144, 238);
            btnCrea.Enabled = true;
        }

        private void btnTemplate3_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            Modello_SOL = 3;
            btnCrea.BackColor = Color.FromArgb(65, 144, 238);
            btnCrea.Enabled = true;
        }

        /// <summary>
        /// Puts the panel borders and btnCrea back to the state the designer gives them. The form
        /// itself is not closed here.
        /// </summary>
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            pnlTemplate1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            pnlTemplate2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            pnlTemplate3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;

            btnCrea.BackColor = Color.FromArgb(81, 88, 105);
            btnCrea.Enabled = false;
        }

        /// <summary>
        /// Nothing happens when the main form's tab count is above MAX_NUM_TABS_SH. The comparison
        /// is &lt;=, so a count equal to the limit still lets the new document through.
        /// </summary>
        private void btnCrea_Click(object sender, EventArgs e)
        {
            if (_myForm.ultraTabControl1.Tabs.Count <= _myForm.MAX_NUM_TABS_SH)
            {
                // SubSetCLIENTE and isInstallazione are fixed values passed as they stand; only
                // indiceRelDisp and Modello_SOL depend on what the user chose.
                Int16 SubSetCLIENTE = 5;
                Int16 isInstallazione = 0;
                Int16 indiceRelDisp = 0;

                // Reads only the combo that belongs to the selected card. Example: with card 2
                // chosen and its second item selected, cmbFirmwareDisp_2.Value is 1, so
                // indiceRelDisp becomes 1. With Modello_SOL still 0, no case matches and
                // indiceRelDisp stays 0.
                switch (Modello_SOL)
                {
                    case 1:
                        indiceRelDisp = Convert.ToInt16(cmbFirmwareDisp_1.Value);
                        break;
                    case 2:
                        indiceRelDisp = Convert.ToInt16(cmbFirmwareDisp_2.Value);
                        break;
                    case 3:
                        indiceRelDisp = Convert.ToInt16(cmbFirmwareDisp_3.Value);
                        break;
                }

                Centrale5.general Funz = new Centrale5.general(0, _DatiGlobali, "");

                // The chosen template number, 1–3, is passed on as the model argument.
                _myForm.nuovoCliente(SubSetCLIENTE, isInstallazione, indiceRelDisp, Modello_SOL);
            }
        }

        /// <summary>
        /// Changing a combo also selects its card, by running the same code as a click on it. The
        /// null sender and args are not used by the click handler.
        /// </summary>
        private void cmbFirmwareDisp_1_SelectionChanged(object sender, EventArgs e)
        {
            btnTemplate1_Click(null, null);
        }

        private void cmbFirmwareDisp_2_SelectionChanged(object sender, EventArgs e)
        {
            btnTemplate2_Click(null, null);
        }

        private void cmbFirmwareDisp_3_SelectionChanged(object sender, EventArgs e)
        {
            btnTemplate3_Click(null, null);
        }

        /// <summary>
        /// ShowDialog with this form as owner blocks until the dialog closes. It is disposed
        /// explicitly afterwards, because a form shown modally is not disposed when it closes.
        /// </summary>
        private void btnApriCollegata_Click(object sender, EventArgs e)
        {
            frmConnessioneGuidata frm = new frmConnessioneGuidata(_DatiGlobali, _myForm);
            DialogResult Answ = frm.ShowDialog(this);
            frm.Dispose();
        }

    }
}
