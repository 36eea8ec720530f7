namespace Centrale5
{
    // Board and input kinds that Living_Terminali's drag and role handlers name under dgt.
    public static class dgt
    {
        // Kinds of VettoreTipoEspansioni (inferred: Living_Terminali_3_New.EventiDragDrop makes the same drag test with 59).
        public enum enum_tipo_espansioni
        {
            TALMENEX_PLUS = 59,
        }

        // Input kinds that general.InserisciTerminale takes, as the comments on its calls number them.
        public enum enum_tipo_ingresso
        {
            Resistivo = 0,
            Assoluto = 1,
            Doppio_Resistivo = 2,
            Normalmente_Chiuso = 3,
        }
    }
}
