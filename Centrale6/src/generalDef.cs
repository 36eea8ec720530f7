namespace Centrale6
{
    public static class generalDef
    {
        /// <summary>
        /// Map object types of the ALIEN keypads, under the names frmPropertyObject_ALIEN gives them. The numbers
        /// are inferred from the default command codes: ResetAltriParametri and inizializzaNewMapObj give each
        /// type the same Par.com (LINEA 0, PULSANTE/BUS 20, USCITA 18, LOOPRIV4FILI 8, ESCLUSIONI 28,
        /// VIRTUALE/INIBPR 24, the others 12), and a comment there names types 2, 3, 4 and 7 PULSANTE, BUS,
        /// USCITA and ESCLUSIONI. TEMP keeps its Par.com, as type 6 (the camera), the one type inizializzaNewMapObj
        /// leaves alone (inferred).
        /// </summary>
        public enum OBJ : byte
        {
            LINEA = 1,
            PULSANTE = 2,
            BUS = 3,
            USCITA = 4,
            LOOPRIV4FILI = 5,
            TEMP = 6,
            ESCLUSIONI = 7,
            VIRTUALE = 8,
            INIBPR = 9,
            EVACUAZIONE = 10,
            ATTIVAZIONEPROTEZIONI = 11,
            COMPLETO = 12,
            GENERIC = 13
        }
    }
}
