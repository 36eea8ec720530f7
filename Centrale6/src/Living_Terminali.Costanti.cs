namespace Centrale6
{
    public partial class Living_Terminali
    {
        // Kinds that Living_Terminali.DragDrop passes to general.InserisciTerminale and tests on expansions; the input
        // kinds follow the comments on its calls.
        private static class dgt
        {
            public enum enum_tipo_ingresso
            {
                Resistivo = 0,
                Assoluto = 1,
                Doppio_Resistivo = 2,
                Normalmente_Chiuso = 3,
            }

            // Expansion with a virtual menu: no code gives its VettoreTipoEspansioni code, placeholder data (a
            // value no expansion type takes).
            public enum enum_tipo_espansioni
            {
                TALMENEX_PLUS = 0xFF,
            }
        }

        // Radio keypad kinds of tastiere[].TipoTastiera (3 and 5, as Living_Terminali.cs tests them; inferred).
        private static class generale
        {
            public enum enumTipoTastiera : byte
            {
                Radio3 = 3,
                Radio5 = 5,
            }
        }
    }
}
