/*
 * Sets up a monitoring window for one customer's control panel. The constructor builds its own RAM
 * image from the customer's model and firmware plus the global data. It then copies only selected
 * fields from the caller's image: firmware, installer code, serial port string and four
 * description tables. After storing the global data, it runs thermostat, peripheral-default and
 * language setup. It hides the tab pages, the no-communication panel and the four keyboard panels,
 * and gives every current and previous real-time zone slot a two-entry zone array.
 */
namespace Centrale6
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Living_Monitoring_SIC : Form
    {
        private byte[] Display = new byte[0x180];
        private byte[] Led = new byte[1];
        private bool bDisplayPos = true;
        public short[,] x = new short[0x20, 0x60];
        public short[,] y = new short[0x20, 0x60];
        private byte TTY = 1;

        /// <summary>
        /// One entry per partition; the constant is cast to int so it can size the array.
        /// </summary>
        private general.T_Aree_RealTime[] AreeRealTime = new general.T_Aree_RealTime[(int)(general.MAX_NUM_PARTIZIONI)];
        /// <summary>
        /// Sized for zones plus fixed outputs, so both kinds share one index space; the Pred array
        /// below has the same size, so an index means the same slot in both.
        /// </summary>
        private general.T_Terminali_RealTime[] ZoneRealTime = new general.T_Terminali_RealTime[(general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE)];
        private general.T_Terminali_RealTime[] PredZoneRealTime = new general.T_Terminali_RealTime[(general.MAX_NUM_ZONE + general.MAX_NUM_USCITE_FISSE)];
        private general.T_StatoSirena[] StatoSirene = new general.T_StatoSirena[10];
        private general.T_StatoSirena[] PredStatoSirene = new general.T_StatoSirena[10];
        // isolatori IB200
        private general.T_StatoIsolatore_IB200[] StatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];
        private general.T_StatoIsolatore_IB200[] PredStatoIsolatore_IB200 = new general.T_StatoIsolatore_IB200[16];

        private string TTXPresenti = "";
        private string PredTTXPresenti = "";
        private string EXPPresenti = "";
        private string PredEXPPresenti = "";
        private string PROPresenti = "";
        private string PredPROPresenti = "";

        private bool[] MaskTabRead = new bool[11];
        
        private object[] Riga1 = new object[5];
        private object[] Riga2 = new object[3];

        private bool[] VettTermArea = new bool[(general.MAX_NUM_TERMINALI_LOGICI * 2)];
        private byte[] BufferTasti = new byte[100];
        private bool bSemaforo = true;

        public Living_Monitoring_SIC(ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain MyFrmMain)
        {
            this.InitializeComponent();
            this.tabPages.Visible = false;
            this.pnlNoCom.Visible = false;
            this._Cliente = Cliente;
            this._MyFrmMain = MyFrmMain;

            // Convert.ToByte throws if the model value cannot become a byte in 0–255; the caller's
            // ram is not kept, only the fields copied below reach the new image.
            _ram = new general.Tag_RAM_Globale(Convert.ToByte(_Cliente.Modello), DatiGlobali, _Cliente.Firmware);

            // copia del firmware
            _ram.firmware = ram.firmware;
            // codice installatore
            _ram.Centrale.CodiceInstallatore = ram.Centrale.CodiceInstallatore;

            // copia della stringa porta seriale
            _ram.Modem.SerialPort = ram.Modem.SerialPort;
            // copia descrizioni
            for (int a = 0; a < ram.Descrizioni.fisici.Length; a++)
            {
                // Each copy loop runs over the source table's length and writes the same index in
                // _ram, so every table in the new image must be at least as long as its source.
                _ram.Descrizioni.fisici[a].descrizione = ram.Descrizioni.fisici[a].descrizione;

            }
            for (int a = 0; a < ram.Descrizioni.tastiere.Length; a++)
            {
                _ram.Descrizioni.tastiere[a].descrizione = ram.Descrizioni.tastiere[a].descrizione;
            }
            for (int a = 0; a < ram.Descrizioni.sondatermica.Length; a++)
            {
                _ram.Descrizioni.sondatermica[a].descrizione = ram.Descrizioni.sondatermica[a].descrizione;
            }
            for (int a = 0; a < ram.Descrizioni.stazione.Length; a++)
            {
                _ram.Descrizioni.stazione[a].descrizione = ram.Descrizioni.stazione[a].descrizione;
            }

            this._DatiGlobali = DatiGlobali;
            this.inizializzaTermostato();
            InizializzaPeriferiche_Default();
            this.ImpostaLingua();
            this.pnlTastiera1.Visible = false;
            this.pnlTastiera2.Visible = false;
            this.pnlTastiera3.Visible = false;
            this.pnlTastiera4.Visible = false;
            
            // Loops over ZoneRealTime's length but also indexes PredZoneRealTime, which is safe
            // because both are declared with the same size; each slot gets its own array rather
            // than a shared one.
            for (int k = 0; k < (this.ZoneRealTime.Length); k++)
            {
                this.ZoneRealTime[k].zone = new general.T_Answ_Zone[2];
                this.PredZoneRealTime[k].zone = new general.T_Answ_Zone[2];
            }
        }
    }
}
