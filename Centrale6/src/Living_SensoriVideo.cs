/*
 * Shows the video sensors marked present in the shared RAM structure as a grid, lets the user
 * rename or remove them, and reads or writes the sensor list between that structure and the panel.
 * The constructor defines the grid columns, then StructToForm fills one row per set bit of the
 * presence mask. FormToStruct copies edited names back into the same structure, both on close and
 * before a write. The read button refreshes the structure from the panel and then rebuilds the
 * grid. Each button opens its own Comm connection. The shared structure, global data, customer
 * record and main form are held in fields for use by every handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win.UltraWinTabs;
using globaldef;
using static Centrale6.general;



namespace Centrale6
{
    public class Living_SensoriVideo : Form
    {
        /// <summary>
        /// Global data that supplies the localised string table for captions and the group
        /// permissions checked in ImpostaLingua.
        /// </summary>
        public globaldatatype _DatiGlobali;
        /// <summary>
        /// Shared structure: the presence mask and names are read by StructToForm, names are
        /// written by FormToStruct, and it is passed to every Comm read and write.
        /// </summary>
        public Tag_RAM_Globale _ram;
        /// <summary>
        /// Customer record passed by reference to the Comm constructor and to the firmware check,
        /// so those calls can update it.
        /// </summary>
        public globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form, supplying the row image, the progress bar used by Comm calls, the active tab,
        /// the left menu entry and the navigation to the sensor page.
        /// </summary>
        private frmMain _myForm;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgSensoriVideo;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Data source bound to the grid in InitializeComponent; its columns are defined in
        /// CreaRiepilogoSensoriVideo and its rows are rebuilt by StructToForm.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsSensoriVideo;

        /// <summary>
        /// Runs from the constructor right after InitializeComponent, since toolStrip1 exists only
        /// once the designer code has run.
        /// </summary>
        private void ApplicaSkin()
        {
            // The skin colour overrides the fixed toolbar colour set in InitializeComponent.
            Color _Colore = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = _Colore;
        }
        /// <summary>
        /// Controls must exist before the skin and captions are applied, and the columns must exist
        /// before StructToForm adds rows that follow their order.
        /// </summary>
        public Living_SensoriVideo(ref Tag_RAM_Globale ram, ref globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, frmMain myForm)
            
        {
            InitializeComponent();
            ApplicaSkin();
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _myForm = myForm;
            _ram = ram;

            // Captions and permissions are set before the grid is built and filled, because
            // CreaRiepilogoSensoriVideo uses localised headers.
            ImpostaLingua();
            CreaRiepilogoSensoriVideo();
            StructToForm();
            

        }
        #region "Programmazione"
        /// <summary>
        /// Builds the grid columns once, at construction. The band key must be "RIGHE" before the
        /// columns are added, because the layout lookups below find the band by that key.
        /// </summary>
        private void CreaRiepilogoSensoriVideo()
        {
            dsSensoriVideo.Rows.Clear();

            dsSensoriVideo.Band.Key = "RIGHE";

            // Typed as Image so the picture passed by StructToForm is drawn in the cell; read-only
            // so the cell acts only as a clickable button.
            dsSensoriVideo.Band.Columns.Add("_DETTAGLIO",typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Added without an explicit type; StructToForm stores the ID as text, and FormToStruct
            // and the click handlers convert it back to a number.
            dsSensoriVideo.Band.Columns.Add("_IDSENSOREVIDEO");
            dsSensoriVideo.Band.Columns.Add("_DESCRIZIONE");
            // 
            // Spunta
            // 
            dsSensoriVideo.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The layout lookup by band key works because the grid is bound to dsSensoriVideo, so
            // the data-source columns appear as grid columns.
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali);

            // 
            // Nome Sensore Video
            // 
            dgSensoriVideo.DisplayLayout.Bands[0].Columns["_IDSENSOREVIDEO"].Hidden = true;
            // Names are limited to 16 characters in the grid.
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 120;
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali);

            // 
            // Dettaglio
            // 
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Width = 50;
            // Button style is what makes a click raise ClickCellButton, which
            // dgSensoriVideo_ClickCellButton handles; dgSensoriVideo_ClickCell also tests for this
            // column's key.
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgSensoriVideo.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

        }
        private void Living_SensoriVideoo_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes back only the names; the check column is never read here.
        /// </summary>
        private void FormToStruct()
        {
            Int32 _id = 0;




            for (byte i = 0; i < dgSensoriVideo.Rows.Count; i++)
            {
                // The ID was stored as text, so for example the string "2" becomes 2 and selects
                // sensorivideo[2].
                _id = Convert.ToInt32(dgSensoriVideo.Rows[i].Cells["_IDSENSOREVIDEO"].Value);

                // The hidden ID column, not the row position, selects the slot to update, so rows
                // that skip absent sensors still map to the right entry. The byte counter limits
                // this loop to at most 255 rows.
                _ram.Descrizioni.sensorivideo[_id].descrizione = Convert.ToString(dgSensoriVideo.Rows[i].Cells["_DESCRIZIONE"].Value);
            }
        }
        /// <summary>
        /// Example: with only bits 0 and 2 set in the mask, two rows are added, holding IDs "0" and
        /// "2" at row indices 0 and 1.
        /// </summary>
        private void StructToForm()
        {

            // Clearing first keeps repeated calls, after a read or a removal, from duplicating
            // rows.
            dsSensoriVideo.Rows.Clear();

            for (byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
            {

                    // Only sensors whose bit is set in the presence mask get a row. The row index
                    // therefore differs from the sensor ID whenever an earlier sensor is absent,
                    // which is why the ID is carried in its own column.
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, i))
                    {
                        // Cell values follow the column order set in CreaRiepilogoSensoriVideo:
                        // detail image, ID as text, name, empty check value.
                        dsSensoriVideo.Rows.Add(_myForm.imageListVarie.Images[0], i.ToString(), _ram.Descrizioni.sensorivideo[i].descrizione, "");
                    }
            }
        }
        #endregion
        #region "Eventi e generali "
        private void ImpostaLingua()
        {
            // Empties the title set in InitializeComponent.
            this.Text = "";
       
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);

            // Both panel transfer buttons depend on the same permission, so a user can use read
            // and write together or not at all.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni , 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni , 24);

        }
        /// <summary>
        /// The close is not cancelled here; the names are copied into the shared structure and are
        /// not sent to the panel.
        /// </summary>
        private void Living_SensoriVideoo_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the grid commits any cell still in edit, so the name being typed is
            // included when the grid is copied back into the shared structure on close.
            toolStrip1.Focus();
            FormToStruct();
        }


        /// <summary>
        /// Sends the current names and sensor data from the shared structure to the panel, inside a
        /// programming-mode session.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm comunica = null;
            // Records whether "ON" was sent, so the catch sends "OFF" only when programming mode
            // was actually entered.
            bool _progOn = false;

            this.Cursor = Cursors.WaitCursor;

            try
            {

                // Focus leaves the grid first so a pending edit is committed before FormToStruct
                // reads the cells; otherwise the last name typed would not be written to the
                // panel.
                toolStrip1.Focus();
                FormToStruct();

                // A new connection is opened on each click, and every exit path below closes it.
                comunica = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

                // A failed firmware revision check closes the connection and aborts before
                // programming mode is switched on, so the panel is never left in programming mode
                // by this path.
                if (comunica.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    comunica.ChiudiConnessione();
                    return;
                }

                _progOn = true;
                comunica.Programmazione_ON_OFF("ON");

                // The three writes are chained: configuration is written only if the sensor list
                // succeeded, and names only if configuration succeeded. Programming mode is turned
                // off in every case, by the catch when an exception is thrown.
                if (comunica.ScriviSensoriVideo(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                {
                    if (comunica.ScriviConfigurazioneSensoriVideo(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                    {

                        comunica.ScriviDescrizioniSensoriVideo(ref _ram, 65535, ref _myForm.toolStripProgressBar1);

                    }
                }

                comunica.Programmazione_ON_OFF("OFF");
                _progOn = false;

                comunica.ChiudiConnessione();

                this.Cursor = Cursors.Default;



            }
            catch (Exception ex)
            {
                // The cursor is restored first; "OFF" and the close each have their own try, so a
                // failure in one neither skips the other nor replaces the message shown below.
                this.Cursor = Cursors.Default;
                if (comunica != null)
                {
                    try
                    {
                        if (_progOn) comunica.Programmazione_ON_OFF("OFF");
                    }
                    catch (Exception) { }
                    try { comunica.ChiudiConnessione(); } catch (Exception) { }
                }
                // Shows the message of the exception that ended the write.
                MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Reads the sensor list, sensor data and names from the panel into the shared structure,
        /// then refreshes the grid. Unlike the write path it does not switch programming mode on.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            Comm comunica;

            this.Cursor = Cursors.WaitCursor;

            try
            {



                comunica = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));





                // The same firmware check as the write path; on failure the connection is closed
                // and the grid is left unchanged.
                if (comunica.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    this.Cursor = Cursors.Default;
                    comunica.ChiudiConnessione();

                    return;
                }

                // Reads run in order: configured sensors, then sensor data, then names. Any
                // failure closes the connection and returns without refreshing the grid, so the
                // screen keeps its previous contents.
                if (comunica.LeggiSensoriVideoConfigurati(ref _ram, ref _myForm.toolStripProgressBar1))
                {
                    if (comunica.LeggiSensoriVideo(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                    {
                        if (!comunica.LeggiDescrizioniSensoriVideo(ref _ram, 65535, ref _myForm.toolStripProgressBar1))
                        {
                            this.Cursor = Cursors.Default;
                            comunica.ChiudiConnessione();

                            return;

                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        comunica.ChiudiConnessione();

                        return;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                    comunica.ChiudiConnessione();

                    return;
                }
               
                // The grid is rebuilt only after all three reads succeed.
                StructToForm();                
                // The connection is closed only after the grid has been rebuilt from the freshly
                // read data.
                comunica.ChiudiConnessione();

                this.Cursor = Cursors.Default;



            }
            catch (Exception) { this.Cursor = Cursors.Default; }

        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// Removes a sensor from the shared structure after a Yes answer. The panel is not
        /// contacted, so the removal reaches it only through a later write.
        /// </summary>
        private void dgSensoriVideo_ClickCellButton(object sender, CellEventArgs e)
        {
            
            if (MessageBox.Show(this, "_Confermi eliminazione del sensore video dalla configurazione", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The ID is read from the hidden column because the row index does not equal the
                // sensor ID.
                byte _idSensoreVideo = Convert.ToByte(dgSensoriVideo.Rows[e.Cell.Row.Index].Cells["_IDSENSOREVIDEO"].Value);
                // Count of sensors still present after the removal.
                byte _numero = 0;

                // Clearing the presence bit and then reinitialising the slot removes the sensor;
                // the count below is then taken from the updated mask.
                _ram.DevPresenti.SensoriVideo = myLib.general.SetBit16(_ram.DevPresenti.SensoriVideo, _idSensoreVideo, false);
                general.InizializzaSensoreVideo(ref _ram.SensoriVideo[_idSensoreVideo], ref _ram.Descrizioni, _idSensoreVideo, _DatiGlobali);


                // Recounting the set bits gives the number shown beside the menu entry, so it
                // stays in step after a removal.
                for (byte i = 0; i < general.MAX_NUM_SENSORIVIDEO; i++)
                {

                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, i))
                    {

                        _numero++;

                    }
                }

                // The menu entry is found through the key stored in chiavi[20]; its text becomes
                // the localised label followed by the count, for example "... (3)" when three bits
                // remain set.
                _myForm.lstMenuSx.Items[_myForm.chiavi[20]].Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 100) + " (" + _numero.ToString() + ")";
                // Rebuilding the grid drops the removed sensor, since its bit is now clear.
                StructToForm();

            }
               
        }

        private void dgSensoriVideo_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Only the detail column opens the sensor page; clicks on other cells are left to
            // editing.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    // A value that cannot be converted is swallowed by the catch, so a bad click
                    // does nothing instead of raising an error.
                    Int32 _IDTelecamera = Convert.ToInt32(e.Cell.Row.Cells["_IDSENSOREVIDEO"].Value);
                    // Opens the sensor page for this ID, passing it as text; for example ID 2 is
                    // passed as "2".
                    _myForm.VaiAScheda("SENSOREVIDEO", _IDTelecamera.ToString(), "", "", "", "");
                }
                catch
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// components holds dsSensoriVideo, which was created with this container, so disposing the
        /// container also releases the data source.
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
        /// Designer layout. It binds the grid to dsSensoriVideo and wires the grid clicks, the two
        /// toolbar buttons, FormClosing and Load to the handlers above. The toolbar colour set here
        /// is replaced by ApplicaSkin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_SensoriVideo));
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgSensoriVideo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsSensoriVideo = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSensoriVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSensoriVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 626);
            this.tcRiepGenerico.TabIndex = 91;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 600);
            this.tpRiepilogo.TabIndex = 0;
            this.tpRiepilogo.Text = "_Sensori video configurati";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.dgSensoriVideo);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 594);
            this.panel1.TabIndex = 58;
            // 
            // dgSensoriVideo
            // 
            this.dgSensoriVideo.DataSource = this.dsSensoriVideo;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgSensoriVideo.DisplayLayout.Appearance = appearance1;
            this.dgSensoriVideo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgSensoriVideo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSensoriVideo.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSensoriVideo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgSensoriVideo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgSensoriVideo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgSensoriVideo.DisplayLayout.MaxColScrollRegions = 1;
            this.dgSensoriVideo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSensoriVideo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgSensoriVideo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgSensoriVideo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.dgSensoriVideo.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgSensoriVideo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgSensoriVideo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgSensoriVideo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgSensoriVideo.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgSensoriVideo.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgSensoriVideo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgSensoriVideo.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgSensoriVideo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgSensoriVideo.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgSensoriVideo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgSensoriVideo.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgSensoriVideo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgSensoriVideo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgSensoriVideo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgSensoriVideo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgSensoriVideo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgSensoriVideo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSensoriVideo.Location = new System.Drawing.Point(0, 0);
            this.dgSensoriVideo.Name = "dgSensoriVideo";
            this.dgSensoriVideo.Size = new System.Drawing.Size(756, 608);
            this.dgSensoriVideo.TabIndex = 57;
            this.dgSensoriVideo.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.dgSensoriVideo.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgSensoriVideo_ClickCellButton);
            this.dgSensoriVideo.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgSensoriVideo_ClickCell);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(787, 50);
            this.toolStrip1.TabIndex = 90;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Living_SensoriVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 676);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_SensoriVideo";
            this.Text = "_Sensori video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_SensoriVideoo_FormClosing);
            this.Load += new System.EventHandler(this.Living_SensoriVideoo_Load);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSensoriVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSensoriVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
