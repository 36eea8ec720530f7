namespace Centrale6
{
    // Expansion kinds of VettoreTipoEspansioni that Living_Espansione tests. No code gives the code of the
    // historic expansion: placeholder data, a value no expansion type takes.
    public enum e_T_Espansione : byte
    {
        STORICO = 0xFE,
    }
}
