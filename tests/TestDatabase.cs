using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace System.Runtime.CompilerServices
{
    // The attribute of C# module initializers, which .NET Framework 4.8 does not define.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace Tests
{
    // The program's databases for the tests: the shipped scripts (IxraVex/INIMAPPDATA/Data, crea.sh) are made into
    // .fdb files once a run in a temporary folder (or once by test.sh, in the folder TEST_DATABASES names); each caller
    // gets its own copy of that folder, to use as path_data.
    static class TestDatabase
    {
        static string modello = Environment.GetEnvironmentVariable("TEST_DATABASES");

        // The program's data folder in the repository.
        internal static string Origine => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(TestDatabase).Assembly.Location), "../../../../IxraVex/INIMAPPDATA"));

        // A new folder holding inimdata.fdb and the templates as the scripts make them; the path ends with the separator.
        public static string Cartella()
        {
            if (modello == null)
            {
                string cartellaModello = NuovaCartellaTemporanea();
                var p = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(Origine, "Data", "crea.sh") + "\" \"" + cartellaModello + "\"") { UseShellExecute = false, RedirectStandardError = true });
                string errori = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("crea.sh: " + errori);
                modello = cartellaModello;
            }
            string cartella = NuovaCartellaTemporanea();
            foreach (string file in Directory.GetFiles(modello))
                File.Copy(file, Path.Combine(cartella, Path.GetFileName(file)));
            return cartella + Path.DirectorySeparatorChar;
        }

        // The global data as the program prepares it (Inizializza_Global_Data), with its data folder in a new copy.
        public static globaldef.globaldatatype DatiGlobali()
        {
            var dg = new globaldef.globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            dg.path_data = Cartella();
            return dg;
        }

        internal static string NuovaCartellaTemporanea()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "ixravex-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { Directory.Delete(cartella, true); } catch (IOException) { } };
            return cartella;
        }
    }

    // The program finds its data folder three levels above the folder it runs from (Inizializza_Global_Data:
    // ..\..\..\INIMAPPDATA\), as the README starts it from its bin folder: the tests run from a folder laid out the
    // same way, over a new copy of the databases and of the shipped xml folder, so that the program's classes find them
    // where the program does.
    static class CartellaDiLavoro
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Prepara()
        {
            string radice = TestDatabase.NuovaCartellaTemporanea();
            Directory.CreateDirectory(Path.Combine(radice, "INIMAPPDATA"));
            Directory.Move(TestDatabase.Cartella().TrimEnd(Path.DirectorySeparatorChar), Path.Combine(radice, "INIMAPPDATA", "Data"));
            Directory.CreateDirectory(Path.Combine(radice, "INIMAPPDATA", "xml"));
            foreach (string file in Directory.GetFiles(Path.Combine(TestDatabase.Origine, "xml")))
                File.Copy(file, Path.Combine(radice, "INIMAPPDATA", "xml", Path.GetFileName(file)));
            string lavoro = Path.Combine(radice, "bin", "Debug", "net48");
            Directory.CreateDirectory(lavoro);
            Directory.SetCurrentDirectory(lavoro);
        }
    }

    // The program reports a database fault in a message box: while an action runs, each box shown is closed and its
    // text kept, so that a test can assert that none was shown.
    static class MessageBoxes
    {
        public static List<string> Durante(Action azione)
        {
            var testi = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (testo == null) continue;
                    testi.Add((string)testo.GetValue(f));
                    f.Close();
                }
            };
            timer.Start();
            try { azione(); }
            finally { timer.Dispose(); }
            return testi;
        }
    }
}
