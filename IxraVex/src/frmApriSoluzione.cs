/*
 * Runs a dialog that lists stored customer projects, shows the details of the one picked, and lets
 * the user open, delete or convert it. The constructor stores the shared global data and the
 * customer array and sets the localized texts. Load then builds MyCategorie, fills dsClienti from
 * the database file and fills the list from both. A single selection sets drSoluzione and
 * PosCliente and enables the actions. OK or a double-click records the project's code in the
 * recent-projects file. Delete and conversion reload dsClienti and rebuild the list, because both
 * can change the stored records.
 */
using System;
using System.Windows.Forms;
using Centrale5;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using globaldef;

namespace IxraVex
{
    /// <summary>
    /// Modal form; btnOK and btnAnnulla carry the OK and Cancel dialog results, and drSoluzione
    /// holds the row chosen when it closes with OK.
    /// </summary>
    public class frmApriSoluzione : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set on every single selection and not reset when the selection is cleared. The handlers
        /// that use it are gated by button state and by their own null checks.
        /// </summary>
        public DataRow drSoluzione;
        /// <summary>
        /// Supplies the string tables, the group authorisations and path_data used for the database
        /// and the recent-projects file.
        /// </summary>
        private globaldef.globaldatatype DatiGlobali;
        /// <summary>
        /// Only read by isSoluzioneEliminabile: a project whose serial appears here cannot be
        /// deleted.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici[] ArrayClienti;
        /// <summary>
        /// Created in Load. Tables[0] holds the customer records, searched by NOME and looked up by
        /// NUMEROSERIE.
        /// </summary>
        private DataSet dsClienti;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblCercaSoluzione;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.TextBox txtRicerca;
        private System.Windows.Forms.Button btnCercaSoluzione;
        private System.Windows.Forms.Label lblDataCreSoluzione;
        private System.Windows.Forms.Label lblIndirizzoSoluzione;
        private System.Windows.Forms.Label lblNomeSoluzione;

        /// <summary>
        /// Serial number of the selected project, or -1 after the reset in
        /// tvTipoProgetti_AfterSelect.
        /// </summary>
        private int PosCliente = -1;

        /// <summary>
        /// Top level of a three-level catalogue: category, then panel type, then model.
        /// </summary>
        public struct Categorie
        {
            public string Cat;
            public string Descrizione;
            public TipoCentrali[] MyListCentrali;
        }

        /// <summary>
        /// Tipo is the key shared by the ListView groups and by CodificaDescrizione, so both must
        /// use the same string.
        /// </summary>
        public struct TipoCentrali
        {
            public string Tipo;
            public string Descrizione;
            public Centrali[] ListaCentrali;
        }

        /// <summary>
        /// One model entry. Modello is matched as text against the database MODELLO value in
        /// CodificaDescrizione.
        /// </summary>
        public struct Centrali
        {
            public short TipoCentrale;
            public short Modello;
            public short Firmware;
            /// <summary>
            /// Text shown in the Modello column and in the details label.
            /// </summary>
            public string DescrizioneBreve;
            public string DescrizioneLunga;
            public string DescrizioneFirmware;
        }

        /// <summary>
        /// Length 0 or 1, depending on the authorisation and intrusione checks in
        /// CaricaStrutturaCentrali.
        /// </summary>
        public Categorie[] MyCategorie;
        private System.Windows.Forms.ListView lstRight;

        /// <summary>
        /// Rebuilt in CaricaStrutturaCentrali: Cat0 stays empty, and Cat1 is set from the
        /// authorisation check there.
        /// </summary>
        private string sTipoCentraliCat0 = "";
        private string sTipoCentraliCat1 = "";
        private System.Windows.Forms.GroupBox grpINFO;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ColumnHeader Nome;
        private System.Windows.Forms.ColumnHeader Modello;
        private System.Windows.Forms.ColumnHeader Indirizzo;
        private System.Windows.Forms.ColumnHeader Citta;
        private System.Windows.Forms.ColumnHeader Firmware;
        private System.Windows.Forms.Label lblFirmwareSoluzione;
        private System.Windows.Forms.Label lblTipoCentraliSoluzione;
        private System.Windows.Forms.Label lblDataModSoluzione;
        private System.Windows.Forms.Label lblCittaSoluzione;
        private System.Windows.Forms.Button btnConversione;
        private System.Windows.Forms.Button btnElimina;
        private System.Windows.Forms.Label lblTelefonoSoluzione;
        private System.Windows.Forms.Label lblNotaSoluzione;
        /// <summary>
        /// Created in the constructor and set as lstRight's ListViewItemSorter.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        private System.Windows.Forms.ColumnHeader Codice;
        private System.ComponentModel.IContainer components;

        public frmApriSoluzione(ref globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici[] _ArrayClienti)
		{
			// Both fields must be set before ImpostaLingua runs, because it reads
			// DatiGlobali.StringheGlobali.
			ArrayClienti = _ArrayClienti;
			DatiGlobali = _DatiGlobali;
			InitializeComponent();
            // Must follow InitializeComponent, because it writes the text of controls and of
            // lstRight.Columns[0] to [5], which exist only after the designer code has added them.
            ImpostaLingua();
            
            // Create an instance of a ListView column sorter and assign it 
            // to the ListView control.
            lvwColumnSorter = new ListViewColumnSorter();
            // The sorter is attached after InitializeComponent, because lstRight does not exist
            // before that call.
            this.lstRight.ListViewItemSorter = lvwColumnSorter;
		}

