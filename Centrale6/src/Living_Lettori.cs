/*
 * Shows and edits, in an Infragistics grid, the proxi entries of a shared RAM image, together with
 * one option bit of _ram.Centrale.Opzioni. The constructor first builds the grid columns in
 * CreaRiepilogoLettori. StructToForm then adds one row for each proxi whose presence bit is set,
 * and keeps that proxi's array index in a hidden column. FormToStruct later walks the rows and
 * writes descriptions and area bits back through that index. The grid part of both directions acts
 * only for the Centrale3K and Centrale1700 models; the option bit is handled for every model. Row
 * values are matched to columns by position, so the column order built in CreaRiepilogoLettori and
 * the value lists in StructToFormGriglia must stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;
using System.Drawing.Imaging;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;



namespace Centrale6
{
    public partial class Living_Lettori : Form
    {
        /// <summary>
        /// Context handed in by the constructor. _ram holds the data that StructToForm reads and
        /// FormToStruct writes back, _DatiGlobali supplies the header strings, _Cliente.Modello
        /// picks the per-model branch, and _myMain supplies the image shown in the detail column.
        /// </summary>
        public globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldatatype.DatiAnagrafici _Cliente;
        public frmMain _myMain;

        private int indicecolonna;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnPrgProxi;
        private System.Windows.Forms.Button btnEndPrgProxi;
        private System.Windows.Forms.PictureBox pbInfo;
        private System.Windows.Forms.Label lblInfo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_11;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgLettori;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.TabPage tpParametriLettori;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnl_Lettori_INIM;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsLettori;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private Infragistics.Win.Misc.UltraExpandableGroupBox UEGBCodiciLed;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel pnl_Lettori_TALMENEX;
        private System.Windows.Forms.PictureBox pbLedGialloFLASH;
        private System.Windows.Forms.PictureBox pbLedVerdeFLASH;
        private System.Windows.Forms.PictureBox pbLedBluFLASH;
        private System.Windows.Forms.PictureBox pbLedRossoFLASH;
        private System.Windows.Forms.PictureBox pbLedGialloLAMP;
        private System.Windows.Forms.PictureBox pbInfoIndirizzi;
        private System.Windows.Forms.Label lblInfoIndirizzi;
        private System.Windows.Forms.PictureBox pbLedGialloOFF;
        private System.Windows.Forms.Label lblLettoreNBYX;
        private System.Windows.Forms.PictureBox pbLedVerdeXLAMP;
        private System.Windows.Forms.PictureBox pbLedGialloXLAMP;
        private System.Windows.Forms.PictureBox pbLedBluXLAMP;
        private System.Windows.Forms.PictureBox pbLedRossoXLAMP;
        private System.Windows.Forms.PictureBox pbLedVerdeXON;
        private System.Windows.Forms.PictureBox pbLedVerdeXOFF;
        private System.Windows.Forms.PictureBox pbLedGialloXOFF;
        private System.Windows.Forms.PictureBox pbLedGialloXON;
        private System.Windows.Forms.PictureBox pbLedBluXON;
        private System.Windows.Forms.PictureBox pbLedBluXOFF;
        private System.Windows.Forms.PictureBox pbLedRossoXON;
        private System.Windows.Forms.PictureBox pbLedRossoXOFF;
        private System.Windows.Forms.PictureBox pbProxi_nByX;
        private System.Windows.Forms.Label lblLettoreNBYS;
        private System.Windows.Forms.PictureBox pbLedVerdeLAMP;
        private System.Windows.Forms.PictureBox pbLedBluLAMP;
        private System.Windows.Forms.PictureBox pbLedRossoLAMP;
        private System.Windows.Forms.PictureBox pbLedVerdeOFF;
        private System.Windows.Forms.PictureBox pbLedBluOFF;
        private System.Windows.Forms.PictureBox pbLedRossoOFF;
        private System.Windows.Forms.PictureBox pbLedGialloON;
        private System.Windows.Forms.PictureBox pbLedVerdeON;
        private System.Windows.Forms.PictureBox pbLedBluON;
        private System.Windows.Forms.PictureBox pbLedRossoON;
        private System.Windows.Forms.PictureBox pbProxi_nByS;
        private System.Windows.Forms.Panel pnl_Lettori_LORVIVO;
        private System.Windows.Forms.PictureBox pbInfoIndirizzi_LORVIVO;
        private System.Windows.Forms.Label lblInfoIndirizzi_LORVIVO;
        private System.Windows.Forms.Label lblLettoreNBYX_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedVerdeXLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedGialloXLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedBluXLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedRossoXLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedVerdeXON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedVerdeXOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedGialloXOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedGialloXON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedBluXON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedBluXOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedRossoXON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedRossoXOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbProxi_nByX_LORVIVO;
        private System.Windows.Forms.Label lblLettoreNBYS_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedGialloLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedVerdeLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedBluLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedRossoLAMP_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedGialloOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedVerdeOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedBluOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedRossoOFF_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedGialloON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedVerdeON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedBluON_LORVIVO;
        private System.Windows.Forms.PictureBox pbLedRossoON_LORVIVO;
        private System.Windows.Forms.PictureBox pbProxi_nByS_LORVIVO;
        private System.Windows.Forms.RadioButton rbtIndirizzo31;
        private System.Windows.Forms.Label lblindirizzi;
        private System.Windows.Forms.RadioButton rbtIndirizzo30;
        private System.Windows.Forms.RadioButton rbtIndirizzo29;
        private System.Windows.Forms.RadioButton rbtIndirizzo28;
        private System.Windows.Forms.RadioButton rbtIndirizzo27;
        private System.Windows.Forms.RadioButton rbtIndirizzo26;
        private System.Windows.Forms.RadioButton rbtIndirizzo25;
        private System.Windows.Forms.RadioButton rbtIndirizzo24;
        private System.Windows.Forms.RadioButton rbtIndirizzo23;
        private System.Windows.Forms.RadioButton rbtIndirizzo22;
        private System.Windows.Forms.RadioButton rbtIndirizzo21;
        private System.Windows.Forms.RadioButton rbtIndirizzo20;
        private System.Windows.Forms.RadioButton rbtIndirizzo19;
        private System.Windows.Forms.RadioButton rbtIndirizzo18;
        private System.Windows.Forms.RadioButton rbtIndirizzo17;
        private System.Windows.Forms.RadioButton rbtIndirizzo16;
        private System.Windows.Forms.RadioButton rbtIndirizzo15;
        private System.Windows.Forms.RadioButton rbtIndirizzo14;
        private System.Windows.Forms.RadioButton rbtIndirizzo13;
        private System.Windows.Forms.RadioButton rbtIndirizzo12;
        private System.Windows.Forms.RadioButton rbtIndirizzo11;
        private System.Windows.Forms.RadioButton rbtIndirizzo10;
        private System.Windows.Forms.RadioButton rbtIndirizzo9;
        private System.Windows.Forms.RadioButton rbtIndirizzo8;
        private System.Windows.Forms.RadioButton rbtIndirizzo7;
        private System.Windows.Forms.RadioButton rbtIndirizzo6;
        private System.Windows.Forms.RadioButton rbtIndirizzo5;
        private System.Windows.Forms.RadioButton rbtIndirizzo4;
        private System.Windows.Forms.RadioButton rbtIndirizzo3;
        private System.Windows.Forms.RadioButton rbtIndirizzo2;
        private System.Windows.Forms.RadioButton rbtIndirizzo1;

        /// <summary>
        /// Its Brand value is read in the constructor to decide whether the LED coding panel is
        /// prepared.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings(); 

        /// <summary>
        /// sActiveRow is either an empty string or a decimal position in dgLettori.Rows. It is a
        /// grid row position, not a proxi index: rows exist only for present proxi, so the two can
        /// differ. A non-numeric or out-of-range value makes the conversion or the row lookup
        /// throw.
        /// </summary>
        public Living_Lettori(ref general.Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, frmMain mymain, string sActiveRow)
        {
            // The controls must exist before the skin colour and the grid layout are applied to
            // them.
            InitializeComponent();
            ApplicaSkin();
            // The context fields are stored before ImpostaLingua and CreaRiepilogoLettori run,
            // because both need the localized strings in _DatiGlobali and the model in _Cliente.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myMain = mymain;
            ImpostaLingua();
            // The columns must be created before StructToForm adds rows, because each row's values
            // are placed by column position.
            CreaRiepilogoLettori();

            StructToForm();

            // The LED coding panel is prepared only for the TALMENEX and DALNORO brands.
            if (MyPers.Brand == (int)Personal.personalSettings.PERSONAL_BRAND.TALMENEX || MyPers.Brand == (int)Personal.personalSettings.PERSONAL_BRAND.DALNORO)
            {
                CodificaLed_INIM((byte)Costanti.CodificaLed.Lettore);
            }

            // An empty string leaves the grid's default active row unchanged. Any other value
            // selects the row at that position.
            if (sActiveRow != "")
                dgLettori.ActiveRow = dgLettori.Rows[Convert.ToInt32(sActiveRow)];
        }

        /// <summary>
        /// Gives the toolbar the shared skin colour, built from the three RGB components held in
        /// myLib.general.
        /// </summary>
        private void ApplicaSkin()
        {
            Color couleur = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = couleur;
        }

        string sKeyCopy = "";
        string sKeyPaste = "";

        /// <summary>
        /// Builds the grid schema once. It has five fixed columns (image, hidden id, address,
        /// description, radio flag), then one checkbox per partition, then a final button column.
        /// The order in which columns are added here is the order that StructToFormGriglia fills
        /// positionally.
        /// </summary>
        void CreaRiepilogoLettori()
        {
            UltraGridGroup GroupDescription = null;
            UltraGridGroup GroupAreas = null;

            // Any existing rows are dropped before columns are added, so the data source starts
            // from an empty row set.
            dsLettori.Rows.Clear();

            // The grid column lookups below all use this band key. It must therefore be set before
            // them.
            dsLettori.Band.Key = "RIGHE";
            // Each column is added to dsLettori and then looked up on the grid by the same key, so
            // the grid band mirrors the data source schema.
            dsLettori.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            dsLettori.Band.Columns.Add("_IDLETTORE");
            dsLettori.Band.Columns.Add("_INDIRIZZO").ReadOnly = DefaultableBoolean.True;
            dsLettori.Band.Columns.Add("_DESCRIZIONE");
            dsLettori.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;

            UltraGridBand Band = dgLettori.DisplayLayout.Bands[0];
            // The two groups split the header into a descriptive block and an areas block. Each
            // column below is assigned to one of them.
            GroupDescription = Band.Groups.Add("descrizione", "");
            GroupAreas = Band.Groups.Add("aree", "");

            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_IDLETTORE"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"]);
            GroupDescription.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"]);

            // One checkbox column is added per partition. The names are 1-based (_AREA1, _AREA2,
            // ...), while the matching bit in proxi.aree is zero-based, so _AREAk stands for bit
            // k-1.
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                dsLettori.Band.Columns.Add("_AREA" + (i + 1).ToString());
                dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()].Style = ColumnStyle.CheckBox;
                dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()].Width = 30;
                GroupAreas.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_AREA" + (i + 1).ToString()]);
            }

            // _SPUNTA is added after all the area columns, so it is the last column. Its button
            // sits at the end of the areas group.
            dsLettori.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;

            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0, true);
            GroupAreas.Columns.Add(dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"]);

            // _IDLETTORE stays hidden. It carries the zero-based proxi index that
            // FormToStructGriglia uses to find the array entry a row belongs to.
            dgLettori.DisplayLayout.Bands[0].Columns["_IDLETTORE"].Hidden = true;
            // Typed descriptions are capped at 16 characters in the grid before they reach
            // _ram.Descrizioni.
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0, true);
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            // Headers get five text lines of height, which leaves room for the multi-line
            // captions.
            dgLettori.DisplayLayout.Bands["RIGHE"].ColHeaderLines = 5;

            // Address and radio columns are read-only and shaded LightSteelBlue, which sets them
            // apart from the editable cells.
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Width = 30;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].CellAppearance.BackColor = Color.LightSteelBlue;

            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_INDIRIZZO"].Header.Caption = "";
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Width = 80;
            dgLettori.DisplayLayout.Bands["RIGHE"].Columns["_VIA_RADIO"].Header.Caption = StringheFunct.CercaStringa(30171, _DatiGlobali.StringheGlobali, 0, true);

            // Header painting is handed to HeaderDrawLettori, which receives the global data, the
            // RAM image and the panel model.
            dgLettori.DrawFilter = new HeaderDrawLettori(_DatiGlobali, _ram, _Cliente.Modello);
        }

        /// <summary>
        /// Draws _testo inside Rect in 8-point Microsoft Sans Serif with a black brush.
        /// StringFormatFlags.DirectionVertical makes the text run top to bottom rather than across,
        /// whatever the method name suggests.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            string sdescrizione = _testo;
            Font fontTesto = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
            PointF point = new PointF(Rect.Location.X, Rect.Location.Y);

            StringFormat Format_Descrizione = new StringFormat();
            var sb = new SolidBrush(Color.FromArgb(255, 0, 0, 0));

            // The vertical direction flag is what turns the text; DrawString fits it into Rect.
            Format_Descrizione.FormatFlags = StringFormatFlags.DirectionVertical;

            graf.DrawString(sdescrizione, fontTesto, sb, Rect, Format_Descrizione);
        }

        /// <summary>
        /// Copies each grid row back into _ram. The description goes to Descrizioni.proxi, and the
        /// ten area checkboxes go to bits 0 to 9 of proxi.aree. Models other than the two handled
        /// here write nothing.
        /// </summary>
        private void FormToStructGriglia()
        {
            int idLettore = 0;

            switch (_Cliente.Modello)
            {
                case (short)globaldef.globaldatatype.ClientType.Centrale3K:
                    {
                        for (byte i = 0; i < dgLettori.Rows.Count; i++)
                        {
                            // The array index comes from the hidden column, not from the row
                            // position. Example: a grid with rows for proxi 0 and 5 has the second
                            // row at position 1, but it writes to _ram.proxi[5].
                            idLettore = Convert.ToInt32(dgLettori.Rows[i].Cells["_IDLETTORE"].Value);
                            _ram.Descrizioni.proxi[idLettore].descrizione = Convert.ToString(dgLettori.Rows[i].Cells["_DESCRIZIONE"].Value);

                            // Each area bit is set or cleared to match its checkbox, so unchecking
                            // a box clears the bit. Example: if _AREA3 is ticked on the row for
                            // proxi 5, bit 2 of _ram.proxi[5].aree is set.
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 0, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA1"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 1, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA2"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 2, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA3"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 3, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA4"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 4, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA5"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 5, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA6"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 6, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA7"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 7, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA8"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 8, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA9"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 9, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA10"].Value));
                        }

                        break;
                    }
                case (short)globaldef.globaldatatype.ClientType.Centrale1700:
                    {
                        for (byte i = 0; i < dgLettori.Rows.Count; i++)
                        {
                            // Same mapping as the Centrale3K branch: the hidden index, then the
                            // description, then bits 0 to 9 from _AREA1 to _AREA10.
                            idLettore = Convert.ToInt32(dgLettori.Rows[i].Cells["_IDLETTORE"].Value);
                            _ram.Descrizioni.proxi[idLettore].descrizione = Convert.ToString(dgLettori.Rows[i].Cells["_DESCRIZIONE"].Value);

                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 0, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA1"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 1, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA2"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 2, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA3"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 3, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA4"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 4, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA5"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 5, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA6"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 6, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA7"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 7, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA8"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 8, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA9"].Value));
                            _ram.proxi[idLettore].aree = myLib.general.SetBit32(_ram.proxi[idLettore].aree, 9, Convert.ToBoolean(dgLettori.Rows[i].Cells["_AREA10"].Value));
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Writes the grid first, then the single option checkbox. uceD1_11.Tag holds the bit
        /// position inside the 64-bit Centrale.Opzioni word.
        /// </summary>
        private void FormToStruct()
        {
            FormToStructGriglia();

            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag), uceD1_11.Checked);
        }

        /// <summary>
        /// Rebuilds the rows from _ram. It adds one row for each index below MAX_NUM_PROXI whose
        /// bit is set in DevPresenti.Proxi, so absent proxi produce no row at all.
        /// </summary>
        void StructToFormGriglia()
        {
            // Old rows are removed first, so calling this again refreshes the grid instead of
            // appending duplicates.
            dsLettori.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                // The presence mask is tested as a 64-bit value, indexed by the same i that
                // addresses the proxi arrays.
                if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    switch (_Cliente.Modello)
                    {
                        case (short)globaldef.globaldatatype.ClientType.Centrale3K:
                            {
                                // Values follow the column order from CreaRiepilogoLettori: image,
                                // zero-based index i, displayed address i+1, description, radio
                                // flag, ten area flags, and an empty _SPUNTA cell.
                                dsLettori.Rows.Add(_myMain.imageListVarie.Images[0]
                                                , i.ToString()
                                                , (i + 1).ToString()
                                                , _ram.Descrizioni.proxi[i].descrizione
                                                , i < 32 ? myLib.general.IsBitSet(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)) : false
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 0)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 1)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 2)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 3)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 4)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 5)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 6)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 7)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 8)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 9)
                                                , ""
                                                );

                                break;
                            }
                        case (short)globaldef.globaldatatype.ClientType.Centrale1700:
                            {
                                // Identical to the Centrale3K row: the same positional values, the
                                // same radio bit lookup and area bits 0 to 9.
                                dsLettori.Rows.Add(_myMain.imageListVarie.Images[0]
                                                , i.ToString()
                                                , (i + 1).ToString()
                                                , _ram.Descrizioni.proxi[i].descrizione
                                                , i < 32 ? myLib.general.IsBitSet(_ram.Radiointerfaces[i / 8], Convert.ToByte(i % 8)) : false
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 0)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 1)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 2)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 3)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 4)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 5)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 6)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 7)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 8)
                                                , myLib.general.IsBitSet32(_ram.proxi[i].aree, 9)
                                                , ""
                                                );

                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the grid, then sets the option checkbox from the Opzioni bit whose position is
        /// stored in uceD1_11.Tag. This mirrors FormToStruct.
        /// </summary>
        private void StructToForm()
        {
            StructToFormGriglia();
            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
        }
    }
}
