namespace Centrale5
{
    /// <summary>
    /// The bit and base helpers of myLib.general in the extension form that Living_Servizio and Comm call them
    /// in (value.IsBitSet(bit), text.ConvertAny2Any(from, to)).
    /// </summary>
    public static class general_Estensioni
    {
        public static bool IsBitSet(this byte valore, byte quale)
        {
            return myLib.general.IsBitSet(valore, quale);
        }

        public static bool IsBitSet16(this byte valore, byte quale)
        {
            return myLib.general.IsBitSet16(valore, quale);
        }

        public static bool IsBitSet16(this ushort valore, byte quale)
        {
            return myLib.general.IsBitSet16(valore, quale);
        }

        public static string ConvertAny2Any(this string valueIn, int baseIn, int baseOut)
        {
            return myLib.general.ConvertAny2Any(valueIn, baseIn, baseOut);
        }
    }
}
