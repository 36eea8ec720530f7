/*
 * Builds and wires up a device configuration form that runs in one of two modes: single-device
 * mode when the ID list string is empty, and multi-selection mode otherwise, which hides or
 * disables the controls meant for one device only. The constructor stores the shared RAM image,
 * global data, client record and main form, then runs the initialisers in a fixed order. The Load
 * handler then builds the output grid, computes the shutter module mask, copies the RAM data into
 * the controls and seeds a per-control change dictionary. On closing, the control values are
 * copied back into the structures, including those of the embedded maps control when it was
 * created. Helpers fill the combos, label and highlight the probe checkboxes from presence bit
 * masks, load per-skin images stored as byte arrays, read an optional INI switch and query the
 * device version through the send routine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using TALMENEX.Multislider;
using Infragistics.Win.UltraWinProgressBar;
using System.ServiceModel;


namespace Centrale6
{
    public partial class Living_Tastiera
    {
        private string gsPort = "";
        private int Sleep_Blocchi = 20;     //20ms
        private int Sleep_File = 200;       //200ms
        /// <summary>
        /// Keyed by control name, plus "OUT_" followed by the hidden term cell for each output grid
        /// row. Load rebuilds it with every value false, and Dictionary.Add throws if two tracked
        /// controls share a name.
        /// </summary>
        Dictionary<string, bool> DCampiModificati = new System.Collections.Generic.Dictionary<string, bool>();   //aggiunto 28/02/2018
        /// <summary>
        /// Each row has fifty slots. Load zeroes the leading entries up to a constant bound, so
        /// that bound must stay at most 50, and passes the row to getTable for the chart.
        /// </summary>
        private object[] Riga1 = new object[50];
        private object[] Riga2 = new object[50];
        /// <summary>
        /// A non-empty value switches the constructor into multi-selection mode.
        /// </summary>
        public string _sIDTastiereS = "";

        string _sActiveRow = "";

        private Personal.personalSettings MyPers = new Personal.personalSettings();
        /// <summary>
        /// Controls both whether Load creates the maps control and whether closing saves it.
        /// </summary>
        private bool isVisibleMapsMan = true;
        private byte bSecondiTest = 240;

        /// <summary>
        /// sWhere, sParWhere and sActiveRow are only stored here; the mode choice rests on
        /// sIDTastiereS alone.
        /// </summary>
        public Living_Tastiera(
            ref general.Tag_RAM_Globale ram,
            ref globaldef.globaldatatype DatiGlobali,
            byte[] TASTIERE,
            byte nDev,
            ref UltraProgressBar pb1,
            ref globaldef.globaldatatype.DatiAnagrafici cliente,
            frmMain myMainForm,
            string sIDTastiereS,
            string sWhere,
            string sParWhere,
            string sActiveRow
            )
        {
            // Must run first, because every step below touches controls created by the designer.
            InitializeComponent();
            // Reads only the global skin colour values, so it can run before any field below is
            // assigned.
            ApplicaSkin();

            _TASTIERE = TASTIERE;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _nDev = nDev;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDTastiereS = sIDTastiereS;
            _sWhere = sWhere;
            _sParWhere = sParWhere;
            _sActiveRow = sActiveRow;

            // In multi-selection mode the section monitor arrays, serial port list, model and skin
            // combos and default images are not set up by this branch, so any code that uses them
            // must cope with that mode.
            if (_sIDTastiereS != "")    //modalità multiselection
            {
                toolStripButton29.Visible = false;      //pulsante 'Set KP Indirizzo Violazioni' disabilitato...
                toolStripButton30.Visible = false;      //pulsante 'Resetta KP Indirizzo Violazioni' disabilitato...
                _isMultiPRG = true;
                lbDescr.Select();           //onde evitare il problema delle righe della multislect non visibili quando si chiama la form (visualConfigList, configUscite, etc...)
            }
            else
            {
                toolStripButton29.Visible = true;      //pulsante 'Set KP Indirizzo Violazioni' abilitato...
                toolStripButton30.Visible = true;      //pulsante 'Resetta KP Indirizzo Violazioni' abilitato...
                _isMultiPRG = false;
                // Nine entries each, cleared by ClearMonitorSezioni right after allocation.
                MonitorSezioni_S = new bool[9];
                MonitorSezioni_G = new bool[9];
                ClearMonitorSezioni();
                CaricaPorteSeriali(cbPorte);
                CaricaComboModello(cmbModello);
                CaricaComboSkin(cmbSkin);
                // Passes the skin combo value plus one. With brand 1 or 2 the combo starts at
                // value 0, giving skin 1. When the combo was left empty, Convert.ToInt32 turns its
                // null value into 0, which also gives 1.
                CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 0);
            }

            // Language is applied first, then the generic setup. Inizializza_multiprg runs after
            // inizializza so that its multi-mode hiding and calibration visibility settings
            // override the ones inizializza made.
            impostaLingua();
            inizializza();
            Inizializza_multiprg();
            inizializzaParametri();
            inizializza_CronoTermostato();
            tabAlien.Tabs[0].Selected = true;

        }

        //***************************************** INIZIALIZZA *************************************************
        private void inizializza()
        {
            // Reused for each checkbox Tag, which must convert to a byte or Convert.ToByte throws.
            byte b = 0;
            grpModuliDomotici.Visible = true;
            tabDettagli.TabPages.Remove(tabPage5);
            lblIsteresi.Visible = false;
            nudIsteresi.Visible = false;
            lblUDMIsteresi.Visible = false;

            lblEsclusioneSuono.Visible = true;
            lblEsclSuonoTI.Visible = true;
            lblEsclSuonoTU.Visible = true;
            ucEscTI_1.Visible = true; ucEscTU_1.Visible = true;
            ucEscTI_2.Visible = true; ucEscTU_2.Visible = true;
            ucEscTI_3.Visible = true; ucEscTU_3.Visible = true;
            ucEscTI_4.Visible = true; ucEscTU_4.Visible = true;
            ucEscTI_5.Visible = true; ucEscTU_5.Visible = true;
            ucEscTI_6.Visible = true; ucEscTU_6.Visible = true;
            ucEscTI_7.Visible = true; ucEscTU_7.Visible = true;
            ucEscTI_8.Visible = true; ucEscTU_8.Visible = true;
            ucEscTI_9.Visible = true; ucEscTU_9.Visible = true;
            ucEscTI_10.Visible = true; ucEscTU_10.Visible = true;
            ucEscTI_11.Visible = true; ucEscTU_11.Visible = true;
            ucEscTI_12.Visible = true; ucEscTU_12.Visible = true;

            // The first pass labels the checkboxes. Tags below MAX_NUM_TASTIERE take a keypad
            // description and are shown. Tags from MAX_NUM_TASTIERE up to MAX_NUM_TASTIERE_EVENTI
            // are hidden. Tags at or above MAX_NUM_TASTIERE_EVENTI take a thermal probe
            // description, indexed from zero by subtracting that limit.
            for (byte i = 0; i < grpSondeTermiche.Controls.Count; i++)
            {
                if (grpSondeTermiche.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    b = Convert.ToByte((grpSondeTermiche.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Tag);
                    if (b < general.MAX_NUM_TASTIERE_EVENTI)
                    {
                        if (b < general.MAX_NUM_TASTIERE)
                        {
                            (grpSondeTermiche.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Visible = true;
                            (grpSondeTermiche.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Text = _ram.Descrizioni.tastiere[b].descrizione;
                        }
                        else
                        {
                            (grpSondeTermiche.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Visible = false;
                        }
                    }
                    else
                    {
                        (grpSondeTermiche.Controls[i] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Text = _ram.Descrizioni.sondatermica[b - general.MAX_NUM_TASTIERE_EVENTI].descrizione;
                    }
                }
            }

            // The second pass sets bold. In the first Tag range a box is bold only when both its
            // presence bit and its TTY_SONDETEMP bit are set. In the second range it is bold when
            // the 16-bit sensor presence bit at Tag minus the range start is set. Tags outside
            // both ranges keep their current font.
            foreach (Control c in grpSondeTermiche.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    Infragistics.Win.UltraWinEditors.UltraCheckEditor chk = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)c;
                    b = Convert.ToByte(chk.Tag);

                    if (b >= 0 && b <= USBCOM_WRITE_DESKTOP_SKIN_1)  //tastiere
                    {
                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, b))
                        {
                            if (myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, b))
                            {
                                chk.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                            }
                            else
                            {
                                chk.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                            }
                        }
                        else
                        {
                            chk.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                        }
                    }
                    else if (b >= USBCOM_WRITE_GIF_BUTTON_0_SKIN_1 &&  //sonde termiche
                            b <= USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2)
                    {
                        // The lower bound checked above keeps this offset from going negative, so
                        // Convert.ToByte receives a value from 0 upward.
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(b - USBCOM_WRITE_GIF_BUTTON_0_SKIN_1)))
                        {
                            chk.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        }
                        else
                        {
                            chk.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                        }
                    }
                }
            }

            // The calibration group is shown only when FirmwareMaggioreDi accepts the client
            // record against "5.0". In multi-selection mode, Inizializza_multiprg then hides the
            // ambient temperature and start controls inside it.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
            {
                grpTaratureTastiere.Visible = true;
            }
            else
            {
                grpTaratureTastiere.Visible = false;
            }
        }

        //***************************************** EVENTI *************************************************
        private void Living_Tastiere_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to the toolbar makes the editor being typed in lose focus, so its
            // pending value is committed before FormToStruct reads the controls.
            toolStrip1.Focus();
            if (_nDev > 1)
            {
                for (byte i = 0; i < _nDev; i++)      //salvataggio in memoria dati di tutti i dispositivi selezionati....
                {
                    FormToStruct();
                }
            }
            else
            {
                FormToStruct();
            }
            // The maps control exists only when Load created it, which happens in single-device
            // mode; the Count check covers multi-selection mode, where the tab stays empty.
            if (isVisibleMapsMan && TabMappeAlien.Controls.Count > 0)
            {
                (TabMappeAlien.Controls[0] as ucConfMaps_ALIEN).FormToStructAll();
            }
        }

        //***************************************** METODI *************************************************
        private UInt32 ValutaModuliDomotici()
        {
            // Bit i of the result is set for each shutter slot i that is present and whose option
            // flags resolve to a code from 0 to 5.
            UInt32 MascheraModuli = 0;
            int iTipModu;

            for (int i = 0; i < _ram.tapparelle.Length; i++)
            {
                iTipModu = -1;
                // Slots whose presence bit is clear are skipped and leave their bit at 0.
                if(myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(i)))
                {
                    if (_ram.tapparelle[i].tapp_options.funz_autonomo)
                    {
                        iTipModu = 0;
                    }
                    // This is a new if, not an else-if, so code 0 from funz_autonomo survives only
                    // when none of the flags checked below is set. For example, funz_autonomo
                    // together with funz_veneziana yields 5.
                    if (_ram.tapparelle[i].tapp_options.funz_smart)
                    {
                        iTipModu = 1;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_singolo_pulsante)
                    {
                        iTipModu = 2;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_singolo_pulsante_long_press)
                    {
                        iTipModu = 3;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_senza_pulsanti)
                    {
                        iTipModu = 4;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_veneziana)
                    {
                        iTipModu = 5;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_1_interruttore_rele)
                    {
                        iTipModu = 6;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_1_pulsante_rele)
                    {
                        iTipModu = 7;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_2_interruttore_rele)
                    {
                        iTipModu = 8;
                    }
                    else if (_ram.tapparelle[i].tapp_options.funz_2_pulsante_rele)
                    {
                        iTipModu = 9;
                    }

                    // Codes 6 to 9, the relay modes, and -1, meaning no flag was set, leave the
                    // bit clear. For example, slot 3 present with funz_smart gives code 1 and sets
                    // bit 3.
                    if (iTipModu >= 0 && iTipModu <= 5)  //tapparelle
                    {
                        MascheraModuli = myLib.general.SetBit32(MascheraModuli, Convert.ToByte(i), true);
                    }
                }
            }
            return MascheraModuli;
        }

        private void Living_Tastiere_Load(object sender, EventArgs e)
        {
            object[] eArg = new object[2];

            // Brands 1 and 2 use an Alien folder: a plain relative path normally, and a path three
            // levels up when a debugger is attached.
            if (MyPers.Brand == 1 || MyPers.Brand == 2)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                    startPath = @"..\..\..\Alien\Alien";
                }
                else
                {
                    startPath = @"Alien";
                }
            }

            // The maps control and the chart data are set up only for a single device.
            if (!_isMultiPRG)
            {
                if (isVisibleMapsMan)
                {
                    // Built for the first entry of the keypad array, so _TASTIERE must hold at
                    // least one element here; it also receives a reference to this form.
                    ucConfMaps_ALIEN uc1 = new ucConfMaps_ALIEN(ref _ram, _DatiGlobali, _Cliente, _TASTIERE[0], this);
                    uc1.Dock = DockStyle.Fill;
                    TabMappeAlien.Controls.Add(uc1);
                }

                for (int i = 0; i < USBCOM_WRITE_GIF_BUTTON_1_SKIN_2; i++)
                {
                    Riga1[i] = 0;
                    Riga2[i] = 0;
                }

                eArg[0] = Riga1;
                eArg[1] = Riga1;
                // The chart data source is the table that getTable builds from the two-element
                // argument array.
                ultraChart1.Data.DataSource = getTable(eArg);
            }

            // The grid columns must exist before structToForm fills the controls and before the
            // row loop below reads each row's term cell.
            CreaDatasetUscite();
            // Computed before structToForm so that the mask is current when the controls are
            // filled.
            MascheraTipoModuliDomotici = ValutaModuliDomotici();
            structToForm(); //carica dati in form....
            // Emptied after structToForm so that every tracked entry starts as unmodified once the
            // controls hold the loaded values. Each loop below adds one entry per control or grid
            // row, and new bool() is false.
            DCampiModificati.Clear();   //aggiunto 28/02/2018
            foreach (Control c in ultraGroupBox4.Controls)  //aggiunto 28/02/2018
            {
                DCampiModificati.Add(c.Name, new bool());
            }
            foreach (Control c in tabPage1.Controls)  //aggiunto 28/02/2018
            {
                DCampiModificati.Add(c.Name, new bool());
            }
            foreach (Control c in ultraExpandableGroupBoxPanel1.Controls)  //aggiunto 28/02/2018
            {
                DCampiModificati.Add(c.Name, new bool());
            }
            foreach (Control c in tabPage4.Controls)  //aggiunto 28/02/2018
            {
                DCampiModificati.Add(c.Name, new bool());
            }
            foreach (UltraGridRow r in grdUsciteDomotiche.Rows)  //aggiunto 28/02/2018
            {
                // Output rows are keyed by their hidden term value, with the OUT_ prefix setting
                // them apart from the control names added in the other loops.
                DCampiModificati.Add("OUT_" + r.Cells["term"].Value.ToString(), new bool());
            }
            foreach (Control c in grpSondeTermiche.Controls)  //aggiunto 28/02/2018
            {
                DCampiModificati.Add(c.Name, new bool());
            }
            foreach (Control c in grpModuliDomotici.Controls)  //aggiunto 28/02/2018
            {
                DCampiModificati.Add(c.Name, new bool());
            }
        }

        private void CreaDatasetUscite()
        {
            // Columns are added without any check, so this runs once per form, from Load.
            udTerminali.Rows.Clear();
            udTerminali.Band.Key = "dati";
            udTerminali.Band.Columns.Add("sel");
            udTerminali.Band.Columns.Add("term");
            // Only the output text column is read-only; sel holds the check box the user toggles.
            udTerminali.Band.Columns.Add("uscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            grdUsciteDomotiche.DataSource = udTerminali;

            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["sel"].Width = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2;
            // term is kept as a zero-width hidden column whose value identifies each output row.
            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["term"].Width = 0;
            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["uscita"].Width = 300;

            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["term"].Hidden = true;

            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["sel"].Header.Caption = "";
            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["term"].Header.Caption = "";
            // The header text comes from the global string table lookup, so it follows the
            // language loaded in DatiGlobali.
            grdUsciteDomotiche.DisplayLayout.Bands["dati"].Columns["uscita"].Header.Caption = myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0);
        }

        private void Inizializza_multiprg()
        {
            // Everything below applies only in multi-selection mode; in single-device mode the
            // designer defaults and the constructor's choices stand.
            if (_isMultiPRG)
            {
                // Description, radio enrol and remove, keypad type and the per-device tabs are
                // locked or hidden. The clear links for areas, macros, parameters, domotic outputs
                // and thermostat outputs are shown.
                tbDescr.Enabled = false;
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;
                ucTipoTastiera.Enabled = false;
                lnklblClear_Aree.Visible = true;
                lnklblClear_Macro.Visible = true;
                lnklblClear_Parametri.Visible = true;
                lnklblClear_DomoticOut.Visible = true;
                lnklblClear_TermostatoOut.Visible = true;
                tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = false;
                btnTermostatoTastiera.Visible = false;
                btnRicCodTastiera.Visible = false;
                tabDettagli.TabPages.Remove(tabPage5);
                toolStripButton29.Visible = false;      //pulsante 'Set KP Indirizzo Violazioni' disabilitato...
                toolStripButton30.Visible = false;      //pulsante 'Resetta KP Indirizzo Violazioni' disabilitato...

                // Same firmware test as inizializza, but here only the calibration value row stays
                // visible; the ambient temperature input and the start button are hidden.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                {
                    grpTaratureTastiere.Visible = true;
                    lblTaratura.Visible = true;
                    nudTaratura.Visible = true;
                    lblUDMTaratura.Visible = true;
                    lblTempAmbiente.Visible = false;
                    nudTempAmbiente.Visible = false;
                    lblUDMTempAmbiente.Visible = false;
                    btnAvviaTaratura.Visible = false;
                }
                else
                {
                    grpTaratureTastiere.Visible = false;
                }
            }
        }

        /// <summary>
        /// Par 0 loads both the state (S) and fault (G) images, 1 loads only state and 2 loads only
        /// fault; any other value loads nothing. Each of the nine slots, 0 to 8, is loaded only
        /// when its stored byte array is not null, so a null array leaves that slot untouched.
        /// </summary>
        private void CaricaImmaginiDefaultSkin1(Byte Par)
        {
            //skin1
            //stato
            if (Par == 0 || Par == 1)
            {
                if (_ram.GraficaAlien.Skin1_0_S_JPG != null)
                    CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin1_0_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_1_S_JPG != null)
                    CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin1_1_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_2_S_JPG != null)
                    CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin1_2_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_3_S_JPG != null)
                    CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin1_3_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_4_S_JPG != null)
                    CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin1_4_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_5_S_JPG != null)
                    CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin1_5_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_6_S_JPG != null)
                    CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin1_6_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_7_S_JPG != null)
                    CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin1_7_S_JPG), "S");
                if (_ram.GraficaAlien.Skin1_8_S_JPG != null)
                    CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin1_8_S_JPG), "S");
            }

            //guasti
            if (Par == 0 || Par == 2)
            {
                if (_ram.GraficaAlien.Skin1_0_G_JPG != null)
                    CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin1_0_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_1_G_JPG != null)
                    CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin1_1_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_2_G_JPG != null)
                    CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin1_2_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_3_G_JPG != null)
                    CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin1_3_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_4_G_JPG != null)
                    CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin1_4_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_5_G_JPG != null)
                    CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin1_5_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_6_G_JPG != null)
                    CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin1_6_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_7_G_JPG != null)
                    CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin1_7_G_JPG), "G");
                if (_ram.GraficaAlien.Skin1_8_G_JPG != null)
                    CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin1_8_G_JPG), "G");
            }
        }


        /// <summary>
        /// Same Par rule and null skipping as the skin 1 loader, reading the Skin2 arrays.
        /// </summary>
        private void CaricaImmaginiDefaultSkin2(Byte Par)
        {
            //skin2
            //stato
            if (Par == 0 || Par == 1)
            {
                if (_ram.GraficaAlien.Skin2_0_S_JPG != null)
                    CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin2_0_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_1_S_JPG != null)
                    CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin2_1_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_2_S_JPG != null)
                    CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin2_2_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_3_S_JPG != null)
                    CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin2_3_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_4_S_JPG != null)
                    CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin2_4_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_5_S_JPG != null)
                    CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin2_5_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_6_S_JPG != null)
                    CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin2_6_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_7_S_JPG != null)
                    CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin2_7_S_JPG), "S");
                if (_ram.GraficaAlien.Skin2_8_S_JPG != null)
                    CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin2_8_S_JPG), "S");
            }

            //guasti
            if (Par == 0 || Par == 2)
            {
                if (_ram.GraficaAlien.Skin2_0_G_JPG != null)
                    CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin2_0_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_1_G_JPG != null)
                    CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin2_1_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_2_G_JPG != null)
                    CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin2_2_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_3_G_JPG != null)
                    CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin2_3_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_4_G_JPG != null)
                    CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin2_4_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_5_G_JPG != null)
                    CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin2_5_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_6_G_JPG != null)
                    CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin2_6_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_7_G_JPG != null)
                    CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin2_7_G_JPG), "G");
                if (_ram.GraficaAlien.Skin2_8_G_JPG != null)
                    CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin2_8_G_JPG), "G");
            }
        }

        /// <summary>
        /// Same Par rule and null skipping as the skin 1 loader, reading the Skin3 arrays.
        /// </summary>
        private void CaricaImmaginiDefaultSkin3(Byte Par)
        {
            //skin3
            //stato
            if (Par == 0 || Par == 1)
            {
                if (_ram.GraficaAlien.Skin3_0_S_JPG != null)
                    CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin3_0_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_1_S_JPG != null)
                    CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin3_1_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_2_S_JPG != null)
                    CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin3_2_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_3_S_JPG != null)
                    CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin3_3_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_4_S_JPG != null)
                    CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin3_4_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_5_S_JPG != null)
                    CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin3_5_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_6_S_JPG != null)
                    CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin3_6_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_7_S_JPG != null)
                    CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin3_7_S_JPG), "S");
                if (_ram.GraficaAlien.Skin3_8_S_JPG != null)
                    CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin3_8_S_JPG), "S");
            }

            //guasti
            if (Par == 0 || Par == 2)
            {
                if (_ram.GraficaAlien.Skin3_0_G_JPG != null)
                    CaricaImmagine(0, byteArrayToImage(_ram.GraficaAlien.Skin3_0_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_1_G_JPG != null)
                    CaricaImmagine(1, byteArrayToImage(_ram.GraficaAlien.Skin3_1_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_2_G_JPG != null)
                    CaricaImmagine(2, byteArrayToImage(_ram.GraficaAlien.Skin3_2_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_3_G_JPG != null)
                    CaricaImmagine(3, byteArrayToImage(_ram.GraficaAlien.Skin3_3_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_4_G_JPG != null)
                    CaricaImmagine(4, byteArrayToImage(_ram.GraficaAlien.Skin3_4_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_5_G_JPG != null)
                    CaricaImmagine(5, byteArrayToImage(_ram.GraficaAlien.Skin3_5_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_6_G_JPG != null)
                    CaricaImmagine(6, byteArrayToImage(_ram.GraficaAlien.Skin3_6_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_7_G_JPG != null)
                    CaricaImmagine(7, byteArrayToImage(_ram.GraficaAlien.Skin3_7_G_JPG), "G");
                if (_ram.GraficaAlien.Skin3_8_G_JPG != null)
                    CaricaImmagine(8, byteArrayToImage(_ram.GraficaAlien.Skin3_8_G_JPG), "G");
            }
        }

        private void inizializzaParametri()
        {
            // The INI file is looked up in the current working directory, which may differ from
            // the executable's folder. When the file is missing, the four buttons keep their
            // designer visibility.
            string sAttualPath = System.IO.Directory.GetCurrentDirectory();
            string sOut = "";

            if (!File.Exists(sAttualPath + "\\param.ini"))
                return;

            aejw.cIni ParamIni = new aejw.cIni(sAttualPath + "\\param.ini");
            // ReadSections replaces this empty array, through the reference, with the section
            // names.
            Array arrIniSections = new Array[0];
            ParamIni.ReadSections(ref arrIniSections);
            for (int i = 0; i < arrIniSections.Length; i++)
            {
                // Only a section named exactly LIVING_TASTIERE_ALIEN is read; without it, nothing
                // changes.
                if (arrIniSections.GetValue(i).ToString() == "LIVING_TASTIERE_ALIEN")
                {
                    general.LeggiValoriParametri("alien_coll", ref sOut, ParamIni, "LIVING_TASTIERE_ALIEN");
                    // The buttons are shown only for the exact value "1"; any other value,
                    // including an empty one, hides them.
                    if (sOut == "1")
                    {
                        btnFont1.Visible = true;
                        btnFont2.Visible = true;
                        btnFont3.Visible = true;
                        btnLingua.Visible = true;
                    }
                    else
                    {
                        btnFont1.Visible = false;
                        btnFont2.Visible = false;
                        btnFont3.Visible = false;
                        btnLingua.Visible = false;
                    }
                }
            }
        }

        private void CaricaPorteSeriali(UltraComboEditor cmb)
        {
            // Adds one item per port name the system reports, in the order returned; with no ports
            // the combo ends up empty.
            string[] ports = SerialPort.GetPortNames();
            cmb.Items.Clear();

            foreach (string port in ports)
            {
                cmb.Items.Add(port);
            }
        }

        private void CaricaComboModello(UltraComboEditor cmb)
        {
            cmb.Items.Clear();
            // The first item is always present and selected. The second is added for every brand
            // except 2, so with brand 2 index 0 is the only choice.
            cmb.Items.Add(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 121));
            if (MyPers.Brand != 2)
            {
                cmb.Items.Add(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 122));
            }
            cmb.SelectedIndex = 0;
        }

        private void CaricaComboSkin(UltraComboEditor cmb)
        {
            cmb.Items.Clear();
            // Only brands 1 and 2 get the three items, with data values 0 to 2 and value 0
            // selected. Other brands leave the combo empty, and the constructor turns its null
            // value into skin 1.
            if (MyPers.Brand == 1 || MyPers.Brand == 2)
            {                
                cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 123));
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 124));
                cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 125));
                cmb.Value = 0;
            }
        }
        private void VerificaInfoTastiera()
        {
            byte[] ByteReadBlock = null;
            // The request is a blank block of pktLen bytes. InviaFile returns true on success and
            // hands back the reply through ByteReadBlock.
            byte[] ByteBloccoVuoto = new byte[pktLen];
            string sVersione = "";

            if (InviaFile(USBCOM_WRITE_GIF_INIM_SKIN_2, ByteBloccoVuoto, ref progressBar1, false, ref ByteReadBlock))
            {
                // The reply is read as ASCII. For brands 1 and 2, one character at index 6 and
                // four characters from a constant offset are taken, so the reply must be long
                // enough for both or Substring throws.
                sVersione = System.Text.Encoding.ASCII.GetString(ByteReadBlock);
                if (MyPers.Brand == 1 || MyPers.Brand == 2)
                {
                    
                    InfoAlien.G_S = sVersione.Substring(6, 1);
                    InfoAlien.Version = sVersione.Substring(USBCOM_WRITE_DESKTOP_SKIN_0, 4);
                }
            }
            else
            {
                // On failure both fields are emptied, while a successful reply for any other brand
                // leaves them unchanged.
                InfoAlien.G_S = "";
                InfoAlien.Version = "";
            }
        }

        private void ApplicaSkin()
        {
            // The toolbar colour is built from the global red, green and blue skin components,
            // each cast to int for FromArgb, which requires values from 0 to 255.
            Color myColor = System.Drawing.Color.FromArgb((int)myLib.general.Skin_Gen_R, (int)myLib.general.Skin_Gen_G, (int)myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = myColor;
        }
    }
}
