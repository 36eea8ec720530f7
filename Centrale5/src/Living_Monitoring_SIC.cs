/*
 * Declares plain value-type records nested in the form class to hold device, thermostat and
 * installation data. They have no methods or checks, so each field keeps its default (null strings
 * and arrays, zero numbers, false) until code assigns it.
 */
using System.Windows.Forms;
using Infragistics.Win;

namespace Centrale5
{
    public partial class Living_Monitoring_SIC : Form
    {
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

            public bool NexusNuovaGenerazione;

            public bool Nexus4G;

            public bool Volte_presente;
            public bool reg_cs_limited;

            public byte Battery;

            public byte RAT;

            public byte Modello;

            public byte is_nexus_g;
        }
        /// <summary>
        /// Has only the FW and Voltage fields of InfoDevices, as a separate type with no conversion
        /// between the two.
        /// </summary>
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
            /// Copying an impianto copies only this array reference, so both copies share and
            /// change the same components.
            /// </summary>
            public componente[] componenti;
        }
        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera;
            /// <summary>
            /// Rectangular two-dimensional array whose sizes are fixed when it is allocated.
            /// </summary>
            public byte[,] temp_settimanale;
        }
    }
}
