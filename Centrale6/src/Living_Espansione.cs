/*
 * Edits the settings of one expansion module held in the shared RAM image: its description and two
 * option bits, with the index of the module being edited kept in _ESPA[0]. structtoform copies RAM
 * into the controls and formtostruct copies them back. The form runs structtoform on Load, and
 * runs formtostruct on closing, before printing, before each write and before moving to another
 * module. The read and write buttons open a Comm connection, check the firmware revision, transfer
 * one module or several indexes from _ESPA, and close the connection. The previous and next
 * buttons move _ESPA[0] to the nearest module whose presence bit is set and keep the list row text
 * in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
namespace Centrale6
{
    public class Living_Espansione : Form
    {
        #region "Dichiarazioni"
        /// <summary>
        /// Held from the constructor; every edit made in this form is written into _ram.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Count of _ESPA entries that read and write work on; a value of 1, or 0 when writing,
        /// means only _ESPA[0].
        /// </summary>
        byte _nDev;
        /// <summary>
        /// Element 0 is the module shown and edited, and navigation overwrites it in place, so the
        /// caller's array sees the change; read and write loop over the first _nDev entries when
        /// _nDev is above one.
        /// </summary>
        public byte[] _ESPA;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1; // variabile contenente la progressbar
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        frmMain _myMainForm;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSuonoSuUscite;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisabilitaTamper;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;

        /// <summary>
        /// Replaces the design-time toolbar colour with the skin colour, so it must run after
        /// InitializeComponent has created toolStrip1.
        /// </summary>
        private void ApplicaSkin()
        {
            Color Col_Sfondo = System.Drawing.Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);
            toolStrip1.BackColor = Col_Sfondo;
        }

        /// <summary>
        /// InitializeComponent comes first because skin, language and permissions all touch
        /// controls; the controls are filled from RAM later, in the Load handler, not here.
        /// </summary>
        public Living_Espansione(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] ESPA, byte nDev, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sActiveRow, string sWhere)
        {
            InitializeComponent();
            ApplicaSkin();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _nDev = nDev;
            _ESPA = ESPA;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            // These two only steer the back button, and navigation adjusts _sActiveRow.
            _sActiveRow = sActiveRow;
            _sWhere = sWhere;

            impostalingua();
            Inizializza();
        }

        /// <summary>
        /// Builds one title and description pair per control and passes each pair to the shared
        /// tooltip helper.
        /// </summary>
        private void impostaToolTip()
        {
            string[] sProtocoll = null, sDescr = null;
            //TOOLTIPS
            sProtocoll = new string[1]; sDescr = new string[1];
            sProtocoll[0] = "_Descrizione"; sDescr[0] = "_Casella per editarne la descrizione dell’espansione selezionata.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, tbDescr, sProtocoll, sDescr, "", null);
            sProtocoll = new string[1]; sDescr = new string[1];
            sProtocoll[0] = "_Suono su uscita"; sDescr[0] = "_Opzione che abilita/disabilita il buzzer dell’espansione selezionata quando viene attivato, come uscita, il relativo terminale T1.";
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceSuonoSuUscite, sProtocoll, sDescr, "", null);
        }

        /// <summary>
        /// Fills captions and tooltips from the global string table, then enables toolbar buttons
        /// by the group's permissions.
        /// </summary>
        private void impostalingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30029, _DatiGlobali.StringheGlobali, 106);
            lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0);
            uceSuonoSuUscite.Text = StringheFunct.CercaStringa(9875, _DatiGlobali.StringheGlobali, 0);
            uceDisabilitaTamper.Text = StringheFunct.CercaStringa(30114, _DatiGlobali.StringheGlobali, 100);
            // inizializzazione tooltip
            impostaToolTip();
            // Read and write both need the configuration permission; print needs the expansions
            // permission.
            toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, globaldef.enum_abilitazioni.I_RB_CONFIGURAZIONE);
            toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, globaldef.enum_abilitazioni.I_RB_CONFIGURAZIONE);
            toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, globaldef.enum_abilitazioni.I_RB_ESPANSIONI);
        }

        /// <summary>
        /// Shows the tamper option, which the designer creates hidden; structtoform may hide it
        /// again for a STORICO module.
        /// </summary>
        private void Inizializza()
        {
            uceDisabilitaTamper.Visible = true;
        }

        /// <summary>
        /// Bit 0 of the module's option byte drives the sound box and bit 1 the tamper box; e.g. an
        /// option byte of 3 checks both, 2 checks only the tamper box.
        /// </summary>
        private void structtoform()
        {
            tbDescr.Text = _ram.Descrizioni.expander[_ESPA[0]].descrizione;
            uceSuonoSuUscite.Checked = general.IsBitSet(_ram.VettoreOpzioniEspansioni[_ESPA[0]], (byte)0);
            uceDisabilitaTamper.Checked = general.IsBitSet(_ram.VettoreOpzioniEspansioni[_ESPA[0]], (byte)1);
            // Made visible first so the box reappears after moving from a STORICO module to one of
            // another type.
            uceDisabilitaTamper.Visible = true;
            // se è storico la tampering è disabilitata
            if (_ram.VettoreTipoEspansioni[_ESPA[0]] == (byte)e_T_Espansione.STORICO)
            {
                uceDisabilitaTamper.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the option byte from zero, so bits other than 0 and 1 are cleared: a stored
        /// 0x86 with only sound checked becomes 0x01. Bit 1 is taken from the tamper box even while
        /// it is hidden.
        /// </summary>
        private void formtostruct()
        {
            _ram.Descrizioni.expander[_ESPA[0]].descrizione = tbDescr.Text;
            _ram.VettoreOpzioniEspansioni[_ESPA[0]] = 0;
            _ram.VettoreOpzioniEspansioni[_ESPA[0]] = general.SetBit(_ram.VettoreOpzioniEspansioni[_ESPA[0]], (byte)0, uceSuonoSuUscite.Checked);
            _ram.VettoreOpzioniEspansioni[_ESPA[0]] = general.SetBit(_ram.VettoreOpzioniEspansioni[_ESPA[0]], (byte)1, uceDisabilitaTamper.Checked);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm Com5 = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            // The verification flag is turned off only around the firmware check and is restored
            // on both the failure and the success path.
            bool originalAreeInserite = Com5.bVerificaAreeInserite;
            Com5.bVerificaAreeInserite = false;
            if (!(Com5.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                Com5.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                Com5.bVerificaAreeInserite = originalAreeInserite;
                return;
            }
            Com5.bVerificaAreeInserite = originalAreeInserite;

            // A value of 1 reads only _ESPA[0]; any other value loops over the first _nDev
            // entries, so 0 reads nothing.
            switch (_nDev)
            {
                case 1:
                      Com5.LeggiDescrizioniExpander(ref _ram, _ESPA[0], ref toolStripProgressBar1);
                      Com5.LeggiVettoreOpzioniEspansioni(ref _ram, _ESPA[0], ref toolStripProgressBar1);
                    break;
                default:
                    for (byte i = 0; i < _nDev; i++)
                         {
                             Com5.LeggiDescrizioniExpander(ref _ram, _ESPA[i], ref toolStripProgressBar1);
                             Com5.LeggiVettoreOpzioniEspansioni(ref _ram, _ESPA[i], ref toolStripProgressBar1);
                        }
                    break;
            }

            // Only the module at _ESPA[0] is shown, even after a multi-module read.
            structtoform();
            Com5.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Flags start true, so a skipped step counts as success; a flag turns false if its
            // step fails for any module.
            bool bScrittura1 = true, bScrittura2 = true, bScrittura3 = true;
            toolStrip1.Focus();

            Comm Com5 = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myMainForm));
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (!(Com5.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                Com5.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }

            // The screen is saved into RAM before programming mode is switched on, so the write
            // sends what is displayed.
            formtostruct();
            Com5.Programmazione_ON_OFF("ON");

            switch (_nDev)
            {
                // Both 0 and 1 write only _ESPA[0]; descriptions and options are sent only if the
                // configuration write succeeded.
                case 0:
                case 1:
                    bScrittura1 = Com5.ScriviConfigurazioneExpander(ref _ram, _ESPA[0], ref toolStripProgressBar1);
                    if (bScrittura1)
                    {
                        bScrittura2 = Com5.ScriviDescrizioniExpander(ref _ram, _ESPA[0], ref toolStripProgressBar1);
                        bScrittura3 = Com5.ScriviVettoreOpzioniEspansioni(ref _ram, _ESPA[0], ref toolStripProgressBar1);
                    }
                    break;
                default:
                    // With several modules the user must confirm first; answering No writes
                    // nothing and leaves all flags true.
                    if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        for (byte i = 0; i < _nDev; i++)
                        {
                            // For each module the three writes are chained: a failed step skips
                            // the later ones for that module, and the loop moves on to the next
                            // module.
                            if (Com5.ScriviConfigurazioneExpander(ref _ram, _ESPA[i], ref toolStripProgressBar1))
                            {
                                if (Com5.ScriviDescrizioniExpander(ref _ram, _ESPA[i], ref toolStripProgressBar1))
                                {
                                    if (!Com5.ScriviVettoreOpzioniEspansioni(ref _ram, _ESPA[i], ref toolStripProgressBar1))
                                    {
                                        bScrittura3 = false;
                                    }
                                }
                                else
                                {
                                    bScrittura2 = false;
                                }
                            }
                            else
                            {
                                bScrittura1 = false;
                            }

                        }
                    }
                    break;
            }
            this.Cursor = Cursors.Default;
            // Programming mode is switched OFF only when every write reported success; the
            // connection is closed either way.
            if (bScrittura1 && bScrittura2 && bScrittura3)
            {
                Com5.Programmazione_ON_OFF("OFF");
            }
            Com5.ChiudiConnessione();
        }

        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
        }

        private void Living_espansioni_Load(object sender, EventArgs e)
        {
            structtoform();
        }

        /// <summary>
        /// Focus moves to the toolbar so no editor holds it while values are read; edits are saved
        /// into RAM without being sent to the device.
        /// </summary>
        private void Living_espansioni_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            formtostruct();
        }

        /// <summary>
        /// Saves the screen into RAM first so the printout includes unsent edits, then shows the
        /// print form modally.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            formtostruct();
            Living_Stampe stampaEspansione = new Living_Stampe(_ram, _DatiGlobali, general.CODICE_FUNZIONE_STAMPA.STAMPA_PROG_ESPANSIONI, 0, _Cliente);
            stampaEspansione.ShowDialog();
        }

        /// <summary>
        /// From the project view ("PRJ") it opens the terminals tab with the expander code,
        /// otherwise the expansions tab at _sActiveRow.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (_sWhere == "PRJ")
            {
                _myMainForm.VaiAScheda("TERMINALI", "", "", frmMain.codici_terminali.ESP.ToString(), "", "");
            }
            else
            {
                _myMainForm.VaiAScheda("ESPANSIONI", "", "", "", "", _sActiveRow);
            }
        }

        /// <summary>
        /// Scans indexes downward from _ESPA[0]-1 to 0 for the first set presence bit; e.g. at 5
        /// with modules 2 and 4 present it stops at 4. At index 0 the loop does not run and nothing
        /// changes.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            byte nNext = _ESPA[0];
            bool trovato = false;
            for (int next = Convert.ToInt32(_ESPA[0] - 1); next >= 0; next--)
            {
                if (general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(next)))
                {
                    nNext = Convert.ToByte(next);
                    trovato = true;
                    break;
                }
            }
            if (trovato)
            {
                // Current edits are saved under the old index before _ESPA[0] moves.
                formtostruct();
                // Row text drops by one per step, not by the gap between indexes, and never goes
                // below "0"; an empty row stays empty.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }

                _ESPA[0] = nNext;
                structtoform();
            }
        }

        /// <summary>
        /// Scans upward from _ESPA[0]+1 to MAX_NUM_EXPANDER-1, and restarts from index 1 when
        /// _ESPA[0] equals MAX_NUM_EXPANDER. E.g. at 3, with 4 absent and 6 present and below the
        /// maximum, it stops at 6; if no higher bit is set, nothing changes.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            byte nNext = _ESPA[0];
            byte nStart;
            bool trovato = false;
            if (_ESPA[0] == general.MAX_NUM_EXPANDER)
            {
                nStart = 0;
            }
            else
            {
                nStart = _ESPA[0];
            }
            for (byte next = Convert.ToByte(nStart + 1); next < general.MAX_NUM_EXPANDER; next++)
            {
                if (general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(next)))
                {
                    nNext = next;
                    trovato = true;
                    break;
                }
            }
            if (trovato)
            {
                formtostruct();
                // Row text rises by one unless it is empty or already equals MAX_NUM_EXPANDER-1.
                if (_sActiveRow != "")
                {
                    if (_sActiveRow != (general.MAX_NUM_EXPANDER - 1).ToString())
                    {
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                    }
                }

                _ESPA[0] = nNext;
                structtoform();
            }
        }

        /// <summary>
        /// List row this form was opened from, as text; "" means no row. It is handed back when
        /// returning to the expansions tab.
        /// </summary>
        private string _sActiveRow = "";
        /// <summary>
        /// Caller context; "PRJ" makes the back button open the terminals tab.
        /// </summary>
        private string _sWhere = "";

        /// <summary>
        /// Releases the designer's components when disposing, then disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The toolbar order is back, read, write, previous, next, print, progress
        /// bar. The description box accepts at most 16 characters, and the tamper box starts hidden
        /// until Inizializza shows it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Espansione));
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.uceSuonoSuUscite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.uceDisabilitaTamper = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSuonoSuUscite)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabilitaTamper)).BeginInit();
            this.SuspendLayout();
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(183, 70);
            this.tbDescr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(283, 24);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(9, 70);
            this.lbDescr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(172, 25);
            this.lbDescr.TabIndex = 45;
            this.lbDescr.Text = "_Descrizione";
            this.lbDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uceSuonoSuUscite
            // 
            this.uceSuonoSuUscite.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceSuonoSuUscite.Location = new System.Drawing.Point(9, 103);
            this.uceSuonoSuUscite.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uceSuonoSuUscite.Name = "uceSuonoSuUscite";
            this.uceSuonoSuUscite.Size = new System.Drawing.Size(192, 25);
            this.uceSuonoSuUscite.TabIndex = 1;
            this.uceSuonoSuUscite.Tag = "";
            this.uceSuonoSuUscite.Text = "_Suono su uscita";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(637, 62);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // uceDisabilitaTamper
            // 
            this.uceDisabilitaTamper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceDisabilitaTamper.Location = new System.Drawing.Point(9, 137);
            this.uceDisabilitaTamper.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.uceDisabilitaTamper.Name = "uceDisabilitaTamper";
            this.uceDisabilitaTamper.Size = new System.Drawing.Size(192, 25);
            this.uceDisabilitaTamper.TabIndex = 2;
            this.uceDisabilitaTamper.Tag = "";
            this.uceDisabilitaTamper.Text = "_Disabilita sabotaggio";
            this.uceDisabilitaTamper.Visible = false;
            // 
            // Living_Espansione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(637, 336);
            this.Controls.Add(this.uceDisabilitaTamper);
            this.Controls.Add(this.uceSuonoSuUscite);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Living_Espansione";
            this.Text = "Living_espansioni";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_espansioni_FormClosing);
            this.Load += new System.EventHandler(this.Living_espansioni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSuonoSuUscite)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabilitaTamper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
