namespace Centrale6
{
    /// <summary>
    /// Bit test written on the byte itself (opzioni_generiche.IsBitSet(1), buffer[i].IsBitSet(j)),
    /// the same test as myLib.general.IsBitSet.
    /// </summary>
    internal static class ByteBits
    {
        internal static bool IsBitSet(this byte value, byte bit)
        {
            return myLib.general.IsBitSet(value, bit);
        }
    }
}
