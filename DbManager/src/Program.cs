using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Personal;

namespace DbManager
{
    static class Program
    {
        /// <summary>
        /// Opens the database maintenance window in the mode its command line names (AggiornaDB's
        /// from: 0 the structure tools, 1 export customers, 2 import; 0 when none is given). The
        /// global data is prepared as the main window prepares it: defaults, then the language and
        /// the data folder from the brand's registry key, then the language strings.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            personalSettings personal = new personalSettings();
            globaldatatype DatiGlobali = new globaldatatype();
            DatiGlobali.Inizializza_Global_Data(ref DatiGlobali);

            MyRegistry r = new MyRegistry();
            string chiaveDati = "";
            if (personal.Brand == (byte)BrandPersonal.PRIME)
            {
                r.SubKey = "SOFTWARE\\TalmenexPrimeSoftware";
                chiaveDati = "INIMAPPDATA";
            }
            else if (personal.Brand == (byte)BrandPersonal.NORRERA)
            {
                r.SubKey = "SOFTWARE\\NorreRaSoft";
                chiaveDati = "NorreRaSoftAppData";
            }
            DatiGlobali.LinguaCorrente = r.Read("Lingua", DatiGlobali.LinguaCorrente);
            string pathdati = chiaveDati == "" ? "" : r.Read(chiaveDati, "");
            if (pathdati != "")
            {
                DatiGlobali.path_data = pathdati + @"Data\";
                DatiGlobali.path_lang = pathdati + @"Language\";
                DatiGlobali.path_xml = pathdati + @"xml\";
            }
            StringheFunct.LoadStringheInd(DatiGlobali.path_lang + DatiGlobali.LinguaCorrente + personal.lngExt, 0, 99999, ref DatiGlobali.StringheGlobali);

            Application.Run(new AggiornaDB(ref DatiGlobali, args.Length > 0 ? byte.Parse(args[0]) : (byte)0));
        }
    }
}