        /// <summary>
        /// Sets every visible text from the string table through CercaStringa. Column indices 0 to
        /// 5 follow the AddRange order in InitializeComponent: Codice, Nome, Modello, Firmware,
        /// Indirizzo, Citta. Column 1 takes its text from a different string group than the others.
        /// </summary>
        private void ImpostaLingua()
        {
            //Titolo della maschera
            Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 113, true);
            //Testi delle label
            this.lblCercaSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 118, true);
            this.btnConversione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 124, true);
            this.btnElimina.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 125, true);
            this.btnOK.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116, true);
            this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117, true);

            // If the column order in InitializeComponent changes, these indices must change with
            // it, or the headers get the wrong captions.
            this.lstRight.Columns[1].Text = myLib.StringheFunct.CercaStringa(31, DatiGlobali.StringheGlobali, 0, true);
            this.lstRight.Columns[2].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 119, true);
            this.lstRight.Columns[3].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 120, true);
            this.lstRight.Columns[4].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 121, true);
            this.lstRight.Columns[5].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 122, true);
            this.lstRight.Columns[0].Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 123, true);
        }

        /// <summary>
        /// Keeps the recent-projects file as at most five codes, most recent first, and only
        /// rewrites it when the file already exists. The given code moves to the top and any
        /// earlier copy of it is removed.
        /// </summary>
        private void scriviultimasoluzione(string codice)
        {
            // The leading backslash is joined directly onto path_data, both for the existence
            // check and for the reader and writer below.
            string path = "\\lastsol.dat";
            if (File.Exists(this.DatiGlobali.path_data + path))
            {
                // The using block below disposes the reader before the same file is reopened for
                // writing, so the two never hold it at the same time.
                var stream = new StreamReader(DatiGlobali.path_data + path);
                string str;
                // Five slots. Slots not reached by the file stay null and compare unequal to any
                // non-null code.
                string[] arr = new string[5];
                int i = 0;
                using (stream)
                {
                    while ((str = stream.ReadLine()) != null)
                    {
                        // Each line of the file fills the next of the five slots, in file order.
                        arr[i] = str;
                        i = i + 1;
                    }
                }
                // Finds where the code already sits. If it is absent the loop stops at index 4, so
                // the shift below pushes out the oldest entry.
                for (i = 0; i < (arr.Length - 1); i++)
                {
                    if (arr[i] == codice)
                    {
                        break;
                    }
                }
                // Moves every entry above the found slot down by one, overwriting the old copy of
                // the code. For example, with A,B,C,D,E and code C, this gives C,A,B,D,E. With new
                // code X it gives X,A,B,C,D.
                for (; i > 0; i--)
                {
                    arr[i] = arr[i - 1];
                }
                // The chosen code always ends up in slot 0, whether it was moved up or newly
                // added.
                arr[0] = codice;

                // The StreamWriter overwrites the file from the start, so the five lines replace
                // the old content.
                using (StreamWriter outputFile = new StreamWriter(DatiGlobali.path_data + path))
                {
                    // Always writes five lines. Slots that were never filled come out as empty
                    // lines.
                    for (i = 0; i < 5; i++)
                    {
                        outputFile.WriteLine(arr[i]);
                    }
                    outputFile.Close();
                }
            }
        }

        /// <summary>
        /// Builds MyCategorie, which feeds the list groups and the model descriptions. Each array
        /// is sized first from the same conditions that later fill it, so those conditions must
        /// stay in step or the writes below index past the end.
        /// </summary>
        private void CaricaStrutturaCentrali()
        {
            // A fresh settings object is read on each call. Its intrusione flag, panel names and
            // model names drive everything below.
            Personal.personalSettings _personalSettings = new Personal.personalSettings();
            string sTipoCentrale = "";
            // Ends as 0 or 1, because only one category can be counted.
            byte ConteggioCategorie = 0;
            // Without the Communication authorisation and the intrusione setting there are no
            // categories at all, and the list then shows no groups and no rows.
            if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.Authentication.Communication) && (_personalSettings.intrusione == true))
            {
                ConteggioCategorie = (byte)(ConteggioCategorie + 1);
            }
            // With a count of 0 the array is empty, and the fill blocks below are skipped by the
            // same conditions.
            MyCategorie = new Categorie[ConteggioCategorie];
            byte ConteggioCategoriaAntincendio = 0;
            byte ConteggioCategoria1 = 0;
            //categoria 1
            ConteggioCategoriaAntincendio = 0;
            if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.Authentication.Communication))
            {
                if (_personalSettings.intrusione == true)
                {
                    // Repeats the check of the enclosing if, so ConteggioCategoria1 depends only
                    // on the two settings tested inside it.
                    if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.Authentication.Communication))
                    {
                        if (_personalSettings.nomecentrale1 != "")
                        {
                            // Only index 0 of MyListCentrali is filled below, so any extra count
                            // here leaves an entry whose Tipo and ListaCentrali are null.
                            ConteggioCategoria1 = (byte)(ConteggioCategoria1 + 1);
                        }
                        // With fenlalin set and nomecentrale1 non-empty, ConteggioCategoria1
                        // becomes 2. With only one of them it becomes 1.
                        if (DatiGlobali.inetSettings.fenlalin)
                        {
                            ConteggioCategoria1 = (byte)(ConteggioCategoria1 + 1);
                        }
                    }
                    // Written under the same two conditions that set ConteggioCategorie to 1, so
                    // index 0 exists here.
                    MyCategorie[ConteggioCategoriaAntincendio].Cat = "1";
                    MyCategorie[ConteggioCategoriaAntincendio].Descrizione = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true);
                    // Sized by ConteggioCategoria1. If that count is 0, the type-entry fill below
                    // is skipped because it also requires a non-empty nomecentrale1.
                    MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali = new TipoCentrali[ConteggioCategoria1];
                }
            }
            // Reset so the second pass writes into the same category that was just sized.
            ConteggioCategoriaAntincendio = 0;

            if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.Authentication.Communication))
            {
                byte ConteggioTipoCentrali = 0;
                if (_personalSettings.intrusione == true)
                {
                    ConteggioTipoCentrali = 0;
                    // The single type entry is keyed "5". It also carries the two TipoCentrale 6
                    // models at indices 4 and 5, so both panel types share one group and one
                    // lookup.
                    if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.Authentication.Communication) && (_personalSettings.nomecentrale1 != "") && (_personalSettings.intrusione == true))
                    {
                        // The guard includes nomecentrale1 != "", the condition that counted this
                        // slot, so MyListCentrali has at least one element here.
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].Tipo = "5";
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].Descrizione = _personalSettings.nomecentrale1;
                        // Six model slots. Indices 0 to 3 are the type 5 models and 4 to 5 the
                        // type 6 models. Every slot is written below.
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali = new Centrali[6];
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[0].TipoCentrale = 5;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[0].Modello = 0;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[0].Firmware = 0;
                        // The short description is the panel name, a space, and the model name.
                        // For example, nomecentrale1 "X" and nomecentrale1_mod1 "Y" give "X Y".
                        sTipoCentrale = _personalSettings.nomecentrale1 + " " + _personalSettings.nomecentrale1_mod1;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[0].DescrizioneBreve = sTipoCentrale;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[0].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[0].DescrizioneFirmware = "1.0x";

                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[1].TipoCentrale = 5;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[1].Modello = 1;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[1].Firmware = 0;
                        sTipoCentrale = _personalSettings.nomecentrale1 + " " + _personalSettings.nomecentrale1_mod2;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[1].DescrizioneBreve = sTipoCentrale;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[1].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[1].DescrizioneFirmware = "1.0x";

                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[2].TipoCentrale = 5;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[2].Modello = 2;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[2].Firmware = 0;
                        sTipoCentrale = _personalSettings.nomecentrale1 + " " + _personalSettings.nomecentrale1_mod3;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[2].DescrizioneBreve = sTipoCentrale;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[2].DescrizioneLunga = myLib.StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[2].DescrizioneFirmware = "1.0x";

                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[3].TipoCentrale = 5;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[3].Modello = 3;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[3].Firmware = 0;
                        sTipoCentrale = _personalSettings.nomecentrale1 + " " + _personalSettings.nomecentrale1_mod4;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[3].DescrizioneBreve = sTipoCentrale;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[3].DescrizioneLunga = myLib.StringheFunct.CercaStringa(30079, DatiGlobali.StringheGlobali, 0, true);
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[3].DescrizioneFirmware = "1.0x";

                        // Modello numbers here run 0 to 5 across the combined list.
                        // CaricaListaSoluzioni maps a type 6 record's own model onto 4 or 5 to
                        // reach these entries.
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[4].TipoCentrale = 6;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[4].Modello = 4;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[4].Firmware = 0;
                        sTipoCentrale = _personalSettings.nomecentrale2 + " " + _personalSettings.nomecentrale2_mod1;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[4].DescrizioneBreve = sTipoCentrale;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[4].DescrizioneLunga = "_Centrale antintrusione 20 zone";
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[4].DescrizioneFirmware = "1.0x";

                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[5].TipoCentrale = 6;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[5].Modello = 5;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[5].Firmware = 0;
                        sTipoCentrale = _personalSettings.nomecentrale2 + " " + _personalSettings.nomecentrale2_mod2;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[5].DescrizioneBreve = sTipoCentrale;
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[5].DescrizioneLunga = "Centrale antintrusione 40 zone";
                        MyCategorie[ConteggioCategoriaAntincendio].MyListCentrali[ConteggioTipoCentrali].ListaCentrali[5].DescrizioneFirmware = "1.0x";

                        // Moves to the next type slot. Nothing further is written in this method
                        // after this point.
                        ConteggioTipoCentrali = (byte)(ConteggioTipoCentrali + 1);
                    }

                }

                // Both strings are reset on every load.
                sTipoCentraliCat0 = "";
                sTipoCentraliCat1 = "";
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)globaldef.Authentication.Communication))
                {
                    // Appends only when the group has the Communication authorisation.
                    sTipoCentraliCat1 = sTipoCentraliCat1 + "5";
                }
                if (sTipoCentraliCat1.Length >= 1)
                {
                    // Drops the last character. A single "5" becomes empty, so the final value is
                    // "()".
                    sTipoCentraliCat1 = sTipoCentraliCat1.Substring(0, sTipoCentraliCat1.Length - 1);
                }

                sTipoCentraliCat1 = "(" + sTipoCentraliCat1 + ")";
            }
        }

        /// <summary>
        /// Returns the short description for a type key and a model number given as text. It
        /// returns an empty string when nothing matches. The break leaves only the model loop, so a
        /// later matching type entry would overwrite the result.
        /// </summary>
        private string CodificaDescrizione(string TipoCentrale, string Modello)
        {
            string sDescrizioneCentrale = "";
            // When MyCategorie is empty, no loop runs and the empty string is returned.
            for (int CatAntincendio = 0; CatAntincendio < MyCategorie.Length; CatAntincendio++)
            {
                for (int TipoCentrali = 0; TipoCentrali < MyCategorie[CatAntincendio].MyListCentrali.Length; TipoCentrali++)
                {
                    if (MyCategorie[CatAntincendio].MyListCentrali[TipoCentrali].Tipo == TipoCentrale)
                    {
                        for (int Modelli = 0; Modelli < MyCategorie[CatAntincendio].MyListCentrali[TipoCentrali].ListaCentrali.Length; Modelli++)
                        {
                            // The comparison is on text. Modello 5 gives "5", so an input such as
                            // "05" would not match.
                            if (MyCategorie[CatAntincendio].MyListCentrali[TipoCentrali].ListaCentrali[Modelli].Modello.ToString() == Modello)
                            {
                                sDescrizioneCentrale = MyCategorie[CatAntincendio].MyListCentrali[TipoCentrali].ListaCentrali[Modelli].DescrizioneBreve;
                                break;
                            }
                        }
                    }
                }
            }
            return sDescrizioneCentrale;
        }

        /// <summary>
        /// Rebuilds the list from dsClienti using the current search text. MyCategorie must already
        /// be built, because the groups come from it.
        /// </summary>
        private void CaricaListaSoluzioni()
        {
            // Passed to CodificaVersioneFW for each row below.
            Personal.personalSettings _personalSettings = new Personal.personalSettings();

            // Both collections are cleared, so repeated searches do not add rows or groups on top
            // of the previous ones.
            lstRight.Items.Clear();
            lstRight.Groups.Clear();

            ListViewItem ProgettoItem;
            string[] sCampi;
            DataRow[] drRow;
            string stIdCategoria;
            int i;
            // Adds one group per type entry. With the catalogue built above, this creates the
            // group "5" whenever its type entry was filled.
            for (int j = 0; j < MyCategorie.Length; j++)
            {
                for (i = 0; i < MyCategorie[j].MyListCentrali.Length; i++)
                {
                    // Each group's key is the Tipo string, which is why rows below look up the
                    // group "5".
                    lstRight.Groups.Add(MyCategorie[j].MyListCentrali[i].Tipo, MyCategorie[j].MyListCentrali[i].Descrizione);
                }
            }

            // The category prefix is always empty here, so only the name filter applies.
            stIdCategoria = "";
            if (stIdCategoria != "") stIdCategoria += " AND";
            // Brackets and wildcards are wrapped as literals and single quotes doubled, so the
            // search text stays a valid DataTable filter literal.
            // The newest records by last modification come first.
            drRow = dsClienti.Tables[0].Select(stIdCategoria + " NOME like '%" + frmSoluzioni.EscapeFiltro(txtRicerca.Text) + "%'", "DATAULTMODIFICA desc");

            for (i = 0; i < drRow.Length; i++)
            {
                // Six fields in column order: code, name, model description, firmware, address,
                // city.
                sCampi = new string[6];
                sCampi[0] = drRow[i]["CODICE"].ToString();
                sCampi[1] = drRow[i]["NOME"].ToString();

                // For type 5 the stored model number is looked up directly. For example, MODELLO 2
                // gives the ListaCentrali[2] short description.
                if (Convert.ToByte(drRow[i]["TIPOCENTRALE"]) == 5)
                {
                    sCampi[2] = CodificaDescrizione("5", drRow[i]["MODELLO"].ToString());
                }
                else if (Convert.ToByte(drRow[i]["TIPOCENTRALE"]) == 6)
                {
                    // Type 6 MODELLO "0" maps to catalogue model 4, and any other value maps to 5.
                    // For example, MODELLO "1" gives CodificaDescrizione("5", "5").
                    if (drRow[i]["MODELLO"].ToString() == "0")
                        sCampi[2] = CodificaDescrizione("5", "4");
                    else
                        sCampi[2] = CodificaDescrizione("5", "5");
                }

                // Firmware text is formatted by CodificaVersioneFW from the raw FIRMWARE value and
                // the panel type.
                sCampi[3] = myLib.general.CodificaVersioneFW(_personalSettings, drRow[i]["FIRMWARE"].ToString(), Convert.ToInt16(drRow[i]["TIPOCENTRALE"]));
                sCampi[4] = drRow[i]["INDIRIZZO"].ToString();
                sCampi[5] = drRow[i]["CITTA"].ToString();
                // The first string becomes the item text in the Codice column, and the rest become
                // subitems.
                ProgettoItem = new ListViewItem(sCampi);
                // The serial number is kept on the item so a selection can find its DataRow again.
                ProgettoItem.Tag = drRow[i]["NUMEROSERIE"].ToString();
                // Both panel types share the group keyed "5", matching the single type entry built
                // in CaricaStrutturaCentrali.
                if ((Convert.ToByte(drRow[i]["TIPOCENTRALE"]) == 5) || (Convert.ToByte(drRow[i]["TIPOCENTRALE"]) == 6))
                {
                    ProgettoItem.Group = lstRight.Groups["5"];
                }
                // A row with no matching group is left out of the list. This covers panel types
                // other than 5 and 6, and the case where no group "5" was created.
                if (ProgettoItem.Group != null)
                    lstRight.Items.Add(ProgettoItem);
            }
        }

        /// <summary>
        /// The panel structure is built before the customers are loaded, because the list needs its
        /// groups and descriptions.
        /// </summary>
        private void frmApriSoluzione_Load(object sender, System.EventArgs e)
        {
            // A new DataSet on each load, filled by LoadCustomersToDataset below.
            dsClienti = new DataSet();
            CaricaStrutturaCentrali();

            // The file name is joined onto path_data with no separator, so path_data must end with
            // one for this to resolve.
            myLib.general.LoadCustomersToDataset(DatiGlobali.path_data + "INIMDATA.FDB", 0, ref dsClienti);
            CaricaListaSoluzioni();
        }

        private void frmApriSoluzione_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The form receives this before the focused control, because KeyPreview is set to true
            // in InitializeComponent.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void btnAnnulla_Click(object sender, System.EventArgs e)
        {
            // btnAnnulla also carries DialogResult Cancel, so the caller sees Cancel.
            Close();
        }

        private void btnCercaSoluzione_Click(object sender, System.EventArgs e)
        {
            // The search runs only on this click. Typing in txtRicerca does not refresh the list.
            CaricaListaSoluzioni();
        }

        /// <summary>
        /// Clears the selection state and the details pane, then reloads the list.
        /// </summary>
        private void tvTipoProgetti_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            btnConversione.Visible = false;
            btnOK.Enabled = false;
            btnElimina.Enabled = false;
            lblNomeSoluzione.Text = "";
            lblTipoCentraliSoluzione.Text = "";
            lblFirmwareSoluzione.Text = "";
            lblIndirizzoSoluzione.Text = "";
            lblNomeSoluzione.Text = "";
            lblCittaSoluzione.Text = "";
            lblTelefonoSoluzione.Text = "";
            lblDataModSoluzione.Text = "";
            lblDataCreSoluzione.Text = "";
            // -1 marks that no project is selected.
            PosCliente = -1;
            CaricaListaSoluzioni();
        }

        /// <summary>
        /// With exactly one item selected, this loads its DataRow by serial number, fills the
        /// details pane and decides whether conversion is offered. Any other selection count clears
        /// everything.
        /// </summary>
        private void lstRight_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Personal.personalSettings _personalSettings = new Personal.personalSettings();
            ListView tmpListView = ((System.Windows.Forms.ListView)sender);
            // MultiSelect is off, so the count here is 0 or 1. The else branch handles the empty
            // selection.
            if (tmpListView.SelectedItems.Count == 1)
            {
                btnOK.Enabled = true;
                btnElimina.Enabled = true;
                // Tag holds NUMEROSERIE as text, set in CaricaListaSoluzioni, and is parsed back
                // to an integer here.
                PosCliente = Convert.ToInt32(tmpListView.SelectedItems[0].Tag);
                // Relies on NUMEROSERIE being unique and present in the loaded table, because it
                // takes the first match directly.
                drSoluzione = dsClienti.Tables[0].Select("NUMEROSERIE=" + PosCliente)[0];
                lblNomeSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 104, true) + " " + drSoluzione["NOME"]?.ToString();
                // The raw TIPOCENTRALE value is passed as the type key, so the description comes
                // from the catalogue entry whose Tipo equals it.
                lblTipoCentraliSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 105, true) + " " + CodificaDescrizione(drSoluzione["TIPOCENTRALE"].ToString(), drSoluzione["MODELLO"].ToString());
                lblFirmwareSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 106, true) + " " + myLib.general.CodificaVersioneFW(_personalSettings, drSoluzione["FIRMWARE"].ToString(), Convert.ToInt16(drSoluzione["TIPOCENTRALE"]));
                lblIndirizzoSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 107, true) + " " + drSoluzione["INDIRIZZO"]?.ToString();
                lblNotaSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 126, true) + " " + drSoluzione["NOTE_FLD"]?.ToString();
                lblCittaSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 109, true) + " " + drSoluzione["CITTA"]?.ToString();
                lblTelefonoSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 108, true) + " " + drSoluzione["TELEFONO1"]?.ToString();
                lblDataCreSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 110, true) + " " + drSoluzione["DATACREAZIONE"]?.ToString();
                lblDataModSoluzione.Text = myLib.StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 111, true) + " " + drSoluzione["DATAULTMODIFICA"]?.ToString();
                // For example, type 5 with FIRMWARE "4.01" and MODELLO "3" hides conversion. The
                // same record with MODELLO "2", or with FIRMWARE "3.10", shows it.
                if (drSoluzione["TIPOCENTRALE"].ToString() == "5")
                {
                    // FIRMWARE must have at least three characters. On firmware 4.0 or 5.0, type 5
                    // model 3 is not offered conversion. Every other type 5 record is.
                    if ((drSoluzione["FIRMWARE"].ToString().Substring(0, 3) == "4.0") || (drSoluzione["FIRMWARE"].ToString().Substring(0, 3) == "5.0"))
                    {
                        if (drSoluzione["MODELLO"].ToString() == "3")
                        {
                            btnConversione.Visible = false;
                        }
                        else
                        {
                            btnConversione.Visible = true;
                        }
                    }
                    else
                    {
                        btnConversione.Visible = true;
                    }
                }
                else if (drSoluzione["TIPOCENTRALE"].ToString() == "6")
                {
                    // Same rule for type 6, where model 1 is the one excluded on 4.0 or 5.0.
                    if ((drSoluzione["FIRMWARE"].ToString().Substring(0, 3) == "4.0") || (drSoluzione["FIRMWARE"].ToString().Substring(0, 3) == "5.0"))
                    {
                        if (drSoluzione["MODELLO"].ToString() == "1")
                        {
                            btnConversione.Visible = false;
                        }
                        else
                        {
                            btnConversione.Visible = true;
                        }
                    }
                    else
                    {
                        btnConversione.Visible = true;
                    }
                }
            }
            else
            {
                // Clears the details pane and disables OK and delete, so a later click cannot act
                // on the old row through those buttons.
                btnConversione.Visible = false;
                btnOK.Enabled = false;
                btnElimina.Enabled = false;
                lblNomeSoluzione.Text = "";
                lblTipoCentraliSoluzione.Text = "";
                lblFirmwareSoluzione.Text = "";
                lblIndirizzoSoluzione.Text = "";
                lblNomeSoluzione.Text = "";
                lblCittaSoluzione.Text = "";
                lblTelefonoSoluzione.Text = "";
                lblDataModSoluzione.Text = "";
                lblDataCreSoluzione.Text = "";
                lblNotaSoluzione.Text = "";
            }
        }

        /// <summary>
        /// Opens the guided conversion for the panel type. Buttons are disabled while it runs, and
        /// the customer table is reloaded afterwards, because the conversion can change the stored
        /// records.
        /// </summary>
        private void btnConversione_Click(object sender, System.EventArgs e)
        {
            if (drSoluzione != null)
            {
                btnElimina.Enabled = false;
                btnOK.Enabled = false;
                // btnConversione is re-enabled below. btnOK and btnElimina stay disabled until the
                // next single selection enables them.
                btnConversione.Enabled = false;
                switch (Convert.ToByte(drSoluzione["TIPOCENTRALE"]))
                {
                    case 5:
                        // The conversion dialog receives the global data and the selected row, and
                        // runs modally before the reload below.
                        Centrale5.frmConversioneGuidataVersione frmConversioneGuidataVersioneOF104 = new Centrale5.frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
                        frmConversioneGuidataVersioneOF104.ShowDialog();
                        // ShowDialog does not dispose the form, so it is disposed explicitly here.
                        frmConversioneGuidataVersioneOF104.Close();
                        frmConversioneGuidataVersioneOF104.Dispose();
                        break;
                    case 6:
                        // Type 6 uses the conversion form from the Centrale6 namespace, with the
                        // same arguments and the same close-and-dispose sequence.
                        Centrale6.frmConversioneGuidataVersione frmConversioneGuidataVersioneOP203 = new Centrale6.frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
                        frmConversioneGuidataVersioneOP203.ShowDialog();
                        frmConversioneGuidataVersioneOP203.Close();
                        frmConversioneGuidataVersioneOP203.Dispose();
                        break;
                    default:
                        btnConversione.Visible = false;
                        break;
                }
                // Conversion stays hidden until a new selection decides again whether it applies.
                btnConversione.Enabled = true;
                btnConversione.Visible = false;
                // The table is cleared before reloading so the load does not add rows on top of
                // the old ones.
                dsClienti.Clear();
                // Reloads the same database file as Load, then rebuilds the list from the fresh
                // table.
                myLib.general.LoadCustomersToDataset(DatiGlobali.path_data + "INIMDATA.fdb", 0, ref dsClienti);
                CaricaListaSoluzioni();
            }
        }

        /// <summary>
        /// A project cannot be deleted while its serial appears in ArrayClienti. In that case the
        /// user is told, and false is returned.
        /// </summary>
        private bool isSoluzioneEliminabile()
        {
            // Uses the serial of the current drSoluzione, the last single selection.
            int sID = Convert.ToInt32(drSoluzione["NUMEROSERIE"]);
            for (int i = 0; i < ArrayClienti.Length; i++)
            {
                // The first matching serial stops the check with a message, so duplicates in
                // ArrayClienti make no difference.
                if (sID == ArrayClienti[i].Seriale)
                {
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9482, DatiGlobali.StringheGlobali, 0, true));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Asks for confirmation before the in-use check, so the user may confirm and then still be
        /// refused.
        /// </summary>
        private void btnElimina_Click(object sender, System.EventArgs e)
        {
            // Only a Yes answer continues. No leaves the record and the list unchanged.
            if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(73, DatiGlobali.StringheGlobali, 0, true), "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                if (isSoluzioneEliminabile())
                {
                    // Only types 5 and 6 have a delete routine. For any other type nothing is
                    // deleted, but the list is still reloaded.
                    switch (Convert.ToByte(drSoluzione["TIPOCENTRALE"]))
                    {
                        case 5:
                            // Each panel type has its own Database class. Both are given the
                            // string table and delete by serial number in the same database file.
                            Centrale5.Database _DB = new Centrale5.Database(null, DatiGlobali.StringheGlobali);
                            _DB.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.fdb");
                            break;
                        case 6:
                            Centrale6.Database _DBOP203 = new Centrale6.Database(null, DatiGlobali.StringheGlobali);
                            _DBOP203.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.fdb");
                            break;
                    }

                    // The deleted row is no longer selected, so the actions are switched off until
                    // a new selection is made.
                    btnElimina.Enabled = false;
                    btnOK.Enabled = false;
                    btnConversione.Visible = false;
                    // The table is emptied before the reload, so the deleted record disappears
                    // from the rebuilt list.
                    dsClienti.Clear();
                    myLib.general.LoadCustomersToDataset(DatiGlobali.path_data + "INIMDATA.fdb", 0, ref dsClienti);
                    CaricaListaSoluzioni();
                }
            }
        }

        /// <summary>
        /// The button's DialogResult is set to OK, so the form closes after this records the
        /// project as most recent.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The check skips the recent-projects write when no row was ever selected. The dialog
            // result still closes the form.
            if (drSoluzione != null)
            {
                scriviultimasoluzione(drSoluzione["CODICE"].ToString());
            }
        }

        /// <summary>
        /// A double-click acts like OK, but only when a single valid selection has enabled OK.
        /// </summary>
        private void lstRight_DoubleClick(object sender, System.EventArgs e)
        {
            if (btnOK.Enabled == true)
            {
                if (drSoluzione != null)
                {
                    // Records the code the same way btnOK_Click does.
                    scriviultimasoluzione(drSoluzione["CODICE"].ToString());
                }
                // Set explicitly here because a double-click does not go through btnOK's
                // DialogResult.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds imageList2, created with it in InitializeComponent, so it is
            // disposed here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void lstRight_ColumnClick(object sender, ColumnClickEventArgs e)
        {

        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApriSoluzione));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblCercaSoluzione = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.txtRicerca = new System.Windows.Forms.TextBox();
            this.btnCercaSoluzione = new System.Windows.Forms.Button();
            this.lblDataCreSoluzione = new System.Windows.Forms.Label();
            this.lblIndirizzoSoluzione = new System.Windows.Forms.Label();
            this.lblNomeSoluzione = new System.Windows.Forms.Label();
            this.lstRight = new System.Windows.Forms.ListView();
            this.Codice = new System.Windows.Forms.ColumnHeader();
            this.Nome = new System.Windows.Forms.ColumnHeader();
            this.Modello = new System.Windows.Forms.ColumnHeader();
            this.Firmware = new System.Windows.Forms.ColumnHeader();
            this.Indirizzo = new System.Windows.Forms.ColumnHeader();
            this.Citta = new System.Windows.Forms.ColumnHeader();
            this.grpINFO = new System.Windows.Forms.GroupBox();
            this.lblNotaSoluzione = new System.Windows.Forms.Label();
            this.lblTelefonoSoluzione = new System.Windows.Forms.Label();
            this.lblDataModSoluzione = new System.Windows.Forms.Label();
            this.lblCittaSoluzione = new System.Windows.Forms.Label();
            this.lblFirmwareSoluzione = new System.Windows.Forms.Label();
            this.lblTipoCentraliSoluzione = new System.Windows.Forms.Label();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnConversione = new System.Windows.Forms.Button();
            this.btnElimina = new System.Windows.Forms.Button();
            this.grpINFO.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(638, 378);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCercaSoluzione
            // 
            this.lblCercaSoluzione.Location = new System.Drawing.Point(455, 9);
            this.lblCercaSoluzione.Name = "lblCercaSoluzione";
            this.lblCercaSoluzione.Size = new System.Drawing.Size(95, 12);
            this.lblCercaSoluzione.TabIndex = 13;
            this.lblCercaSoluzione.Text = "Cerca soluzione";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(721, 378);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(77, 25);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // txtRicerca
            // 
            this.txtRicerca.Location = new System.Drawing.Point(551, 5);
            this.txtRicerca.Name = "txtRicerca";
            this.txtRicerca.Size = new System.Drawing.Size(222, 20);
            this.txtRicerca.TabIndex = 6;
            // 
            // btnCercaSoluzione
            // 
            this.btnCercaSoluzione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCercaSoluzione.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaSoluzione.Image")));
            this.btnCercaSoluzione.Location = new System.Drawing.Point(777, 5);
            this.btnCercaSoluzione.Name = "btnCercaSoluzione";
            this.btnCercaSoluzione.Size = new System.Drawing.Size(19, 19);
            this.btnCercaSoluzione.TabIndex = 7;
            this.btnCercaSoluzione.UseVisualStyleBackColor = true;
            this.btnCercaSoluzione.Click += new System.EventHandler(this.btnCercaSoluzione_Click);
            // 
            // lblDataCreSoluzione
            // 
            this.lblDataCreSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataCreSoluzione.Location = new System.Drawing.Point(8, 51);
            this.lblDataCreSoluzione.Name = "lblDataCreSoluzione";
            this.lblDataCreSoluzione.Size = new System.Drawing.Size(254, 13);
            this.lblDataCreSoluzione.TabIndex = 8;
            // 
            // lblIndirizzoSoluzione
            // 
            this.lblIndirizzoSoluzione.Location = new System.Drawing.Point(8, 32);
            this.lblIndirizzoSoluzione.Name = "lblIndirizzoSoluzione";
            this.lblIndirizzoSoluzione.Size = new System.Drawing.Size(254, 13);
            this.lblIndirizzoSoluzione.TabIndex = 7;
            // 
            // lblNomeSoluzione
            // 
            this.lblNomeSoluzione.Location = new System.Drawing.Point(8, 12);
            this.lblNomeSoluzione.Name = "lblNomeSoluzione";
            this.lblNomeSoluzione.Size = new System.Drawing.Size(251, 13);
            this.lblNomeSoluzione.TabIndex = 6;
            // 
            // lstRight
            // 
            this.lstRight.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Codice,
            this.Nome,
            this.Modello,
            this.Firmware,
            this.Indirizzo,
            this.Citta});
            this.lstRight.Location = new System.Drawing.Point(9, 29);
            this.lstRight.MultiSelect = false;
            this.lstRight.Name = "lstRight";
            this.lstRight.ShowItemToolTips = true;
            this.lstRight.Size = new System.Drawing.Size(789, 242);
            this.lstRight.TabIndex = 1;
            this.lstRight.UseCompatibleStateImageBehavior = false;
            this.lstRight.View = System.Windows.Forms.View.Details;
            this.lstRight.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstRight_ColumnClick);
            this.lstRight.SelectedIndexChanged += new System.EventHandler(this.lstRight_SelectedIndexChanged);
            this.lstRight.DoubleClick += new System.EventHandler(this.lstRight_DoubleClick);
            // 
            // Codice
            // 
            this.Codice.Width = 110;
            // 
            // Nome
            // 
            this.Nome.Text = "Nome";
            this.Nome.Width = 126;
            // 
            // Modello
            // 
            this.Modello.Text = "Modello";
            this.Modello.Width = 110;
            // 
            // Firmware
            // 
            this.Firmware.Text = "Firmware";
            // 
            // Indirizzo
            // 
            this.Indirizzo.Text = "Indirizzo";
            this.Indirizzo.Width = 90;
            // 
            // Citta
            // 
            this.Citta.Text = "Città";
            this.Citta.Width = 75;
            // 
            // grpINFO
            // 
            this.grpINFO.Controls.Add(this.lblNotaSoluzione);
            this.grpINFO.Controls.Add(this.lblTelefonoSoluzione);
            this.grpINFO.Controls.Add(this.lblDataModSoluzione);
            this.grpINFO.Controls.Add(this.lblCittaSoluzione);
            this.grpINFO.Controls.Add(this.lblFirmwareSoluzione);
            this.grpINFO.Controls.Add(this.lblTipoCentraliSoluzione);
            this.grpINFO.Controls.Add(this.lblDataCreSoluzione);
            this.grpINFO.Controls.Add(this.lblIndirizzoSoluzione);
            this.grpINFO.Controls.Add(this.lblNomeSoluzione);
            this.grpINFO.Location = new System.Drawing.Point(9, 268);
            this.grpINFO.Name = "grpINFO";
            this.grpINFO.Size = new System.Drawing.Size(789, 107);
            this.grpINFO.TabIndex = 18;
            this.grpINFO.TabStop = false;
            // 
            // lblNotaSoluzione
            // 
            this.lblNotaSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotaSoluzione.Location = new System.Drawing.Point(8, 70);
            this.lblNotaSoluzione.Name = "lblNotaSoluzione";
            this.lblNotaSoluzione.Size = new System.Drawing.Size(649, 34);
            this.lblNotaSoluzione.TabIndex = 14;
            // 
            // lblTelefonoSoluzione
            // 
            this.lblTelefonoSoluzione.Location = new System.Drawing.Point(511, 32);
            this.lblTelefonoSoluzione.Name = "lblTelefonoSoluzione";
            this.lblTelefonoSoluzione.Size = new System.Drawing.Size(148, 13);
            this.lblTelefonoSoluzione.TabIndex = 13;
            // 
            // lblDataModSoluzione
            // 
            this.lblDataModSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataModSoluzione.Location = new System.Drawing.Point(265, 51);
            this.lblDataModSoluzione.Name = "lblDataModSoluzione";
            this.lblDataModSoluzione.Size = new System.Drawing.Size(237, 13);
            this.lblDataModSoluzione.TabIndex = 12;
            // 
            // lblCittaSoluzione
            // 
            this.lblCittaSoluzione.Location = new System.Drawing.Point(265, 32);
            this.lblCittaSoluzione.Name = "lblCittaSoluzione";
            this.lblCittaSoluzione.Size = new System.Drawing.Size(237, 13);
            this.lblCittaSoluzione.TabIndex = 11;
            // 
            // lblFirmwareSoluzione
            // 
            this.lblFirmwareSoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareSoluzione.Location = new System.Drawing.Point(511, 12);
            this.lblFirmwareSoluzione.Name = "lblFirmwareSoluzione";
            this.lblFirmwareSoluzione.Size = new System.Drawing.Size(148, 13);
            this.lblFirmwareSoluzione.TabIndex = 10;
            // 
            // lblTipoCentraliSoluzione
            // 
            this.lblTipoCentraliSoluzione.Location = new System.Drawing.Point(265, 12);
            this.lblTipoCentraliSoluzione.Name = "lblTipoCentraliSoluzione";
            this.lblTipoCentraliSoluzione.Size = new System.Drawing.Size(240, 13);
            this.lblTipoCentraliSoluzione.TabIndex = 9;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SmallAntincendio.bmp");
            this.imageList2.Images.SetKeyName(1, "SmallAntintrusione.bmp");
            // 
            // btnConversione
            // 
            this.btnConversione.Location = new System.Drawing.Point(12, 378);
            this.btnConversione.Name = "btnConversione";
            this.btnConversione.Size = new System.Drawing.Size(139, 25);
            this.btnConversione.TabIndex = 22;
            this.btnConversione.Text = "_Conversione guidata";
            this.btnConversione.UseVisualStyleBackColor = true;
            this.btnConversione.Visible = false;
            this.btnConversione.Click += new System.EventHandler(this.btnConversione_Click);
            // 
            // btnElimina
            // 
            this.btnElimina.Enabled = false;
            this.btnElimina.Location = new System.Drawing.Point(555, 378);
            this.btnElimina.Name = "btnElimina";
            this.btnElimina.Size = new System.Drawing.Size(77, 25);
            this.btnElimina.TabIndex = 23;
            this.btnElimina.Text = "_Elimina";
            this.btnElimina.UseVisualStyleBackColor = true;
            this.btnElimina.Click += new System.EventHandler(this.btnElimina_Click);
            // 
            // frmApriSoluzione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(808, 408);
            this.Controls.Add(this.btnElimina);
            this.Controls.Add(this.btnConversione);
            this.Controls.Add(this.lstRight);
            this.Controls.Add(this.grpINFO);
            this.Controls.Add(this.btnCercaSoluzione);
            this.Controls.Add(this.txtRicerca);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblCercaSoluzione);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApriSoluzione";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Apri Soluzione";
            this.Load += new System.EventHandler(this.frmApriSoluzione_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmApriSoluzione_KeyPress);
            this.grpINFO.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
