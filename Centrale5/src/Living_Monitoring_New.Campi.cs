/*
 * Holds the working state of a monitoring form and builds that form from a customer record and a
 * global RAM structure. Most real-time status fields come in pairs, a current one and a
 * Pred-prefixed one of the same type. The constructor creates a private RAM model for the
 * customer's model and firmware and assigns selected values and descriptions from the caller's RAM
 * onto it. It then runs the thermostat, peripheral and language setup, hides the keypad panels,
 * and gives every zone entry its zone arrays.
 */
#region Using Directives
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using myLib;
using System;
using System.Windows.Forms;
using System.ServiceModel.Discovery;
using Microsoft.VisualBasic;
#endregion

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
        /// <summary>
        /// Fixed 384-byte buffer allocated with the form; nothing shown here reads or writes it.
        /// </summary>
        private byte[] Display = new byte[384];
        private byte[] Led = new byte[1];
        private bool bDisplayPos = true;
        private bool bIsTab = false;
        /// <summary>
        /// Public 32 by 96 grids, paired with y below, so code outside this class can reach them.
        /// </summary>
        public short[,] x = new short[32, 96];
        public short[,] y = new short[32, 96];
        private byte TTY = 1;
        private byte TTY_Type = 0;
        private byte TTY_Tipologia = 0;
        private general.T_Aree_RealTime[] AreeRealTime = new general.T_Aree_RealTime[general.MAX_NUM_PARTIZIONI];
        /// <summary>
        /// Sized as zones plus fixed outputs; PredZoneRealTime uses the same size, so one index
        /// range covers both arrays.
        /// </summary>
        private general.T_Terminali_RealTime[] ZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
        private general.T_Terminali_RealTime[] PredZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
        private general.T_Timer_RealTime TimerRealTime = new general.T_Timer_RealTime();
        private general.T_Timer_RealTime PredTimerRealTime = new general.T_Timer_RealTime();
        private general.T_Guasti_RealTime GuastiRealTime = new general.T_Guasti_RealTime();
        private general.T_Guasti_RealTime PredGuastiRealTime = new general.T_Guasti_RealTime();
        private general.T_WalkTEst_RealTime WTZoneRealTime = new general.T_WalkTEst_RealTime();
        private general.T_WalkTEst_RealTime PredWTZoneRealTime = new general.T_WalkTEst_RealTime();
        private general.t_dev_presenti PredDevPresenti = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevScomparsi = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevSabotati = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevClonati = new general.t_dev_presenti();
        private general.t_dev_presenti PredDevAttivati = new general.t_dev_presenti();
        private general.T_StatoSirena[] StatoSirene = new general.T_StatoSirena[10];
        private general.T_StatoSirena[] PredStatoSirene = new general.T_StatoSirena[10];
        private general.T_StatoIsolatore StatoIsolatore = new general.T_StatoIsolatore();
        private general.T_StatoIsolatore PredStatoIsolatore = new general.T_StatoIsolatore();
        private general.T_StatoIsolatore_IB200[] StatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];
        private general.T_StatoIsolatore_IB200[] PredStatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];
        private general.T_PwrStatusComplete StatoPower = new general.T_PwrStatusComplete();
        private general.T_PwrStatusComplete PredStatoPower = new general.T_PwrStatusComplete();
        private general.T_StatoDAC StatoDAC = new general.T_StatoDAC();
        private general.T_StatoDAC PredStatoDAC = new general.T_StatoDAC();
        /// <summary>
        /// These strings start empty rather than null, so they can be compared or concatenated
        /// before any data arrives.
        /// </summary>
        private string TTXPresenti = "";
        private string PredTTXPresenti = "";
        private string EXPPresenti = "";
        private string PredEXPPresenti = "";
        private string PROPresenti = "";
        private string PredPROPresenti = "";
        private bool[] MaskTabRead = new bool[11];
        private byte Area = 0;

        private Button btnDefaultTastiera = null;

        private bool isCrono = false;
        private bool isGuasti = false;

        public bool bLoadTemp = false;

        private object[] Riga1 = new object[5];
        private object[] Riga2 = new object[3];

        private bool isShowToolTip = false;
        /// <summary>
        /// Holds twice as many flags as there are logical terminals.
        /// </summary>
        private bool[] VettTermArea = new bool[general.MAX_NUM_TERMINALI_LOGICI * 2];
        private uint TTY_Vocali = 0;
        private byte gbIndirizzoIsolatore = 0;
        private bool GStop = false;
        private byte[] BufferTasti = new byte[100];
        private bool bSemaforo = true;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The caller's ram is passed by ref but only read here; the form keeps its own _ram.
        /// Convert.ToByte throws if Modello does not fit in a byte.
        /// </summary>
        public Living_Monitoring_New(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain MyFrmMain)
        {
            InitializeComponent();
            // Tabs and the no-communication panel start hidden.
            tabPages.Visible = false;
            pnlNoCom.Visible = false;
            _Cliente = Cliente;
            _MyFrmMain = MyFrmMain;

            _ram = new general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), DatiGlobali, _Cliente.Firmware);

            // These fields are assigned from the caller's RAM onto the new instance instead of
            // being rebuilt from the customer data.
            _ram.firmware = ram.firmware;
            _ram.Centrale.CodiceInstallatore = ram.Centrale.CodiceInstallatore;
            _ram.Modem.SerialPort = ram.Modem.SerialPort;
            // Each loop runs to the source array's length, so the new _ram arrays must be at least
            // as long or indexing throws.
            for (int i = 0; i < ram.Descrizioni.fisici.Length; i++)
                _ram.Descrizioni.fisici[i].descrizione = ram.Descrizioni.fisici[i].descrizione;

            for (int i = 0; i < ram.Descrizioni.tastiere.Length; i++)
                _ram.Descrizioni.tastiere[i].descrizione = ram.Descrizioni.tastiere[i].descrizione;

            for (int i = 0; i < ram.Descrizioni.sondatermica.Length; i++)
                _ram.Descrizioni.sondatermica[i].descrizione = ram.Descrizioni.sondatermica[i].descrizione;

            for (int i = 0; i < ram.Descrizioni.stazione.Length; i++)
                _ram.Descrizioni.stazione[i].descrizione = ram.Descrizioni.stazione[i].descrizione;

            _DatiGlobali = DatiGlobali;
            // These setup calls run only after _Cliente, _MyFrmMain, _ram and _DatiGlobali have
            // all been assigned.
            inizializzaTermostato();
            InizializzaPeriferiche_Default();
            ImpostaLingua();
            // All four keypad panels start hidden.
            pnlTastiera1.Visible = false;
            pnlTastiera2.Visible = false;
            pnlTastiera3.Visible = false;
            pnlTastiera4.Visible = false;

            //Prima dell'attivazione
            for (int i = 0; i < ZoneRealTime.Length; i++)
            {
                // Each element's zone field is set in place with a two-entry array. The loop is
                // bounded by ZoneRealTime.Length, which also fits PredZoneRealTime because both
                // are declared with the same size.
                ZoneRealTime[i].zone = new general.T_Answ_Zone[2];
                PredZoneRealTime[i].zone = new general.T_Answ_Zone[2];
            }
        }
    }
}
