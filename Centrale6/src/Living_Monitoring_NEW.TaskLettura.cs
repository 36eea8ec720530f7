/*
 * Runs the monitoring form's background refresh: a single task loops, takes a one-slot semaphore,
 * calls the update routine chosen by the selected tab (and, on the peripherals tab, by the
 * selected sub-tab), then releases the semaphore. The constructor builds a private RAM image from
 * the client model, global data and firmware, copies selected values and descriptions from the
 * caller's RAM, and sets up the one-slot semaphore. CreaTaskLettura starts the loop,
 * StopTaskLettura and StartTaskLettura pause and resume refreshing without ending it, and
 * TerminaTaskLettura ends it and waits for the task to finish.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        #region Variabili Generali Funzioni
        byte[] Display = new byte[384];
        byte[] Led = new byte[1];
        bool bDisplayPos = true;
        public short[,] x = new short[32, 96];
        public short[,] y = new short[32, 96];
        byte TTY = 1;
        general.T_Aree_RealTime[] AreeRealTime = new general.T_Aree_RealTime[general.MAX_NUM_PARTIZIONI];
        /// <summary>
        /// Realtime zone state sized to hold both zones and fixed outputs; PredZoneRealTime has the
        /// same size and receives the same per-entry setup in the constructor.
        /// </summary>
        general.T_Terminali_RealTime[] ZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
        general.T_Terminali_RealTime[] PredZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
        general.T_StatoSirena[] StatoSirene = new general.T_StatoSirena[10];
        general.T_StatoSirena[] PredStatoSirene = new general.T_StatoSirena[10];
        general.T_StatoIsolatore_IB200[] StatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];
        general.T_StatoIsolatore_IB200[] PredStatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];
        InfoDevices_Nebbiogeno[] infoDevices_Nebbiogeni = new InfoDevices_Nebbiogeno[general.MAX_NUM_NEBBIOGENI];
        InfoDevices_Nebbiogeno[] PredinfoDevices_Nebbiogeni = new InfoDevices_Nebbiogeno[general.MAX_NUM_NEBBIOGENI];
        string TTXPresenti = "";
        string PredTTXPresenti = "";
        string EXPPresenti = "";
        string PredEXPPresenti = "";
        string PROPresenti = "";
        string PredPROPresenti = "";
        bool[] MaskTabRead = new bool[12];
        bool[] MaskTabRead_Per = new bool[12];
        object[] Riga1 = new object[5];
        object[] Riga2 = new object[3];
        bool[] VettTermArea = new bool[general.MAX_NUM_TERMINALI_LOGICI * 2];
        /// <summary>
        /// Keeps the refresh loop alive; only TerminaTaskLettura clears it, and CreaTaskLettura
        /// sets it again before starting a new task.
        /// </summary>
        bool _taskContinua = true;
        string sData = "";
        string sOra = "";
        byte[] BufferTasti = new byte[100];
        bool bSemaforo = true;
        #endregion

        /// <summary>
        /// The caller's ram is not used as the form's RAM; a new image is built and only the
        /// firmware, installer code, modem serial port and four description tables are copied
        /// across.
        /// </summary>
        public Living_Monitoring_NEW(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain MyFrmMain)
        {
            InitializeComponent();
            _Cliente = Cliente;
            _MyFrmMain = MyFrmMain;
            _ram = new general.Tag_RAM_Globale(System.Convert.ToByte(_Cliente.Modello), DatiGlobali, _Cliente.Firmware);

            _ram.firmware = ram.firmware;
            _ram.Centrale.CodiceInstallatore = ram.Centrale.CodiceInstallatore;
            _ram.Modem.SerialPort = ram.Modem.SerialPort;
            // Each loop runs over the source table's length, so the new image's tables must be at
            // least as long or the copy throws.
            for (int i = 0; i < ram.Descrizioni.fisici.Length; i++)
                _ram.Descrizioni.fisici[i].descrizione = ram.Descrizioni.fisici[i].descrizione;
            for (int i = 0; i < ram.Descrizioni.tastiere.Length; i++)
                _ram.Descrizioni.tastiere[i].descrizione = ram.Descrizioni.tastiere[i].descrizione;
            for (int i = 0; i < ram.Descrizioni.sondatermica.Length; i++)
                _ram.Descrizioni.sondatermica[i].descrizione = ram.Descrizioni.sondatermica[i].descrizione;
            for (int i = 0; i < ram.Descrizioni.stazione.Length; i++)
                _ram.Descrizioni.stazione[i].descrizione = ram.Descrizioni.stazione[i].descrizione;

            _DatiGlobali = DatiGlobali;

            inizializzaTermostato();
            InizializzaPeriferiche_Default();
            ImpostaLingua();

            pnlTastiera1.Visible = false;
            pnlTastiera2.Visible = false;
            pnlTastiera3.Visible = false;
            pnlTastiera4.Visible = false;

            // Each entry in both zone arrays gets its own two-slot zone array before any refresh
            // runs.
            for (int i = 0; i < ZoneRealTime.Length; i++)
            {
                ZoneRealTime[i].zone = new general.T_Answ_Zone[2];
                PredZoneRealTime[i].zone = new general.T_Answ_Zone[2];
            }
            // The semaphore starts at zero with a maximum of one; the single Release makes one
            // slot available, so it works as a lock held by the loop during each refresh.
            _pool = new Semaphore(0, 1);
            _pool.Release();
        }

        #region LETTURA/SCRITTURA
        /// <summary>
        /// Only raises the pause flag; the 200 ms sleep gives a refresh already past the flag check
        /// time to end but does not wait for it.
        /// </summary>
        private void StopTaskLettura()
        {
            _stopTask = true;
            Thread.Sleep(200);
        }

        private void StartTaskLettura()
        {
            _stopTask = false;
        }

        /// <summary>
        /// Clearing _taskContinua makes the loop exit after its current pass, and Wait blocks the
        /// caller until the task has returned.
        /// </summary>
        private void TerminaTaskLettura()
        {
            _taskContinua = false;
            _stopTask = true;
            if (TaskLettura != null)
                TaskLettura.Wait();
        }

        /// <summary>
        /// An existing task is ended and disposed first, so at most one refresh loop runs at a
        /// time.
        /// </summary>
        private void CreaTaskLettura()
        {
            if (TaskLettura != null)
            {
                TerminaTaskLettura();
                TaskLettura.Dispose();
            }

            TaskLettura = new System.Threading.Tasks.Task(() =>
            {
                LeggiDatiMonitoraggio();
            });

            if (TaskLettura != null)
            {
                _taskContinua = true;
                _stopTask = false;
                TaskLettura.Start();
            }
        }

        /// <summary>
        /// Each pass holds _pool for the whole refresh; while paused the loop still takes and
        /// releases the semaphore without reading anything.
        /// </summary>
        private void LeggiDatiMonitoraggio()
        {
            while (_taskContinua)
            {
                _pool.WaitOne();
                // The pause flag is read only after the semaphore is taken, so a pause never
                // interrupts a refresh that has already begun.
                if (!_stopTask)
                {
                    try
                    {
                        string S = "";
                        // Tab values not listed here, for example 5 or 6, leave the pass empty.
                        if (_selectedTab == 9) //Guasti
                            AggiornaGuasti();
                        else if (_selectedTab == 1) // aree
                            AggiornaAree();
                        else if (_selectedTab == 2) //zone
                            AggiornaZone();
                        else if (_selectedTab == 3) //Timer
                            AggiornaTimer();
                        else if (_selectedTab == 7) //Web Server
                            AggiornaWT();
                        else if (_selectedTab == 4) //Periferiche
                        {
                            // The sub-tab key picks the peripheral family passed to
                            // AggiornaPeriferiche, for example key "LETT" passes "PRO" and "ESP"
                            // passes "EXP".
                            switch (UT_PRJ.SelectedTab.Key.ToString())
                            {
                                case "TAST":
                                    AggiornaPeriferiche("TTX");
                                    break;
                                case "LETT":
                                    AggiornaPeriferiche("PRO");
                                    break;
                                case "ESP":
                                    AggiornaPeriferiche("EXP");
                                    break;
                                case "TAPP":
                                    AggiornaPeriferiche("TAPPA");
                                    break;
                                case "TERM":
                                    AggiornaPeriferiche("TERMO");
                                    break;
                                case "SIRENE":
                                    AggiornaSirene();
                                    break;
                                case "DAC":
                                    // S is passed by reference, but nothing in this loop reads it
                                    // afterwards.
                                    AggiornaDAC(ref S);
                                    break;
                                case "POWER":
                                    AggiornaPower();
                                    break;
                                case "STAZ":
                                    // A blank station label skips the read; a non-numeric or
                                    // out-of-range label makes Convert.ToByte throw, and the empty
                                    // catch below swallows it.
                                    if (lblIDStazione.Text.Trim() != "")
                                        AggiornaPower_S(Convert.ToByte(lblIDStazione.Text));
                                    break;
                            }
                        }
                        else if (_selectedTab == 11) //nebbiogeni
                        {
                                AggiornaNebbiogeno();
                        }
                    }
                    catch 
                    {}
                }
                // Released even after an exception is caught, so the slot is returned on every
                // pass.
                _pool.Release();
            }
        }
        #endregion //LETTURA/SCRITTURA
    }
}
