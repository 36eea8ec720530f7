/*
 * Imports customers and their dependent records into the local Firebird database, either from an
 * exported XML file or from solutions stored in the cloud. Opening a file fills XmlDs and the
 * local grid, and each row is matched against CLIENTI, first by code and then by name, with the
 * outcome kept in hidden columns. Importing handles each ticked row in its own transaction: it may
 * delete the matched customer's rows, then writes a new CLIENTI row and copies every other table
 * with its serial column rewritten. Table and field layouts for those copies come from
 * StructDb.xml, which LeggiXmlStruttura loads into mystruct. The cloud path downloads a zip, reads
 * its INFO file and copies its SOL.xml the same way.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using globaldef;

namespace IxraVex
{
    public partial class frmImportaSoluzioni : System.Windows.Forms.Form
    {
        #region Variabili
        /// <summary>
        /// Global settings set once by the constructor. The form reads paths (path_data, path_xml),
        /// the string table StringheGlobali, central type names, and the cloud credentials, tokens
        /// and quotas from it.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Main form handed in by the constructor; only toolStripButton1_Click uses it, to call
        /// CaricaForm.
        /// </summary>
        private frmMain _MyFrm;

        /// <summary>
        /// Dataset of the export file last opened with toolStripButton3. ImportaClienti selects its
        /// source rows here by NUMEROSERIE, so an import always reads the file currently listed.
        /// CaricaFileXMLSoluzione uses a local dataset of the same name instead.
        /// </summary>
        private DataSet XmlDs = new DataSet();
        /// <summary>
        /// Database layout (tables, fields, indexes, keys, triggers), filled by LeggiXmlStruttura
        /// or, in btnScriviXml_Click, by leggidati. The Cerca lookups and both copy loops read it,
        /// so its count and each table's campicount must be set before an import.
        /// </summary>
        private myLib.general.struct_db mystruct = new myLib.general.struct_db();
        /// <summary>
        /// Stored procedures and generators, parsed from StructDb.xml along with mystruct; the XML
        /// writers emit them as the PROCEDURE and GENERATORS sections.
        /// </summary>
        private myLib.general.listpro mylistpro = new myLib.general.listpro();
        private myLib.general.listgen mylistgen = new myLib.general.listgen();
        /// <summary>
        /// Personal settings passed to the firmware formatter and the quota reader, and to every
        /// cloud call through prime_Url_Data_Cloud.
        /// </summary>
        private Personal.personalSettings MyPers = new Personal.personalSettings();
        /// <summary>
        /// Failure flag for the overwrite step. ImportaClienti clears it before deleting a
        /// customer's rows, Eliminazione sets it on any exception, and ImportaClienti rolls back
        /// once all tables have been tried.
        /// </summary>
        private bool eliminazioneFallita = false;

        /// <summary>
        /// Writer shared by CreaFileXml, the Write methods and ChiudiFileXml; they only work when
        /// called in that order on one file.
        /// </summary>
        private XmlTextWriter writer;
        /// <summary>
        /// Reader that LeggiXmlStruttura creates for StructDb.xml.
        /// </summary>
        private XmlTextReader reader;

        /// <summary>
        /// Row stores behind the three grids, built by CreaDataSourceClienti. The local and SLiving
        /// stores share one column order; the cloud store has its own.
        /// </summary>
        private UltraDataSource udClienti;
        private UltraDataSource udClienti_CLOUD;
        private UltraDataSource udClienti_SLiving;

        /// <summary>
        /// VerificaDatiCliente_1 returns 0 when the exported customer matches an existing one and 1
        /// when it does not. ImportaClienti compares that result with SOVRASCRITTURA to decide
        /// whether existing rows are deleted first.
        /// </summary>
        private const Byte SOVRASCRITTURA = 0;
        private const Byte CREAZIONE = 1;

        /// <summary>
        /// The Warning codes VerificaDatiCliente can report: 1 is the same code with another name;
        /// 2 is the same code and name with another central type or model; 3 is no code match and a
        /// name match with another type or model; 4 is a name match with the same type and model
        /// under another code.
        /// </summary>
        private const Byte WARNING1 = 1;
        private const Byte WARNING2 = 2;
        private const Byte WARNING3 = 3;
        private const Byte WARNING4 = 4;
        /// <summary>
        /// Zip helper created in frmImportaSoluzioni_Load. DecompattaSoluzioneDaFileZIP calls Unzip
        /// on it, so cloud imports depend on Load having run.
        /// </summary>
        private myLib.MyZip ZipClass;
        #endregion Variabili

        #region Personalizzazioni
        /// <summary>
        /// Recolors the toolbar with the skin RGB values from myLib.general, replacing the fixed
        /// color set in the designer; other controls keep their colors.
        /// </summary>
        private void ApplicaSkin()
        {
            Color myColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

            toolStrip1.BackColor = myColor;
        }
        #endregion Personalizzazioni

        #region Form

        #region Form Controls Events
        /// <summary>
        /// InitializeComponent must come first because ApplicaSkin and CreaDataSourceClienti use
        /// controls it creates. _DatiGlobali must be set and the data sources bound before
        /// ImpostaLingua runs: it reads StringheGlobali and addresses grid columns by key, and
        /// those columns exist only once the grids have a DataSource.
        /// </summary>
        public frmImportaSoluzioni(ref globaldef.globaldatatype DatiGlobali, frmMain MyFrm)
        {
            InitializeComponent();

            //Applico la skin
            ApplicaSkin();

            _DatiGlobali = DatiGlobali;
            _MyFrm = MyFrm;

            CreaDataSourceClienti();

            ImpostaLingua();
        }
        #endregion Form Controls Events
        #endregion Form

        #region Subroutine e altro

        #region Strutture dati

        /// <summary>
        /// Returns the position of a field in a table's campi array, or -1. Both names are compared
        /// case-insensitively, and only the first count tables and campicount fields are scanned,
        /// so mystruct must already be loaded. Example: for a table LOGGER whose fields are ID and
        /// SERIALE, a call with "logger" and "seriale" returns 1. If a table name occurs twice and
        /// the first entry lacks the field, the later entry is still searched.
        /// </summary>
        private int CercaIdxNomeCampo(String nometabella, string nomecampo)
        {
            int ret = -1;
            for (int i = 0; i <= mystruct.count - 1; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    for (int j = 0; j <= mystruct.tabelle[i].campicount - 1; j++)
                    {
                        if (mystruct.tabelle[i].campi[j].nome.ToUpper() == nomecampo.ToUpper())
                        {
                            ret = j;
                            break;
                        }
                    }
                }
                if (ret != -1)
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns the upper-cased name of the field at position numcampo in the first table whose
        /// name matches, or an empty result when no table matches. numcampo must lie within that
        /// table's campi array.
        /// </summary>
        private string CercaNomeCampo(String nometabella, int numcampo)
        {
            string ret = "";
            for (int i = 0; i <= mystruct.count - 1; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    ret = mystruct.tabelle[i].campi[numcampo].nome.ToUpper();
                    break;
                }
                if (ret != "")
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Returns the index in mystruct.tabelle of the first table whose name matches
        /// case-insensitively, or -1. The copy loops use this result directly as an array index.
        /// </summary>
        private int CercaIndiceTabella(String nometabella)
        {
            int ret = -1;
            for (int i = 0; i <= mystruct.count - 1; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    ret = i;
                    break;
                }
            }

            return ret;
        }

        #endregion Strutture dati

        #region Inizializzazione Form

        /// <summary>
        /// Sets grid captions, toolbar tooltips and tab texts from the string table, using the
        /// numeric ids shown. It runs once from the constructor, after the grids are bound.
        /// </summary>
        private void ImpostaLingua()
        {

            this.ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            this.ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali, 0, true);

            //Tab Cloud
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 141, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 142, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["creazione"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 143, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modifica"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 144, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 145, true);

            //Tooltip
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(19, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(601, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 101, true);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 102, true);

            //linguette
            this.tcLocale_Cloud.TabPages["tpLocale"].Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 103, true);
            // Only the local and cloud tabs get captions. tpSmartLiving is removed right after, so
            // the visible tabs carry Tag 0 and 1, the values toolStripButton2_Click and
            // tcLocale_Cloud_SelectedIndexChanged switch on.
            this.tcLocale_Cloud.TabPages["tpCloud"].Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 104, true);

            //Toglie la tab SmartLiving, per ora inutilizzata
            this.tcLocale_Cloud.TabPages.Remove(this.tpSmartLiving);
        }

        //Funzione che crea la struttura dati per contenere le informazioni dell'xml da caricare
        private void CreaDataSourceClienti()
        {
            // Local grid schema. The order of the Add calls fixes each column's position, and
            // ScriviClienti adds rows as positional arrays of 12 values: seriale, sel, codice,
            // nome, citta, tipocentrale, firmware, warning, tipooperazione, impseriale,
            // impwarning, impcodice. Inserting a column in between shifts every later value into
            // the wrong column.
            udClienti = new UltraDataSource();
            udClienti.Band.Columns.Add("seriale", typeof(String));
            udClienti.Band.Columns.Add("sel", typeof(System.Boolean));
            udClienti.Band.Columns.Add("codice", typeof(String));
            udClienti.Band.Columns.Add("nome", typeof(String));
            udClienti.Band.Columns.Add("citta", typeof(String));
            udClienti.Band.Columns.Add("tipocentrale", typeof(String));
            udClienti.Band.Columns.Add("firmware", typeof(String));

            udClienti.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The warning column holds an Image: the icon ScriviClienti puts in rows that received
            // a Warning code.
            udClienti.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            udClienti.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // tipooperazione, impseriale, impwarning and impcodice hold the VerificaDatiCliente
            // outcome for each row, and ImportaClienti reads them back when it imports that row.
            // Of these, only impcodice stays visible.
            udClienti.Band.Columns.Add("tipooperazione", typeof(String));
            udClienti.Band.Columns.Add("impseriale", typeof(String));
            udClienti.Band.Columns.Add("impwarning", typeof(String));
            udClienti.Band.Columns.Add("impcodice", typeof(String));

            // Binding creates the grid's band columns from the data source, so the Hidden settings
            // below must come after it.
            this.ugClienti.DataSource = udClienti;

            this.ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;

            // Cloud grid schema. ScriviClienti_Cloud adds six values in this order, and codice
            // holds the solution id that the download and delete handlers convert to Int32.
            udClienti_CLOUD = new UltraDataSource();
            udClienti_CLOUD.Band.Columns.Add("sel", typeof(System.Boolean));
            udClienti_CLOUD.Band.Columns.Add("codice", typeof(String));
            udClienti_CLOUD.Band.Columns.Add("nome", typeof(String));
            udClienti_CLOUD.Band.Columns.Add("creazione", typeof(String));
            udClienti_CLOUD.Band.Columns.Add("modifica", typeof(String));
            udClienti_CLOUD.Band.Columns.Add("dimensione", typeof(String));

            udClienti_CLOUD.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["creazione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["modifica"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["dimensione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            this.ugClienti_Cloud.DataSource = udClienti_CLOUD;
            //SmartLiving
            //Dichiaro la struttura delle informazioni presenti nel file xml
            udClienti_SLiving = new UltraDataSource();
            // Same 12 columns in the same order as udClienti, because ScriviClientiSmartLiving
            // builds its rows exactly as ScriviClienti does.
            udClienti_SLiving.Band.Columns.Add("seriale", typeof(String));
            udClienti_SLiving.Band.Columns.Add("sel", typeof(System.Boolean));
            udClienti_SLiving.Band.Columns.Add("codice", typeof(String));
            udClienti_SLiving.Band.Columns.Add("nome", typeof(String));
            udClienti_SLiving.Band.Columns.Add("citta", typeof(String));
            udClienti_SLiving.Band.Columns.Add("tipocentrale", typeof(String));
            udClienti_SLiving.Band.Columns.Add("firmware", typeof(String));

            udClienti_SLiving.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            udClienti_SLiving.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_SLiving.Band.Columns.Add("tipooperazione", typeof(String));
            udClienti_SLiving.Band.Columns.Add("impseriale", typeof(String));
            udClienti_SLiving.Band.Columns.Add("impwarning", typeof(String));
            udClienti_SLiving.Band.Columns.Add("impcodice", typeof(String));

            this.ugClienti_SLiving.DataSource = udClienti_SLiving;

            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
        }

        /// <summary>
        /// Fills the local grid from the rows of an opened export file. It reloads mystruct from
        /// StructDb.xml and clears the grid. Then, on one Firebird connection, it checks each row
        /// of type 5 or 6 against CLIENTI with VerificaDatiCliente and adds it with its display
        /// values and match outcome. Rows of any other type are left out and produce a single
        /// message after the loop.
        /// </summary>
        private void ScriviClienti(System.Collections.ArrayList list)
        {
            // Reloading here keeps mystruct current for the import that may follow.
            LeggiXmlStruttura();

            // Repeated from CreaDataSourceClienti, so the technical columns stay hidden whatever
            // layout the grid had before.
            this.ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;

            // Clearing first means opening a second file replaces the list instead of adding to
            // it.
            udClienti.Rows.Clear();

            string tipocentrale = "";

            System.Data.DataRow dr = null;

            //prendo tutti i clienti locali
            System.Collections.ArrayList listlocali = new System.Collections.ArrayList();
            myLib.general.LoadCustomersORD(_DatiGlobali.path_data + "INIMDATA.FDB", 0, ref listlocali);

            int warning = -1;
            int seriale = -1;
            int impwarning = -1;
            string imp_codice = "";
            bool SmartLivingPresente = false;

            FirebirdSql.Data.FirebirdClient.FbConnection conn1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // Rows are listed only when the connection opens. Otherwise the grid stays empty and
            // no message is shown; conn1.Close runs either way.
            if (myLib.general.ApriChiudiConnessione(ref conn1, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
            {
                for (int i = 0; i < list.Count; i++)
                {
                    dr = (System.Data.DataRow)(list[i]);

                    string modello = "";

                    //Tolgo SmartLIving dalla lista
                    if ((myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 5) || (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 6))
                    {
                        // Builds the displayed type text; for type 5 the model name is taken from
                        // TipiCentrale[5].modello at the row's MODELLO index.
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 0) { tipocentrale = _DatiGlobali.TipiCentrale[0].nome; modello = _DatiGlobali.TipiCentrale[0].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])]; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 1) { tipocentrale = _DatiGlobali.TipiCentrale[1].nome; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 2) { tipocentrale = _DatiGlobali.TipiCentrale[2].nome; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 3) { tipocentrale = _DatiGlobali.TipiCentrale[3].nome; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 5) { tipocentrale = _DatiGlobali.TipiCentrale[5].nome; modello = _DatiGlobali.TipiCentrale[5].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])]; }

                        // VerificaDatiCliente resets Warning and Seriale itself but writes
                        // imp_codice only on a name match. Both are reset here so the previous
                        // row's values do not carry over.
                        impwarning = -1;
                        imp_codice = "";
                        // The returned value goes into tipooperazione and seriale into impseriale.
                        // VerificaDatiCliente closes conn1 after its queries; the next row still
                        // works because a data adapter's Fill opens a closed connection on its
                        // own.
                        warning = VerificaDatiCliente(ref dr, _DatiGlobali.StringheGlobali, ref conn1, ref impwarning, ref seriale, ref imp_codice);

                        // Normalizes the firmware text before formatting. A single character such
                        // as "5" becomes "5." and then "5.00", a three-character "5.1" becomes
                        // "5.10", and any other length passes unchanged.
                        string fwcentrale = ((System.Data.DataRow)(list[i]))["FIRMWARE"].ToString();
                        if (fwcentrale.Length == 1)
                        {
                            fwcentrale = fwcentrale + ".";
                            fwcentrale = fwcentrale.PadRight(4, '0');
                        }
                        if (fwcentrale.Length == 3)
                            fwcentrale = fwcentrale.PadRight(4, '0');

                        // Positional row matching the column order in CreaDataSourceClienti. The
                        // warning icon appears whenever impwarning is not -1, that is, for Warning
                        // codes 1 to 4. The hidden columns receive the match result, the existing
                        // serial and the suggested code.
                        udClienti.Rows.Add(new Object[] { ((System.Data.DataRow)(list[i]))["NUMEROSERIE"], false, ((System.Data.DataRow)(list[i]))["CODICE"],
                        ((System.Data.DataRow)(list[i]))["NOME"], ((System.Data.DataRow)(list[i]))["CITTA"], tipocentrale + " " + modello, myLib.general.CodificaVersioneFW(MyPers, fwcentrale, myLib.general.ConvertiToInt16(((System.Data.DataRow)(list[i]))["TIPOCENTRALE"])), (impwarning != -1 ? this.imageList1.Images[0] : (null)), warning, seriale, impwarning, imp_codice });

                        // The new row is the last grid row at this point. Its tooltip uses string
                        // 600 with sub-index 100 plus the code, so Warning 3 reads entry 103.
                        if (impwarning > 0)
                            this.ugClienti.Rows[this.ugClienti.Rows.Count - 1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + impwarning, false);
                    }
                    else
                        SmartLivingPresente = true;
                }
            }
            conn1.Close();

            // Sorting is applied after all rows are in place and groups rows by their suggested
            // code; header clicks are then set to select.
            this.ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice", true);
            this.ugClienti.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            // Shown once, however many rows were left out.
            if (SmartLivingPresente)
                MessageBox.Show(StringheFunct.CercaStringa(30188, _DatiGlobali.StringheGlobali, 100, true) );
        }

        /// <summary>
        /// Same procedure as ScriviClienti for the tpSmartLiving grid, keeping only TIPOCENTRALE 4
        /// and reporting other types with a different notice. ImpostaLingua removes that tab, so
        /// the file handler does not reach this method while the tab is gone.
        /// </summary>
        private void ScriviClientiSmartLiving(System.Collections.ArrayList list)
        {
            LeggiXmlStruttura();

            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;

            udClienti_SLiving.Rows.Clear();

            string tipocentrale = "";

            System.Data.DataRow dr = null;

            //prendo tutti i clienti locali
            System.Collections.ArrayList listlocali = new System.Collections.ArrayList();
            myLib.general.LoadCustomersORD(_DatiGlobali.path_data + "INIMDATA.FDB", 0, ref listlocali);

            int warning = -1;
            int seriale = -1;
            int impwarning = -1;
            string imp_codice = "";
            bool ALTRECENTPresente = false;

            FirebirdSql.Data.FirebirdClient.FbConnection conn1 = new FirebirdSql.Data.FirebirdClient.FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref conn1, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
            {
                for (int i = 0; i < list.Count; i++)
                {
                    dr = (System.Data.DataRow)(list[i]);

                    string modello = "";
                    //Tolgo centrali diverse da SmartLIving dalla lista
                    if ((myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 4))
                    {
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 0) { tipocentrale = _DatiGlobali.TipiCentrale[0].nome; modello = _DatiGlobali.TipiCentrale[0].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])]; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 1) { tipocentrale = _DatiGlobali.TipiCentrale[1].nome; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 2) { tipocentrale = _DatiGlobali.TipiCentrale[2].nome; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 3) { tipocentrale = _DatiGlobali.TipiCentrale[3].nome; }
                        if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 4) { tipocentrale = _DatiGlobali.TipiCentrale[4].nome; modello = _DatiGlobali.TipiCentrale[4].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])]; }

                        impwarning = -1;
                        imp_codice = "";
                        // Same reset-and-verify step as in ScriviClienti; the outcome goes into
                        // the same hidden columns.
                        warning = VerificaDatiCliente(ref dr, _DatiGlobali.StringheGlobali, ref conn1, ref impwarning, ref seriale, ref imp_codice);

                        string fwcentrale = ((System.Data.DataRow)(list[i]))["FIRMWARE"].ToString();
                        if (fwcentrale.Length == 1)
                        {
                            fwcentrale = fwcentrale + ".";
                            fwcentrale = fwcentrale.PadRight(4, '0');
                        }
                        if (fwcentrale.Length == 3)
                            fwcentrale = fwcentrale.PadRight(4, '0');

                        udClienti_SLiving.Rows.Add(new Object[] { ((System.Data.DataRow)(list[i]))["NUMEROSERIE"], false, ((System.Data.DataRow)(list[i]))["CODICE"],
                        ((System.Data.DataRow)(list[i]))["NOME"], ((System.Data.DataRow)(list[i]))["CITTA"], tipocentrale + " " + modello, myLib.general.CodificaVersioneFW(MyPers, fwcentrale, myLib.general.ConvertiToInt16(((System.Data.DataRow)(list[i]))["TIPOCENTRALE"])), (impwarning != -1 ? this.imageList1.Images[0] : (null)), warning, seriale, impwarning, imp_codice });
                        if (impwarning > 0)
                            this.ugClienti_SLiving.Rows[this.ugClienti_SLiving.Rows.Count - 1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + impwarning, false);
                    }
                    else
                        ALTRECENTPresente = true;
                }
            }
            conn1.Close();

            this.ugClienti_SLiving.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.ugClienti_SLiving.DisplayLayout.Bands[0].SortedColumns.Add("impcodice", true);
            this.ugClienti_SLiving.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

            if (ALTRECENTPresente)
                MessageBox.Show(StringheFunct.CercaStringa(30188, _DatiGlobali.StringheGlobali, 101, true));
        }
        #endregion Inizializzazione Form

        #region Gestione file xml Database
        /// <summary>
        /// Opens the structure file for writing as indented UTF-8, with an XML declaration, a
        /// comment and an open ROOT element. An existing file of that name is overwritten. Every
        /// caller must finish with ChiudiFileXml, which closes ROOT and the file.
        /// </summary>
        private void CreaFileXml(String xmlFilename)
        {
            writer = new XmlTextWriter(xmlFilename, System.Text.Encoding.UTF8);
            writer.Formatting = System.Xml.Formatting.Indented;
            writer.WriteStartDocument();

            writer.WriteComment("Struttura database Talmenex");
            writer.WriteStartElement("ROOT");
        }

        /// <summary>
        /// Closes the ROOT element opened by CreaFileXml, ends the document and releases the file.
        /// </summary>
        private void ChiudiFileXml()
        {
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// Writes the title as text directly under ROOT, then a Data element holding today's date
        /// in the current culture's short format. LeggiXmlStruttura reads that element as DATA but
        /// ignores it, because no TRIGGERS section is open yet.
        /// </summary>
        private void WriteHeader(string nome)
        {
            writer.WriteString(nome);
            writer.WriteElementString("Data", System.DateTime.Today.ToShortDateString().ToString());
        }

        /// <summary>
        /// Writes one table as a TABELLA element followed by FIELDS, INDEXES, PR_KEYS and TRIGGERS
        /// sections. The order within each item matters to LeggiXmlStruttura, which starts a new
        /// entry on an item's first element and attaches the following ones to it. So field NOME
        /// precedes LUNGHEZZA, NOTNULL and TIPO; index CAMPO precedes NOME and NUMERO; key
        /// NOMECAMPO precedes PK_NAME; and trigger DATA precedes NOME and SOURCE.
        /// </summary>
        private void WriteSection(int index, myLib.general.struct_db mystruct)
        {
            writer.WriteElementString("TABELLA", mystruct.tabelle[index].nometab);
            writer.WriteStartElement("FIELDS");
            // Each loop is bounded by its count (campicount, incount, pkcount, trcount), so
            // entries past those counts are never written.
            for (int i = 0; i <= mystruct.tabelle[index].campicount - 1; i++)
            {
                writer.WriteElementString("FIELDS", "NOME", "", mystruct.tabelle[index].campi[i].nome);
                writer.WriteElementString("LUNGHEZZA", mystruct.tabelle[index].campi[i].lunghezza);
                writer.WriteElementString("NOTNULL", mystruct.tabelle[index].campi[i].@notnull);
                writer.WriteElementString("TIPO", mystruct.tabelle[index].campi[i].tipo);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("INDEXES");
            for (int i = 0; i <= mystruct.tabelle[index].incount - 1; i++)
            {
                writer.WriteElementString("CAMPO", mystruct.tabelle[index].indici[i].campo);
                writer.WriteElementString("FIELDS", "NOME", "", mystruct.tabelle[index].indici[i].nome);
                writer.WriteElementString("NUMERO", mystruct.tabelle[index].indici[i].numero);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("PR_KEYS");
            for (int i = 0; i <= mystruct.tabelle[index].pkcount - 1; i++)
            {
                writer.WriteElementString("NOMECAMPO", mystruct.tabelle[index].pr_keys[i].nomecampo);
                writer.WriteElementString("PK_NAME", mystruct.tabelle[index].pr_keys[i].pk_name);
            }
            writer.WriteEndElement();

            writer.WriteStartElement("TRIGGERS");
            for (int i = 0; i <= mystruct.tabelle[index].trcount - 1; i++)
            {
                writer.WriteElementString("DATA", mystruct.tabelle[index].triggers[i].data);
                writer.WriteElementString("NOME", mystruct.tabelle[index].triggers[i].nome);
                writer.WriteElementString("SOURCE", mystruct.tabelle[index].triggers[i].source);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes every procedure as a NOMEPROC and SOURCEPROC pair inside PROCEDURE. The reader
        /// starts a new entry on NOMEPROC, so the name must come before the source.
        /// </summary>
        private void WriteSectionProc(myLib.general.listpro myListProc)
        {
            writer.WriteStartElement("PROCEDURE");
            for (int i = 0; i <= myListProc.count - 1; i++)
            {
                writer.WriteElementString("NOMEPROC", myListProc.procs[i].nomeproc);
                writer.WriteElementString("SOURCEPROC", myListProc.procs[i].sourceproc);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes every generator name inside a single GENERATORS element.
        /// </summary>
        private void WriteSectionGen(myLib.general.listgen myListGen)
        {
            writer.WriteStartElement("GENERATORS");
            for (int i = 0; i <= myListGen.count - 1; i++)
            {
                writer.WriteElementString("NOMEGEN", myListGen.gens[i].nomegen);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Parses StructDb.xml from path_xml into mystruct, mylistpro and mylistgen with a
        /// forward-only reader. Each item-opening element (TABELLA, NOME under FIELDS, CAMPO,
        /// NOMECAMPO, DATA under TRIGGERS, NOMEPROC, NOMEGEN) advances its index, and the elements
        /// that follow fill that entry. Closing a section sets its count to the last index plus
        /// one. Entries are written from index 0 on every call, so a reload overwrites earlier
        /// data, and the counts bound what later loops see.
        /// </summary>
        private void LeggiXmlStruttura()
        {
            String filename = _DatiGlobali.path_xml + "StructDb.xml";

            reader = new XmlTextReader(filename);

            int indi = -1;
            int indj = 0;

            int indcampi = -1;
            int indPkeys = -1;
            int indindici = -1;
            int indtriggers = -1;
            int inditems = -1;
            int indgens = -1;
            string nodecorrente = "";
            DateTime ti = DateTime.Now;
            // For a non-empty element, each case calls reader.Read once more to move onto the text
            // node, so reader.Value is the element's content. Elements written with no content are
            // skipped entirely and leave the current entry as it was.
            while (reader.Read())
            {
                XmlNodeType nType = reader.NodeType;

                // Has to handle three nodetypes here or else it will just do all text in 1 block.
                if (nType == XmlNodeType.Element)
                {
                    if (reader.IsEmptyElement == false)
                    {
                        switch (reader.Name.ToUpper())
                        {
                            case "ROOT":
                                break;
                            // A new table. The per-table indices go back to -1 and nodecorrente is
                            // cleared, so NOME or DATA elements cannot be filed under the previous
                            // table's section.
                            case "TABELLA":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                indcampi = -1;
                                indPkeys = -1;
                                indindici = -1;
                                nodecorrente = "";
                                indtriggers = -1;
                                indi += 1;
                                mystruct.tabelle[indi].nometab = reader.Value.ToString();
                                break;
                            // Each primary key entry starts here; PK_NAME is read past without
                            // being stored.
                            case "NOMECAMPO":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                indPkeys += 1;
                                mystruct.tabelle[indi].pr_keys[indPkeys].nomecampo = reader.Value.ToString();
                                break;
                            case "PK_NAME":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                break;
                            // inditems is reset when PROCEDURE opens. Each NOMEPROC starts the
                            // entry that the next SOURCEPROC completes.
                            case "NOMEPROC":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                inditems += 1;
                                mylistpro.procs[inditems].nomeproc = reader.Value.ToString();
                                break;
                            case "SOURCEPROC":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                mylistpro.procs[inditems].sourceproc = reader.Value.ToString();
                                break;
                            case "NOMEGEN":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                indgens += 1;
                                mylistgen.gens[indgens].nomegen = reader.Value.ToString();
                                break;
                            // Section openers reset their counters, so each section numbers its
                            // items from 0.
                            case "GENERATORS":
                                indgens = -1;
                                break;
                            case "PROCEDURE":    // There should be no reason to ever check if this thing is empty....
                                inditems = -1;
                                break;
                            // NOME is routed by the section opened last. Under FIELDS it starts a
                            // new field, under INDEXES it names the index opened by the preceding
                            // CAMPO, and under TRIGGERS it names the current trigger. Inside
                            // PR_KEYS nodecorrente still reads INDEXES, but that section holds no
                            // NOME elements.
                            case "NOME":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node

                                if (nodecorrente == "FIELDS")
                                {
                                    indcampi += 1;
                                    mystruct.tabelle[indi].campi[indcampi].nome = reader.Value.ToString();
                                }
                                if (nodecorrente == "INDEXES")
                                {
                                    mystruct.tabelle[indi].indici[indindici].nome = reader.Value.ToString();
                                }
                                if (nodecorrente == "TRIGGERS")
                                {
                                    // If NOME arrives before any DATA in a trigger section,
                                    // indtriggers moves from -1 to 0, so the name goes into entry
                                    // 0 rather than index -1.
                                    mystruct.tabelle[indi].triggers[indtriggers == -1 ? indtriggers += 1 : indtriggers].nome = reader.Value.ToString();
                                }
                                break;
                            case "SOURCE":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                mystruct.tabelle[indi].triggers[indtriggers == -1 ? indtriggers += 1 : indtriggers].source = reader.Value.ToString();
                                break;
                            // LUNGHEZZA, NOTNULL and TIPO belong to the field that the last NOME
                            // started, so they must follow it.
                            case "LUNGHEZZA":
                                reader.Read();   // Read in text node
                                mystruct.tabelle[indi].campi[indcampi].lunghezza = reader.Value.ToString();
                                break;
                            case "NOTNULL":
                                reader.Read();   // Read in text node
                                mystruct.tabelle[indi].campi[indcampi].notnull = reader.Value.ToString();
                                break;
                            case "TIPO":
                                reader.Read();   // Read in text node
                                mystruct.tabelle[indi].campi[indcampi].tipo = reader.Value.ToString();
                                break;
                            case "FIELDS":    // There should be no reason to ever check if this thing is empty....
                                nodecorrente = "FIELDS";
                                break;
                            case "INDEXES":    // There should be no reason to ever check if this thing is empty....
                                nodecorrente = "INDEXES";
                                break;
                            case "TRIGGERS":    // There should be no reason to ever check if this thing is empty....
                                nodecorrente = "TRIGGERS";
                                break;
                            // CAMPO opens a new index entry; NOME and NUMERO then fill that same
                            // entry.
                            case "CAMPO":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                indindici += 1;
                                mystruct.tabelle[indi].indici[indindici].campo = reader.Value.ToString();
                                break;
                            // Only a DATA inside TRIGGERS starts a trigger. The compound
                            // assignment in the index raises indtriggers first, so -1 becomes 0
                            // for the first trigger and each later DATA moves to the next slot.
                            case "DATA":    // There should be no reason to ever check if this thing is empty....
                                if (nodecorrente == "TRIGGERS")
                                {
                                    reader.Read();   // Read in text node
                                    mystruct.tabelle[indi].triggers[indtriggers += 1].data = reader.Value.ToString();
                                }
                                break;
                            case "NUMERO":    // There should be no reason to ever check if this thing is empty....
                                reader.Read();   // Read in text node
                                mystruct.tabelle[indi].indici[indindici].numero = reader.Value.ToString();
                                break;
                            default:
                                break;
                        }
                    }
                }
                else if (nType == XmlNodeType.EndElement)
                {
                    if (reader.Name.ToUpper() == "FIELDS")
                        mystruct.tabelle[indi].campicount = indcampi + 1;
                    if (reader.Name.ToUpper() == "PR_KEYS")
                        mystruct.tabelle[indi].pkcount = indPkeys + 1;
                    if (reader.Name.ToUpper() == "INDEXES")
                        mystruct.tabelle[indi].incount = indindici + 1;
                    if (reader.Name.ToUpper() == "TRIGGERS")
                        mystruct.tabelle[indi].trcount = indtriggers + 1;
                    if (reader.Name.ToUpper() == "PROCEDURE")
                        mylistpro.count = inditems + 1;
                    if (reader.Name.ToUpper() == "GENERATORS")
                        mylistgen.count = indgens + 1;
                }
            }
            // indi counts every TABELLA seen, so mystruct.count is the number of tables in the
            // file.
            mystruct.count = indi + 1;
            DateTime tf = DateTime.Now;
        }

        #endregion Gestione file xml Database
        #endregion Subroutine e altro

        #region Funzioni Importanti
        /// <summary>
        /// Matches one exported customer row against CLIENTI and reports the outcome. It returns -1
        /// (after a message) when the row lacks a code or a name, 0 when an existing customer can
        /// take the data, and 1 otherwise; Warning and Seriale are reset to -1 first. Only the
        /// first row of each query counts. Example: with customer A1, name SHOP, type 5, model 0,
        /// serial 12, an export row a1/SHOP/5/0 returns 0 and Seriale 12, while B2/shop/5/0 returns
        /// 0, Warning 4, Seriale 12 and imp_codice A1.
        /// </summary>
        public int VerificaDatiCliente(ref System.Data.DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ref FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int ret = -1;
            System.Data.DataSet ds = new System.Data.DataSet();
            Seriale = -1;
            Warning = -1;

            // When the code is empty, the code message is shown even if the name is empty too.
            if ((System.Convert.ToString(XmlRow["CODICE"]) == "") || (System.Convert.ToString(XmlRow["NOME"]) == ""))
            {
                if (System.Convert.ToString(XmlRow["CODICE"]) == "")
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true) );
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
                }
            }
            else
            {
                // The code comparison is case-insensitive on both sides. The name check right
                // after compares stored and exported names exactly, so a name differing only in
                // case gives Warning 1.
                FirebirdSql.Data.FirebirdClient.FbDataAdapter daClienti = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = UPPER(@codice))", miaConn);
                daClienti.SelectCommand.Parameters.Add("@codice", System.Convert.ToString(XmlRow["CODICE"]).ToUpper());
                daClienti.Fill(ds, "CLIENTI");
                if (ds.Tables["CLIENTI"].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables["CLIENTI"].Rows[0];
                    if (System.Convert.ToString(dr["NOME"]) == System.Convert.ToString(XmlRow["NOME"]))
                    {
                        // Same code and same name: the customer is reusable only when central type
                        // and model also match; otherwise the result is Warning 2.
                        if ((System.Convert.ToInt16(dr["TIPOCENTRALE"]) == System.Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (System.Convert.ToInt16(dr["MODELLO"]) == System.Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ret = 0;
                            Seriale = System.Convert.ToInt32(dr["NUMEROSERIE"]);
                        }
                        else
                        {
                            ret = 1;
                            Warning = 2;
                        }
                    }
                    else
                    {
                        ret = 1;
                        Warning = 1;
                    }
                }
                else
                {
                    //Cerco per nome del cliente
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter daClienti1 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    // No code matched, so the same DataSet table is filled again, this time by
                    // name. It held no rows after the first query, so its rows now come from this
                    // query alone. Only the parameter is upper-cased here, compared against
                    // UPPER(NOME).
                    daClienti1.SelectCommand.Parameters.Add("@nome", System.Convert.ToString(XmlRow["NOME"]).ToUpper());
                    daClienti1.Fill(ds, "CLIENTI");
                    if (ds.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        //Ho trovato il nome del cliente ora devo verificare se i dati coincidono
                        System.Data.DataRow dr = ds.Tables["CLIENTI"].Rows[0];
                        // A name match with equal type and model points the import at that
                        // customer and its code (Warning 4); unequal values give Warning 3. No
                        // match at all returns 1 with Warning -1.
                        if ((System.Convert.ToInt16(dr["TIPOCENTRALE"]) == System.Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (System.Convert.ToInt16(dr["MODELLO"]) == System.Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ret = 0;
                            Seriale = System.Convert.ToInt32(dr["NUMEROSERIE"]);
                            imp_codice = System.Convert.ToString(dr["CODICE"]);
                            Warning = 4;
                        }
                        else
                        {
                            ret = 1;
                            Warning = 3;
                        }
                    }
                    else
                        ret = 1;
                }
                // The connection is closed after the checks; the next call's Fill reopens it.
                miaConn.Close();
            }
            return ret;
        }

        /// <summary>
        /// Gives the same results as VerificaDatiCliente but leaves miaConn open. ImportaClienti
        /// needs this because it begins a transaction on that connection right after the check.
        /// </summary>
        public int VerificaDatiCliente_1(ref System.Data.DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ref FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int ret = -1;
            System.Data.DataSet ds = new System.Data.DataSet();
            Seriale = -1;
            Warning = -1;

            if ((System.Convert.ToString(XmlRow["CODICE"]) == "") || (System.Convert.ToString(XmlRow["NOME"]) == ""))
            {
                if (System.Convert.ToString(XmlRow["CODICE"]) == "")
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
                }
            }
            else
            {
                FirebirdSql.Data.FirebirdClient.FbDataAdapter daClienti = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = UPPER(@codice))", miaConn);
                daClienti.SelectCommand.Parameters.Add("@codice", System.Convert.ToString(XmlRow["CODICE"]).ToUpper());
                daClienti.Fill(ds, "CLIENTI");
                if (ds.Tables["CLIENTI"].Rows.Count > 0)
                {
                    System.Data.DataRow dr = ds.Tables["CLIENTI"].Rows[0];
                    if (System.Convert.ToString(dr["NOME"]) == System.Convert.ToString(XmlRow["NOME"]))
                    {
                        if ((System.Convert.ToInt16(dr["TIPOCENTRALE"]) == System.Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (System.Convert.ToInt16(dr["MODELLO"]) == System.Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ret = 0;
                            Seriale = System.Convert.ToInt32(dr["NUMEROSERIE"]);
                        }
                        else
                        {
                            ret = 1;
                            Warning = 2;
                        }
                    }
                    else
                    {
                        ret = 1;
                        Warning = 1;
                    }
                }
                else
                {
                    //Cerco per nome del cliente
                    FirebirdSql.Data.FirebirdClient.FbDataAdapter daClienti1 = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    daClienti1.SelectCommand.Parameters.Add("@nome", System.Convert.ToString(XmlRow["NOME"]).ToUpper());
                    daClienti1.Fill(ds, "CLIENTI");
                    if (ds.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        //Ho trovato il nome del cliente ora devo verificare se i dati coincidono
                        System.Data.DataRow dr = ds.Tables["CLIENTI"].Rows[0];
                        if ((System.Convert.ToInt16(dr["TIPOCENTRALE"]) == System.Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (System.Convert.ToInt16(dr["MODELLO"]) == System.Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ret = 0;
                            Seriale = System.Convert.ToInt32(dr["NUMEROSERIE"]);
                            imp_codice = System.Convert.ToString(dr["CODICE"]);
                            Warning = 4;
                        }
                        else
                        {
                            ret = 1;
                            Warning = 3;
                        }
                    }
                    else
                        ret = 1;
                }
            }
            return ret;
        }

        private void ugClienti_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "warning")
            {
                int warning = System.Convert.ToInt16(udClienti.Rows[e.Cell.Row.Index].Tag);
            }

        }

        /// <summary>
        /// Deletes every row of one table whose serial column equals seriale, in the caller's
        /// transaction. On failure it shows the error and sets eliminazioneFallita, so the caller
        /// can roll back and stop before writing the customer again.
        /// </summary>
        public void Eliminazione(long seriale, string nometabella, ref FirebirdSql.Data.FirebirdClient.FbConnection miaConn, string nomecamposeriale, FirebirdSql.Data.FirebirdClient.FbTransaction myTran)
        {
            try
            {
                // Table and column names are concatenated because SQL cannot take identifiers as
                // parameters; both come from mystruct. The serial is passed as an Integer
                // parameter. The command runs in myTran, so the delete commits or rolls back with
                // the rest of the customer's import.
                FirebirdSql.Data.FirebirdClient.FbCommand delete1 = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM " + nometabella + " WHERE " + nomecamposeriale + " = @seriale", miaConn, myTran);
                delete1.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.Integer).Value = seriale;
                delete1.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                // No rethrow: the remaining tables are still tried, and ImportaClienti rolls back
                // once its loop ends.
                eliminazioneFallita = true;
            }
        }

        
        /// <summary>
        /// Appends one CLIENTI row built from the exported row in the caller's transaction, then
        /// reads it back by code to return its NUMEROSERIE. The code used is impcodice when that is
        /// not empty, otherwise the exported code.
        /// </summary>
        private long ScriviTabCliente(FirebirdSql.Data.FirebirdClient.FbConnection miaConn, FirebirdSql.Data.FirebirdClient.FbTransaction myTran, System.Data.DataRow xmlDr, string impcodice)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodataadapter = null;

            // The SELECT over all of CLIENTI only gives the adapter a schema. The command builder
            // attached to it generates the INSERT that Update uses for the new row.
            miodataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM CLIENTI", miaConn, myTran));
            new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miodataadapter);

            miodataadapter.Fill(ds, "CLIENTI");

            System.Data.DataRow dr = ds.Tables["CLIENTI"].NewRow();

            // Same firmware normalization as in ScriviClienti, e.g. "4" becomes "4.00" and "4.1"
            // becomes "4.10", so the stored text matches what the grid showed.
            string fwcentrale = xmlDr["FIRMWARE"].ToString();
            if (fwcentrale.Length == 1)
            {
                fwcentrale = fwcentrale + ".";
                fwcentrale = fwcentrale.PadRight(4, '0');
            }
            if (fwcentrale.Length == 3)
                fwcentrale = fwcentrale.PadRight(4, '0');

            dr["CITTA"] = xmlDr["CITTA"];
            // An empty impcodice keeps the exported code; otherwise the code chosen in
            // ImportaClienti is used.
            if (impcodice == "")
                dr["CODICE"] = xmlDr["CODICE"];
            else
                dr["CODICE"] = impcodice;

            // The new serial comes from GetMaxID on the database file, called without miaConn or
            // myTran.
            dr["NUMEROSERIE"] = myLib.general.GetMaxID(_DatiGlobali.path_data + "inimdata.fdb", "CLIENTI", "NUMEROSERIE");
            // The creation date is kept from the export; the modification date becomes the import
            // time.
            dr["DATACREAZIONE"] = xmlDr["DATACREAZIONE"];
            dr["DATAULTMODIFICA"] = DateTime.Now;
            dr["INDIRIZZO"] = xmlDr["INDIRIZZO"];
            dr["NAZIONE"] = xmlDr["NAZIONE"];
            dr["NOME"] = xmlDr["NOME"];
            dr["NOTE_FLD"] = xmlDr["NOTE_FLD"];
            dr["TELEFONO1"] = xmlDr["TELEFONO1"];
            dr["TELEFONO2"] = xmlDr["TELEFONO2"];
            dr["TELEFONO3"] = xmlDr["TELEFONO3"];
            dr["TIPOCENTRALE"] = xmlDr["TIPOCENTRALE"];
            dr["MODELLO"] = xmlDr["MODELLO"];
            // If the exported row or CLIENTI lacks one of these columns, the indexer throws, the
            // rest of this block is skipped, and columns already set keep their values. The second
            // block is handled separately, so a gap in one group does not lose the other.
            try
            {
                dr["TIPOCOM"] = xmlDr["TIPOCOM"];
                dr["IPADDRESS"] = xmlDr["IPADDRESS"];
                dr["USERNAMETCP"] = xmlDr["USERNAMETCP"];
                dr["PASSWORDTCP"] = xmlDr["PASSWORDTCP"];
            }
            catch { };
            try
            {
                dr["IPADDRESS1"] = xmlDr["IPADDRESS1"];
                dr["USERNAMETCP1"] = xmlDr["USERNAMETCP1"];
                dr["PASSWORDTCP1"] = xmlDr["PASSWORDTCP1"];
                dr["NOTAIP1"] = xmlDr["NOTAIP1"];
                dr["IPADDRESS2"] = xmlDr["IPADDRESS2"];
                dr["USERNAMETCP2"] = xmlDr["USERNAMETCP2"];
                dr["PASSWORDTCP2"] = xmlDr["PASSWORDTCP2"];
                dr["NOTAIP2"] = xmlDr["NOTAIP2"];
            }
            catch { };

            dr["FIRMWARE"] = fwcentrale;

            ds.Tables["CLIENTI"].Rows.Add(dr);

            // Update sends the INSERT inside myTran, so a later rollback also removes this
            // customer.
            miodataadapter.Update(ds, "CLIENTI");

            // The read-back runs in the same transaction, looking up the row by its code, so the
            // returned serial is the one the database actually stored.
            miodataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @codice", miaConn, myTran));
            if (impcodice == "")
                miodataadapter.SelectCommand.Parameters.Add("@codice", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = xmlDr["CODICE"];
            else
                miodataadapter.SelectCommand.Parameters.Add("@codice", FirebirdSql.Data.FirebirdClient.FbDbType.VarChar).Value = impcodice;

            // A fresh dataset drops the rows of the first fill. Rows[0] is the first customer
            // stored with this code.
            ds = new System.Data.DataSet();
            miodataadapter.Fill(ds, "CLIENTI");
            dr = ds.Tables["CLIENTI"].Rows[0];

            return System.Convert.ToInt32(dr["NUMEROSERIE"]);
        }

        /// <summary>
        /// Imports every ticked row of the local grid into the database, one transaction per
        /// customer. For each row it re-checks the match and picks the code to use. When the result
        /// is SOVRASCRITTURA it deletes the matched customer's rows across all tables. It then
        /// inserts the CLIENTI row, copies each dependent table of XmlDs with the new serial,
        /// commits and unticks the row. A delete failure or a database error on a table rolls back
        /// that customer and ends the import; customers already committed stay.
        /// </summary>
        private void ImportaClienti()
        {
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodataadapter = null;
            System.Data.DataSet ds = new System.Data.DataSet();
            FirebirdSql.Data.FirebirdClient.FbTransaction myTran = null;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCommand = null;
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            int numeroSelezionati = 0;
            int warning = 0;
            int seriale = 0;
            string imp_codice = "";

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // UpdateData commits a checkbox still being edited, so VerificaNumChecked counts the
            // current ticks.
            ugClienti.UpdateData();

            numeroSelezionati = myLib.general.VerificaNumChecked(ugClienti, "sel");
            if (numeroSelezionati > 0)
            {
                // The bar runs from 1 to count+1 and gains one per committed customer; with 3
                // ticked it goes 1, 2, 3, 4.
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Maximum = numeroSelezionati + 1;
                toolStripProgressBar1.Value = 1;
                toolStripProgressBar1.Visible = true;

                // If the connection does not open, nothing is imported, yet the bars are hidden
                // and the completion message still appears.
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "", "", _DatiGlobali.path_data + "inimdata.fdb", true))
                {
                    for (int i = 0; i < ugClienti.Rows.Count; i++)
                    {
                        int conta = 0;
                        // Rows are taken in grid order. The source row in XmlDs is found through
                        // the hidden seriale column, which holds the exported NUMEROSERIE.
                        if (System.Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
                        {
                            //Verifico per ogni cliente da caricare se esiste nel database
                            int tipocentrale = VerificaDatiCliente_1(ref XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + System.Convert.ToInt64((ugClienti.Rows[i].Cells["seriale"].Value)))[0], _DatiGlobali.StringheGlobali, ref miaConn, ref warning, ref seriale, ref imp_codice);

                            // The check result (0 or 1) and Warning replace what ScriviClienti
                            // stored. impseriale keeps the serial found when the file was listed,
                            // and serialenuovo below reads that column.
                            ugClienti.Rows[i].Cells["tipooperazione"].Value = tipocentrale;
                            ugClienti.Rows[i].Cells["impwarning"].Value = warning;
                            // serialevecchio is the exported NUMEROSERIE used to pick source rows;
                            // serialenuovo is the matched customer's serial used for deletes, and
                            // -1 when none was found.
                            Int64 serialevecchio = System.Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value);
                            Int64 serialenuovo = System.Convert.ToInt64(ugClienti.Rows[i].Cells["impseriale"].Value);
                            Int16 operazione = System.Convert.ToInt16(ugClienti.Rows[i].Cells["tipooperazione"].Value);
                            int imperazione = System.Convert.ToInt16(ugClienti.Rows[i].Cells["impwarning"].Value);
                            string imp_codice_new = "";

                            // Code choice: Warning 4 reuses the existing customer's code shown in
                            // impcodice. Warning 1 or 2 means the exported code belongs to a
                            // different customer, so a free code is taken and shown in red. In
                            // every other case the value stays empty, and ScriviTabCliente keeps
                            // the exported code.
                            if (imperazione == 4)
                            {
                                imp_codice_new = System.Convert.ToString(ugClienti.Rows[i].Cells["impcodice"].Value);
                            }
                            else
                                if ((imperazione == 1) || (imperazione == 2))
                                {
                                    imp_codice_new = myLib.general.SearchCodiceLibero("", miaConn);
                                    ugClienti.Rows[i].Cells["impcodice"].Value = imp_codice_new;
                                    ugClienti.Rows[i].Cells["impcodice"].Appearance.ForeColor = Color.Red;
                                }

                            //Eliminazione
                            myTran = miaConn.BeginTransaction();
                            // The transaction opens before any delete, so the deletes, the
                            // customer row and the copied tables commit or roll back together.
                            // Only result 0 deletes, using the matched customer's serial.
                            if (operazione == SOVRASCRITTURA)
                            {
                                eliminazioneFallita = false;
                                string nomecamposeriale = "NUMEROSERIE";

                                //elimino le righe corrispondenti
                                for (int j = 0; j <= mystruct.count - 1; j++)
                                {
                                    // Every table with a serial column loses the matched
                                    // customer's rows. The column is looked up as NUMEROSERIE,
                                    // then SERIALE, then NUMEROSERIALE: a table whose only match
                                    // is SERIALE ends with nomecamposeriale set to SERIALE, and a
                                    // table with none of the three is skipped.
                                    if (mystruct.tabelle[j].nometab != null)
                                    {
                                        nomecamposeriale = "NUMEROSERIE";
                                        int ind = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "NUMEROSERIE");
                                        if (ind == -1)
                                        {
                                            ind = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "SERIALE");
                                            nomecamposeriale = "SERIALE";
                                        }
                                        if (ind == -1)
                                        {
                                            ind = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "NUMEROSERIALE");
                                            nomecamposeriale = "NUMEROSERIALE";
                                        }
                                        if (ind > -1)
                                        {
                                            Eliminazione(serialenuovo, mystruct.tabelle[j].nometab, ref miaConn, nomecamposeriale, myTran);
                                        }
                                    }
                                }
                                // All tables are tried before this check, so one failure rolls
                                // back every delete for this customer and stops the remaining
                                // rows.
                                if (eliminazioneFallita)
                                {
                                    myTran.Rollback();
                                    miaConn.Close();
                                    return;
                                }
                            }
                            // The customer row goes in first because its new serial is written
                            // into every copied row.
                            long newnumseriale = ScriviTabCliente(miaConn, myTran, XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + serialevecchio.ToString())[0], imp_codice_new);

                            // The second bar counts the XmlDs tables for this customer, skipped
                            // tables included.
                            toolStripProgressBar2.Minimum = 0;
                            toolStripProgressBar2.Maximum = XmlDs.Tables.Count;
                            toolStripProgressBar2.Value = 0;
                            toolStripProgressBar2.Visible = true;

                            for (int j = 0; j <= XmlDs.Tables.Count - 1; j++)
                            {
                                String nometabella = XmlDs.Tables[j].TableName;
                                // CLIENTI is written separately by ScriviTabCliente; DATABASE_VER,
                                // GRUPPO, UTENTE and VARIE are never copied.
                                if (nometabella.ToUpper() != "CLIENTI" && nometabella.ToUpper() != "DATABASE_VER" && nometabella.ToUpper() != "GRUPPO" && nometabella.ToUpper() != "UTENTE" && nometabella.ToUpper() != "VARIE")
                                {
                                    string nomecamposeriale = "NUMEROSERIE";
                                    // Same NUMEROSERIE, SERIALE, NUMEROSERIALE lookup as the
                                    // delete step; a table with none of them is not copied.
                                    int idxcolonnaserialegruppi = CercaIdxNomeCampo(nometabella, nomecamposeriale);
                                    if (idxcolonnaserialegruppi == -1)
                                    {
                                        nomecamposeriale = "SERIALE";
                                        idxcolonnaserialegruppi = CercaIdxNomeCampo(nometabella, nomecamposeriale);
                                    }
                                    if (idxcolonnaserialegruppi == -1)
                                    {
                                        nomecamposeriale = "NUMEROSERIALE";
                                        idxcolonnaserialegruppi = CercaIdxNomeCampo(nometabella, nomecamposeriale);
                                    }
                                    // Any other exception inside this copy is caught below and
                                    // only skips this table; the transaction continues.
                                    if (idxcolonnaserialegruppi > -1)
                                        try
                                        {
                                            // The exported rows of this customer, selected by the
                                            // column found above and the old serial.
                                            System.Data.DataRow[] serialivecchio = XmlDs.Tables[j].Select(nomecamposeriale + " = " + serialevecchio.ToString());
                                            // The database SELECT only supplies the adapter's
                                            // schema and, through the command builder, its INSERT.
                                            // LOGGER filters on SERIALE, LIVING_SERV_P on
                                            // NUMEROSERIALE, TEMPPRINTDATA reads the whole table,
                                            // and the rest filter on NUMEROSERIE.
                                            if (nometabella == "LOGGER")
                                            {
                                                dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella + " WHERE SERIALE=" + serialevecchio.ToString(), miaConn, myTran);
                                            }
                                            else
                                                if (nometabella == "LIVING_SERV_P")
                                                {
                                                    dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella + " WHERE NUMEROSERIALE=" + serialevecchio.ToString(), miaConn, myTran);
                                                }
                                                else
                                                    if (nometabella == "TEMPPRINTDATA")
                                                    {
                                                        dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella, miaConn, myTran);
                                                    }
                                                    else
                                                        dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella + " WHERE NUMEROSERIE=" + serialevecchio.ToString(), miaConn, myTran);
                                            miodataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(dbCommand);
                                            new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miodataadapter);
                                            // Clear empties every table of the shared dataset
                                            // before this Fill. Filled rows arrive unchanged, so
                                            // Update inserts only the rows added below.
                                            ds.Clear();
                                            miodataadapter.Fill(ds, nometabella);
                                            for (int n = 0; n <= serialivecchio.Length - 1; n++)
                                            {
                                                System.Data.DataRow dr = ds.Tables[nometabella].NewRow();
                                                // Rows are built field by field from mystruct's
                                                // field list, not from the export's columns. The
                                                // serial field gets newnumseriale and the rest are
                                                // copied from the exported row. A field missing from
                                                // the export gets 01/01/2000 for TIMESTAMP (the same
                                                // date whether read day-first or month-first) and 0
                                                // otherwise.
                                                int indIdx = CercaIndiceTabella(nometabella);
                                                for (int m = 0; m <= mystruct.tabelle[indIdx].campicount - 1; m++)
                                                {
                                                    string nomecampo = mystruct.tabelle[indIdx].campi[m].nome;
                                                    if (nomecampo == nomecamposeriale)
                                                        dr[nomecampo] = newnumseriale;
                                                    else
                                                    {
                                                        try
                                                        {
                                                            dr[nomecampo] = serialivecchio[n][nomecampo];
                                                        }
                                                        catch
                                                        {
                                                            if (mystruct.tabelle[indIdx].campi[m].tipo == "TIMESTAMP")
                                                                dr[nomecampo] = System.Convert.ToDateTime("01/01/2000");
                                                            else
                                                                dr[nomecampo] = 0;
                                                        }
                                                    }
                                                }
                                                ds.Tables[nometabella].Rows.Add(dr);
                                            }
                                            try
                                            {
                                                // A database error shows each of its messages, rolls
                                                // back this customer and leaves the method, so later
                                                // rows are not imported.
                                                miodataadapter.Update(ds, nometabella);
                                            }
                                            catch (FirebirdSql.Data.FirebirdClient.FbException exception)
                                            {
                                                for (int z = 0; z < exception.Errors.Count; z++)
                                                {
                                                    MessageBox.Show(exception.Errors.ElementAt(z).Message);
                                                }
                                                myTran.Rollback();
                                                miaConn.Close();
                                                return;
                                            }
                                        }
                                        catch (Exception e)
                                        {

                                        }

                                    conta += 1;
                                }

                                toolStripProgressBar2.Value += 1;
                            }

                            // The deletes, the customer row and the dependent tables all belong
                            // to this transaction.
                            myTran.Commit();

                            // Unticking marks the row as done, so a second press imports only the
                            // rows still ticked.
                            ugClienti.Rows[i].Cells["sel"].Value = false;
                            ugClienti.Refresh();
                            toolStripProgressBar1.Value += 1;
                        }
                    }
                    miaConn.Close();
                    miaConn = null;
                }

                toolStripProgressBar1.Visible = false;
                toolStripProgressBar2.Visible = false;

                System.GC.Collect();

                MessageBox.Show(StringheFunct.CercaStringa( 30069, _DatiGlobali.StringheGlobali, 0, true) );
            }
            else
            {
                // No ticked rows: only a message is shown and no connection is opened.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 107, true));
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }


        #endregion FUNZIONI IMPORTANTI

        /// <summary>
        /// Regenerates StructDb.xml in path_xml from the live database. leggidati fills mystruct,
        /// mylistpro and mylistgen, the connection is closed, and the file is written as a header,
        /// one section per table, then procedures and generators. This is the file
        /// LeggiXmlStruttura reads. The button starts hidden.
        /// </summary>
        private void btnScriviXml_Click(object sender, EventArgs e)
        {
            FirebirdSql.Data.FirebirdClient.FbConnection conn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            //Carico i dati
            if (myLib.general.ApriChiudiConnessione(ref conn, "", "", _DatiGlobali.path_data + "inimdata.fdb", true))
            {
                myLib.general.leggidati(mystruct, mylistpro, mylistgen, conn);
            }
            myLib.general.ApriChiudiConnessione(ref conn, "", "", _DatiGlobali.path_data + "inimdata.fdb", false);

            CreaFileXml(_DatiGlobali.path_xml + "StructDb.xml");
            WriteHeader("Tabelle");
            for (int n = 0; n <= mystruct.count - 1; n++)
                WriteSection(n, mystruct);
            WriteSectionProc(mylistpro);
            WriteSectionGen(mylistgen);
            ChiudiFileXml();
        }

        /// <summary>
        /// Loads StructDb.xml into mystruct on demand, the same load the grid fills perform.
        /// </summary>
        private void btnLeggiXml_Click(object sender, EventArgs e)
        {
            LeggiXmlStruttura();
        }

        /// <summary>
        /// Writes the in-memory structure to StructDb2, a name with no extension in the current
        /// working directory, leaving StructDb.xml untouched.
        /// </summary>
        private void btnScriviXmlControllo_Click(object sender, EventArgs e)
        {
            CreaFileXml("StructDb2");
            WriteHeader("Tabelle");
            for (int n = 0; n <= mystruct.count - 1; n++)
                WriteSection(n, mystruct);
            WriteSectionProc(mylistpro);
            WriteSectionGen(mylistgen);
            ChiudiFileXml();
        }

        /// <summary>
        /// Opens an export file for the selected tab and lists its customers. The file filter is
        /// set per tab. LoadCustomersFromXml returns the dataset, kept in XmlDs for ImportaClienti,
        /// and fills list with the rows the grid fill reads as DataRow.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if(tcLocale_Cloud.SelectedTab == tcLocale_Cloud.TabPages["tpSmartLiving"])
                openFileDialog1.Filter = "BIN Files|*.bin";
            else
                if (tcLocale_Cloud.SelectedTab == tcLocale_Cloud.TabPages["tpLocale"])
                openFileDialog1.Filter = "XML Files|*.xml";

            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.InitialDirectory = _DatiGlobali.path_xml;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                XmlDs = myLib.general.LoadCustomersFromXml(openFileDialog1.FileName, 0, ref list);
                if (tcLocale_Cloud.SelectedTab == tcLocale_Cloud.TabPages["tpSmartLiving"])
                    ScriviClientiSmartLiving(list);
                else
                    if (tcLocale_Cloud.SelectedTab == tcLocale_Cloud.TabPages["tpLocale"])
                        ScriviClienti(list);
            }
        }

        /// <summary>
        /// True only for a dataset that has a LIVING_SMARTLAN_KNX table and no LINE_CENTRALE table;
        /// DataSet.Tables returns null for a missing name. Example: tables CLIENTI and
        /// LIVING_SMARTLAN_KNX give true, and adding LINE_CENTRALE makes it false.
        /// </summary>
        private Boolean VerificaSeSoluzione_PR(System.Data.DataSet XmlDs)
        {
            Boolean ret = false, SoluzioneSoloSL = false;

            try
            {
                //Controllo se è una soluzione Primus/Plus
                ret = XmlDs.Tables["LINE_CENTRALE"] == null;
                //Controllo se è una soluzione che ha al suo interno il dispositivo KNX
                SoluzioneSoloSL = XmlDs.Tables["LIVING_SMARTLAN_KNX"] != null;
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException exception)
            {
                ret = false;
                SoluzioneSoloSL = false;

                MessageBox.Show(exception.Message);
            }
            return (ret && SoluzioneSoloSL);
        }

        /// <summary>
        /// Copies the SOL.xml of an unpacked solution into the database at NomeData under a newly
        /// saved customer. Nothing happens without SOL.xml or an open connection, and a dataset
        /// failing VerificaSeSoluzione_PR only shows a message. SolID is set to -1 and passed by
        /// ref to SaveCliente with the customer built from INFO; its value afterwards goes into the
        /// serial column of every copied row. All rows of each table are copied.
        /// </summary>
        private void CaricaFileXMLSoluzione(String serialeXml,   Int64 SolID, String NomeData, String PathDireZip, globaldef.globaldatatype.DatiAnagrafici _ClienteDST)
        {
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodataadapter = null;
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbTransaction myTran = null;
            FirebirdSql.Data.FirebirdClient.FbCommand dbCommand = null;

            FirebirdSql.Data.FirebirdClient.FbConnection miaConn = new FirebirdSql.Data.FirebirdClient.FbConnection();

            if (System.IO.File.Exists(PathDireZip + "\\SOL.xml"))
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "sysdba", "masterkey", NomeData, true))
                {
                    System.Collections.ArrayList list = new System.Collections.ArrayList();
                    DataSet XmlDs = myLib.general.LoadCustomersFromXml(PathDireZip + "\\SOL.xml", 0, ref list);
                    if (VerificaSeSoluzione_PR(XmlDs))
                    {
                        SolID = -1;
                        myLib.general.SaveCliente(_ClienteDST, ref SolID, NomeData, ref miaConn);
                        pb2.Minimum = 0;
                        pb2.Maximum = XmlDs.Tables.Count;
                        pb2.Value = 0;
                        pb2.Visible = true;

                        //Ricavo i dati del cliente
                        for (int i = 0; i <= XmlDs.Tables.Count - 1; i++)
                        {
                            String nometabella = XmlDs.Tables[i].TableName;
                            // Same exclusions and serial-column lookup (NUMEROSERIE, SERIALE,
                            // NUMEROSERIALE) as in ImportaClienti.
                            if (nometabella.ToUpper() != "CLIENTI" && nometabella.ToUpper() != "DATABASE_VER" && nometabella.ToUpper() != "GRUPPO" && nometabella.ToUpper() != "UTENTE" && nometabella.ToUpper() != "VARIE")
                            {
                                string nomecamposeriale = "NUMEROSERIE";
                                int idxcolonnaserialegruppi = CercaIdxNomeCampo(nometabella, nomecamposeriale);
                                if (idxcolonnaserialegruppi == -1)
                                {
                                    nomecamposeriale = "SERIALE";
                                    idxcolonnaserialegruppi = CercaIdxNomeCampo(nometabella, nomecamposeriale);
                                }
                                if (idxcolonnaserialegruppi == -1)
                                {
                                    nomecamposeriale = "NUMEROSERIALE";
                                    idxcolonnaserialegruppi = CercaIdxNomeCampo(nometabella, nomecamposeriale);
                                }
                                if (idxcolonnaserialegruppi > -1)
                                    try
                                    {
                                        // Select with no filter returns every row of the table.
                                        System.Data.DataRow[] serialivecchio = XmlDs.Tables[i].Select();
                                        if (nometabella == "LOGGER")
                                        {
                                            dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella + " WHERE SERIALE = @seriale", miaConn, myTran);
                                        }
                                        else
                                            if (nometabella == "LIVING_SERV_P")
                                            {
                                                dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella + " WHERE NUMEROSERIALE = @seriale", miaConn, myTran);
                                            }
                                            else
                                                if (nometabella == "TEMPPRINTDATA")
                                                {
                                                    dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella, miaConn, myTran);
                                                }
                                                else
                                                    dbCommand = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM " + nometabella + " WHERE NUMEROSERIE = @seriale", miaConn, myTran);
                                        // The serial text from INFO feeds the schema query;
                                        // TEMPPRINTDATA gets no parameter because its query has no
                                        // WHERE.
                                        if (nometabella != "TEMPPRINTDATA")
                                            dbCommand.Parameters.Add("@seriale", serialeXml);
                                        miodataadapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(dbCommand);
                                        new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(miodataadapter);
                                        ds.Clear();
                                        miodataadapter.Fill(ds, nometabella);
                                        for (int n = 0; n <= serialivecchio.Length - 1; n++)
                                        {
                                            System.Data.DataRow dr = ds.Tables[nometabella].NewRow();
                                            // Rows are built from mystruct's field list as in
                                            // ImportaClienti, with SolID in the serial field and
                                            // the same 01/01/2000 or 0 fallbacks. mystruct must
                                            // already hold the layout, which ScriviClienti_Cloud
                                            // loads when the cloud list is filled.
                                            int indIdx = CercaIndiceTabella(nometabella);
                                            for (int m = 0; m <= mystruct.tabelle[indIdx].campicount - 1; m++)
                                            {
                                                string nomecampo = mystruct.tabelle[indIdx].campi[m].nome;
                                                if (nomecampo == nomecamposeriale)
                                                    dr[nomecampo] = SolID;
                                                else
                                                {
                                                    try
                                                    {
                                                        dr[nomecampo] = serialivecchio[n][nomecampo];
                                                    }
                                                    catch
                                                    {
                                                        if (mystruct.tabelle[indIdx].campi[m].tipo == "TIMESTAMP")
                                                            dr[nomecampo] = System.Convert.ToDateTime("01/01/2000");
                                                        else
                                                            dr[nomecampo] = 0;
                                                    }
                                                }
                                            }
                                            ds.Tables[nometabella].Rows.Add(dr);
                                        }
                                        try
                                        {
                                            miodataadapter.Update(ds, nometabella);
                                        }
                                        catch (FirebirdSql.Data.FirebirdClient.FbException exception)
                                        {
                                            for (int z = 0; z < exception.Errors.Count; z++)
                                            {
                                                MessageBox.Show(exception.Errors.ElementAt(z).Message);
                                            }
                                            // No transaction is begun in this method, hence the
                                            // null check; tables written before the error stay in
                                            // the database.
                                            if (myTran != null)
                                                myTran.Rollback();
                                            miaConn.Close();
                                            return;
                                        }
                                    }
                                    catch (Exception e) { }
                            }
                            // Advances once per dataset table, whether copied or not, up to its
                            // Maximum.
                            pb2.Value++;
                        }


                        // Keeps the full bar on screen for 200 ms before hiding it.
                        System.Threading.Thread.Sleep(200);
                        pb2.Visible = false;
                    }
                    else
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30141, _DatiGlobali.StringheGlobali, 101, true));
                    miaConn.Close();
                }
            }
        }

        /// <summary>
        /// Rebuilds sPathDir from scratch and unpacks the downloaded zip into it. When an INFO file
        /// is present, it reads the customer data and hands the directory to
        /// CaricaFileXMLSoluzione. Returns 1 only when INFO has fewer than 13 fields; a missing
        /// INFO or a completed load returns 0.
        /// </summary>
        private Byte DecompattaSoluzioneDaFileZIP(String sPathDir, String sPathSol, String solNome)
        {
            Byte ret = 0;
            Int64 serialeSoluzione = 0;
            string[] sSplitInfo = null;
            String serialeOriginale = "";

            if (System.IO.Directory.Exists(sPathDir))
            {
                // Deleting recursively first keeps files of a previous solution out of this one.
                System.IO.Directory.Delete(sPathDir, true);
            }

            System.IO.Directory.CreateDirectory(sPathDir);

            lblInfoOpDownload.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 106, true);
            lblInfoOpDownload.Refresh();

            ZipClass.Unzip(sPathSol, sPathDir);

            String LineIsChecked = "";
            if (System.IO.File.Exists(sPathDir + "\\INFO"))
            {
                StreamReader myFile;
                myFile = new StreamReader(sPathDir + "\\INFO");
                LineIsChecked = myFile.ReadToEnd();
                myFile.Close();
                // INFO is one text split on "#@#". Position 0 is the original serial, 1 the city,
                // 3 to 9 the address, country, name, note and three phones, 10 the type, 11 the
                // model, 12 CLIENTI_FLD, and 13, if present, the firmware. Position 2 is not read
                // because a free code is taken instead. Example: 14 parts fill Firmware from part
                // 13; exactly 13 parts leave it empty.
                sSplitInfo = LineIsChecked.Split(new String[1] { "#@#" }, StringSplitOptions.None);

                if (sSplitInfo.Length >= 13)
                {
                    serialeOriginale = System.Convert.ToString(sSplitInfo[0]);

                    globaldef.globaldatatype.DatiAnagrafici clienteDest = new globaldef.globaldatatype.DatiAnagrafici();
                    clienteDest.Citta = System.Convert.ToString(sSplitInfo[1]);
                    clienteDest.Codice = myLib.general.SearchCodiceLibero("", _DatiGlobali.path_data + "INIMDATA.FDB");
                    clienteDest.Datacreazione = System.DateTime.Now;
                    clienteDest.Datamodifica = System.DateTime.Now;
                    clienteDest.Indirizzo = System.Convert.ToString(sSplitInfo[3]);
                    clienteDest.Nazione = System.Convert.ToString(sSplitInfo[4]);
                    clienteDest.Nome = System.Convert.ToString(sSplitInfo[5]);
                    clienteDest.Note = System.Convert.ToString(sSplitInfo[6]);
                    clienteDest.Tel1 = System.Convert.ToString(sSplitInfo[7]);
                    clienteDest.Tel2 = System.Convert.ToString(sSplitInfo[8]);
                    clienteDest.Tel3 = System.Convert.ToString(sSplitInfo[9]);
                    clienteDest.TipoCentrale = System.Convert.ToInt16(sSplitInfo[10]);
                    clienteDest.Modello = System.Convert.ToInt16(sSplitInfo[11]);
                    clienteDest.CLIENTI_FLD = System.Convert.ToString(sSplitInfo[12]);
                    clienteDest.Firmware = sSplitInfo.Length > 13 ? System.Convert.ToString(sSplitInfo[13]) : "";

                    lblInfoOpDownload.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 107, true);
                    lblInfoOpDownload.Refresh();

                    // The serial passed here is not used as given: CaricaFileXMLSoluzione resets
                    // it to -1 before saving the customer.
                    CaricaFileXMLSoluzione(serialeOriginale, serialeSoluzione, _DatiGlobali.path_data + "INIMDATA.FDB", sPathDir, clienteDest);
                    ret = 0;
                }
                else
                    ret = 1;

                lblInfoOpDownload.Text = "";
            }

            return ret;
        }

        /// <summary>
        /// Downloads and imports every ticked cloud solution in grid order. For each one it deletes
        /// the previous MyArchive.zip, downloads the solution into it on a worker task and, on
        /// success, unpacks and loads it through DecompattaSoluzioneDaFileZIP. A failed download
        /// shows a message and stops the loop; solutions already handled stay imported. pb1 tracks
        /// solutions, while pb2 and lblProgressDownload are shown during each download.
        /// </summary>
        private void ImportaSoluzioniDaCloud()
        {
            myLib.MyCloud_CFG MyCloud;
            int EsitoDownload = 0;
            int IdSoluzione = 0;
            int i = 0;
            String NomeSoluzione = "";
            // Fixed paths under path_data: the zip is overwritten for each solution, and
            // DecompattaSoluzioneDaFileZIP rebuilds the MyArchive folder.
            string tmppath = this._DatiGlobali.path_data + "\\MyArchive.zip";
            string tmppath1 = this._DatiGlobali.path_data + "\\MyArchive";

            //Conteggio soluzioni selezionate
            for (int x = 0; x < ugClienti_Cloud.Rows.Count; x++)
                if (System.Convert.ToBoolean(this.ugClienti_Cloud.Rows[x].Cells["sel"].Value))
                    i++;

            if (i > 0)
            {
                MyCloud = new myLib.MyCloud_CFG();
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                //imposto progressbar generale
                pb1.Minimum = 0;
                // pb1 runs from 1 to count+1 and gains one for each solution that downloaded.
                pb1.Maximum = i + 1;
                pb1.Visible = true;
                pb1.Value = 1;
                pb1.Refresh();

                //imposto label info soluzione
                lblSolDownload.Visible = true;
                lblSolDownload.Text = "";
                //Loop soluzioni
                for (int j = 0; j < ugClienti_Cloud.Rows.Count; j++)
                    if (System.Convert.ToBoolean(this.ugClienti_Cloud.Rows[j].Cells["sel"].Value))
                    {
                        if (File.Exists(tmppath))
                        {
                            File.Delete(tmppath);
                        }

                        // The codice column holds the cloud solution id.
                        IdSoluzione = System.Convert.ToInt32(ugClienti_Cloud.Rows[j].Cells["codice"].Value);

                        //imposto label info operazione
                        NomeSoluzione = System.Convert.ToString(ugClienti_Cloud.Rows[j].Cells["nome"].Value);
                        lblSolDownload.Text = StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 108, true) + ": " + NomeSoluzione;
                        lblSolDownload.Refresh();

                        lblInfoOpDownload.Text = StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 109, true);
                        lblInfoOpDownload.Refresh();

                        //progressbar dettagliata
                        pb2.Visible = true;
                        pb2.Minimum = 0;
                        pb2.Maximum = 100;
                        pb2.Value = 0;
                        pb2.Refresh();

                        lblProgressDownload.Visible = true;

                        //Scarico la soluzione in un task separato per non bloccare l'UI
                        var t = Task.Factory.StartNew(() =>
                        {
                            // The download runs off the UI thread and receives the form itself.
                            // Its result goes into the captured EsitoDownload, which is read only
                            // after the task has completed.
                            EsitoDownload = MyCloud.GetConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud,
                                _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], IdSoluzione, tmppath, this);
                        });

                        // DoEvents keeps the form painting and handling input while the task runs;
                        // the 1 ms sleep keeps the loop from spinning flat out.
                        while (!t.IsCompleted)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            System.Threading.Thread.Sleep(1);
                        }

                        lblProgressDownload.Text = "";
                        lblProgressDownload.Visible = false;
                        lblProgressDownload.Refresh();
                        pb2.Visible = false;

                        // Only 0 counts as success. Any other value shows a message and breaks the
                        // loop, leaving later ticked solutions untouched.
                        if (EsitoDownload == 0)
                            DecompattaSoluzioneDaFileZIP(tmppath1, tmppath, NomeSoluzione);
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 110, true));
                            break;
                        }

                        pb1.Value++;
                        pb1.Refresh();

                    }
                //Fine Loop

                //Ripristino progressbar generale
                pb1.Visible = false;
                // Reached after the loop ends, whether by completion or break: bars and labels are
                // reset and the completion message appears.
                MyCloud = null;

                //Ripristino label di info
                lblSolDownload.Text = "";
                lblSolDownload.Visible = true;
                lblInfoOpDownload.Text = "";
                lblInfoOpDownload.Refresh();
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30069, _DatiGlobali.StringheGlobali, 0, true) );

                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Imports from the cloud only when the client id, a token, the user name and the password
        /// are all present. Otherwise it opens the login dialog and imports nothing, so the user
        /// presses import again after logging in.
        /// </summary>
        private void ImportaClienti_Cloud()
        {
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 ||
                _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud frmL = new frmLoginCloud(ref _DatiGlobali);
                frmL.ShowDialog();
            }
            else
            {
                ImportaSoluzioniDaCloud();
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            //Sposto focus sullo chiave. Per farLo funzionare se si preme invio si deve attivare anche
            this.toolStrip1.Focus();


            // Dispatches on the selected tab's Tag: "0" on tpLocale imports from the file and "1"
            // on tpCloud from the cloud. Convert.ToByte turns a missing Tag into 0.
            switch (Convert.ToByte(this.tcLocale_Cloud.SelectedTab.Tag))
            {
                case 0:
                    ImportaClienti();
                    break;
                case 1:
                    ImportaClienti_Cloud();
                    break;


            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Delegates to the main form's CaricaForm with 1 and an empty argument.
            _MyFrm.CaricaForm(1, "");
        }

        /// <summary>
        /// Enables the import button when any row is ticked. CellChange fires while the cell is
        /// being edited, so the new state is read from ActiveCell.Text, not from Value. When a tick
        /// is removed, the other rows are counted: with rows A and B ticked, unticking A leaves
        /// conta at 1 and the button stays enabled.
        /// </summary>
        private void ugClienti_CellChange(object sender, CellEventArgs e)
        {
            int conta = 0;
            //Abilito il pulsante per il caricamento cliente
            if (e.Cell.Column.Key == "sel")
            {
                if (Convert.ToBoolean(ugClienti.ActiveCell.Text))
                    this.toolStripButton2.Enabled = true;
                else
                {
                    for (int i = 0; i < ugClienti.Rows.Count; i++)
                        if (ugClienti.Rows[i] != ugClienti.ActiveCell.Row)
                            if (Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
                                conta++;

                    if (conta > 0)
                        this.toolStripButton2.Enabled = true;
                    else
                        this.toolStripButton2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same rule for the cloud grid; it drives the same toolStripButton2 as the local grid.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            int conta = 0;
            //Abilito il pulsante per il caricamento cliente
            if (e.Cell.Column.Key == "sel")
            {
                if (Convert.ToBoolean(ugClienti_Cloud.ActiveCell.Text))
                    this.toolStripButton2.Enabled = true;
                else
                {
                    for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
                        if (ugClienti_Cloud.Rows[i] != ugClienti_Cloud.ActiveCell.Row)
                            if (Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
                                conta++;

                    if (conta > 0)
                        this.toolStripButton2.Enabled = true;
                    else
                        this.toolStripButton2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Tag 0 (local) enables the file button and disables the cloud list and delete buttons;
        /// any other tab does the reverse. toolStripButton2 keeps its state across tab switches.
        /// </summary>
        private void tcLocale_Cloud_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Convert.ToByte(((TabControl)sender).SelectedTab.Tag) == 0)
            {
                this.toolStripButton3.Enabled = true;
                this.toolStripButton4.Enabled = false;
                this.toolStripButton5.Enabled = false;
            }
            else
            {
                this.toolStripButton3.Enabled = false;
                this.toolStripButton4.Enabled = true;
                this.toolStripButton5.Enabled = true;
            }
        }

        /// <summary>
        /// Lists the cloud solutions and shows the quota. Without stored credentials it only runs
        /// the login dialog and refreshes the quota labels, so a second press is needed to list.
        /// With credentials, listing happens only when LeggiQuotaInstallatore returns something
        /// other than 2.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            ///////////////////////////Routine di login al server////////////////////////////////////
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 ||
                _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud frmL = new frmLoginCloud(ref _DatiGlobali);
                frmL.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                if (myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali) != 2)
                {
                    LeggiSoluzioniSuCloud();
                    StructToFormQuota();
                }
            }
        }

        /// <summary>
        /// Reloads mystruct, which CaricaFileXMLSoluzione later needs for the tables it copies. It
        /// then lists the solutions whose Info is none of BKP, BKP_SL, BKP_PR, BKP_SO, SO and SL.
        /// Values go in udClienti_CLOUD column order: unticked, id, name, created, modified, size.
        /// </summary>
        private void ScriviClienti_Cloud(myLib.MyCloud_CFG.Lista_Soluzioni[] ListaSol)
        {
            LeggiXmlStruttura();

            udClienti_CLOUD.Rows.Clear();
            for (int i = 0; i < ListaSol.Length; i++)
            {
                if (ListaSol[i].Info != "BKP" && ListaSol[i].Info != "BKP_SL" && ListaSol[i].Info != "BKP_PR" && ListaSol[i].Info != "BKP_SO" && ListaSol[i].Info != "SO" && ListaSol[i].Info != "SL")
                {
                    udClienti_CLOUD.Rows.Add(new Object[] { false, ListaSol[i].Id, ListaSol[i].Name, ListaSol[i].CreatedAt, ListaSol[i].ModifiedAt, ListaSol[i].DataLength });
                }
            }

            // The list is re-sorted by name after filling.
            this.ugClienti_Cloud.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.ugClienti_Cloud.DisplayLayout.Bands[0].SortedColumns.Add("nome", false);
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;

        }

        /// <summary>
        /// Fetches the solution list with the current user's token. On any result other than 0, the
        /// grid keeps its previous rows.
        /// </summary>
        private void LeggiSoluzioniSuCloud()
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            myLib.MyCloud_CFG.Lista_Soluzioni[] ListaSol = null;
            if (new myLib.MyCloud_CFG().ListConfigurations(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud,
                _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], "", ref ListaSol) == 0)
            {
                ScriviClienti_Cloud(ListaSol);
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the assigned and used quota for the current cloud user name. A missing user name
        /// or dictionary key leaves the label text unchanged, and any exception is ignored.
        /// </summary>
        private void StructToFormQuota()
        {
            try
            {                
                    if (_DatiGlobali.CommSettings[5].UserNameCloud != null)
                    {
                        if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        {
                            this.lblQuotaAssigned.Text = StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 111, true) + " " + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud].ToString();
                        }
                            
                        if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        {
                            this.lblQuotaUsed.Text = StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 112, true) + " " + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud].ToString();
                        }
                            
                    }
                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes every ticked cloud solution after the user confirms, then reloads the list when
        /// credentials are present. The quota is read again whenever at least one row is ticked,
        /// even if the user answered No.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();
            myLib.MyCloud_CFG MyCloud = new myLib.MyCloud_CFG();
            int IdSoluzione = 0;
            //Conteggio soluzioni selezionate
            int i = 0, j;
            for (int x = 0; x < ugClienti_Cloud.Rows.Count; x++)
                if (System.Convert.ToBoolean(this.ugClienti_Cloud.Rows[x].Cells["sel"].Value))
                    i++;

            if (i > 0)
            {
                //Chiedo conferma all'utente
                if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 113, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    //Loop soluzioni da cancellare
                    for (j = 0; j < ugClienti_Cloud.Rows.Count; j++)
                    {
                        if (System.Convert.ToBoolean(this.ugClienti_Cloud.Rows[j].Cells["sel"].Value))
                        {
                            IdSoluzione = Convert.ToInt32(ugClienti_Cloud.Rows[j].Cells["codice"].Value);
                            MyCloud.DeleteConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], IdSoluzione);
                        }
                    }
                    MyCloud = null;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    //Ricarico elenco soluzioni
                    if (_DatiGlobali.ClientIDCloud != null && _DatiGlobali.TokenCloud.Count != 0 && _DatiGlobali.CommSettings[5].UserNameCloud != null && _DatiGlobali.CommSettings[5].PasswordCloud != null)
                        this.LeggiSoluzioniSuCloud();
                }
                //Ricarico la quota di installatore
                if (myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali) != 2) this.StructToFormQuota();
            }
        }

        /// <summary>
        /// ZipClass is created here, after the constructor; every cloud import needs it.
        /// </summary>
        private void frmImportaSoluzioni_Load(object sender, EventArgs e)
        {
            ZipClass = new myLib.MyZip();
        }

        /// <summary>
        /// Same tick rule for the tpSmartLiving grid, sharing toolStripButton2 with the other
        /// grids.
        /// </summary>
        private void ugClienti_SLiving_CellChange(object sender, CellEventArgs e)
        {
            int conta = 0;
            //Abilito il pulsante per il caricamento cliente
            if (e.Cell.Column.Key == "sel")
            {
                if (Convert.ToBoolean(this.ugClienti_SLiving.ActiveCell.Text))
                    this.toolStripButton2.Enabled = true;
                else
                {
                    for (int i = 0; i < ugClienti_SLiving.Rows.Count; i++)
                        if (ugClienti_SLiving.Rows[i] != ugClienti_SLiving.ActiveCell.Row)
                            if (Convert.ToBoolean(ugClienti_SLiving.Rows[i].Cells["sel"].Value))
                                conta++;

                    if (conta > 0)
                        this.toolStripButton2.Enabled = true;
                    else
                        this.toolStripButton2.Enabled = false;
                }
            }
        }
    }
}
