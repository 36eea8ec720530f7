/*
 * Declares plain data structs nested in the Living_Monitoring_NEW_SIC form, holding device
 * readings, zone state flags, and system and thermostat settings as public fields with no
 * behaviour of their own.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Centrale5
{
    public partial class Living_Monitoring_NEW_SIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// As a struct, a default InfoDevices has null strings, false flags and zero bytes, so
        /// callers must handle unset text fields before using them.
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
        };

        public struct InfoDevices_Tappa
        {
            public string FW;
            public string Voltage;
        };

        public struct InfoDevices_Termo
        {
            public string Temperatura;
            public bool Acceso;
        };
        
        /// <summary>
        /// Each flag is a separate field, and nothing here stops several of them from being true at
        /// once.
        /// </summary>
        public struct StatoMonitorZona
        {
            public bool isZonaRiposo;
            public bool isZonaAllarme;
            public bool isZonaSabotaggio;
            public bool isZonaMemAllarme;
            public bool isZonaMemSabotaggio;
            public bool isZonaTest;
            public bool isZonaEsclusa;
        };

        //Dati dei device
        public struct componente
        {
            public int device;
            public int ord;
            public string terminali;
            public string zone;
            public bool Abilitato;
        };
        public struct descr
        {
            public bool usata;
            public string descrizione;
        }
        public struct impianto
        {
            public byte TipoCentrale;
            /// <summary>
            /// Copying an impianto copies only the array reference, so both copies share one
            /// componenti array, and it stays null until assigned.
            /// </summary>
            public componente[] componenti;
        };
        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            /// <summary>
            /// No length is fixed here, so the sizes of both arrays come from whatever code
            /// allocates them.
            /// </summary>
            public byte[] temp_giornaliera;
            public byte[,] temp_settimanale;
        };
    }
}
