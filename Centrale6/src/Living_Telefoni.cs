/*
 * Edits the phone slots and telephone options of the panel image held in _ram, and moves them to
 * and from the panel through Comm. The constructor builds the phone grid from _ram and fills the
 * option controls. The user edits on screen, and FormToStruct copies the grid and controls back
 * into _ram on closing, before a write and before printing. A read runs FromCom and then
 * StructToForm, which rebuilds the rows in place. A floating list shows and deletes the evento4
 * routing bits of one phone, a context menu merges routing between two phones, and a nested draw
 * filter paints vertical header text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using myLib;
using myLibSkin = myLib;
using myLibLanguage = myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using globVar = globaldef;



namespace Centrale6
{
    /// <summary>
    /// Grid row index and phone slot index are the same number throughout. Row a of dgTelefoni is
    /// NumeriTel[a], Descrizioni.telefono[a] and bit a of the evento4 routing words. Cells are read
    /// both by key and by position, so the column layout built in CreaRiepilogoTelefono is shared
    /// by every method that reads the grid.
    /// </summary>
    public class Living_Telefoni : Form
    {
        /// <summary>
        /// Source and target of every load and save on this form. Grid values, option controls,
        /// routing deletes, routing copies and the select handlers all write into this object.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Supplies the localized strings looked up by CercaStringa, the group authorizations
        /// checked in CaricaLingua and the serial settings read by toolStripButton11_Click.
        /// </summary>
        globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Page number given by the caller. It is forwarded to Living_Stampe, and the select-all
        /// handlers compare it with 12.
        /// </summary>
        byte _pagina;
        int _dettaglio;
        /// <summary>
        /// Passed by ref into each Comm and into LeggiRevisioneFirmware. FirmwareMaggioreDi also
        /// reads it when the event list picks its texts.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Provides the row icon (imageListVarie index 0), the _ActiveTab passed to the firmware
        /// check, and VaiAScheda for opening the detail sheet of a phone.
        /// </summary>
        frmMain _myMainForm;
        string[] _chiavi;
        /// <summary>
        /// Grid column chosen by the last checkbox header click. isColumnCheckHeaderClick sets it,
        /// or sets -1, and SelectAll, DeSelectAll and InvertiAll use it as the cell index.
        /// </summary>
        int indicecolonna = 0;
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
      
      
        #region Funzioni_Globali
        /// <summary>
        /// Must run after InitializeComponent, because toolStrip1 is created there. The skin color
        /// replaces the fixed toolbar color set in InitializeComponent.
        /// </summary>
        void ApplicaSkin()
        {
            Color col = Color.FromArgb(myLibSkin.general.Skin_Gen_R, myLibSkin.general.Skin_Gen_G, myLibSkin.general.Skin_Gen_B);
            this.toolStrip1.BackColor = col;
        }
        #endregion
        #region Funzioni_Form
   
        /// <summary>
        /// Row indexes kept as text for the routing copy menu, where an empty string means no row
        /// is chosen. toolStripMenuItem9_Click and toolStripMenuItem11_Click set the source, and
        /// ultraGrid1_MouseClick sets the target when the menu opens.
        /// </summary>
        string sKeyCopy = "";
        string sKeyPaste = "";

        #endregion
        private IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        protected ToolStrip toolStrip1;
   
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgTelefoni;
        private ToolStripProgressBar toolStripProgressBar1;
        private Panel panel1;
        private Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private NumericUpDown nudNSquilliRis;
        private Label lblNSquilliRis;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_3;
        private NumericUpDown nudNRipMsg;
        private Label lblNRipMsg;
        private NumericUpDown nudTentativi;
        private Label lblTentativi;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_11;
        private NumericUpDown numericUpDown1;
        private Label label1;
        private Panel pnlListaOggetti;
        /// <summary>
        /// Shows the routing rows of one phone. It is bound to ultraDataSource2, whose columns are
        /// rebuilt by ImpostaPannelloListaEventiTelefono on each opening.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid GridListaOggetti;
        private Label lblIndex;
        private PictureBox pictureBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// Hidden picture boxes that only supply the icons for the copy and paste menu entries.
        /// </summary>
        private PictureBox pbCopy;
        private PictureBox pbPaste;
        private Label lblRitManLineaTel;
        private NumericUpDown nudRitManLineaTel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmRitManLineaTel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_17;
        /// <summary>
        /// Menu with select, deselect and invert entries. It is refilled by ConfiguraContextMenuChk
        /// before each display.
        /// </summary>
        private ContextMenuStrip menuselezione;
        private ToolStripMenuItem toolStripMenuItem1;
        private PictureBox pc_check;
        private PictureBox pb_uncheck;
        private ImageList imageList2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_stop_at_first_call;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_no_disarm_if_no_all;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_no_stringhe_SIAIP;
        private TabControl tcRiepGenerico;
        private TabPage tpRiepilogo;
        private TabPage tpParametriTelefonici;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_opt_orario_utc_siaip;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Clears all routing rows shown in the list, after a confirmation.
        /// </summary>
        private LinkLabel lntEliminaTutti;
        private TrackBar trackBar2;
        private Label lblVolumeINTelefono;
        private TrackBar trackBar1;
        private Label lblVolumeTelefono;
        private Label lblVolume;
        private Label lblVolumeIN;
        /// <summary>
        /// Period spinners for the two SIA-IP tests, range 10..172800. The matching disable boxes
        /// decide whether their value or zero is saved.
        /// </summary>
        private NumericUpDown nudPeriodoTestSIAIP_1;
        private Label lblPeriodoTestSIAIP_1;
        private Label lblUDMPeriodoTestSIAIP_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisPeriodoTestSIAIP_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisPeriodoTestSIAIP_2;
        private Label lblUDMPeriodoTestSIAIP_2;
        private NumericUpDown nudPeriodoTestSIAIP_2;
        private Label lblPeriodoTestSIAIP_2;
        private BackgroundWorker backgroundWorker1;
        #region init
        /// <summary>
        /// The constructor keeps references to the shared panel image _ram and the main form. Edits
        /// made here change the same data other screens use. sActiveRow is a row index as text, and
        /// an empty string keeps the default row.
        /// </summary>
        public Living_Telefoni(ref general.Tag_RAM_Globale ram,
                    globaldef.globaldatatype datiglob, byte pagina,
                    ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
                    int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente,
                    frmMain myMainForm,ref string[] chiavi, string sActiveRow = "")
        {
            Personal.personalSettings pers = new Personal.personalSettings(); //From Personal

            //Inizializzazioni
            InitializeComponent();
            // ApplicaSkin and every line below need the controls created by InitializeComponent,
            // so InitializeComponent must stay first.
            ApplicaSkin();
            // The fields are stored before CaricaLingua runs, because it reads _datiglob for
            // strings and authorizations and _ram for the volume values.
            this._ram = ram;
            this._datiglob = datiglob;
            this._pagina = pagina;
            this._pb = pb;
            this._dettaglio = dettaglio;
            this._Cliente = Cliente;
            this._myMainForm = myMainForm;
            this._chiavi = chiavi;
            dgTelefoni.UseFlatMode = DefaultableBoolean.True;
            // CaricaLingua puts the two unit entries into cmbUdmRitManLineaTel.
            // CreaRiepilogoTelefono later selects index 0 or 1 in that combo, so this call must
            // come first.
            CaricaLingua();
            // Applies form settings from the RIEPILOGO_GENERICO section of param.ini, which is
            // looked up in the current directory. If the file is missing, the designer defaults
            // stay.
            this.inizializzaParametri();
            // Builds the grid columns and rows from _ram, loads the option controls, and installs
            // the header draw filter. Grid rows exist only after this call.
            this.CreaRiepilogoTelefono();

            // The row can be set only after CreaRiepilogoTelefono has bound the grid. A
            // non-numeric or too large index throws here.
            if (sActiveRow != "")
                {
                    dgTelefoni.ActiveRow = dgTelefoni.Rows[Convert.ToInt32(sActiveRow)];

                }
        }
        #endregion
        #region Funzioni_Generali      Carica combo
        /// <summary>
        /// Moving focus to the toolbar ends any edit in progress, so the last typed cell is
        /// committed before its value is copied into _ram.
        /// </summary>
        void Living_Telefoni_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            // There is no confirmation or cancel. Whatever is on screen is written into _ram each
            // time the form closes, whether or not it was sent to the panel.
            FormToStruct();
        }
        /// <summary>
        /// Only mode "SEMI" is handled. It fills two unit entries and selects sel, and any other
        /// mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            //Logica
            if (mode == "SEMI")
            {
                // Clearing first lets a second call replace the entries instead of adding two
                // more.
                cmb.Items.Clear();
                for (int a = 0; a < 2; a++)
                {
                    // Entries come from subentries 100 and 101 of the same string group. Item
                    // index 0 or 1 therefore matches the unit bit decoded from ritardo_tel_OFF in
                    // CreaRiepilogoTelefono and StructToForm.
                    cmb.Items.Add( StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + a,true));
                }
                cmb.SelectedIndex = sel;

            }
        }
        #endregion
        #region Funzioni_Svoglimento
        void CaricaLingua()
        {
            Personal.personalSettings pers = new Personal.personalSettings(); //From Personal
            // Sets the tab caption, the toolbar tooltips and the parameters tab title. The grid
            // headers and option captions are set later, in CreaRiepilogoTelefono.
            tpRiepilogo.Text = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 109, true);//Living_Telefoni
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30037, _datiglob.StringheGlobali, 103, true);
            
            tpParametriTelefonici.Text = StringheFunct.CercaStringa(9884, _datiglob.StringheGlobali, 100, true);

            // These option boxes and the line delay controls are shown unconditionally here. Their
            // captions and checked states come from CreaRiepilogoTelefono.
            uceD1_17.Visible = true;
            uceD1_18.Visible = true;
            uceD1_16.Visible = true;
            
            lblRitManLineaTel.Visible = true;
            nudRitManLineaTel.Visible = true;
            cmbUdmRitManLineaTel.Visible = true;

            uce_opt_stop_at_first_call.Visible = true;
            uce_opt_no_disarm_if_no_all.Visible = true;
            uce_opt_no_stringhe_SIAIP.Visible = true;
            // Selects index 0 for now. The stored unit replaces it when CreaRiepilogoTelefono
            // decodes bit 7 of ritardo_tel_OFF.
            CaricaCombo("SEMI", ref cmbUdmRitManLineaTel, 0);
            

            uce_opt_orario_utc_siaip.Visible = true;
            
            //Bottoni
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            // Read (toolStripButton1, set just above) and write share authorization 24, and print
            // uses 25. toolStripButton4, which opens group editing, is not gated here.
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);

            //#575 - Regolazione volume telefono
            lblVolumeTelefono.Text=StringheFunct.CercaStringa(9363, _datiglob.StringheGlobali, 0, true);
            lblVolumeINTelefono.Text = StringheFunct.CercaStringa(9464, _datiglob.StringheGlobali, 0, true);
            
             // The input volume bar, its caption and its value label start hidden in
             // InitializeComponent and are shown here.
             lblVolumeINTelefono.Visible = true;
             trackBar2.Visible=true;
             lblVolumeIN.Visible = true;
            #region Inizializzazione controlli

            #region Volume
            try
            {
                // TrackBar throws when the value is outside its range (10..100 for trackBar1,
                // 1..80 for trackBar2). Out-of-range panel data shows the minimum instead.
                trackBar1.Value = _ram.Centrale.VolumeTelefono;
            }
            catch { trackBar1.Value = trackBar1.Minimum; }
            
            try
            {
                trackBar2.Value = _ram.Centrale.VolumeINTelefono;
            }
            catch { trackBar2.Value = trackBar2.Minimum; }

            // The labels take the values after any fallback, so they match the bars. Later moves
            // update them through the Scroll handlers.
            lblVolume.Text = trackBar1.Value.ToString();
            lblVolumeIN.Text = trackBar2.Value.ToString();
            #endregion
            // Both SIA-IP period rows reuse subentry 102 for the unit label and 103 for the
            // disable box. They differ only in their caption subentry, 101 and 105.
            lblPeriodoTestSIAIP_1.Text = StringheFunct.CercaStringa(30058, _datiglob.StringheGlobali, 101, true);
            lblUDMPeriodoTestSIAIP_1.Text = StringheFunct.CercaStringa(30058, _datiglob.StringheGlobali, 102, true);
            uceDisPeriodoTestSIAIP_1.Text = StringheFunct.CercaStringa(30058, _datiglob.StringheGlobali, 103, true);
            
            lblPeriodoTestSIAIP_2.Text = StringheFunct.CercaStringa(30058, _datiglob.StringheGlobali, 105, true);
            lblUDMPeriodoTestSIAIP_2.Text = StringheFunct.CercaStringa(30058, _datiglob.StringheGlobali, 102, true);
            uceDisPeriodoTestSIAIP_2.Text = StringheFunct.CercaStringa(30058, _datiglob.StringheGlobali, 103, true);
            #endregion
        }
     

        /// <summary>
        /// Op 0 enables the toolbar and 1 disables it. Any other value changes nothing but still
        /// pumps pending messages.
        /// </summary>
        void AbilitaDisabilitaOperazioni(byte Op)
        {

            switch (Op)
            {
                case 0: //Abilito
                    toolStrip1.Enabled = true;
                    break;

                case 1: //Disabilito
                    toolStrip1.Enabled = false;
                    break;
            }
            // DoEvents lets the enabled state repaint before the caller starts a long blocking
            // operation.
            Application.DoEvents();
        }
        /// <summary>
        /// Same pattern as AbilitaDisabilitaOperazioni, applied to the phone grid. The read and
        /// write buttons wrap each transfer between 1 and 0, so the grid cannot be edited while a
        /// transfer runs.
        /// </summary>
        void AbilitaDisabilitaOperazioniCom(byte Op)
        {

            switch (Op)
            {
                case 0: //Abilito
                    dgTelefoni.Enabled = true;
                    break;

                case 1: //Disabilito
                    dgTelefoni.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Builds the text of the read-only IP column from a stored receiver number. Any failure,
        /// such as a number shorter than twelve characters, gives an empty cell instead of an
        /// exception.
        /// </summary>
        string getip(int indice, string numero)
        {
            string risposta = "";

            try
            {
                // Only the first four entries can carry a name in sia_ip_url. When that entry is
                // filled, it is shown instead of the dotted number.
                if (indice < 4)
                {
                    if (_ram.sia_ip_url[indice] != "")
                    {
                        risposta = _ram.sia_ip_url[indice];
                    }
                    else
                    {
                        risposta = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
                    }
                }
                else
                {
                    risposta = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
                }
                return (risposta);
            }
            catch
            {
                return ("");
            }
        }
        string getporta(string numero)
        {
            try
            {
                // Skips the twelve digits and the comma, so "192168001010,5000" gives "5000". A
                // shorter number throws, and the catch turns that into an empty port.
                return ( numero.Substring(13));
            }
            catch
            {
                return ("");
            }
        }
        /// <summary>
        /// Creates the columns and rows of the phone grid. The column order is used by index in
        /// FormToStruct, in the draw filter and in the event list, so new columns must go at the
        /// end. Run it once only, because it adds columns without clearing them.
        /// </summary>
        void CreaRiepilogoTelefono()
        {

            ultraDataSource1.Rows.Clear();
            // The band key is RIGHE because later code looks the band up by that name, as in
            // Bands["RIGHE"].
            ultraDataSource1.Band.Key = "RIGHE";
            // Column 0 holds the detail icon and cannot be edited. dgTelefoni_ClickCell opens the
            // phone sheet when it is clicked.
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_NUMERO");
            ultraDataSource1.Band.Columns.Add("_TIPO");
            // Columns 4 and 5 carry the send_sms and nexus_polling flags. FormToStruct writes them
            // back by these positions, reading the data source rather than the grid.
            ultraDataSource1.Band.Columns.Add("_ASCO_AMB");
            ultraDataSource1.Band.Columns.Add("_BACKUP");
            // Columns 6 and 7 are hidden later. Column 7 is filled from the same nexus_polling
            // flag as column 5, and FormToStruct reads neither of them.
            ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            ultraDataSource1.Band.Columns.Add("_VIVAVOCE");
            ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            // Column 9 becomes a button that opens the event routing list for the phone of its
            // row.
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // IP and port are text built by getip and getporta and cannot be typed in the grid.
            // They stay empty for rows of other types, and formtoip reads them back on save.
            ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = DefaultableBoolean.True;

            // One row per phone slot, in slot order, so grid row a is slot a for every later
            // lookup, routing bit and sheet navigation.
            for (byte a = 0; a < general.MAX_NUM_TELEFONO; a++)
            {
                if (_ram.NumeriTel[a].data.tipo == 11)
                {
                    // Type 11 rows show an empty number. Their address and port go into the last
                    // two read-only columns instead.
                    ultraDataSource1.Rows.Add(
                       new object[] {    

                         _myMainForm.imageListVarie.Images[0],
                         _ram.Descrizioni.telefono[a].descrizione,
                         "",
                          _ram.NumeriTel[a].data.tipo,
                          (_ram.NumeriTel[a].data.opzioni.send_sms == 1),
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          _ram.NumeriTel[a].data.listen_time,
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          getCodiceCliente(_ram.NumeriTel[a].data.tipo, _ram.NumeriTel[a].data.codice_cliente),
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                          getip(a, _ram.NumeriTel[a].numero),
                          getporta(_ram.NumeriTel[a].numero)

                           }

                  );
                }
                else
                {
                    // The stored number may carry NUL padding. It is turned into spaces and
                    // trimmed, so "0123" followed by NULs shows as "0123".
                    ultraDataSource1.Rows.Add(
                       new object[] {    

                         _myMainForm.imageListVarie.Images[0],
                         _ram.Descrizioni.telefono[a].descrizione,
                         _ram.NumeriTel[a].numero.Replace('\0', ' ').Trim(),
                          _ram.NumeriTel[a].data.tipo,
                          (_ram.NumeriTel[a].data.opzioni.send_sms == 1),
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          _ram.NumeriTel[a].data.listen_time,
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          getCodiceCliente(_ram.NumeriTel[a].data.tipo, _ram.NumeriTel[a].data.codice_cliente),
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                           "",
                           ""
                           }

                  );
                }

            }
            // Binding creates the grid rows from the data source, and the cell locks below need
            // those rows.
            dgTelefoni.DataBind();
            //aggiunto a causa del fatto che il FW non accetta un'abiitazione in questi campi
            for (byte a = 0; a < general.MAX_NUM_TELEFONO; a++)
            {
                // Type 11 rows must not have the first option column enabled, so it is forced off
                // and locked after binding. This has to run after DataBind, because the grid rows
                // do not exist before it.
                if (Convert.ToByte(dgTelefoni.Rows[a].Cells["_TIPO"].Value) == 11)
                {
                    dgTelefoni.Rows[a].Cells["_ASCO_AMB"].Value = false;
                    dgTelefoni.Rows[a].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
                

            }
            // Ten header lines give the height used by the vertical captions that
            // HeaderDrawTelefono paints.
            dgTelefoni.DisplayLayout.Bands[0].ColHeaderLines = 10;
            // Checkbox style for the three flag columns, and a drop-down list limited to the types
            // from GetTipo for column 3.
            dgTelefoni.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_BACKUP"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipo();

            // Listening time is limited to 1..250 seconds. Description is limited to 16
            // characters.
            this.dgTelefoni.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = (object)1;
            this.dgTelefoni.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = (object)250;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header)).Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            this.dgTelefoni.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_NUMERO"].Header)).Caption = StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali, 0, true);
            // The number column is limited to MAX_NUM_CIFRE_TELEFONO characters and the customer
            // code to 6. ultraGrid1_KeyPress also restricts which keys each column accepts.
            this.dgTelefoni.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
           
            this.dgTelefoni.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].Header)).Caption = StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali, 0, true);
            this.dgTelefoni.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            // Captions of the parameters tab. uceD1_3, uceD1_6, uceD1_7, uceD1_11, uceD1_12 and
            // uceD1_10 all take subentries of string group 9337.
            lblNSquilliRis.Text = StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali, 0, true);
            ultraGroupBox1.Text = StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali, 0, true);
            this.label1.Text = StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali, 0, true);
            ultraGroupBox2.Text = StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali, 0, true);
            uceD1_3.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102, true);
            uceD1_6.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105, true);

            uceD1_7.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106, true);
            uceD1_11.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116, true);
            uceD1_12.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117, true);
            lblTentativi.Text = StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali, 0, true);
            lblNRipMsg.Text = StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali, 0, true);
            ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);
            uceD1_9.Text = StringheFunct.CercaStringa(9735, _datiglob.StringheGlobali, 0, true);
            uceD1_10.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109, true);
            try
            {
                // NumericUpDown throws for a value outside its Minimum..Maximum (1..15 here). A
                // value read from the panel that is out of range falls back to the minimum instead
                // of stopping the form from opening.
                this.nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch { this.nudNSquilliRis.Value = this.nudNSquilliRis.Minimum; }
            try
            {
                // Attempts and message repetitions (both 1..15) and numericUpDown1 (1..120) use
                // the same fallback to the control minimum.
                this.nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch { this.nudTentativi.Value = this.nudTentativi.Minimum; }
            try
            {
            this.nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch { nudNRipMsg.Value = nudNRipMsg.Minimum;}
            try
            {
            this.numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch {
                numericUpDown1.Value = numericUpDown1.Minimum; }
            // Loads each box from the Opzioni bit named by its Tag. This mirrors the SetBit64
            // calls in FormToStruct.
            this.uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            this.uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            this.uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            this.uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            this.uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            this.uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            this.uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            this.uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            this.uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            this.uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));
            this.uce_opt_stop_at_first_call.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag));
            this.uce_opt_no_disarm_if_no_all.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag));
            this.uce_opt_no_stringhe_SIAIP.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag));
            this.uce_opt_orario_utc_siaip.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_orario_utc_siaip.Tag));
            try
            {
                // The low seven bits hold the delay value. Bit 7 holds the unit shown in
                // cmbUdmRitManLineaTel. For example, 158 reads as 30 with the unit at index 1.
                this.nudRitManLineaTel.Value = (_ram.Centrale.ritardo_tel_OFF & 127);
            }
            catch {
                nudRitManLineaTel.Value = nudRitManLineaTel.Minimum; }
           
            this.cmbUdmRitManLineaTel.SelectedIndex = 0;
            // Index 0 is the default. Index 1 is chosen only when bit 7 is set.
            if (myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7)) this.cmbUdmRitManLineaTel.SelectedIndex = 1;

            #region CheckEditor
            // _ASCO_AMB gets its caption and tooltip here. RidimensionaColonneTelefono blanks the
            // caption again, so only the tooltip survives, and HeaderDrawTelefono paints the
            // visible text.
            dgTelefoni.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = false;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header)).Caption = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true);
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header)).ToolTipText = StringheFunct.CercaStringa(9760, _datiglob.StringheGlobali, 0, true);

            // Column 5 keeps an empty caption and tooltip. Its header text comes only from the
            // draw filter, case 5.
            dgTelefoni.DisplayLayout.Bands[0].Columns["_BACKUP"].Hidden = false;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_BACKUP"].Header)).Caption = "";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns["_BACKUP"].Header)).ToolTipText = "";
          
            // The IP and port columns are shaded to set them apart from the editable columns.
            dgTelefoni.DisplayLayout.Bands[0].Columns["_IP"].Hidden = false;

            dgTelefoni.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = false;
            
            dgTelefoni.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = Color.LightSteelBlue;

            // Hidden columns keep their positions, so the indexes used by FormToStruct and the
            // draw filter do not shift.
            dgTelefoni.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;
            // Captions for the SIA and call option boxes and for the line delay row, all taken
            // from the shared string table.
            uceD1_16.Text = StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali, 0, true);
            uceD1_17.Text = StringheFunct.CercaStringa(9820, _datiglob.StringheGlobali, 0, true);
            uceD1_18.Text = StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali, 0, true);

            uce_opt_stop_at_first_call.Text = StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101, true);
            uce_opt_no_disarm_if_no_all.Text = StringheFunct.CercaStringa(9858, _datiglob.StringheGlobali, 100, true);
            uce_opt_no_stringhe_SIAIP.Text = StringheFunct.CercaStringa(9863, _datiglob.StringheGlobali, 0, true);
            lblRitManLineaTel.Text = StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali, 0, true);
            uce_opt_orario_utc_siaip.Text = StringheFunct.CercaStringa(9884, _datiglob.StringheGlobali, 101, true);
            #endregion
            //#675 - Se il tempo è zero, significa che il tasto di disabilitazione deve essere attivo
            try
            {
                // A stored period of zero means the test is disabled. The box is then ticked and
                // the spinner is parked on its minimum (10), since zero is below that minimum.
                if (_ram.Centrale.PeriodoTestSiaIP_1 == 0)
                {
                    uceDisPeriodoTestSIAIP_1.Checked = true;
                    nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum;
                }
                else
                {
                    uceDisPeriodoTestSIAIP_1.Checked = false;
                    // NumericUpDown throws when the value is outside 10..172800. The catch below
                    // treats such a value as disabled.
                    nudPeriodoTestSIAIP_1.Value = _ram.Centrale.PeriodoTestSiaIP_1;
                }
            }
            catch
            {
                uceDisPeriodoTestSIAIP_1.Checked = true;
                nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum;
            }
            // Test 2 follows the same zero-means-disabled rule, the same 10..172800 range and the
            // same fallback as test 1.
            try
            {
                if (_ram.Centrale.PeriodoTestSiaIP_2 == 0)
                {
                    uceDisPeriodoTestSIAIP_2.Checked = true;
                    nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum;
                }
                else
                {
                    uceDisPeriodoTestSIAIP_2.Checked = false;
                    nudPeriodoTestSIAIP_2.Value = _ram.Centrale.PeriodoTestSiaIP_2;
                }
            }
            catch
            {
                uceDisPeriodoTestSIAIP_2.Checked = true;
                nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum;
            }
            #region Usciti Test 
           // The detail column shows its icon centered under an empty header, with a hand cursor
           // over each cell.
           dgTelefoni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";


            dgTelefoni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgTelefoni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgTelefoni.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            #endregion

            // This runs after every caption above is set. Its blanking of captions from column 4
            // on therefore wins over the caption given to column 4.
            RidimensionaColonneTelefono();
            // The draw filter is installed last, once all columns exist. It receives _datiglob and
            // _ram for its header strings.
            dgTelefoni.DrawFilter = new HeaderDrawTelefono(_datiglob,_ram);
        }
        void RidimensionaColonneTelefono()
        {
            // Captions from column 4 on are blanked because the draw filter paints those headers
            // itself. ColHeaderLines = 10 leaves enough height for the vertical text.
            for (int a = 4; a < dgTelefoni.DisplayLayout.Bands[0].Columns.Count; a++){
                ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgTelefoni.DisplayLayout.Bands[0].Columns[a].Header)).Caption = "";
            }
            // Widths are in pixels. Hidden columns 6 and 7 get widths too, which only take effect
            // if they are shown again.
            dgTelefoni.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_BACKUP"].Width = 40;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_IP"].Width = 100;
            dgTelefoni.DisplayLayout.Bands[0].Columns["_PORTA"].Width = 40;
            
        }

        /// <summary>
        /// Draw filter for the phone grid. It leaves the first three column headers to the grid.
        /// Every other header in band 0 is painted as vertical text by DisegnaTestoOrizzontale, and
        /// the caption is blanked so the grid does not paint it too.
        /// </summary>
        class HeaderDrawTelefono : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Kept so DrawElement can look up header texts. The strings are passed on by ref to
            /// DisegnaTestoOrizzontale.
            /// </summary>
            globaldef.globaldatatype _datiglob;
            general.Tag_RAM_Globale _ram;

            public HeaderDrawTelefono(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            /// <summary>
            /// Only headers and row selectors are filtered, and only after the grid has drawn them.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                }
                // Row selectors are requested too, but DrawElement returns false for them, so the
                // grid's own painting is all that shows.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                {
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                }



                return Infragistics.Win.DrawPhase.None;
            }

            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {


                if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // A header not tied to a column gives null here and ends in return false.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    if (column != null)
                    {
                        // Column 0, the icon, is outside the 1..3 test. It reaches the painting
                        // branch with empty text, so its header shows blank.
                        if (column.Band.Index == 0)
                        {
                            // Columns 1 to 3 (description, number, type) keep the grid's own
                            // horizontal caption.
                            if (column.Index == 1 || column.Index == 2 || column.Index == 3)
                            {
                                return false;
                            }
                            else
                            {
                                // The caption is cleared on every paint so it cannot overlap the
                                // vertical text. Column 9 has no case and is painted with empty
                                // text.
                                column.Header.Caption = "";
                                string emb = "";
                                switch (column.Index)
                                {
                                    case 4:
                                        emb = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 5:
                                        emb = StringheFunct.CercaStringa(9818, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        emb = StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 7:
                                        emb = StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 8:
                                        emb = StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 10:
                                        emb = StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 100, true);
                                        break;
                                     case 11:
                                        emb = StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 101, true);
                                        break;
                                }
                                // The text is painted inside the header element's own rectangle,
                                // after the grid has drawn the background.
                                Living_Telefoni.DisegnaTestoOrizzontale(emb, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true tells the grid this element has been fully drawn.
                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                 
                }
                return false;

            }
        }
        /// <summary>
        /// Only types 0, 1, 7 and 11 can be picked. A stored type outside these shows its raw
        /// value.
        /// </summary>
        Infragistics.Win.ValueList GetTipo()
        {
           Infragistics.Win.ValueList Tipo = new Infragistics.Win.ValueList();
                // Data values are the stored type numbers, and each text is subentry 100 plus the
                // type: 0 gives 100, 1 gives 101, 7 gives 107 and 11 gives 111.
                Tipo.ValueListItems.Add(0, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, 100, true));
                Tipo.ValueListItems.Add(1, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, 101, true));
                Tipo.ValueListItems.Add(7, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, 107, true));
                Tipo.ValueListItems.Add(11, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, 111, true));
                return Tipo;
        }
        /// <summary>
        /// Builds 50 items with values 0..49. Each text is the label of subentry 100 followed by
        /// value + 1, so value 0 reads as label plus " 1" and value 49 as label plus " 50".
        /// </summary>
        Infragistics.Win.ValueList GetIndiceSMS()
        {
            Infragistics.Win.ValueList IndiceSMS = new Infragistics.Win.ValueList();
            for (byte a = 0; a < 50; a++)
            {
                IndiceSMS.ValueListItems.Add(a, StringheFunct.CercaStringa(9688, _datiglob.StringheGlobali, 100, true) + " " + Convert.ToByte(a + 1));

            }
            return IndiceSMS;
        }
        /// <summary>
        /// Three fixed items with values 0, 1 and 2, each with its own string.
        /// </summary>
        Infragistics.Win.ValueList GetQualita()
        {
            Infragistics.Win.ValueList Qualita = new Infragistics.Win.ValueList();
            Qualita.ValueListItems.Add((0), StringheFunct.CercaStringa(9360, _datiglob.StringheGlobali, 0, true));
            Qualita.ValueListItems.Add((1), StringheFunct.CercaStringa(9104, _datiglob.StringheGlobali, 0, true));
            Qualita.ValueListItems.Add((2), StringheFunct.CercaStringa(9103, _datiglob.StringheGlobali, 0, true));
            return Qualita;
        }
        Infragistics.Win.ValueList GetUscite()
        {
            Personal.personalSettings pers = new Personal.personalSettings(); //From Personal
            Infragistics.Win.ValueList Uscite = new Infragistics.Win.ValueList();
            Uscite.ValueListItems.Add((0), StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            // Fixed outputs use ids just past MAX_NUM_ZONE. Terminals of type 1 or 2 use their
            // 1-based index. Ten more entries start at MAX_NUM_TERMINALI_FISICI.
            Uscite.ValueListItems.Add((general.MAX_NUM_ZONE + 1), _ram.Descrizioni.uscitefisse[0].descrizione);
            Uscite.ValueListItems.Add((general.MAX_NUM_ZONE + 2), _ram.Descrizioni.uscitefisse[1].descrizione);
            Uscite.ValueListItems.Add((general.MAX_NUM_ZONE + 3), _ram.Descrizioni.uscitefisse[2].descrizione);
            // Terminals that are not of type 1 or 2 leave gaps in the ids, because each added
            // value is the terminal index plus one.
            for (int a = 0; a < general.MAX_NUM_TERMINALI_FISICI; a++)
            {
                if (_ram.Terminali[a].tipo_term == 1 || _ram.Terminali[a].tipo_term == 2)
                {
                    Uscite.ValueListItems.Add((a + 1), _ram.Descrizioni.logici[a].descrizione.Trim());
                }
            }
            // Example: with a = 0 the value is MAX_NUM_TERMINALI_FISICI and the text ends in " 1".
            // With a = 9 the value is MAX_NUM_TERMINALI_FISICI + 9 and the text ends in " 10".
            for (byte a = 0; a < 10; a++)
            {
                Uscite.ValueListItems.Add((general.MAX_NUM_TERMINALI_FISICI + a), StringheFunct.CercaStringa(9499, _datiglob.StringheGlobali, 0, true) + " " + (a + 1).ToString());
            }
            return Uscite;
        }
        /// <summary>
        /// Value 0 uses the same string as the first item of GetUscite. Message a is listed with
        /// value a + 1, so message 0 has value 1, and message 231, outside the ranges, gets no
        /// entry.
        /// </summary>
        Infragistics.Win.ValueList GetMessaggi()
        {
            Infragistics.Win.ValueList Messaggi = new Infragistics.Win.ValueList();
            Messaggi.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            for (int a = 0; a < general.MAX_NUM_MESSAGGI; a++)
            {
                // Only messages in these index ranges are listed. Ids are 1-based, and 0 is the
                // "none" entry.
                if ((a >= 0 && a <= 230) || (a >= 240 && a <= 264) || (a >= 270 && a <= 417) || (a >= 425 && a <= 476))
                {
                    Messaggi.ValueListItems.Add(a + 1, _ram.MessaggiVocali.messaggi[a].Descrizione);
                }
            }
            return Messaggi;
        }

        /// <summary>
        /// Inverse of getip and getporta. It reads grid columns 10 (IP) and 11 (port) and packs
        /// them into the twelve-digit-plus-port form written to the panel.
        /// </summary>
        void formtoip(ref string numero, int quale)
        {
            try
            {
                string[] test = new string[4];
                test = Convert.ToString(dgTelefoni.Rows[quale].Cells[10].Value).Split('.');
                if (test.Length == 4)
                {
                    // PadLeft only widens a group. A group longer than three characters is kept as
                    // typed, so the part before the comma then exceeds twelve characters.
                    numero = test[0].PadLeft(3, '0');
                    numero = numero + test[1].PadLeft(3, '0');
                    numero = numero + test[2].PadLeft(3, '0');
                    numero = numero + test[3].PadLeft(3, '0');
                    numero = numero + "," + Convert.ToString(dgTelefoni.Rows[quale].Cells[11].Value).ToString();
                }
                else
                {
                    // Any text that does not split into exactly four groups stores an all-zero
                    // address. The port is still kept.
                    numero = "000000000000," + Convert.ToString(dgTelefoni.Rows[quale].Cells[11].Value).ToString();
                }
            }
            catch
            {
                // On any exception the stored number is emptied, not left as it was.
                numero = "";
            }
        }
        /// <summary>
        /// Copies every grid row and option control back into _ram. Grid cells are read by
        /// position, so the column order fixed in CreaRiepilogoTelefono (0 image, 1 description, 2
        /// number, 3 type, 4 and 5 flags, 8 code, 10 IP, 11 port) must not change.
        /// </summary>
        void FormToStruct()
        {
            // Loops over the grid rows, which CreaRiepilogoTelefono and StructToForm create one
            // per phone slot in slot order.
            for (byte a = 0; a < dgTelefoni.Rows.Count; a++)
            {
                _ram.Descrizioni.telefono[a].descrizione = Convert.ToString(dgTelefoni.Rows[a].Cells[1].Value);
                // The branch uses the type shown in the grid, so a row whose type was changed in
                // this session is saved in its new type's number format.
                if ((dgTelefoni.Rows[a].Cells[3].Text != "") ? (Convert.ToByte(dgTelefoni.Rows[a].Cells[3].Value) == 11) : (_ram.NumeriTel[a].data.tipo == 11))
                {
                    // formtoip writes straight into the slot's number through its ref argument.
                    formtoip(ref _ram.NumeriTel[a].numero, a);
                }
                else
                {
                    // Other types store the number cell as text, exactly as shown in the grid.
                    _ram.NumeriTel[a].numero = Convert.ToString(dgTelefoni.Rows[a].Cells[2].Value);
                }
                // An empty type cell leaves the stored type unchanged, so Convert.ToByte never
                // sees an empty string.
                if (dgTelefoni.Rows[a].Cells[3].Text != "")
                {
                    _ram.NumeriTel[a].data.tipo = Convert.ToByte(dgTelefoni.Rows[a].Cells[3].Value);
                }
                // The flags are read from the data source, not the grid. An empty value leaves the
                // stored bit untouched.
                if (ultraDataSource1.Rows[a].GetCellValue(4).ToString() != "")
                {
                    if (Convert.ToBoolean(ultraDataSource1.Rows[a].GetCellValue(4)))
                    {
                        _ram.NumeriTel[a].data.opzioni.send_sms = 1;
                    }
                    else
                    {
                        _ram.NumeriTel[a].data.opzioni.send_sms = 0;
                    }
                }
                if (ultraDataSource1.Rows[a].GetCellValue(5).ToString() != "")
                {
                    if (Convert.ToBoolean(ultraDataSource1.Rows[a].GetCellValue(5)))
                    {
                        _ram.NumeriTel[a].data.opzioni.nexus_polling = 1;
                    }
                    else
                    {
                        _ram.NumeriTel[a].data.opzioni.nexus_polling = 0;
                    }
                }
                // For types other than 8 and 11 the cell holds the four-character form produced by
                // getCodiceCliente, and that text is what is stored here unless the user edits it.
                _ram.NumeriTel[a].data.codice_cliente = Convert.ToString(dgTelefoni.Rows[a].Cells[8].Value);
            }
            // The spinner values fit in a byte, because their maximums (15 and 120) are below 256.
            _ram.Centrale.TelSquilli = Convert.ToByte(this.nudNSquilliRis.Value);
            _ram.Centrale.SensSquilli = Convert.ToByte(this.numericUpDown1.Value);
            // Every option box keeps its bit position in Tag. For example, uceD1_3 has Tag "2", so
            // bit 2 of the 64-bit Opzioni word is set or cleared. A new box needs a distinct Tag,
            // and it must be read here and in both loaders.
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_3.Tag), this.uceD1_3.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_6.Tag), this.uceD1_6.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_7.Tag), this.uceD1_7.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_11.Tag), this.uceD1_11.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_12.Tag), this.uceD1_12.Checked);
            _ram.Centrale.TelTentativi = Convert.ToByte(this.nudTentativi.Value);
            _ram.Centrale.TelRipetizione = Convert.ToByte(this.nudNRipMsg.Value);
            this.ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_9.Tag), this.uceD1_9.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_10.Tag), this.uceD1_10.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_16.Tag), this.uceD1_16.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_17.Tag), this.uceD1_17.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_18.Tag), this.uceD1_18.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag), this.uce_opt_stop_at_first_call.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag), this.uce_opt_no_disarm_if_no_all.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag), this.uce_opt_no_stringhe_SIAIP.Checked);
            _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(this.uce_opt_orario_utc_siaip.Tag), this.uce_opt_orario_utc_siaip.Checked);
            // The value is written first and the unit bit is set afterwards. Reversing the order
            // would overwrite the bit. The control's maximum of 125 keeps the value inside the low
            // seven bits, so 30 with unit index 1 is saved as 158.
            _ram.Centrale.ritardo_tel_OFF = Convert.ToByte(this.nudRitManLineaTel.Value);
            if (cmbUdmRitManLineaTel.SelectedIndex == 0) _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, false);
            else _ram.Centrale.ritardo_tel_OFF = myLib.general.SetBit(_ram.Centrale.ritardo_tel_OFF, 7, true);

            // The track bar ranges (10..100 and 1..80) keep both volumes within a byte.
            _ram.Centrale.VolumeTelefono = Convert.ToByte(trackBar1.Value);
            _ram.Centrale.VolumeINTelefono = Convert.ToByte(trackBar2.Value);
            #region Parametri telefonici
            try
            {
                // Ticking "disabled" saves zero whatever the spinner shows. This keeps the
                // zero-means-off rule used when loading.
                if (uceDisPeriodoTestSIAIP_1.Checked)
                    _ram.Centrale.PeriodoTestSiaIP_1 = 0;
                else
                    _ram.Centrale.PeriodoTestSiaIP_1 = Convert.ToUInt32(nudPeriodoTestSIAIP_1.Value);
            }
            catch { _ram.Centrale.PeriodoTestSiaIP_1 = 0; }
            try
            {
                if (uceDisPeriodoTestSIAIP_2.Checked)
                    _ram.Centrale.PeriodoTestSiaIP_2 = 0;
                else
                    _ram.Centrale.PeriodoTestSiaIP_2 = Convert.ToUInt32(nudPeriodoTestSIAIP_2.Value);
            }
            catch { _ram.Centrale.PeriodoTestSiaIP_2 = 0; }
            #endregion
        }
        string getCodiceCliente(byte tipo,string codice)
        {
            // Types 8 and 11 keep the full customer code (up to 6 characters, see MaxLength).
            // Every other type shows only the first four, so "ABC123" becomes "ABC1".
            if ((tipo == 8) || (tipo == 11))
            {
                return (codice);
            }
            else
            {
                if (codice.Length > 4)
                {
                    return (codice.Substring(0, 4));
                }
                else
                {
                    return (codice);
                }
            }
            
        }
        /// <summary>
        /// Reloads the grid and all controls from _ram after a panel read. It keeps the columns
        /// created by CreaRiepilogoTelefono and only replaces the rows.
        /// </summary>
        void StructToForm()
        {
            #region Creazione
            // Only the rows are cleared. Columns, styles, captions and the draw filter set by
            // CreaRiepilogoTelefono stay in place.
            ultraDataSource1.Rows.Clear();
           
            // Rows are rebuilt with the same values and order as in CreaRiepilogoTelefono. For
            // non-type-11 rows the number is placed as stored, without the NUL replacement and
            // trim done there.
            for (byte a = 0; a < general.MAX_NUM_TELEFONO; a++)
            {
                if (_ram.NumeriTel[a].data.tipo == 11)
                {
                    ultraDataSource1.Rows.Add(
                       new object[] {    
                         _myMainForm.imageListVarie.Images[0],
                         _ram.Descrizioni.telefono[a].descrizione,
                         "",
                          _ram.NumeriTel[a].data.tipo,
                          (_ram.NumeriTel[a].data.opzioni.send_sms == 1),
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          _ram.NumeriTel[a].data.listen_time,
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          getCodiceCliente(_ram.NumeriTel[a].data.tipo, _ram.NumeriTel[a].data.codice_cliente),
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                          getip(a, _ram.NumeriTel[a].numero),
                          getporta(_ram.NumeriTel[a].numero)

                           }

                  );
                }
                else
                {

                    ultraDataSource1.Rows.Add(
                       new object[] {    
                         _myMainForm.imageListVarie.Images[0],
                         _ram.Descrizioni.telefono[a].descrizione,
                         _ram.NumeriTel[a].numero,
                          _ram.NumeriTel[a].data.tipo,
                          (_ram.NumeriTel[a].data.opzioni.send_sms == 1),
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          _ram.NumeriTel[a].data.listen_time,
                          (_ram.NumeriTel[a].data.opzioni.nexus_polling == 1),
                          getCodiceCliente(_ram.NumeriTel[a].data.tipo, _ram.NumeriTel[a].data.codice_cliente),
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                           "",
                           ""

                      }

               );
                }


            }
            //AGGIUNTO A CAUSA DEL FATTO CHE IL FW NON ACCETTA UN'ABILITAZIONE IN QUESTI I CAMPI
            for (byte a = 0; a < general.MAX_NUM_TELEFONO; a++)
            {
                // Same lock as in CreaRiepilogoTelefono. The extra empty check stops
                // Convert.ToByte from throwing on a row with no type.
                if (dgTelefoni.Rows[a].Cells["_TIPO"].Value.ToString()!="" && Convert.ToByte(dgTelefoni.Rows[a].Cells["_TIPO"].Value) == 11)
                {
                    dgTelefoni.Rows[a].Cells["_ASCO_AMB"].Value = false;
                    dgTelefoni.Rows[a].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }

            }
            

            #endregion
            // Spinners, option boxes, delay and SIA-IP periods are reloaded step by step as in
            // CreaRiepilogoTelefono, with the same fallbacks to each control's minimum.
            try
            {
                this.nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch { this.nudNSquilliRis.Value = this.nudNSquilliRis.Minimum; }
            try
            {
                this.nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch { this.nudTentativi.Value = this.nudTentativi.Minimum; }
            try
            {
                this.nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch { this.nudNRipMsg.Value = this.nudNRipMsg.Minimum; }
            try
            {
                this.numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch { this.numericUpDown1.Value = this.numericUpDown1.Minimum; }
            this.uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_3.Tag));
            this.uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_6.Tag));
            this.uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_7.Tag));
            this.uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_9.Tag));
            this.uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_10.Tag));
            this.uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_11.Tag));
            this.uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_12.Tag));
            this.uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_16.Tag));
            this.uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_17.Tag));
            this.uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_18.Tag)); 
            this.uce_opt_stop_at_first_call.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag));
            this.uce_opt_no_disarm_if_no_all.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag));
            this.uce_opt_no_stringhe_SIAIP.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag));
            this.uce_opt_orario_utc_siaip.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uce_opt_orario_utc_siaip.Tag));
            try
            {
                this.nudRitManLineaTel.Value = (_ram.Centrale.ritardo_tel_OFF & 127);
            }
            catch { nudRitManLineaTel.Value = nudRitManLineaTel.Minimum; }

            this.cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7)) this.cmbUdmRitManLineaTel.SelectedIndex = 1;
            #region Parametri telefonici
            try
            {
                if (_ram.Centrale.PeriodoTestSiaIP_1 == 0)
                {
                    uceDisPeriodoTestSIAIP_1.Checked = true;
                    nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum;
                }
                else
                {
                    uceDisPeriodoTestSIAIP_1.Checked = false;
                    nudPeriodoTestSIAIP_1.Value = _ram.Centrale.PeriodoTestSiaIP_1;
                }
            }
            catch
            {
                uceDisPeriodoTestSIAIP_1.Checked = true;
                nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum;
            }
            try
            {
                if (_ram.Centrale.PeriodoTestSiaIP_2 == 0)
                {
                    uceDisPeriodoTestSIAIP_2.Checked = true;
                    nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum;
                }
                else
                {
                    uceDisPeriodoTestSIAIP_2.Checked = false;
                    nudPeriodoTestSIAIP_2.Value = _ram.Centrale.PeriodoTestSiaIP_2;
                }
            }
            catch
            {
                uceDisPeriodoTestSIAIP_2.Checked = true;
                nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum;
            }
            #endregion
        }

        /// <summary>
        /// Despite the name, DirectionVertical draws the text rotated down the header. The strings
        /// argument is not used.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
        {
            // A font, a format and a black brush are created on each call. DirectionVertical makes
            // DrawString lay the text top to bottom inside Rect, which wraps and clips it at the
            // rectangle's edges.
            string _stringa = _testo;
            System.Drawing.Font riga3 = new System.Drawing.Font(new System.Drawing.FontFamily("Microsoft Sans Serif"),8, FontStyle.Regular, GraphicsUnit.Point);
            PointF point1 = new PointF(Rect.Location.X, Rect.Location.Y);
            StringFormat stf = new StringFormat();
            SolidBrush skinned = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            stf.FormatFlags = StringFormatFlags.DirectionVertical;
            graf.DrawString(_stringa, riga3, skinned, Rect, stf);

        }
        #endregion
        #region Funzioni_Click
        /// <summary>
        /// Writes the phone data to the panel in a fixed chain. Numbers come first, then
        /// descriptions, info, and finally parameters. Each step runs only if the one before it
        /// succeeded.
        /// </summary>
        void ToCom()
        {
            try
            {
                bool contflag1 = true;
                bool contflag2 = true;
                bool contflag3 = true;

                this.Cursor = Cursors.WaitCursor;
                // The form is copied into _ram before connecting, so the write sends what is on
                // screen.
                FormToStruct();
                // Comm is built from the current _ram, the globals and the customer data, together
                // with the main form found by TrovaFrmMain.
                Comm com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // When the firmware check fails, nothing is written and the connection is closed
                // below.
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // Programming mode is switched on before the first write of the chain.
                    com.Programmazione_ON_OFF("ON");
                    #region PORT OBSOLOTO (BUG 12600 - 12695)           
                    // The number and description steps report progress on toolStripProgressBar1,
                    // and so does the parameter write.
                    bool escit = com.ScriviTelefono(ref _ram, 65535, ref toolStripProgressBar1);
                   
                    if (escit == true)
                    {
                        contflag1 = com.ScriviDescrizioniNumtel(ref _ram, 65535, ref toolStripProgressBar1);
                        if (contflag1 == true)
                        {
                            contflag2 = com.ScriviInfoTelefono(_ram);
                            if (contflag2 == true)
                            {
                                contflag3 = com.ScriviParametriTelefono(ref _ram, ref toolStripProgressBar1);            
                            }
                        }
                    }
                    #endregion
                    // Programming mode is turned off only when every write in the chain succeeded.
                    // After a failed write it is left as the panel has it.
                    if (escit == true && contflag1 == true && contflag2 == true && contflag3 == true)
                    {
                        com.Programmazione_ON_OFF("OFF");
                    }
                }
                // Reached whether or not the firmware check passed, unless an exception was thrown
                // earlier.
                com.ChiudiConnessione();
                com = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // Any exception only restores the cursor. The connection is not closed on this
                // path.
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reads the phone data from the panel in the same chained order as ToCom. Each read runs
        /// only if the previous one succeeded. The connection is closed whether the firmware check
        /// passes or not.
        /// </summary>
        void FromCom()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Same Comm construction as in ToCom. The form is not copied into _ram first,
                // because a read replaces _ram's contents.
                Comm com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // The area check is switched off for this read and its previous value is put back
                // afterwards.
                bool emb = com.bVerificaAreeInserite;
                // The flag is cleared before any other call on com and is restored after the
                // connection has been closed.
                com.bVerificaAreeInserite = false;
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // A failed read stops the chain, and data already read stays in _ram. The
                    // caller rebuilds the form from _ram either way.
                    if (com.LeggiTelefono(ref _ram,65535,ref toolStripProgressBar1))
                    {
                        if (com.LeggiDescrizioniNumtel(ref _ram,65535,ref toolStripProgressBar1))
                        {
                            if (com.LeggiInfoTelefono(ref _ram))
                            {
                                com.LeggiParametriTelefono(ref _ram, ref toolStripProgressBar1);
                            }
                        }
                    }
                    com.ChiudiConnessione();
                }
                else
                {
                    com.ChiudiConnessione();
                }
                com.bVerificaAreeInserite = emb;
                com = null;
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Focus is moved off the grid first so a pending cell edit is committed before the
            // panel is read. This button only acts while a row is active.
            toolStrip1.Focus();
            if (dgTelefoni.ActiveRow != null)
            {
                // The grid is disabled during the transfer. AbilitaDisabilitaOperazioniCom pumps
                // messages so the change is painted before the blocking call starts.
                AbilitaDisabilitaOperazioniCom(1);
                FromCom();
                // The grid and controls are rebuilt from _ram even when the read failed, so they
                // always show what _ram holds.
                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (dgTelefoni.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                // ToCom copies the form into _ram itself, so no StructToForm follows a write.
                ToCom();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Exceptions while saving or while showing the print dialog are swallowed without any
            // message.
            try
            {
                toolStrip1.Focus();
                // The form is saved into _ram first, so the printout matches what is on screen.
                FormToStruct();
                // The print form gets the same _ram and the page, detail and customer values this
                // form was opened with.
                Living_Stampe Stp = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                Stp.ShowDialog();
            }
            catch
            { }
        }
        void toolStripButton11_Click(object sender, EventArgs e)
        {
            // Starts the external tool with the serial port number returned by ImpostaSeriale for
            // the port in CommSettings[6].
            Comm com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            // The value returned by ImpostaSeriale is converted with ToString and passed as the
            // only argument of the external tool.
            Process eventoBrowser = new Process { StartInfo = { FileName = "standard_mod_prog.exe", Arguments = com.ImpostaSeriale(_datiglob.CommSettings[6].SerialeLocale.NumPorta).ToString() } };
            eventoBrowser.Start();
            com = null;
        }
        private void ultraGrid1_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            //FUNZIONE PER IMPOSTARE IL BACKOUT IN CASO SI IMPOSTI SIA-IP
            int sel = e.Cell.ValueListResolved.SelectedItemIndex;
            // A negative index means nothing is selected. The type is then empty, and the else
            // branch runs.
            string tipoSel = (sel >= 0) ? Convert.ToString(((Infragistics.Win.ValueList)e.Cell.ValueListResolved).ValueListItems[sel].DataValue) : "";
            if ((tipoSel == "11") || (tipoSel == "12"))
            {
                // Types 11 and 12 lose their number, and column 4 is forced off and locked, the
                // same lock applied to type 11 on load. GetTipo offers 11 but not 12.
                dgTelefoni.Rows[e.Cell.Row.Index].Cells[2].Value = ""; //cancella il numero
                dgTelefoni.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Value = false;
                dgTelefoni.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            }
            else
            {
                // Any other type unlocks column 4 again, but leaves its value as it is.
                dgTelefoni.Rows[e.Cell.Row.Index].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            }
        }
        #region inizializzaParametri
        private void inizializzaParametri()
        {
            aejw.cIni ini;
            string path = System.IO.Directory.GetCurrentDirectory();
            // With no param.ini in the working directory, the form keeps its InitializeComponent
            // settings.
            if (!(System.IO.File.Exists(path + "\\param.ini"))) return;
            ini = new aejw.cIni(path + "\\param.ini");
            Array SectionsToBeRead = new Array[0];
            ini.ReadSections(ref SectionsToBeRead);
            // Every section name is compared, and only RIEPILOGO_GENERICO is applied to the form.
            for (int x = 0; x < SectionsToBeRead.Length; x++)
            {
                if (SectionsToBeRead.GetValue(x).ToString() == "RIEPILOGO_GENERICO")//Living_Telefoni
                {
                    general.ImpostaParametriForm(this, ini, "RIEPILOGO_GENERICO");
                }
            }
        }
        #endregion
        #region ListaOggetti
        /// <summary>
        /// Rebuilds the floating list of events routed to one phone (0-based IDTelefono = bit
        /// index). Each row stores the evento4 index in column 3, the phone in column 4, and "on"
        /// or "off" in column 5. The delete buttons rely on this layout.
        /// </summary>
        void ImpostaPannelloListaEventiTelefono(byte IDTelefono)
        {
            int x = 0;
            int y = 0;
            string sTextDescrizione = "";
            string testo = "";
            // The panel floats over the grid, aligned to its left edge and 170 pixels below its
            // top.
            pnlListaOggetti.Left = dgTelefoni.Left;
            pnlListaOggetti.Top = 170 + dgTelefoni.Top;
            pnlListaOggetti.Visible = true;
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            // Columns are cleared and re-added on every call, so the panel can be rebuilt after
            // each delete without duplicating columns.
            ultraDataSource2.Band.Columns.Clear();

            ultraDataSource2.Band.Columns.Add("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_CONTA").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_IDTEL").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_ONOFF").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_TIPO").ReadOnly = DefaultableBoolean.True;

            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header)).Caption = "";
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header)).Caption = StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;


            // _SPUNTA is the only button column, so its click in GridListaOggetti_ClickCellButton
            // is the per-row delete.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style =
                                                Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header)).Caption = StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);
            // The slot index, phone id, direction and the fixed text "telefono" stay hidden. The
            // delete handlers read the first three by position, as cells 3, 4 and 5.
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;

            // Set when at least one routed row is added, and decides whether the placeholder row
            // is shown at the end.
            bool evPres = false;
            for (int q = 0; q < general.MAX_NUM_INT_EVENTI; q++)
            {
                // x and q carry the same event type number for the rest of the iteration.
                x = q;
                // Firmware above 3.0 renames two events, and firmware above 5.0 takes the text for
                // events 123 and up from their own table. Otherwise entries 118 to 122 have fixed
                // texts and the rest use entry 500 + q.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && (q == general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA))
                    sTextDescrizione = StringheFunct.CercaStringa(30103, _datiglob.StringheGlobali, 101, true);
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && (q == general.IDX_TERMOSTATO_TASTIERA))
                    sTextDescrizione = StringheFunct.CercaStringa(30102, _datiglob.StringheGlobali, 0, true);
                else if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0") && (q >= 123))
                {
                    // Worked example: q = 125 gives iTestoUDC 2, and the text is subentry 102 of
                    // group 30195.
                    int iTestoUDC = (x - 123);
                    sTextDescrizione = StringheFunct.CercaStringa(30195, _datiglob.StringheGlobali, 100+iTestoUDC, true);
                }
                else
                    switch (q)
                    {
                        case 118:
                            sTextDescrizione = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 123, true);
                            break;
                        case 119:
                            sTextDescrizione = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 124, true);
                            break;
                        case 120:
                            sTextDescrizione = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 125, true);
                            break;
                        case 121:
                            sTextDescrizione = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 126, true);
                            break;
                        case 122:
                            sTextDescrizione = StringheFunct.CercaStringa(30193, _datiglob.StringheGlobali, 127, true);
                            break;
                        default:
                            sTextDescrizione = StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali, 500 + q, true);
                            break;
                    }
                short LUBOUND1_PRIMO = 0;
                short LUBOUND1_SECONDO = 0;
                short LUBOUND2_PRIMO = 0;
                short LUBOUND2_SECONDO = 0;
                short LUBOUND3_PRIMO = 0;
                short LUBOUND3_SECONDO = 0;
                short LUBOUND4_PRIMO = 0;
                short LUBOUND4_SECONDO = 0;
                
                // These two calls fill the per-zone range and the evento4 offset for event type x.
                // When the first pair stays 0, the type is handled as a single slot below.
                general.DeterminaLUBound1_NoMSC(x, ref LUBOUND1_PRIMO, ref LUBOUND1_SECONDO);
                general.DeterminaLUBound_NoMSC(x, ref LUBOUND3_PRIMO, ref LUBOUND3_SECONDO);
               
                // When the event type has no per-zone range, the event is a single slot. y counts
                // those slots across the whole loop, so the order of q must not change.
                if (LUBOUND1_PRIMO == 0 && LUBOUND1_SECONDO == 0)
                {
                    // The miscellany and video miscellany ranges are looked up only for
                    // single-slot types. Their start values turn the running slot y into an index
                    // inside each range.
                    general.DeterminaLUBound(general.IDX_MISCELANNEA, ref LUBOUND2_PRIMO, ref LUBOUND2_SECONDO);
                    general.DeterminaLUBound(general.IDX_MISCELANNEA_VIDEO, ref LUBOUND4_PRIMO, ref LUBOUND4_SECONDO);

                    // A slot at or past the start of the video miscellany range is checked against
                    // that range. Earlier slots are checked against the plain miscellany range.
                    if (y - LUBOUND4_PRIMO >= 0)
                    {
                        if (general.VerificaSeMostrareEvento(_ram, y - LUBOUND4_PRIMO,
                                            general.IDX_MISCELANNEA_VIDEO, _Cliente, false))
                        {
                            testo = sTextDescrizione;
                            // The on and off bits are tested separately, so one slot can give two
                            // rows, labelled with subentries 102 and 103. Each of those rows
                            // stores y as its slot.
                            if (myLib.general.IsBitSet16(_ram.evento4[y].numtel_on.num, IDTelefono))
                            { evPres = true; ultraDataSource2.Rows.Add(new object[] {StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true),testo, "",y,IDTelefono,"on","telefono"});}
                            if ((myLib.general.IsBitSet16(_ram.evento4[y].numtel_off.num, IDTelefono) ))
                            { evPres = true; ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), testo, "", y,IDTelefono, "off","telefono"}); }
                        }
                    }
                    else if (general.VerificaSeMostrareEvento(_ram, y - LUBOUND2_PRIMO,
                                            general.IDX_MISCELANNEA, _Cliente, false))
                    {
                        testo = sTextDescrizione;
                        if (myLib.general.IsBitSet16(_ram.evento4[y].numtel_on.num, IDTelefono))
                        { evPres = true; ultraDataSource2.Rows.Add(new object[] {StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true),testo, "",y,IDTelefono,"on","telefono"});}
                        if ((myLib.general.IsBitSet16(_ram.evento4[y].numtel_off.num, IDTelefono) ))
                        { evPres = true; ultraDataSource2.Rows.Add(new object[] {StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true),testo, "",y,IDTelefono,"off","telefono"}); }
                    }
                    y = y + 1;
                }
                else
                {
                    // Per-zone events cover LUBOUND1_PRIMO..LUBOUND1_SECONDO-1. Their evento4 slot
                    // is offset by LUBOUND3_PRIMO.
                    for (int k = LUBOUND1_PRIMO; k < LUBOUND1_SECONDO; k++)
                    {
                        if (general.VerificaSeMostrareEvento(_ram, k, x,
                                                    _Cliente, false) && general.isZona_dett(_ram, x, k))
                        {
                            // For zone alarm and zone exclusion events on a doubled zone, the slot
                            // MAX_NUM_ZONE further on is checked as well. The row text for that
                            // slot uses zone number k + MAX_NUM_ZONE_DOUBLING.
                            if (myLib.general.IsBitSet16(_ram.evento4[k + LUBOUND3_PRIMO].numtel_on.num, IDTelefono))
                            {  evPres=true; testo = sTextDescrizione + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, x, k); ultraDataSource2.Rows.Add(new object[] {StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true),testo, "",k+ LUBOUND3_PRIMO,IDTelefono,"on","telefono"}); }
                           /* doppio*/
                        if ((x == general.IDX_ALLARME_ZONA || x == general.IDX_ESCLUSIONE_ZONA) && general.isDouble(_ram, k) && myLib.general.IsBitSet16(_ram.evento4[k+LUBOUND3_PRIMO + general.MAX_NUM_ZONE].numtel_on.num, IDTelefono))
                            {
                                evPres = true;
                                testo = sTextDescrizione + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, x, k+ general.MAX_NUM_ZONE_DOUBLING); 
                                ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102, true),testo,"",k+LUBOUND3_PRIMO+general.MAX_NUM_ZONE, IDTelefono, "on", "telefono" });
                            }
                            if ((myLib.general.IsBitSet16(_ram.evento4[k + LUBOUND3_PRIMO].numtel_off.num, IDTelefono) ))
                            {evPres = true; testo = sTextDescrizione + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, x, k); ultraDataSource2.Rows.Add(new object[] {StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true), testo, "",k+ LUBOUND3_PRIMO,IDTelefono,"off","telefono"}); }

                            if ((x == general.IDX_ALLARME_ZONA || x == general.IDX_ESCLUSIONE_ZONA) && general.isDouble(_ram, k) && myLib.general.IsBitSet16(_ram.evento4[k + LUBOUND3_PRIMO + general.MAX_NUM_ZONE].numtel_off.num, IDTelefono))
                            {
                                evPres = true;
                                testo = sTextDescrizione + " - " + general.CodificaDescrizioneEventi(_ram, _Cliente, _datiglob, x, k + general.MAX_NUM_ZONE_DOUBLING);
                                ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103, true),testo, "",k+LUBOUND3_PRIMO+general.MAX_NUM_ZONE,IDTelefono,"off","telefono" });
                            }
                        }
                        // y advances once per k whether or not the zone passed the checks, so it
                        // stays in step with the slots.
                        y = y + 1;
                    }
                }
            }
            // With no routed events a single placeholder row is shown. It has no phone id, so its
            // delete button does nothing.
            if (!evPres) ultraDataSource2.Rows.Add(new object[] { "",StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104, true) });
        }
        void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only the _LISTA_EVENTI button reacts. The row index is the phone id and becomes the
            // bit index tested in the list.
            if (e.Cell.Column.Index == dgTelefoni.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Index)
            {
                ImpostaPannelloListaEventiTelefono(Convert.ToByte(e.Cell.Row.Index));
            }

        }
        /// <summary>
        /// Adds every activation routing of phone Sorg to phone Dest. Bits already set on Dest are
        /// kept, so this merges instead of replacing.
        /// </summary>
        void CopiaEventiTelefonoAtt(int Sorg, int Dest)
        {
            for (int a = 0; a < general.MAX_NUM_EVENTI; a++)
            {
                // Example: Sorg 0 and Dest 2. If bit 0 of numtel_on is set in slot 5, bit 2 is set
                // there too, and Dest bits without a matching Sorg bit stay as they were.
                if (myLib.general.IsBitSet16(_ram.evento4[a].numtel_on.num, Convert.ToByte(Sorg)))
                {
                    _ram.evento4[a].numtel_on.num = myLib.general.SetBit16(_ram.evento4[a].numtel_on.num, Convert.ToByte(Dest), true);
                }
            }
        }
        /// <summary>
        /// Same merge as CopiaEventiTelefonoAtt for the restore (off) routing.
        /// </summary>
        void CopiaEventiTelefonoRip(int Sorg, int Dest)
        {
            for (int a = 0; a < general.MAX_NUM_EVENTI; a++)
            {
                if (myLib.general.IsBitSet16(_ram.evento4[a].numtel_off.num, Convert.ToByte(Sorg)))
                {
                    _ram.evento4[a].numtel_off.num = myLib.general.SetBit16(_ram.evento4[a].numtel_off.num, Convert.ToByte(Dest), true);
                }
            }
        }

        /// <summary>
        /// The strings come from sKeyCopy and sKeyPaste, which hold row indexes written with
        /// Convert.ToString.
        /// </summary>
        void DoCopyEventiTelefonoAtt(string Sorg, string Dest)
        {
            this.CopiaEventiTelefonoAtt(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        void DoCopyEventiTelefonoRip(string Sorg, string Dest)
        {
            this.CopiaEventiTelefonoRip(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        /// Menu items 9 and 10 handle the activation (on) routing. Items 11 and 12 do the same for
        /// the restore (off) routing.
        /// </summary>
        void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Copy remembers the source row and clears the target. The paste target is set on the
            // next right-click, by ultraGrid1_MouseClick.
            sKeyCopy = Convert.ToString(dgTelefoni.ActiveRow.Index);
            sKeyPaste = "";

        }

        void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            
                // Paste runs only when both rows are known and differ, so a row never copies onto
                // itself.
                if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
                {
                    DoCopyEventiTelefonoAtt(sKeyCopy, sKeyPaste);
                }
            
        }

        /// <summary>
        /// Same as toolStripMenuItem9_Click. Copying for either routing sets the same source and
        /// clears the target.
        /// </summary>
        void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            sKeyCopy = Convert.ToString(dgTelefoni.ActiveRow.Index);
            sKeyPaste = "";

        }

        /// <summary>
        /// Same guard as the activation paste. The target was set when the menu was opened on a
        /// row.
        /// </summary>
        void toolStripMenuItem12_Click(object sender, EventArgs e)
        {

            if (sKeyCopy != "" && sKeyPaste != "" && sKeyCopy != sKeyPaste)
            {
               
                DoCopyEventiTelefonoRip(sKeyCopy, sKeyPaste);
            }
        }

        void ConfiguraContextMenuTelefoni(ref ContextMenuStrip contextMenu)
        {
            // Items are cleared and rebuilt each time the menu opens, so handlers are not attached
            // twice. The first pair serves the on routing and the second pair the off routing.
            contextMenu.Items.Clear();
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 100, true), pbCopy.Image, this.toolStripMenuItem9_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 101, true), pbPaste.Image, this.toolStripMenuItem10_Click);
            contextMenu.Items.Add("-");
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 102, true), pbCopy.Image, this.toolStripMenuItem11_Click);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9801, _datiglob.StringheGlobali, 103, true), pbPaste.Image, this.toolStripMenuItem12_Click);


        }

        #endregion
        #region event_function
      
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Hides the routing list. Its rows stay until the next rebuild.
            pnlListaOggetti.Visible = false;
        }
        /// <summary>
        /// Ticks the remembered column on every row whose cell is not locked, so rows locked for
        /// type 11 stay off.
        /// </summary>
        void SelectAll(System.Object sender, System.EventArgs e)
        {
            int idx = 0;
            for (int i = 0; i < dgTelefoni.Rows.Count; i++)
            {
                if (dgTelefoni.Rows[i].Cells[this.indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
                {
                    dgTelefoni.Rows[i].Cells[this.indicecolonna].Value = true;
                    // Only for page 12 and a column keyed "_RAPINA": the event's codes are set as
                    // well. "2A" hex is 42 and "30" hex is 48.
                    if (_pagina == 12 & dgTelefoni.Rows[i].Cells[this.indicecolonna].Column.Key == "_RAPINA")
                    {
                        idx = Convert.ToInt32(dgTelefoni.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[idx].scelta_sia = 27;
                        _ram.evento4[idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of SelectAll. Unlocked cells are cleared, and on page 12 the event codes are set
        /// from "30" hex, which is 48, with scelta_sia 0.
        /// </summary>
        void DeSelectAll(System.Object sender, System.EventArgs e)
        {
            int idx = 0;
            for (int i = 0; i < dgTelefoni.Rows.Count; i++)
            {
                if (dgTelefoni.Rows[i].Cells[this.indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
                {
                    dgTelefoni.Rows[i].Cells[this.indicecolonna].Value = false;
                    if (_pagina == 12 & dgTelefoni.Rows[i].Cells[this.indicecolonna].Column.Key == "_RAPINA")
                    {
                        idx = Convert.ToInt32(dgTelefoni.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[idx].scelta_sia = 0;
                        _ram.evento4[idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }
       
        void InvertiAll(System.Object sender, System.EventArgs e)
        {
            int idx = 0;
            for (int i = 0; i < dgTelefoni.Rows.Count; i++)
            {
                if (dgTelefoni.Rows[i].Cells[this.indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
                {
                    // Flips each unlocked cell. The page 12 codes follow the new value.
                    dgTelefoni.Rows[i].Cells[this.indicecolonna].Value = !Convert.ToBoolean(dgTelefoni.Rows[i].Cells[this.indicecolonna].Value);
                    if (_pagina == 12 & dgTelefoni.Rows[i].Cells[this.indicecolonna].Column.Key == "_RAPINA")
                    {
                        idx = Convert.ToInt32(dgTelefoni.Rows[i].Cells["_ID"].Value);
                        if (Convert.ToBoolean(dgTelefoni.Rows[i].Cells[this.indicecolonna].Value))
                        {
                            _ram.evento4[idx].scelta_sia = 27;
                            _ram.evento4[idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[idx].scelta_sia = 0;
                            _ram.evento4[idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }
        void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            // Images 1, 3 and 5 are the "page" variants in imageList2.
            contextMenu.Items.Add(StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], this.SelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], this.DeSelectAll);
            contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], this.InvertiAll);
        }
        private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // x lists the keys allowed in a phone number and x2 the hexadecimal digits allowed in
            // the customer code. ControlloKeyPress gets the length limit, the key event and the
            // list, and its result becomes e.Handled.
            char[] x = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            char[] x2 = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };
            if (dgTelefoni.ActiveCell != null)
            {
                if (dgTelefoni.ActiveCell.Column.Key == "_NUMERO")
                {
                    // On type 11 or 12 rows the number cell accepts no keys at all, because the
                    // address is edited through the IP columns. Other rows allow digits plus ',',
                    // '#' and '*', and the length limit passed is 20.
                    if (dgTelefoni.Rows[dgTelefoni.ActiveCell.Row.Index].Cells[3].Value.ToString() == "11" ||
                        dgTelefoni.Rows[dgTelefoni.ActiveCell.Row.Index].Cells[3].Value.ToString() == "12")

                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = myLib.general.ControlloKeyPress(20, e, x);
                    }
                }
                else if (dgTelefoni.ActiveCell.Column.Key == "_CODICE_CLIENTE")
                {
                    // Customer code is limited to 6 hexadecimal characters, in either case.
                    e.Handled = myLib.general.ControlloKeyPress(6, e, x2);
                }
            }

        }
        /// <summary>
        /// The description is saved to _ram as soon as it is edited. Grid UpdateMode is
        /// OnCellChange, so this fires on each committed change.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Changes made while no cell is active are skipped. Only the description is saved
            // here, and the other columns wait for FormToStruct.
            if (dgTelefoni.ActiveCell != null)
            {
                //Dare nome ai telefoni 
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    // The row index is the phone slot, so the edit lands in Descrizioni.telefono
                    // of the same slot.
                    byte indice = Convert.ToByte(e.Cell.Row.Index);
                    _ram.Descrizioni.telefono[indice].descrizione = Convert.ToString(e.Cell.Value);
                }
            }
           
        }

        private void GridListaOggetti_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            int idx = 0;
            // Rows without a phone id (the placeholder) are ignored.
            if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value != null && GridListaOggetti.Rows[e.Cell.Row.Index].Cells["_IDTEL"].Value.ToString() != "")
            {
                // The row above is remembered, so after the list is rebuilt the selection stays
                // near the deleted entry.
                if (e.Cell.Row.Index > 0)
                    idx = e.Cell.Row.Index - 1;
                // Only the bit of the event and direction stored in the row is cleared. Other
                // phones and the other direction keep their routing.
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "on")
                {
                    // Cell 3 gives the evento4 slot and cell 4 the phone bit. SetBit16 with false
                    // clears just that bit in the on word.
                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_on.num, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                }
                if (GridListaOggetti.Rows[e.Cell.Row.Index].Cells[5].Value.ToString() == "off")
                {
                    _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[3].Value)].numtel_off.num, Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value), false);
                }
                // The list is rebuilt for the same phone, so the deleted entry disappears.
                ImpostaPannelloListaEventiTelefono(Convert.ToByte(GridListaOggetti.Rows[e.Cell.Row.Index].Cells[4].Value));
                GridListaOggetti.ActiveRow = GridListaOggetti.Rows[idx];
            }
        }
        /// <summary>
        /// Accepts a header click only on an editable checkbox column, and records its index in
        /// indicecolonna. Read-only columns, other columns and any failure set it to -1.
        /// </summary>
        bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
                Infragistics.Win.UIElement e = grid.DisplayLayout.UIElement.LastElementEntered;
                Infragistics.Win.UltraWinGrid.ColumnHeader header = e.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                // The editor of the clicked column's cell in row 0 decides whether it is a
                // checkbox column. With no rows the lookup throws, and the catch returns false.
                if (header != null && dgTelefoni.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                {
                    // The read-only flag is read from the data source column at the same index as
                    // the grid column.
                    if (ultraDataSource1.Band.Columns[header.Column.Index].ReadOnly == DefaultableBoolean.True)
                    {
                        this.indicecolonna = -1;
                        return false;
                    }
                    this.indicecolonna = header.Column.Index;
                    return true;
                }
                else
                {
                    this.indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                this.indicecolonna = -1;
                return false;
            }
        }
        bool isColumnHeaderClick(object sender)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            if (grid.DisplayLayout != null)
            {
                // LastElementEntered is the element under the mouse, so its header context tells
                // whether the click landed on a column header.
                Infragistics.Win.UIElement e = grid.DisplayLayout.UIElement.LastElementEntered;
                Infragistics.Win.UltraWinGrid.ColumnHeader header = e.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                if (header != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {
            // A click outside the headers opens the copy/paste menu. A click on a checkbox column
            // header opens the select-all menu for that column.
            if ((isColumnHeaderClick(sender) == false))
            {
                System.Drawing.Point menuLocation;
                menuLocation = new System.Drawing.Point();
                // Only a right click with an active row opens the copy menu. Other clicks outside
                // the headers do nothing here.
                if (e.Button == MouseButtons.Right && dgTelefoni.ActiveRow != null)
                {
                    menuLocation.X = e.X;
                    menuLocation.Y = e.Y;
                    // The right-clicked active row becomes the paste target before the menu opens.
                    sKeyPaste = Convert.ToString(dgTelefoni.ActiveRow.Index);
                    ConfiguraContextMenuTelefoni(ref contextMenuStrip2);
                    contextMenuStrip2.Show(dgTelefoni, menuLocation);

                }
            }
            else
            {
                // Unlike the copy menu, this menu opens for any mouse button, as long as the
                // header belongs to an editable checkbox column.
                if ((isColumnCheckHeaderClick(sender) == true))
                {
                    System.Drawing.Point menuLocation;
                    menuLocation = new System.Drawing.Point();
                    menuLocation.X = e.X;
                    menuLocation.Y = e.Y;
                    ConfiguraContextMenuChk(ref this.menuselezione);
                    this.menuselezione.Show(this.dgTelefoni, menuLocation);
                }
            }

        }
        #endregion
        #region ClickCell
        /// <summary>
        /// The image column opens the detail sheet of that phone. Any failure in the navigation is
        /// swallowed.
        /// </summary>
        private void dgTelefoni_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int idx = Convert.ToInt32(e.Cell.Row.Index);
                    // VaiAScheda receives the sheet name, the phone slot as text and, last, the
                    // active row index, with the middle arguments left empty. If no row is active
                    // the call throws and the catch ignores it.
                    _myMainForm.VaiAScheda("TELEFONO", idx.ToString(), "", "", "", dgTelefoni.ActiveRow.Index.ToString());
                }
                catch { }
            }
        }
        #endregion
        #region DoubleClick
        private void dgTelefoni_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            if (e.Row.Index != -1)
            {
                try
                {
                    int y;
                    y = Convert.ToInt32(e.Row.Index);
                    int idx = Convert.ToInt32(e.Row.Index);
                    // Same navigation as dgTelefoni_ClickCell, with the double-clicked row as the
                    // phone slot.
                    _myMainForm.VaiAScheda("TELEFONO", idx.ToString(), "", "", "", dgTelefoni.ActiveRow.Index.ToString());
                }
                catch { }
            }
        }
        #endregion

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string elencoSelezionati = "";
            // Group editing needs at least two selected rows. The indexes are passed as "0-3-",
            // with a trailing dash.
            if ((this.dgTelefoni.Selected.Rows.Count) >= 2)
            {
                for (int i = 0; i < this.dgTelefoni.Selected.Rows.Count; i++)
                {
                    // Indexes are appended in the order of the selection collection, each followed
                    // by a dash. The phone argument is left empty, and the list goes in the third
                    // position.
                    elencoSelezionati = elencoSelezionati + Convert.ToInt32(this.dgTelefoni.Selected.Rows[i].Index) + "-";
                }
                _myMainForm.VaiAScheda("TELEFONO", "", elencoSelezionati, "", "", "");
            }
        }


        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            byte IDTelefono = 0;
            // Clears every listed routing for this phone after confirmation. The list is then
            // rebuilt with the phone id of the last row.
            if ((this.GridListaOggetti.Rows.Count) > 1)
            {
                // Nothing changes unless the user answers Yes. With a single row the link does
                // nothing, whether that row is the placeholder or one routing.
                if (System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30037, _datiglob.StringheGlobali, 104, true), "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Each row clears the bit it names, as the single delete does. The placeholder
                    // never appears here, because it is added only when the list has no routing
                    // rows.
                    for (int i = 0; i < GridListaOggetti.Rows.Count; i++)
                    {
                        IDTelefono = Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value);
                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_on.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_on.num, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                        }
                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_off.num = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].numtel_off.num, Convert.ToByte(GridListaOggetti.Rows[i].Cells[4].Value), false);
                        }
                    }

                    // The rebuild uses the phone read from the last row. Every row of the list
                    // belongs to the phone the list was built for.
                    ImpostaPannelloListaEventiTelefono(IDTelefono);
                }
            }
        }
        #region #574 #575 - Volume Controlli telefonici
        /// <summary>
        /// Al cambiamentodel valore della trackbar che manop di base volume teelfonico uscita
        /// cambia l'etichetta dello stesso
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            
            // Scroll fires on user moves. The starting text was set in CaricaLingua.
            this.lblVolume.Text = this.trackBar1.Value.ToString();
        }
        /// <summary>
        /// Come sopra volume telefonico ingresso
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            this.lblVolumeIN.Text = this.trackBar2.Value.ToString();
        }
        #endregion
        #region #675 OPZIONI SIAIP

        /// <summary>
        /// The spinner is greyed while its test is disabled, so the value shown has no effect on
        /// what is saved.
        /// </summary>
        private void uceDisPeriodoTestSIAIP_CheckedChanged(object sender, EventArgs e)
        {
            nudPeriodoTestSIAIP_1.Enabled = !uceDisPeriodoTestSIAIP_1.Checked;
        }

        private void uceDisPeriodoTestSIAIP_2_CheckedChanged(object sender, EventArgs e)
        {
            // The loaders set Checked from the stored period, so these handlers also grey the
            // spinner when the form opens with a test disabled.
            nudPeriodoTestSIAIP_2.Enabled = !uceDisPeriodoTestSIAIP_2.Checked;
        }
        #endregion
       
        protected override void Dispose(bool disposing)
        {
            // components owns the data sources, context menus and image list created with it in
            // InitializeComponent. Disposing it releases them together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the controls. Other methods depend on the spinner ranges (rings,
        /// attempts and repetitions 1..15, numericUpDown1 1..120, line delay up to 125, SIA-IP
        /// periods 10..172800), the track bar ranges 10..100 and 1..80, and the grid UpdateMode
        /// OnCellChange. The option boxes' Tag values 2, 5, 6, 8, 9, 16, 17, 29, 30, 31, 40, 42, 43
        /// and 45 are the Opzioni bit positions used by FormToStruct and the loaders. Handlers for
        /// toolStripButton1 to 4, both grids, the track bars and the disable boxes are attached
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Telefoni));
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgTelefoni = new Infragistics.Win.UltraWinGrid.UltraGrid();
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.uceDisPeriodoTestSIAIP_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMPeriodoTestSIAIP_2 = new System.Windows.Forms.Label();
            this.nudPeriodoTestSIAIP_2 = new System.Windows.Forms.NumericUpDown();
            this.lblPeriodoTestSIAIP_2 = new System.Windows.Forms.Label();
            this.uceDisPeriodoTestSIAIP_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMPeriodoTestSIAIP_1 = new System.Windows.Forms.Label();
            this.nudPeriodoTestSIAIP_1 = new System.Windows.Forms.NumericUpDown();
            this.lblPeriodoTestSIAIP_1 = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.lblVolumeINTelefono = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lblVolumeTelefono = new System.Windows.Forms.Label();
            this.lblVolume = new System.Windows.Forms.Label();
            this.lblVolumeIN = new System.Windows.Forms.Label();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceD1_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uce_opt_orario_utc_siaip = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce_opt_no_stringhe_SIAIP = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce_opt_no_disarm_if_no_all = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce_opt_stop_at_first_call = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbUdmRitManLineaTel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudRitManLineaTel = new System.Windows.Forms.NumericUpDown();
            this.lblRitManLineaTel = new System.Windows.Forms.Label();
            this.uceD1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudTentativi = new System.Windows.Forms.NumericUpDown();
            this.lblTentativi = new System.Windows.Forms.Label();
            this.nudNRipMsg = new System.Windows.Forms.NumericUpDown();
            this.lblNRipMsg = new System.Windows.Forms.Label();
            this.uceD1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nudNSquilliRis = new System.Windows.Forms.NumericUpDown();
            this.lblNSquilliRis = new System.Windows.Forms.Label();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.tpParametriTelefonici = new System.Windows.Forms.TabPage();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelefoni)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlListaOggetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridListaOggetti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisPeriodoTestSIAIP_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodoTestSIAIP_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisPeriodoTestSIAIP_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodoTestSIAIP_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_orario_utc_siaip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_no_stringhe_SIAIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_no_disarm_if_no_all)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_stop_at_first_call)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmRitManLineaTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitManLineaTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNRipMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNSquilliRis)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.tpParametriTelefonici.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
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
            // dgTelefoni
            // 
            this.dgTelefoni.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgTelefoni.DisplayLayout.Appearance = appearance1;
            this.dgTelefoni.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgTelefoni.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelefoni.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelefoni.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.dgTelefoni.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgTelefoni.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgTelefoni.DisplayLayout.MaxColScrollRegions = 1;
            this.dgTelefoni.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgTelefoni.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgTelefoni.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.dgTelefoni.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.dgTelefoni.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgTelefoni.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgTelefoni.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgTelefoni.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgTelefoni.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgTelefoni.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgTelefoni.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgTelefoni.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgTelefoni.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.dgTelefoni.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.dgTelefoni.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.dgTelefoni.DisplayLayout.Override.RowAppearance = appearance11;
            this.dgTelefoni.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.dgTelefoni.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgTelefoni.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.dgTelefoni.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgTelefoni.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgTelefoni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTelefoni.Location = new System.Drawing.Point(0, 0);
            this.dgTelefoni.Name = "dgTelefoni";
            this.dgTelefoni.Size = new System.Drawing.Size(773, 647);
            this.dgTelefoni.TabIndex = 57;
            this.dgTelefoni.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.dgTelefoni.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_AfterCellUpdate);
            this.dgTelefoni.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTelefoni_ClickCell);
            this.dgTelefoni.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgTelefoni_DoubleClickRow);
            this.dgTelefoni.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.dgTelefoni.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellListSelect);
            this.dgTelefoni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ultraGrid1_KeyPress);
            this.dgTelefoni.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraGrid1_MouseClick);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pnlListaOggetti);
            this.panel1.Controls.Add(this.dgTelefoni);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(773, 647);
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
            this.pnlListaOggetti.TabIndex = 59;
            this.pnlListaOggetti.Visible = false;
            // 
            // lntEliminaTutti
            // 
            this.lntEliminaTutti.AutoSize = true;
            this.lntEliminaTutti.Location = new System.Drawing.Point(459, 23);
            this.lntEliminaTutti.Name = "lntEliminaTutti";
            this.lntEliminaTutti.Size = new System.Drawing.Size(66, 13);
            this.lntEliminaTutti.TabIndex = 61;
            this.lntEliminaTutti.TabStop = true;
            this.lntEliminaTutti.Text = "_Elimina tutti";
            this.lntEliminaTutti.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lntEliminaTutti_LinkClicked);
            // 
            // GridListaOggetti
            // 
            this.GridListaOggetti.DataSource = this.ultraDataSource2;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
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
            this.GridListaOggetti.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.GridListaOggetti_ClickCellButton);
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
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.uceDisPeriodoTestSIAIP_2);
            this.panel2.Controls.Add(this.lblUDMPeriodoTestSIAIP_2);
            this.panel2.Controls.Add(this.nudPeriodoTestSIAIP_2);
            this.panel2.Controls.Add(this.lblPeriodoTestSIAIP_2);
            this.panel2.Controls.Add(this.uceDisPeriodoTestSIAIP_1);
            this.panel2.Controls.Add(this.lblUDMPeriodoTestSIAIP_1);
            this.panel2.Controls.Add(this.nudPeriodoTestSIAIP_1);
            this.panel2.Controls.Add(this.lblPeriodoTestSIAIP_1);
            this.panel2.Controls.Add(this.trackBar2);
            this.panel2.Controls.Add(this.lblVolumeINTelefono);
            this.panel2.Controls.Add(this.trackBar1);
            this.panel2.Controls.Add(this.lblVolumeTelefono);
            this.panel2.Controls.Add(this.lblVolume);
            this.panel2.Controls.Add(this.lblVolumeIN);
            this.panel2.Controls.Add(this.ultraGroupBox3);
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(773, 647);
            this.panel2.TabIndex = 59;
            // 
            // uceDisPeriodoTestSIAIP_2
            // 
            this.uceDisPeriodoTestSIAIP_2.Location = new System.Drawing.Point(378, 451);
            this.uceDisPeriodoTestSIAIP_2.Name = "uceDisPeriodoTestSIAIP_2";
            this.uceDisPeriodoTestSIAIP_2.Size = new System.Drawing.Size(113, 21);
            this.uceDisPeriodoTestSIAIP_2.TabIndex = 109;
            this.uceDisPeriodoTestSIAIP_2.Tag = "11";
            this.uceDisPeriodoTestSIAIP_2.Text = "_Disabilitato";
            this.uceDisPeriodoTestSIAIP_2.CheckedChanged += new System.EventHandler(this.uceDisPeriodoTestSIAIP_2_CheckedChanged);
            // 
            // lblUDMPeriodoTestSIAIP_2
            // 
            this.lblUDMPeriodoTestSIAIP_2.Location = new System.Drawing.Point(310, 453);
            this.lblUDMPeriodoTestSIAIP_2.Name = "lblUDMPeriodoTestSIAIP_2";
            this.lblUDMPeriodoTestSIAIP_2.Size = new System.Drawing.Size(62, 20);
            this.lblUDMPeriodoTestSIAIP_2.TabIndex = 108;
            this.lblUDMPeriodoTestSIAIP_2.Text = "_secondi";
            // 
            // nudPeriodoTestSIAIP_2
            // 
            this.nudPeriodoTestSIAIP_2.BackColor = System.Drawing.Color.White;
            this.nudPeriodoTestSIAIP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPeriodoTestSIAIP_2.Location = new System.Drawing.Point(251, 450);
            this.nudPeriodoTestSIAIP_2.Maximum = new decimal(new int[] {
            172800,
            0,
            0,
            0});
            this.nudPeriodoTestSIAIP_2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPeriodoTestSIAIP_2.Name = "nudPeriodoTestSIAIP_2";
            this.nudPeriodoTestSIAIP_2.Size = new System.Drawing.Size(56, 20);
            this.nudPeriodoTestSIAIP_2.TabIndex = 106;
            this.nudPeriodoTestSIAIP_2.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblPeriodoTestSIAIP_2
            // 
            this.lblPeriodoTestSIAIP_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoTestSIAIP_2.Location = new System.Drawing.Point(6, 451);
            this.lblPeriodoTestSIAIP_2.Name = "lblPeriodoTestSIAIP_2";
            this.lblPeriodoTestSIAIP_2.Size = new System.Drawing.Size(239, 48);
            this.lblPeriodoTestSIAIP_2.TabIndex = 107;
            this.lblPeriodoTestSIAIP_2.Text = "_Periodo 2 di polling SIA_IP (Nexus). (Disponibile dalla versione 1.0.3 del firmwa" +
    "re di centrale)";
            // 
            // uceDisPeriodoTestSIAIP_1
            // 
            this.uceDisPeriodoTestSIAIP_1.Location = new System.Drawing.Point(378, 426);
            this.uceDisPeriodoTestSIAIP_1.Name = "uceDisPeriodoTestSIAIP_1";
            this.uceDisPeriodoTestSIAIP_1.Size = new System.Drawing.Size(113, 21);
            this.uceDisPeriodoTestSIAIP_1.TabIndex = 103;
            this.uceDisPeriodoTestSIAIP_1.Tag = "11";
            this.uceDisPeriodoTestSIAIP_1.Text = "_Disabilitato";
            this.uceDisPeriodoTestSIAIP_1.CheckedChanged += new System.EventHandler(this.uceDisPeriodoTestSIAIP_CheckedChanged);
            // 
            // lblUDMPeriodoTestSIAIP_1
            // 
            this.lblUDMPeriodoTestSIAIP_1.Location = new System.Drawing.Point(310, 428);
            this.lblUDMPeriodoTestSIAIP_1.Name = "lblUDMPeriodoTestSIAIP_1";
            this.lblUDMPeriodoTestSIAIP_1.Size = new System.Drawing.Size(62, 20);
            this.lblUDMPeriodoTestSIAIP_1.TabIndex = 102;
            this.lblUDMPeriodoTestSIAIP_1.Text = "_secondi";
            // 
            // nudPeriodoTestSIAIP_1
            // 
            this.nudPeriodoTestSIAIP_1.BackColor = System.Drawing.Color.White;
            this.nudPeriodoTestSIAIP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPeriodoTestSIAIP_1.Location = new System.Drawing.Point(251, 427);
            this.nudPeriodoTestSIAIP_1.Maximum = new decimal(new int[] {
            172800,
            0,
            0,
            0});
            this.nudPeriodoTestSIAIP_1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPeriodoTestSIAIP_1.Name = "nudPeriodoTestSIAIP_1";
            this.nudPeriodoTestSIAIP_1.Size = new System.Drawing.Size(56, 20);
            this.nudPeriodoTestSIAIP_1.TabIndex = 100;
            this.nudPeriodoTestSIAIP_1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblPeriodoTestSIAIP_1
            // 
            this.lblPeriodoTestSIAIP_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPeriodoTestSIAIP_1.Location = new System.Drawing.Point(6, 426);
            this.lblPeriodoTestSIAIP_1.Name = "lblPeriodoTestSIAIP_1";
            this.lblPeriodoTestSIAIP_1.Size = new System.Drawing.Size(239, 20);
            this.lblPeriodoTestSIAIP_1.TabIndex = 101;
            this.lblPeriodoTestSIAIP_1.Text = "_Periodo di polling SIA_IP (LAN)";
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(215, 373);
            this.trackBar2.Maximum = 80;
            this.trackBar2.Minimum = 1;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(230, 45);
            this.trackBar2.TabIndex = 95;
            this.trackBar2.Value = 10;
            this.trackBar2.Visible = false;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // lblVolumeINTelefono
            // 
            this.lblVolumeINTelefono.Location = new System.Drawing.Point(9, 373);
            this.lblVolumeINTelefono.Name = "lblVolumeINTelefono";
            this.lblVolumeINTelefono.Size = new System.Drawing.Size(209, 20);
            this.lblVolumeINTelefono.TabIndex = 98;
            this.lblVolumeINTelefono.Text = "_Volume ingresso telefono";
            this.lblVolumeINTelefono.Visible = false;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(215, 339);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(230, 45);
            this.trackBar1.TabIndex = 94;
            this.trackBar1.Value = 10;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // lblVolumeTelefono
            // 
            this.lblVolumeTelefono.Location = new System.Drawing.Point(9, 339);
            this.lblVolumeTelefono.Name = "lblVolumeTelefono";
            this.lblVolumeTelefono.Size = new System.Drawing.Size(209, 20);
            this.lblVolumeTelefono.TabIndex = 96;
            this.lblVolumeTelefono.Text = "_Volume telefono";
            // 
            // lblVolume
            // 
            this.lblVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.Location = new System.Drawing.Point(453, 339);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(60, 20);
            this.lblVolume.TabIndex = 97;
            this.lblVolume.Text = "_Volume telefono";
            // 
            // lblVolumeIN
            // 
            this.lblVolumeIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumeIN.Location = new System.Drawing.Point(453, 373);
            this.lblVolumeIN.Name = "lblVolumeIN";
            this.lblVolumeIN.Size = new System.Drawing.Size(60, 20);
            this.lblVolumeIN.TabIndex = 99;
            this.lblVolumeIN.Text = "_Volume telefono";
            this.lblVolumeIN.Visible = false;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.uceD1_10);
            this.ultraGroupBox3.Controls.Add(this.uceD1_9);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(12, 495);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(689, 75);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "_Parametri teleassistenza";
            this.ultraGroupBox3.Visible = false;
            // 
            // uceD1_10
            // 
            appearance26.FontData.BoldAsString = "False";
            this.uceD1_10.Appearance = appearance26;
            this.uceD1_10.Location = new System.Drawing.Point(6, 44);
            this.uceD1_10.Name = "uceD1_10";
            this.uceD1_10.Size = new System.Drawing.Size(510, 23);
            this.uceD1_10.TabIndex = 1;
            this.uceD1_10.Tag = "9";
            this.uceD1_10.Text = "_Richiamata installatore";
            // 
            // uceD1_9
            // 
            appearance27.FontData.BoldAsString = "False";
            this.uceD1_9.Appearance = appearance27;
            this.uceD1_9.Location = new System.Drawing.Point(6, 18);
            this.uceD1_9.Name = "uceD1_9";
            this.uceD1_9.Size = new System.Drawing.Size(510, 23);
            this.uceD1_9.TabIndex = 0;
            this.uceD1_9.Tag = "8";
            this.uceD1_9.Text = "_Riserva il quindicesimo numero per teleassistenza";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.uce_opt_orario_utc_siaip);
            this.ultraGroupBox2.Controls.Add(this.uce_opt_no_stringhe_SIAIP);
            this.ultraGroupBox2.Controls.Add(this.uce_opt_no_disarm_if_no_all);
            this.ultraGroupBox2.Controls.Add(this.uce_opt_stop_at_first_call);
            this.ultraGroupBox2.Controls.Add(this.uceD1_18);
            this.ultraGroupBox2.Controls.Add(this.uceD1_17);
            this.ultraGroupBox2.Controls.Add(this.uceD1_16);
            this.ultraGroupBox2.Controls.Add(this.cmbUdmRitManLineaTel);
            this.ultraGroupBox2.Controls.Add(this.nudRitManLineaTel);
            this.ultraGroupBox2.Controls.Add(this.lblRitManLineaTel);
            this.ultraGroupBox2.Controls.Add(this.uceD1_12);
            this.ultraGroupBox2.Controls.Add(this.uceD1_11);
            this.ultraGroupBox2.Controls.Add(this.nudTentativi);
            this.ultraGroupBox2.Controls.Add(this.lblTentativi);
            this.ultraGroupBox2.Controls.Add(this.nudNRipMsg);
            this.ultraGroupBox2.Controls.Add(this.lblNRipMsg);
            this.ultraGroupBox2.Controls.Add(this.uceD1_3);
            this.ultraGroupBox2.Controls.Add(this.uceD1_7);
            this.ultraGroupBox2.Controls.Add(this.uceD1_6);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 62);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(689, 265);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "_Parametri avvisatori telefonici";
            // 
            // uce_opt_orario_utc_siaip
            // 
            appearance28.FontData.BoldAsString = "False";
            appearance28.FontData.SizeInPoints = 8.25F;
            this.uce_opt_orario_utc_siaip.Appearance = appearance28;
            this.uce_opt_orario_utc_siaip.Location = new System.Drawing.Point(6, 155);
            this.uce_opt_orario_utc_siaip.Name = "uce_opt_orario_utc_siaip";
            this.uce_opt_orario_utc_siaip.Size = new System.Drawing.Size(340, 20);
            this.uce_opt_orario_utc_siaip.TabIndex = 6;
            this.uce_opt_orario_utc_siaip.Tag = "45";
            this.uce_opt_orario_utc_siaip.Text = "_Orario UTC su SIA-IP";
            // 
            // uce_opt_no_stringhe_SIAIP
            // 
            appearance29.FontData.BoldAsString = "False";
            appearance29.FontData.SizeInPoints = 8.25F;
            this.uce_opt_no_stringhe_SIAIP.Appearance = appearance29;
            this.uce_opt_no_stringhe_SIAIP.Location = new System.Drawing.Point(343, 40);
            this.uce_opt_no_stringhe_SIAIP.Name = "uce_opt_no_stringhe_SIAIP";
            this.uce_opt_no_stringhe_SIAIP.Size = new System.Drawing.Size(340, 20);
            this.uce_opt_no_stringhe_SIAIP.TabIndex = 9;
            this.uce_opt_no_stringhe_SIAIP.Tag = "43";
            this.uce_opt_no_stringhe_SIAIP.Text = "_No stringhe SIA-IP (FW 5.11)";
            // 
            // uce_opt_no_disarm_if_no_all
            // 
            appearance30.FontData.BoldAsString = "False";
            appearance30.FontData.SizeInPoints = 8.25F;
            this.uce_opt_no_disarm_if_no_all.Appearance = appearance30;
            this.uce_opt_no_disarm_if_no_all.Location = new System.Drawing.Point(343, 109);
            this.uce_opt_no_disarm_if_no_all.Name = "uce_opt_no_disarm_if_no_all";
            this.uce_opt_no_disarm_if_no_all.Size = new System.Drawing.Size(340, 20);
            this.uce_opt_no_disarm_if_no_all.TabIndex = 12;
            this.uce_opt_no_disarm_if_no_all.Tag = "42";
            this.uce_opt_no_disarm_if_no_all.Text = "_Blocco telef. al disins. in assenza di allarmi (FW 5.11)";
            // 
            // uce_opt_stop_at_first_call
            // 
            appearance31.FontData.BoldAsString = "False";
            appearance31.FontData.SizeInPoints = 8.25F;
            this.uce_opt_stop_at_first_call.Appearance = appearance31;
            this.uce_opt_stop_at_first_call.Location = new System.Drawing.Point(343, 86);
            this.uce_opt_stop_at_first_call.Name = "uce_opt_stop_at_first_call";
            this.uce_opt_stop_at_first_call.Size = new System.Drawing.Size(340, 20);
            this.uce_opt_stop_at_first_call.TabIndex = 11;
            this.uce_opt_stop_at_first_call.Tag = "40";
            this.uce_opt_stop_at_first_call.Text = "_Genera una sola telefonata per ciascun evento";
            // 
            // uceD1_18
            // 
            appearance32.FontData.BoldAsString = "False";
            appearance32.FontData.SizeInPoints = 8.25F;
            this.uceD1_18.Appearance = appearance32;
            this.uceD1_18.Location = new System.Drawing.Point(343, 63);
            this.uceD1_18.Name = "uceD1_18";
            this.uceD1_18.Size = new System.Drawing.Size(340, 20);
            this.uceD1_18.TabIndex = 10;
            this.uceD1_18.Tag = "31";
            this.uceD1_18.Text = "_Ins/Dis invertiti su C.Id";
            // 
            // uceD1_17
            // 
            appearance33.FontData.BoldAsString = "False";
            appearance33.FontData.SizeInPoints = 8.25F;
            this.uceD1_17.Appearance = appearance33;
            this.uceD1_17.Location = new System.Drawing.Point(6, 63);
            this.uceD1_17.Name = "uceD1_17";
            this.uceD1_17.Size = new System.Drawing.Size(331, 20);
            this.uceD1_17.TabIndex = 2;
            this.uceD1_17.Tag = "30";
            this.uceD1_17.Text = "_Chiama tutti i numeri SIA_IP";
            // 
            // uceD1_16
            // 
            appearance34.FontData.BoldAsString = "False";
            appearance34.FontData.SizeInPoints = 8.25F;
            this.uceD1_16.Appearance = appearance34;
            this.uceD1_16.Location = new System.Drawing.Point(343, 17);
            this.uceD1_16.Name = "uceD1_16";
            this.uceD1_16.Size = new System.Drawing.Size(340, 20);
            this.uceD1_16.TabIndex = 8;
            this.uceD1_16.Tag = "29";
            this.uceD1_16.Text = "_No stringhe SIA";
            // 
            // cmbUdmRitManLineaTel
            // 
            this.cmbUdmRitManLineaTel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmRitManLineaTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmRitManLineaTel.Location = new System.Drawing.Point(310, 237);
            this.cmbUdmRitManLineaTel.Name = "cmbUdmRitManLineaTel";
            this.cmbUdmRitManLineaTel.Size = new System.Drawing.Size(72, 21);
            this.cmbUdmRitManLineaTel.TabIndex = 17;
            // 
            // nudRitManLineaTel
            // 
            this.nudRitManLineaTel.BackColor = System.Drawing.Color.White;
            this.nudRitManLineaTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudRitManLineaTel.Location = new System.Drawing.Point(248, 237);
            this.nudRitManLineaTel.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.nudRitManLineaTel.Name = "nudRitManLineaTel";
            this.nudRitManLineaTel.Size = new System.Drawing.Size(56, 20);
            this.nudRitManLineaTel.TabIndex = 16;
            this.nudRitManLineaTel.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRitManLineaTel
            // 
            this.lblRitManLineaTel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRitManLineaTel.Location = new System.Drawing.Point(3, 240);
            this.lblRitManLineaTel.Name = "lblRitManLineaTel";
            this.lblRitManLineaTel.Size = new System.Drawing.Size(239, 13);
            this.lblRitManLineaTel.TabIndex = 15;
            this.lblRitManLineaTel.Text = "_Ritardo mancanza linea";
            // 
            // uceD1_12
            // 
            appearance35.FontData.BoldAsString = "False";
            appearance35.FontData.SizeInPoints = 8.25F;
            this.uceD1_12.Appearance = appearance35;
            this.uceD1_12.Location = new System.Drawing.Point(6, 132);
            this.uceD1_12.Name = "uceD1_12";
            this.uceD1_12.Size = new System.Drawing.Size(331, 20);
            this.uceD1_12.TabIndex = 5;
            this.uceD1_12.Tag = "17";
            this.uceD1_12.Text = "_Conferma telefonata con tasto *";
            // 
            // uceD1_11
            // 
            appearance36.FontData.BoldAsString = "False";
            appearance36.FontData.SizeInPoints = 8.25F;
            this.uceD1_11.Appearance = appearance36;
            this.uceD1_11.Location = new System.Drawing.Point(6, 109);
            this.uceD1_11.Name = "uceD1_11";
            this.uceD1_11.Size = new System.Drawing.Size(331, 20);
            this.uceD1_11.TabIndex = 4;
            this.uceD1_11.Tag = "16";
            this.uceD1_11.Text = "_No controllo voce";
            // 
            // nudTentativi
            // 
            this.nudTentativi.BackColor = System.Drawing.Color.White;
            this.nudTentativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTentativi.Location = new System.Drawing.Point(248, 210);
            this.nudTentativi.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTentativi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTentativi.Name = "nudTentativi";
            this.nudTentativi.Size = new System.Drawing.Size(56, 20);
            this.nudTentativi.TabIndex = 14;
            this.nudTentativi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTentativi
            // 
            this.lblTentativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTentativi.Location = new System.Drawing.Point(3, 212);
            this.lblTentativi.Name = "lblTentativi";
            this.lblTentativi.Size = new System.Drawing.Size(239, 13);
            this.lblTentativi.TabIndex = 15;
            this.lblTentativi.Text = "_Numero di tentativi";
            // 
            // nudNRipMsg
            // 
            this.nudNRipMsg.BackColor = System.Drawing.Color.White;
            this.nudNRipMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudNRipMsg.Location = new System.Drawing.Point(248, 182);
            this.nudNRipMsg.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudNRipMsg.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNRipMsg.Name = "nudNRipMsg";
            this.nudNRipMsg.Size = new System.Drawing.Size(56, 20);
            this.nudNRipMsg.TabIndex = 13;
            this.nudNRipMsg.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblNRipMsg
            // 
            this.lblNRipMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNRipMsg.Location = new System.Drawing.Point(3, 185);
            this.lblNRipMsg.Name = "lblNRipMsg";
            this.lblNRipMsg.Size = new System.Drawing.Size(239, 13);
            this.lblNRipMsg.TabIndex = 13;
            this.lblNRipMsg.Text = "_Numero di ripet. messaggi";
            // 
            // uceD1_3
            // 
            appearance37.FontData.BoldAsString = "False";
            appearance37.FontData.SizeInPoints = 8.25F;
            this.uceD1_3.Appearance = appearance37;
            this.uceD1_3.Location = new System.Drawing.Point(6, 86);
            this.uceD1_3.Name = "uceD1_3";
            this.uceD1_3.Size = new System.Drawing.Size(331, 20);
            this.uceD1_3.TabIndex = 3;
            this.uceD1_3.Tag = "2";
            this.uceD1_3.Text = "_Ingresso nel menù DTMF senza codice";
            // 
            // uceD1_7
            // 
            appearance38.FontData.BoldAsString = "False";
            appearance38.FontData.SizeInPoints = 8.25F;
            this.uceD1_7.Appearance = appearance38;
            this.uceD1_7.Location = new System.Drawing.Point(6, 40);
            this.uceD1_7.Name = "uceD1_7";
            this.uceD1_7.Size = new System.Drawing.Size(331, 20);
            this.uceD1_7.TabIndex = 1;
            this.uceD1_7.Tag = "6";
            this.uceD1_7.Text = "_Chiama tutti i numeri digitali";
            // 
            // uceD1_6
            // 
            appearance39.FontData.BoldAsString = "False";
            appearance39.FontData.SizeInPoints = 8.25F;
            this.uceD1_6.Appearance = appearance39;
            this.uceD1_6.Location = new System.Drawing.Point(6, 17);
            this.uceD1_6.Name = "uceD1_6";
            this.uceD1_6.Size = new System.Drawing.Size(331, 20);
            this.uceD1_6.TabIndex = 0;
            this.uceD1_6.Tag = "5";
            this.uceD1_6.Text = "_Avvisa tutti i numeri vocali";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.numericUpDown1);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.nudNSquilliRis);
            this.ultraGroupBox1.Controls.Add(this.lblNSquilliRis);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(689, 57);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "_Parametri linea telefonica";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.BackColor = System.Drawing.Color.White;
            this.numericUpDown1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown1.Location = new System.Drawing.Point(589, 16);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(56, 20);
            this.numericUpDown1.TabIndex = 8;
            this.numericUpDown1.Tag = "param1";
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(343, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 13);
            this.label1.TabIndex = 7;
            this.label1.Tag = "param1";
            this.label1.Text = "_Sensibilità riconoscimento squillo";
            this.label1.Visible = false;
            // 
            // nudNSquilliRis
            // 
            this.nudNSquilliRis.BackColor = System.Drawing.Color.White;
            this.nudNSquilliRis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudNSquilliRis.Location = new System.Drawing.Point(248, 19);
            this.nudNSquilliRis.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudNSquilliRis.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNSquilliRis.Name = "nudNSquilliRis";
            this.nudNSquilliRis.Size = new System.Drawing.Size(56, 20);
            this.nudNSquilliRis.TabIndex = 6;
            this.nudNSquilliRis.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblNSquilliRis
            // 
            this.lblNSquilliRis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNSquilliRis.Location = new System.Drawing.Point(6, 23);
            this.lblNSquilliRis.Name = "lblNSquilliRis";
            this.lblNSquilliRis.Size = new System.Drawing.Size(239, 13);
            this.lblNSquilliRis.TabIndex = 5;
            this.lblNSquilliRis.Text = "_Numero squilli per risponditore";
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
            this.tcRiepGenerico.Controls.Add(this.tpParametriTelefonici);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 679);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 653);
            this.tpRiepilogo.TabIndex = 0;
            // 
            // tpParametriTelefonici
            // 
            this.tpParametriTelefonici.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriTelefonici.Controls.Add(this.panel2);
            this.tpParametriTelefonici.Location = new System.Drawing.Point(4, 22);
            this.tpParametriTelefonici.Name = "tpParametriTelefonici";
            this.tpParametriTelefonici.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriTelefonici.Size = new System.Drawing.Size(779, 653);
            this.tpParametriTelefonici.TabIndex = 1;
            this.tpParametriTelefonici.Text = "_Parametri telefonici";
            // 
            // Living_Telefoni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(787, 729);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Telefoni";
            this.Text = "_Telefoni";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Telefoni_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTelefoni)).EndInit();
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
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisPeriodoTestSIAIP_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodoTestSIAIP_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisPeriodoTestSIAIP_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriodoTestSIAIP_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_orario_utc_siaip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_no_stringhe_SIAIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_no_disarm_if_no_all)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_opt_stop_at_first_call)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmRitManLineaTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitManLineaTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNRipMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceD1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNSquilliRis)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.tpParametriTelefonici.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
