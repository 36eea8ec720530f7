using System.IO;
using System.Windows.Forms;

namespace Tests
{
    // Tag_RAM_Globale (both families) reads the keypad skin pictures from Alien\Skins beside the running program, here
    // the test runner: the program's build puts them beside IxraVex.exe (target SkinPlaceholders), so they are copied
    // from there once.
    static class PanelSkins
    {
        static bool copiate;

        public static void BesideTheRunner()
        {
            if (copiate) return;
            string origine = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(PanelSkins).Assembly.Location), "../../../../IxraVex/bin/Debug/net48/Alien"));
            foreach (string file in Directory.GetFiles(origine, "*", SearchOption.AllDirectories))
            {
                string dest = Path.Combine(Application.StartupPath, "Alien", file.Substring(origine.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(dest));
                File.Copy(file, dest, true);
            }
            copiate = true;
        }
    }
}
