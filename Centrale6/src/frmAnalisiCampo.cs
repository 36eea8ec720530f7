/*
 * Runs a diagnostic window for one field device, reached through a Comm connection, with two tabs
 * of live charts. The constructor stores the device coordinates and rescales the four
 * sensitivities. Load opens the connection, reads the terminal release and the WHO table, picks
 * the WHO entry for this terminal and seeds every chart with 50 zero points. Start on the first
 * tab lets timer1 poll signal and noise; Start on the second tab enables the sensor test mode and
 * lets timer2 poll the four sensor series, counters, battery and radio level, while
 * timerDurataTest ends the test. Each Start/Stop click disables the other tab's poll timer. The
 * Riga arrays are shared state: the Comm reads overwrite them by reference, and getTable copies
 * them into a fresh DataTable on every tick, with the Limite methods adding a flat threshold
 * series.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public class frmAnalisiCampo : Form
    {
        /// <summary>
        /// One entry of the WHO table loaded by CaricaStrutturaWHO. TrovaWhoDaTerminale reads
        /// PrgArray[0] and PrgArray[2], so every entry it scans needs at least three bytes.
        /// </summary>
        public struct T_PrgMap
        {
            public byte[] PrgArray;            
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }

        /// <summary>
        /// Filled in Load by CaricaStrutturaWHO and passed to LeggiValori on every timer1 tick. The
        /// index of the matching entry becomes gbWho.
        /// </summary>
        private T_PrgMap[] PrgMap;

        /// <summary>
        /// Byte copy of the constructor's TerminaleFisico. Load uses it to work out the terminal
        /// number relative to the reader, and timer1 passes it to LeggiValori.
        /// </summary>
        private byte gbTerminaleFisico;
        /// <summary>
        /// Reader address, passed to every AbilitaModalitaTestSensore call and to both LeggiValori
        /// reads.
        /// </summary>
        private byte gbAddressLettore;
        private globaldef.globaldatatype _DatiGlobali;
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myFrmMain;
        /// <summary>
        /// Compared against 1.06 on each tick to choose between the two radio-level reads for
        /// in-board receivers.
        /// </summary>
        private double _ReleaseFWRicevitore;
        private Comm myComm;
        /// <summary>
        /// The same TerminaleFisico kept as an int, passed to the LeggiValoreTRWireless reads.
        /// </summary>
        private int _IndiceVettFisici;

        private int _Device;
        private int _OrdDevice;
        private int _Terminale;

        /// <summary>
        /// Read from the device in Load. It selects the threshold table generation in the Limite
        /// methods, whether timer2 shows the counters (above 0), and whether the second tab is
        /// removed (8 or more).
        /// </summary>
        private byte _ReleaseTerminale;

        /// <summary>
        /// Sensor type 7 to 11 chooses the case in each Limite method; any other type leaves every
        /// limit at 0.
        /// </summary>
        private byte _TipoSensore;
        private int _IndiceLogico;
        private int _IndiceLogicoDouble;
        /// <summary>
        /// Sensitivities after Normalizza, used only as indexes into the general.SENSORE_* tables
        /// by the Limite methods.
        /// </summary>
        private byte _SensInfra;
        private byte _SensMicro;
        private byte _SensSabotaggio;
        private byte _SensAntimask;

        /// <summary>
        /// Signal and noise series of 50 points each. LeggiValori overwrites them by ref, so their
        /// length must stay 50 to match the columns built by getTable.
        /// </summary>
        private Object[] Riga1 = new Object[50];
        private Object[] Riga2 = new Object[50];        
        /// <summary>
        /// Infrared, microwave, accelerometer and anti-masking series, in that order. Load and
        /// timer2_Tick pair them with ultraChart_PIR, _WAVE, _MEMS and _MASK and with LimitePIR,
        /// LimiteWAVE, LimiteMEMS and LimiteMASK in the same order.
        /// </summary>
        private Object[] Riga2_1 = new Object[50];
        private Object[] Riga2_2 = new Object[50];
        private Object[] Riga2_3 = new Object[50];
        private Object[] Riga2_4 = new Object[50];

        // 255 = FFH Global ON
        private byte gbWho = 255;

        /// <summary>
        /// secondi di durata della modalità di test del Sensore
        /// </summary>
        private byte bSecondiTest = 240;

        /// <summary>
        /// la data e ora di inizio della modalità di test del  Sensore
        /// </summary>
        DateTime dtStartTest;

        /// <summary>
        /// Only stores its arguments and builds the controls. No device traffic happens here,
        /// because myComm is created in Load.
        /// </summary>
        public frmAnalisiCampo(short TerminaleFisico, int IndLettore, general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente, byte TipoSensore, double ReleaseFWRicevitore, int Device, int OrdDevice, int Terminale, int IndiceLogico, int IndiceLogicoDouble, byte SensInfra, byte SensMicro, byte SensSabotaggio, byte SensAntimask, frmMain myFrmMain)
        {
            // Convert.ToByte throws OverflowException when TerminaleFisico or IndLettore is
            // outside 0..255, so both must fit in a byte.
            this.gbTerminaleFisico = System.Convert.ToByte(TerminaleFisico);
            this.gbAddressLettore = System.Convert.ToByte(IndLettore);
            this._IndiceVettFisici = TerminaleFisico;
            this._DatiGlobali = DatiGlobali;
            this._Cliente = Cliente;
            this._ram = ram;            
            this._ReleaseFWRicevitore=ReleaseFWRicevitore;

            this._Device = Device;
            this._OrdDevice = OrdDevice;
            this._Terminale = Terminale;

            this._TipoSensore = TipoSensore;

            this._IndiceLogico = IndiceLogico;
            this._IndiceLogicoDouble = IndiceLogicoDouble;
            // The normalized values are later used as indexes into the general.SENSORE_* threshold
            // tables. With inputs 0..10 the indexes run 0..15.
            this._SensInfra = Normalizza(SensInfra, 10, 15);
            this._SensMicro = Normalizza(SensMicro, 10, 15);
            this._SensSabotaggio = Normalizza(SensSabotaggio, 10, 15);
            this._SensAntimask = Normalizza(SensAntimask, 10, 15);
            this._myFrmMain = myFrmMain;

            // InitializeComponent must run before the labels and tab pages below are touched,
            // because they are created there.
            InitializeComponent();            
            // Both labels come from the same string group, entries 100 and 101, so they follow the
            // current language.
            lblSignal.Text = myLib.StringheFunct.CercaStringa(9483, _DatiGlobali.StringheGlobali, 100, true);
            lblNoise.Text = myLib.StringheFunct.CercaStringa(9483, _DatiGlobali.StringheGlobali, 101, true);

            // Only sensor types 7 to 11 have the infrared, microwave, accelerometer and
            // anti-masking charts. For every other type the "Altri" tab is removed before the form
            // is shown.
            if (TipoSensore != 7 && TipoSensore != 8 && TipoSensore != 9 && TipoSensore != 10 && TipoSensore != 11) // RIVELATORI 485
            {
                // Load may call Remove on this page again for release 8 or later. Removing a page
                // that is already gone leaves the collection unchanged.
                TabsGrafici.TabPages.Remove(tpAltri);
            }
                         
        }

        /// <summary>
        /// Rescales Valore by VecchiaScala/NuovaScala with integer truncation. With the 10-to-15
        /// call in the constructor, 6 becomes 90/10 = 9, 7 becomes 105/10 = 10, and 10 becomes 15.
        /// Any result above 255 (Valore 171 or more here) throws in Convert.ToByte, and the catch
        /// then returns Valore unchanged.
        /// </summary>
        private byte Normalizza(byte Valore, byte NuovaScala, byte VecchiaScala)
        {
            byte retval = 0;
            try
            {
                // byte times byte is computed as int, so the product cannot overflow before the
                // division. For example, Valore 3 gives 45 / 10 = 4.
                retval = System.Convert.ToByte(System.Convert.ToInt32(VecchiaScala * Valore) / NuovaScala);
            }
            catch (Exception)
            {
                retval = Valore;
            }

            return retval;
        }

                         
        /// <summary> 
        /// Ricava dall’array di dati una tabella di dati inseribile in un grafico
        /// </summary> 
        private static System.Data.DataTable getTable(object[] Data)
        {
            // Builds a fresh table on every call, so a chart never shares rows with a later call.
            System.Data.DataTable myTable = null;
            myTable = new System.Data.DataTable("Valori");

            System.Data.DataColumn colonna = null;

            // The column count is fixed at 50, matching the 50 slots of every Riga and Limite
            // array. A row longer than 50 values makes the ItemArray assignment throw.
            for (int i = 0; i < 50; i++)
            {
                colonna = new System.Data.DataColumn("Dato" + i.ToString(), typeof(System.Double));
                myTable.Columns.Add(colonna);
            }

            // One DataRow per element of Data, so each element becomes one series. A two-element
            // array draws two lines.
            for (int int_x = 0; int_x < Data.Length; int_x++)
            {
                System.Data.DataRow myRow;

                myRow = myTable.NewRow();

                // Each element of Data must itself be an object[]. Its values are stored into the
                // double columns of the row.
                myRow.ItemArray = (object[])Data[int_x];

                myTable.Rows.Add(myRow);
            }
            return myTable;
        }

        /// <summary>
        /// Runs once when the form is shown. The order matters: the connection is opened first,
        /// then the terminal release is read, then the WHO table is loaded. The WHO search and the
        /// tab removal below both depend on those values.
        /// </summary>
        private void frmAnalisiCampo_Load(object sender, EventArgs e)
        {
            // Localized texts are set before the blocking reads below, so the titles are already
            // right when the wait cursor clears.
            this.CaricaLingua();

            // The connection is created here and not in the constructor, so every handler that
            // uses myComm (timers, buttons, FormClosed) assumes Load has already run.
            this.myComm = new Comm(this._ram, this._DatiGlobali, ref _Cliente, (byte)2, true, myLib.general.TrovaFrmMain(this._myFrmMain));

            // The wait cursor covers the blocking reads of the release and the WHO table. It is
            // reset only after TrovaWhoDaTerminale returns.
            this.Cursor = Cursors.WaitCursor;
            // The release arrives by ref into _ReleaseTerminale and is used by this method, by the
            // Limite methods and by timer2_Tick.
            this.myComm.LeggiValoreReleaseTerminale(this._Device, this._OrdDevice, this._Terminale, ref this._ReleaseTerminale);
            // The label shows only the last part as read from the terminal. For example, release 5
            // gives "Ver. 1.0.5".
            this.lblVersione.Text = "Ver. 1.0." + this._ReleaseTerminale.ToString();

            // The table is loaded for this reader only. After this, the terminal number relative
            // to the reader is computed as gbTerminaleFisico - 10 - gbAddressLettore * 5; for
            // example terminal 22 on reader 2 gives 22 - 10 - 10 = 2. A negative result makes
            // Convert.ToByte throw.
            this.myComm.CaricaStrutturaWHO(ref this.PrgMap, this.gbAddressLettore);

            // Trovo il WHO da selezionare 
            byte b = System.Convert.ToByte(this.gbTerminaleFisico - 10 - this.gbAddressLettore * 5);

            // If no WHO entry matches, gbWho stays at 255, the same value the stop paths send.
            this.gbWho = TrovaWhoDaTerminale(b);
            this.Cursor = Cursors.Default;

            // Rows2 holds two series for the signal/noise chart, while Rows2_1 holds the single
            // series used to seed each of the four sensor charts.
            Object[] Rows2 = new Object[2]; // [0] Riga1, [1] Riga2
            Object[] Rows2_1 = new Object[1];

            // Every point starts at 0 so each chart has 50 numeric values before the first tick.
            // getTable turns each 50-slot array into one DataRow of 50 columns.
            for (int c = 0; c < 50; c++)
            {
                this.Riga1[c] = 0;
                this.Riga2[c] = 0;

                Riga2_1[c] = 0;
                Riga2_2[c] = 0;
                Riga2_3[c] = 0;
                Riga2_4[c] = 0;
            }

            // Rows2 holds references to the arrays, so later writes into Riga1 and Riga2 reach the
            // same objects passed to getTable.
            Rows2[0] = this.Riga1;
            Rows2[1] = this.Riga2;
            

            // Row 0 (Riga1) and row 1 (Riga2) become the two series of the signal/noise chart, in
            // that order.
            this.ultraChart1.Data.DataSource = getTable(Rows2);
            
            // Rows2_1 is reused for each chart. This works only because getTable copies the values
            // into a new DataTable on each call.
            Rows2_1[0] = Riga2_1;
            this.ultraChart_PIR.Data.DataSource = getTable(Rows2_1);
            Rows2_1[0] = Riga2_2;            
            this.ultraChart_WAVE.Data.DataSource = getTable(Rows2_1);
            Rows2_1[0] = Riga2_3;            
            this.ultraChart_MEMS.Data.DataSource = getTable(Rows2_1);
            Rows2_1[0] = Riga2_4;            
            this.ultraChart_MASK.Data.DataSource = getTable(Rows2_1);

            // Overrides the 500 ms interval from the designer. With bSecondiTest = 240 the test
            // ends after 240000 ms. The int cast keeps the product out of byte arithmetic.
            this.timerDurataTest.Interval = (int)bSecondiTest * 1000;
            // The test timer starts only from btnStartStop1_Click, which also records the end time
            // that timer2_Tick counts down to.
            this.timerDurataTest.Enabled = false;

            // Terminals at release 8 or later lose the "Altri" tab, even for sensor types that
            // kept it in the constructor.
            if (_ReleaseTerminale >= (byte)8) // RITIRATO (Nuova gestione anali campi 868) IL SENSORE XLINE SI PUÒ AGGIORNARE COS
            {
                TabsGrafici.TabPages.Remove(tpAltri);
            }
        }

        /// <summary> 
        /// Aggiorna le stringhe della maschera in base alla lingua corrente
        /// </summary> 
        private void CaricaLingua()
        {
            // All texts come from one string group, entries 101 to 107. Entry 100 of the same
            // group is the end-of-test message shown by timerDurataTest_Tick.
            this.tpSegnaleRumore.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 101, true); /*_Segnale-Rumore*/
            this.tpAltri.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 102, true); /*_Altri*/
            this.ultraChart_PIR.TitleTop.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 103, true); /*_Analisi Infrarosso*/
            this.ultraChart_WAVE.TitleTop.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 104, true); /*_Analisi Microonda*/
            this.ultraChart_MEMS.TitleTop.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 105, true); /*_Analisi Accelerometro*/
            this.ultraChart_MASK.TitleTop.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 106, true); /*_Analisi Antimascheramento*/
            this.lblTermineTest.Text = myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 107, true); /*_Termine test:*/
        }

        /// <summary>
        /// Returns the index of the first PrgMap entry whose byte 0 equals Fisico1 and whose byte 2
        /// is neither 254 nor 253. Returns 255 when nothing matches or PrgMap is empty. PrgMap must
        /// already be loaded by CaricaStrutturaWHO.
        /// </summary>
        private byte TrovaWhoDaTerminale(byte Fisico1)
        {
            byte retval = 255;

            for (byte i = 0; i < this.PrgMap.Length; i++)
            {
                // Entries whose byte 2 is 254 or 253 are skipped even when byte 0 matches, and the
                // search goes on. For example, with entry 0 = {2, x, 254} and entry 1 = {2, x, 5},
                // Fisico1 2 returns 1.
                if (this.PrgMap[i].PrgArray[0] == Fisico1 && PrgMap[i].PrgArray[2] != 254 && PrgMap[i].PrgArray[2] != 253)
                {
                    retval = i;
                    break;
                }
            }

            return retval;
        }
       
        /// <summary>
        /// Polls the signal/noise values every 500 ms while the first tab's test is running.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {            
            // A new two-element holder is built on each tick, but it points at the same Riga1 and
            // Riga2 arrays that LeggiValori has just refreshed.
            Object[] Rows2=new Object[2];

            /* per trovare il livello*/
            int Segnale = 0;
            int Rumore = 0;
            string strLConv = "";

            // The timer is switched off for the duration of the reads and switched back on at the
            // end, so a slow read cannot overlap the next tick. If a read throws, the timer stays
            // off.
            this.timer1.Enabled = false;

            // LeggiValori overwrites Riga1 and Riga2 in place. Both are then rebound to the chart
            // through a new table.
            this.myComm.LeggiValori(this.gbAddressLettore, this.gbTerminaleFisico, ref Riga1, ref Riga2, PrgMap);

            Rows2[0] = this.Riga1;
            Rows2[1] = this.Riga2;
            this.ultraChart1.Data.DataSource = getTable(Rows2);

            // Provo a leggere il valore del livello TrWueless
            /***** 500ms *******/
            byte retVal2 = this.myComm.TrovaRicevitore(ref this._ram, 0, this._OrdDevice);
            // In-board receivers with firmware below 1.06 (for example 1.05) use
            // LeggiValoreTRWireless. In-board receivers at 1.06 or later, and every other receiver
            // kind, use LeggiValoreTRWireless1.
            if (this._ram.Ricevitore_viaradio[retVal2].TipoRicevitore == (byte)general.TipoRicevViaRadio.InBoard)
            {
                if (this._ReleaseFWRicevitore >= 1.06)
                {
                    retVal2 = this.myComm.LeggiValoreTRWireless1(System.Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref Segnale, ref Rumore, ref strLConv);
                }
                else
                {
                    retVal2 = this.myComm.LeggiValoreTRWireless(System.Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref Segnale, ref Rumore);
                }
            }
            else
            {
                retVal2 = this.myComm.LeggiValoreTRWireless1(System.Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref Segnale, ref Rumore, ref strLConv);
            }

            // A return of 0 means the read succeeded. Rumore is then used directly as the image
            // index into imageList2, which holds 16 images (0..15). On any other return the level
            // icon is hidden.
            if (retVal2 == 0)
            {
                this.pbTRLevel1.ImageIndex = Rumore;
                this.pbTRLevel1.Visible = true;
            }
            else
            {
                this.pbTRLevel1.Visible = false;
            }

            this.timer1.Enabled = true;
        }


        /// <summary> 
        /// Torna un array di interi con i valori del limite superiore per l’analisi infrarosso (PIR)
        /// </summary> 
        private Object[] LimitePIR()
        {
            // 50 slots, so the limit fills one full row in getTable and draws as a flat line
            // beside the reading.
            Object[] Limiti = new Object[50];
            byte ValoreLimite = 0;

            // The table generation follows the release: 0, 1, or 2 and above. For example, release
            // 1, type 9 and _SensInfra 15 reads SENSORE_XLINE_PIRO_R1[15]. Types 8 and 11, and any
            // unmatched type, leave the limit at 0.
            if (this._ReleaseTerminale == 0)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_PIRO_R0[this._SensInfra];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_PIRO_R0[this._SensInfra];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_XLINE_PIRO_R0[this._SensInfra];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
            else if (this._ReleaseTerminale == 1)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_PIRO_R1[this._SensInfra];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_PIRO_R1[this._SensInfra];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_XLINE_PIRO_R1[this._SensInfra];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
            else if (this._ReleaseTerminale >= 2)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_PIRO_R2[this._SensInfra];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_PIRO_R2[this._SensInfra];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_XLINE_PIRO_R2[this._SensInfra];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
                                
            // Each slot receives the same boxed byte, which getTable later stores in a double
            // column.
            for(byte i=0; i<Limiti.Length;i++)
            {
                Limiti[i] = ValoreLimite;                
            }
            return Limiti;
        }

        /// <summary> 
        /// Torna un array di interi con i valori delo Limite superiore per l’analisi onda (WAVE)
        /// </summary> 
        private Object[] LimiteWAVE()
        {
            Object[] Limiti = new Object[50];
            byte ValoreLimite = 0;

            // Unlike LimitePIR, only types 7 and 9 read a table here; types 8, 10 and 11 give a
            // limit of 0.
            if (this._ReleaseTerminale == 0)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_MWAVE_R0[this._SensMicro];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_MWAVE_R0[this._SensMicro];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = 0;
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
            else if (this._ReleaseTerminale == 1)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_MWAVE_R1[this._SensMicro];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_MWAVE_R1[this._SensMicro];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = 0;
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
            else if (this._ReleaseTerminale >= 2)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_MWAVE_R2[this._SensMicro];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_MWAVE_R2[this._SensMicro];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = 0;
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }

            for (byte i = 0; i < Limiti.Length; i++)
            {
                Limiti[i] = ValoreLimite;
            }
            return Limiti;
        }

        /// <summary> 
        /// Torna un array di interi con i valori del limite di soglia superiore per l’analisi accelerometro (MEMS)
        /// </summary> 
        private Object[] LimiteMEMS()
        {
            Object[] Limiti = new Object[50];
            byte ValoreLimite = 0;

            // Here release 2 and release 3 or later use different tables, so there are four
            // generations, not three. Every type except 8 reads the table indexed by
            // _SensSabotaggio.
            if (this._ReleaseTerminale == 0)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_MEMS_R0[this._SensSabotaggio];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_MEMS_R0[this._SensSabotaggio];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_MEMS_R0[this._SensSabotaggio];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = general.SENSORE_MEMS_R0[this._SensSabotaggio];
                        break;
                }
            }
            else if (this._ReleaseTerminale == 1)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_MEMS_R1[this._SensSabotaggio];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_MEMS_R1[this._SensSabotaggio];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_MEMS_R1[this._SensSabotaggio];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = general.SENSORE_MEMS_R1[this._SensSabotaggio];
                        break;
                }
            }
            else if (this._ReleaseTerminale == 2)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_MEMS_R2[this._SensSabotaggio];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_MEMS_R2[this._SensSabotaggio];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_MEMS_R2[this._SensSabotaggio];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = general.SENSORE_MEMS_R2[this._SensSabotaggio];
                        break;

                }
            }
            else if (this._ReleaseTerminale >= 3)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_MEMS_R3[this._SensSabotaggio];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_MEMS_R3[this._SensSabotaggio];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = general.SENSORE_MEMS_R3[this._SensSabotaggio];
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = general.SENSORE_MEMS_R3[this._SensSabotaggio];
                        break;
                }
            }

            for (byte i = 0; i < Limiti.Length; i++)
            {
                Limiti[i] = ValoreLimite;
            }
            return Limiti;
        }

        /// <summary> 
        /// Torna un array di interi con i valori del limite di soglia superiore per l’analisi MASK
        /// </summary> 
        private Object[] LimiteMASK()
        {
            Object[] Limiti = new Object[50];
            byte ValoreLimite = 0;

            // As in LimiteWAVE, only types 7 and 9 read a table, indexed by _SensAntimask; the
            // other types give 0.
            if (this._ReleaseTerminale == 0)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_MASK_R0[this._SensAntimask];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_MASK_R0[this._SensAntimask];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = 0;
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
            else if (this._ReleaseTerminale == 1)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_MASK_R1[this._SensAntimask];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_MASK_R1[this._SensAntimask];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = 0;
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }
            else if (this._ReleaseTerminale >= 2)
            {
                switch (this._TipoSensore)
                {
                    case 7: //TENDA/ART
                        ValoreLimite = general.SENSORE_TENDA_MASK_R2[this._SensAntimask];
                        break;
                    case 8: //Barriera
                        ValoreLimite = 0;
                        break;
                    case 9: //XLINE MASTER
                        ValoreLimite = general.SENSORE_XLINE_MASK_R2[this._SensAntimask];
                        break;
                    case 10: //XLINE SLAVE
                        ValoreLimite = 0;
                        break;
                    case 11: //XLINE BARRIER
                        ValoreLimite = 0;
                        break;
                }
            }

            for (byte i = 0; i < Limiti.Length; i++)
            {
                Limiti[i] = ValoreLimite;
            }
            return Limiti;
        }


        /// <summary>
        /// Polls the second tab every 300 ms while the timed sensor test runs. It refreshes the
        /// four charts, the counters, the battery, the radio level and the remaining time.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {            
            // Each holder gets two rows: row 0 is the reading from LeggiValori1 and row 1 is the
            // matching flat limit.
            Object[] Rows1=new Object[2];
            Object[] Rows2=new Object[2];
            Object[] Rows3=new Object[2];
            Object[] Rows4=new Object[2];

            byte Battery = 0;
            byte BatteryBmp = 0;
            // Each counter starts at its type's MaxValue. LeggiValori1 is expected to leave that
            // value in place when the counter is not available, and the code skips any counter
            // still at MaxValue.
            uint TxCounter = UInt32.MaxValue;
            uint HrCounter = UInt32.MaxValue;
            // TxTot and HrTot hold the partial count read back from the label text, used to keep
            // each total from falling below it.
            uint TxTot = 0;
            uint HrTot = 0;            
            uint TxCounter2 = UInt32.MaxValue;
            uint HrCounter2 = UInt32.MaxValue;
            UInt16 PirCounter = UInt16.MaxValue;
            UInt16 MwCounter = UInt16.MaxValue;
            UInt16 MemsCounter = UInt16.MaxValue;
            UInt16 ProxiCounter = UInt16.MaxValue;

            /* per trovare il livello*/
            int Segnale = 0;
            int Rumore = 0;
            string strLConv = "";
            byte retVal2 = 0;

            // As in timer1_Tick, the timer is off during the reads and back on only at the end of
            // the method.
            this.timer2.Enabled = false;

            // Fills the four Riga2_* arrays by ref, together with the battery level and the eight
            // counters.
            this.myComm.LeggiValori1(this.gbAddressLettore, ref Riga2_1, ref Riga2_2, ref Riga2_3, ref Riga2_4, ref Battery, ref TxCounter, ref HrCounter, ref TxCounter2, ref HrCounter2, ref PirCounter, ref MwCounter, ref MemsCounter, ref ProxiCounter);
            // Release 0 terminals report no counters, so every counter label is blanked for them.
            if (_ReleaseTerminale > (byte)(0))
            {
                if (TxCounter != uint.MaxValue)
                {
                    // The total label keeps the larger of its shown value and the new partial
                    // count. The number is parsed from the text after the "Tx-Tot: " prefix, so
                    // the prefix must stay identical wherever the label is written.
                    if (lblNumeroAllarmiTotali.Text.Trim() != "" && System.Convert.ToUInt32(lblNumeroAllarmiTotali.Text.Substring("Tx-Tot: ".Length)) < TxCounter)
                    {
                        lblNumeroAllarmiTotali.Text = "Tx-Tot: " + TxCounter.ToString();
                    }
                    // The partial label is written after the comparison above, so the TxCounter2
                    // branch below reads this tick's value.
                    lblNumeroAllarmi.Text = "Tx: " + TxCounter.ToString();
                }
                if (HrCounter != uint.MaxValue)
                {
                    if (lblOreFunzionamentoTotali.Text.Trim() != "" && System.Convert.ToUInt32(lblOreFunzionamentoTotali.Text.Substring("Hr-Tot: ".Length)) < HrCounter)
                    {
                        lblOreFunzionamentoTotali.Text = "Hr-Tot: " + HrCounter.ToString();
                    }
                    lblOreFunzionamento.Text = "Hr: " + HrCounter.ToString();
                }
                if (TxCounter2 != uint.MaxValue)
                {                    
                    // The total is raised to at least the partial count currently shown. For
                    // example, Tx 12 with TxCounter2 10 shows "Tx-Tot: 12".
                    if (lblNumeroAllarmi.Text.Trim() != "")
                    {
                        // Parsing depends on the label starting exactly with "Tx: ".
                        TxTot = System.Convert.ToUInt32(lblNumeroAllarmi.Text.Substring("Tx: ".Length));
                        if (TxCounter2 < TxTot)
                        {
                            TxCounter2 = TxTot;
                        }                         
                    }
                    // When TxCounter and TxCounter2 are both valid in the same tick, this write
                    // replaces the total set a few lines above.
                    lblNumeroAllarmiTotali.Text = "Tx-Tot: " + TxCounter2.ToString();
                }
                if (HrCounter2 != uint.MaxValue)
                {
                    if (lblOreFunzionamento.Text.Trim() != "")
                    {
                        // The Hr text is parsed as a 16-bit value and then widened into HrTot.
                        HrTot = System.Convert.ToUInt16(lblOreFunzionamento.Text.Substring("Hr: ".Length));
                        if (HrCounter2 < HrTot)
                        {
                            HrCounter2 = HrTot;
                        }
                    }
                    lblOreFunzionamentoTotali.Text = "Hr-Tot: " + HrCounter2.ToString();
                }
                // The four sensor counters are shown as read. A label whose counter is still at
                // MaxValue keeps its previous text.
                if (PirCounter != UInt16.MaxValue)
                {
                    lblConteggioPIR.Text = "Pir: " + PirCounter.ToString();
                }
                if (MwCounter != UInt16.MaxValue)
                {
                    lblConteggioMW.Text = "MWave: " + MwCounter.ToString();
                }
                if (MemsCounter != UInt16.MaxValue)
                {
                    lblConteggioMEMS.Text = "Mems: " + MemsCounter.ToString();
                }
                if (ProxiCounter != UInt16.MaxValue)
                {
                    lblConteggioPROXI.Text = "Proxi: " + ProxiCounter.ToString();
                }
            }
            else
            {
                // Runs on every tick for release 0, so the labels stay empty for the whole test.
                lblNumeroAllarmi.Text = "";
                lblOreFunzionamento.Text = "";

                lblNumeroAllarmiTotali.Text = "";
                lblOreFunzionamentoTotali.Text = "";

                lblConteggioPIR.Text = "";
                lblConteggioMW.Text = "";
                lblConteggioMEMS.Text = "";
                lblConteggioPROXI.Text = "";
            }
            /***** 500ms *******/
            byte retVal = this.myComm.TrovaRicevitore(ref this._ram, 0, this._OrdDevice);
            if (this._ram.Ricevitore_viaradio[retVal].TipoRicevitore == (byte)general.TipoRicevViaRadio.InBoard)
            {
                if (this._ReleaseFWRicevitore >= 1.06)
                {
                    retVal2 = this.myComm.LeggiValoreTRWireless1(System.Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref Segnale, ref Rumore, ref strLConv);
                }
                else
                {
                    retVal2 = this.myComm.LeggiValoreTRWireless(System.Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref Segnale, ref Rumore);
                }
            }
            else
            {
                retVal2 = this.myComm.LeggiValoreTRWireless1(System.Convert.ToInt32(this._IndiceVettFisici), this._Device, this._OrdDevice, this._Terminale, ref Segnale, ref Rumore, ref strLConv);
            }
            
            // Inserisco la riga 2
            Rows1[0] = Riga2_1;
            // The limits are rebuilt on every tick from the current release, type and sensitivity,
            // so they stay the same for the whole test.
            Rows1[1] = this.LimitePIR();
            Rows2[0] = Riga2_2;
            Rows2[1] = this.LimiteWAVE();
            Rows3[0] = Riga2_3;
            Rows3[1] = this.LimiteMEMS();
            Rows4[0] = Riga2_4;
            Rows4[1] = this.LimiteMASK();

            // The Rows1..Rows4 order matches the PIR, WAVE, MEMS and MASK charts.
            this.ultraChart_PIR.Data.DataSource = getTable(Rows1);
            this.ultraChart_WAVE.Data.DataSource = getTable(Rows2);
            this.ultraChart_MEMS.Data.DataSource = getTable(Rows3);
            this.ultraChart_MASK.Data.DataSource = getTable(Rows4);            

            // Maps a 0..100 percentage to images 1..10 in steps of 10. For example, 47 gives 5,
            // which is shown as imageList1 index 4 ("Battery5.png"). Anything above 100 gives the
            // full image.
            if (Battery >= 0 && Battery <= 10)
            {
                BatteryBmp = 1;                
            }
            else if (Battery >= 11 && Battery <= 20)
            {
                BatteryBmp = 2;
            }
            else if (Battery >= 21 && Battery <= 30)
            {
                BatteryBmp = 3;
            }
            else if (Battery >= 31 && Battery <= 40)
            {
                BatteryBmp = 4;
            }

            else if (Battery >= 41 && Battery <= 50)
            {
                BatteryBmp = 5;
            }
            else if (Battery >= 51 && Battery <= 60)
            {
                BatteryBmp = 6;
            }
            else if (Battery >= 61 && Battery <= 70)
            {
                BatteryBmp = 7;
            }
            else if (Battery >= 71 && Battery <= 80)
            {
                BatteryBmp = 8;
            }
            else if (Battery >= 81 && Battery <= 90)
            {
                BatteryBmp = 9;
            }
            else if (Battery >= 91 && Battery <= 100)
            {
                BatteryBmp = 10;
            }
            else
            {
                // Values 101 to 255 land here. 255 is caught by the check below before it reaches
                // the icon.
                BatteryBmp = 10;
            }

            this.pbTRBattery.Visible = true;
            this.lblLivelloBatteria.Visible = true;
            // A value of 255 means the battery level was not read. In that case the icon and label
            // stay visible with their previous image and text.
            if (Battery != 255)
            {                
                // BatteryBmp runs 1..10, so the index runs 0..9, matching the ten images of
                // imageList1. For example, Battery 100 gives BatteryBmp 10 and index 9.
                this.pbTRBattery.ImageIndex = (BatteryBmp - 1);
                this.lblLivelloBatteria.Text = Battery.ToString() + "%";
            }

            // On success, Rumore indexes imageList2, as in timer1_Tick.
            if (retVal2 == 0)
            {
                this.pbTRLevel.ImageIndex = Rumore;
                this.pbTRLevel.Visible = true;
            }
            else
            {
                this.pbTRLevel.Visible = false;
            }

            DateTime dtCurrent = DateTime.Now;
            // dtStartTest holds the test end time, so subtracting now from it gives the time
            // remaining. For example, right after Start it shows "04 00" for the 240 s test.
            TimeSpan ts = this.dtStartTest.Subtract(dtCurrent);
            // Minutes and Seconds are the parts of the span, with the fraction dropped. For
            // example, 239.6 s left shows "03 59".
            this.lblTimer.Text = ts.Minutes.ToString("00") + " " + ts.Seconds.ToString("00");

            this.timer2.Enabled = true;
        }

        /// <summary>
        /// Start/Stop for the signal/noise tab. It always hides the second tab's Stop button, stops
        /// that tab's polling, and sends 255 to end the sensor test mode, so the two tabs never
        /// poll at the same time.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            // Start and Stop share this handler. Which button is visible tells the handler whether
            // to start or stop timer1.
            this.btnStart1.Visible = true;
            this.btnStop1.Visible = false;

            this.myComm.AbilitaModalitaTestSensore(this.gbAddressLettore, this.bSecondiTest, (byte)255);
            this.timer2.Enabled = false;

            // btnStart visible means polling is off, so this click starts it and swaps in the Stop
            // button.
            if (this.btnStart.Visible)
            {
                this.btnStart.Visible = false;
                this.btnStop.Visible = true;
                this.timer1.Enabled = true;
            }
            else
            {
                this.btnStart.Visible = true;
                this.btnStop.Visible = false;
                this.timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Start/Stop for the timed sensor test. It first stops the signal/noise polling and resets
        /// those buttons, so only one tab polls at a time.
        /// </summary>
        private void btnStartStop1_Click(object sender, EventArgs e)
        {
            this.btnStart.Visible = true;
            this.btnStop.Visible = false;
            this.timer1.Enabled = false;

            // Cleared on both paths; timer2_Tick writes the countdown again on its next tick when
            // the test starts.
            this.lblTimer.Text = "";

            // btnStart1 visible means no test is running, so this click starts one.
            if (this.btnStart1.Visible)
            {
                this.lblTermineTest.Visible = true;
                // The end time is stored here for the countdown shown by timer2_Tick.
                this.dtStartTest = DateTime.Now.AddSeconds((int)bSecondiTest);
                // Its interval was set in Load to bSecondiTest * 1000 ms, so it fires when the
                // countdown shown by timer2 reaches zero.
                this.timerDurataTest.Enabled = true;
                // The test is enabled for the WHO found in frmAnalisiCampo_Load, for bSecondiTest seconds.
                this.myComm.AbilitaModalitaTestSensore(this.gbAddressLettore, this.bSecondiTest, (byte)gbWho);
                this.btnStart1.Visible = false;
                this.btnStop1.Visible = true;
                this.timer2.Enabled = true;
            }
            else
            {
                // Stop path: the countdown label and the test timer are both switched off so
                // timerDurataTest_Tick does not fire later.
                this.lblTermineTest.Visible = false;
                this.btnStart1.Visible = true;
                this.btnStop1.Visible = false;
                // Stopping by hand sends the same 255 value as the automatic end and the form
                // close.
                this.myComm.AbilitaModalitaTestSensore(this.gbAddressLettore, this.bSecondiTest, (byte)255);
                this.timer2.Enabled = false;
                this.timerDurataTest.Enabled = false;
            }
        }

        /// <summary>
        /// Fires once, when the test duration runs out. It disables itself, resets the buttons,
        /// ends the test mode on the device and then informs the user.
        /// </summary>
        private void timerDurataTest_Tick(object sender, EventArgs e)
        {
            this.lblTimer.Text = "";
            this.lblTermineTest.Visible = false;
            
            // Disabled before the modal message box, whose message loop would otherwise let the
            // timer fire again.
            this.timerDurataTest.Enabled = false;
            this.btnStart1.Visible = true;
            this.btnStop1.Visible = false;
            this.myComm.AbilitaModalitaTestSensore(this.gbAddressLettore, this.bSecondiTest, (byte)255);
            this.timer2.Enabled = false;

            // The user sees this message only after the device has been told to end the test and
            // timer2 has stopped.
            MessageBox.Show(myLib.StringheFunct.CercaStringa(9862, this._DatiGlobali.StringheGlobali, 100, true) /*Test terminato.*/);
        }
        
        /// <summary>
        /// This works from any control because KeyPreview is set in the designer.
        /// </summary>
        private void frmAnalisiCampo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Close raises FormClosed, so Escape goes through the same shutdown as the window's
            // close button.
            if (e.KeyChar == (Char)Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The timers are stopped before the test mode is ended and the connection is closed, so no
        /// tick can call myComm after ChiudiConnessione.
        /// </summary>
        private void frmAnalisiCampo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Each timer is both stopped and disabled.
            this.timer1.Stop();
            this.timer1.Enabled = false;
            this.timer2.Stop();
            this.timer2.Enabled = false;
            this.timerDurataTest.Stop();
            this.timerDurataTest.Enabled = false;
            // Sent even when no test is running, the same 255 value used by the other stop paths.
            this.myComm.AbilitaModalitaTestSensore(this.gbAddressLettore, this.bSecondiTest, (byte)255);
            this.myComm.ChiudiConnessione();
        }

        #region Designer

        /// <summary>
        /// The three timers and two image lists are created with this container, so disposing it
        /// disposes them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only managed components in the container are released here; myComm is closed in
            // FormClosed instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a tab control with two pages. The first page holds the signal/noise chart, whose
        /// Y axis starts at -150, and Start/Stop buttons at the same spot, so only one is visible
        /// at a time. The second page holds four charts whose Y axis tops out at 260 in steps of
        /// 20, the counter and version labels, and the battery and level image buttons. It also
        /// sets the timer intervals, turns on KeyPreview and wires the Load, FormClosed and
        /// KeyPress handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisiCampo));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance2 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance3 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement4 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance4 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement5 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance5 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.lblNoise = new System.Windows.Forms.Label();
            this.lblSignal = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.TabsGrafici = new System.Windows.Forms.TabControl();
            this.tpSegnaleRumore = new System.Windows.Forms.TabPage();
            this.pbTRLevel1 = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tpAltri = new System.Windows.Forms.TabPage();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.lblConteggioPROXI = new System.Windows.Forms.Label();
            this.lblConteggioMEMS = new System.Windows.Forms.Label();
            this.lblConteggioMW = new System.Windows.Forms.Label();
            this.lblConteggioPIR = new System.Windows.Forms.Label();
            this.lblOreFunzionamentoTotali = new System.Windows.Forms.Label();
            this.lblNumeroAllarmiTotali = new System.Windows.Forms.Label();
            this.lblOreFunzionamento = new System.Windows.Forms.Label();
            this.lblNumeroAllarmi = new System.Windows.Forms.Label();
            this.lblVersione = new System.Windows.Forms.Label();
            this.pbTRLevel = new System.Windows.Forms.Button();
            this.lblTermineTest = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.lblLivelloBatteria = new System.Windows.Forms.Label();
            this.pbTRBattery = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnStop1 = new System.Windows.Forms.Button();
            this.ultraChart_MASK = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraChart_MEMS = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraChart_WAVE = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraChart_PIR = new Infragistics.Win.UltraWinChart.UltraChart();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timerDurataTest = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.TabsGrafici.SuspendLayout();
            this.tpSegnaleRumore.SuspendLayout();
            this.tpAltri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_MASK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_MEMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_WAVE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_PIR)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraChart1
            // 
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.AutoSize = true;
            this.ultraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChart1.Axis.PE = paintElement1;
            this.ultraChart1.Axis.X.Extent = 0;
            this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.Visible = false;
            this.ultraChart1.Axis.X.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart1.Axis.X.LineThickness = 0;
            this.ultraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.X.Visible = true;
            this.ultraChart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.Labels.Visible = false;
            this.ultraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.X2.Visible = false;
            this.ultraChart1.Axis.Y.Extent = 20;
            this.ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.Labels.Visible = true;
            this.ultraChart1.Axis.Y.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart1.Axis.Y.LineThickness = 0;
            this.ultraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Y.RangeMin = -150D;
            this.ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1.Axis.Y.Visible = true;
            this.ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.Labels.Visible = false;
            this.ultraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Y2.Visible = false;
            this.ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.Labels.Visible = true;
            this.ultraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Z.Visible = false;
            this.ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.Labels.Visible = false;
            this.ultraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart1.Axis.Z2.Visible = false;
            this.ultraChart1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart1.Border.CornerRadius = 5;
            this.ultraChart1.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart1.Data.EmptyStyle.PointStyle.IconSize = ((Infragistics.UltraChart.Shared.Styles.SymbolIconSize)(5));
            this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1.Legend.Location = ((Infragistics.UltraChart.Shared.Styles.LegendLocation)(3));
            lineChartAppearance1.Thickness = 1;
            this.ultraChart1.LineChart = lineChartAppearance1;
            this.ultraChart1.Location = new System.Drawing.Point(12, 10);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.Size = new System.Drawing.Size(597, 392);
            this.ultraChart1.TabIndex = 0;
            this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(616, 10);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            this.btnStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(616, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // lblNoise
            // 
            this.lblNoise.Location = new System.Drawing.Point(295, 423);
            this.lblNoise.Name = "lblNoise";
            this.lblNoise.Size = new System.Drawing.Size(75, 13);
            this.lblNoise.TabIndex = 9;
            this.lblNoise.Text = "_Rumore";
            // 
            // lblSignal
            // 
            this.lblSignal.Location = new System.Drawing.Point(113, 423);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(75, 15);
            this.lblSignal.TabIndex = 8;
            this.lblSignal.Text = "_Segnale";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(194, 413);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(94, 37);
            this.pictureBox2.TabIndex = 7;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 413);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(94, 37);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // TabsGrafici
            // 
            this.TabsGrafici.Controls.Add(this.tpSegnaleRumore);
            this.TabsGrafici.Controls.Add(this.tpAltri);
            this.TabsGrafici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabsGrafici.Location = new System.Drawing.Point(0, 0);
            this.TabsGrafici.Name = "TabsGrafici";
            this.TabsGrafici.SelectedIndex = 0;
            this.TabsGrafici.Size = new System.Drawing.Size(751, 506);
            this.TabsGrafici.TabIndex = 13;
            // 
            // tpSegnaleRumore
            // 
            this.tpSegnaleRumore.Controls.Add(this.btnStart);
            this.tpSegnaleRumore.Controls.Add(this.pbTRLevel1);
            this.tpSegnaleRumore.Controls.Add(this.lblSignal);
            this.tpSegnaleRumore.Controls.Add(this.lblNoise);
            this.tpSegnaleRumore.Controls.Add(this.pictureBox1);
            this.tpSegnaleRumore.Controls.Add(this.btnStop);
            this.tpSegnaleRumore.Controls.Add(this.pictureBox2);
            this.tpSegnaleRumore.Controls.Add(this.ultraChart1);
            this.tpSegnaleRumore.Location = new System.Drawing.Point(4, 22);
            this.tpSegnaleRumore.Name = "tpSegnaleRumore";
            this.tpSegnaleRumore.Padding = new System.Windows.Forms.Padding(3);
            this.tpSegnaleRumore.Size = new System.Drawing.Size(743, 480);
            this.tpSegnaleRumore.TabIndex = 0;
            this.tpSegnaleRumore.Text = "_Segnale-Rumore";
            this.tpSegnaleRumore.UseVisualStyleBackColor = true;
            // 
            // pbTRLevel1
            // 
            this.pbTRLevel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRLevel1.FlatAppearance.BorderSize = 0;
            this.pbTRLevel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRLevel1.ImageKey = "Level_00.jpg";
            this.pbTRLevel1.ImageList = this.imageList2;
            this.pbTRLevel1.Location = new System.Drawing.Point(613, 318);
            this.pbTRLevel1.Name = "pbTRLevel1";
            this.pbTRLevel1.Size = new System.Drawing.Size(76, 61);
            this.pbTRLevel1.TabIndex = 84;
            this.pbTRLevel1.TabStop = false;
            this.pbTRLevel1.Tag = "0";
            this.pbTRLevel1.UseVisualStyleBackColor = true;
            this.pbTRLevel1.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Level_00.jpg");
            this.imageList2.Images.SetKeyName(1, "Level_01.jpg");
            this.imageList2.Images.SetKeyName(2, "Level_02.jpg");
            this.imageList2.Images.SetKeyName(3, "Level_03.jpg");
            this.imageList2.Images.SetKeyName(4, "Level_04.jpg");
            this.imageList2.Images.SetKeyName(5, "Level_05.jpg");
            this.imageList2.Images.SetKeyName(6, "Level_06.jpg");
            this.imageList2.Images.SetKeyName(7, "Level_07.jpg");
            this.imageList2.Images.SetKeyName(8, "Level_03.bmp");
            this.imageList2.Images.SetKeyName(9, "Level_13.bmp");
            this.imageList2.Images.SetKeyName(10, "Level_23.bmp");
            this.imageList2.Images.SetKeyName(11, "Level_33.bmp");
            this.imageList2.Images.SetKeyName(12, "Level_43.bmp");
            this.imageList2.Images.SetKeyName(13, "Level_53.bmp");
            this.imageList2.Images.SetKeyName(14, "Level_63.bmp");
            this.imageList2.Images.SetKeyName(15, "Level_73.bmp");
            // 
            // tpAltri
            // 
            this.tpAltri.Controls.Add(this.btnStart1);
            this.tpAltri.Controls.Add(this.lblConteggioPROXI);
            this.tpAltri.Controls.Add(this.lblConteggioMEMS);
            this.tpAltri.Controls.Add(this.lblConteggioMW);
            this.tpAltri.Controls.Add(this.lblConteggioPIR);
            this.tpAltri.Controls.Add(this.lblOreFunzionamentoTotali);
            this.tpAltri.Controls.Add(this.lblNumeroAllarmiTotali);
            this.tpAltri.Controls.Add(this.lblOreFunzionamento);
            this.tpAltri.Controls.Add(this.lblNumeroAllarmi);
            this.tpAltri.Controls.Add(this.lblVersione);
            this.tpAltri.Controls.Add(this.pbTRLevel);
            this.tpAltri.Controls.Add(this.lblTermineTest);
            this.tpAltri.Controls.Add(this.lblTimer);
            this.tpAltri.Controls.Add(this.lblLivelloBatteria);
            this.tpAltri.Controls.Add(this.pbTRBattery);
            this.tpAltri.Controls.Add(this.btnStop1);
            this.tpAltri.Controls.Add(this.ultraChart_MASK);
            this.tpAltri.Controls.Add(this.ultraChart_MEMS);
            this.tpAltri.Controls.Add(this.ultraChart_WAVE);
            this.tpAltri.Controls.Add(this.ultraChart_PIR);
            this.tpAltri.Location = new System.Drawing.Point(4, 22);
            this.tpAltri.Name = "tpAltri";
            this.tpAltri.Padding = new System.Windows.Forms.Padding(3);
            this.tpAltri.Size = new System.Drawing.Size(743, 480);
            this.tpAltri.TabIndex = 1;
            this.tpAltri.Text = "_Altri";
            this.tpAltri.UseVisualStyleBackColor = true;
            // 
            // btnStart1
            // 
            this.btnStart1.Location = new System.Drawing.Point(616, 10);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(75, 23);
            this.btnStart1.TabIndex = 14;
            this.btnStart1.Text = "Start";
            this.btnStart1.UseVisualStyleBackColor = true;
            this.btnStart1.Click += new System.EventHandler(this.btnStartStop1_Click);
            // 
            // lblConteggioPROXI
            // 
            this.lblConteggioPROXI.ForeColor = System.Drawing.Color.Red;
            this.lblConteggioPROXI.Location = new System.Drawing.Point(615, 243);
            this.lblConteggioPROXI.Name = "lblConteggioPROXI";
            this.lblConteggioPROXI.Size = new System.Drawing.Size(122, 13);
            this.lblConteggioPROXI.TabIndex = 105;
            this.lblConteggioPROXI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConteggioMEMS
            // 
            this.lblConteggioMEMS.ForeColor = System.Drawing.Color.Red;
            this.lblConteggioMEMS.Location = new System.Drawing.Point(615, 224);
            this.lblConteggioMEMS.Name = "lblConteggioMEMS";
            this.lblConteggioMEMS.Size = new System.Drawing.Size(122, 13);
            this.lblConteggioMEMS.TabIndex = 104;
            this.lblConteggioMEMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConteggioMW
            // 
            this.lblConteggioMW.ForeColor = System.Drawing.Color.Red;
            this.lblConteggioMW.Location = new System.Drawing.Point(615, 204);
            this.lblConteggioMW.Name = "lblConteggioMW";
            this.lblConteggioMW.Size = new System.Drawing.Size(122, 13);
            this.lblConteggioMW.TabIndex = 103;
            this.lblConteggioMW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblConteggioPIR
            // 
            this.lblConteggioPIR.ForeColor = System.Drawing.Color.Red;
            this.lblConteggioPIR.Location = new System.Drawing.Point(615, 185);
            this.lblConteggioPIR.Name = "lblConteggioPIR";
            this.lblConteggioPIR.Size = new System.Drawing.Size(122, 13);
            this.lblConteggioPIR.TabIndex = 102;
            this.lblConteggioPIR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOreFunzionamentoTotali
            // 
            this.lblOreFunzionamentoTotali.ForeColor = System.Drawing.Color.Red;
            this.lblOreFunzionamentoTotali.Location = new System.Drawing.Point(615, 166);
            this.lblOreFunzionamentoTotali.Name = "lblOreFunzionamentoTotali";
            this.lblOreFunzionamentoTotali.Size = new System.Drawing.Size(122, 13);
            this.lblOreFunzionamentoTotali.TabIndex = 101;
            this.lblOreFunzionamentoTotali.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroAllarmiTotali
            // 
            this.lblNumeroAllarmiTotali.ForeColor = System.Drawing.Color.Red;
            this.lblNumeroAllarmiTotali.Location = new System.Drawing.Point(615, 147);
            this.lblNumeroAllarmiTotali.Name = "lblNumeroAllarmiTotali";
            this.lblNumeroAllarmiTotali.Size = new System.Drawing.Size(122, 13);
            this.lblNumeroAllarmiTotali.TabIndex = 100;
            this.lblNumeroAllarmiTotali.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOreFunzionamento
            // 
            this.lblOreFunzionamento.ForeColor = System.Drawing.Color.Red;
            this.lblOreFunzionamento.Location = new System.Drawing.Point(615, 128);
            this.lblOreFunzionamento.Name = "lblOreFunzionamento";
            this.lblOreFunzionamento.Size = new System.Drawing.Size(122, 13);
            this.lblOreFunzionamento.TabIndex = 95;
            this.lblOreFunzionamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroAllarmi
            // 
            this.lblNumeroAllarmi.ForeColor = System.Drawing.Color.Red;
            this.lblNumeroAllarmi.Location = new System.Drawing.Point(615, 109);
            this.lblNumeroAllarmi.Name = "lblNumeroAllarmi";
            this.lblNumeroAllarmi.Size = new System.Drawing.Size(122, 13);
            this.lblNumeroAllarmi.TabIndex = 94;
            this.lblNumeroAllarmi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersione
            // 
            this.lblVersione.ForeColor = System.Drawing.Color.Red;
            this.lblVersione.Location = new System.Drawing.Point(615, 89);
            this.lblVersione.Name = "lblVersione";
            this.lblVersione.Size = new System.Drawing.Size(122, 13);
            this.lblVersione.TabIndex = 89;
            this.lblVersione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbTRLevel
            // 
            this.pbTRLevel.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRLevel.FlatAppearance.BorderSize = 0;
            this.pbTRLevel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRLevel.ImageKey = "Level_00.jpg";
            this.pbTRLevel.ImageList = this.imageList2;
            this.pbTRLevel.Location = new System.Drawing.Point(613, 318);
            this.pbTRLevel.Name = "pbTRLevel";
            this.pbTRLevel.Size = new System.Drawing.Size(76, 61);
            this.pbTRLevel.TabIndex = 83;
            this.pbTRLevel.TabStop = false;
            this.pbTRLevel.Tag = "0";
            this.pbTRLevel.UseVisualStyleBackColor = true;
            this.pbTRLevel.Visible = false;
            // 
            // lblTermineTest
            // 
            this.lblTermineTest.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTermineTest.Location = new System.Drawing.Point(615, 40);
            this.lblTermineTest.Name = "lblTermineTest";
            this.lblTermineTest.Size = new System.Drawing.Size(122, 13);
            this.lblTermineTest.TabIndex = 78;
            this.lblTermineTest.Text = "_Termine test:";
            // 
            // lblTimer
            // 
            this.lblTimer.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTimer.Location = new System.Drawing.Point(615, 59);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(122, 13);
            this.lblTimer.TabIndex = 77;
            this.lblTimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLivelloBatteria
            // 
            this.lblLivelloBatteria.AutoSize = true;
            this.lblLivelloBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLivelloBatteria.Location = new System.Drawing.Point(638, 458);
            this.lblLivelloBatteria.Name = "lblLivelloBatteria";
            this.lblLivelloBatteria.Size = new System.Drawing.Size(0, 13);
            this.lblLivelloBatteria.TabIndex = 72;
            this.lblLivelloBatteria.Visible = false;
            // 
            // pbTRBattery
            // 
            this.pbTRBattery.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRBattery.FlatAppearance.BorderSize = 0;
            this.pbTRBattery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRBattery.ImageIndex = 9;
            this.pbTRBattery.ImageList = this.imageList1;
            this.pbTRBattery.Location = new System.Drawing.Point(630, 403);
            this.pbTRBattery.Name = "pbTRBattery";
            this.pbTRBattery.Size = new System.Drawing.Size(46, 50);
            this.pbTRBattery.TabIndex = 69;
            this.pbTRBattery.TabStop = false;
            this.pbTRBattery.Tag = "0";
            this.pbTRBattery.UseVisualStyleBackColor = true;
            this.pbTRBattery.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Battery1.png");
            this.imageList1.Images.SetKeyName(1, "Battery2.png");
            this.imageList1.Images.SetKeyName(2, "Battery3.png");
            this.imageList1.Images.SetKeyName(3, "Battery4.png");
            this.imageList1.Images.SetKeyName(4, "Battery5.png");
            this.imageList1.Images.SetKeyName(5, "Battery6.png");
            this.imageList1.Images.SetKeyName(6, "Battery7.png");
            this.imageList1.Images.SetKeyName(7, "Battery8.png");
            this.imageList1.Images.SetKeyName(8, "Battery9.png");
            this.imageList1.Images.SetKeyName(9, "Battery10.png");
            // 
            // btnStop1
            // 
            this.btnStop1.Location = new System.Drawing.Point(616, 10);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(75, 23);
            this.btnStop1.TabIndex = 13;
            this.btnStop1.Text = "Stop";
            this.btnStop1.UseVisualStyleBackColor = true;
            this.btnStop1.Visible = false;
            this.btnStop1.Click += new System.EventHandler(this.btnStartStop1_Click);
            // 
            // ultraChart_MASK
            // 
            this.ultraChart_MASK.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart_MASK.AutoSize = true;
            this.ultraChart_MASK.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement2.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement2.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChart_MASK.Axis.PE = paintElement2;
            this.ultraChart_MASK.Axis.X.Extent = 0;
            this.ultraChart_MASK.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_MASK.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MASK.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.X.Labels.Visible = false;
            this.ultraChart_MASK.Axis.X.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_MASK.Axis.X.LineThickness = 0;
            this.ultraChart_MASK.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MASK.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_MASK.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MASK.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_MASK.Axis.X.Visible = true;
            this.ultraChart_MASK.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MASK.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_MASK.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MASK.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.X2.Labels.Visible = false;
            this.ultraChart_MASK.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MASK.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_MASK.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MASK.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_MASK.Axis.X2.Visible = false;
            this.ultraChart_MASK.Axis.Y.Extent = 20;
            this.ultraChart_MASK.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart_MASK.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MASK.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_MASK.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MASK.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Y.Labels.Visible = true;
            this.ultraChart_MASK.Axis.Y.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_MASK.Axis.Y.LineThickness = 0;
            this.ultraChart_MASK.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MASK.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_MASK.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MASK.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_MASK.Axis.Y.RangeMax = 260D;
            this.ultraChart_MASK.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart_MASK.Axis.Y.TickmarkInterval = 20D;
            this.ultraChart_MASK.Axis.Y.Visible = true;
            this.ultraChart_MASK.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_MASK.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MASK.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Y2.Labels.Visible = false;
            this.ultraChart_MASK.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MASK.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_MASK.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MASK.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_MASK.Axis.Y2.Visible = false;
            this.ultraChart_MASK.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart_MASK.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MASK.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Z.Labels.Visible = true;
            this.ultraChart_MASK.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MASK.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_MASK.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MASK.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_MASK.Axis.Z.Visible = false;
            this.ultraChart_MASK.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_MASK.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MASK.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.Axis.Z2.Labels.Visible = false;
            this.ultraChart_MASK.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MASK.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_MASK.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MASK.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MASK.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MASK.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_MASK.Axis.Z2.Visible = false;
            this.ultraChart_MASK.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_MASK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart_MASK.Border.CornerRadius = 5;
            this.ultraChart_MASK.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart_MASK.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart_MASK.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart_MASK.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart_MASK.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart_MASK.Data.EmptyStyle.PointStyle.IconSize = ((Infragistics.UltraChart.Shared.Styles.SymbolIconSize)(5));
            this.ultraChart_MASK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart_MASK.Legend.Location = ((Infragistics.UltraChart.Shared.Styles.LegendLocation)(3));
            lineChartAppearance2.Thickness = 1;
            this.ultraChart_MASK.LineChart = lineChartAppearance2;
            this.ultraChart_MASK.Location = new System.Drawing.Point(316, 246);
            this.ultraChart_MASK.Name = "ultraChart_MASK";
            this.ultraChart_MASK.Size = new System.Drawing.Size(293, 227);
            this.ultraChart_MASK.TabIndex = 8;
            this.ultraChart_MASK.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MASK.TitleTop.Text = "_Analisi Antimascheramento";
            this.ultraChart_MASK.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // ultraChart_MEMS
            // 
            this.ultraChart_MEMS.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart_MEMS.AutoSize = true;
            this.ultraChart_MEMS.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement3.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement3.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChart_MEMS.Axis.PE = paintElement3;
            this.ultraChart_MEMS.Axis.X.Extent = 0;
            this.ultraChart_MEMS.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_MEMS.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MEMS.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.X.Labels.Visible = false;
            this.ultraChart_MEMS.Axis.X.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_MEMS.Axis.X.LineThickness = 0;
            this.ultraChart_MEMS.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MEMS.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_MEMS.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MEMS.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_MEMS.Axis.X.Visible = true;
            this.ultraChart_MEMS.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MEMS.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_MEMS.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MEMS.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.X2.Labels.Visible = false;
            this.ultraChart_MEMS.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MEMS.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_MEMS.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MEMS.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_MEMS.Axis.X2.Visible = false;
            this.ultraChart_MEMS.Axis.Y.Extent = 20;
            this.ultraChart_MEMS.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart_MEMS.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MEMS.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_MEMS.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MEMS.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Y.Labels.Visible = true;
            this.ultraChart_MEMS.Axis.Y.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_MEMS.Axis.Y.LineThickness = 0;
            this.ultraChart_MEMS.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MEMS.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_MEMS.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MEMS.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_MEMS.Axis.Y.RangeMax = 260D;
            this.ultraChart_MEMS.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart_MEMS.Axis.Y.TickmarkInterval = 20D;
            this.ultraChart_MEMS.Axis.Y.Visible = true;
            this.ultraChart_MEMS.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_MEMS.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MEMS.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Y2.Labels.Visible = false;
            this.ultraChart_MEMS.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MEMS.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_MEMS.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MEMS.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_MEMS.Axis.Y2.Visible = false;
            this.ultraChart_MEMS.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart_MEMS.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MEMS.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Z.Labels.Visible = true;
            this.ultraChart_MEMS.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MEMS.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_MEMS.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MEMS.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_MEMS.Axis.Z.Visible = false;
            this.ultraChart_MEMS.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_MEMS.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_MEMS.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.Axis.Z2.Labels.Visible = false;
            this.ultraChart_MEMS.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_MEMS.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_MEMS.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_MEMS.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_MEMS.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_MEMS.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_MEMS.Axis.Z2.Visible = false;
            this.ultraChart_MEMS.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_MEMS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart_MEMS.Border.CornerRadius = 5;
            this.ultraChart_MEMS.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart_MEMS.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart_MEMS.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart_MEMS.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart_MEMS.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart_MEMS.Data.EmptyStyle.PointStyle.IconSize = ((Infragistics.UltraChart.Shared.Styles.SymbolIconSize)(5));
            this.ultraChart_MEMS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart_MEMS.Legend.Location = ((Infragistics.UltraChart.Shared.Styles.LegendLocation)(3));
            lineChartAppearance3.Thickness = 1;
            this.ultraChart_MEMS.LineChart = lineChartAppearance3;
            this.ultraChart_MEMS.Location = new System.Drawing.Point(12, 246);
            this.ultraChart_MEMS.Name = "ultraChart_MEMS";
            this.ultraChart_MEMS.Size = new System.Drawing.Size(293, 227);
            this.ultraChart_MEMS.TabIndex = 6;
            this.ultraChart_MEMS.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_MEMS.TitleTop.Text = "_Analisi Accelerometro";
            this.ultraChart_MEMS.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // ultraChart_WAVE
            // 
            this.ultraChart_WAVE.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart_WAVE.AutoSize = true;
            this.ultraChart_WAVE.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement4.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement4.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChart_WAVE.Axis.PE = paintElement4;
            this.ultraChart_WAVE.Axis.X.Extent = 0;
            this.ultraChart_WAVE.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_WAVE.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart_WAVE.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.X.Labels.Visible = false;
            this.ultraChart_WAVE.Axis.X.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_WAVE.Axis.X.LineThickness = 0;
            this.ultraChart_WAVE.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_WAVE.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_WAVE.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_WAVE.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_WAVE.Axis.X.Visible = true;
            this.ultraChart_WAVE.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_WAVE.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_WAVE.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_WAVE.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.X2.Labels.Visible = false;
            this.ultraChart_WAVE.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_WAVE.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_WAVE.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_WAVE.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_WAVE.Axis.X2.Visible = false;
            this.ultraChart_WAVE.Axis.Y.Extent = 20;
            this.ultraChart_WAVE.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart_WAVE.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_WAVE.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_WAVE.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart_WAVE.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Y.Labels.Visible = true;
            this.ultraChart_WAVE.Axis.Y.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_WAVE.Axis.Y.LineThickness = 0;
            this.ultraChart_WAVE.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_WAVE.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_WAVE.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_WAVE.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_WAVE.Axis.Y.RangeMax = 260D;
            this.ultraChart_WAVE.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart_WAVE.Axis.Y.TickmarkInterval = 20D;
            this.ultraChart_WAVE.Axis.Y.Visible = true;
            this.ultraChart_WAVE.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_WAVE.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_WAVE.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Y2.Labels.Visible = false;
            this.ultraChart_WAVE.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_WAVE.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_WAVE.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_WAVE.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_WAVE.Axis.Y2.Visible = false;
            this.ultraChart_WAVE.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart_WAVE.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart_WAVE.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Z.Labels.Visible = true;
            this.ultraChart_WAVE.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_WAVE.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_WAVE.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_WAVE.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_WAVE.Axis.Z.Visible = false;
            this.ultraChart_WAVE.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_WAVE.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_WAVE.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.Axis.Z2.Labels.Visible = false;
            this.ultraChart_WAVE.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_WAVE.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_WAVE.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_WAVE.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_WAVE.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_WAVE.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_WAVE.Axis.Z2.Visible = false;
            this.ultraChart_WAVE.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_WAVE.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart_WAVE.Border.CornerRadius = 5;
            this.ultraChart_WAVE.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart_WAVE.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart_WAVE.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart_WAVE.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart_WAVE.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart_WAVE.Data.EmptyStyle.PointStyle.IconSize = ((Infragistics.UltraChart.Shared.Styles.SymbolIconSize)(5));
            this.ultraChart_WAVE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart_WAVE.Legend.Location = ((Infragistics.UltraChart.Shared.Styles.LegendLocation)(3));
            lineChartAppearance4.Thickness = 1;
            this.ultraChart_WAVE.LineChart = lineChartAppearance4;
            this.ultraChart_WAVE.Location = new System.Drawing.Point(316, 10);
            this.ultraChart_WAVE.Name = "ultraChart_WAVE";
            this.ultraChart_WAVE.Size = new System.Drawing.Size(293, 227);
            this.ultraChart_WAVE.TabIndex = 4;
            this.ultraChart_WAVE.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_WAVE.TitleTop.Text = "_Analisi Microonda";
            this.ultraChart_WAVE.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // ultraChart_PIR
            // 
            this.ultraChart_PIR.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart_PIR.AutoSize = true;
            this.ultraChart_PIR.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement5.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement5.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.ultraChart_PIR.Axis.PE = paintElement5;
            this.ultraChart_PIR.Axis.X.Extent = 0;
            this.ultraChart_PIR.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_PIR.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.X.Labels.SeriesLabels.Visible = true;
            this.ultraChart_PIR.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.X.Labels.Visible = false;
            this.ultraChart_PIR.Axis.X.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_PIR.Axis.X.LineThickness = 0;
            this.ultraChart_PIR.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_PIR.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.X.MajorGridLines.Visible = true;
            this.ultraChart_PIR.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_PIR.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.X.MinorGridLines.Visible = false;
            this.ultraChart_PIR.Axis.X.Visible = true;
            this.ultraChart_PIR.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_PIR.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.ultraChart_PIR.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_PIR.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.X2.Labels.Visible = false;
            this.ultraChart_PIR.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_PIR.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.X2.MajorGridLines.Visible = true;
            this.ultraChart_PIR.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_PIR.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.X2.MinorGridLines.Visible = false;
            this.ultraChart_PIR.Axis.X2.Visible = false;
            this.ultraChart_PIR.Axis.Y.Extent = 20;
            this.ultraChart_PIR.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart_PIR.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_PIR.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_PIR.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.ultraChart_PIR.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Y.Labels.Visible = true;
            this.ultraChart_PIR.Axis.Y.LineColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_PIR.Axis.Y.LineThickness = 0;
            this.ultraChart_PIR.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_PIR.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Y.MajorGridLines.Visible = true;
            this.ultraChart_PIR.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_PIR.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Y.MinorGridLines.Visible = false;
            this.ultraChart_PIR.Axis.Y.RangeMax = 260D;
            this.ultraChart_PIR.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart_PIR.Axis.Y.TickmarkInterval = 20D;
            this.ultraChart_PIR.Axis.Y.Visible = true;
            this.ultraChart_PIR.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.ultraChart_PIR.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_PIR.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Y2.Labels.Visible = false;
            this.ultraChart_PIR.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_PIR.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Y2.MajorGridLines.Visible = true;
            this.ultraChart_PIR.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_PIR.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Y2.MinorGridLines.Visible = false;
            this.ultraChart_PIR.Axis.Y2.Visible = false;
            this.ultraChart_PIR.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.Z.Labels.ItemFormatString = "";
            this.ultraChart_PIR.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.ultraChart_PIR.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Z.Labels.Visible = true;
            this.ultraChart_PIR.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_PIR.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Z.MajorGridLines.Visible = true;
            this.ultraChart_PIR.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_PIR.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Z.MinorGridLines.Visible = false;
            this.ultraChart_PIR.Axis.Z.Visible = false;
            this.ultraChart_PIR.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.Z2.Labels.ItemFormatString = "";
            this.ultraChart_PIR.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.ultraChart_PIR.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.Axis.Z2.Labels.Visible = false;
            this.ultraChart_PIR.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.ultraChart_PIR.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Z2.MajorGridLines.Visible = true;
            this.ultraChart_PIR.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.ultraChart_PIR.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.ultraChart_PIR.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.ultraChart_PIR.Axis.Z2.MinorGridLines.Visible = false;
            this.ultraChart_PIR.Axis.Z2.Visible = false;
            this.ultraChart_PIR.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ultraChart_PIR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ultraChart_PIR.Border.CornerRadius = 5;
            this.ultraChart_PIR.ColorModel.AlphaLevel = ((byte)(150));
            this.ultraChart_PIR.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart_PIR.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart_PIR.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart_PIR.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart_PIR.Data.EmptyStyle.PointStyle.IconSize = ((Infragistics.UltraChart.Shared.Styles.SymbolIconSize)(5));
            this.ultraChart_PIR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart_PIR.Legend.Location = ((Infragistics.UltraChart.Shared.Styles.LegendLocation)(3));
            lineChartAppearance5.Thickness = 1;
            this.ultraChart_PIR.LineChart = lineChartAppearance5;
            this.ultraChart_PIR.Location = new System.Drawing.Point(12, 10);
            this.ultraChart_PIR.Name = "ultraChart_PIR";
            this.ultraChart_PIR.Size = new System.Drawing.Size(293, 227);
            this.ultraChart_PIR.TabIndex = 2;
            this.ultraChart_PIR.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart_PIR.TitleTop.Text = "_Analisi Infrarosso";
            this.ultraChart_PIR.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            // 
            // timer2
            // 
            this.timer2.Interval = 300;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timerDurataTest
            // 
            this.timerDurataTest.Interval = 500;
            this.timerDurataTest.Tick += new System.EventHandler(this.timerDurataTest_Tick);
            // 
            // frmAnalisiCampo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(751, 506);
            this.Controls.Add(this.TabsGrafici);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnalisiCampo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAnalisiCampo_FormClosed);
            this.Load += new System.EventHandler(this.frmAnalisiCampo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAnalisiCampo_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.TabsGrafici.ResumeLayout(false);
            this.tpSegnaleRumore.ResumeLayout(false);
            this.tpSegnaleRumore.PerformLayout();
            this.tpAltri.ResumeLayout(false);
            this.tpAltri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_MASK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_MEMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_WAVE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart_PIR)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        /// <summary>
        /// Designer interval 500 ms. It ticks only between the two btnStartStop_Click clicks.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shares its location and click handler with btnStart; the handler toggles which of the
        /// two is shown.
        /// </summary>
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblNoise;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl TabsGrafici;
        private System.Windows.Forms.TabPage tpSegnaleRumore;
        private System.Windows.Forms.TabPage tpAltri;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart_MASK;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart_MEMS;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart_WAVE;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart_PIR;
        private System.Windows.Forms.Button btnStop1;
        private System.Windows.Forms.Button btnStart1;
        /// <summary>
        /// Designer interval 300 ms. It runs only while a timed sensor test is active.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        /// <summary>
        /// The designer sets 500 ms, which Load replaces with bSecondiTest seconds.
        /// </summary>
        private System.Windows.Forms.Timer timerDurataTest;
        /// <summary>
        /// A flat button used only to show one of the imageList1 battery images.
        /// </summary>
        private System.Windows.Forms.Button pbTRBattery;
        /// <summary>
        /// Ten battery images, 0..9, indexed by BatteryBmp - 1.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblLivelloBatteria;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Label lblTermineTest;
        /// <summary>
        /// Shows the radio level on the second tab, as pbTRLevel1 does on the first.
        /// </summary>
        private System.Windows.Forms.Button pbTRLevel;
        private System.Windows.Forms.Button pbTRLevel1;
        /// <summary>
        /// Sixteen level images, 0..15, indexed directly by the Rumore value from the radio-level
        /// reads.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.Label lblVersione;
        private System.Windows.Forms.Label lblOreFunzionamento;
        private System.Windows.Forms.Label lblNumeroAllarmi;
        private System.Windows.Forms.Label lblConteggioPROXI;
        private System.Windows.Forms.Label lblConteggioMEMS;
        private System.Windows.Forms.Label lblConteggioMW;
        private System.Windows.Forms.Label lblConteggioPIR;
        private System.Windows.Forms.Label lblOreFunzionamentoTotali;
        /// <summary>
        /// Its text is parsed back in timer2_Tick, so it must keep the "Tx-Tot: " prefix or stay
        /// empty.
        /// </summary>
        private System.Windows.Forms.Label lblNumeroAllarmiTotali;

        #endregion
    }
}
