/*
 * Finds the first line of a map file containing a given token and returns the number ending that
 * line as a uint, or 0 when no line matches.
 */
using System;
using System.IO;
using System.Linq;

using myLib;

namespace Centrale5
{
    class Mapgrab
    {
        string filename;
        public Mapgrab(string file) { filename = file; }


        public uint GetAddrOf(string str)
        {
            string line = "";

            StreamReader file = new System.IO.StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read));

            // The first line is read and skipped unchecked, so a match on it is never found.
            line = file.ReadLine();
            while (line != null)
            {
                line = file.ReadLine();
                if (line != null)
                {
                    line = line.TrimEnd();
                    line = line.TrimStart();
                    // The first line having a whitespace-separated token equal to the text wins.
                    if (line.Split(' ', '\t').Contains(str))
                        break;
                }
            }

            if (line == null)
            {
                file.Close();
                return 0;
            }

            file.Close();



            line = line.TrimStart();
            string[] a = line.Split(' ');
            line = Convert.ToString(a[a.Length - 1]);

            // For a last token "$1A", the text after the dollar, "1A", is passed on; without a
            // "$", IndexOf returns -1 and the whole token is used.
            return Convert.ToUInt32(general.ConvertAny2Any(line.Substring(line.IndexOf("$") + 1), 16, 10));
        }
    }
}
