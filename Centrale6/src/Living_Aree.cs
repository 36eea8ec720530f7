/*
 * Edits the alarm panel's partition settings in a grid bound to dsAree, with one row per partition
 * and each row's index used as its partition number. The constructor fills the grid from the
 * shared _ram data. FormToStruct copies edits back into _ram on close, before a copy, before
 * printing and before a write, and StructToForm reloads the rows after a panel read or a paste.
 * Reads and writes go through a Comm object and run only after a firmware revision check passes.
 * Each delay byte packs a 7-bit value with a unit flag in bit 7; the two are split for display and
 * merged again on save. A nested draw filter paints vertical header captions, right-click menus
 * copy settings between rows or bulk-set a check box column, and clicks open per-partition sheets
 * through the main form or show the zone list panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinProgressBar;
using myLib;

namespace Centrale6
{
    public class Living_Aree : Form
    {
        // Mie variabili DI AMBIENTE
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// String table and user group. Every caption comes from its StringheGlobali, and the read,
        /// write and print rights come from its group authorizations.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Passed on to the print dialog.
        /// </summary>
        private Byte _pagina;
        /// <summary>
        /// Passed on unchanged to the print dialog.
        /// </summary>
        int _dettaglio;
        /// <summary>
        /// Customer data handed by ref to Comm and to the firmware revision check, so those calls
        /// can update this form's copy.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form that supplies the row image, the active tab used by the firmware check, and
        /// VaiAScheda, which opens the detail sheets.
        /// </summary>
        private frmMain _myMainForm;
        /// <summary>
        /// Index of the check box column picked by the last header right-click, or -1 when that
        /// click was not on an editable check box column. SelectAll, DeSelectAll and InvertiAll act
        /// on the column it names.
        /// </summary>
        int indicecolonna = 0;
        private UltraProgressBar _pb;
        private IContainer components;
        private UltraDataSource dsAree;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private UltraGrid dgAree;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        private UltraDataSource ultraDataSource2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        private PictureBox pbCopy;
        private PictureBox pbPaste;
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        private ImageList imageList2;
        private TabControl tcRiepGenerico;
        private TabPage tpRiepilogo;
        private ToolStripButton toolStripButton4;
        private Panel pnlListaOggetti;
        private LinkLabel lntEliminaTutti;
        private UltraGrid GridListaOggetti;
        private Label lblIndex;
        private PictureBox pictureBox1;

        /// <summary>
        /// Replaces the designer colour of the toolbar with the skin colour from myLib.general, so
        /// it must run after InitializeComponent has created toolStrip1.
        /// </summary>
        private void ApplicaSkin()
        {
            Color bkg_grd = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            this.toolStrip1.BackColor = bkg_grd;
        }

        /// <summary>
        /// Row index of the copy source, kept as text. An empty string means nothing has been
        /// copied yet, and the paste handler then does nothing.
        /// </summary>
        string sKeyCopy = "";
        /// <summary>
        /// Row index of the paste target, kept as text. A row right-click sets it and each new copy
        /// clears it.
        /// </summary>
        string sKeyPaste = "";

        /// <summary>
        /// Sets the fields from the arguments, loads captions and rights, builds the grid, and then
        /// restores the active row if one was passed in.
        /// </summary>
        public Living_Aree(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref UltraProgressBar pb,
            int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
            Personal.personalSettings ps = new Personal.personalSettings();
            InitializeComponent();
            ApplicaSkin();
            // Carico i valori passati come parametro
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            this.dgAree.FlatMode = true;
            CaricaLingua();
            // CreaRiepilogoAree reads _ram, _datiglob and _myMainForm to fill rows and captions,
            // so it must come after the assignments above.
            CreaRiepilogoAree();
            // sActiveRow holds a row index as text, so the selection can be restored on return
            // from a detail sheet. An empty string leaves it unset.
            if (sActiveRow != "")
            {
                // The text must be a valid row index. A non-numeric string makes Convert.ToInt32
                // throw, and the exception leaves the constructor.
                this.dgAree.ActiveRow = this.dgAree.Rows[Convert.ToInt32(sActiveRow)];
            }
        }
        /// <summary>
        /// Disposes the components container, which owns the data sources, context menus and image
        /// list that InitializeComponent created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void Living_Aree_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus(); // risolve bug uscita tastiera fisica scheda
            // Saves the grid into _ram on close so edits are kept even without a write to the
            // panel.
            FormToStruct();
        }

        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            if (mode == "SEMI")
            {
                cmb.Items.Clear();
                for (int i = 0; i < 2; i++)
                {
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + i, true));
                }
                cmb.SelectedIndex = sel;
            }
        }

        /// <summary>
        /// Sets the tab caption, the four toolbar tooltips and the enabled state of the read, write
        /// and print buttons. Each text is looked up in the string table by number and sub-index.
        /// </summary>
        private void CaricaLingua()
        {
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true);
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            this.toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30020, _datiglob.StringheGlobali, 100, true);

            // Read and write share authorization 24, and print uses 25.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)25);
        }

        /// <summary>
        /// An Op of 0 enables the grid and 1 disables it. Any other value leaves the grid as it is
        /// but still pumps pending messages.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    this.dgAree.Enabled = true;
                    break;
                case 1:
                    this.dgAree.Enabled = false;
                    break;
            }
            // Lets the grid repaint its enabled state before the blocking transfer starts.
            Application.DoEvents();
        }
        // Tipi personalizzati per le colonne
        private ValueList GetTimerAree()
        {
            // Item 0 is the no-timer choice, and timer slot i is offered as value i + 1, so the
            // stored timer byte is one-based. For example, slot 2 shows its description with value
            // 3. Only slots whose astro offset_to_sunrise equals 100000 are added.
            ValueList Lista = new ValueList();
            Lista.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                if (_ram.AstroWatch.astro_watch[i].astro_off.offset_to_sunrise == 100000)
                    Lista.ValueListItems.Add(i + 1, _ram.Descrizioni.timers[i].descrizione);
            }
            return Lista;
        }

        /// <summary>
        /// Two units of measure, 0 and 1, matching the value kept in bit 7 of the entry and exit
        /// delays.
        /// </summary>
        private ValueList GetUDMMISE()
        {
            // Item value i shows string 9307 with sub-index 100 + i, so value 0 uses sub-index 100
            // and value 1 uses sub-index 101.
            ValueList Lista = new ValueList();
            for (byte i = 0; i < 2; i++)
            {
                Lista.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + i, true));
            }
            return Lista;
        }


        /// <summary>
        /// Builds the grid columns, fills one row per partition from _ram and sets up the layout.
        /// The order of the columns added here fixes the column indices used by the header draw
        /// filter (2 to 11) and by the zone list button (12), so a new column must go at the end or
        /// those indices must move with it.
        /// </summary>
        private void CreaRiepilogoAree()
        {
            // The values passed to Rows.Add below are matched to these columns by position, so
            // both lists must keep the same order.
            dsAree.Rows.Clear();
            dsAree.Band.Key = "RIGHE";
            UltraDataColumn dataColumn = null;
            // The detail column holds the same image in every row and is read-only, so a click on
            // it opens a sheet instead of starting an edit.
            dataColumn = dsAree.Band.Columns.Add("_DETTAGLIO", typeof(Image));
            dataColumn.ReadOnly = DefaultableBoolean.True;
            // The remaining columns are added without a type. The styles, value lists and limits
            // set further down decide how each one is edited.
            dsAree.Band.Columns.Add("_DESCRIZIONE");
            dsAree.Band.Columns.Add("_TEMPO_USCITA");
            dsAree.Band.Columns.Add("_UDM_TEMPO_USCITA");
            dsAree.Band.Columns.Add("_TEMPO_INGRESSO");
            dsAree.Band.Columns.Add("_UDM_TEMPO_INGRESSO");
            dsAree.Band.Columns.Add("_TEMPO_RONDA");
            dsAree.Band.Columns.Add("_AUTORESET");
            dsAree.Band.Columns.Add("_RESET_TEL");
            dsAree.Band.Columns.Add("_TEMPO_PREAVVISO");
            dsAree.Band.Columns.Add("_TIMERS");
            dsAree.Band.Columns.Add("_AUTOINSERIMENTO");
            dsAree.Band.Columns.Add("_LISTA_ZONE");
            // udm holds the entry delay unit and udm1 the exit delay unit of the row being built.
            byte udm = 0;
            byte udm1 = 0;


            // Rows are added in partition order, so a row's index is its partition number.
            // FormToStruct, the copy menu, the sheet links and the zone list all depend on that.
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // Bit 7 of each delay byte holds the unit and the low 7 bits hold the value. For
                // example 0x85 shows as value 5 with unit 1, and 0x05 as value 5 with unit 0.
                udm1 = 0;
                if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7))
                    udm1 = 1;
                udm = 0;
                if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7))
                    udm = 1;

                // The image fills the detail column, and the last value is the text shown on the
                // zone list button.
                dsAree.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                    _ram.Descrizioni.aree[i].descrizione,
                                    (_ram.Aree[i].tempo_uscita & 0x7F),
                                    udm1,
                                    (_ram.Aree[i].tempo_ingresso & 0x7f),
                                    udm,
                                    _ram.Aree[i].tempo_ronda,
                                    Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                                    Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel),
                                    _ram.Aree[i].tempo_preavviso,
                                    _ram.Aree[i].timer,
                                    Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm),
                                    myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true)
                                );
           
            }

            // Three header groups are used. The first holds the image, description, delays with
            // units, patrol time and the two reset options. The second, captioned from string
            // 9367, holds warning time, timer and self-arm. The third holds only the zone list
            // button.
            UltraGridBand band = dgAree.DisplayLayout.Bands[0];
            UltraGridGroup grp = null;
            UltraGridGroup grp2 = null;
            grp = band.Groups.Add("descrizione", "");
            grp2 = band.Groups.Add("autoin", myLib.StringheFunct.CercaStringa(9367, _datiglob.StringheGlobali, 0, true));
            UltraGridGroup grp3;
            grp3 = band.Groups.Add("listazone", "");
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_USCITA"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_INGRESSO"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_RONDA"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_AUTORESET"]);
            grp.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_RESET_TEL"]);
            grp2.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_PREAVVISO"]);
            grp2.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_TIMERS"]);
            grp2.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_AUTOINSERIMENTO"]);
            grp3.Columns.Add(dgAree.DisplayLayout.Bands[0].Columns["_LISTA_ZONE"]);

            // Leaves room in the header for the vertical captions drawn by HeaderDrawAree.
            dgAree.DisplayLayout.Bands[0].ColHeaderLines = 10;

            // Only _DESCRIZIONE, _TIMERS and _RESET_TEL get captions here. The draw filter leaves
            // the first two in place and redraws the reset caption from the same string.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            // Keeping the value at 125 or less leaves bit 7 free for the unit, which FormToStruct
            // sets on top of it.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_USCITA"].MaxValue = 125;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TEMPO_USCITA"].Style = ColumnStyle.DropDownList;
            dgAree.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"].ValueList = GetUDMMISE();
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_INGRESSO"].MaxValue = 125;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TEMPO_INGRESSO"].Style = ColumnStyle.DropDownList;
            dgAree.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"].ValueList = GetUDMMISE();
            // The limit of 250 keeps the warning time within the byte that FormToStruct converts
            // it to. The patrol time below uses the same upper limit.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_PREAVVISO"].MaxValue = 250;
            // Patrol time starts at 1, while the warning time above may be 0.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_RONDA"].MinValue = 1;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TEMPO_RONDA"].MaxValue = 250;
            // _TIMERS is column 10, which the draw filter skips, so this caption is the one that
            // shows.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].Header.Caption = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
            // Only timers that pass the filter in GetTimerAree can be picked, and 0 means no
            // timer.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_TIMERS"].ValueList = GetTimerAree();
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_AUTORESET"].Style = ColumnStyle.CheckBox;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_AUTOINSERIMENTO"].Style = ColumnStyle.CheckBox;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_RESET_TEL"].Header.Caption = myLib.StringheFunct.CercaStringa(9467, _datiglob.StringheGlobali, 0, true);
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_RESET_TEL"].Style = ColumnStyle.CheckBox;
            // Descriptions are limited to 16 characters in the editor, and AfterCellUpdate copies
            // each change straight into _ram.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Button cells raise ClickCellButton, which dgAree_ClickCellButton handles to open the
            // zone list.
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_LISTA_ZONE"].Style = ColumnStyle.Button;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgAree.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            RidimensionaColonneAree();
            // The filter takes over header drawing, so most captions set above are cleared and
            // redrawn by it.
            dgAree.DrawFilter = new HeaderDrawAree(_datiglob, _ram, _Cliente);
        }

        /// <summary>
        /// Fixed pixel widths. The three check box columns are only 20 wide because the draw filter
        /// writes their captions vertically in the taller header.
        /// </summary>
        private void RidimensionaColonneAree()
        {
            dgAree.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Width = 50;
            dgAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
            dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_USCITA"].Width = 40;
            dgAree.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_USCITA"].Width = 60;
            dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_INGRESSO"].Width = 40;
            dgAree.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_INGRESSO"].Width = 60;
            dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_PREAVVISO"].Width = 40;
            dgAree.DisplayLayout.Bands[0].Columns["_TEMPO_RONDA"].Width = 40;
            dgAree.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
            dgAree.DisplayLayout.Bands[0].Columns["_AUTORESET"].Width = 20;
            dgAree.DisplayLayout.Bands[0].Columns["_AUTOINSERIMENTO"].Width = 20;
            dgAree.DisplayLayout.Bands[0].Columns["_RESET_TEL"].Width = 20;
            dgAree.DisplayLayout.Bands[0].Columns["_LISTA_ZONE"].Width = 60;
        }
        /// <summary>
        /// Draw filter that replaces the text of the grid's column headers with vertical captions
        /// taken from the string table.
        /// </summary>
        class HeaderDrawAree : IUIElementDrawFilter
        {
            /// <summary>
            /// The filter keeps the string table so it can look up captions at paint time. A new
            /// filter is created each time CreaRiepilogoAree runs.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            private globaldef.globaldatatype.DatiAnagrafici _cliente;

            public HeaderDrawAree(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici cliente)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _cliente = cliente;

            }

            /// <summary>
            /// Header and row selector elements are handed to the filter before their foreground is
            /// drawn, and every other element is left alone.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement)
                    return DrawPhase.BeforeDrawForeground;
                else if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.BeforeDrawForeground;
                else
                    return DrawPhase.None;
            }

            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Row selectors are handed to the filter by GetPhasesToFilter, but no branch here
                // handles them, so they fall through to false and draw normally.
                if (drawPhase == DrawPhase.BeforeDrawForeground && drawParams.Element is HeaderUIElement)
                {
                    // A header with no column context gives null and is drawn by the grid as
                    // usual.
                    UltraGridColumn col = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if (col != null)
                    {
                        // Only headers of band 0 are redrawn. Columns 0 and 1 (image and
                        // description) keep their normal header.
                        if (col.Band.Index == 0)
                        {
                            // Column 10 (_TIMERS) is skipped as well and keeps its caption. Column
                            // 12 (_LISTA_ZONE) has no case below, so its caption is cleared and an
                            // empty string is drawn.
                            if (col.Index != 0 && col.Index != 1 && col.Index != 10)
                            {
                                // The caption is cleared so the grid does not draw it under the
                                // custom text.
                                col.Header.Caption = "";
                                string testo = "";
                                // Cases follow the column order of CreaRiepilogoAree. Columns 2 to
                                // 5 are the delays and their units, 6 is patrol time, 7 and 8 are
                                // the reset options, 9 is warning time and 11 is self-arm. Cases 6
                                // and 9 join two strings with a space.
                                switch (col.Index)
                                {
                                    case 2:
                                        testo = myLib.StringheFunct.CercaStringa(9006, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 3:
                                        testo = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 4:
                                        testo = myLib.StringheFunct.CercaStringa(9007, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 5:
                                        testo = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 6:
                                        testo = myLib.StringheFunct.CercaStringa(9010, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 7:
                                        testo = myLib.StringheFunct.CercaStringa(9366, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 8:
                                        testo = myLib.StringheFunct.CercaStringa(9467, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 9:
                                        testo = myLib.StringheFunct.CercaStringa(9008, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 10:
                                        testo = myLib.StringheFunct.CercaStringa(9373, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 11:
                                        testo = myLib.StringheFunct.CercaStringa(9012, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }
                                // The whole header rectangle is passed, so the text is laid out
                                // within the header's bounds. ColHeaderLines = 10 gives it the
                                // height it needs.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                // Returning true stops the grid from drawing the header text
                                // itself.
                                return true;
                            }
                        }
                        else return false;
                    }
                    else
                        return false;
                }
                return false;
            }
        }


        /// <summary>
        /// Draws the text with StringFormatFlags.DirectionVertical inside the header rectangle, so
        /// long captions fit narrow columns.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            string str = _testo;
            // A fixed 8-point Microsoft Sans Serif in black is used, whatever the grid's header
            // appearance says.
            Font font = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF point = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat format = new StringFormat();
            SolidBrush Brush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            format.FormatFlags = StringFormatFlags.DirectionVertical;
            // DrawString with a layout rectangle wraps and clips the text to Rect, and
            // DirectionVertical makes each line run top to bottom.
            graf.DrawString(str, font, Brush, Rect, format);
        }


        // Operazioni
        private void FormToStruct()
        {
            // Row i of the grid is read for partition i, so the grid must hold at least
            // MAX_NUM_PARTIZIONI rows, as CreaRiepilogoAree and StructToForm leave it. Fields the
            // grid does not show, such as tempo_ingresso2, tempo_and and the free bytes, keep
            // their current values in _ram.
            for (Byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // Convert.ToString turns an empty cell into an empty description.
                _ram.Descrizioni.aree[i].descrizione = Convert.ToString(dgAree.Rows[i].Cells["_DESCRIZIONE"].Value);
                // The value is written first and bit 7 is then set or cleared from the unit
                // column. This relies on the value staying at 125 or less.
                _ram.Aree[i].tempo_uscita = Convert.ToByte(dgAree.Rows[i].Cells["_TEMPO_USCITA"].Value);
                // Worked example: value 10 with unit 1 is stored as 10, then bit 7 is set, giving
                // 138 (0x8A). With unit 0 the bit is cleared and 10 stays.
                if (Convert.ToByte(dgAree.Rows[i].Cells["_UDM_TEMPO_USCITA"].Value) == 0)
                    _ram.Aree[i].tempo_uscita = myLib.general.SetBit(_ram.Aree[i].tempo_uscita, 7, false);
                else
                    _ram.Aree[i].tempo_uscita = myLib.general.SetBit(_ram.Aree[i].tempo_uscita, 7, true);

                // The entry delay is packed the same way as the exit delay above.
                _ram.Aree[i].tempo_ingresso = Convert.ToByte(dgAree.Rows[i].Cells["_TEMPO_INGRESSO"].Value);
                if (Convert.ToByte(dgAree.Rows[i].Cells["_UDM_TEMPO_INGRESSO"].Value) == 0)
                    _ram.Aree[i].tempo_ingresso = myLib.general.SetBit(_ram.Aree[i].tempo_ingresso, 7, false);
                else
                    _ram.Aree[i].tempo_ingresso = myLib.general.SetBit(_ram.Aree[i].tempo_ingresso, 7, true);

                // Patrol, warning and timer values are converted straight to bytes. The column
                // limits of 250 and the timer value list keep them in range.
                _ram.Aree[i].tempo_ronda = Convert.ToByte(dgAree.Rows[i].Cells["_TEMPO_RONDA"].Value);
                // Check box columns are read from the data source, not the grid cell, and any true
                // value becomes 1 in the option flag.
                if (Convert.ToBoolean(dsAree.Rows[i].GetCellValue("_AUTORESET")))
                    _ram.Aree[i].opzioni.autoreset = 1;
                else
                    _ram.Aree[i].opzioni.autoreset = 0;
                if (Convert.ToBoolean(dsAree.Rows[i].GetCellValue("_RESET_TEL")))
                    _ram.Aree[i].opzioni.reset_tel = 1;
                else
                    _ram.Aree[i].opzioni.reset_tel = 0;
                _ram.Aree[i].tempo_preavviso = Convert.ToByte(dgAree.Rows[i].Cells["_TEMPO_PREAVVISO"].Value);
                // The timer cell holds the value list's data value, so 0 means no timer and n
                // means timer slot n - 1.
                _ram.Aree[i].timer = Convert.ToByte(dgAree.Rows[i].Cells["_TIMERS"].Value);
                if (Convert.ToBoolean(dsAree.Rows[i].GetCellValue("_AUTOINSERIMENTO")))
                    _ram.Aree[i].opzioni.self_arm = 1;
                else
                    _ram.Aree[i].opzioni.self_arm = 0;

            }
        }
        /// <summary>
        /// Reloads the rows from _ram without rebuilding columns or layout. Use this after a read
        /// from the panel or a paste.
        /// </summary>
        private void StructToForm()
        {
            // Only the rows are cleared. The columns, groups, widths and draw filter built by
            // CreaRiepilogoAree stay, so that method must have run once before this one.
            dsAree.Rows.Clear();

            byte udm = 0;
            byte udm1 = 0;
            // aggiungere le righe
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                udm1 = 0;
                if (myLib.general.IsBitSet(_ram.Aree[i].tempo_uscita, 7))
                    udm1 = 1;
                udm = 0;
                if (myLib.general.IsBitSet(_ram.Aree[i].tempo_ingresso, 7))
                    udm = 1;

                // These are the same values, in the same order, as the Rows.Add in
                // CreaRiepilogoAree. A change to one must be made in the other.
                dsAree.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                        _ram.Descrizioni.aree[i].descrizione,
                                        (_ram.Aree[i].tempo_uscita & 0x7F),
                                        udm1,
                                        (_ram.Aree[i].tempo_ingresso & 0x7f),
                                        udm,
                                        _ram.Aree[i].tempo_ronda,
                                        Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset),
                                        Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel),
                                        _ram.Aree[i].tempo_preavviso,
                                        _ram.Aree[i].timer,
                                        Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm),
                                        myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 112, true)
                                    );
            }
        }

        /// <summary>
        /// Saves the grid into _ram, then writes it to the panel. Nothing is written unless the
        /// firmware revision check passes.
        /// </summary>
        private void ToCom()
        {
            try
            {
                // The wait cursor covers the whole transfer. The normal path and the catch both
                // put the default cursor back.
                this.Cursor = Cursors.WaitCursor;
                Comm comunica;
                bool bRisultato = true;
                // The grid is copied into _ram before Comm is built, so the write sends the
                // current edits.
                FormToStruct();
                // _Cliente is passed by ref, so Comm may update this form's copy of the customer
                // data.
                comunica = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));


                // When the check fails nothing is sent, and the connection is still closed below.
                if (comunica.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // The descriptions are written only if the partitions were written, and
                    // programming mode is switched off only when both writes succeed.
                    comunica.Programmazione_ON_OFF("ON");
                    // toolStripProgressBar1 is passed by ref so the transfer can drive the toolbar
                    // progress bar. The descriptions call below uses it the same way.
                    bool bPartizioni = comunica.ScriviPartizioni(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    if (bPartizioni)
                        bRisultato = comunica.ScriviDescrizioniAree(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    if (bPartizioni & bRisultato)
                        comunica.Programmazione_ON_OFF("OFF");
                }
                comunica.ChiudiConnessione();
                comunica = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads partitions and then descriptions from the panel into _ram. The caller must then
        /// call StructToForm to show them.
        /// </summary>
        private void FromCom()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Built the same way as in ToCom. Nothing is saved from the grid first, because
                // the read replaces the data in _ram.
                Comm comunica = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // The partition arming check is turned off for this read, and the saved value is
                // put back on both paths.
                bool bTmp = comunica.bVerificaAreeInserite;
                comunica.bVerificaAreeInserite = false;

                if (comunica.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // Descriptions are read only after the partitions read succeeds.
                    if (comunica.LeggiPartizioni(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                        comunica.LeggiDescrizioniAree(ref _ram, 0xFFFF, ref toolStripProgressBar1);
                    comunica.ChiudiConnessione();
                }
                else
                {
                    comunica.bVerificaAreeInserite = bTmp;
                    comunica.ChiudiConnessione();
                    // This early return leaves the wait cursor set, and toolStripButton1_Click
                    // resets it after the call.
                    return;
                }
                comunica.bVerificaAreeInserite = bTmp;
                comunica = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Read from panel. It needs an active row and the right tied to authorization 24.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus(); // risolve bug uscita tastiera fisica scheda
            if (this.dgAree.ActiveRow != null)
            {
                // The grid is disabled while the transfer runs so it cannot be edited halfway.
                AbilitaDisabilitaOperazioniCom(1);
                // FromCom fills _ram, and StructToForm then rebuilds the rows from it even when
                // the read failed. In that case the grid shows _ram as it stood.
                FromCom();
                StructToForm();
                // The cursor is reset here too, because FromCom can return with the wait cursor
                // still set.
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }

        }

        /// <summary>
        /// Write to panel. ToCom copies the grid into _ram itself before sending.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus(); // risolve bug uscita tastiera fisica scheda
            if (this.dgAree.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Print. The grid is saved into _ram first so the printout shows the current edits. Errors
        /// are ignored.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus(); // risolve bug uscita tastiera fisica scheda
                FormToStruct();
                // The dialog receives _ram together with the page and detail values given to this
                // form, and runs modally until it is closed.
                Living_Stampe stampe = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                stampe.ShowDialog();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Checks every enabled cell in the column chosen by isColumnCheckHeaderClick. Disabled
        /// cells are skipped.
        /// </summary>
        private void SelectAll(Object sender, EventArgs e)
        {
            // indicecolonna is valid here, because the menu is only shown after
            // isColumnCheckHeaderClick returned true for the right-clicked header.
            int id = 0;
            for (int i = 0; i < dgAree.Rows.Count; i++)
            {
                if (dgAree.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgAree.Rows[i].Cells[indicecolonna].Value = true;


                    // L'abilitazione SIA per determinate colonne va chiamata in funzione del nome del campo , e quindi va studiata un'altra modalita

                    if (_pagina == 12 && dgAree.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        id = Convert.ToInt32(dgAree.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[id].scelta_sia = 27;
                        _ram.evento4[id].event_code_att = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[id].event_code_rip = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Same as SelectAll, but clears the check box and stores the matching values for the
        /// unchecked state.
        /// </summary>
        private void DeSelectAll(Object sender, EventArgs e)
        {
            int id = 0;
            for (int i = 0; i < dgAree.Rows.Count; i++)
            {
                // Disabled cells keep their value, the same rule SelectAll follows.
                if (dgAree.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    dgAree.Rows[i].Cells[indicecolonna].Value = false;


                    // L'abilitazione SIA per determinate colonne va chiamata in funzione del nome del campo , e quindi va studiata un'altra modalita
                    if (_pagina == 12 && dgAree.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        id = Convert.ToInt32(dgAree.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[id].scelta_sia = 0;
                        _ram.evento4[id].event_code_att = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[id].event_code_rip = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }

        /// <summary>
        /// Flips each enabled check box, then stores the values for whatever state results.
        /// </summary>
        private void InvertiAll(Object sender, EventArgs e)
        {
            int id = 0;
            for (int i = 0; i < dgAree.Rows.Count; i++)
            {
                if (dgAree.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
                {
                    // Convert.ToBoolean turns a null cell into false, so an empty cell becomes
                    // checked.
                    dgAree.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgAree.Rows[i].Cells[indicecolonna].Value);

                    if (_pagina == 12 && dgAree.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
                    {
                        id = Convert.ToInt32(dgAree.Rows[i].Cells["_ID"].Value);
                        if (Convert.ToBoolean(dgAree.Rows[i].Cells[indicecolonna].Value))
                        {
                            _ram.evento4[id].scelta_sia = 27;
                            _ram.evento4[id].event_code_att = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[id].event_code_rip = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[id].scelta_sia = 0;
                            _ram.evento4[id].event_code_att = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[id].event_code_rip = (byte)Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the header menu with select all, deselect all and invert. The image indices point
        /// to the "_Page" images in imageList2.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            // Clear drops the designer placeholder item and the items from the previous
            // right-click, so the menu never shows duplicates. The entries are rebuilt with fresh
            // captions each time.
            contextMenu.Items.Clear();
            // Image indices 1, 3 and 5 pick the select, deselect and invert images in imageList2.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new EventHandler(SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new EventHandler(DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new EventHandler(InvertiAll));
        }

        /// <summary>
        /// Writes a changed description straight into _ram so that other screens see it before
        /// FormToStruct runs. The row index is converted to a byte.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (this.dgAree.ActiveCell != null)
            {
                if ((e.Cell.Column.Key == "_DESCRIZIONE"))
                {
                    // The row index is the partition number. Convert.ToByte throws
                    // OverflowException for an index above 255.
                    Byte row = Convert.ToByte(e.Cell.Row.Index);

                    _ram.Descrizioni.aree[row].descrizione = Convert.ToString(e.Cell.Value);
                }
            }
        }


        // Azioni del Right click sulla griglia
        private void CopiaAree(int Sorg, int Dest)
        {
            // Copies the delays, timer, free bytes and option flags listed here from partition
            // Sorg to partition Dest in _ram. The description is not copied, so the pasted
            // partition keeps its own name.
            _ram.Aree[Dest].tempo_uscita = _ram.Aree[Sorg].tempo_uscita;
            _ram.Aree[Dest].tempo_ingresso = _ram.Aree[Sorg].tempo_ingresso;
            _ram.Aree[Dest].tempo_ingresso2 = _ram.Aree[Sorg].tempo_ingresso2;
            _ram.Aree[Dest].tempo_preavviso = _ram.Aree[Sorg].tempo_preavviso;
            _ram.Aree[Dest].tempo_and = _ram.Aree[Sorg].tempo_and;
            _ram.Aree[Dest].tempo_ronda = _ram.Aree[Sorg].tempo_ronda;
            _ram.Aree[Dest].timer = _ram.Aree[Sorg].timer;
            _ram.Aree[Dest].free1 = _ram.Aree[Sorg].free1;
            _ram.Aree[Dest].free2 = _ram.Aree[Sorg].free2;
            _ram.Aree[Dest].opzioni.autoreset = _ram.Aree[Sorg].opzioni.autoreset;
            _ram.Aree[Dest].opzioni.free = _ram.Aree[Sorg].opzioni.free;
            _ram.Aree[Dest].opzioni.reset_tel = _ram.Aree[Sorg].opzioni.reset_tel;
            _ram.Aree[Dest].opzioni.self_arm = _ram.Aree[Sorg].opzioni.self_arm;

        }

        /// <summary>
        /// The keys are row indices stored as text by the copy and right-click handlers, and they
        /// are turned back into numbers here.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            CopiaAree(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        /// Paste. It needs a copied row and a target row, and a row is never pasted onto itself.
        /// The grid is reloaded afterwards to show the result.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // An empty key means either the copy or the target is missing. Pasting a row onto
            // itself would change nothing.
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
                DoCopy(sKeyCopy, sKeyPaste);
                // CopiaAree changes only _ram, so the rows must be rebuilt to show the copied
                // values.
                StructToForm();
            }
        }

        /// <summary>
        /// Copy. The grid is saved first so that pending edits of the source row are in _ram. Any
        /// earlier paste target is then cleared.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // memorizzo i dati sull'interfaccia di origine
            FormToStruct();
            // The copy menu is opened only when a row is active, so ActiveRow is not null here.
            sKeyCopy = Convert.ToString(this.dgAree.ActiveRow.Index);
            // Clearing the target means a new right-click is needed before a paste, so an old
            // target is not reused.
            sKeyPaste = "";
        }

        private void ConfiguraContextMenuAree(ref ContextMenuStrip contextMenu)
        {
            // Clear removes the designer placeholder item. The copy and paste entries take their
            // images from the hidden pbCopy and pbPaste boxes.
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), this.pbCopy.Image, new EventHandler(toolStripMenuItem1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), this.pbPaste.Image, new EventHandler(toolStripMenuItem2_Click));
        }

        /// <summary>
        /// A right click on a row takes the active row as the paste target and opens the copy/paste
        /// menu. A right click on a check box header opens the select menu instead.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            // The header test runs first, so a right-click on a header never opens the copy/paste
            // menu.
            if (!isColumnHeaderClick(sender))
            {
                if (e.Button == MouseButtons.Right && (this.dgAree.ActiveRow != null))
                {
                    Point pos = new Point();

                    // The position is in grid coordinates, because the menu is shown relative to
                    // dgAree.
                    pos.X = e.X;
                    pos.Y = e.Y;

                    // The row that is active at the time of the click becomes the paste
                    // destination.
                    sKeyPaste = Convert.ToString(this.dgAree.ActiveRow.Index);

                    ConfiguraContextMenuAree(ref contextMenuStrip2);
                    contextMenuStrip2.Show(this.dgAree, pos);
                }
            }
            else
            {
                Point pos = new Point();
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    pos.X = e.X;
                    pos.Y = e.Y;
                    // Right-clicks on headers of other columns open no menu.
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(this.dgAree, pos);
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only for an editable check box column and records its index in
        /// indicecolonna. Every other case sets it to -1.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                // LastElementEntered is the element the mouse is over. GetContext returns null
                // when that element belongs to no column header.
                Infragistics.Win.UltraWinGrid.ColumnHeader header = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (header != null)
                {
                    // The editor of row 0 decides the column type, so the grid must have at least
                    // one row. An empty grid throws here and ends in the catch.
                    if (dgAree.Rows[0].Cells[header.Column.Index].EditorResolved is CheckEditor)
                    {
                        // The grid's column indices match those of dsAree, because the grid is
                        // bound to dsAree and column moving is not allowed.
                        if (dsAree.Band.Columns[header.Column.Index].ReadOnly == DefaultableBoolean.True)
                        {
                            indicecolonna = -1;
                            return false;
                        }
                        indicecolonna = header.Column.Index;
                        return true;
                    }
                    else
                    {
                        indicecolonna = -1;
                        return false;
                    }
                }
                else
                {
                    indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }
        }
        /// <summary>
        /// The last element the mouse entered tells whether the click landed on a column header.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                // Any exception, such as no element having been entered yet, is treated as a click
                // that is not on a header.
                if (((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) is Infragistics.Win.UltraWinGrid.ColumnHeader)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Clicking the image column opens the detail sheet for that partition, passing the active
        /// row so the grid can select it again on return.
        /// </summary>
        private void dgAree_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // A null ActiveRow would throw inside the try, and the empty catch then drops
                    // it, so no sheet opens.
                    int index = Convert.ToInt32(e.Cell.Row.Index);
                    _myMainForm.VaiAScheda("AREA", index.ToString(),"","","", this.dgAree.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        private void dgAree_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows with index -1 are skipped. Any other row opens the same sheet as a click on its
            // image cell.
            if (e.Row.Index != -1)
            {
                try
                {
                    int index = Convert.ToInt32(e.Row.Index);
                    _myMainForm.VaiAScheda("AREA", index.ToString(), "", "", "", this.dgAree.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens a combined sheet only when two or more rows are selected. The keys are row indices
        /// followed by dashes, for example "0-2-3-".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string chiavi = "";
            // With fewer than two rows selected nothing happens. The keys follow the order of
            // Selected.Rows and go in as the third VaiAScheda argument, with the single-partition
            // key left empty.
            if (dgAree.Selected.Rows.Count >= 2)
            {
                for (int i = 0; i < dgAree.Selected.Rows.Count; i++ )
                {
                    chiavi = chiavi + Convert.ToInt32(dgAree.Selected.Rows[i].Index).ToString() + "-";
                }
                _myMainForm.VaiAScheda("AREA", "", chiavi, "", "", "");
            }

        }

        /// <summary>
        /// Shows the floating panel listing the zones assigned to a partition. The columns are
        /// rebuilt each time, and a "none" row is added when nothing matches.
        /// </summary>
        private void ImpostaPannelloListaZone(int index, int IDArea)
        {
            // The panel is placed over the grid, at its left edge and 170 pixels below its top.
            pnlListaOggetti.Left = dgAree.Left;
            pnlListaOggetti.Top = 170 + dgAree.Top;
            pnlListaOggetti.Visible = true;
            lntEliminaTutti.Visible = false;
            ultraDataSource2.Rows.Clear();

            ultraDataSource2.Band.Key = "RIGHE";
            // The column is cleared and added again on each call, so the header caption always
            // names the partition that was clicked.
            ultraDataSource2.Band.Columns.Clear();

            UltraDataColumn DataColumn = ultraDataSource2.Band.Columns.Add("_DESCRIZIONE");
                                 DataColumn.ReadOnly = DefaultableBoolean.True;

            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 100, true) + ": " + _ram.Descrizioni.aree[IDArea].descrizione;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

            bool Found = false;

            // Terminal i, zone i and logical description i share one index. For example, an IDArea
            // of 2 lists each listed zone whose area mask has bit 2 set.
            for (int i = 0; i < _ram.Terminali.Length; i++)
            {
                // Only terminals of type 0, 2 or 3 are listed. Bit IDArea of the zone's 32-bit
                // area mask marks membership.
                if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                {
                    if (myLib.general.IsBitSet32(_ram.Zone[i].Aree, Convert.ToByte(IDArea)))
                    {
                        Found = true;
                        ultraDataSource2.Rows.Add(
                                            _ram.Descrizioni.logici[i].descrizione
                                    );
                    }

                    // Se bilanciato aggiunge anche quella seguente
                    if (_ram.Terminali[i].tipo_term == 3 && myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_ZONE].Aree, Convert.ToByte(IDArea)))
                    {
                        // The second zone of a type 3 terminal sits at index i + MAX_NUM_ZONE in
                        // both Zone and logici.
                        Found = true;
                        ultraDataSource2.Rows.Add(
                                            _ram.Descrizioni.logici[i + general.MAX_NUM_ZONE].descrizione
                                    );
                    }
                }
            }

            // Found stays false when no zone matched, and the single row added is then the
            // string-table text for an empty list.
            if (!Found)
            {
                ultraDataSource2.Rows.Add(
                                    myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 101, true)
                            );
            }


        }

        /// <summary>
        /// Column 12 is _LISTA_ZONE. The row index serves both as the panel position argument and
        /// as the partition number.
        /// </summary>
        private void dgAree_ClickCellButton(object sender, CellEventArgs e)
        {
            // The test uses the index, not the key, so this number must follow _LISTA_ZONE if
            // columns are added before it in CreaRiepilogoAree.
            if (e.Cell.Column.Index == 12)
            {
                ImpostaPannelloListaZone(e.Cell.Row.Index, e.Cell.Row.Index);
            }
        }

        /// <summary>
        /// Only hides the panel. Its rows stay until the next open rebuilds them.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlListaOggetti.Visible = false;
        }

        /// <summary>
        /// Creates the controls, data sources, menus and image list, sets their layout, and wires
        /// the toolbar, grid, close and panel-close events. The constructor calls it before
        /// ApplicaSkin and CreaRiepilogoAree, which use these objects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Aree));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.dsAree = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgAree = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlListaOggetti = new System.Windows.Forms.Panel();
            this.lntEliminaTutti = new System.Windows.Forms.LinkLabel();
            this.GridListaOggetti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.lblIndex = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.dsAree)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAree)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlListaOggetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(787, 50);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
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
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // dgAree
            // 
            this.dgAree.DataSource = this.dsAree;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgAree.DisplayLayout.Appearance = appearance1;
            this.dgAree.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgAree.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgAree.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgAree.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgAree.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgAree.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgAree.DisplayLayout.MaxColScrollRegions = 1;
            this.dgAree.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgAree.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgAree.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgAree.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgAree.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgAree.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgAree.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgAree.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgAree.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgAree.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgAree.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgAree.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgAree.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgAree.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgAree.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgAree.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgAree.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgAree.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgAree.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgAree.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgAree.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgAree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAree.Location = new System.Drawing.Point(0, 0);
            this.dgAree.Name = "dgAree";
            this.dgAree.Size = new System.Drawing.Size(773, 650);
            this.dgAree.TabIndex = 57;
            this.dgAree.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
            this.dgAree.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.dgAree.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgAree_ClickCellButton);
            this.dgAree.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgAree_ClickCell);
            this.dgAree.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgAree_DoubleClickRow);
            this.dgAree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pnlListaOggetti);
            this.panel1.Controls.Add(this.dgAree);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 650);
            this.panel1.TabIndex = 58;
            // 
            // pnlListaOggetti
            // 
            this.pnlListaOggetti.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlListaOggetti.Controls.Add(this.lntEliminaTutti);
            this.pnlListaOggetti.Controls.Add(this.GridListaOggetti);
            this.pnlListaOggetti.Controls.Add(this.lblIndex);
            this.pnlListaOggetti.Controls.Add(this.pictureBox1);
            this.pnlListaOggetti.Location = new System.Drawing.Point(1, 160);
            this.pnlListaOggetti.Name = "pnlListaOggetti";
            this.pnlListaOggetti.Size = new System.Drawing.Size(530, 271);
            this.pnlListaOggetti.TabIndex = 107;
            this.pnlListaOggetti.Visible = false;
            // 
            // lntEliminaTutti
            // 
            this.lntEliminaTutti.AutoSize = true;
            this.lntEliminaTutti.Location = new System.Drawing.Point(459, 23);
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.lntEliminaTutti.Size = new System.Drawing.Size(66, 13);
            this.lntEliminaTutti.TabIndex = 62;
            this.lntEliminaTutti.TabStop = true;
            this.lntEliminaTutti.Text = "_Elimina tutti";
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.GridListaOggetti.DisplayLayout.Appearance = appearance13;
            this.GridListaOggetti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.GridListaOggetti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.GridListaOggetti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.GridListaOggetti.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.GridListaOggetti.DisplayLayout.MaxColScrollRegions = 1;
            this.GridListaOggetti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GridListaOggetti.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.GridListaOggetti.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.GridListaOggetti.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.GridListaOggetti.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.GridListaOggetti.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.GridListaOggetti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.GridListaOggetti.DisplayLayout.Override.CellAppearance = appearance21;
            this.GridListaOggetti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridListaOggetti.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.GridListaOggetti.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.GridListaOggetti.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.GridListaOggetti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.GridListaOggetti.DisplayLayout.Override.RowAppearance = appearance24;
            this.GridListaOggetti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.GridListaOggetti.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.GridListaOggetti.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.GridListaOggetti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.GridListaOggetti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.GridListaOggetti.Location = new System.Drawing.Point(1, 43);
            this.GridListaOggetti.Name = "GridListaOggetti";
            this.GridListaOggetti.Size = new System.Drawing.Size(524, 224);
            this.GridListaOggetti.TabIndex = 58;
            // 
            // lblIndex
            // 
            this.lblIndex.AutoSize = true;
            this.lblIndex.Location = new System.Drawing.Point(23, 3);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(0, 13);
            this.lblIndex.TabIndex = 27;
            this.lblIndex.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(514, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(11, 11);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(525, 590);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(547, 590);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 682);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 656);
            this.tpRiepilogo.TabIndex = 0;
            // 
            // Living_Aree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 732);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Aree";
            this.Text = "_Aree";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Aree_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dsAree)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAree)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlListaOggetti.ResumeLayout(false);
            this.pnlListaOggetti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
