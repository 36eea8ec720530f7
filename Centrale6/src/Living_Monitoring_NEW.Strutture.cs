namespace Centrale6 {
    public partial class Living_Monitoring_NEW {
        public struct Guasti_Nebbiogeno {
            public byte guasto1;
            public byte guasto2;
            public byte guasto3;
        }

        public struct InfoDevices {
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
            public byte Flags;
            public string IMSI;
            public string ICCID;
            public string APN;

            public int ResultGsm4G;
            public byte is_nexus_g;

        }

        public struct InfoDevices_Nebbiogeno {
            public string FW;
            public string Voltage;

            public string Temperatura;

            public byte TipoDispositivo;
            public byte Modello;
            public byte LivelloSegnale;
            public Guasti_Nebbiogeno Guasti;
            public string LivelloLiquido;

            public bool isPresente;
        }

        public struct InfoDevices_Tappa {
            public string FW;
            public string Voltage;
        }

        public struct InfoDevices_Termo {
            public string Temperatura;
            public bool Acceso;
        }

        public struct StatoMonitorZona {
            public bool isZonaRiposo;
            public bool isZonaAllarme;
            public bool isZonaSabotaggio;
            public bool isZonaMemAllarme;
            public bool isZonaMemSabotaggio;
            public bool isZonaTest;
            public bool isZonaEsclusa;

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
            public componente[] componenti;
        }

        public struct termostato
        {
            public byte tipo_regolazione;
            public byte estate_inverno;
            public byte temp_manuale;
            public byte[] temp_giornaliera;
            public byte[,] temp_settimanale;
        }
    }
}
