namespace Centrale5
{
    // Codes the terminal map of Living_Terminali_1_2 names and no piece holds.
    public partial class Living_Terminali_1_2
    {
        // Device codes of the map (inferred: Living_Terminali_3.6 builds the same device menu testing 0 for the
        // virtual keypad, 2 for the concentrator and 1 for the keypad).
        private enum DEVICES_LOGICI
        {
            TASTIERA_VIRTUALE = 0,
            TASTIERA_LCD = 1,
            CONCENTRATORE = 2,
        }

        // Keypad kinds of tastiere[].TipoTastiera that get no device menu (inferred: Living_Terminali_3.6 tests
        // 3 and 5 there).
        private enum TIPOTASTIERA
        {
            PICT = 3,
            BROWN = 5,
        }

        // Voice message groups of general.DeterminaOrdinaleMsg (inferred: general.25's EliminaTerminale writes the
        // same terminal message at group 34).
        private enum ordTableLingue
        {
            Tabella_Terminali = 34,
        }

        // Output icons of VettoreIconeUscite_ON (inferred: general.25's EliminaTerminale resets the same icon to 4).
        private enum ICONETERMINALI
        {
            NULL_ICON = 4,
        }

        // Codes of the board drawing: the digits of componenti[].terminali and the option bits of a terminal.
        private static class _16devices_varDoc
        {
            // One digit per terminal (inferred: Living_Terminali_1_2.2 and Living_Terminali_3.3 draw 0 as off,
            // leave 1 unused, and draw 2 sensor, 3 output, 4 in/out and 5 double with the same images).
            public enum e_tipi_dev
            {
                e_guasto = 0,
                e_libero = 1,
                e_sensore = 2,
                e_out = 3,
                e_in = 4,
                e_I_O = 5,
            }

            // Bits of Terminali[].livelli_1 (inferred: the same sensor images come from bits 7 and 6 there).
            public enum e_t_p_liv1 : byte
            {
                e_pirIMG = 6,
                e_pirTEND = 7,
            }

            // Bits of opt_out.opzioni (inferred: the same output images come from bits 2, 6 and 7 there).
            public enum e_t_p_option : byte
            {
                e_sirena = 2,
                e_DIMM = 6,
                e_Rele = 7,
            }
        }
    }
}
