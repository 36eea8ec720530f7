using System;
using System.Text;

namespace Centrale5
{
    /// <summary>
    /// Converts the panel's one-byte text (descriptions, keypad strings) to and from .NET strings.
    /// Written from its callers (Comm, MemoryCopy, IxraVex.Comm_SmartLiving), which build one per
    /// conversion from the panel language. The per-language tables of the keypads are not in the
    /// first commit, so every language uses ISO-8859-1, which maps each byte to one character and
    /// back without loss.
    /// </summary>
    public class Char_set
    {
        private static readonly Encoding Latino = Encoding.GetEncoding(28591);

        public Char_set(int LinguaCentrale)
        {
        }

        public string MyGetString(byte[] buffer)
        {
            return MyGetString(buffer, 0, buffer.Length);
        }

        public string MyGetString(byte[] buffer, int index, int count)
        {
            return Latino.GetString(buffer, index, count);
        }

        public byte[] MyGetBytes(string desc)
        {
            return Latino.GetBytes(desc);
        }

        /// <summary>
        /// As MyGetBytes(desc), padded with spaces or cut to MAX_CARATTERI bytes: the fixed slot its callers copy.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            byte[] testo = Latino.GetBytes(desc.PadRight(MAX_CARATTERI, ' '));
            if (testo.Length > MAX_CARATTERI) Array.Resize(ref testo, MAX_CARATTERI);
            return testo;
        }
    }
}
