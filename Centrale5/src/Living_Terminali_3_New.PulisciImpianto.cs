/*
 * Part of a Windows Forms screen that draws a plant: a central unit plus expansions, keypads,
 * thermal probes, readers and stations, each in its own panel. The constructor stores the caller's
 * data and removes tabs by firmware level. Load then applies the language strings, initializes,
 * and runs StructToForm, which fills the structures and redraws everything. Redrawing hides each
 * panel's controls and then shows, per device, an icon, a number label, a description and
 * per-terminal connection and termination pictures driven by a digit string. Picture and label Tag
 * values encode device type, index, terminal and display slot as dash-separated numbers for other
 * handlers to read back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using System.Collections.Generic;

namespace Centrale5
{
    public partial class Living_Terminali_3_New : Form
    {
        void ApplicaSkin()
        {
            // The toolbar colour comes from the three shared skin RGB components.
            System.Drawing.Color buttonBackColor = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            // Only toolStrip1 is recoloured, so this must run after InitializeComponent has
            // created it.
            toolStrip1.BackColor = buttonBackColor;
        }

        private string sKeyCopy = "";
        private string sKeyPaste = "";

        private int MAX_NUM_DEVICES = 0;

        private int MaxNumTerm = 100;

        private bool bDoDragDrop = false;

        private bool bDoTaglia = false;

        private bool isShowToolTip = false;

        private string sCut = "";

        private string Pb_Conn_Sel = "";
        private string Pb_Term_Sel = "";

        private int miDevice = -1;
        private int miOrdDevice_effettivo = -1;
        private int miTerminale = -1;
        private int miOrdDevice_disegnato = -1;
        private int miStatoTerminale = -1;

        private string _sWhere = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// String id passed to CercaStringa to get the caption of lblTermVirtuali.
        /// </summary>
        private const int STRINGA_TERMINALI_VIRTUALI = 30099;

        /// <summary>
        /// Base numbers for the first part of keypad, thermal, reader and station Tags: base plus
        /// device index, then a dash and the zero-based slot. For example, keypad index 3 drawn in
        /// slot 2 gets Tag "105-1".
        /// </summary>
        private const int BASE_TAG_TASTIERE = 102;
        private const int BASE_TAG_TERMICHE = 132;
        private const int BASE_TAG_LETTORI = 177;
        private const int BASE_TAG_STAZIONI = 427;

        public Living_Terminali_3_New(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TERM, byte nDev, frmMain myForm, globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraProgressBar pb, ref string[] chiavi, string sWhere)
        {
            // Designer controls must exist before the skin and tab removal below touch them.
            InitializeComponent();

            ApplicaSkin();

            // The arguments are kept in fields for the drawing and lookup code of this form.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _TERM = TERM;
            _chiavi = chiavi;
            _nDev = nDev;
            _myForm = myForm;
            _cliente = cliente;
            _pb = pb;
            _sWhere = sWhere;

            // The cursor is built from an embedded resource byte array read through a
            // MemoryStream.
            MyNoDropCursor = new System.Windows.Forms.Cursor(new MemoryStream(Centrale5.Properties.Resources.DragDropTerminale));

            // When FirmwareMinoreDi reports firmware below 3.0, the STAZ, STAP, STEM and VIRT tabs
            // are dropped. Otherwise, a firmware string starting with "3.0" (for example "3.05")
            // drops only STAZ and STEM, and any other firmware keeps all four.
            if (myLib.general.FirmwareMinoreDi(_cliente, "3.0"))
            {
                this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["STAZ"]);
                this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["STAP"]);
                this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["STEM"]);
                this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["VIRT"]);
            }
            else if (_cliente.Firmware.Substring(0, 3) == "3.0")
            {
                this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["STAZ"]);
                this.UT_PRJ.Tabs.Remove(this.UT_PRJ.Tabs["STEM"]);
            }

            // Focus goes to btnFocus so that no data control starts with the input focus.
            btnFocus.Focus();
        }

        private void Living_Terminali_3_New_Load(object sender, EventArgs e)
        {
            // Captions and permissions are set before Inizializza and the drawing in StructToForm
            // run.
            CaricaLingua();

            Inizializza();

            StructToForm();

            btnFocus.Focus();
        }

        private void CaricaLingua()
        {
            // Each text is looked up with CercaStringa by a string group id plus a sub-index into
            // the global string table. For example, tab captions use group Sezione_Terminali with
            // sub-indexes 100 to 105, 119 and 120.
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.APPEND_CLICK, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.EDIT_CLICK, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.DELETE_RECORD, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.ANALISI, this._DatiGlobali.StringheGlobali, 100, true);
            this.toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.CONSOLE, this._DatiGlobali.StringheGlobali, 0, true);

            // Add and edit are enabled by the OWNER_MANAGE_UTENTI privilege, and delete by
            // OWNER_DELETE_UTENTI, both checked against the current group's authorizations.
            this.toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.TipoPrivilegio.OWNER_MANAGE_UTENTI);
            this.toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.TipoPrivilegio.OWNER_MANAGE_UTENTI);
            this.toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.TipoPrivilegio.OWNER_DELETE_UTENTI);

            this.UP_Espansioni.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 100, true);
            this.UP_Tastiere.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 101, true);
            this.UP_Lettori.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 102, true);
            this.UP_Sirene.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 103, true);
            this.UP_Tapparelle.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 104, true);
            this.UP_Temperatura.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 105, true);
            this.UP_Virtuali.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 119, true);
            this.UP_Nexus.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 120, true);
            // The stations tab caption comes from a different string group than the other device
            // tabs.
            this.UP_Stazioni.Tab.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.STLSTRINGHEGLOBALI_VIRTUALE, this._DatiGlobali.StringheGlobali, 103, true);

            this.lblZoneUsate.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 106, true);

            this.lblAggingiDispositivo.Text = myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 107, true);


            this.toolTip1.SetToolTip(this.btnAggiungiEspansione, myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 121, true));
            this.toolTip1.SetToolTip(this.btnAggiungiTastiera, myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 122, true));
            this.toolTip1.SetToolTip(this.btnAggiungiLettore, myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 123, true));
            this.toolTip1.SetToolTip(this.btnAggiungiTapparella, myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 124, true));
            this.toolTip1.SetToolTip(this.btnAggiungiTemperatura, myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 125, true));
            this.toolTip1.SetToolTip(this.btnAggiungiSirena, myLib.StringheFunct.CercaStringa((int)globaldef.stlSezioniTerminali.Sezione_Terminali, this._DatiGlobali.StringheGlobali, 126, true));
            this.toolTip1.SetToolTip(this.btnAggiungiStazione, myLib.StringheFunct.CercaStringa((int)globaldef.stlStringheGlobali.STAZIONE, this._DatiGlobali.StringheGlobali, 104, true));
            this.lblTermVirtuali.Text = myLib.StringheFunct.CercaStringa(STRINGA_TERMINALI_VIRTUALI, this._DatiGlobali.StringheGlobali, 0, true);
        }

        private void StructToForm()
        {
            // The order matters: components are prepared, then the plant data is loaded, then
            // drawn with DisegnaImpianto(false), and only then are the tab labels updated with
            // device counts.
            InizializzaComponenti();

            DateTime iStart = DateTime.Now;

            StructToFormImpianto();

            DisegnaImpianto(false);

            AggiornaLabelTabsDispositivi();

            DateTime iFinish = DateTime.Now;
            double iResponce = (iFinish - iStart).TotalSeconds;
        }

        /// <summary>
        /// Every PulisciImpianto_ method hides, but does not remove, all controls of its panel
        /// except the fixed ones it names. The named controls stay visible, and the hidden ones
        /// remain available to GetImmagine and GetLabel for the next draw to show again.
        /// </summary>
        private void PulisciImpianto_Espansioni()
        {
            foreach (Control c in pnlEspansioni.Controls)
            {
                // On the expansions panel, lblStop and the add label stay visible.
                if (c.Name != "lblStop" && c.Name != "lblEspansioniADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Tastiere()
        {
            foreach (Control c in pnlTastiere.Controls)
            {
                if (c.Name != "lblTastiereADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Lettori()
        {
            foreach (Control c in pnlLettori.Controls)
            {
                if (c.Name != "lblLettoreADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Sirene()
        {
            foreach (Control c in pnlSirene.Controls)
            {
                if (c.Name != "lblSirenaADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Stazioni()
        {
            foreach (Control c in pnlStazioni.Controls)
            {
                if (c.Name != "lblStazioneADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Centrale()
        {
            foreach (Control c in pnlCentrale.Controls)
            {
                // On the central panel, the central picture, the five OUT/COUT picture pairs, the
                // zone-count labels and the add-device label and button stay visible. The
                // non-short-circuit & gives the same result as && here.
                if (c.Name != "pbCentrale10Z" & c.Name != "pbCEN_OUT_1" & c.Name != "pbCEN_COUT_1" &
                    c.Name != "pbCEN_OUT_2" & c.Name != "pbCEN_COUT_2" & c.Name != "pbCEN_OUT_3" & c.Name != "pbCEN_COUT_3" &
                    c.Name != "pbCEN_OUT_4" & c.Name != "pbCEN_COUT_4" & c.Name != "pbCEN_OUT_5" & c.Name != "pbCEN_COUT_5" &
                    c.Name != "lblZoneUsate" & c.Name != "lblZoneUsateNum" & c.Name != "lblAggingiDispositivo" & c.Name != "btnAggiungiDispositivo")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Tapparelle()
        {
            foreach (Control c in pnlTapparelle.Controls)
            {
                if (c.Name != "lblTapparellaADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Termiche()
        {
            foreach (Control c in pnlTemperatura.Controls)
            {
                if (c.Name != "lblTemperaturaADD")
                    c.Visible = false;
            }
        }

        private void PulisciImpianto_Virtuali()
        {
            foreach (Control c in pnlVirtuali.Controls)
            {
                // On the virtual panel, the expander picture and its caption stay visible.
                if (c.Name != "pbExpTermVirtuali" & c.Name != "lblTermVirtuali")
                    c.Visible = false;
            }
        }

        /// <summary>
        /// An expansion counts as visible when it is enabled or comes via radio. Otherwise it is
        /// visible only if its five-digit config is neither "00000" nor "11111". For example, a
        /// disabled table expansion with "01200" is shown, and one with "11111" is not.
        /// </summary>
        private bool isVisibile_ESPANSIONE(short quale, bool Abilitato, bool ViaRadio, string conf)
        {
            bool visibile = false;
            if ((Abilitato) || (ViaRadio))
            {
                visibile = true;
            }
            else
            {
                if ((conf != "00000") && (conf != "11111"))
                    visibile = true;
            }
            return visibile;
        }

        /// <summary>
        /// Same rule with a two-character config: a disabled keypad is shown unless its config is
        /// "00" or "11".
        /// </summary>
        private bool isVisibile_TASTIERA(short quale, bool Abilitato, string conf)
        {
            bool visibile = false;
            if (Abilitato)
            {
                visibile = true;
            }
            else
            {
                if ((conf != "00") && (conf != "11"))
                    visibile = true;
            }
            return visibile;
        }

        /// <summary>
        /// Same rule as for keypads, with a two-character config.
        /// </summary>
        private bool isVisibile_STAZIONE(short quale, bool Abilitato, string conf)
        {
            bool visibile = false;
            if (Abilitato)
            {
                visibile = true;
            }
            else
            {
                if ((conf != "00") && (conf != "11"))
                    visibile = true;
            }

            return visibile;
        }
        
        /// <summary>
        /// Same rule with a one-character config: a disabled reader is shown unless its config is
        /// "0" or "1".
        /// </summary>
        private bool isVisibile_LETTORE(short quale, bool Abilitato, string conf)
        {
            bool visibile = false;
            if (Abilitato)
            {
                visibile = true;
            }
            else
            {
                if ((conf != "0") && (conf != "1"))
                    visibile = true;
            }
            return visibile;
        }

        /// <summary>
        /// Same one-character rule as for readers.
        /// </summary>
        private bool isVisibile_TERMICA(short quale, bool Abilitato, string conf)
        {
            bool visibile = false;
            if (Abilitato)
            {
                visibile = true;
            }
            else
            {
                if ((conf != "0") && (conf != "1"))
                    visibile = true;
            }
            return visibile;
        }
        
        /// <summary>
        /// Same rule with a four-character config: a disabled roller shutter is shown unless its
        /// config is "0000" or "1111".
        /// </summary>
        private bool isVisibile_TAPPARELLA(short quale, bool Abilitato, string conf)
        {
            bool visibile = false;
            if (Abilitato)
            {
                visibile = true;
            }
            else
            {
                if ((conf != "0000") && (conf != "1111"))
                    visibile = true;
            }
            return visibile;
        }
        
        /// <summary>
        /// Draws the central unit's N_TTX terminals from conf, one digit per terminal. conf must
        /// have at least N_TTX characters, or Substring throws.
        /// </summary>
        private void DisegnaImpianto_Centrale(string conf)
        {
            PictureBox pbCollegata = null;
            PictureBox pbTerminata = null;

            toolTip1.SetToolTip(pbCentrale10Z, _ram.Centrale.Descrizione);

            for (int i = 0; i < N_TTX; i++)
            {
                pbCollegata = null;
                pbTerminata = null;

                // Picture names are 1-based (pbCEN_CONN_1, and so on), while the Tag holds the
                // 0-based terminal. For terminal i = 2, the Tag is "<Centrale10Z>-0-2-0": device
                // index and slot are both 0.
                pbCollegata = GetImmagine("pbCEN_CONN_" + (i + 1).ToString());
                pbCollegata.Tag = ((int)globaldef.TipoDispositivo.Centrale10Z) + "-" + "0" + "-" + i.ToString() + "-" + "0";

                pbTerminata = GetImmagine("pbCEN_TERM_" + (i + 1).ToString());
                pbTerminata.Tag = ((int)globaldef.TipoDispositivo.Centrale10Z) + "-" + "0" + "-" + i.ToString() + "-" + "0";

                // Digit 0 draws the connection as off, and 1 as on. Digits 2 to 5 draw it as on
                // and also draw the terminal picture. Any other digit leaves both pictures
                // untouched, and a non-digit makes Convert.ToInt16 throw FormatException. For
                // example, "01230" gives off, on, on+terminal, on+terminal, off.
                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneOFF(ref pbCollegata);
                        }
                        break;
                    case 1:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneON(ref pbCollegata);
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneON(ref pbCollegata);
                        }
                        if (pbTerminata != null)
                        {
                            DisegnaTerminale(ref pbTerminata, (int)globaldef.TipoDispositivo.Centrale10Z, 0, 0, i, false, false);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// quale is the 0-based expansion index in the data, and Ord_Espansione is the 1-based
        /// on-screen slot whose controls are named with that number. Draws the icon, number,
        /// description and five terminals, and conf needs at least five digits.
        /// </summary>
        private void DisegnaImpianto_Espansioni(short quale, int Ord_Espansione, string conf, bool Abilitato, bool viaradio)
        {
            PictureBox pbESPANSIONE = null;
            PictureBox pbCollegata = null;
            PictureBox pbTerminata = null;
            Label lblNumero = null;
            Label lblDescrizioneEx = null;

            pbESPANSIONE = GetImmagine("pbESP_" + Ord_Espansione.ToString());
            lblNumero = GetLabel("lblNESP_" + Ord_Espansione.ToString());

            if (lblNumero != null)
            {
                // The number shown is 1-based with three digits, so quale 4 shows "005".
                lblNumero.Text = (quale + 1).ToString("000");

                // Putting the label inside the picture box makes its transparent background show
                // the expansion image under it.
                lblNumero.Parent = pbESPANSIONE;
                lblNumero.Top = 0;
                lblNumero.Left = 0;
                lblNumero.Visible = true;
                lblNumero.BackColor = Color.Transparent;
                // Device-level Tag: the expansion type code plus quale, a dash, then the 0-based
                // slot. For example, quale 2 in slot 1 gives "<Espansione+2>-0".
                lblNumero.Tag = ((int)globaldef.TipoDispositivo.Espansione + quale).ToString() + "-" + (Ord_Espansione - 1).ToString();
            }

            // ESPANSIONE Valida
            if (Abilitato)
            {
                // Proveniente da Tabelle
                if (!viaradio)
                {
                    //pbESPANSIONE è Ragnetto
                    if (_ram.VettoreTipoEspansioni[quale] == (int)globaldef.stlTipoExp.RAGNETTO)
                        pbESPANSIONE.Image = pbIMG_Ragnetto_1.Image;
                    else
                        pbESPANSIONE.Image = pbIMG_Esp_1.Image;
                }
                else //Proveniente da Radio 
                {
                    pbESPANSIONE.Image = pbIMG_Esp_3.Image;
                }
            }
            else // ESPANSIONE NON Valida
            {
                // Proveniente da Tabelle
                if (!viaradio)
                {
                    //pbESPANSIONE è Ragnetto
                    if (_ram.VettoreTipoEspansioni[quale] == (int)globaldef.stlTipoExp.RAGNETTO)
                        pbESPANSIONE.Image = pbIMG_Ragnetto_0.Image;
                    else
                        pbESPANSIONE.Image = pbIMG_Esp_0.Image;
                }
                else //Radio
                {
                    pbESPANSIONE.Image = pbIMG_Esp_2.Image;
                }
            }

            pbESPANSIONE.Tag = ((int)globaldef.TipoDispositivo.Espansione + quale).ToString() + "-" + (Ord_Espansione - 1).ToString();
            pbESPANSIONE.Visible = true;
            toolTip1.SetToolTip(pbESPANSIONE, _ram.Descrizioni.expander[quale].descrizione.Trim());

            lblDescrizioneEx = GetLabel("lblESP_" + Ord_Espansione.ToString());

            // GetLabel's result is used without a null check here, so the lblESP_ label for every
            // slot drawn must exist.
            lblDescrizioneEx.Text = _ram.Descrizioni.expander[quale].descrizione.Trim();
            lblDescrizioneEx.Visible = true;
            toolTip1.SetToolTip(lblNumero, _ram.Descrizioni.expander[quale].descrizione.Trim());
            toolTip1.SetToolTip(lblDescrizioneEx, _ram.Descrizioni.expander[quale].descrizione.Trim());
            lblDescrizioneEx.BringToFront();

            // Terminal Tags have four parts: type, device index, 0-based terminal, 0-based slot.
            // For example, quale 3, terminal i = 1 in slot 2 gives "<Espansione>-3-1-1".
            for (int i = 0; i < 5; i++)
            {
                pbCollegata = null;
                pbTerminata = null;

                pbCollegata = GetImmagine("pbESP_CONN_" + Ord_Espansione.ToString() + "_" + (i + 1).ToString());
                pbCollegata.Tag = ((int)globaldef.TipoDispositivo.Espansione) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Espansione - 1).ToString();

                pbTerminata = GetImmagine("pbESP_TERM_" + Ord_Espansione.ToString() + "_" + (i + 1).ToString());
                pbTerminata.Tag = ((int)globaldef.TipoDispositivo.Espansione) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Espansione - 1).ToString();

                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneOFF(ref pbCollegata);
                        }
                        break;
                    case 1:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneON(ref pbCollegata);
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneON(ref pbCollegata);
                        }
                        if (pbTerminata != null)
                        {
                            // The radio flag is passed on so the terminal picture can reflect a
                            // radio expansion.
                            DisegnaTerminale(ref pbTerminata, (int)globaldef.TipoDispositivo.Espansione, quale, Ord_Espansione, i, viaradio, false);
                        }
                        break;
                }
            }
        }
        
        /// <summary>
        /// Hides only the expansion icon and its description label. The number label, parented to
        /// the icon, is not displayed while the icon is hidden, and the connection pictures are
        /// left as they are.
        /// </summary>
        private void Rimuovi_Espansioni(short quale, int Ord_Espansione)
        {
            PictureBox pbESPANSIONE = null;
            Label lblDescrizioneEx = null;

            pbESPANSIONE = GetImmagine("pbESP_" + Ord_Espansione.ToString());
            pbESPANSIONE.Visible = false;

            lblDescrizioneEx = GetLabel("lblESP_" + Ord_Espansione.ToString());
            lblDescrizioneEx.Visible = false;
        }

        /// <summary>
        /// Draws keypad quale into 1-based slot Ord_Tastiera, with two terminals read from the
        /// first two digits of conf.
        /// </summary>
        private void DisegnaImpianto_Tastiere(short quale, int Ord_Tastiera, string conf, bool Abilitato, bool viaradio)
        {
            short stato = 0;

            PictureBox pbTASTIERA = null;
            PictureBox pbCollegata = null;
            PictureBox pbTerminata = null;
            Label lblNumero = null;
            Label lblDescrizioneTast = null;

            pbTASTIERA = GetImmagine("pbTAST_" + Ord_Tastiera.ToString());
            lblNumero = GetLabel("lblNTAST_" + Ord_Tastiera.ToString());

            if (lblNumero != null)
            {
                // Two-digit 1-based number, so quale 0 shows "01".
                lblNumero.Text = (quale + 1).ToString("00");

                lblNumero.Parent = pbTASTIERA;
                lblNumero.Top = 12;
                lblNumero.Left = N_TTX;
                lblNumero.Visible = true;
                lblNumero.BackColor = Color.Transparent;
                lblNumero.Tag = (BASE_TAG_TASTIERE + quale).ToString() + "-" + (Ord_Tastiera - 1).ToString();
            }

            // TASTIERA Valida
            if (Abilitato)
            {
                // Enabled keypads get an image by type: K641R uses image 3, KLCDR and KLCDRS use
                // image 2, and all other types use image 1. Disabled keypads use image 0 whatever
                // their type.
                if (_ram.tastiere[quale].TipoTastiera == (int)globaldef.TipoTastiera.K641R)
                    pbTASTIERA.Image = pbIMG_Tast_3.Image;
                else if ((_ram.tastiere[quale].TipoTastiera == (int)globaldef.TipoTastiera.KLCDR) || (_ram.tastiere[quale].TipoTastiera == (int)globaldef.TipoTastiera.KLCDRS))
                    pbTASTIERA.Image = pbIMG_Tast_2.Image;
                else
                    pbTASTIERA.Image = pbIMG_Tast_1.Image;
            }
            else
            {
                pbTASTIERA.Image = pbIMG_Tast_0.Image;
            }

            pbTASTIERA.Tag = (BASE_TAG_TASTIERE + quale).ToString() + "-" + (Ord_Tastiera - 1).ToString();
            pbTASTIERA.Visible = true;
            // The description is followed by the 1-based index in brackets, so quale 2 described
            // as "Hall" reads "Hall [3]" on the tooltip and label.
            toolTip1.SetToolTip(pbTASTIERA, _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");

            lblDescrizioneTast = GetLabel("lblTAST_" + Ord_Tastiera.ToString());
            lblDescrizioneTast.Text = _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]";
            lblDescrizioneTast.Visible = true;
            toolTip1.SetToolTip(lblDescrizioneTast, _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");
            toolTip1.SetToolTip(lblNumero, _ram.Descrizioni.tastiere[quale].descrizione.Trim() + " [" + (quale + 1).ToString() + "]");
            lblDescrizioneTast.BringToFront();
            for (int i = 0; i < 2; i++)
            {
                pbCollegata = null;
                pbTerminata = null;

                pbCollegata = GetImmagine("pbTAST_CONN_" + Ord_Tastiera.ToString() + "_" + (i + 1).ToString());
                pbCollegata.Tag = ((int)globaldef.TipoDispositivo.Tastiera) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Tastiera - 1).ToString();

                pbTerminata = GetImmagine("pbTAST_TERM_" + Ord_Tastiera.ToString() + "_" + (i + 1).ToString());
                pbTerminata.Tag = ((int)globaldef.TipoDispositivo.Tastiera) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Tastiera - 1).ToString();

                // conf is parsed before the type check, so a non-digit throws even for keypad
                // types whose terminals are not drawn.
                stato = Convert.ToInt16(conf.Substring(i, 1));


                // For K641R and KLCDR keypads, the connection pictures are hidden and no terminal
                // is drawn. KLCDRS is not excluded here, so its terminals are drawn like any other
                // type.
                if ((_ram.tastiere[quale].TipoTastiera != (int)globaldef.TipoTastiera.K641R) && (_ram.tastiere[quale].TipoTastiera != (int)globaldef.TipoTastiera.KLCDR))
                {
                    switch (stato)
                    {

                        case 0:
                            if (pbCollegata != null)
                            {
                                DisegnaConnessioneOFF(ref pbCollegata);
                            }
                            break;
                        case 1:
                            if (pbCollegata != null)
                            {
                                DisegnaConnessioneON(ref pbCollegata);
                            }
                            break;
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            if (pbCollegata != null)
                            {
                                DisegnaConnessioneON(ref pbCollegata);
                            }
                            if (pbTerminata != null)
                            {
                                DisegnaTerminale(ref pbTerminata, (int)globaldef.TipoDispositivo.Tastiera, quale, Ord_Tastiera, i, false, false);
                            }
                            break;
                    }
                }
                else
                    pbCollegata.Visible = false;
            }
        }
        
        
        /// <summary>
        /// Hides the keypad icon and description. The connection pictures keep whatever state they
        /// were last drawn in.
        /// </summary>
        private void Rimuovi_Tastiere(short quale, int Ord_Tastiera)
        {
            PictureBox pbTASTIERA = null;
            Label lblDescrizioneTast = null;

            pbTASTIERA = GetImmagine("pbTAST_" + Ord_Tastiera.ToString());
            pbTASTIERA.Visible = false;

            lblDescrizioneTast = GetLabel("lblTAST_" + Ord_Tastiera.ToString());
            lblDescrizioneTast.Visible = false;
        }

        /// <summary>
        /// Draws a thermal probe's icon, number and description only. No connection or terminal
        /// pictures are drawn for it.
        /// </summary>
        private void DisegnaImpianto_Termica(short quale, int Ord_Termica, string conf, bool Abilitato)
        {
            short stato = 0;

            PictureBox pbTERMICA = null;
            PictureBox pbCollegata = null;
            PictureBox pbTerminata = null;
            Label lblNumero = null;
            Label lblDescrizioneTerm = null;

            pbTERMICA = GetImmagine("pbSTERM_" + Ord_Termica.ToString());
            lblNumero = GetLabel("lblNTEMP_" + Ord_Termica.ToString());

            if (lblNumero != null)
            {
                // Two-digit 1-based number placed inside the probe picture, for example "07" for
                // quale 6.
                lblNumero.Text = (quale + 1).ToString("00");

                lblNumero.Parent = pbTERMICA;
                lblNumero.Top = 17;
                lblNumero.Left = 0;
                lblNumero.Visible = true;
                lblNumero.BackColor = Color.Transparent;
                lblNumero.Tag = (BASE_TAG_TERMICHE + quale).ToString() + "-" + (Ord_Termica - 1).ToString();
            }

            // TERMICA Valida
            if (Abilitato)
            {
                // The image depends only on the enabled flag.
                pbTERMICA.Image = pbIMG_Temp_1.Image;
            }
            else
            {
                pbTERMICA.Image = pbIMG_Temp_0.Image;
            }


            // Tag is BASE_TAG_TERMICHE + quale and the 0-based slot. For example, quale 0 in slot
            // 1 gives "132-0".
            pbTERMICA.Tag = (BASE_TAG_TERMICHE + quale).ToString() + "-" + (Ord_Termica - 1).ToString();
            pbTERMICA.Visible = true;
            toolTip1.SetToolTip(pbTERMICA, _ram.Descrizioni.sondatermica[quale].descrizione.Trim());

            lblDescrizioneTerm = GetLabel("lblSTERM_" + Ord_Termica.ToString());

            lblDescrizioneTerm.Text = _ram.Descrizioni.sondatermica[quale].descrizione.Trim();
            lblDescrizioneTerm.Visible = true;
            toolTip1.SetToolTip(lblDescrizioneTerm, _ram.Descrizioni.sondatermica[quale].descrizione.Trim());
            toolTip1.SetToolTip(lblNumero, _ram.Descrizioni.sondatermica[quale].descrizione.Trim());
            lblDescrizioneTerm.BringToFront();
        }

        /// <summary>
        /// Hides the probe icon and description. The number label goes with its parent picture.
        /// </summary>
        private void Rimuovi_Termica(short quale, int Ord_Termica)
        {
            PictureBox pbTERMICA = null;
            Label lblDescrizioneTerm = null;

            pbTERMICA = GetImmagine("pbSTERM_" + Ord_Termica.ToString());
            pbTERMICA.Visible = false;

            lblDescrizioneTerm = GetLabel("lblSTERM_" + Ord_Termica.ToString());
            lblDescrizioneTerm.Visible = false;
        }

        /// <summary>
        /// Draws reader quale into slot Ord_Lettore. Its single terminal is drawn only for LP5000
        /// readers on firmware above 3.0.
        /// </summary>
        private void DisegnaImpianto_Lettori(short quale, int Ord_Lettore, string conf, bool Abilitato, bool viaradio)
        {
            PictureBox pbLETTORE = null;
            PictureBox pbCollegata = null;
            PictureBox pbTerminata = null;
            Label lblNumero = null;
            Label lblDescrizioneLett = null;

            pbLETTORE = GetImmagine("pbLETT_" + Ord_Lettore.ToString());
            lblNumero = GetLabel("lblNLETT_" + Ord_Lettore.ToString());

            if (lblNumero != null)
            {
                lblNumero.Text = (quale + 1).ToString("00");

                lblNumero.Parent = pbLETTORE;
                lblNumero.Top = 25;
                lblNumero.Left = 8;
                lblNumero.Visible = true;
                lblNumero.BackColor = Color.Transparent;
                lblNumero.Tag = (BASE_TAG_LETTORI + quale).ToString() + "-" + (Ord_Lettore - 1).ToString();
            }

            // LETTORE Valido
            if (Abilitato)
            {
                // Radiointerfaces is a bitmask with one bit per reader: byte quale / 8, bit quale
                // % 8. For example, quale 10 checks bit 2 of byte 1. A set bit selects image 2,
                // and a clear bit, or a byte past the end of the array, selects image 1.
                if (quale / 8 >= _ram.Radiointerfaces.Length)
                    pbLETTORE.Image = pbIMG_Lett_1.Image;
                else
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[quale / 8], Convert.ToByte(quale % 8)))
                        pbLETTORE.Image = pbIMG_Lett_2.Image;
                    else
                        pbLETTORE.Image = pbIMG_Lett_1.Image;
                }
            }
            else //LETTORE NON Valido
            {
                pbLETTORE.Image = pbIMG_Lett_0.Image;
            }

            pbLETTORE.Tag = (BASE_TAG_LETTORI + quale).ToString() + "-" + (Ord_Lettore - 1).ToString();
            pbLETTORE.Visible = true;
            toolTip1.SetToolTip(pbLETTORE, _ram.Descrizioni.proxi[quale].descrizione.Trim());

            lblDescrizioneLett = GetLabel("lblLETT_" + Ord_Lettore.ToString());
            lblDescrizioneLett.Text = _ram.Descrizioni.proxi[quale].descrizione.Trim();
            lblDescrizioneLett.Visible = true;
            toolTip1.SetToolTip(lblDescrizioneLett, _ram.Descrizioni.proxi[quale].descrizione.Trim());
            toolTip1.SetToolTip(lblNumero, _ram.Descrizioni.proxi[quale].descrizione.Trim());
            lblDescrizioneLett.BringToFront();

            // Both conditions must hold; otherwise the reader's connection pictures are left
            // untouched.
            if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                if (_ram.proxi[quale].tipo == (int)globaldef.stlTipoProxi.LP5000)
                {
                    // The loop runs once: an LP5000 has one terminal, read from conf's first
                    // digit. Its Tags use the LP5000 type code instead of a generic reader code.
                    for (int i = 0; i < 1; i++)
                    {
                        pbCollegata = null;
                        pbTerminata = null;

                        pbCollegata = GetImmagine("pbLETT_CONN_" + Ord_Lettore.ToString() + "_" + (i + 1).ToString());
                        pbCollegata.Tag = ((int)globaldef.TipoDispositivo.LP5000) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Lettore - 1).ToString();

                        pbTerminata = GetImmagine("pbLETT_TERM_" + Ord_Lettore.ToString() + "_" + (i + 1).ToString());
                        pbTerminata.Tag = ((int)globaldef.TipoDispositivo.LP5000) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Lettore - 1).ToString();

                        switch (Convert.ToInt16(conf.Substring(i, 1)))
                        {
                            case 0:
                                if (pbCollegata != null)
                                {
                                    DisegnaConnessioneOFF(ref pbCollegata);
                                }
                                break;
                            case 1:
                                if (pbCollegata != null)
                                {
                                    DisegnaConnessioneON(ref pbCollegata);
                                }
                                break;
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                if (pbCollegata != null)
                                {
                                    DisegnaConnessioneON(ref pbCollegata);
                                }
                                if (pbTerminata != null)
                                {
                                    DisegnaTerminale(ref pbTerminata, (int)globaldef.TipoDispositivo.LP5000, quale, Ord_Lettore, i, false, false);
                                }
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the reader icon and description, leaving its connection pictures as they are.
        /// </summary>
        private void Rimuovi_Lettori(short quale, int Ord_Lettore)
        {
            PictureBox pbLETTORE = null;
            Label lblDescrizioneLett = null;

            pbLETTORE = GetImmagine("pbLETT_" + Ord_Lettore.ToString());
            pbLETTORE.Visible = false;

            lblDescrizioneLett = GetLabel("lblLETT_" + Ord_Lettore.ToString());
            lblDescrizioneLett.Visible = false;
        }

        /// <summary>
        /// Draws station quale into slot Ord_Stazione with two terminals, read from the first two
        /// digits of conf, and no type-based exceptions.
        /// </summary>
        private void DisegnaImpianto_Stazioni(short quale, int Ord_Stazione, string conf, bool Abilitato)
        {
            PictureBox pbSTAZIONE = null;
            PictureBox pbCollegata = null;
            PictureBox pbTerminata = null;
            Label lblNumero = null;
            Label lblDescrizioneStaz = null;

            pbSTAZIONE = GetImmagine("pbSTAZ_" + Ord_Stazione.ToString());
            lblNumero = GetLabel("lblNSTAZ_" + Ord_Stazione.ToString());

            if (lblNumero != null)
            {
                // Two-digit 1-based number placed inside the station picture.
                lblNumero.Text = (quale + 1).ToString("00");

                lblNumero.Parent = pbSTAZIONE;
                lblNumero.Top = 18;
                lblNumero.Left = 27;
                lblNumero.Visible = true;
                lblNumero.BackColor = Color.Transparent;
                lblNumero.Tag = (BASE_TAG_STAZIONI + quale).ToString() + "-" + (Ord_Stazione - 1).ToString();
            }

            // STAZIONE Valida
            if (Abilitato)
            {
                pbSTAZIONE.Image = pbIMG_Staz_1.Image;
            }
            else
            {
                pbSTAZIONE.Image = pbIMG_Staz_0.Image;
            }

            // Tag is BASE_TAG_STAZIONI + quale and the 0-based slot. For example, quale 1 in slot
            // 3 gives "428-2".
            pbSTAZIONE.Tag = (BASE_TAG_STAZIONI + quale).ToString() + "-" + (Ord_Stazione - 1).ToString();
            pbSTAZIONE.Visible = true;
            toolTip1.SetToolTip(pbSTAZIONE, _ram.Descrizioni.stazione[quale].descrizione.Trim());

            lblDescrizioneStaz = GetLabel("lblSTAZ_" + Ord_Stazione.ToString());
            lblDescrizioneStaz.Text = _ram.Descrizioni.stazione[quale].descrizione.Trim();
            lblDescrizioneStaz.Visible = true;
            toolTip1.SetToolTip(lblDescrizioneStaz, _ram.Descrizioni.stazione[quale].descrizione.Trim());
            toolTip1.SetToolTip(lblNumero, _ram.Descrizioni.stazione[quale].descrizione.Trim());
            lblDescrizioneStaz.BringToFront();

            for (int i = 0; i < 2; i++)
            {
                pbCollegata = null;
                pbTerminata = null;

                pbCollegata = GetImmagine("pbSTAZ_CONN_" + Ord_Stazione.ToString() + "_" + (i + 1).ToString());
                // Terminal Tags use the Stazione type code in the same four-part layout as the
                // other devices.
                pbCollegata.Tag = ((int)globaldef.TipoDispositivo.Stazione) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Stazione - 1).ToString();

                pbTerminata = GetImmagine("pbSTAZ_TERM_" + Ord_Stazione.ToString() + "_" + (i + 1).ToString());
                pbTerminata.Tag = ((int)globaldef.TipoDispositivo.Stazione) + "-" + quale.ToString() + "-" + i.ToString() + "-" + (Ord_Stazione - 1).ToString();

                // Same digit rules as the other devices: 0 off, 1 on, 2 to 5 on plus terminal,
                // other digits draw nothing.
                switch (Convert.ToInt16(conf.Substring(i, 1)))
                {
                    case 0:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneOFF(ref pbCollegata);
                        }
                        break;
                    case 1:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneON(ref pbCollegata);
                        }
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        if (pbCollegata != null)
                        {
                            DisegnaConnessioneON(ref pbCollegata);
                        }
                        if (pbTerminata != null)
                        {
                            DisegnaTerminale(ref pbTerminata, (int)globaldef.TipoDispositivo.Stazione, quale, Ord_Stazione, i, false, false);
                        }
                        break;
                }
            }
        }
    }
}
