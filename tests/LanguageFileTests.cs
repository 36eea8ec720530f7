/*
 * Checks the language string files two ways: the shipped file the main window loads, and one the
 * translator window saves. Both are loaded with StringheFunct.LoadStringheInd and looked up with
 * CercaStringa by code, and for records also by argomento. The second test drives the translator's
 * save through its private method, answers its name dialog from Application.Idle, then reads the
 * saved file back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using globaldef;
using myLib;
using Xunit;

namespace Tests
{
    public class LanguageFileTests
    {
        /// <summary>
        /// Reads a private instance field by name, such as the translator's destination grid.
        /// </summary>
        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Calls a private parameterless instance method, as the window's own handlers would.
        /// </summary>
        static void Chiama(object o, string nome) =>
            o.GetType().GetMethod(nome, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, null);

        [Fact]
        public void Shipped_file_gives_each_caption_its_code_and_each_list_item_its_record()
        {
            // The file frmMain loads: path_lang + LinguaCorrente + lngExt, under the program's data folder.
            var dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            // Four folders up from the test assembly's folder is the folder that holds the IxraVex
            // project's data.
            string radice = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(LanguageFileTests).Assembly.Location), "..", "..", "..", ".."));
            string file = Path.Combine(radice, "IxraVex", "INIMAPPDATA", "Language", dg.LinguaCorrente + new Personal.personalSettings().lngExt);
            StringheFunct.LoadStringheInd(file, 0, 99999, ref dg.StringheGlobali);

            // frmAppSettings' tab caption (a plain code), frmMain's toolbar items (records of one code by argomento).
            Assert.Equal("36", StringheFunct.CercaStringa(36, dg.StringheGlobali));
            Assert.Equal("30009", StringheFunct.CercaStringa(30009, dg.StringheGlobali, 114, true));
            Assert.Equal("30009", StringheFunct.CercaStringa(30009, dg.StringheGlobali, 119, true));
            Assert.Equal("", StringheFunct.CercaStringa(30009, dg.StringheGlobali, 214, true));
        }

        [Fact]
        public void Translator_save_writes_the_edited_entry_as_a_record_the_loader_reads_back()
        {
            // The folder is unique to this run. It ends with a separator because path_lang and the
            // file names are joined by plain concatenation.
            string cartella = Path.Combine(Path.GetTempPath(), "lingue-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(cartella);
            File.WriteAllLines(cartella + "ORIGINE.str", new[] { "36;;;36;;;;;", "30009;;;30009;;;6;;", "30009;;;30009;;;14;;" });
            var dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            dg.path_lang = cartella;

            // Nuova lingua: the origin language and an empty destination; Save asks the new name in FormSalva.
            EventHandler rispondi = (s, e) =>
            {
                var salva = Application.OpenForms.OfType<Translator.FormSalva>().FirstOrDefault();
                if (salva != null && salva.Visible)
                {
                    salva.textBox1.Text = "NUOVA";
                    salva.DialogResult = DialogResult.OK;
                }
            };
            var traduttore = new Translator.MainForm("ORIGINE", "", dg);
            try
            {
                traduttore.Show();
                var ugDest = (Infragistics.Win.UltraWinGrid.UltraGrid)Campo(traduttore, "ugDest");
                // One row for each record of ORIGINE.str, the two records of code 30009 included.
                Assert.Equal(3, ugDest.Rows.Count);
                ugDest.Rows[2].Cells["stringa"].Value = "Impostazioni";
                ugDest.Rows[2].Cells["tooltip"].Value = "Opzioni del programma";
                // SalvaDestinazione shows FormSalva modally and returns only once it closes. The
                // modal loop raises Idle, so once the form is visible the handler names the file
                // NUOVA and closes it with OK.
                Application.Idle += rispondi;
                Chiama(traduttore, "SalvaDestinazione");
            }
            finally
            {
                // Idle is a static event, so the handler is removed here to keep it off later
                // tests' windows.
                Application.Idle -= rispondi;
                traduttore.Dispose();
            }

            var letto = new globaldatatype.StringheGlobaliType();
            StringheFunct.LoadStringheInd(cartella + "NUOVA.str", 0, 99999, ref letto);
            // The untranslated entries are written with an empty text, which the loader skips.
            Assert.Equal(new object[] { 30009 }, letto.stringhelinguaInd.ToArray());
            // The edited third row comes back under argomento 114 with its text and under 214 with
            // its tooltip.
            Assert.Equal("Impostazioni", StringheFunct.CercaStringa(30009, letto, 114, true));
            Assert.Equal("Opzioni del programma", StringheFunct.CercaStringa(30009, letto, 214, true));
            Assert.Equal("", StringheFunct.CercaStringa(30009, letto, 106, true));
            Directory.Delete(cartella, true);
        }
    }
}
