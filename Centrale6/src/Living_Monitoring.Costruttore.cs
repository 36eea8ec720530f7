using System;
using System.Windows.Forms;
using globaldef;
using myLib;

namespace Centrale6
{
    /// <summary>
    /// Questo form rappresenta la pagina del living monitoring.
    /// Il living monitoring e' una funzione utilizzata per fare una Diagnostica di sistema.
    /// Il living presenta un tabcontrol: ciascun tab presenta le informazioni dello stato di funzionamento dello
    /// specifico device.
    /// Il canale di comunicazione utilizzato per la lettura dello stato del device puo' essere o seriale oppure attraverso connessione
    /// ethernet
    /// </summary>
    public partial class Living_Monitoring : Form
    {
        #region Declarations

        private byte[] Display  =   new byte[384];
        private byte[] Led      =   new byte[1];
        private bool bDisplayPos=   true;               //Indica che ho letto il display ed i led e ne ho ricostruito i valori
        public short[,] x       =   new short[32, 96];
        public short[,] y       =   new short[32, 96];
        private byte TTY = 1; // verifico se la centrale è TTY


        #endregion Declarations

        private general.T_Aree_RealTime[] AreeRealTime = new general.T_Aree_RealTime[(int)general.MAX_NUM_PARTIZIONI];
        /// <summary>
        /// Zones and fixed outputs share one table: fixed outputs follow the MAX_NUM_ZONE zone
        /// entries.
        /// </summary>
        private general.T_Terminali_RealTime[] ZoneRealTime     = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
        /// <summary>
        /// The Pred arrays hold the previous reading, so only changes against the new reading need
        /// to be shown.
        /// </summary>
        private general.T_Terminali_RealTime[] PredZoneRealTime = new general.T_Terminali_RealTime[general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE];
        private general.T_StatoSirena[] StatoSirene = new general.T_StatoSirena[10];
        private general.T_StatoSirena[] PredStatoSirene = new general.T_StatoSirena[10];

        private general.T_StatoIsolatore_IB200[] StatoIsolatore_IB200       = new general.T_StatoIsolatore_IB200[16];
        private general.T_StatoIsolatore_IB200[] PredStatoIsolatore_IB200   = new general.T_StatoIsolatore_IB200[16];
        private string TTXPresenti    = "";
        private string PredTTXPresenti = "";
        private string EXPPresenti    = "";
        private string PredEXPPresenti = "";
        private string PROPresenti    = "";
        private string PredPROPresenti = "";
        private bool[] MaskTabRead = new bool[11];




        private object[] Riga1 = new object[5];
        private object[] Riga2 = new object[3];
        /// <summary>
        /// Two flags per logical terminal.
        /// </summary>
        private bool[] VettTermArea = new bool[general.MAX_NUM_TERMINALI_LOGICI * 2];
        private byte[] BufferTasti = new byte[100];
        private bool bSemaforo = true;


        /// <summary>
        /// Gestore del form Living_Monitoring
        /// </summary>
        public Living_Monitoring(ref globaldatatype DatiGlobali, ref  general.Tag_RAM_Globale ram, globaldatatype.DatiAnagrafici Cliente, frmMain MyFrmMain)
        {
            
            InitializeComponent();
            // The tabs and the no-communication panel stay hidden until a read over the link
            // decides which one to show.
            tabPages.Visible = false;
            pnlNoCom.Visible = false;
        
            _Cliente    =   Cliente;
            _MyFrmMain  = MyFrmMain;

            // A new RAM image is built for this window rather than keeping the caller's, so only
            // the firmware, installer code, modem serial port and the descriptions copied below
            // are carried over from the caller's ram.
            _ram = new Centrale6.general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), DatiGlobali, _Cliente.Firmware);
            _ram.firmware = ram.firmware;
            _ram.Centrale.CodiceInstallatore =  ram.Centrale.CodiceInstallatore;
            _ram.Modem.SerialPort = ram.Modem.SerialPort ;
            // Each copy loop runs to the length of the caller's array, so the new image must have
            // at least as many entries of each kind or indexing throws.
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
            // The four keypad panels start hidden and are shown only for keypads that are actually
            // present.
            pnlTastiera1.Visible = false;
            pnlTastiera2.Visible = false;
            pnlTastiera3.Visible = false;
            pnlTastiera4.Visible = false;
            // The struct arrays start with null zone arrays; each current and previous entry gets
            // two answer slots here so the status comparison can index them without a null check.
            for (int j = 0; j < ZoneRealTime.Length; j++)
            {
                ZoneRealTime[j].zone = new general.T_Answ_Zone[2];
                PredZoneRealTime[j].zone = new general.T_Answ_Zone[2];    
            }     
        }

    }
}
