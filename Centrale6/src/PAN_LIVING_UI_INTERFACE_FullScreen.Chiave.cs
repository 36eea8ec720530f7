/*
 * Shows the keys of the shared RAM structure in the dgChiavi grid and keeps grid and structure in
 * step. The constructor builds the grid once with CreaRiepilogoChiavi. StructToForm refills the
 * rows from _ram, and FormToStruct copies cells back by fixed column index before closing,
 * writing, printing and copying. Toolbar buttons read from and write to the panel through Comm
 * (FromCom, ToCom), open the print, acquisition and detail views, or remove selected keys.
 * Right-clicks open either a copy/paste menu on rows, driven by the sKeyCopy and sKeyPaste row
 * indices, or a select/deselect/invert menu on a check-box header, driven by indicecolonna.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;

namespace Centrale6
{
    public partial class Living_Chiavi : Form
    {
        /// <summary>
        /// RAM image of the panel configuration; grid rows are read from and written into its
        /// Chiavi, Descrizioni and User_Key_* bit arrays.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Page number forwarded to Living_Stampe; SelectAll, DeSelectAll and InvertiAll also test
        /// it for the value 12.
        /// </summary>
        private byte _pagina = 0;
        /// <summary>
        /// Detail value forwarded to Living_Stampe.
        /// </summary>
        private int _dettaglio;
        /// <summary>
        /// Panel data: Modello selects the column layout branch everywhere, and Firmware is checked
        /// by LeggiRevisioneFirmware before each read or write.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form that supplies the detail icon (imageListVarie) and the VaiAScheda navigation.
        /// </summary>
        private frmMain _myMainForm;
        private string[] _chiavi;
        /// <summary>
        /// Index of the check-box column whose header was last right-clicked, or -1; set by
        /// isColumnCheckHeaderClick and read by SelectAll, DeSelectAll and InvertiAll.
        /// </summary>
        private int indicecolonna;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        
        /// <summary>
        /// Colors the toolbar from the skin RGB values in myLib.general; toolStrip1 must already
        /// exist, so this runs after InitializeComponent.
        /// </summary>
        private void ApplicaSkin()
        {
            Color Col = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = Col;
        }
        //Comandi copia
        private string sKeyCopy = "";
        /// <summary>
        /// sKeyCopy and sKeyPaste hold grid row indices as strings, empty when unset. The copy menu
        /// item fills sKeyCopy and clears sKeyPaste, a right-click on a row fills sKeyPaste, and
        /// paste needs both filled and different.
        /// </summary>
        private string sKeyPaste = "";
 
        #region Inizizializzazione
        public Living_Chiavi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi, string sActiveRow = "")
        {
            Personal.personalSettings PSettings = new Personal.personalSettings();
            
            // Creates dgChiavi, toolStrip1 and the other designer controls that every later step
            // uses.
            InitializeComponent();

            ApplicaSkin();

            // Fields are filled before CaricaLingua and CreaRiepilogoChiavi below, which read
            // _datiglob, _Cliente, _ram and _myMainForm.
            _ram = ram;
            _datiglob = datiglob;
            _pagina = pagina;
            _pb = pb;
            _dettaglio = dettaglio;
            _Cliente = Cliente;
            _myMainForm = myMainForm;
            _chiavi = chiavi;

            dgChiavi.UseFlatMode = DefaultableBoolean.True;

            CaricaLingua();
            // Runs after the captions are loaded and builds columns, groups, rows and the header
            // draw filter once for the life of the form.
            CreaRiepilogoChiavi();

            // sActiveRow is a grid row index as text: "5" reactivates the sixth row. An empty
            // string leaves the active row as binding set it.
            if (sActiveRow != "")
            {
                dgChiavi.ActiveRow = dgChiavi.Rows[Convert.ToInt32(sActiveRow)];
            }
        }

        /// <summary>
        /// Moving focus to the toolbar takes it off the grid; with UpdateMode
        /// OnCellChangeOrLostFocus this commits a cell still in edit, so FormToStruct copies the
        /// user's last change into _ram. The toolbar handlers use the same focus step.
        /// </summary>
        private void Living_Chiavi_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
        }
        #endregion

        #region Funzioni Generali

        #region Comboboxes
        /// <summary>
        /// Fills the editor only for mode "SEMI": two entries from string 9307 with sub-indices 100
        /// and 101, then sel picks entry 0 or 1. Any other mode leaves cmb unchanged.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            if (mode == "SEMI")
            {
                cmb.Items.Clear();
                for (int a=0; a < 2; a++)
                {
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, (100 + a), true));
                }
                
                cmb.SelectedIndex = sel;
            }
        }
        #endregion

        #region Lingua
        /// <summary>
        /// Loads localized captions and tooltips first, then sets which commands the user's group
        /// may run.
        /// </summary>
        private void CaricaLingua()
        {
            // Traduzione Interfaccia Utente
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 106, true);
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30023, _datiglob.StringheGlobali, 105, true);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(30202, _datiglob.StringheGlobali, 100, true);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(30202, _datiglob.StringheGlobali, 101, true);

            // Abilitazione Comandi
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            // Button 2 (write, ToCom) shares permission 24 with button 1 (read, FromCom); button 3
            // (print) depends on permission 25.
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 25);

            // Buttons 5 (frmAcquisisciChiavi) and 6 (RimuoviChiave) are made visible only when
            // FirmwareMaggioreDi accepts the panel against "5.0"; otherwise their visibility stays
            // as the designer left it.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
            {
                toolStripButton5.Visible = true;
                toolStripButton6.Visible = true;
            }
        }
        #endregion

        #region Gestione Comandi Form
        /// <summary>
        /// Op 0 enables the toolbar, 1 disables it, and any other value leaves it as it is.
        /// Application.DoEvents then lets the change paint before a long operation starts.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same pattern for the grid: the read and write buttons pass 1 before FromCom/ToCom and 0
        /// afterwards, so the grid cannot be edited while the panel is being accessed.
        /// </summary>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            switch (Op)
            {
                case 0:
                    dgChiavi.Enabled = true;
                    break;
                case 1:
                    dgChiavi.Enabled = false;
                    break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Counts rows whose cell 2 is true. In the layout of CreaRiepilogoChiavi, cell 2 is the
        /// hidden _ABILITAZIONE column, so the result is the number of enabled keys, 0 on an empty
        /// grid.
        /// </summary>
        private int DeterminaNumeroSelezionati()
        {
            int NumSelezionati = 0;
            foreach (UltraGridRow row in dgChiavi.Rows)
            {
                if (Convert.ToBoolean(row.Cells[2].Value)) NumSelezionati++;
            }
            return NumSelezionati;
        }
        #endregion
       
        #endregion

        #region Funzioni Specifiche
       

        #region Chiavi
        /// <summary>
        /// Builds the grid from _ram with a fixed column order: _DETTAGLIO, _NUMERO, _ABILITAZIONE,
        /// _DESCRIZIONE, _A1 to _A10, _RONDA, _SERVIZIO, _MACRO_CHIAVE, _NO_DIS, _VIA_RADIO,
        /// _TIMERS, _USER_KEY_ENABLE, that is, indices 0 to 20. FormToStruct,
        /// RidimensionaColonneChiavi, HeaderDrawChiavi and DeterminaNumeroSelezionati address
        /// columns by these indices, so any change to this order has to be carried into all of
        /// them.
        /// </summary>
        private void CreaRiepilogoChiavi()
        {
            bool enab;
            ultraDataSource1.Rows.Clear();
            // The key "RIGHE" is what the Bands["RIGHE"] lookups after the switch resolve to.
            ultraDataSource1.Band.Key = "RIGHE";

            // _DETTAGLIO holds the click-through icon. Like _NUMERO and _VIA_RADIO it is read-only
            // in the data source, and isColumnCheckHeaderClick uses that flag to keep such columns
            // out of the bulk check menu.
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Models 0 and 1 build the same layout; the same per-model switch appears in
            // RidimensionaColonneChiavi, FormToStruct and StructToForm, so a new model needs a
            // case in each.
            switch (_Cliente.Modello)
            {
                case 0:
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

                    // One row per key, 0 to MAX_NUM_CHIAVI−1, in the column order above. The
                    // enable flag is bit a % 8 of byte a / 8 of User_Key_Enable, so key 10 (a = 9)
                    // reads byte 1, bit 1. Areas are bits 0 to 9 of aree. _RONDA, _SERVIZIO,
                    // _MACRO_CHIAVE, _NO_DIS and _VIA_RADIO are bits 0, 1, 2, 3 and 7 of
                    // byte_opzioni, and _TIMERS gets the timer number that GetTimer's list turns
                    // into a name.
                    for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
                    {
                        enab = myLib.general.IsBitSet(_ram.User_Key_Enable[a / 8], Convert.ToByte(a % 8));
                        ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0],
                            (a + 1).ToString(),
                            _ram.Chiavi[a].abilitato,
                            _ram.Descrizioni.chiavi[a].descrizione,
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 0),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 1),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 2),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 3),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 4),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 5),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 6),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 7),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 8),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 9),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7),
                            _ram.Chiavi[a].timer,
                            enab
                            });
                    }


                    // Binding has to come before the loop below, which reaches cells through
                    // dgChiavi.Rows using the same index a as the key.
                    dgChiavi.DataBind();

                    //
                    //   Definizione del colore dei caratteri delle chiavi acquisite
                    //

                    for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
                    {
                        // A set bit in User_Key_Acquisite, with the same byte/bit split as the
                        // enable flag, paints the description red; otherwise it is black.
                        if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[a / 8], Convert.ToByte(a % 8)))
                        {
                            dgChiavi.Rows[a].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        }
                        else
                        {
                            dgChiavi.Rows[a].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                        }
                        // Bit 7, the value shown in _VIA_RADIO, locks the row's option cells:
                        // _MACRO_CHIAVE is forced on and _NO_DIS off, both read-only and tinted.
                        // FormToStruct writes cells 16 and 17 back to bits 2 and 3, so the forced
                        // values reach _ram the next time it runs. The bulk check commands skip
                        // these NoEdit cells.
                        if (myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7))
                        {
                            dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Value = true;
                            dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Activation = Activation.NoEdit;
                            dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.LightSteelBlue;
                            dgChiavi.Rows[a].Cells["_NO_DIS"].Value = false;
                            dgChiavi.Rows[a].Cells["_NO_DIS"].Activation = Activation.NoEdit;
                            dgChiavi.Rows[a].Cells["_NO_DIS"].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }

                    //
                    //  Crea gruppi di colonne per l'header grid a due righe
                    //
                    dgChiavi.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    // Seven header lines leave height for the vertical text painted by
                    // HeaderDrawChiavi; the groups below form the upper header row.
                    Infragistics.Win.UltraWinGrid.UltraGridBand band = dgChiavi.DisplayLayout.Bands[0];
                    // Four groups: a blank-titled one for icon, number, flag and description; one
                    // for the areas; one for the options; and a blank-titled one for timer and
                    // enable flag.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ngroup = band.Groups.Add("desc", "");
                    ngroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    ngroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ngroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    ngroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // Group captions come from the string table, while the individual area headers
                    // are drawn by HeaderDrawChiavi from _ram.Descrizioni.aree.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup AreeGroup = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A1"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A2"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A3"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A4"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A5"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A6"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A7"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A8"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A9"]);
                    AreeGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A10"]);

                    Infragistics.Win.UltraWinGrid.UltraGridGroup OpzioniGroup = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    OpzioniGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    OpzioniGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    OpzioniGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    OpzioniGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    OpzioniGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);


                    Infragistics.Win.UltraWinGrid.UltraGridGroup AltroGroup = band.Groups.Add("altro", "");
                    AltroGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    AltroGroup.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);


                    //
                    //  Definizione degli attributi per ogni colonna
                    //
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // _TIMERS becomes a drop-down of GetTimer's ValueList, so the stored byte
                    // shows as a timer name and only listed values can be chosen.
                    dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
                    dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true);
                    dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // Descriptions are limited to 16 characters in the editor; AfterCellUpdate and
                    // FormToStruct copy the text to _ram as typed.
                    dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The tint marks _VIA_RADIO as not editable, in line with its read-only flag
                    // in the data source.
                    dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The user-key enable column is shown only when galvario1 is set. FromCom
                    // reads those flags from the panel under the same condition.
                    if (!_datiglob.inetSettings.galvario1)
                        dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;

                    break;

                // Same columns, row data, groups and styles as case 0.
                case 1:
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

                    for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
                    {
                        enab = myLib.general.IsBitSet(_ram.User_Key_Enable[a / 8], Convert.ToByte(a % 8));
                        ultraDataSource1.Rows.Add(new object[] {
                        _myMainForm.imageListVarie.Images[0],
                        (a + 1).ToString(),
                        _ram.Chiavi[a].abilitato,
                        _ram.Descrizioni.chiavi[a].descrizione,
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 0),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 1),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 2),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 3),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 4),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 5),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 6),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 7),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 8),
                        myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 9),
                        myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 0),
                        myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 1),
                        myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 2),
                        myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 3),
                        myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7),
                        _ram.Chiavi[a].timer,
                        enab
                        });
                    }

                    dgChiavi.DataBind();

                    //
                    //   Definizione del colore dei caratteri delle chiavi acquisite
                    //

                    for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
                    {
                        if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[a / 8], Convert.ToByte(a % 8)))
                        {
                            dgChiavi.Rows[a].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        }
                        else
                        {
                            dgChiavi.Rows[a].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                        }
                        if (myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7))
                        {
                            dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Value = true;
                            dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Activation = Activation.NoEdit;
                            dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.LightSteelBlue;
                            dgChiavi.Rows[a].Cells["_NO_DIS"].Value = false;
                            dgChiavi.Rows[a].Cells["_NO_DIS"].Activation = Activation.NoEdit;
                            dgChiavi.Rows[a].Cells["_NO_DIS"].Appearance.BackColor = Color.LightSteelBlue;
                        }
                    }

                    //
                    //  Crea gruppi di colonne per l'header grid a due righe
                    //
                    dgChiavi.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    Infragistics.Win.UltraWinGrid.UltraGridBand band1 = dgChiavi.DisplayLayout.Bands[0];
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ngroup1 = band1.Groups.Add("desc", "");
                    ngroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    ngroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ngroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    ngroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    Infragistics.Win.UltraWinGrid.UltraGridGroup AreeGroup1 = band1.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A1"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A2"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A3"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A4"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A5"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A6"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A7"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A8"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A9"]);
                    AreeGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_A10"]);

                    Infragistics.Win.UltraWinGrid.UltraGridGroup OpzioniGroup1 = band1.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    OpzioniGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    OpzioniGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    OpzioniGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    OpzioniGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    OpzioniGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);


                    Infragistics.Win.UltraWinGrid.UltraGridGroup AltroGroup1 = band1.Groups.Add("altro", "");
                    AltroGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    AltroGroup1.Columns.Add(dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);


                    //
                    //  Definizione degli attributi per ogni colonna
                    //
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
                    dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true);
                    dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    if (!_datiglob.inetSettings.galvario1)
                        dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    break;
            }
            // Applies to both models: _NUMERO is tinted as read-only, and _ABILITAZIONE is hidden
            // though still filled and written back. _DETTAGLIO shows its image centered under a
            // hand cursor, because a click on it opens the key detail through dgChiavi_ClickCell.
            dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
            dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Hidden = true;
            dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;


            // RidimensionaColonneChiavi needs every column created above. The draw filter then
            // takes over header painting and receives the model number.
            RidimensionaColonneChiavi();
            this.dgChiavi.DrawFilter = new HeaderDrawChiavi(_datiglob, _ram, _Cliente.Modello);
        }



        /// <summary>
        /// Sets widths per model and blanks the captions of columns 5 to 18 (_A2 through
        /// _VIA_RADIO), whose headers HeaderDrawChiavi paints as vertical text. _A1 (index 4) is
        /// blanked by the filter itself when drawn.
        /// </summary>
        private void RidimensionaColonneChiavi()
        {
            switch (_Cliente.Modello)
            {
                case 0:
                    for (int i = 5; i < 19; i++)
                    {
                        dgChiavi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;
                case 1:
                    for (int i = 5; i < 19; i++)
                    {
                        dgChiavi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
                    dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;
            }
        }

        /// <summary>
        /// Value 0 is an entry from string 9038, and values 1 to MAX_NUM_TIMERS are the timer
        /// descriptions, with timer a at value a + 1; Descrizioni.timers[0] is listed as 1. A new
        /// list is built on each call.
        /// </summary>
        private Infragistics.Win.ValueList GetTimer()
        {
            
            Infragistics.Win.ValueList toReturn = new ValueList();
            toReturn.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            for (byte a = 0; a < general.MAX_NUM_TIMERS; a++)
            {
                toReturn.ValueListItems.Add((a + 1), _ram.Descrizioni.timers[a].descrizione);
            }
            return toReturn;
        }

        /// <summary>
        /// Copies every grid row back into _ram by cell index, in the order of CreaRiepilogoChiavi:
        /// flag, description, area bits 0 to 9, option bits 0, 1, 2, 3 and 7, timer byte and enable
        /// bit. Row a writes key a, so the grid rows must stay in the order they were added. Call
        /// it before anything that reads _ram after user edits: closing, ToCom, printing and copy.
        /// </summary>
        private void FormToStruct()
        {
            bool enab = false;

            for (ushort a = 0; a < dgChiavi.Rows.Count; a++)
            {
                switch (_Cliente.Modello)
                {
                    case 0:
                        _ram.Chiavi[a].abilitato = Convert.ToBoolean(dgChiavi.Rows[a].Cells[2].Value);
                        _ram.Descrizioni.chiavi[a].descrizione = Convert.ToString(dgChiavi.Rows[a].Cells[3].Value);
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 0, Convert.ToBoolean(dgChiavi.Rows[a].Cells[4].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 1, Convert.ToBoolean(dgChiavi.Rows[a].Cells[5].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 2, Convert.ToBoolean(dgChiavi.Rows[a].Cells[6].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 3, Convert.ToBoolean(dgChiavi.Rows[a].Cells[7].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 4, Convert.ToBoolean(dgChiavi.Rows[a].Cells[8].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 5, Convert.ToBoolean(dgChiavi.Rows[a].Cells[9].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 6, Convert.ToBoolean(dgChiavi.Rows[a].Cells[10].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 7, Convert.ToBoolean(dgChiavi.Rows[a].Cells[11].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 8, Convert.ToBoolean(dgChiavi.Rows[a].Cells[12].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 9, Convert.ToBoolean(dgChiavi.Rows[a].Cells[13].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 0, Convert.ToBoolean(dgChiavi.Rows[a].Cells[14].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 1, Convert.ToBoolean(dgChiavi.Rows[a].Cells[15].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 2, Convert.ToBoolean(dgChiavi.Rows[a].Cells[16].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 3, Convert.ToBoolean(dgChiavi.Rows[a].Cells[17].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 7, Convert.ToBoolean(dgChiavi.Rows[a].Cells[18].Value));
                        // The cell holds the value chosen from GetTimer's list, 0 for the entry
                        // from string 9038, and it is stored as a byte.
                        _ram.Chiavi[a].timer = Convert.ToByte(dgChiavi.Rows[a].Cells[19].Value);
                        enab = Convert.ToBoolean(dgChiavi.Rows[a].Cells[20].Value);
                        break;
                    case 1:
                        _ram.Chiavi[a].abilitato = Convert.ToBoolean(dgChiavi.Rows[a].Cells[2].Value);
                        _ram.Descrizioni.chiavi[a].descrizione = Convert.ToString(dgChiavi.Rows[a].Cells[3].Value);
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 0, Convert.ToBoolean(dgChiavi.Rows[a].Cells[4].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 1, Convert.ToBoolean(dgChiavi.Rows[a].Cells[5].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 2, Convert.ToBoolean(dgChiavi.Rows[a].Cells[6].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 3, Convert.ToBoolean(dgChiavi.Rows[a].Cells[7].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 4, Convert.ToBoolean(dgChiavi.Rows[a].Cells[8].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 5, Convert.ToBoolean(dgChiavi.Rows[a].Cells[9].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 6, Convert.ToBoolean(dgChiavi.Rows[a].Cells[10].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 7, Convert.ToBoolean(dgChiavi.Rows[a].Cells[11].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 8, Convert.ToBoolean(dgChiavi.Rows[a].Cells[12].Value));
                        _ram.Chiavi[a].aree = myLib.general.SetBit32(_ram.Chiavi[a].aree, 9, Convert.ToBoolean(dgChiavi.Rows[a].Cells[13].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 0, Convert.ToBoolean(dgChiavi.Rows[a].Cells[14].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 1, Convert.ToBoolean(dgChiavi.Rows[a].Cells[15].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 2, Convert.ToBoolean(dgChiavi.Rows[a].Cells[16].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 3, Convert.ToBoolean(dgChiavi.Rows[a].Cells[17].Value));
                        _ram.Chiavi[a].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[a].opzioni.byte_opzioni, 7, Convert.ToBoolean(dgChiavi.Rows[a].Cells[18].Value));
                        _ram.Chiavi[a].timer = Convert.ToByte(dgChiavi.Rows[a].Cells[19].Value);
                        enab = Convert.ToBoolean(dgChiavi.Rows[a].Cells[20].Value);
                        break;
                }

                // The enable flag lands at bit a % 8 of byte a / 8: row 17 sets or clears byte 2,
                // bit 1.
                _ram.User_Key_Enable[a / 8] = myLib.general.SetBit(_ram.User_Key_Enable[a / 8], Convert.ToByte(a % 8), enab);
            }
        }

        /// <summary>
        /// Rebuilds the rows from _ram without touching columns or groups, then reapplies the
        /// description colors and the bit-7 lock of CreaRiepilogoChiavi. Used after a panel read
        /// and after paste, so the grid then shows _ram as it stands; grid values not yet copied by
        /// FormToStruct are replaced.
        /// </summary>
        private void StructToForm()
        {
            bool enab = false;
            ultraDataSource1.Rows.Clear();

            // Same values and order per row as CreaRiepilogoChiavi; the model switch here only
            // chooses between identical row arrays.
            for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
            {
                enab = myLib.general.IsBitSet(_ram.User_Key_Enable[a / 8], Convert.ToByte(a % 8));
                switch (_Cliente.Modello)
                {
                    case 0:
                        ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0],
                            (a + 1).ToString(),
                            _ram.Chiavi[a].abilitato,
                            _ram.Descrizioni.chiavi[a].descrizione,
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 0),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 1),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 2),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 3),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 4),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 5),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 6),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 7),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 8),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 9),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7),
                            _ram.Chiavi[a].timer,
                            enab
                            });
                        break;
                    case 1:
                        ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0],
                            (a + 1).ToString(),
                            _ram.Chiavi[a].abilitato,
                            _ram.Descrizioni.chiavi[a].descrizione,
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 0),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 1),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 2),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 3),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 4),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 5),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 6),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 7),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 8),
                            myLib.general.IsBitSet32(_ram.Chiavi[a].aree, 9),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7),
                            _ram.Chiavi[a].timer,
                            enab
                            });
                        break;
                }
            }

            dgChiavi.DataBind();

            // Runs after DataBind so that dgChiavi.Rows[a] is the row for key a.
            for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
            {
                if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[a / 8], Convert.ToByte(a % 8)))
                {
                    dgChiavi.Rows[a].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                }
                else
                {
                    dgChiavi.Rows[a].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                }
                if (myLib.general.IsBitSet16(_ram.Chiavi[a].opzioni.byte_opzioni, 7))
                {
                    dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Value = true;
                    dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Activation = Activation.NoEdit;
                    dgChiavi.Rows[a].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.LightSteelBlue;
                    dgChiavi.Rows[a].Cells["_NO_DIS"].Value = false;
                    dgChiavi.Rows[a].Cells["_NO_DIS"].Activation = Activation.NoEdit;
                    dgChiavi.Rows[a].Cells["_NO_DIS"].Appearance.BackColor = Color.LightSteelBlue;
                }
            }
        }


        /// <summary>
        /// Draws _testo in opaque black, 8-point Microsoft Sans Serif, with DirectionVertical, so
        /// characters run top to bottom inside Rect. Text that does not fit is clipped to the
        /// layout rectangle. It is static and is called by HeaderDrawChiavi for each custom header.
        /// </summary>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe,
            Rectangle Rect)
        {
            string Testo = _testo;                                                        // imposta testo
            Font Carattere = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point); // font del testo
            StringFormat Stile = new StringFormat();                                         // stile del testo
            SolidBrush Pennello = new SolidBrush(Color.FromArgb(255, 0, 0, 0));                // colore del testo
            Stile.FormatFlags = StringFormatFlags.DirectionVertical;
            graf.DrawString(Testo, Carattere, Pennello, Rect, Stile);
        }

        #endregion
        #endregion

        #region Comunicazione
        /// <summary>
        /// Writes the grid's keys to the panel. FormToStruct runs first so edits are in _ram, then
        /// LeggiRevisioneFirmware checks the firmware, and the writes happen only if the check
        /// passes. Descriptions are written only when ScriviChiavi returns true, and the connection
        /// is closed in every case. Any exception ends the method with only the cursor restored and
        /// no message.
        /// </summary>
        private void ToCom()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                FormToStruct();                 // trasferisce nuovi dati a RAM centrale
                Comm Com1 = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                try
                {
                    if (Com1.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
                    {
                        // Writes are enclosed between programming ON and OFF; OFF is sent even if
                        // a write throws.
                        Com1.Programmazione_ON_OFF("ON");
                        try
                        {
                            // scrittura chiavi su centrale
                            if (Com1.ScriviChiavi(ref _ram, 0xFFFF, ref this.toolStripProgressBar1))
                            {
                                // scrittura descrizioni chiavi su centrale
                                Com1.ScriviDescrizioniChiavi(ref _ram, 0xFFFF, ref this.toolStripProgressBar1);
                            }
                        }
                        finally
                        {
                            Com1.Programmazione_ON_OFF("OFF");
                        }
                    }
                }
                finally
                {
                    Com1.ChiudiConnessione();
                }
                Com1 = null;

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reads keys from the panel into _ram only; the caller refreshes the grid with
        /// StructToForm. Descriptions are read only after the key read succeeds. Enrollment flags
        /// are always read, and enable flags only with galvario1.
        /// </summary>
        private void FromCom()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                Comm Com1 = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                // When the firmware check fails, the connection is closed without reading and _ram
                // keeps its previous contents.
                if (Com1.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    //-  Lettura Descrizione chiavi
                    if (Com1.LeggiChiavi(ref _ram, 0xFFFF, ref this.toolStripProgressBar1))
                    {
                        Com1.LeggiDescrizioniChiavi(ref _ram, 0xFFFF, ref this.toolStripProgressBar1);
                    }
                    if (_datiglob.inetSettings.galvario1)
                        Com1.LeggiUserKeyEnabled(ref _ram);
                    Com1.LeggiUserKeyAcquisite(ref _ram);
                    Com1.ChiudiConnessione();
                }
                else
                {
                    Com1.ChiudiConnessione();
                }
                Com1 = null;
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Read from the panel, only with an active row; otherwise nothing happens. The grid is
        /// disabled while FromCom runs, then StructToForm redraws it from the updated _ram.
        /// Focusing the toolbar first commits any cell in edit before the rows are replaced.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (dgChiavi.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                FromCom();      // trasferisce dati da centrale
                StructToForm();   // trasferisce nuovi dati a form
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }
       
        /// <summary>
        /// Write to the panel: an active row is required, though ToCom sends the keys that
        /// FormToStruct gathers from every row.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (dgChiavi.ActiveRow != null)
            {
                AbilitaDisabilitaOperazioniCom(1);
                ToCom();
                Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        /// Print: FormToStruct runs first so Living_Stampe receives current values; any exception,
        /// including one from the dialog, is ignored.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            try
            {
                toolStrip1.Focus();
                FormToStruct();// trasferisce nuovi dati a RAM centrale
                Living_Stampe FormStampe = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio, _Cliente);
                FormStampe.ShowDialog();
            }
            catch
            {
            }
        }
        //Tasti 
        private void SelectAll(object sender, EventArgs e)
        {
            // Checks column indicecolonna for every row, from the header menu. That menu opens
            // only after isColumnCheckHeaderClick returned true, so the index is an editable
            // check-box column here. Cells locked with NoEdit, such as _MACRO_CHIAVE and _NO_DIS
            // on bit-7 rows, are skipped.
            int ID = 0;
            for (int i = 0; i < dgChiavi.Rows.Count; i++)
            {
                if (dgChiavi.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    dgChiavi.Rows[i].Cells[indicecolonna].Value = true;
                    // On page 12, a column keyed _RAPINA also updates the evento4 entry named by
                    // the row's _ID cell.
                    if ((_pagina == 12) && (dgChiavi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA"))
                    {
                        ID = Convert.ToInt32(dgChiavi.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[ID].scelta_sia = 27;
                        _ram.evento4[ID].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[ID].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));

                    }
                }
            }
        }

        /// <summary>
        /// Clears the cells that SelectAll would set, with the same NoEdit skip and page-12 branch.
        /// </summary>
        private void DeSelectAll(object sender, EventArgs e)
        {
            int ID = 0;
            for (int i = 0; i < dgChiavi.Rows.Count; i++)
            {
                if (dgChiavi.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    dgChiavi.Rows[i].Cells[indicecolonna].Value = false;
                    if ((_pagina == 12) && (dgChiavi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA"))
                    {
                        ID = Convert.ToInt32(dgChiavi.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[ID].scelta_sia = 0;
                        _ram.evento4[ID].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[ID].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));

                    }
                }
            }
        }

        /// <summary>
        /// Flips each editable cell; the page-12 branch reads the new value back to choose between
        /// the settings that SelectAll and DeSelectAll apply.
        /// </summary>
        private void InvertiAll(object sender, EventArgs e)
        {
            int ID = 0;
            for (int i = 0; i < dgChiavi.Rows.Count; i++)
            {
                if (dgChiavi.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
                {
                    dgChiavi.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgChiavi.Rows[i].Cells[indicecolonna].Value);
                    if ((_pagina == 12) && (dgChiavi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA"))
                    {
                        ID = Convert.ToInt32(dgChiavi.Rows[i].Cells["_ID"].Value);
                        if (Convert.ToBoolean(dgChiavi.Rows[i].Cells[indicecolonna].Value))
                        {
                            _ram.evento4[ID].scelta_sia = 27;
                            _ram.evento4[ID].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[ID].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[ID].scelta_sia = 0;
                            _ram.evento4[ID].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[ID].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the three header-menu items on each call, so repeated right-clicks do not stack
        /// entries; images 1, 3 and 5 of imageList2 are the "_Page" variants keyed in the designer.
        /// </summary>
        private void ConfiguraContextMenuChk(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new EventHandler(this.SelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new EventHandler(this.DeSelectAll));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new EventHandler(this.InvertiAll));
        }

        /// <summary>
        /// Copies a description into _ram as soon as it changes, using the row index as the key
        /// index. Updates that happen while no cell is active are not copied here; FormToStruct
        /// copies every description later anyway.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (dgChiavi.ActiveCell != null)
                if (e.Cell.Column.Key == "_DESCRIZIONE")
                {
                    uint i = Convert.ToUInt32(e.Cell.Row.Index);
                    _ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(e.Cell.Value);
                }
        }

        /// <summary>
        /// Tells whether the pointer is over the header of an editable check-box column.
        /// LastElementEntered is the UI element last under the pointer. The editor type is taken
        /// from row 0, so on an empty grid the lookup throws and the catch returns false. The
        /// method also sets indicecolonna to the column index, or to -1 whenever it returns false.
        /// </summary>
        private bool isColumnCheckHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader header = ((UIElement)((UltraGrid)sender).DisplayLayout.UIElement).LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                // The grid column index is also used as the data source column index, which holds
                // while both keep the order of CreaRiepilogoChiavi; read-only columns such as
                // _VIA_RADIO are refused.
                if ((header != null) && (dgChiavi.Rows[0].Cells[header.Column.Index].EditorResolved is CheckEditor))
                {
                    if (ultraDataSource1.Band.Columns[header.Column.Index].ReadOnly == DefaultableBoolean.True)
                    {
                        indicecolonna = -1;
                        return false;
                    }
                    indicecolonna = header.Column.Index;
                    return true;
                }
                indicecolonna = -1;
                return false;
            }
            catch
            {
                indicecolonna = -1;
                return false;
            }

        }

        /// <summary>
        /// True when the pointer was last over any column header; any error counts as false.
        /// </summary>
        private bool isColumnHeaderClick(object sender)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.ColumnHeader header = ((UIElement)((UltraGrid)sender).DisplayLayout.UIElement).LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if (header != null)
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
        /// Copies areas, option bits, timer and the eight macro slots (macro_chiave and
        /// macro_chiave1 to macro_chiave7) from key Sorg to key Dest in _ram. The enabled flag, the
        /// description and the User_Key_Enable bit of Dest stay as they were. Both indices are
        /// 0-based keys, equal to grid row indices.
        /// </summary>
        private void CopiaChiavi(int Sorg, int Dest)
        {

            _ram.Chiavi[Dest].aree = _ram.Chiavi[Sorg].aree;
            _ram.Chiavi[Dest].macro_chiave.tipo = _ram.Chiavi[Sorg].macro_chiave.tipo;
            _ram.Chiavi[Dest].opzioni.byte_opzioni = _ram.Chiavi[Sorg].opzioni.byte_opzioni;
            _ram.Chiavi[Dest].timer = _ram.Chiavi[Sorg].timer;
            _ram.Chiavi[Dest].macro_chiave.parametro = _ram.Chiavi[Sorg].macro_chiave.parametro;
            _ram.Chiavi[Dest].macro_chiave.tipo = _ram.Chiavi[Sorg].macro_chiave.tipo;
            _ram.Chiavi[Dest].macro_chiave1.parametro = _ram.Chiavi[Sorg].macro_chiave1.parametro;
            _ram.Chiavi[Dest].macro_chiave1.tipo = _ram.Chiavi[Sorg].macro_chiave1.tipo;
            _ram.Chiavi[Dest].macro_chiave2.parametro = _ram.Chiavi[Sorg].macro_chiave2.parametro;
            _ram.Chiavi[Dest].macro_chiave2.tipo = _ram.Chiavi[Sorg].macro_chiave2.tipo;
            _ram.Chiavi[Dest].macro_chiave3.parametro = _ram.Chiavi[Sorg].macro_chiave3.parametro;
            _ram.Chiavi[Dest].macro_chiave3.tipo = _ram.Chiavi[Sorg].macro_chiave3.tipo;
            _ram.Chiavi[Dest].macro_chiave4.parametro = _ram.Chiavi[Sorg].macro_chiave4.parametro;
            _ram.Chiavi[Dest].macro_chiave4.tipo = _ram.Chiavi[Sorg].macro_chiave4.tipo;
            _ram.Chiavi[Dest].macro_chiave5.parametro = _ram.Chiavi[Sorg].macro_chiave5.parametro;
            _ram.Chiavi[Dest].macro_chiave5.tipo = _ram.Chiavi[Sorg].macro_chiave5.tipo;
            _ram.Chiavi[Dest].macro_chiave6.parametro = _ram.Chiavi[Sorg].macro_chiave6.parametro;
            _ram.Chiavi[Dest].macro_chiave6.tipo = _ram.Chiavi[Sorg].macro_chiave6.tipo;
            _ram.Chiavi[Dest].macro_chiave7.parametro = _ram.Chiavi[Sorg].macro_chiave7.parametro;
            _ram.Chiavi[Dest].macro_chiave7.tipo = _ram.Chiavi[Sorg].macro_chiave7.tipo;

        }

        /// <summary>
        /// Sorg and Dest are the row-index strings kept in sKeyCopy and sKeyPaste.
        /// </summary>
        private void DoCopy(string Sorg, string Dest)
        {
            CopiaChiavi(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
        }

        /// <summary>
        /// Paste needs a copied row and a different target row. Copying row 2 and pasting on row 5
        /// runs CopiaChiavi(2, 5), which puts key 3's settings onto key 6; StructToForm then
        /// redraws every row from _ram.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if ((sKeyCopy != "") && (sKeyPaste != "") && (sKeyCopy != sKeyPaste))
            {
                DoCopy(sKeyCopy, sKeyPaste);
                StructToForm();
            }
        }

        /// <summary>
        /// Copy: FormToStruct runs first so the source row's edits are in _ram before its index is
        /// stored. The menu opens only with an active row. Clearing sKeyPaste means the next paste
        /// needs a fresh right-click on the target row.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            FormToStruct();
            sKeyCopy = Convert.ToString(dgChiavi.ActiveRow.Index);
            sKeyPaste = "";
        }

        /// <summary>
        /// Rebuilt on each right-click; pbCopy and pbPaste are hidden picture boxes that only
        /// supply the item images.
        /// </summary>
        private void ConfiguraContextMenuChiavi(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            contextMenu.Items.Clear();
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, new EventHandler(this.toolStripMenuItem1_Click));
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(this.toolStripMenuItem2_Click));
        }

        /// <summary>
        /// A right-click outside the headers with an active row records that row as the paste
        /// target and opens the copy/paste menu at the pointer. A right-click on a header opens the
        /// bulk check menu, but only for an editable check-box column. Left clicks do nothing here.
        /// </summary>
        private void ultraGrid1_MouseClick(object sender, MouseEventArgs e)
        {

            if (!isColumnHeaderClick(sender))
            {
                if ((e.Button == MouseButtons.Right) && (dgChiavi.ActiveRow != null))
                {
                    Point pt = new Point();
                    pt.X = e.X;
                    pt.Y = e.Y;
                    // Set before the menu opens so that Paste uses this row as its destination.
                    sKeyPaste = Convert.ToString(dgChiavi.ActiveRow.Index);
                    ConfiguraContextMenuChiavi(ref contextMenuStrip2);
                    contextMenuStrip2.Show(dgChiavi, pt);
                }
            }
            else
            {
                Point pt = new Point();
                if (e.Button == MouseButtons.Right)
                {
                    pt.X = e.X;
                    pt.Y = e.Y;
                    if (isColumnCheckHeaderClick(sender))
                    {
                        ConfiguraContextMenuChk(ref menuselezione);
                        menuselezione.Show(dgChiavi, pt);
                    }
                }

            }
        }

        /// <summary>
        /// _NUMERO holds the 1-based key number, so "7" opens detail 6; the active row index is
        /// passed along as well. Conversion or navigation errors are ignored.
        /// </summary>
        private void dgChiavi_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int sel = Convert.ToInt32(e.Cell.Row.Cells["_NUMERO"].Value) - 1;
                    _myMainForm.VaiAScheda("CHIAVE", sel.ToString(), "", "", "", dgChiavi.ActiveRow.Index.ToString());
                }
                catch { };
            }
        }

        /// <summary>
        /// Same navigation as a click on _DETTAGLIO; a row index of -1 is skipped.
        /// </summary>
        private void dgChiavi_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index != -1)
            {
                try
                {
                    int sel = Convert.ToInt32(e.Row.Cells["_NUMERO"].Value) - 1;
                    _myMainForm.VaiAScheda("CHIAVE", sel.ToString(), "", "", "", dgChiavi.ActiveRow.Index.ToString());
                }
                catch { };
            }
        }

        /// <summary>
        /// Opens the key detail only for a selection of two or more rows. Indices are joined with a
        /// trailing dash, so rows 0, 3 and 5 give "0-3-5-", passed as the third VaiAScheda argument
        /// with no single key.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            string ELesp = "";
            if (dgChiavi.Selected.Rows.Count >=  2)
            {
                for (int i=0; i < dgChiavi.Selected.Rows.Count; i++)
                {
                    ELesp = ELesp + Convert.ToInt32(dgChiavi.Selected.Rows[i].Index).ToString() + "-";
                }

                _myMainForm.VaiAScheda("CHIAVE", "", ELesp,"","","");
            }
        }

        /// <summary>
        /// Fixed headers are the only layout setting this event makes.
        /// </summary>
        private void dgChiavi_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.UseFixedHeaders = true; 
        }

        /// <summary>
        /// Opens frmAcquisisciChiavi as a modal dialog, passing _ram, the panel data, the main form
        /// and this form; any exception is ignored.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            try
            {
                frmAcquisisciChiavi frm = new frmAcquisisciChiavi(ref _ram, _datiglob, _Cliente, _myMainForm, this);
                frm.ShowDialog();
            }
            catch
            { }
        }

        /// <summary>
        /// Removes the selected keys from the panel after a Yes confirmation. Selected row indices
        /// go to RimuoviChiave. On success, every row is refreshed from _ram: description color,
        /// enable flag, _VIA_RADIO from bit 7, and lock cleared where bit 7 is off. If any removed
        /// row had _VIA_RADIO checked, key serials and receiver data are also read again into _ram.
        /// Exceptions are shown in a message box.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            bool macro = false;
            bool aggiornaradio = false;
            try
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30202, _datiglob.StringheGlobali, 102, true), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    Cursor = Cursors.WaitCursor;
                    //Creo il vettore con gli indici di cancellazione
                    ushort[] ElChiavi=new ushort[dgChiavi.Selected.Rows.Count];
                    // With no selected rows the array is empty, and RimuoviChiave is still called
                    // with it.
                    for (int i = 0; i < dgChiavi.Selected.Rows.Count; i++)
                    {
                        ElChiavi[i]=Convert.ToUInt16(dgChiavi.Selected.Rows[i].Index);
                        // The |= means one radio key anywhere in the selection is enough to
                        // trigger the receiver reads after removal.
                        aggiornaradio |= Convert.ToBoolean(dgChiavi.Selected.Rows[i].Cells["_VIA_RADIO"].Value);
                    }
                    Comm loctx = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
                    if (loctx.RimuoviChiave(ElChiavi))
                    {
                        System.Media.SystemSounds.Question.Play();

                        // Loops up to _ram.Chiavi.Length and indexes dgChiavi.Rows[i], so the grid
                        // needs one row per entry; CreaRiepilogoChiavi adds MAX_NUM_CHIAVI rows.
                        for (int i = 0; i < _ram.Chiavi.Length; i++)
                        {
                            if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8)))
                            {
                                dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                            }
                            else
                            {
                                dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                            }
                            macro = myLib.general.IsBitSet(_ram.Chiavi[i].opzioni.byte_opzioni, 7);
                            if (!macro)
                            {
                                dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Activation = Activation.AllowEdit;
                                dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.White;
                                dgChiavi.Rows[i].Cells["_NO_DIS"].Activation = Activation.AllowEdit;
                                dgChiavi.Rows[i].Cells["_NO_DIS"].Appearance.BackColor = Color.White;
                            }
                            // Values go to the data source so the bound grid picks them up;
                            // dgChiavi.Refresh repaints after each row.
                            ultraDataSource1.Rows[i].SetCellValue("_VIA_RADIO", macro);
                            ultraDataSource1.Rows[i].SetCellValue("_USER_KEY_ENABLE", myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8)));
                            dgChiavi.Refresh();
                        }
                       if (aggiornaradio)
                       {
                           loctx.LeggiKeySerial(ref _ram);
                           loctx.LeggiRicevitore_ALL_BufferDispositivi_BufferChiavi(_myMainForm, ref _ram);
                           loctx.LeggiBossRicevitori(ref _ram);
                       }
                    }
                    loctx = null;
                    Cursor = Cursors.Default;
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
