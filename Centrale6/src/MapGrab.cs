using System;
using System.IO;
using myLib;

namespace Centrale6
{
    class Mapgrab
    {
        public Mapgrab(string file)
        {
            filename = file;
         }


        public UInt32 GetAddrOf(string str)
        {
           string line="";

            StreamReader sReadFile = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read));

            // Primo read
            line = sReadFile.ReadLine();
            // se nn è finito il file
            while (line != null)
            {
                //Read next line
                line = sReadFile.ReadLine();

                if (line != null)
                {
                    // Rimuove eventuali spazi all'inizio e fine dellla linea
                    line = line.TrimEnd(null);
                    line = line.TrimStart(null);

                    // Se la linea contiene la stringa allora lo prende ed esce dal ciclo while
                    if (Array.IndexOf(line.Split(' ', '\t'), str) >= 0)
                    {
                        break;
                    }

                }
            }
            // A null line means the end of the file was reached with no match, so zero stands for
            // "symbol not found".
            if (line == null)
            {
                sReadFile.Close();
                return 0;
            }

            sReadFile.Close();
            // esiste la linea ===> lavora la linea
            line = line.TrimStart(null);

            // Splitting on single spaces relies on the earlier TrimEnd, so the last field is the
            // address text, not an empty string.
            string[] words = line.Split(' ');
            line = Convert.ToString(words[words.Length - 1]);

            // The hex digits start after the '$', or at index 0 if there is none, and are
            // converted from base 16 to base 10.
            return Convert.ToUInt32(general.ConvertAny2Any(line.Substring(line.IndexOf("$") + 1), 16,10));

        }
        private string filename;

    }
}
