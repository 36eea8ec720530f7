namespace Centrale5
{
    /// <summary>
    /// Codes of the panel board drawing (Living_Terminali_1_2 DrawCentrale). e_tipi_dev are the state digits of a
    /// component's terminali string (inferred: Living_Terminali_3 writes "1" for a free terminal, "2" presence
    /// sensor (kind 0), "3" kind 1 (an output), "4" kind 2 (an input), "5" double; 0 is drawn as the OFF terminal, as
    /// DrawEspansione draws its 0). The bit numbers of e_t_p_liv1 and e_t_p_option are placeholder data.
    /// </summary>
    public static class _16devices_varDoc
    {
        public enum e_tipi_dev
        {
            e_guasto = 0,
            e_libero = 1,
            e_sensore = 2,
            e_out = 3,
            e_in = 4,
            e_I_O = 5,
        }

        // Bits of Terminali[].livelli_1 (placeholder data).
        public enum e_t_p_liv1 : byte
        {
            e_pirTEND = 0,
            e_pirIMG = 1,
        }

        // Bits of opt_out.opzioni (placeholder data).
        public enum e_t_p_option : byte
        {
            e_sirena = 0,
            e_DIMM = 1,
            e_Rele = 2,
        }
    }
}
