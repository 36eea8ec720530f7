/*
 * Shows the keypads present in the panel's RAM image as a grid, with one row per keypad and one
 * checkbox per area, and a second tab with global keypad options. StructToForm fills every control
 * from _ram and FormToStruct writes the controls back. Every action that relies on _ram (closing,
 * writing to the panel, printing, copying and removing) calls FormToStruct or FormToStructGriglia
 * first, so grid edits are in _ram before it is read. Toolbar buttons read or write the keypad
 * setup through a Comm connection, and right-click menus copy one keypad's settings onto another
 * or toggle a whole area column. A nested draw filter paints the area descriptions vertically into
 * the area column headers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using globaldef;

namespace Centrale5
{
    public class Living_Tastiere : Form
    {
        /// <summary>
        /// Panel data image that every method here reads and writes. The Comm read and write calls
        /// take it by ref, and the grid and option controls only mirror it until FormToStruct or
        /// StructToForm runs.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Client record. Its Modello decides how many area columns are loaded and saved, and the
        /// firmware helpers read it to choose which read and write steps run. Comm also receives it
        /// by ref.
        /// </summary>
        private globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Global settings that supply the string table used for every caption and tooltip, and the
        /// group permissions that enable the toolbar buttons.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Main window. It supplies the shared progress bar, the detail icon in imageListVarie, the
        /// side menu entries that show device counts, and VaiAScheda, which opens the single keypad
        /// screen.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Grid column index that the bulk select, deselect and invert handlers act on.
        /// isColumnCheckHeaderClick sets it to the clicked editable checkbox column, or to -1
        /// otherwise.
        /// </summary>
        private int indicecolonna;
        private System.ComponentModel.IContainer components = null;
        private UltraCheckEditor uceD1_12;
        private UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor uceD1_13;
        private Label lblUDMTMessLoc1;
        private NumericUpDown nudTMessLoc;
        private Label lblTMessLoc1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// When checked, FormToStruct stores 255 in t_mess_locale instead of the spinner value, and
        /// the CheckedChanged handler keeps the spinner disabled.
        /// </summary>
        private UltraCheckEditor uceEventoPresente;
        private UltraCheckEditor uceVisScenario;
        private UltraToolTipManager ultraToolTipManager1;
        private TabControl tcRiepGenerico;
        private TabPage tpRiepilogo;
        private Panel panel1;
        /// <summary>
        /// Grid bound to dsTastiere. Its columns, groups and header drawing are set up in code by
        /// CreaRiepilogoTastiere, not in the designer.
        /// </summary>
        private UltraGrid dgTastiere;
        private PictureBox pbPaste;
        private PictureBox pbCopy;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        private TabPage tpParametriTastiere;
        private Panel panel2;
        /// <summary>
        /// Data source whose single band is keyed "RIGHE". StructToFormGriglia adds its rows as
        /// positional object arrays, and every grid cell is read back from it by column key.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsTastiere;
        /// <summary>
        /// Bulk selection menu shown on a checkbox header. ConfiguraContextMenuChk clears the
        /// designer item and adds the three actions each time the menu opens.
        /// </summary>
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Icons stored in pairs for each bulk action, with the "_All" variant at the even index
        /// and the "_Page" variant at the next odd index.
        /// </summary>
        private ImageList imageList2;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Copy and paste menu shown on a row right-click. ConfiguraContextMenuTastiere replaces
        /// its designer item with the two actions each time.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;

        /// <summary>
        /// Colours the toolbar with the shared skin RGB values. The constructor calls this after
        /// InitializeComponent, so the skin colour replaces the fixed colour the designer assigns.
        /// </summary>
        private void ApplicaSkin()
        {
            Color clrToolMenu = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = clrToolMenu;
        }

        /// <summary>
        /// The order of calls matters. ImpostaLingua and CreaRiepilogoTastiere read _DatiGlobali,
        /// _ram and _Cliente, so those fields are assigned first. StructToForm adds rows to columns
        /// that CreaRiepilogoTastiere creates, so the schema is built before any data is loaded.
        /// </summary>
        public Living_Tastiere(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, string sActiveRow)
        {
            InitializeComponent();
            ApplicaSkin();
            // These fields must be set before the setup calls below, because each of those calls
            // reads at least one of them.
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myForm = myForm;
            _ram = ram;
            ImpostaLingua();
            // Builds the columns and installs the header draw filter. This runs only once per
            // form, because it adds columns to the band each time it is called.
            CreaRiepilogoTastiere();
            StructToForm();

            // sActiveRow is a row position given as text. For example, "2" activates the third
            // grid row. An empty string leaves the grid's default active row as it is.
            if (sActiveRow != "")
            {
                dgTastiere.ActiveRow = dgTastiere.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        /// <summary>
        /// Builds the grid schema once. The order of the Columns.Add calls fixes the column
        /// indexes. _DETTAGLIO is 0, _IDTASTIERA 1, _INDIRIZZO 2, _DESCRIZIONE 3 and _VIA_RADIO 4,
        /// so the area columns start at index 5. HeaderDrawTastiere relies on that start index, and
        /// the row arrays in StructToFormGriglia rely on the same order.
        /// </summary>
        private void CreaRiepilogoTastiere() {

            UltraGridGroup gr = null;
            UltraGridGroup _aree = null;

            dsTastiere.Rows.Clear();
            // Every later lookup uses Bands["RIGHE"], so this key and those strings must stay
            // identical.
            dsTastiere.Band.Key = "RIGHE";
            // The order of these five Add calls must stay as it is. Inserting a column here shifts
            // every area column and breaks the header drawing and the positional row arrays.
            dsTastiere.Band.Columns.Add("_DETTAGLIO",typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsTastiere.Band.Columns.Add("_IDTASTIERA");
            dsTastiere.Band.Columns.Add("_INDIRIZZO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsTastiere.Band.Columns.Add("_DESCRIZIONE");
            dsTastiere.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Groups belong to the grid's display band rather than to the data source, so they are
            // created through the grid layout after the data columns exist.
            UltraGridBand currentDisplayBand = this.dgTastiere.DisplayLayout.Bands[0];

            // The "descrizione" group holds the fixed keypad columns. The "aree" group holds one
            // checkbox per area plus the remove button column.
            gr = currentDisplayBand.Groups.Add("descrizione", "");

            _aree = currentDisplayBand.Groups.Add("aree", "");
            
            // A column can join a group only after the data source has created it, so these calls
            // come after the five Columns.Add calls above.
            gr.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"]);
            gr.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_IDTASTIERA"]);
            gr.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"]);
            gr.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"]);
            gr.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"]);
            

            // One column per possible area, named _AREA1 to _AREA(MAX_NUM_PARTIZIONI). The column
            // suffix is the area bit index plus one, so _AREA1 maps to bit 0 of aree.
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // The data column is created first. The three lines that follow look it up by the
                // same generated name in the grid band, for example "_AREA7" for i = 6.
                dsTastiere.Band.Columns.Add("_AREA" + (i + 1).ToString());
                // Checkbox style lets the cell show and edit the boolean that IsBitSet32 supplies,
                // and it is also what isColumnCheckHeaderClick checks for when deciding whether to
                // open the bulk menu.
                dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i+1).ToString()].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i+1).ToString()].Width = 30;
                _aree.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i+1).ToString()]);

            }
            // _SPUNTA is added after all area columns. It is therefore the last column and is not
            // part of the area index range that HeaderDrawTastiere redraws.
            dsTastiere.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // _SPUNTA goes into the "aree" group, so the remove button sits to the right of the
            // last area checkbox.
            _aree.Columns.Add(dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"]);

            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;

            // A button-style cell. Clicking it raises ClickCellButton, which removes the keypad
            // after a confirmation prompt.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            // Every row shows the caption from string 9201 on its button. StructToFormGriglia
            // hides the button for wireless keypads.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);

            // _IDTASTIERA holds the zero-based keypad index used to address _ram. It stays hidden
            // while _INDIRIZZO shows the one-based number.
            dgTastiere.DisplayLayout.Bands[0].Columns["_IDTASTIERA"].Hidden = true;

            // The description entered in the grid is limited to 16 characters.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            // A width of 120 pixels gives room for the 16-character description set by MaxLength.
            this.dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            
            // _DETTAGLIO has no caption. Its cells hold the detail icon, and they show a hand
            // cursor because a click on them opens the single keypad screen through
            // dgTastiere_ClickCell.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style=Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            // Five header lines leave room for the area descriptions that HeaderDrawTastiere draws
            // vertically in the area column headers.
            dgTastiere.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 5;

            // _INDIRIZZO and _VIA_RADIO are the read-only columns, and both get the same shaded
            // background.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;

            // _VIA_RADIO shows is_wireless as a checkbox. Because it is read-only in the data
            // source, the bulk selection menu never targets it.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;

            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 80;
            // Caption text comes from string 30171 of the global string table.
            dgTastiere.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30171, _DatiGlobali.StringheGlobali, 0, true);

            // Installs the filter that replaces the area column captions with the area
            // descriptions from _ram.
            dgTastiere.DrawFilter = new HeaderDrawTastiere(_DatiGlobali, _ram, _Cliente.Modello);
        }

        /// <summary>
        /// Draws the text inside Rect using StringFormatFlags.DirectionVertical. The name says
        /// horizontal, but the text runs vertically so that long area names fit in 30-pixel-wide
        /// columns. The stringhe parameter is not read here.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            string stringa = _testo;
            Font font = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF origine = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat format1 = new StringFormat();
            SolidBrush nyBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            format1.FormatFlags = StringFormatFlags.DirectionVertical;
            // Passing Rect instead of a point makes GDI+ wrap and clip the text to the header
            // bounds, so a long description cannot spill into the next column.
            graf.DrawString(stringa, font, nyBrush, Rect, format1);
        }

        /// <summary>
        /// Rebuilds the copy/paste menu each time it is shown. The item icons are taken from the
        /// hidden pbCopy and pbPaste picture boxes.
        /// </summary>
        private void ConfiguraContextMenuTastiere(ref ContextMenuStrip contextMenu)
        {

            // The menu is cleared first so that repeated right-clicks do not keep adding copies of
            // the same two items.
            contextMenu.Items.Clear();

            // The first item copies and the second pastes. Both texts come from string 9319 with
            // sub-indexes 102 and 100, and their icons come from the hidden picture boxes.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 102, true), pbCopy.Image, new System.EventHandler(toolStripMenuItem1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _DatiGlobali.StringheGlobali, 100, true), pbPaste.Image, new System.EventHandler(toolStripMenuItem2_Click));
        }

        /// <summary>
        /// Copy/paste state. Both hold _IDTASTIERA values as strings, and an empty string means
        /// "not set".
        /// </summary>
        private string sKeyCopy = "";
        /// <summary>
        /// Set on every right-click on a row in dgTastiere_MouseClick and cleared by the copy
        /// handler. This makes the paste target the row that was right-clicked for the most recent
        /// menu.
        /// </summary>
        private string sKeyPaste = "";

        /// <summary>
        /// Copy handler. FormToStruct runs first, so grid edits not yet written to _ram are
        /// included when the source keypad is later copied. Setting the copy source also clears any
        /// previous paste target.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormToStruct();
            // The row menu is shown only when ActiveRow is not null, so when this handler is
            // reached from that menu the active row is the right-clicked one.
            sKeyCopy = Convert.ToString(dgTastiere.ActiveRow.Cells["_IDTASTIERA"].Value);
            sKeyPaste = "";
        }

        /// <summary>
        /// Paste handler. It runs only when both a source and a target are set and they differ,
        /// because copying a keypad onto itself is skipped. The grid is then rebuilt from _ram so
        /// the copied areas appear.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Example: right-click the row with index 2 and choose Copy, which gives sKeyCopy "2"
            // and sKeyPaste "". Then right-click the row with index 5 and choose Paste, which
            // gives sKeyPaste "5", and keypad 2's settings are written over keypad 5.
            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy!=sKeyPaste)
            {
                // The grid is saved first because StructToFormGriglia clears every row and reloads
                // it from _ram. Without this save, edits not yet stored, in any row, would be lost
                // by the rebuild.
                FormToStruct();
                DoCopy(sKeyCopy, sKeyPaste);
                StructToFormGriglia();
            }
        }

        /// <summary>
        /// The keys are _IDTASTIERA strings, so they parse to the zero-based keypad index.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            // Both strings come from _IDTASTIERA cells, which StructToFormGriglia fills with
            // i.ToString(), so they always parse as numbers.
            CopiaTastiera(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        /// Copies the per-keypad settings from Sorg to Dest inside _ram. This covers flags, area
        /// mask, the 12 function keys, hysteresis, calibration and the domotic output masks. The
        /// description, presence bit, wireless state and keypad type are not copied, so the
        /// destination keeps its identity.
        /// </summary>
        private void CopiaTastiera(int Sorg, int Dest)
        {

            // Copying aree makes the destination's area checkboxes match the source once the grid
            // is rebuilt after the paste.
            _ram.tastiere[Dest].flags = _ram.tastiere[Sorg].flags;
            _ram.tastiere[Dest].aree = _ram.tastiere[Sorg].aree;

            // Exactly 12 function-key entries are copied, one by one.
            for (byte i = 0; i < 12; i++)
            {
                // Each function key copies its options value, its parameter and its type. The
                // opzioni value is reached through a nested member of the same name.
                _ram.tastiere[Dest].tasti_funzione[i].opzioni.opzioni = _ram.tastiere[Sorg].tasti_funzione[i].opzioni.opzioni;
                _ram.tastiere[Dest].tasti_funzione[i].parametro = _ram.tastiere[Sorg].tasti_funzione[i].parametro;
                _ram.tastiere[Dest].tasti_funzione[i].tipo = _ram.tastiere[Sorg].tasti_funzione[i].tipo;
            }
            
            // The skin is copied only when both keypads are of type 5. A different type on either
            // side leaves the destination skin as it was.
            if (_ram.tastiere[Dest].TipoTastiera == 5 && _ram.tastiere[Sorg].TipoTastiera == 5)
            {
                _ram.tastiere[Dest].skin = _ram.tastiere[Sorg].skin;

            }
            // These vectors are indexed by keypad index in the same way as _ram.tastiere.
            _ram.VettoreIsteresi[Dest]= _ram.VettoreIsteresi[Sorg];
            _ram.VettoreTarature[Dest]= _ram.VettoreTarature[Sorg];

            // All MAX_NUM_MASK_USCITE output mask entries are copied, one element at a time.
            for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
            {
                _ram.tastiere[Dest].domotic_out[i] = _ram.tastiere[Sorg].domotic_out[i];
            }

        }


        /// <summary>
        /// Writes the grid back into _ram. For each row, _IDTASTIERA selects the keypad. Cell
        /// _AREA(n+1) sets bit n of aree, and description edits are stored too. How many area bits
        /// are written depends on the panel model: model 0 writes 10 bits, model 1 writes 20, and
        /// models 2 and 3 write 30. Any other model writes nothing. Bits above the model's range
        /// keep their current value.
        /// </summary>
        private void FormToStructGriglia()
        {
            // Holds the _ram index of the row being read. Rows are matched by _IDTASTIERA rather
            // than by row position, because only present keypads have rows. For example, the
            // second row can be keypad 4.
            int nTasSorg = 0;

            // Each case must match the number of area values that StructToFormGriglia loads for
            // the same model. Otherwise areas shown on screen and areas written to _ram no longer
            // line up.
            switch (_Cliente.Modello) {
                case 0:
                    // Example for model 0: a row with _IDTASTIERA "4" and only _AREA3 checked sets
                    // bit 2 of tastiere[4].aree and clears bits 0, 1 and 3 to 9. Bits 10 and above
                    // keep their value.
                    for (byte i = 0; i < dgTastiere.Rows.Count; i++)
                    {
                        nTasSorg = Convert.ToInt32(dgTastiere.Rows[i].Cells["_IDTASTIERA"].Value);
                        // Convert.ToString returns an empty string for a null or DBNull cell, so
                        // an empty description is stored rather than causing an error.
                        _ram.Descrizioni.tastiere[nTasSorg].descrizione = Convert.ToString(dgTastiere.Rows[i].Cells["_DESCRIZIONE"].Value);
                        // SetBit32 returns the updated mask, and its result is assigned back each
                        // time. Each line therefore builds on the value the previous line wrote.
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 0, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA1"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 1, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA2"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 2, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA3"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 3, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA4"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 4, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA5"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 5, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA6"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 6, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA7"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 7, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA8"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 8, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA9"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 9, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA10"].Value));
                    }
                    break;
                // Model 1 repeats model 0 and adds _AREA11 to _AREA20, which map to bits 10 to 19.
                case 1:
                    for (byte i = 0; i < dgTastiere.Rows.Count; i++)
                    {
                        nTasSorg = Convert.ToInt32(dgTastiere.Rows[i].Cells["_IDTASTIERA"].Value);
                        _ram.Descrizioni.tastiere[nTasSorg].descrizione = Convert.ToString(dgTastiere.Rows[i].Cells["_DESCRIZIONE"].Value);
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 0, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA1"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 1, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA2"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 2, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA3"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 3, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA4"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 4, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA5"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 5, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA6"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 6, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA7"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 7, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA8"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 8, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA9"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 9, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA10"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 10, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA11"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 11, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA12"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 12, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA13"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 13, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA14"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 14, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA15"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 15, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA16"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 16, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA17"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 17, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA18"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 18, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA19"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 19, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA20"].Value));


                    }
                    break;
                // Model 2 writes the full range of 30 bits, _AREA1 to _AREA30 into bits 0 to 29.
                case 2:
                    for (byte i = 0; i < dgTastiere.Rows.Count; i++)
                    {
                        nTasSorg = Convert.ToInt32(dgTastiere.Rows[i].Cells["_IDTASTIERA"].Value);
                        _ram.Descrizioni.tastiere[nTasSorg].descrizione = Convert.ToString(dgTastiere.Rows[i].Cells["_DESCRIZIONE"].Value);
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 0, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA1"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 1, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA2"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 2, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA3"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 3, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA4"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 4, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA5"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 5, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA6"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 6, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA7"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 7, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA8"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 8, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA9"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 9, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA10"].Value));

                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 10, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA11"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 11, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA12"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 12, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA13"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 13, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA14"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 14, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA15"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 15, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA16"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 16, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA17"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 17, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA18"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 18, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA19"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 19, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA20"].Value));

                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 20, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA21"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 21, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA22"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 22, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA23"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 23, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA24"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 24, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA25"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 25, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA26"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 26, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA27"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 27, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA28"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 28, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA29"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 29, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA30"].Value));


                    }
                    break;
                // Model 3 writes the same 30 bits as model 2. Together the two cases match the 30
                // values that StructToFormGriglia loads for them.
                case 3:
                    for (byte i = 0; i < dgTastiere.Rows.Count; i++)
                    {
                        nTasSorg = Convert.ToInt32(dgTastiere.Rows[i].Cells["_IDTASTIERA"].Value);
                        _ram.Descrizioni.tastiere[nTasSorg].descrizione = Convert.ToString(dgTastiere.Rows[i].Cells["_DESCRIZIONE"].Value);
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 0, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA1"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 1, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA2"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 2, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA3"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 3, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA4"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 4, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA5"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 5, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA6"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 6, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA7"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 7, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA8"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 8, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA9"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 9, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA10"].Value));

                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 10, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA11"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 11, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA12"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 12, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA13"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 13, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA14"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 14, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA15"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 15, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA16"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 16, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA17"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 17, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA18"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 18, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA19"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 19, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA20"].Value));

                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 20, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA21"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 21, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA22"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 22, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA23"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 23, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA24"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 24, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA25"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 25, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA26"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 26, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA27"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 27, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA28"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 28, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA29"].Value));
                        _ram.tastiere[nTasSorg].aree = myLib.general.SetBit32(_ram.tastiere[nTasSorg].aree, 29, Convert.ToBoolean(dgTastiere.Rows[i].Cells["_AREA30"].Value));


                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Collects the whole screen into _ram: the grid first, then the global keypad options.
        /// Each checkbox's Tag holds the bit index it controls in Centrale.Opzioni: uceD1_12 uses
        /// 11, uceD1_13 uses 12 and uceVisScenario uses 34.
        /// </summary>
        private void FormToStruct()
        {
            // The grid is saved before the option fields. FormToStructGriglia writes only
            // descriptions and area masks, and the lines below write only Centrale fields.
            FormToStructGriglia();

            // The Tag is a string such as "11". Convert.ToByte turns it into the bit number in the
            // 64-bit Opzioni mask that this checkbox controls.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag), uceD1_12.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_13.Tag), uceD1_13.Checked);
            // A t_mess_locale value of 255 is reserved for "repeat until a key is pressed". The
            // spinner allows only 1 to 254, so a count typed by the user can never collide with
            // that value.
            if (uceEventoPresente.Checked)
            {
                _ram.Centrale.t_mess_locale = 255;
            }
            else
            {
                // The spinner's Value is a decimal. It converts to a byte without overflow because
                // the designer limits it to between 1 and 254.
                _ram.Centrale.t_mess_locale = Convert.ToByte(nudTMessLoc.Value);
            }

            // uceVisScenario's Tag is "34", so this writes a bit in the upper half of the 64-bit
            // mask and needs SetBit64 rather than a 32-bit helper.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceVisScenario.Tag), uceVisScenario.Checked);
        }

        /// <summary>
        /// Rebuilds the grid from _ram. There is one row for each keypad whose bit is set in
        /// DevPresenti.Tastiere, in index order. Keypad index i is shown as address i+1; for
        /// example, index 3 appears as 4.
        /// </summary>
        private void StructToFormGriglia()
        {

            int nTasSorg = 0;
            // The grid is emptied so that a rebuild after a read, a paste or a removal does not
            // duplicate keypads.
            dsTastiere.Rows.Clear();

            // Example: with only bits 1 and 3 of DevPresenti.Tastiere set, this loop adds two
            // rows, with _IDTASTIERA "1" and "3" and _INDIRIZZO "2" and "4".
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                {
                    // Each object array is positional. Its entries must follow the column order
                    // set in CreaRiepilogoTastiere: image, index, address, description, wireless,
                    // the area flags from bit 0 upwards, then the _SPUNTA value. Models 0, 1 and
                    // 2/3 supply 10, 20 and 30 area flags respectively.
                    switch (_Cliente.Modello)
                    {
                        // Model 0 row: 5 fixed values, 10 area flags and the empty _SPUNTA value,
                        // 16 entries in all.
                        case 0:
                            dsTastiere.Rows.Add(new object[] {
                                _myForm.imageListVarie.Images[0],
                                i.ToString(),
                                (i + 1).ToString(),
                                _ram.Descrizioni.tastiere[i].descrizione,
                                _ram.TastiereViaRadio[i].is_wireless,
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 0),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 1),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 2),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 3),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 4),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 5),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 6),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 7),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 8),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 9),
                                ""
                            });
                            break;
                        // Model 1 row: 5 fixed values, 20 area flags and the _SPUNTA value, 26
                        // entries in all.
                        case 1:
                            dsTastiere.Rows.Add(new object[] {
                                _myForm.imageListVarie.Images[0],
                                i.ToString(),
                                (i + 1).ToString(),
                                _ram.Descrizioni.tastiere[i].descrizione,
                                _ram.TastiereViaRadio[i].is_wireless,
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 0),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 1),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 2),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 3),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 4),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 5),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 6),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 7),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 8),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 9),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 10),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 11),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 12),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 13),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 14),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 15),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 16),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 17),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 18),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 19),
                                ""
                            });
                            break;
                        // Model 2 row: 5 fixed values, 30 area flags and the _SPUNTA value, 36
                        // entries in all.
                        case 2:
                            dsTastiere.Rows.Add(new object[] {
                                _myForm.imageListVarie.Images[0],
                                i.ToString(),
                                (i + 1).ToString(),
                                _ram.Descrizioni.tastiere[i].descrizione,
                                _ram.TastiereViaRadio[i].is_wireless,
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 0),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 1),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 2),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 3),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 4),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 5),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 6),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 7),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 8),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 9),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 10),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 11),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 12),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 13),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 14),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 15),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 16),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 17),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 18),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 19),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 20),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 21),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 22),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 23),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 24),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 25),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 26),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 27),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 28),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 29),
                                ""
                            });
                            break;
                        // Model 3 builds the same 36-entry row as model 2.
                        case 3:
                            dsTastiere.Rows.Add(new object[] {
                                _myForm.imageListVarie.Images[0],
                                i.ToString(),
                                (i + 1).ToString(),
                                _ram.Descrizioni.tastiere[i].descrizione,
                                _ram.TastiereViaRadio[i].is_wireless,
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 0),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 1),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 2),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 3),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 4),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 5),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 6),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 7),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 8),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 9),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 10),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 11),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 12),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 13),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 14),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 15),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 16),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 17),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 18),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 19),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 20),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 21),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 22),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 23),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 24),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 25),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 26),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 27),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 28),
                                myLib.general.IsBitSet32(_ram.tastiere[i].aree, 29),
                                ""
                            });
                            break;
                        // For any other model no row is added, so the grid is left empty even when
                        // keypads are present.
                        default:
                            break;
                    }
                }
            }

            // Second pass over the rows just added. _INDIRIZZO is one-based, so subtracting 1
            // gives the _ram index again.
            for (byte i = 0; i < dgTastiere.Rows.Count; i++)
            {
                // _INDIRIZZO is read here rather than _IDTASTIERA. For rows built above both give
                // the same index, for example _INDIRIZZO "4" gives index 3.
                nTasSorg = Convert.ToInt32(dgTastiere.Rows[i].Cells["_INDIRIZZO"].Value)-1;

                // Every row just added already passed this presence check, so for those rows the
                // test holds and each row's button visibility is set.
                if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(nTasSorg)))
                {
                    // Wireless keypads get no remove button. Only wired keypads can be removed
                    // from this screen.
                    if (_ram.TastiereViaRadio[nTasSorg].is_wireless)
                    {
                        // Hiding the _SPUNTA cell removes the button, so ClickCellButton cannot
                        // fire for a wireless keypad.
                        dgTastiere.Rows[i].Cells["_SPUNTA"].Hidden = true;
                    }
                    else {
                        dgTastiere.Rows[i].Cells["_SPUNTA"].Hidden = false;
                    }
                }
            
            }

        }

        /// <summary>
        /// Fills the whole screen from _ram: the grid, then the option checkboxes, whose Tags give
        /// their bit positions, then the message repeat count.
        /// </summary>
        private void StructToForm()
        {
            // The grid is loaded first. The option controls below read only Centrale fields.
            StructToFormGriglia();

            // Each checkbox reads the same Opzioni bit that FormToStruct writes from its Tag, so a
            // save followed by a load gives back the same state.
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_13.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_13.Tag));
            uceVisScenario.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceVisScenario.Tag));

            // When the value is 255, the spinner is reset to 1 and is disabled by the
            // CheckedChanged handler. Any other value outside 1 to 254 makes the Value setter
            // throw, and the catch block then falls back to the spinner minimum.
            try {
                if (_ram.Centrale.t_mess_locale == 255)
                {
                    // Checking the box first raises CheckedChanged, which disables the spinner.
                    // The spinner is then given 1 only so that it holds a value within its range.
                    uceEventoPresente.Checked = true;
                    nudTMessLoc.Value = 1;
                }
                else
                {
                    uceEventoPresente.Checked = false;
                    // Example: t_mess_locale 3 unchecks the box and shows 3. A value of 0 is below
                    // the minimum, so the setter throws and the catch block shows 1.
                    nudTMessLoc.Value = _ram.Centrale.t_mess_locale;
                }
            }
            catch {
                // The checkbox keeps whatever state it was given before the exception.
                nudTMessLoc.Value = nudTMessLoc.Minimum;
            }

        }

        #region Gestione Tooltip
        /// <summary>
        /// Sets the help tooltips for the option controls. Each key/text pair is handed to
        /// ImpostaLinguaToolTip_F1, which is given the Italian default text.
        /// </summary>
        private void impostaToolTip()
        {
            #region Tooltip della finestra
            string[] key;
            string[] Testi;

            // Each control gets a new one-element key array and text array. The key is the Italian
            // label and the text is the Italian help text, both beginning with an underscore like
            // the designer placeholders.
            key = new string[1];
            Testi = new string[1];
            key[0] = "_Blocco tastiere per PIN errato";
            Testi[0] = "_Quando su una tastiera viene digitato un codice non valido per 5 volte consecutive, la tastiera si blocca completamente per 10 minuti. Il conteggio riparte da 10 minuti nel caso di reset di centrale o ingresso in programmazione.";
            // Tooltip for the wrong-PIN keypad lock checkbox.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceD1_12, key, Testi, "", null);

            key = new string[1];
            Testi = new string[1];
            key[0] = "_Visualizzazione zone aperte";
            Testi[0] = "_La tastiera mostra le descrizioni delle zone non a riposo quando le aree sono disinserite. Se la zona mostrata è autoescludibile verrà visualizzata in negativo.";
            // Tooltip for the checkbox that shows open zones on the keypad display.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceD1_13, key, Testi, "", null);

            key = new string[1];
            Testi = new string[1];
            key[0] = "_Visualizza scenario";
            Testi[0] = "_Sulla seconda riga del display delle tastiere, nella parte sinistra, viene mostrata la descrizione dello scenario attivo.";
            // Tooltip for the checkbox that shows the active scenario.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceVisScenario, key, Testi, "", null);

            key = new string[1];
            Testi = new string[1];
            key[0] = "_Numero ripetizioni messaggio tastiera vocale";
            Testi[0] = "_Numero di riproduzioni dei messaggi relativi agli eventi riprodotti vocalmente in tastiera (solo su tastiere JOY/MAX). La riproduzione può essere interrotta con la pressione di un qualsiasi tasto.";
            // The spinner gets its own tooltip, separate from the one on the "until key press"
            // checkbox that overrides it.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, nudTMessLoc, key, Testi, "", null);

            key = new string[1];
            Testi = new string[1];
            key[0] = "_Fino a pressione tasto";
            Testi[0] = "_Se attivata, la riproduzione può essere interrotta solo con la pressione di un qualsiasi tasto.";
            // Tooltip for the "until key press" checkbox, the option that FormToStruct stores as
            // 255.
            general.ImpostaLinguaToolTip_F1(ultraToolTipManager1, uceEventoPresente, key, Testi, "", null);

            #endregion Tooltip della finestra

        }

        #endregion Gestione Tooltip


        /// <summary>
        /// Sets the localized texts from the string table and enables the panel read and write
        /// buttons according to the group's permissions. Read and write both require permission 24,
        /// and printing requires permission 25.
        /// </summary>
        private void ImpostaLingua()
        {
            // Toolbar tooltips in order: read from the panel, write to the panel, print, and group
            // edit of selected keypads. The last uses string 30036 with sub-index 102.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 102, true);
            
            // Both option checkboxes take their text from string 9337, using sub-indexes 111 and
            // 112.
            uceD1_12.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111, true);
            uceD1_13.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112, true);

            uceVisScenario.Text = StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali, 0, true);

            lblTMessLoc1.Text = StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0, true);
            // The unit label next to the repeat count stays hidden because the value is a count,
            // not a time.
            lblUDMTMessLoc1.Visible = false;
            uceVisScenario.Visible = true;

            ultraGroupBox1.Text = StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali, 0, true);
            // The window title uses string 9001 with sub-index 116. The read and remove handlers
            // put the same text in front of the keypad count in the side menu.
            this.Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);
            uceEventoPresente.Text = StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali, 0, true);
            uceVisScenario.Text = StringheFunct.CercaStringa(9816, _DatiGlobali.StringheGlobali, 0, true);

            // Both tab captions come from string 30046, using sub-indexes 100 and 101. Sub-index
            // 103 of the same string is the remove confirmation prompt.
            tpRiepilogo.Text = StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 100, true);
            tpParametriTastiere.Text = StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 101, true);

            // toolStripButton4 is not set here. dgTastiere_AfterSelectChange enables it only while
            // two or more rows are selected.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
        }

        /// <summary>
        /// Closing the form always saves the screen into _ram. Moving focus to the toolbar first
        /// makes the grid leave edit mode. Because the grid's UpdateMode is OnRowChangeOrLostFocus,
        /// a cell still being edited is then committed before FormToStruct reads it.
        /// </summary>
        private void frmParametriTastiere_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            // The close is never cancelled, and the event arguments are not read.
            FormToStruct();
        }


        /// <summary>
        /// Writes the keypad setup to the panel. The esito flags start as true, so a step skipped
        /// because of its firmware check does not count as a failure.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
           
                // Example: on firmware 4.0 the hysteresis write (below 3.0 only) and the
                // calibration write (above 5.0 only) are both skipped, so esito4 and esito8 stay
                // true and do not block the final check.
                bool esito1=true;
                bool esito2=true;
                bool esito3=true;
                bool esito4=true;
                bool esito5 = true;
                bool esito6 = true;
                bool esito7 = true;
                bool esito8 = true;
            
            // The wait cursor is reset on every exit path: the early return, the normal end and
            // the catch block.
            Cursor = Cursors.WaitCursor;

            try
            {
                // Focus is moved first so that a pending grid edit is committed before
                // FormToStruct reads it.
                toolStrip1.Focus();
                FormToStruct();
               
                // _Cliente is passed by ref here and again to LeggiRevisioneFirmware. The firmware
                // checks further down read _Cliente, so they see whatever those calls store in it.
                Comm comm = new Comm(_ram,_DatiGlobali, ref _Cliente, 0,true,myLib.general.TrovaFrmMain(_myForm)); 

                // If the firmware revision cannot be read, the connection is closed and nothing is
                // written.
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Cursor = Cursors.Default;
                    comm.ChiudiConnessione();
                    return;
                }

                // The panel is put into programming mode before any write takes place.
                comm.Programmazione_ON_OFF("ON");

                // Keypads, configuration and descriptions are written in a chain, and each step
                // runs only if the previous one succeeded. The later steps run only after the
                // descriptions are written. 0xFFFF is passed as the selection for every write.
                esito1 = comm.ScriviTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);

                // Each later step is reached only after every earlier step in the chain has
                // succeeded, so a failed step skips all the writes that follow it.
                if (esito1)
                {

                    esito2 = comm.ScriviConfigurazioneTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                    if (esito2)
                    {

                        esito3 = comm.ScriviDescrizioniTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                        if (esito3)
                        {
                        // The hysteresis vector is written only to firmware older than 3.0. The
                        // calibration vector further down is written only to firmware newer than
                        // 5.0.
                        if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
                        {
                                esito4 = comm.ScriviVettoreIsteresi(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                            }

                            // The wireless device, keypad parameter and message writes do not
                            // depend on one another. Each stores its own result, and all three run
                            // even if one of them fails.
                            esito5 = comm.ScriviWLSDevice_TASTIERE(ref _ram);

                            // These two writes use the form's own toolbar progress bar, while the
                            // other writes use the main window's bar.
                            esito6 = comm.ScriviParametriTastiera(ref _ram, ref toolStripProgressBar1);
                            esito7 = comm.ScriviMessTast(ref _ram, ref toolStripProgressBar1);
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")){
                                esito8 = comm.ScriviVettoreTaratureTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                            }
                        }
                    }
                }

                // Programming mode is switched off only when every step succeeded. After any
                // failure the panel is left in programming mode. The connection is still closed in
                // either case.
                if ((esito1 & esito2 & esito3 & esito4 & esito5 & esito6 & esito7 & esito8))
                {
                    comm.Programmazione_ON_OFF("OFF");
                }

                // The connection is closed after either outcome of the check above.
                comm.ChiudiConnessione();
                Cursor = Cursors.Default;

            }
            catch (Exception)
            {
                // Any exception ends the write after only the cursor is reset. No message is
                // shown, and the flags are not checked.
                Cursor = Cursors.Default;
                return;
            }

        }



        /// <summary>
        /// Reads the keypad setup from the panel into _ram and refreshes the screen and the menu
        /// count.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The wait cursor stays on while the panel is read. The normal end and the catch block
            // reset it.
            Cursor = Cursors.WaitCursor;

            try
            {
                // A new Comm is created for each read, with the same arguments as the write
                // handler.
                Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0,true, myLib.general.TrovaFrmMain(_myForm));
                // The area-armed check is switched off only for the firmware read. The previous
                // setting is restored on both paths, and later reads run with it restored.
                bool lVerificaAree = comm.bVerificaAreeInserite;
                comm.bVerificaAreeInserite = false;

                // The firmware read also decides which version-dependent reads below run, because
                // those checks read _Cliente afterwards.
                if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Cursor = Cursors.Default;
                    comm.ChiudiConnessione();
                    comm.bVerificaAreeInserite = lVerificaAree;
                    return;
                }
                else
                {
                    comm.bVerificaAreeInserite = lVerificaAree;
                }


                // The configured-keypad list, the keypads and the descriptions must all succeed,
                // otherwise the method returns without refreshing the screen. The steps after that
                // ignore their results. As with writing, hysteresis is read only below firmware
                // 3.0 and calibration only above 5.0.
                if (comm.LeggiTastiereConfigurate(ref _ram, ref _myForm.toolStripProgressBar1))
                {
                    if (comm.LeggiTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1))
                    {
                        if (!comm.LeggiDescrizioniTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1))
                        {
                            comm.ChiudiConnessione();
                            return;
                        }
                        if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
                        {
                            comm.LeggiVettoreIsteresi(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                        }
                       // The wireless device, keypad parameter and message reads run whatever
                       // their results, and the later steps go on even if one of them fails.
                       comm.LeggiWLSDevice_Tastiere(ref _ram);     
                        comm.LeggiParametriTastiere(ref _ram, ref toolStripProgressBar1);
                        comm.LeggiMessTast(ref _ram, ref toolStripProgressBar1);

                        if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                        {
                            comm.LeggiVettoreTaratureTastiere(ref _ram, 0xFFFF, ref _myForm.toolStripProgressBar1);
                        }

                        // Counts the keypads present so the side menu entry shows the total, for
                        // example "(3)".
                        int nQtaDev = 0;
                        // Example: if presence bits 0, 2 and 5 are set, nQtaDev is 3 and the menu
                        // text ends with " (3)".
                        for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                            {
                                nQtaDev++;
                            }
                        }
                        // The side menu entry chiavi[16] gets the same title as this window,
                        // followed by the count in brackets.
                        _myForm.lstMenuSx.Items[_myForm.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + nQtaDev.ToString() + ")";
                    }
                    else
                    {
                        comm.ChiudiConnessione();
                        return;
                    }
                }
                else
                {
                    comm.ChiudiConnessione();
                    return;
                }

                // The screen is refreshed only after a full read. On the early returns the grid
                // keeps showing the previous values.
                StructToForm();
                // The connection is closed only after StructToForm has refreshed the screen from
                // the newly read _ram.
                comm.ChiudiConnessione();
                Cursor = Cursors.Default;

            }
            catch (Exception)
            {
                // An exception ends the read after the cursor is reset. Any parts of _ram already
                // read stay changed, but the screen is not refreshed.
                Cursor = Cursors.Default;
                return;
            }
        }

        /// <summary>
        /// When "until key press" is checked, the count is disabled, because FormToStruct stores
        /// 255 instead of the spinner value.
        /// </summary>
        private void uceEventoPresente_CheckedChanged(object sender, EventArgs e)
        {
            // This also runs when StructToForm sets Checked, so the spinner's enabled state
            // follows the loaded data as well as the user's clicks.
            nudTMessLoc.Enabled = !uceEventoPresente.Checked;
        }

        /// <summary>
        /// Saves the screen into _ram first so the printout reflects unsaved edits.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Moving focus to the toolbar commits a cell still being edited before FormToStruct
            // reads the grid, as in the close and write handlers.
            toolStrip1.Focus();
            FormToStruct();
            // The print window receives _ram after the save. ShowDialog blocks this form until the
            // print window is closed.
            Living_Stampe Stampe = new Living_Stampe(_ram, _DatiGlobali, 100, 0, _Cliente);
            Stampe.ShowDialog();
        }

        /// <summary>
        /// A click on the detail image opens the single-keypad screen for that row's _IDTASTIERA.
        /// The active row index is passed along as well. Errors from a missing active row are
        /// swallowed.
        /// </summary>
        private void dgTastiere_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the detail image column opens the keypad screen. Clicks on other cells are left
            // to the grid's normal editing.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // The keypad index comes from the clicked row, which is not always the active
                    // row at this point.
                    int index = Convert.ToInt32(e.Cell.Row.Cells["_IDTASTIERA"].Value);
                    // The keypad index is the second argument and the active row position is the
                    // last. The other three strings are left empty.
                    _myForm.VaiAScheda("TASTIERA", index.ToString(), "", "", "", dgTastiere.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Opens the same single keypad screen as a click on the detail image, for the row that was
        /// double-clicked.
        /// </summary>
        private void dgTastiere_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // An index of -1 is excluded, so double-clicks that do not land on a data row open
            // nothing.
            if (e.Row.Index != -1)
            {
                try
                {
                    // The index comes from e.Row, while the row position passed last comes from
                    // ActiveRow. A missing active row lands in the empty catch block.
                    int index = Convert.ToInt32(e.Row.Cells["_IDTASTIERA"].Value);
                    _myForm.VaiAScheda("TASTIERA", index.ToString(), "", "", "", dgTastiere.ActiveRow.Index.ToString());
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Removes a keypad after a yes/no confirmation. Only the presence bit and TipoTastiera are
        /// cleared. The other settings of that keypad stay in _ram.
        /// </summary>
        private void dgTastiere_ClickCellButton(object sender, CellEventArgs e)
        {

            // The prompt text is string 30046 with sub-index 103. Any answer other than Yes leaves
            // _ram and the grid unchanged.
            if (MessageBox.Show(this, StringheFunct.CercaStringa(30046, _DatiGlobali.StringheGlobali, 103, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row is taken by the clicked cell's row position in dgTastiere.Rows, so c is
                // the index of the keypad whose button was pressed.
                byte c = Convert.ToByte(dgTastiere.Rows[e.Cell.Row.Index].Cells["_IDTASTIERA"].Value);
                byte nQtaDev = 0;
                byte qz = 0;
                // The byte index c is the zero-based keypad index from _IDTASTIERA.
                _ram.DevPresenti.Tastiere = myLib.general.SetBit32(_ram.DevPresenti.Tastiere, c, false);
                // The removed slot gets TipoTastiera 0. CopiaTastiera checks this field for type
                // 5, so a removed keypad no longer takes part in skin copies.
                _ram.tastiere[c].TipoTastiera = 0;
                // The count is taken after the bit is cleared, so the side menu shows the new
                // total. For example, removing one of 4 keypads shows " (3)".
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                    {
                        nQtaDev++;
                    }
                }
                _myForm.lstMenuSx.Items[_myForm.chiavi[16]].Text = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + nQtaDev.ToString() + ")";

                // On firmware above 3.0 the temperature probe count in the side menu is
                // recomputed, because a removed keypad may have carried a probe. A probe is
                // counted when its presence bit is set, or, on firmware above 4.0, when its
                // prg_ntc entry is not 0xFFFF. Standalone probes are stored at offset
                // MAX_NUM_TASTIERE_EVENTI in prg_ntc, after the keypad slots.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                {
                    // Standalone probe slots. Each slot counts at most once, either because its
                    // presence bit is set or, when it is not set, because its prg_ntc entry is in
                    // use on firmware above 4.0.
                    for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, i))
                        {
                            qz++;
                        }
                        else
                        {
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0") && _ram.prg_ntc[i + general.MAX_NUM_TASTIERE_EVENTI] != 0xFFFF)
                            {
                                qz++;
                            }
                        }
                    }
                    // Keypad probe slots. The loop runs over the event slots, but only the keypad
                    // indexes pass the check below.
                    for (byte i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
                    {
                        // Only indexes below MAX_NUM_TASTIERE can be keypads, so higher event
                        // slots are skipped here.
                        if (i < general.MAX_NUM_TASTIERE)
                        {
                            // A keypad probe counts when the keypad is present and its
                            // TTY_SONDETEMP bit is set. The removed keypad's presence bit is
                            // already clear, so it does not count on this branch.
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i) && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, i))
                            {
                                qz++;
                            }
                            else
                            {
                                // On firmware above 4.0, a slot whose prg_ntc entry is not 0xFFFF
                                // counts even when its keypad is absent, including the keypad just
                                // removed.
                                if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0") && _ram.prg_ntc[i] != 0xFFFF)
                                {
                                    qz++;
                                }
                            }
                        }
                    }
                    // Example: two standalone probes and one keypad probe give qz 3. The menu
                    // entry chiavi[24] then shows string 30101 with sub-index 101, followed by "
                    // (3)".
                    _myForm.lstMenuSx.Items[_myForm.chiavi[24]].Text = StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true) + " (" + qz.ToString() + ")";
                }

                // The grid is rebuilt so the removed keypad's row disappears.
                FormToStructGriglia();
                // The previous line saved the edits in the other rows to _ram. This rebuild then
                // leaves out the row whose presence bit was just cleared.
                StructToFormGriglia();
            }

        }

        /// <summary>
        /// Select/deselect/invert handlers for the column chosen by a header right-click.
        /// indicecolonna is set by isColumnCheckHeaderClick before the menu opens. Cells with
        /// NoEdit activation are left unchanged.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
            // The menu opens only after isColumnCheckHeaderClick has returned true, so
            // indicecolonna holds a valid column index whenever this runs.
            for (int rec = 0; rec < (dgTastiere.Rows.Count); rec++)
            {
                // Activation is set per cell, so a locked cell is skipped even in an editable
                // column.
                if (dgTastiere.Rows[rec].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    // Only the grid changes. The new values reach _ram at the next FormToStruct,
                    // for example on close or before a write.
                    dgTastiere.Rows[rec].Cells[indicecolonna].Value = true;
                }
            }
        }

        private void DeSelectAll(object sender, EventArgs e)
        {

            for (int rec = 0; rec < (dgTastiere.Rows.Count); rec++)
            {
                if (dgTastiere.Rows[rec].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    // As in SelectAll, only editable cells are cleared, and _ram is updated later
                    // by FormToStruct.
                    dgTastiere.Rows[rec].Cells[indicecolonna].Value = false;
                }
            }
        }

        private void InvertiAll(object sender, EventArgs e)
        {
            for (int rec = 0; rec < (dgTastiere.Rows.Count); rec++)
            {
                if (dgTastiere.Rows[rec].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    // Each cell is flipped on its own. A column with 2 of 5 cells checked ends
                    // with the other 3 checked.
                    dgTastiere.Rows[rec].Cells[indicecolonna].Value = !Convert.ToBoolean(dgTastiere.Rows[rec].Cells[indicecolonna].Value);
                }
            }
        }

        /// <summary>
        /// Returns true only for an editable checkbox column header, and stores its index in
        /// indicecolonna. For any other header it sets -1. The editor type is checked on the first
        /// row, so an empty grid throws, and the catch block then reports false.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {

            try
            {
                // LastElementEntered is the UI element the pointer last entered. GetContext walks
                // up from it to the column header it belongs to, and gives null when there is
                // none.
                Infragistics.Win.UltraWinGrid.ColumnHeader clickedHeader = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                // The editor is read from row 0 because every cell in a column shares the column's
                // style, so one row shows whether the column is a checkbox column.
                if (clickedHeader != null && dgTastiere.Rows[0].Cells[clickedHeader.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {

                    // Read-only checkbox columns such as _VIA_RADIO are excluded. Bulk toggling
                    // would change data that cannot be edited.
                    if (dsTastiere.Band.Columns[clickedHeader.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }

                    // The same index is used for dsTastiere columns above and for grid cells in
                    // the bulk handlers. This works because both follow the order set in
                    // CreaRiepilogoTastiere.
                    indicecolonna = clickedHeader.Column.Index;
                    return true;
                }
                else
                {
                    // A column header that is not a checkbox, such as _DESCRIZIONE, resets the
                    // target so that no bulk action uses an old column.
                    indicecolonna = -1; ;
                    return false;
                }
            }
            catch
            {
                indicecolonna = -1; ;
                return false;
            }
        }

        /// <summary>
        /// Tells whether the pointer was last over a column header, which decides between the
        /// header menu and the row menu.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
         
            try
            {

                // This is the same hit lookup as in isColumnCheckHeaderClick, but only checks
                // whether a header was found.
                Infragistics.Win.UltraWinGrid.ColumnHeader clickedHeader = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                if (clickedHeader != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // A failed lookup counts as a click outside the headers, so the click is handled
                // on the row menu path.
                return false;
            }

        }

        /// <summary>
        /// The icons used are imageList2 entries 1, 3 and 5: the "_Page" variants of select,
        /// deselect and invert.
        /// </summary>
        private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            // The image index (n * 2) + 1 picks the second icon of pair n. For example, invert
            // uses n = 2, which gives index 5.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[(0 * 2) + 1], new System.EventHandler(SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[(1 * 2) + 1], new System.EventHandler(DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0, true), imageList2.Images[(2 * 2) + 1], new System.EventHandler(InvertiAll));
        }

        /// <summary>
        /// A right-click on a row sets that row as the paste target and shows the copy/paste menu.
        /// A click on an editable checkbox header shows the bulk selection menu instead.
        /// </summary>
        private void dgTastiere_MouseClick(object sender, MouseEventArgs e)
        {

            // Header clicks take the else branch whatever the mouse button, so a left click on an
            // editable checkbox header also opens the bulk menu.
            if (!isColumnHeaderClick(sender))
            {
                if (e.Button == MouseButtons.Right && dgTastiere.ActiveRow != null)
                {
                    Point MenuPoint = new Point();

                    // The click coordinates are relative to the grid, which matches the control
                    // passed to Show below.
                    MenuPoint.X = e.X;
                    MenuPoint.Y = e.Y;

                    // The paste target is taken when the menu opens, while Copy runs later from
                    // the menu item. Choosing Copy therefore clears this target, and a paste needs
                    // a new right-click on the destination row.
                    sKeyPaste = Convert.ToString(dgTastiere.ActiveRow.Cells["_IDTASTIERA"].Value);

                    ConfiguraContextMenuTastiere(ref contextMenuStrip2);
                    contextMenuStrip2.Show(dgTastiere, MenuPoint);
                }
            }
            else
            {
                // Headers that are not checkboxes, and read-only checkbox columns, open no menu at
                // all.
                if (isColumnCheckHeaderClick(sender))
                {
                    Point tempfoo = new Point();
                    tempfoo.X = e.X;
                    tempfoo.Y = e.Y;
                    ConfiguraContextMenuChk(ref menuselezione);
                    menuselezione.Show(dgTastiere, tempfoo);
                }
            }
        }

        /// <summary>
        /// Group editing requires at least two selected rows.
        /// </summary>
        private void dgTastiere_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

            // The count includes only selected rows, not rows that are merely active, so a single
            // clicked row keeps the button disabled.
            if (dgTastiere.Selected.Rows.Count >= 2)
            {
                toolStripButton4.Enabled = true;
            }
            else
            {
                toolStripButton4.Enabled = false;
            }

        }

        /// <summary>
        /// Opens the keypad screen for several keypads at once. The indexes are joined with a
        /// trailing dash, for example rows 2, 5 and 7 give "2-5-7-".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string sTastiere = "";
            
            // The count is checked again here, so the action needs at least two selected rows even
            // if the button is enabled.
            if (dgTastiere.Selected.Rows.Count >= 2)
            {
                
           
                // The order of Selected.Rows sets the order of the indexes in the string.
                for (int i = 0; i < dgTastiere.Selected.Rows.Count; i++)
                {
                    sTastiere = sTastiere + Convert.ToInt32(dgTastiere.Selected.Rows[i].Cells["_IDTASTIERA"].Value).ToString() + "-";
                }

                // The keypad list is the third argument, and the single index and the row position
                // are left empty.
                _myForm.VaiAScheda("TASTIERA", "", sTastiere, "", "", "");
            }

        }

        private void dgTastiere_InitializeLayout(object sender, InitializeLayoutEventArgs e)  
        {
            // Fixed headers let the user pin columns so they stay visible while the wide area
            // group scrolls horizontally.
            e.Layout.UseFixedHeaders = true;
        }

        /// <summary>
        /// The designer container owns the tooltip manager, data source, context menus and image
        /// list created with this.components, so disposing it releases them along with the form.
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
        /// Designer layout: a toolbar docked at the top above a tab control. One tab holds the
        /// keypad grid and the hidden icon picture boxes, the other the option group box. The grid
        /// has no columns here; CreaRiepilogoTastiere adds them. The checkbox Tags give the Opzioni
        /// bit numbers, nudTMessLoc is limited to 1 to 254, and the grid's OnRowChangeOrLostFocus
        /// update mode is what the focus moves before FormToStruct depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Tastiere));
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
            this.uceD1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceVisScenario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceEventoPresente = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMTMessLoc1 = new System.Windows.Forms.Label();
            this.nudTMessLoc = new System.Windows.Forms.NumericUpDown();
            this.lblTMessLoc1 = new System.Windows.Forms.Label();
            this.uceD1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgTastiere = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsTastiere = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.tpParametriTastiere = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceVisScenario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEventoPresente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMessLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTastiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTastiere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.tpParametriTastiere.SuspendLayout();
            this.panel2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uceD1_12
            // 
            this.uceD1_12.Location = new System.Drawing.Point(6, 19);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new System.Drawing.Size(751, 20);
            this.uceD1_12.TabIndex = 13;
            this.uceD1_12.Tag = "11";
            this.uceD1_12.Text = "_Blocco tastiere per PIN errato";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uceVisScenario);
            this.ultraGroupBox1.Controls.Add(this.uceEventoPresente);
            this.ultraGroupBox1.Controls.Add(this.lblUDMTMessLoc1);
            this.ultraGroupBox1.Controls.Add(this.nudTMessLoc);
            this.ultraGroupBox1.Controls.Add(this.lblTMessLoc1);
            this.ultraGroupBox1.Controls.Add(this.uceD1_13);
            this.ultraGroupBox1.Controls.Add(this.uceD1_12);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(763, 178);
            this.ultraGroupBox1.TabIndex = 14;
            this.ultraGroupBox1.Text = "_Parametri tastiere";
            // 
            // uceVisScenario
            // 
            this.uceVisScenario.Location = new System.Drawing.Point(6, 58);
            this.uceVisScenario.Name = "uceVisScenario";
            this.uceVisScenario.Size = new System.Drawing.Size(751, 20);
            this.uceVisScenario.TabIndex = 94;
            this.uceVisScenario.Tag = "34";
            this.uceVisScenario.Text = "_Visualizza scenario";
            // 
            // uceEventoPresente
            // 
            this.uceEventoPresente.Location = new System.Drawing.Point(299, 87);
            this.uceEventoPresente.Name = "uceEventoPresente";
            this.uceEventoPresente.Size = new System.Drawing.Size(458, 20);
            this.uceEventoPresente.TabIndex = 93;
            this.uceEventoPresente.Tag = "11";
            this.uceEventoPresente.Text = "_Fino a pressione tasto";
            this.uceEventoPresente.CheckedChanged += new System.EventHandler(this.uceEventoPresente_CheckedChanged);
            // 
            // lblUDMTMessLoc1
            // 
            this.lblUDMTMessLoc1.Location = new System.Drawing.Point(361, 109);
            this.lblUDMTMessLoc1.Name = "lblUDMTMessLoc1";
            this.lblUDMTMessLoc1.Size = new System.Drawing.Size(72, 20);
            this.lblUDMTMessLoc1.TabIndex = 92;
            this.lblUDMTMessLoc1.Text = "_Velocità Bus";
            // 
            // nudTMessLoc
            // 
            this.nudTMessLoc.BackColor = System.Drawing.Color.White;
            this.nudTMessLoc.Location = new System.Drawing.Point(299, 108);
            this.nudTMessLoc.Maximum = new decimal(new int[] { 254, 0, 0, 0 });
            this.nudTMessLoc.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTMessLoc.Name = "nudTMessLoc";
            this.nudTMessLoc.Size = new System.Drawing.Size(56, 20);
            this.nudTMessLoc.TabIndex = 91;
            this.nudTMessLoc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblTMessLoc1
            // 
            this.lblTMessLoc1.Location = new System.Drawing.Point(4, 87);
            this.lblTMessLoc1.Name = "lblTMessLoc1";
            this.lblTMessLoc1.Size = new System.Drawing.Size(289, 20);
            this.lblTMessLoc1.TabIndex = 90;
            this.lblTMessLoc1.Text = "_Numero ripetizione messaggio tastiera vocale";
            // 
            // uceD1_13
            // 
            this.uceD1_13.Location = new System.Drawing.Point(6, 38);
            this.uceD1_13.Name = "uceD1_13";
            this.uceD1_13.Size = new System.Drawing.Size(751, 20);
            this.uceD1_13.TabIndex = 14;
            this.uceD1_13.Tag = "12";
            this.uceD1_13.Text = "_Visualizzazione zone aperte";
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
            this.toolStrip1.TabIndex = 41;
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
            this.toolStripProgressBar1.Visible = false;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 0;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpParametriTastiere);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 654);
            this.tcRiepGenerico.TabIndex = 60;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 628);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Tastiere configurate";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgTastiere);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 622);
            this.panel1.TabIndex = 58;
            // 
            // dgTastiere
            // 
            this.dgTastiere.DataSource = this.dsTastiere;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTastiere.DisplayLayout.Appearance = appearance1;
            this.dgTastiere.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgTastiere.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTastiere.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTastiere.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgTastiere.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTastiere.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgTastiere.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTastiere.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTastiere.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTastiere.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgTastiere.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgTastiere.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgTastiere.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgTastiere.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgTastiere.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgTastiere.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgTastiere.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgTastiere.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgTastiere.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTastiere.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgTastiere.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgTastiere.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgTastiere.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgTastiere.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            this.dgTastiere.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.dgTastiere.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTastiere.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.dgTastiere.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTastiere.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTastiere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTastiere.Location = new System.Drawing.Point(0, 0);
            this.dgTastiere.Name = "dgTastiere";
            this.dgTastiere.Size = new System.Drawing.Size(773, 622);
            this.dgTastiere.TabIndex = 57;
            this.dgTastiere.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.dgTastiere.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgTastiere_InitializeLayout);
            this.dgTastiere.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgTastiere_ClickCellButton);
            this.dgTastiere.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.dgTastiere_AfterSelectChange);
            this.dgTastiere.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTastiere_ClickCell);
            this.dgTastiere.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgTastiere_DoubleClickRow);
            this.dgTastiere.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgTastiere_MouseClick);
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
            // tpParametriTastiere
            // 
            this.tpParametriTastiere.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriTastiere.Controls.Add(this.panel2);
            this.tpParametriTastiere.Location = new System.Drawing.Point(4, 22);
            this.tpParametriTastiere.Name = "tpParametriTastiere";
            this.tpParametriTastiere.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriTastiere.Size = new System.Drawing.Size(779, 628);
            this.tpParametriTastiere.TabIndex = 1;
            this.tpParametriTastiere.Text = "_Parametri tastiere";
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 622);
            this.panel2.TabIndex = 59;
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
            // Living_Tastiere
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 704);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Tastiere";
            this.Text = "frmParametriTastiere";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmParametriTastiere_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceVisScenario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEventoPresente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMessLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_13)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTastiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsTastiere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.tpParametriTastiere.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

         /// <summary>
         /// Draw filter that paints area descriptions into the area column headers in place of
         /// their captions.
         /// </summary>
         private class HeaderDrawTastiere : IUIElementDrawFilter
        {
             /// <summary>
             /// Global data kept so that its StringheGlobali can be passed to
             /// DisegnaTestoOrizzontale.
             /// </summary>
             private globaldatatype _datiglob;
             /// <summary>
             /// Read on every header paint for the area descriptions in Descrizioni.aree.
             /// </summary>
             private general.Tag_RAM_Globale _ram;
             private short _tipo;

             /// <summary>
             /// The form creates one instance in CreaRiepilogoTastiere and passes it the global
             /// data, _ram and the client model.
             /// </summary>
             public HeaderDrawTastiere(globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Only headers and row selectors are filtered, and only in the foreground phase.
            /// DrawElement acts on headers only.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement)
                {
                    // Filtering only BeforeDrawForeground leaves the header background and borders
                    // to the grid's normal drawing.
                    return DrawPhase.BeforeDrawForeground;
                }
                if (drawParams.Element is RowSelectorUIElement)
                {
                    return DrawPhase.BeforeDrawForeground;
                }
                return DrawPhase.None;
            }

            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                if (drawPhase == DrawPhase.BeforeDrawForeground && drawParams.Element is HeaderUIElement)
                {
                    // A header with no column gives a null col, and the grid then draws that
                    // header normally.
                    UltraGridColumn col = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    // 5 is the index of _AREA1, after the five fixed columns added in
                    // CreaRiepilogoTastiere. Area column index minus 5 gives the area index in
                    // Descrizioni.aree.
                    int ColonnaPartenza = 5;

                    if (col != null)
                    {
                        // _AREA1 sits at index 5 and the last area column at 4 +
                        // MAX_NUM_PARTIZIONI. _SPUNTA comes right after that, at 5 +
                        // MAX_NUM_PARTIZIONI, fails the upper bound and keeps its caption.
                        if (col.Index >= ColonnaPartenza && col.Index < ColonnaPartenza + general.MAX_NUM_PARTIZIONI)
                        {
                            // The caption is cleared so the grid has no text of its own to draw.
                            // Returning true then suppresses the default foreground drawing for
                            // this header.
                            col.Header.Caption = "";
                            // Example: column index 7 is _AREA3, so its header shows
                            // Descrizioni.aree[2].descrizione drawn vertically inside the header
                            // rectangle.
                            DisegnaTestoOrizzontale(_ram.Descrizioni.aree[col.Index - ColonnaPartenza].descrizione, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            return true;
                        }
                        else
                        {
                            // Fixed columns and _SPUNTA keep the grid's own caption drawing.
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                // Other phases and row selectors are passed back to the grid's default drawing.
                return false;
            }

        }
    }
}
