namespace Centrale6
{
    /// <summary>
    /// Tests and conversions written on the value itself, as Living_Servizio calls them
    /// (byte_opzioni.IsBitSet16(7), SensoriTemperatura.IsBitSet16(Sonda), SN1.ToString().ConvertAny2Any(10, 16)):
    /// the same work as myLib.general.IsBitSet16 and myLib.general.ConvertAny2Any.
    /// </summary>
    internal static class ValueBits
    {
        internal static bool IsBitSet16(this ushort value, int bit)
        {
            return myLib.general.IsBitSet16(value, (byte)bit);
        }

        internal static bool IsBitSet16(this byte value, int bit)
        {
            return myLib.general.IsBitSet16(value, (byte)bit);
        }

        internal static string ConvertAny2Any(this string valueIn, int baseIn, int baseOut)
        {
            return myLib.general.ConvertAny2Any(valueIn, baseIn, baseOut);
        }
    }
}
