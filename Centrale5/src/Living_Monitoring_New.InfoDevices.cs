/*
 * Declares plain value-type records nested in the form class, plus one static flag, to hold device
 * readings, component lists and thermostat settings; none has methods or checks, so the code that
 * fills them decides what each field holds.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the form; it starts false until set.
        /// </summary>
        public static bool BitPositionInverted = false;
        public struct InfoDevices
        {
		    public string FW;
		    public string Voltage;
		    public byte TipoDispositivo;
		    public string Operatore;
		    public byte Campo;
		    public string Credito;
		    public byte Guasti;
		    public string IMEI;
		    public string GsmModuleRevision;
		    public byte GprsPresente;
		    public	bool NexusNuovaGenerazione;
		    public bool Nexus4G;
		    public bool Volte_presente;
		    public bool reg_cs_limited;
		    public byte Battery;
		    public byte RAT;
		    public byte Modello;	
		    public byte is_nexus_g;
        }
        public struct InfoDevices_Tappa
        {
            public string FW;
            public string Voltage;
        }
        public struct InfoDevices_Termo
        {
            public string Temperatura;
            public bool Acceso;
        }
        public struct componente
        {
            public int device;
            public int ord;
            public string terminali;
            public string zone;
            /// <summary>
            /// In a default componente this is false, as are all bool fields in these structs.
            /// </summary>
            public bool Abilitato;
        }
                
        public struct descr
        {
            public bool usata;
            public string descrizione;
        }
        public struct impianto
        {
            public byte TipoCentrale;
            /// <summary>
            /// Null in a default impianto until assigned; copying the struct copies only the
            /// reference, so both copies share one array.
            /// </summary>
            public Living_Monitoring_New.componente[] componenti;
        }
        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera;
            /// <summary>
            /// Rectangular array indexed as temp_settimanale[i, j]; like temp_giornaliera it stays
            /// null until allocated.
            /// </summary>
            public byte[,] temp_settimanale;
        }
    }
}
