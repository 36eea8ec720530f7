// Stand-in for aejw.cIni, an INI-file reader that the original built on the Windows profile API
// (GetPrivateProfileString). This one parses the file itself with the same rules for what the
// program calls: section and key names match without regard to case, the first match wins, names
// and values are trimmed (one pair of surrounding quotes is removed from a value), lines starting
// with ';' are comments, and a missing file, section or key gives the default.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace aejw
{
    public class cIni
    {
        private readonly string path;

        public cIni(string path)
        {
            this.path = path;
        }

        /// <summary>The value of key in section, or defaultValue when either is not in the file.</summary>
        public string ReadValue(string section, string key, string defaultValue)
        {
            string current = null;
            foreach (string raw in Lines())
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';')
                    continue;
                if (line[0] == '[')
                {
                    current = SectionName(line);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq < 0 || current == null || !Same(current, section) || !Same(line.Substring(0, eq).Trim(), key))
                    continue;
                string value = line.Substring(eq + 1).Trim();
                if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                    value = value.Substring(1, value.Length - 2);
                return value;
            }
            return defaultValue;
        }

        /// <summary>Puts the names of the file's sections, in file order, into sections (a string array).</summary>
        public void ReadSections(ref Array sections)
        {
            var names = new List<string>();
            foreach (string raw in Lines())
            {
                string line = raw.Trim();
                if (line.StartsWith("["))
                {
                    string name = SectionName(line);
                    if (!names.Exists(n => Same(n, name)))
                        names.Add(name);
                }
            }
            sections = names.ToArray();
        }

        private IEnumerable<string> Lines()
        {
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.Default) : new string[0];
        }

        private static string SectionName(string line)
        {
            int end = line.IndexOf(']');
            return (end < 0 ? line.Substring(1) : line.Substring(1, end - 1)).Trim();
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
