using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using System.Net.Sockets;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinProgressBar;
using System.Linq.Expressions;

using Button = System.Windows.Forms.Button;
using ComboBox = System.Windows.Forms.ComboBox;


namespace Centrale6
{
    public partial class Living_Sirena : Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private byte[] _SIR;
        private byte _nDev;
        private UltraProgressBar _pb;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private frmMain _myMainForm;
        private string _sActiveRow;
        private string _sWhere;

        // Real-time reading of the enrolled radio siren (timer2 and the start buttons).
        private Comm myComm1;
        private T_PrgMap[] PrgMap;
        private object[] Riga1 = new object[50];
        private object[] Riga2 = new object[50];
        private bool bFirstTime;
        // Length of the siren test, in seconds (as the keypad page's test).
        private byte bSecondiTest = 240;
        private DateTime dtStartTest;
        private bool bgrpSegnComSabotaggi;

        /// <summary>
        /// Opens the page of the sirens listed in SIR (nDev of them); the page shows SIR[0].
        /// </summary>
        public Living_Sirena(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] SIR, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sActiveRow, string sWhere)
        {
            InitializeComponent();

            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _SIR = SIR;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sActiveRow = sActiveRow;
            _sWhere = sWhere;

            impostalingua();
        }

        /// <summary>
        /// One-row table of the values, one Double column P0, P1 … each, for the real-time charts.
        /// </summary>
        private System.Data.DataTable getTable(Object[] Valori)
        {
            System.Data.DataTable dtValoriParametri = new System.Data.DataTable("Bus_A");

            for (int i = 0; i < Valori.Length; i++)
            {
                dtValoriParametri.Columns.Add(new System.Data.DataColumn("P" + i.ToString(), typeof(Double)));
            }

            System.Data.DataRow drRiga = dtValoriParametri.NewRow();
            drRiga.ItemArray = Valori;
            dtValoriParametri.Rows.Add(drRiga);

            return dtValoriParametri;
        }

        /// <summary>
        /// Index of the first PrgMap entry (loaded by CaricaStrutturaWHO) whose byte 0 is the siren Fisico1 and
        /// whose byte 2 is neither 254 nor 253; 255 when none is.
        /// </summary>
        private byte TrovaWhoDaSirena(byte Fisico1)
        {
            byte retval = 255;

            for (byte i = 0; i < this.PrgMap.Length; i++)
            {
                if (this.PrgMap[i].PrgArray[0] == Fisico1 && PrgMap[i].PrgArray[2] != 254 && PrgMap[i].PrgArray[2] != 253)
                {
                    retval = i;
                    break;
                }
            }

            return retval;
        }

        /// <summary>
        /// Programming data for one siren, kept with its device type and subtype so the bytes can
        /// be read against the right layout.
        /// </summary>
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
            public byte SottoTipoDispositivo;
        }
        /// <summary>
        /// Live readings for a wired siren. Voltages and temperature are held as text, while tamper
        /// and foam states are numbers.
        /// </summary>
        public struct T_TRSirena
        {
            public string VBatt;
            public string VLine;
            public string Temp;
            public double Tamper;
            public double FoamDX;
            public double FoamSX;
        }
        /// <summary>
        /// Readings for the wireless siren type. Each field is a single raw byte.
        /// </summary>
        public struct T_TRSirenaVR
        {
            public byte Foam;
            public byte Tamper;
            public byte VBatt;
            public byte LivelloSegnale;
            public byte LedSegnalazione;
            public byte LedSegnalazione1;
            public byte LedSegnalazione2;
        }
    }
}
