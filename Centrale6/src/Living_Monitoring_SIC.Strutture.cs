/*
 * Declares plain data structs nested in the Living_Monitoring_SIC form, holding device status
 * values, component lists, description entries and thermostat settings as public fields with no
 * behavior of their own.
 */
using System.Windows.Forms;



namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        /// <summary>
        /// As a struct, assigning an InfoDevices value copies every field, and its string fields
        /// start as null until set.
        /// </summary>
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
            /// The struct does not allocate this array, so it stays null until assigned, and
            /// copying an impianto value shares the same array rather than duplicating it.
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
            /// This is a rectangular two-dimensional array whose dimensions are fixed wherever it
            /// is created, not here.
            /// </summary>
            public byte[,] temp_settimanale;
        }
    }
}
