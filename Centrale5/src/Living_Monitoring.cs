/*
 * Declares plain value-type records, nested in the form class, for device status readings, the
 * components of an installation and thermostat settings; they carry data only and have no
 * behaviour of their own.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Drawing.Drawing2D;
using myLib;
using Personal;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class Living_Monitoring : System.Windows.Forms.Form
    {
        /// <summary>
        /// As a struct, InfoDevices is copied on assignment, so editing a copy does not change the
        /// original.
        /// </summary>
        public struct InfoDevices { public string FW; public string Voltage; public Byte TipoDispositivo;
            public string Operatore; public Byte Campo; public string Credito; public Byte Guasti;
            public string IMEI; public string GsmModuleRevision; public Byte GprsPresente; public bool NexusNuovaGenerazione;
            public bool Nexus4G; public bool Volte_presente; public bool reg_cs_limited;
            public Byte Battery; public Byte RAT; public Byte Modello; public Byte is_nexus_g; };
        public struct InfoDevices_Tappa { public string FW; public string Voltage; };
        public struct InfoDevices_Termo { public string Temperatura; public bool Acceso; };

        public struct componente { public int device; public int ord; public string terminali; public string zone; public bool Abilitato; };
        public struct descr { public bool usata; public string descrizione; }
        /// <summary>
        /// A default impianto has a null componenti array until one is assigned.
        /// </summary>
        public struct impianto { public Byte TipoCentrale; public componente[] componenti; }

        public struct termostato { public Byte tipo_regolazione; public Byte estate_inverno; public Byte temp_manuale;
            /// <summary>
            /// Copying a termostato shares these arrays rather than duplicating them.
            /// </summary>
            public Byte[] temp_giornaliera; public Byte[,] temp_settimanale; }
    }
}
