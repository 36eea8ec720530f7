// Living_Wizard's InitializeComponentPart5, which InitializeComponent (Living_Wizard.InitializeComponent.cs) calls and no piece holds.
// The other parts create every control and set up all pages but the phone list (tab 3), the Contact ID page (tab 7)
// and the SIA-IP edit panel; this part lays those out as the sibling pages are (pnlAree/gb_tab1_Q1 for the lists,
// pnlModTelefono for the edit panels) and wires the handlers of this class that no part wires.
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Wizard
    {
        /// <summary>
        /// Lays out the phone and Contact ID list pages and the Contact ID and SIA-IP edit panels
        /// with the helpers below, then attaches their event handlers; each Metti call also moves
        /// the control into the panel it names.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Color sfondo = Color.FromArgb(238, 238, 238);

            // Phone numbers (tab 3) and Contact ID receivers (tab 7): question, list with +/- and the two page buttons.
            PaginaElenco(pnlTelefoni, lbl_Tab3_Q1, gb_tab3_Q1, lstWizardNumTel, btn_tab3_Q1_Plus, btn_tab3_Q1_Minus, btn_tab3_Pred, btn_tab3_Succ, columnHeader5, columnHeader6);
            PaginaElenco(pnlContactID, lbl_Tab7_Q1, gb_tab7_Q1, lstWizardContactID, btn_tab7_Q1_Plus, btn_tab7_Q1_Minus, btn_tab7_Pred, btn_tab7_Succ, columnHeader11, columnHeader12);
            this.lstWizardNumTel.Click += this.lstWizardNumTel_Click;
            this.lstWizardContactID.Click += this.lstWizardContactID_Click;
            this.btn_tab3_Q1_Plus.Click += this.btn_tab3_Q1_Plus_Click;
            this.btn_tab3_Q1_Minus.Click += this.btn_tab3_Q1_Minus_Click;
            this.btn_tab3_Pred.Click += this.btn_tab3_Pred_Click;
            this.btn_tab3_Succ.Click += this.btn_tab3_Succ_Click;
            this.btn_tab7_Q1_Plus.Click += this.btn_tab7_Q1_Plus_Click;
            this.btn_tab7_Q1_Minus.Click += this.btn_tab7_Q1_Minus_Click;
            this.btn_tab7_Pred.Click += this.btn_tab7_Pred_Click;
            this.btn_tab7_Succ.Click += this.btn_tab7_Succ_Click;
            this.btn_tab0_Succ.Click += this.btn_tab0_Succ_Click;
            this.btnBackTelefono.Click += this.btnBackTelefono_Click;
            this.btnSalvaTelefono.Click += this.btnSalvaTelefono_Click;
            Metti(pnlModTelefono, btnSalvaTelefono, 574, 8, 161, 50, "_Conferma");

            // Contact ID edit panel, over the list until an entry is opened.
            this.tabContactID.Controls.Add(this.pnlModContactID);
            this.tabContactID.Controls.Add(this.pnlContactID);
            this.tabContactID.Name = "tabContactID";
            PannelloModifica(pnlModContactID, btnBackContactID, btnSalvaContactID, lblPrgContactID, lblDescrizioneContactID, lblNomeContactID, txtDescrizioneContactID, txtIDContactID);
            Metti(pnlModContactID, lblNumeroTelefonoCID, 21, 213, 714, 83, "_Numero");
            Metti(pnlModContactID, lblNumeroTelCID, 24, 301, 290, 35, "_Numero di telefono");
            Metti(pnlModContactID, txtNumeroTelCID, 320, 301, 397, 25, "");
            Metti(pnlModContactID, lblCodiceClienteCID, 21, 356, 714, 40, "_Codice cliente");
            Metti(pnlModContactID, lblCodClienteCID, 24, 400, 290, 35, "_Codice cliente");
            Metti(pnlModContactID, txtCodClienteCID, 320, 400, 397, 25, "");
            Metti(pnlModContactID, lblTipoChiamataNumeroTelCID, 21, 441, 290, 35, "_Tipo chiamata");
            Metti(pnlModContactID, cmbTipoNumeroTelCID, 320, 441, 397, 30, "");
            Eventi(pnlModContactID, 500, chkEventiAttivazione1_NumeroTelCID, chkEventiAttivazione2_NumeroTelCID, chkEventiAttivazione3_NumeroTelCID,
                chkEventiAttivazione4_NumeroTelCID, chkEventiAttivazione5_NumeroTelCID, chkEventiAttivazione6_NumeroTelCID);
            this.btnBackContactID.Click += this.btnBackContactID_Click;
            this.btnSalvaContactID.Click += this.btnSalvaContactID_Click;

            // SIA-IP edit panel; its list page (pnlSIAIP) is set up in Living_Wizard.InitializeComponentPart6.Designer.cs.
            this.tabSIAIP.Controls.Add(this.pnlModSIAIP);
            this.tabSIAIP.Controls.Add(this.pnlSIAIP);
            this.tabSIAIP.Name = "tabSIAIP";
            PannelloModifica(pnlModSIAIP, btnBackSIAIP, btnSalvaSIAIP, lblPrgSIAIP, lblDescrizioneSIAIP, lblNomeSIAIP, txtDescrizioneSIAIP, txtIDSIAIP);
            Metti(pnlModSIAIP, lblIndirizzoIPSIAIP, 21, 213, 714, 40, "_Indirizzo IP");
            Metti(pnlModSIAIP, lblIndirIPSIAIP, 24, 256, 290, 35, "_Indirizzo IP");
            Metti(pnlModSIAIP, txtIndirIPSIAIP, 320, 256, 397, 25, "");
            Metti(pnlModSIAIP, lblPortaIPSIAIP, 24, 296, 290, 35, "_Porta");
            Metti(pnlModSIAIP, nudPortaIPSIAIP, 320, 296, 120, 25, "");
            this.nudPortaIPSIAIP.Maximum = 65535;
            Metti(pnlModSIAIP, lblCriptSIAIP, 24, 336, 290, 35, "_Criptazione");
            Metti(pnlModSIAIP, cmbCriptSIAIP, 320, 336, 397, 30, "");
            Metti(pnlModSIAIP, lblChiaveCriptSIAIP, 24, 376, 290, 35, "_Chiave");
            Metti(pnlModSIAIP, txtChiaveCriptazioneSIAIP, 320, 376, 340, 25, "");
            this.txtChiaveCriptazioneSIAIP.PasswordChar = '*';
            Metti(pnlModSIAIP, btnShowPwd, 670, 376, 47, 25, "...");
            Metti(pnlModSIAIP, chtEsaCriptSIAIP, 320, 406, 397, 25, "_Esadecimale");
            Metti(pnlModSIAIP, lblCodiceClienteSIAIP, 21, 436, 714, 30, "_Codice cliente");
            Metti(pnlModSIAIP, lblCodClienteSIAIP, 24, 470, 290, 35, "_Codice cliente");
            Metti(pnlModSIAIP, txtCodClienteSIAIP, 320, 470, 397, 25, "");
            Metti(pnlModSIAIP, lblTipoChiamataNumeroTelSIAIP, 24, 510, 290, 35, "_Tipo chiamata");
            Metti(pnlModSIAIP, cmbTipoNumeroTelSIAIP, 320, 510, 397, 30, "");
            Eventi(pnlModSIAIP, 560, chkEventiAttivazione1_NumeroTelSIAIP, chkEventiAttivazione2_NumeroTelSIAIP, chkEventiAttivazione3_NumeroTelSIAIP,
                chkEventiAttivazione4_NumeroTelSIAIP, chkEventiAttivazione5_NumeroTelSIAIP, chkEventiAttivazione6_NumeroTelSIAIP);
            this.btnShowPwd.Click += this.btnShowPwd_Click;
            this.chtEsaCriptSIAIP.CheckedChanged += this.chtEsaCriptSIAIP_CheckedChanged;
            this.cmbCriptSIAIP.ValueChanged += this.cmbCriptSIAIP_ValueChanged;
        }

        /// <summary>
        /// Places a control at x,y with the given size and adds it to the parent, so one call both
        /// positions and parents it.
        /// </summary>
        private static void Metti(Control genitore, Control c, int x, int y, int larghezza, int altezza, string testo)
        {
            c.Location = new Point(x, y);
            c.Size = new Size(larghezza, altezza);
            // An empty string keeps whatever Text the control already has; a null testo would
            // throw here.
            if (testo.Length != 0) c.Text = testo;
            genitore.Controls.Add(c);
        }

        /// <summary>
        /// Builds a list page. Both page buttons are 340 wide: 22+340 ends at 362 and 381+340 ends
        /// at 721, the group's right edge (22+699).
        /// </summary>
        private static void PaginaElenco(Panel pagina, Label domanda, GroupBox gruppo, ListView elenco, Button piu, Button meno,
            Button precedente, Button successivo, ColumnHeader colonna1, ColumnHeader colonna2)
        {
            pagina.AutoScroll = true;
            pagina.BackColor = Color.FromArgb(238, 238, 238);
            pagina.Dock = DockStyle.Fill;
            domanda.BorderStyle = BorderStyle.FixedSingle;
            domanda.TextAlign = ContentAlignment.MiddleCenter;
            Metti(pagina, domanda, 21, 9, 699, 35, "");
            Metti(pagina, gruppo, 22, 44, 699, 597, "");
            Metti(pagina, precedente, 22, 658, 340, 101, "_Precedente");
            Metti(pagina, successivo, 381, 658, 340, 101, "_Successivo");
            elenco.Activation = ItemActivation.OneClick;
            elenco.BorderStyle = BorderStyle.None;
            // In View.List the ListView does not display column headers, but the two columns are
            // still added.
            elenco.Columns.AddRange(new[] { colonna1, colonna2 });
            elenco.HideSelection = false;
            elenco.HotTracking = true;
            elenco.View = View.List;
            Metti(gruppo, elenco, 6, 67, 666, 526, "");
            // Plus sits at 635 and minus at 599, so 599+31=630 leaves a 5-pixel gap before plus.
            Metti(gruppo, piu, 635, 19, 31, 31, "");
            Metti(gruppo, meno, 599, 19, 31, 31, "");
            // Minus starts disabled.
            meno.Enabled = false;
        }

        /// <summary>An edit panel as pnlModTelefono: hidden, with back/confirm on top and the name below.</summary>
        private static void PannelloModifica(Panel pannello, Button indietro, Button conferma, Label titolo, Label sezione, Label nome, TextBox descrizione, TextBox id)
        {
            pannello.AutoScroll = true;
            pannello.BackColor = Color.FromArgb(238, 238, 238);
            pannello.Dock = DockStyle.Fill;
            // The edit panel starts hidden and fills the same tab as its list page.
            pannello.Visible = false;
            Metti(pannello, indietro, 21, 8, 161, 50, "_Indietro");
            Metti(pannello, conferma, 574, 8, 161, 50, "_Conferma");
            Metti(pannello, titolo, 187, 16, 381, 35, "");
            Metti(pannello, sezione, 21, 63, 714, 83, "_Descrizione");
            Metti(pannello, nome, 24, 150, 290, 35, "_Nome");
            Metti(pannello, descrizione, 320, 156, 397, 25, "");
            // Hidden ID box kept on the panel.
            Metti(pannello, id, 28, 64, 38, 25, "");
            id.Visible = false;
        }

        /// <summary>
        /// Two columns of three: for y=500, i=0..2 go at x 29 and i=3..5 at x 398, on rows 500, 534
        /// and 568.
        /// </summary>
        private static void Eventi(Panel pannello, int y, params CheckBox[] eventi)
        {
            for (int i = 0; i < eventi.Length; i++)
                Metti(pannello, eventi[i], i < 3 ? 29 : 398, y + (i % 3) * 34, 334, 31, "");
        }
    }
}
