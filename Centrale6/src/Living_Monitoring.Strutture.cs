/*
 * Declares plain value-type records nested in the form class, holding device, component and
 * thermostat data as strings, bytes and flags; no methods act on them here.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        /// <summary>
        /// Each copy of this struct carries its own field values; byte fields hold 0 to 255, and
        /// string fields stay null until assigned.
        /// </summary>
        public struct InfoDevices
        {
            public String FW;
            public String Voltage;
            public byte TipoDispositivo;
            public String Operatore;
            public byte Campo;
            public String Credito;
            public byte Guasti;
            public String IMEI;
            public String GsmModuleRevision;
            public byte GprsPresente;
            public Boolean NexusNuovaGenerazione;
            public Boolean Nexus4G;
            public Boolean Volte_presente;

            public Boolean reg_cs_limited;

            public byte Battery;
            public byte RAT;

            public byte Modello;
            public byte is_nexus_g;
        }

        public struct InfoDevices_Tappa
        {
            public String FW;
            public String Voltage;
        }

        public struct InfoDevices_Termo
        {
            public String Temperatura;
            public Boolean Acceso;
        }

        //Array dati aggiuntivi per Termostati
        #region Aggiunte 2017/08/08
        public struct componente
        {
            public Int32 device;
            public Int32 ord;
            public String terminali;
            public String zone;
            public Boolean Abilitato;
        }

        public struct descr
        {
            public Boolean usata;
            public String descrizione;
        }

        public struct impianto
        {
            public Byte TipoCentrale;
            /// <summary>
            /// This array is a reference inside a value type: it starts null, and copying an
            /// impianto shares the same array rather than its elements.
            /// </summary>
            public componente[] componenti;
        }

        public struct termostato
        {
            public Byte tipo_regolazione;
            public Byte estate_inverno;
            public Byte temp_manuale;
            /// <summary>
            /// Starts null; its length is fixed wherever the array is created, not by the struct.
            /// </summary>
            public Byte[] temp_giornaliera;
            /// <summary>
            /// Two-dimensional array, null until allocated.
            /// </summary>
            public Byte[,] temp_settimanale;
        }
        #endregion

    }
}
