using System.Runtime.InteropServices;
using System.Text;

namespace Janus
{
  #region class IniFile
  public class IniFile
  {
    public string path;

    [DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section,
      string key, string val, string filePath);

    [DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section,
      string key, string def, StringBuilder retVal,
      int size, string filePath);

    /// <summary>
    /// Classe INIFile per l'accesso al file
    /// INI di configurazione
    /// </summary>
    /// <param name="INIPath"></param>
    public IniFile(string INIPath)
    {
      // Windows looks for the file in the Windows directory when this path has no folder, so
      // callers pass a full path.
      path = INIPath;
    }
    /// <summary>
    /// Scrittura del file INI
    /// </summary>
    /// <param name="Section"></param>
    /// <param name="Key"></param>
    /// <param name="Value"></param>
    public void IniWriteValue(string Section, string Key, string Value)
    {
      WritePrivateProfileString(Section, Key, Value, this.path);
    }
    /// <summary>
    /// Lettura del file INI
    /// </summary>
    /// <param name="Section"></param>
    /// <param name="Key"></param>
    /// <returns></returns>
    public string IniReadValue(string Section, string Key)
    {
      // Values longer than 254 characters come back cut off, because the buffer holds 255
      // characters including the terminator.
      StringBuilder temp = new StringBuilder(255);
      // A missing file, section or key gives back an empty string.
      GetPrivateProfileString(Section, Key, "", temp,
                                      255, this.path);
      return temp.ToString();

    }

  }
  #endregion
}
