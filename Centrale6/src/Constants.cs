namespace Centrale6
{
    /// <summary>
    /// Map-object types (t_mapobject.Type) that frmPropertyObject switches on. frmPropertyObject_SLAN
    /// switches on the same types written as numbers, case for case in the same order, which gives
    /// the values.
    /// </summary>
    public static partial class Constants
    {
        public const string ELM_OBJ_IMG_EVOLUTION = "0";
        public const string OBJ_AREA_ARM_DIS = "1";
        public const string OBJ_AREA_INSERITA = "2";
        public const string OBJ_LINEA_ESCLUSA = "3";
        public const string OBJ_LINEA_MASCHERATA = "4";
        public const string OBJ_LINEA_ALLARME_MEM = "5";
        public const string OBJ_WEBCAM = "6";
        public const string OBJ_SCENARIO_SCATTATO = "7";
        public const string ELM_PARTIZ_TUTTE = "8";
        public const string ELM_ZONA_TUTTE = "9";
    }
}
