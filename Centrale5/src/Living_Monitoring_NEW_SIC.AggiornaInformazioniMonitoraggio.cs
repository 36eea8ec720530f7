/*
 * Builds and drives a real-time monitoring form for an alarm panel. InitializeComponent lays out a
 * command bar, one tab page per Monitoraggio_Pagine_V2 value, and a second strip of peripheral
 * kinds. Each Aggiorna* method reads one real-time block through myComm into a form field and
 * turns it into rows of three strings: index, description and state. It hands these rows to
 * MostraRighe, which moves the list update onto the UI thread. A failed read returns false and
 * leaves the list as it was. myComm must exist before any read method runs, because they use it
 * directly; AggiornaInformazioniMonitoraggio creates it, and AvviaWalkTest calls that first.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    // Members of Living_Monitoring_NEW_SIC that its constructor, read task and Start/Stop buttons use and
    // the first pieces lack. The screen is the task-driven twin of Living_Monitoring_New (same constructor,
    // same Aggiorna* names, a read task and semaphore as in Centrale6's Living_Monitoring_NEW): each
    // page reads its real-time block through the Comm calls Living_Monitoring_New uses and lists it plainly.
    public partial class Living_Monitoring_NEW_SIC
    {
        /// <summary>
        /// Tag of each main tab page. The read loop's switch numbers them: 1 areas, 2 zones, 3 timers,
        /// 4 peripherals, 7 walk test, 9 faults. (inferred: from LeggiDatiMonitoraggio and Centrale6's
        /// GestisciTastiStartStop, where page 0 is the keypad page and page 8 only refreshes)
        /// </summary>
        private enum Monitoraggio_Pagine_V2 : byte
        {
            /// <summary>
            /// Page 0 is the one that holds the four keypad panels built in InitializeComponent.
            /// </summary>
            ZB_LivingMonitoraggio = 0,
            Aree = 1,
            Zone = 2,
            Timer = 3,
            Periferiche = 4,
            /// <summary>
            /// Values 5 and 6 are skipped, so tags are not contiguous, and any code that compares a
            /// page tag must use these exact numbers.
            /// </summary>
            WT = 7,
            ZB_Log = 8,
            Guasti = 9,
            CI_sintesi = 10,   // placeholder data: the summary page's number is not in the first commit
        }

        /// <summary>
        /// Supplies the description tables used as row labels, and is passed by ref to
        /// LeggiSireneConfigurate, so that read can replace its contents.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;
        private Comm myComm;
        private Task TaskLettura;
        private bool _stopTask;
        private Semaphore _pool;
        /// <summary>
        /// Set by inizializzaTermostato; a default termostato has null arrays.
        /// </summary>
        private termostato TermTast;

        /// <summary>
        /// These records are created up front so the Comm reads can fill them by ref.
        /// WTZoneRealTime also keeps the last walk-test result, which AggiornaPagina_WT redraws.
        /// </summary>
        private general.T_Timer_RealTime TimerRealTime = new general.T_Timer_RealTime();
        private general.T_Guasti_RealTime GuastiRealTime = new general.T_Guasti_RealTime();
        private general.T_WalkTEst_RealTime WTZoneRealTime = new general.T_WalkTEst_RealTime();
        private general.T_PwrStatusComplete StatoPower = new general.T_PwrStatusComplete();
        private general.T_StatoDAC StatoDAC = new general.T_StatoDAC();

        private Infragistics.Win.UltraWinTabControl.UltraTabControl UT_PRJ;
        private Label lblIDStazione;
        private Panel pnlTastiera1;
        private Panel pnlTastiera2;
        private Panel pnlTastiera3;
        private Panel pnlTastiera4;
        private Panel pnlComandi;
        private ToolStripProgressBar toolStripProgressBar1;
        private ListView lstAree;
        private ListView lstZone;
        private ListView lstTimer;
        private ListView lstWT;
        private ListView lstGuasti;
        private ListView lstPeriferiche;

        /// <summary>
        /// The lists are created before the pages so they can be placed on them. tabPages is added
        /// before the docked panels, so it fills only the space pnlComandi and pnlInfo leave.
        /// Keypad panel i starts at x = 10 + i·230, so panel 3 runs from 700 to 920 inside the
        /// 960-wide client. All peripheral kinds share lstPeriferiche, so changing the UT_PRJ tab
        /// clears it. UT_PRJ is added after the list, so it docks on top and the list fills the
        /// rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabPages = new TabControl();
            this.btnAggiorna = new Button();
            this.btnStop = new Button();
            this.btnStart = new Button();
            this.pnlInfo = new Panel();
            this.pnlComandi = new Panel();
            this.UT_PRJ = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.lblIDStazione = new Label();
            this.pnlTastiera1 = new Panel();
            this.pnlTastiera2 = new Panel();
            this.pnlTastiera3 = new Panel();
            this.pnlTastiera4 = new Panel();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.lstAree = NuovaLista("lstAree");
            this.lstZone = NuovaLista("lstZone");
            this.lstTimer = NuovaLista("lstTimer");
            this.lstWT = NuovaLista("lstWT");
            this.lstGuasti = NuovaLista("lstGuasti");
            this.lstPeriferiche = NuovaLista("lstPeriferiche");

            this.SuspendLayout();
            this.btnStart.Location = new System.Drawing.Point(10, 8);
            this.btnStart.Size = new System.Drawing.Size(100, 26);
            this.btnStart.Text = "Start";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            this.btnStop.Location = new System.Drawing.Point(120, 8);
            this.btnStop.Size = new System.Drawing.Size(100, 26);
            this.btnStop.Text = "Stop";
            this.btnStop.Enabled = false;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            this.btnAggiorna.Location = new System.Drawing.Point(230, 8);
            this.btnAggiorna.Size = new System.Drawing.Size(100, 26);
            this.btnAggiorna.Enabled = false;
            this.lblIDStazione.Location = new System.Drawing.Point(340, 12);
            this.lblIDStazione.AutoSize = true;
            this.pnlComandi.Dock = DockStyle.Top;
            this.pnlComandi.Height = 42;
            this.pnlComandi.Controls.AddRange(new Control[] { this.btnStart, this.btnStop, this.btnAggiorna, this.lblIDStazione });
            this.pnlInfo.Dock = DockStyle.Bottom;
            this.pnlInfo.Height = 30;

            // Main pages, tagged with their Monitoraggio_Pagine_V2 number.
            TabPage pagTastiere = NuovaPagina(Monitoraggio_Pagine_V2.ZB_LivingMonitoraggio);
            Panel[] tastiere = { this.pnlTastiera1, this.pnlTastiera2, this.pnlTastiera3, this.pnlTastiera4 };
            for (int i = 0; i < tastiere.Length; i++)
            {
                tastiere[i].Location = new System.Drawing.Point(10 + i * 230, 10);
                tastiere[i].Size = new System.Drawing.Size(220, 300);
                tastiere[i].BorderStyle = BorderStyle.FixedSingle;
                pagTastiere.Controls.Add(tastiere[i]);
            }
            NuovaPagina(Monitoraggio_Pagine_V2.Aree).Controls.Add(this.lstAree);
            NuovaPagina(Monitoraggio_Pagine_V2.Zone).Controls.Add(this.lstZone);
            NuovaPagina(Monitoraggio_Pagine_V2.Timer).Controls.Add(this.lstTimer);
            TabPage pagPeriferiche = NuovaPagina(Monitoraggio_Pagine_V2.Periferiche);
            NuovaPagina(Monitoraggio_Pagine_V2.WT).Controls.Add(this.lstWT);
            NuovaPagina(Monitoraggio_Pagine_V2.Guasti).Controls.Add(this.lstGuasti);

            // Peripheral kinds, keyed as LeggiDatiMonitoraggio reads UT_PRJ.SelectedTab.Key.
            string[] chiavi = { "TAST", "LETT", "ESP", "TAPP", "TERM", "SIRENE", "DAC", "POWER", "STAZ" };
            Infragistics.Win.UltraWinTabControl.UltraTab[] schede = new Infragistics.Win.UltraWinTabControl.UltraTab[chiavi.Length];
            for (int i = 0; i < chiavi.Length; i++)
            {
                schede[i] = new Infragistics.Win.UltraWinTabControl.UltraTab();
                schede[i].Key = chiavi[i];
                schede[i].Text = chiavi[i];
                schede[i].TabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
                this.UT_PRJ.Controls.Add(schede[i].TabPage);
            }
            this.UT_PRJ.Tabs.AddRange(schede);
            this.UT_PRJ.Dock = DockStyle.Top;
            this.UT_PRJ.Height = 30;
            this.UT_PRJ.SelectedTabChanged += (s, e) => this.lstPeriferiche.Items.Clear();
            pagPeriferiche.Controls.Add(this.lstPeriferiche);
            pagPeriferiche.Controls.Add(this.UT_PRJ);

            this.tabPages.Dock = DockStyle.Fill;
            this.timer1.Interval = 1000;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.tabPages);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlComandi);
            this.Name = "Living_Monitoring_NEW_SIC";
            this.ResumeLayout(false);
        }

        private TabPage NuovaPagina(Monitoraggio_Pagine_V2 pagina)
        {
            // The page shows the enum name until ImpostaLingua replaces it, and pages appear in
            // the order this method is called.
            TabPage tp = new TabPage(pagina.ToString());
            // The tag is stored as a boxed byte, so readers must unbox it as byte before casting
            // it to the enum, as ImpostaLingua does.
            tp.Tag = (byte)pagina;
            this.tabPages.TabPages.Add(tp);
            return tp;
        }

        private static ListView NuovaLista(string nome)
        {
            ListView lst = new ListView();
            lst.Name = nome;
            lst.Dock = DockStyle.Fill;
            lst.View = View.Details;
            lst.FullRowSelect = true;
            // The three headerless columns match the three-string rows every Aggiorna* method
            // builds.
            lst.Columns.Add("", 60);
            lst.Columns.Add("", 220);
            lst.Columns.Add("", 300);
            return lst;
        }

        /// <summary>
        /// Shows the rows on the UI thread (the read task calls it): the index, the description and
        /// the state read from the panel.
        /// </summary>
        private void MostraRighe(ListView lst, System.Collections.Generic.List<string[]> righe)
        {
            // This is true when the read task calls the method. BeginInvoke queues the same call
            // on the UI thread and returns at once, so each caller builds a new righe list and
            // does not touch it afterwards.
            if (lst.InvokeRequired)
            {
                lst.BeginInvoke(new Action(() => MostraRighe(lst, righe)));
                return;
            }
            // Repainting is suspended while the list is cleared and refilled, and each string
            // array fills the columns left to right.
            lst.BeginUpdate();
            lst.Items.Clear();
            foreach (string[] r in righe) lst.Items.Add(new ListViewItem(r));
            lst.EndUpdate();
        }

        private void inizializzaTermostato()
        {
            TermTast = new termostato();
            TermTast.tipo_regolazione = 0;
            TermTast.estate_inverno = 0;
            // The value 100 is the default for the manual setting and for every hourly slot.
            TermTast.temp_manuale = 100;
            TermTast.temp_giornaliera = new byte[24];
            TermTast.temp_settimanale = new byte[7, 24];
            for (int a = 0; a < 24; a++)
            {
                TermTast.temp_giornaliera[a] = 100;
                // The weekly table is indexed [day, hour], so the loops fill 7 × 24 = 168 cells.
                for (int b = 0; b < 7; b++) TermTast.temp_settimanale[b, a] = 100;
            }
        }

        private void InizializzaPeriferiche_Default()
        {
            // Each chained assignment clears both the current list and its previous copy.
            TTXPresenti = PredTTXPresenti = "";
            EXPPresenti = PredEXPPresenti = "";
            PROPresenti = PredPROPresenti = "";
            for (int i = 0; i < MaskTabRead_Per.Length; i++) MaskTabRead_Per[i] = false;
            // If TAST was not already selected, this selection also fires the handler that clears
            // lstPeriferiche.
            this.UT_PRJ.Tabs[0].Selected = true;
        }

        private void ImpostaLingua()
        {
            foreach (TabPage tp in tabPages.TabPages)
            {
                // Pages with no case here, such as Guasti, keep the enum name set by NuovaPagina.
                switch ((Monitoraggio_Pagine_V2)(byte)tp.Tag)
                {
                    case Monitoraggio_Pagine_V2.ZB_LivingMonitoraggio: tp.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 100); break;
                    case Monitoraggio_Pagine_V2.Aree: tp.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 101); break;
                    case Monitoraggio_Pagine_V2.Zone: tp.Text = StringheFunct.CercaStringa(30110, _DatiGlobali.StringheGlobali, 0); break;
                    case Monitoraggio_Pagine_V2.Timer: tp.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 103); break;
                    case Monitoraggio_Pagine_V2.Periferiche: tp.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 104); break;
                    case Monitoraggio_Pagine_V2.WT: tp.Text = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 100); break;
                }
            }
            // The tabs are looked up by the keys given in InitializeComponent. TAPP and STAZ are
            // upper-cased after the lookup.
            UT_PRJ.Tabs["TAST"].Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 100);
            UT_PRJ.Tabs["LETT"].Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 101);
            UT_PRJ.Tabs["ESP"].Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 102);
            UT_PRJ.Tabs["SIRENE"].Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 103);
            UT_PRJ.Tabs["DAC"].Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 105);
            UT_PRJ.Tabs["POWER"].Text = StringheFunct.CercaStringa(30093, _DatiGlobali.StringheGlobali, 107);
            UT_PRJ.Tabs["TERM"].Text = StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 102);
            UT_PRJ.Tabs["TAPP"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115).ToUpper();
            UT_PRJ.Tabs["STAZ"].Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 101).ToUpper();
        }

        /// <summary>
        /// Opens the panel connection the read task uses (once) and clears what the pages showed.
        /// </summary>
        private void AggiornaInformazioniMonitoraggio()
        {
            // The connection is created only once, but the MaskTabRead flags are reset on every
            // call.
            if (myComm == null)
                myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, _MyFrmMain._MyMain);
            for (int i = 0; i < MaskTabRead.Length; i++) MaskTabRead[i] = false;
        }

        private bool AvviaWalkTest()
        {
            AggiornaInformazioniMonitoraggio();
            // If the firmware read fails, the walk test is not started and the caller gets false.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return false;
            myComm.WalkTest_Start();
            return true;
        }

        /// <summary>Lists the zones the walk test has seen (their bit set in TRWTZone).</summary>
        private void AggiornaPagina_WT()
        {
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            if (WTZoneRealTime.TRWTZone != null)
            {
                // Zone i lives in byte i/8, bit i%8; for example, row 11 comes from i = 10, which
                // is byte 1, bit 2. A null array yields no rows, which empties lstWT.
                for (int i = 0; i < WTZoneRealTime.TRWTZone.Length * 8; i++)
                {
                    if (general.IsBitSet(WTZoneRealTime.TRWTZone[i / 8], Convert.ToByte(i % 8)))
                        righe.Add(new string[] { (i + 1).ToString(), DescrizioneZona(i), "" });
                }
            }
            MostraRighe(lstWT, righe);
        }

        /// <summary>
        /// Start, Stop and Aggiorna as Centrale6's Living_Monitoring_NEW sets them for page bTag.
        /// </summary>
        private void GestisciTastiStartStop(byte bTag)
        {
            // Tags with no case (5, 6, 10) leave the buttons as they were. Page 8 only refreshes,
            // so Start stays disabled there.
            switch (bTag)
            {
                case 0: case 1: case 2: case 3: case 4:
                    btnAggiorna.Enabled = true; btnStart.Enabled = true; btnStop.Enabled = false;
                    break;
                case 7: case 9:
                    btnAggiorna.Enabled = false; btnStart.Enabled = true; btnStop.Enabled = false;
                    break;
                case 8:
                    btnAggiorna.Enabled = true; btnStart.Enabled = false; btnStop.Enabled = false;
                    break;
            }
        }

        private string DescrizioneZona(int i)
        {
            // An index past the description table gives an empty label instead of throwing.
            return i < _ram.Descrizioni.logici.Length ? _ram.Descrizioni.logici[i].descrizione : "";
        }

        private bool AggiornaAree()
        {
            // A nonzero return means the read failed.
            if (myComm.AreeRealTime(ref AreeRealTime) != 0) return false;
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            for (int i = 0; i < AreeRealTime.Length; i++)
                righe.Add(new string[] { (i + 1).ToString(), i < _ram.Descrizioni.aree.Length ? _ram.Descrizioni.aree[i].descrizione : "",
                    "ins " + AreeRealTime[i].Inserimento + "  all " + AreeRealTime[i].Allarme + "  mem " + AreeRealTime[i].MemAllarme
                    + "  sab " + AreeRealTime[i].Sabotaggio + "  mem sab " + AreeRealTime[i].MemSabotaaggio });
            MostraRighe(lstAree, righe);
            return true;
        }

        private bool AggiornaZone()
        {
            if (myComm.ZoneRealTime(ref ZoneRealTime) != 0) return false;
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            for (int i = 0; i < ZoneRealTime.Length; i++)
                righe.Add(new string[] { (i + 1).ToString(), DescrizioneZona(i), "tipo " + ZoneRealTime[i].Tipo + "  val " + ZoneRealTime[i].val_analogico });
            MostraRighe(lstZone, righe);
            return true;
        }

        private bool AggiornaTimer()
        {
            if (myComm.TimerRealTime(ref TimerRealTime) != 0) return false;
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            // The loop stops at MAX_NUM_TIMERS or at the end of ENTimer, whichever comes first;
            // for example, two bytes cover 16 timers. Timer 9 (i = 8) reads byte 1, bit 0.
            for (int i = 0; i < general.MAX_NUM_TIMERS && i / 8 < TimerRealTime.ENTimer.Length; i++)
                righe.Add(new string[] { (i + 1).ToString(), _ram.Descrizioni.timers[i].descrizione,
                    "en " + (general.IsBitSet(TimerRealTime.ENTimer[i / 8], Convert.ToByte(i % 8)) ? 1 : 0)
                    + "  on " + (general.IsBitSet(TimerRealTime.TRTimer[i / 8], Convert.ToByte(i % 8)) ? 1 : 0) });
            MostraRighe(lstTimer, righe);
            return true;
        }

        private bool AggiornaWT()
        {
            // A zero result means success, and the page is then redrawn from the updated
            // WTZoneRealTime.
            if (myComm.WalkTest_Check(ref WTZoneRealTime) != 0) return false;
            AggiornaPagina_WT();
            return true;
        }

        private bool AggiornaGuasti()
        {
            if (myComm.GuastiRealTime_New(ref GuastiRealTime) != 0) return false;
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            // Only the numbers of active faults are listed; the description and state columns stay
            // blank.
            for (int i = 0; i < GuastiRealTime.TRGuasti.Length * 8; i++)
                if (general.IsBitSet(GuastiRealTime.TRGuasti[i / 8], Convert.ToByte(i % 8)))
                    righe.Add(new string[] { (i + 1).ToString(), "", "" });
            MostraRighe(lstGuasti, righe);
            return true;
        }

        /// <summary>
        /// Reads the info record (firmware, supply) of every device of the kind: TTX keypads, PRO
        /// readers, EXP expanders, TAPPA shutters, TERMO probes, with the read codes Comm.LeggiInfoDevices takes.
        /// </summary>
        private bool AggiornaPeriferiche(string Tipo)
        {
            string codice;
            int quanti;
            // These type names (TTX, PRO, …) differ from the UT_PRJ tab keys. Any other name
            // returns false without clearing the list.
            switch (Tipo)
            {
                case "TTX": codice = "TX"; quanti = general.MAX_NUM_TASTIERE; break;
                case "PRO": codice = "PR"; quanti = general.MAX_NUM_PROXI; break;
                case "EXP": codice = "EX"; quanti = general.MAX_NUM_EXPANDER; break;
                case "TAPPA": codice = "TA"; quanti = general.MAX_NUM_TAPPARELLA; break;
                case "TERMO": codice = "TE"; quanti = general.MAX_NUM_SONDATERMICA; break;
                default: return false;
            }
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            for (int i = 0; i < quanti; i++)
            {
                // A new record each pass keeps one device's fields from carrying over to the next.
                // A device is listed only if the read succeeds and reports a non-empty FW.
                // Addresses are 0-based, while the rows show i + 1.
                Living_Monitoring.InfoDevices info = new Living_Monitoring.InfoDevices();
                if (myComm.LeggiInfoDevices(codice, Convert.ToByte(i), ref info) && !string.IsNullOrEmpty(info.FW))
                    righe.Add(new string[] { (i + 1).ToString(), "fw " + info.FW, info.Voltage + "  hw " + info.TipoDispositivo });
            }
            MostraRighe(lstPeriferiche, righe);
            return true;
        }

        private bool AggiornaSirene()
        {
            // This read reports success as true, unlike the zone and area reads, which return 0.
            if (!myComm.LeggiSireneConfigurate(ref _ram)) return false;
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            // Every slot up to MAX_NUM_SIRENE is listed, configured or not.
            for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                righe.Add(new string[] { (i + 1).ToString(), _ram.Descrizioni.sirene[i].descrizione, "" });
            MostraRighe(lstPeriferiche, righe);
            return true;
        }

        /// <summary>
        /// Reads the first energy-metering module (bus index 0; this screen has no address chooser) and
        /// lists its terminals; sRes gets the raw block.
        /// </summary>
        private bool AggiornaDAC(ref string sRes)
        {
            if (!myComm.LeggiTRDAC(ref StatoDAC, 0, ref sRes)) return false;
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            // The first row has a blank index and shows the module-wide voltage, temperature and
            // total energy; the rows after it are one per terminal.
            righe.Add(new string[] { "", "V " + StatoDAC.v_line + "  T " + StatoDAC.temperature, "kWh " + StatoDAC.kwh_tot_sys });
            for (int j = 0; j < StatoDAC.hl_terminal.Length; j++)
                righe.Add(new string[] { (j + 1).ToString(), "I " + StatoDAC.hl_terminal[j].current_rms + "  P " + StatoDAC.hl_terminal[j].power_rms,
                    "kWh " + StatoDAC.hl_terminal[j].kwh_tot + "  dim " + StatoDAC.hl_terminal[j].triac_dimm_prc });
            MostraRighe(lstPeriferiche, righe);
            return true;
        }

        private bool AggiornaPower()
        {
            if (!myComm.LeggiTRPower(ref StatoPower)) return false;
            MostraPower();
            return true;
        }

        private bool AggiornaPower_S(byte IDStazione)
        {
            // This shares StatoPower with AggiornaPower, so whichever read ran last decides what
            // MostraPower shows.
            if (!myComm.LeggiTRStazioneAlimentazione(ref StatoPower, IDStazione)) return false;
            MostraPower();
            return true;
        }

        private void MostraPower()
        {
            System.Collections.Generic.List<string[]> righe = new System.Collections.Generic.List<string[]>();
            // A null ValueString yields no rows and empties the list. Here the index column is
            // 0-based, unlike the other pages.
            if (StatoPower.ValueString != null)
                for (int i = 0; i < StatoPower.ValueString.Length; i++)
                    righe.Add(new string[] { i.ToString(), StatoPower.ValueString[i].Volt, StatoPower.ValueString[i].Curr });
            MostraRighe(lstPeriferiche, righe);
        }
    }
}
