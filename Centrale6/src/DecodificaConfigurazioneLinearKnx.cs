namespace Centrale6
{
    /// <summary>
    /// Codes of the SmartLAN KNX tables (KNX.Centrale2KNX "tipo|indice|bit=telegramma" and
    /// KNX.KNX2Centrale "telegramma=azione|indice|modalita") that ucConfKNX writes and decodes.
    /// The values follow ucConfKNX's own decoders (DecodificaEventoCentrale, DecodificaAzioniCentrale):
    /// the case each one takes for the text the combos show next to the same name.
    /// </summary>
    public static class DecodificaConfigurazioneLinearKnx
    {
        /// <summary>Event source (first field of a Centrale2KNX key).</summary>
        public enum TipoEvento : byte
        {
            AREE = 0,
            TERMINALI = 1,
            TERMINALI_RIFLESSO = 2,
            USCITE = 3,
            MODI_INS = 4,
            GENERALE = 5,
            /// <summary>Action code of the sync entry: KNX2Centrale "…=4|0|0".</summary>
            GR_AREE = 4,
        }

        /// <summary>Area events (bit field of an AREE key).</summary>
        public enum EventoArea : byte
        {
            UNDEF = 0,
            ARM_DIST_ON = 1,
            ARM_DIST_OFF = 2,
            ARM_PAR_ON = 3,
            ARM_PAR_OFF = 4,
            ARM_TOT_ON = 5,
            ARM_TOT_OFF = 6,
            ARM_IST_ON = 7,
            ARM_IST_OFF = 8,
        }

        /// <summary>Terminal events (bit field of a TERMINALI key).</summary>
        public enum EventoTexMorsTerminali : byte
        {
            UNDEF = 0,
            TESTA_ON = 1,
            CODA_ON = 3,
            SAB_ON = 4,
            ESCL_ON = 5,
        }

        /// <summary>Terminal events of a double-balanced input (bit field of a TERMINALI_RIFLESSO key).</summary>
        public enum EventoDoubleTexMorsTerminali : byte
        {
            AR_UNDEF = 0,
            AR_TESTA_ON = 1,
            AR_CODA_ON = 2,
            AR_SAB_ON = 3,
            AR_ESCL_ON = 4,
            AR_TMP_ON = 5,
        }

        public enum EventoUscite : byte
        {
            OUT_U_ON = 0,
        }

        public enum EventoModiIns : byte
        {
            MOD_INSERITO = 0,
        }

        /// <summary>General panel events (bit field of a GENERALE key).</summary>
        public enum EventoGenerale : byte
        {
            GR_RIPRISTINO_KNX = 2,
            GR_CENTRALE_ACCESA,
            GR_CENTRALE_SPENTA,
            GR_USCITE_SPENTE,
            GR_ALLARMI_MEMORIA,
            GR_BATT_BASSA,
            GR_FERMO_SIRENE,
            GR_COMMUTAZIONE_USCITE,
            GR_ABILITA_RIARMO,
            GR_ABILITA_TOTALE,
            GR_ABILITA_PARZIALE,
            GR_ABILITA_SENSORI,
            GR_ABILITA_USCITE,
            GR_ABILITA_SABOTAGGIO,
            GR_TAMPER_APERTO,
            GR_GUASTO_SIST_TALMENEX,
            GR_LINEA_TEL_ALTRO,
            GR_GUASTO_ALIM_ALTRO,
            GR_BATT_BASSA_ALTRO,
            GR_PERDITA_GSM,
            GR_SUPER_PERDITA_GSM,
            GR_COPERTURA_GSM,
            GR_TAMPER_SAB_CHIUSO,
            GR_TAMPER_SAB_GUASTO,
            GR_RIPRISTINA_ALL_MEM,
            GR_PERICOLO_INCENDIO,
            GR_PERICOLO_FURTO,
            GR_PERICOLO_RAPINA,
            GR_PERICOLO_GAS,
            GR_RESET_CENTRALE,
            GR_PERICOLO_PANICO_DURESS,
            GR_PERICOLO_PANICO_MEDICO,
            GR_PERICOLO_PANICO_INCENDIO,
            GR_ALARME_GSM,
            GR_ALARME_UDP,
            GR_ABILITA_CHIAMATE,
            GR_ABILITA_CHIAMATE_AUT,
            GR_GUASTO_EE_BUS,
            GR_GUASTO_EE_TELECOMANDI,
            GR_GUASTO_EE_CARTE,
            GR_ANOMALIA_SIST_TALMENEX,
            GR_ANOMALIA_RETE_ELETTRICA,
        }

        /// <summary>Action target (first field of a KNX2Centrale action).</summary>
        public enum TipoAzione : byte
        {
            AREE = 0,
            TERMINALI = 1,
            USCITE = 2,
            MODI_INS = 3,
        }

        public enum AzioneArea : byte
        {
            ARM_DIST = 1,
            ARM_PAR = 2,
            ARM_TOT = 3,
            ARM_IST = 4,
            DISARMA = 5,
        }

        public enum AzioneTexMorsTerminali : byte
        {
            ANNULLA_ESCL = 0,
            ESCL = 1,
        }

        public enum AzioneUscite : byte
        {
            COMMUTA = 0,
            BLOCCA = 1,
        }

        public enum AzioneModiIns : byte
        {
            ESCLUDI_MOD_INS = 1,
        }
    }
}
