using System;
using System.Text;

namespace Centrale5
{
    public partial class Comm
    {
        // Trasforma una stringa di caratteri in una stringa Hex (Database.SaveTelefono stores the phone key so):
        // Es. : ABC > 414243. Family 6's Comm.AsciiToHex is the model.
        public static string AsciiToHex(string text)
        {
            StringBuilder SB = new StringBuilder();
            if (text == null)
            {
                text = "";
            }
            for (int i = 0; i < text.Length; i++)
            {
                SB.Append(Convert.ToString((int)text[i], 16).PadLeft(2, '0'));
            }
            return SB.ToString();
        }
    }
}
