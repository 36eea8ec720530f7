using System;
using globaldef;
using myLib;

namespace Translator
{
    public partial class MainForm
    {
        /// <summary>
        /// Loads the source language file into myListOrig and fills both grids with one row per
        /// source record, in file order (progr). Each target row shows the target file's record
        /// with the same code and argomento, or empty texts when the target has none. The source
        /// row Tag is "code;argomento", the form SalvaDestinazione reads back.
        /// </summary>
        private void LoadStringhe()
        {
            globaldatatype.StringheGlobaliType listaDest = new globaldatatype.StringheGlobaliType();
            StringheFunct.LoadStringheInd(_DatiGlobali.path_lang + _Origine + ".str", 0, 99999, ref myListOrig);
            StringheFunct.LoadStringheInd(_DatiGlobali.path_lang + _Destinazione + ".str", 0, 99999, ref listaDest);
            ultraDataSource1.Rows.Clear();
            ultraDataSource2.Rows.Clear();
            for (int i = 0; i < myListOrig.stringhelingua.Count; i++)
            {
                StringheFunct.stringastruct orig = (StringheFunct.stringastruct)myListOrig.stringhelingua[i];
                string codice = orig.codicenumerico + ";" + orig.argomento;
                // The same argomento offset as SalvaDestinazione: 100 and above for argomento
                // below 100, 500 and above otherwise; a negative argomento takes the first
                // record of the code.
                int argomento = Convert.ToInt32(orig.argomento);
                int qualestringa = argomento < 0 ? argomento : argomento + (argomento >= 100 ? 500 : 100);
                StringheFunct.stringastruct dest = new StringheFunct.stringastruct { stringa = "", tooltip = "", shortstring = "" };
                if (listaDest.stringhelinguaInd.Contains(Convert.ToInt32(orig.codicenumerico)))
                {
                    dest = StringheFunct.CercaStringaStruct(Convert.ToInt32(orig.codicenumerico), listaDest, qualestringa, true);
                }
                ultraDataSource1.Rows.Add(new object[] { i, orig.stringa, orig.tooltip, orig.shortstring, codice });
                ultraDataSource2.Rows.Add(new object[] { i, dest.stringa, dest.tooltip, dest.shortstring, codice });
                ugOrigine.Rows[i].Tag = codice;
            }
        }
    }
}
