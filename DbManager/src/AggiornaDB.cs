/*
 * Moves customer records between the local Firebird database file and XML files, and keeps a
 * table-structure description that both directions depend on. The constructor's mode value picks
 * one of three screens: tools that write or read StructDb.xml, an export list filled from the
 * local customer data, or an import list filled from a chosen XML file. Every list load first
 * rebuilds mystruct from StructDb.xml. The export and import loops then use mystruct to find, for
 * each table, whether a NUMEROSERIE or SERIALE column ties its rows to a customer. Export gathers
 * those rows for each ticked customer into one DataSet written as XML with its schema. Import
 * checks each ticked customer against the local CLIENTI table, may delete matching local rows,
 * inserts the customer and its dependent rows under a new serial, and commits one transaction per
 * customer.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinToolbars;
using myLib;
using Personal;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using globaldef;

#endregion
namespace DbManager
{
    public class AggiornaDB : Form
        {

        /// <summary>
        /// Values of the from argument: 0 shows the structure-file tools, 1 the export list read
        /// from the local database, 2 the import list loaded from XML. disegnaControlli,
        /// ImpostaLingua and ScriviClienti test the bare numbers, so those literals and these names
        /// must stay in step.
        /// </summary>
        private const byte CALL_UTILITY = 0;
        private const byte CALL_ESPORTA = 1;
        private const byte CALL_IMPORTA = 2;
 
        // tipo operazione su cliente
        private const byte SOVRASCRITTURA = 0;
        /// <summary>
        /// Results of VerificaDatiCliente and VerificaDatiCliente_1. SOVRASCRITTURA (0) means the
        /// local customer with the returned serial is replaced, and CREAZIONE (1) means a new
        /// customer row is inserted. -1 means the XML row lacked CODICE or NOME and was not
        /// checked.
        /// </summary>
        private const byte CREAZIONE = 1;

        /// <summary>
        /// Warning numbers set by the checks, with -1 meaning no warning. 1: the code exists
        /// locally under another name. 2: code and name match but central type or model differ. 3:
        /// only the name matches and type or model differ. 4: only the name matches and type and
        /// model agree. ImportaClienti picks the code to insert from these values.
        /// </summary>
        private const byte WARNING1 = 1;
        private const byte WARNING2 = 2;
        private const byte WARNING3 = 3;
        private const byte WARNING4 = 4;

        /// <summary>
        /// Shared settings: the data and XML folder paths, the central-type table and the string
        /// table used for every caption and message.
        /// </summary>
        protected globaldatatype DatiGlobali;

        /// <summary>
        /// Every table of the XML file last opened with btnCarica or the carica tool.
        /// ImportaClienti reads both the customer rows and their dependent rows from it, so a file
        /// must be loaded before importing.
        /// </summary>
        private DataSet XmlDs = new DataSet();

        /// <summary>
        /// The mode given to the constructor. It is set only after disegnaControlli has run.
        /// </summary>
        private byte chiamante;
        /// <summary>
        /// In-memory description of each table: fields with length, not-null flag and type, plus
        /// indexes, primary keys and triggers. button1_Click fills it from the database, and
        /// LeggiXmlStruttura fills it from StructDb.xml. Its count holds how many entries are
        /// valid, and every lookup helper searches only that many.
        /// </summary>
        private myLib.general.struct_db mystruct = new myLib.general.struct_db();
        /// <summary>
        /// Stored procedure list, written and read in the PROCEDURE section alongside mystruct;
        /// mylistgen holds the generator names for the GENERATORS section.
        /// </summary>
        private myLib.general.listpro mylistpro = new myLib.general.listpro();
        private myLib.general.listgen mylistgen = new myLib.general.listgen();

        /// <summary>
        /// Passed to CodificaVersioneFW when the firmware column is formatted.
        /// </summary>
        private Personal.personalSettings MyPers;

        /// <summary>
        /// Shared by CreaFileXml, the Write methods and ChiudiFileXml, which must run in that order
        /// on the same open writer; reader is opened and closed within LeggiXmlStruttura.
        /// </summary>
        private XmlTextWriter writer;
        private XmlTextReader reader;

        /// <summary>
        /// Grid data source. The first ScriviClienti call builds it with its columns; later calls
        /// reuse it and only clear its rows.
        /// </summary>
        private UltraDataSource udClienti = null;

        /// <summary>
        /// Set by Eliminazione when a delete throws. ImportaClienti clears it before each
        /// customer's delete loop and checks it afterwards.
        /// </summary>
        private bool eliminazioneFallita = false;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti;
        private System.Windows.Forms.Panel AggiornaDB_Fill_Panel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnCarica;
        private System.Windows.Forms.Button btnImporta;
        private System.Windows.Forms.Button btnEsporta;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come before disegnaControlli, which shows, docks and fills
        /// controls it creates. chiamante is assigned only after disegnaControlli, so while the
        /// export list loads it still holds its default 0. That hides the warning and impcodice
        /// columns, as mode 1 needs. ImpostaLingua(false) then sets the title from the real mode.
        /// </summary>
        public AggiornaDB(ref globaldatatype _DatiGlobali, byte from)
        {
            MyPers = new personalSettings();
            InitializeComponent();
            DatiGlobali = (globaldef.globaldatatype)_DatiGlobali;
            disegnaControlli(from);
            chiamante = from;
            this.ImpostaLingua(false);
            this.Focus();
        }

        /// <summary>
        /// Mode 0 fills the form with the structure tools. Modes 1 and 2 fill it with the customer
        /// grid and hide the buttons that do not belong: Carica and Importa for export, Esporta for
        /// import. Only mode 1 loads the grid here; mode 2 waits for the user to open a file. Any
        /// other value leaves the designer layout with both group boxes visible.
        /// </summary>
        private void disegnaControlli(byte from)
        {
            switch (from)
            {
                case 0:
                    ultraGroupBox1.Visible = true;
                    ultraGroupBox2.Visible = false;
                    ultraGroupBox1.Dock = DockStyle.Fill;
                    ultraGroupBox2.Dock = DockStyle.None;
                    break;
                case 1:
                    ultraGroupBox1.Visible = false;
                    ultraGroupBox2.Visible = true;
                    ultraGroupBox2.Dock = DockStyle.Fill;
                    ultraGroupBox1.Dock = DockStyle.None;
                    btnCarica.Visible = false;
                    btnImporta.Visible = false;
                    // This load also rebuilds mystruct from StructDb.xml, which EsportaClienti
                    // later uses to find the tables to export.
                    this.CaricaListaClientiDadatabase();
                    this.ImpostaLingua(true);
                    break;
                case 2:
                    ultraGroupBox1.Visible = false;
                    ultraGroupBox2.Visible = true;
                    ultraGroupBox2.Dock = DockStyle.Fill;
                    ultraGroupBox1.Dock = DockStyle.None;
                    btnEsporta.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the live table structure, procedures and generators from the local database into
        /// mystruct, mylistpro and mylistgen, then writes them to StructDb.xml under path_xml, the
        /// file every later list load reads back. The call with false runs whether or not opening
        /// succeeded; if opening failed, whatever mystruct already holds is what gets written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FbConnection miaConn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "sysdba", "masterkey", DatiGlobali.path_data + "inimdata.fdb", true))
            {
                myLib.general.leggidati(mystruct, mylistpro, mylistgen, miaConn);
            }
            myLib.general.ApriChiudiConnessione(ref miaConn, "sysdba", "masterkey", DatiGlobali.path_data + "inimdata.fdb", false);
            // Sections are written in the order LeggiXmlStruttura expects: header, one block per
            // table, then procedures, then generators.
            CreaFileXml(DatiGlobali.path_xml + "StructDb.xml");
            WriteHeader("Tabelle");
            for (int i = 0; i < mystruct.count; i++)
                WriteSection(i, mystruct);
            WriteSectionProc(mylistpro);
            WriteSectionGen(mylistgen);
            ChiudiFileXml();
        }
        
        /// <summary>
        /// Lists every customer in the local database. The list holds DataRow objects, which
        /// ScriviClienti casts back one by one.
        /// </summary>
        private void CaricaListaClientiDadatabase()
        {
			string path = DatiGlobali.path_data + "INIMDATA.FDB";
            System.Collections.ArrayList clienti = new System.Collections.ArrayList();
            myLib.general.LoadCustomersORD(path, 0, ref clienti);
            ScriviClienti(clienti);
        }

        /// <summary>
        /// Returns the position of nomecampo among the fields of the first mystruct table named
        /// nometabella, comparing both names in upper case, or -1 when the table or field is
        /// absent. Example: if table CLIENTI holds CODICE, NOME and NUMEROSERIE, asking for
        /// ("clienti", "numeroserie") returns 2. Export and import call it to decide whether a
        /// table is tied to a customer and by which column.
        /// </summary>
        private int CercaIdxNomeCampo(string nometabella, string nomecampo)
        {
            int risultato = -1;
            for (int i = 0; i < mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    for (int k = 0; k < mystruct.tabelle[i].campicount; k++)
                    {
                        if (mystruct.tabelle[i].campi[k].nome.ToUpper() == nomecampo.ToUpper())
                        {
                            risultato = k;
                            break;
                        }
                    }
                }
                // Stops the outer search once the field is found. A table whose name matches but
                // lacks the field lets the search go on to later entries with the same name.
                if (risultato != -1) break;
            }
            return risultato;
        }

        /// <summary>
        /// Returns the upper-cased name of field number numcampo in the first table named
        /// nometabella, or an empty string when no table matches.
        /// </summary>
        private string CercaNomeCampo(string nometabella, int numcampo)
        {
            string risultato = "";
            for (int i = 0; i < mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    risultato = mystruct.tabelle[i].campi[numcampo].nome.ToUpper();
                    break;
                }
                if (risultato != "") break;
            }
            return risultato;
        }

        /// <summary>
        /// Returns the mystruct index of the first table whose name matches nometabella ignoring
        /// case, or -1.
        /// </summary>
        private int CercaIndiceTabella(string nometabella)
        {
            int i;
            int retval = -1;

            for (i = 0; i < mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    retval = i;
                    break;
                }
            }
            return retval;

        }

        /// <summary>
        /// Sets captions from the shared string table by number. Passing anchegriglia as true also
        /// sets the grid headers; those columns must already exist, so true is passed only after
        /// udClienti is bound. The window title uses the import string in mode 2 and the export
        /// string otherwise.
        /// </summary>
        private void ImpostaLingua(bool anchegriglia)
        {
            if (anchegriglia)
            {
                this.ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
                this.ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, DatiGlobali.StringheGlobali, 0, true);
                this.ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23, DatiGlobali.StringheGlobali, 0, true);
                this.ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, DatiGlobali.StringheGlobali, 0, true);
                this.ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = myLib.StringheFunct.CercaStringa(25, DatiGlobali.StringheGlobali, 0, true);
                this.ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, DatiGlobali.StringheGlobali, 0, true);
                this.ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, DatiGlobali.StringheGlobali, 0, true);
                this.ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, DatiGlobali.StringheGlobali, 0, true);
            }
            this.btnImporta.Text = myLib.StringheFunct.CercaStringa(19, DatiGlobali.StringheGlobali, 0, true);
            this.btnEsporta.Text = myLib.StringheFunct.CercaStringa(20, DatiGlobali.StringheGlobali, 0, true);
            this.btnCarica.Text = myLib.StringheFunct.CercaStringa(601, DatiGlobali.StringheGlobali, 0, true);
            this.Text = this.chiamante == 2 ? myLib.StringheFunct.CercaStringa(19, DatiGlobali.StringheGlobali, 0, true) : myLib.StringheFunct.CercaStringa(20, DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(32, DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Shows a list of customer DataRows in the grid, one row each, with the central type name
        /// and the formatted firmware. In mode 2 each row is also checked against the local CLIENTI
        /// table. The check's operation, matching local serial, warning number and local code go
        /// into hidden columns that ImportaClienti reads back.
        /// </summary>
        private void ScriviClienti(System.Collections.ArrayList list)
        {

             // The structure is reread on every call, so a StructDb.xml written with the mode 0
             // tools takes effect on the next list load.
             LeggiXmlStruttura();
            // The source and its columns are created only once. Columns appear in the order they
            // are added, and Rows.Add below supplies values in that same order.
            if (udClienti == null)
            {
                udClienti = new UltraDataSource();
                udClienti.Band.Columns.Add("seriale");
                udClienti.Band.Columns.Add("sel", typeof(bool));
                udClienti.Band.Columns.Add("codice");
                udClienti.Band.Columns.Add("nome");
                udClienti.Band.Columns.Add("citta");
                udClienti.Band.Columns.Add("tipocentrale");
                udClienti.Band.Columns.Add("firmware");

                udClienti.Band.Columns["seriale"].ReadOnly = DefaultableBoolean.True;
                udClienti.Band.Columns["codice"].ReadOnly = DefaultableBoolean.True;
                udClienti.Band.Columns["nome"].ReadOnly = DefaultableBoolean.True;
                udClienti.Band.Columns["citta"].ReadOnly = DefaultableBoolean.True;
                udClienti.Band.Columns["tipocentrale"].ReadOnly = DefaultableBoolean.True;
                udClienti.Band.Columns["firmware"].ReadOnly = DefaultableBoolean.True;

                udClienti.Band.Columns.Add("warning", typeof(Image));
                udClienti.Band.Columns["warning"].ReadOnly = DefaultableBoolean.True;
                
                udClienti.Band.Columns.Add("tipooperazione");
                udClienti.Band.Columns.Add("impseriale");
                udClienti.Band.Columns.Add("impwarning");
                udClienti.Band.Columns.Add("impcodice");
                // Binding must come before ImpostaLingua(true), because the captions are set on
                // grid columns that exist only once the source is bound.
                ugClienti.DataSource = udClienti;
                this.ImpostaLingua(true);
            }
             // The hidden columns carry data for the import step. warning and impcodice are shown
             // only in mode 2.
             ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            if (this.chiamante != 2)
            {
                ugClienti.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
                ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;
            }

            // Old rows are dropped on every call, so loading a second file replaces the list
            // rather than adding to it.
            udClienti.Rows.Clear();

            String myTipoCentrale = "";
            DataRow drCliente = null;
            FormImages f = new FormImages();

            System.Collections.ArrayList clientiAggiornati = null;
            if (this.chiamante == 2)
            {
                clientiAggiornati = new System.Collections.ArrayList();
                myLib.general.LoadCustomersORD(DatiGlobali.path_data + "INIMDATA.FDB", 0, ref clientiAggiornati);
            }

            int ret = -1;
            int numwarning = -1;
            int impseriale = -1;
            string imp_codice = "";
            
            FbConnection miaConn = new FbConnection();
            // Rows are added only when the connection opens; otherwise the grid stays empty.
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", DatiGlobali.path_data + "INIMDATA.FDB", true))
            {

                for (int i = 0; i < list.Count; i++)
                {
                    drCliente = (DataRow)list[i];
                    string fw = "";
                    
                    // The central type number picks its display name from
                    // DatiGlobali.TipiCentrale, with types 0 to 4 mapped.
                    if (myLib.general.ConvertiToByte(drCliente["TIPOCENTRALE"]) == 0)
                    {
                        myTipoCentrale = DatiGlobali.TipiCentrale[0].nome;
                        fw = DatiGlobali.TipiCentrale[0].modello[myLib.general.ConvertiToInt16(drCliente["MODELLO"])];
                    }
                    if (myLib.general.ConvertiToByte(drCliente["TIPOCENTRALE"]) == 1)
                        myTipoCentrale = DatiGlobali.TipiCentrale[1].nome;

                    if (myLib.general.ConvertiToByte(drCliente["TIPOCENTRALE"]) == 2)
                        myTipoCentrale = DatiGlobali.TipiCentrale[2].nome;

                    if (myLib.general.ConvertiToByte(drCliente["TIPOCENTRALE"]) == 3)
                        myTipoCentrale = DatiGlobali.TipiCentrale[3].nome;

                    if (myLib.general.ConvertiToByte(drCliente["TIPOCENTRALE"]) == 4)
                        myTipoCentrale = DatiGlobali.TipiCentrale[4].nome;
                    
                    // Per-row outputs are reset, so a row that is not checked stores operation -1,
                    // warning -1 and an empty code. impseriale is not reset here because
                    // VerificaDatiCliente sets it to -1 itself.
                    ret = -1;
                    numwarning = -1;
                    imp_codice = "";
                    
                    // Only the import mode checks rows against local customers; export rows keep
                    // operation -1.
                    if (this.chiamante == 2)
                        ret = this.VerificaDatiCliente(ref drCliente, DatiGlobali.StringheGlobali,ref miaConn, ref numwarning, ref impseriale, ref imp_codice);

                    // Firmware text is brought to four characters before encoding. A single digit
                    // such as "5" becomes "5." and then "5.00"; three characters such as "5.1"
                    // become "5.10"; other lengths are kept. ScriviTabCliente applies the same
                    // rule when storing.
                    string _fwannuncio = drCliente["FIRMWARE"].ToString();
                    if (_fwannuncio.Length == 1)
                    {
                        _fwannuncio = _fwannuncio + ".";
                        _fwannuncio = _fwannuncio.PadRight(4, '0');
                    }
                    if (_fwannuncio.Length == 3)
                    {
                        _fwannuncio = _fwannuncio.PadRight(4, '0');
                    }

                    // Values follow the column order set up above: serial, unticked selection,
                    // code, name, city, type name, firmware, warning icon (only when a warning
                    // number was set), operation, local serial, warning number and local code.
                    udClienti.Rows.Add(
                        drCliente["NUMEROSERIE"],
                        false,
                        drCliente["CODICE"],
                        drCliente["NOME"],
                        drCliente["CITTA"],
                        myTipoCentrale,
                        myLib.general.CodificaVersioneFW(MyPers, _fwannuncio, myLib.general.ConvertiToInt16(drCliente["TIPOCENTRALE"])),
                        numwarning != -1 ? imageList1.Images[0] : null,
                        ret,
                        impseriale,
                        numwarning,
                        imp_codice
                    );

                    // The tooltip is looked up in string 600 with offset 100 plus the warning
                    // number, e.g. 103 for WARNING3. It is set on the grid's last row.
                    if (numwarning > 0)
                        ugClienti.Rows[ugClienti.Rows.Count - 1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, DatiGlobali.StringheGlobali, 100 + numwarning, false);
                }
            }
            miaConn.Close();
            // Sorting by impcodice brings rows with the same local code together. Clicking a
            // header selects the column instead of sorting.
            ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();

            ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice", true);
            ugClienti.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        /// <summary>
        /// Starts an indented UTF-8 document with a ROOT element that ChiudiFileXml closes. An
        /// existing file of that name is overwritten.
        /// </summary>
        private void CreaFileXml(string xmlFilename)
        {
            writer = new XmlTextWriter(xmlFilename, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteComment("Struttura database Talmenex");
            writer.WriteStartElement("ROOT");
        }

        /// <summary>
        /// Closes ROOT and the document; the file is complete only after this call.
        /// </summary>
        private void ChiudiFileXml()
        {
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            
        }

        /// <summary>
        /// Writes the label as text directly inside ROOT, then a Data element with today's date in
        /// the current culture's short format.
        /// </summary>
        private void WriteHeader(string nome)
        {
            writer.WriteString(nome);
            writer.WriteElementString("Data", System.DateTime.Today.ToShortDateString().ToString());
        }

        /// <summary>
        /// Writes one table as a TABELLA name element followed by FIELDS, INDEXES, PR_KEYS and
        /// TRIGGERS wrappers. Inside each wrapper the members are flat sibling elements.
        /// LeggiXmlStruttura uses their order to tell where one entry ends and the next begins:
        /// name first for fields, CAMPO first for indexes, NOMECAMPO first for keys, DATA first for
        /// triggers.
        /// </summary>
        private void WriteSection(int index, myLib.general.struct_db mystruct)
        { 
                writer.WriteElementString("TABELLA", mystruct.tabelle[index].nometab);
                
                // campi
                writer.WriteStartElement("FIELDS");
                
                for (int c = 0; c < mystruct.tabelle[index].campicount; c++)
                {
                    // Field entries are not wrapped one by one; each field is the run from its
                    // name to its type.
                    writer.WriteElementString("FIELDS","NOME","",mystruct.tabelle[index].campi[c].nome);
                    writer.WriteElementString("LUNGHEZZA", mystruct.tabelle[index].campi[c].lunghezza);
                    writer.WriteElementString("NOTNULL", mystruct.tabelle[index].campi[c].notnull);
                    writer.WriteElementString("TIPO", mystruct.tabelle[index].campi[c].tipo);
                }
                writer.WriteEndElement();
                // indici
                writer.WriteStartElement("INDEXES");
                for (int i = 0; i < mystruct.tabelle[index].incount; i++)
                {
                    writer.WriteElementString("CAMPO", mystruct.tabelle[index].indici[i].campo);
                    writer.WriteElementString("FIELDS", "NOME", "", mystruct.tabelle[index].indici[i].nome);
                    writer.WriteElementString("NUMERO", mystruct.tabelle[index].indici[i].numero);
                }
                writer.WriteEndElement();

                // pr_keys
                writer.WriteStartElement("PR_KEYS");
                for (int i = 0; i < mystruct.tabelle[index].pkcount; i++)
                {
                    writer.WriteElementString("NOMECAMPO", mystruct.tabelle[index].pr_keys[i].nomecampo);
                    writer.WriteElementString("PK_NAME", mystruct.tabelle[index].pr_keys[i].pk_name);
                }
                writer.WriteEndElement();

                // triggers
                writer.WriteStartElement("TRIGGERS");
                for (int i = 0; i < mystruct.tabelle[index].trcount; i++)
                {
                    writer.WriteElementString("DATA", mystruct.tabelle[index].triggers[i].data);
                    writer.WriteElementString("NOME", mystruct.tabelle[index].triggers[i].nome);
                    writer.WriteElementString("SOURCE", mystruct.tabelle[index].triggers[i].source);
                }
                writer.WriteEndElement();
        }

        /// <summary>
        /// Writes every procedure as a NOMEPROC and SOURCEPROC pair inside one PROCEDURE element;
        /// the reader starts a new entry at each NOMEPROC.
        /// </summary>
        private void WriteSectionProc(myLib.general.listpro myListProc)
        {
           
            // procedure
            writer.WriteStartElement("PROCEDURE");
            for (int i = 0; i < myListProc.count; i++)
            {
                writer.WriteElementString("NOMEPROC", myListProc.procs[i].nomeproc);
                writer.WriteElementString("SOURCEPROC", myListProc.procs[i].sourceproc);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes each generator name as NOMEGEN inside GENERATORS.
        /// </summary>
        private void WriteSectionGen(myLib.general.listgen myListGen)
        {
 
            // generators
            writer.WriteStartElement("GENERATORS");
            for (int i = 0; i < myListGen.count; i++)
            {
                writer.WriteElementString("NOMEGEN", myListGen.gens[i].nomegen);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Rebuilds mystruct, mylistpro and mylistgen from StructDb.xml in path_xml with a
        /// forward-only pass. Each counter starts at -1 and is incremented before the element that
        /// opens a new entry is stored, so it always indexes the entry being filled. When a wrapper
        /// closes, its count is set to counter + 1. Example: three field names under FIELDS move
        /// campoatt from -1 to 2, and the closing FIELDS sets campicount to 3. The arrays are
        /// indexed directly and are not grown here.
        /// </summary>
        private void LeggiXmlStruttura()
        {
            string _filetoc = DatiGlobali.path_xml + "StructDb.xml";
            reader = new XmlTextReader(_filetoc);
            int numtabelle = -1;
            int j = 0;
            int campoatt = -1;
            int pkatt = -1;
            int indexatt = -1;
            int triggeratt = -1;
            int proceduraatt = -1;
            int genatt = -1;
            // Records which wrapper was entered last, so that NOME and DATA, which appear in more
            // than one section, go to the right entry. It is reset at each new table.
            string lastelem = "";
            DateTime myStart = DateTime.Now;
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    // Closing wrappers fix the counts. The FIELDS, PR_KEYS, INDEXES and TRIGGERS
                    // counts go to the current table; PROCEDURE and GENERATORS set the list
                    // counts.
                    case XmlNodeType.EndElement:
                        if (reader.Name.ToUpper() == "FIELDS") mystruct.tabelle[numtabelle].campicount = campoatt + 1;
                        if (reader.Name.ToUpper() == "PR_KEYS") mystruct.tabelle[numtabelle].pkcount = pkatt + 1;
                        if (reader.Name.ToUpper() == "INDEXES") mystruct.tabelle[numtabelle].incount = indexatt + 1;
                        if (reader.Name.ToUpper() == "TRIGGERS") mystruct.tabelle[numtabelle].trcount = triggeratt + 1;
                        if (reader.Name.ToUpper() == "PROCEDURE") mylistpro.count = proceduraatt + 1;
                        if (reader.Name.ToUpper() == "GENERATORS") mylistgen.count = genatt + 1;
                        break;
                    case XmlNodeType.Element: // The node is an element
                        // Empty elements are skipped entirely: they neither store a value nor
                        // advance a counter. For the rest, reader.Read() moves to the text node
                        // and reader.Value gives its content.
                        if (reader.IsEmptyElement == false)
                        {

                            switch (reader.Name.ToUpper())
                            {
                                case "ROOT":
                                    break;
                                
                                // DATA is read only inside a TRIGGERS section, where it starts a
                                // new trigger. The header's Data element comes before any TRIGGERS
                                // and is ignored.
                                case "DATA":
                                    if (lastelem == "TRIGGERS")
                                    {
                                        reader.Read();
                                        mystruct.tabelle[numtabelle].triggers[++triggeratt].data = reader.Value.ToString();
                                    }
                                    break;
                                // CAMPO starts a new index entry; NUMERO and the index name then
                                // fill that same entry.
                                case "CAMPO":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].indici[++indexatt].campo = reader.Value.ToString();
                                    break;
                                case "NUMERO":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].indici[indexatt].numero = reader.Value.ToString();
                                    break;

                                // NOME goes by the last wrapper entered. Under FIELDS it starts a
                                // new field, under INDEXES it names the current index, and under
                                // TRIGGERS it names the current trigger, opening a first one if
                                // DATA did not.
                                case "NOME":
                                    reader.Read();
                                    if (lastelem == "FIELDS") mystruct.tabelle[numtabelle].campi[++campoatt].nome = reader.Value.ToString();
                                    if (lastelem == "INDEXES") mystruct.tabelle[numtabelle].indici[indexatt].nome = reader.Value.ToString();
                                    if (lastelem == "TRIGGERS") mystruct.tabelle[numtabelle].triggers[triggeratt == -1 ? ++triggeratt : triggeratt].nome = reader.Value.ToString();
                                    break;

                                // SOURCE fills the current trigger, opening one if none was
                                // started.
                                case "SOURCE":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].triggers[triggeratt == -1 ? ++triggeratt : triggeratt].source = reader.Value.ToString();
                                    break;

                                case "LUNGHEZZA":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].campi[campoatt].lunghezza = reader.Value.ToString();
                                    break;

                                case "NOTNULL":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].campi[campoatt].notnull = reader.Value.ToString();
                                    break;

                                case "TIPO":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].campi[campoatt].tipo = reader.Value.ToString();
                                    break;

                                case "FIELDS":
                                    lastelem = "FIELDS";
                                    break;

                                case "INDEXES":
                                    lastelem = "INDEXES";
                                    break;

                                case "TRIGGERS":
                                    lastelem = "TRIGGERS";

                                    break;

                                // PR_KEYS leaves lastelem unchanged. Key entries are recognised by
                                // NOMECAMPO and PK_NAME alone, names that occur in no other
                                // section.
                                case "PR_KEYS":
                                    break;
                                case "NOMECAMPO":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].pr_keys[++pkatt].nomecampo = reader.Value.ToString();
                                    break;
                                case "PK_NAME":
                                    reader.Read();
                                    mystruct.tabelle[numtabelle].pr_keys[pkatt].pk_name = reader.Value.ToString();
                                    break;
                                
                                // A new table resets every per-table counter and the section
                                // marker, then takes the next mystruct slot for its name.
                                case "TABELLA":
                                    reader.Read();
                                    campoatt = -1;
                                    pkatt = -1;
                                    indexatt = -1;
                                    lastelem = "";
                                    triggeratt = -1;
                                    mystruct.tabelle[++numtabelle].nometab = reader.Value.ToString(); 
                                break;
                                
                                case "NOMEPROC":
                                    reader.Read();
                                    mylistpro.procs[++proceduraatt].nomeproc = reader.Value.ToString();
                                break;

                                case "SOURCEPROC":
                                    reader.Read();
                                    mylistpro.procs[proceduraatt].sourceproc = reader.Value.ToString();
                                break;

                                case "NOMEGEN":
                                    reader.Read();
                                    mylistgen.gens[++genatt].nomegen = reader.Value.ToString();
                                break;

                                // Procedure and generator counters restart when their wrapper
                                // opens; their counts are set when it closes.
                                case "GENERATORS":
                                    genatt = -1;
                                    break;

                                case "PROCEDURE":
                                    proceduraatt = -1;
                                    break;

                            }
                        }
           
                        break;
                    case XmlNodeType.Text:
                        break;
                    case XmlNodeType.Attribute:
                        break;
                }
                j++;
            }
            reader.Close();
            // The table count is set only after the whole file is read; with no TABELLA element it
            // becomes 0.
            mystruct.count = numtabelle + 1;
            DateTime myEnd = DateTime.Now;
            
        }

        private void button5_Click(object sender, EventArgs e)
        {
            LeggiXmlStruttura();
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the in-memory structure back as StructDb2. The path has no folder or extension,
        /// so the file lands in the process's current directory.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            CreaFileXml("StructDb2");
            WriteHeader("Tabelle");
            for (int i = 0; i < mystruct.count; i++)
            {
                WriteSection(i, mystruct);
            }
            WriteSectionProc(mylistpro);
            WriteSectionGen(mylistgen);
            ChiudiFileXml();
        }

        /// <summary>
        /// For each ticked grid row, copies every local row tied to that customer's serial into
        /// myDs, one DataTable per source table, then writes them all to one XML file with its
        /// schema. Tables are taken from mystruct, so the structure loaded with the list decides
        /// what is exported. Rows from several customers accumulate in the same DataTables.
        /// </summary>
        private void EsportaClienti()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Commits pending grid edits so that ticks just set are read below.
            ugClienti.UpdateData();
            FbDataAdapter myAdapter = null;
            DataSet myDs = new DataSet();
            FbConnection myConn = new FbConnection();
            Boolean calcresult = false;
            if (myLib.general.ApriChiudiConnessione(ref myConn, "sysdba", "masterkey", DatiGlobali.path_data + "inimdata.fdb", true))
            {
                for (int i = 0; i < ugClienti.Rows.Count; i++)
                {
                    int numfilescritti = 0;
                    // Unticked rows are skipped; the grid's bool cell holds the choice.
                    if (Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
                    {
                        calcresult = true;
                        Int64 mynumseriale = Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value);
                        string nomecampocod = "NUMEROSERIE";
                        // A table is exported when it has a NUMEROSERIE column, or failing that a
                        // SERIALE column; tables with neither are left out.
                        for (int j = 0; j < mystruct.count; j++)
                        {
                            if (mystruct.tabelle[j].nometab != null)
                            {
                                nomecampocod = "NUMEROSERIE";
                                // ImportaClienti uses the same lookup, so export and import agree
                                // on which tables belong to a customer.
                                int indiceCampo = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "NUMEROSERIE");
                                if (indiceCampo == -1)
                                {
                                    indiceCampo = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "SERIALE");
                                    nomecampocod = "SERIALE";
                                }
                                if (indiceCampo > -1)
                                {
                                    try
                                    {
                                        // Filling into a table named after the source keeps each
                                        // table separate in myDs, and appends rows when the same
                                        // table is filled for another customer.
                                        myAdapter = new FbDataAdapter("SELECT * FROM " + mystruct.tabelle[j].nometab + " WHERE " + nomecampocod + " = @seriale", myConn);
                                        myAdapter.SelectCommand.Parameters.Add("@seriale", mynumseriale);
                                        myAdapter.Fill(myDs, mystruct.tabelle[j].nometab);
                                    }
                                    catch (FbException ex)
                                    {
                                        // A database error on one table is shown, and the loop
                                        // goes on with the next table; rows already gathered stay
                                        // in myDs.
                                        for (int k = 0; k < ex.Errors.Count; k++)
                                            MessageBox.Show(ex.Errors.ElementAt(k).Message);
                                    }
                                    numfilescritti += 1;
                                }
                            }
                        }
                        // The tick is cleared once the customer has been gathered.
                        ugClienti.Rows[i].Cells["sel"].Value = false;
                        ugClienti.Refresh();
                    }
                }
                if (myDs != null)
                {
                    // The save dialog is offered once, after all ticked customers are gathered,
                    // even when no row was ticked.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string nomefile = saveFileDialog1.FileName;
                        // The name typed is used as a prefix, followed by a timestamp of day,
                        // month, two-digit year, 12-hour hour and minute, then ".xml". Because
                        // AddExtension is off, a name typed as "clienti.xml" becomes
                        // "clienti.xml", then the stamp, then ".xml".
                        myDs.WriteXml(nomefile + DateTime.Now.ToString("ddMMyyhhmm") + ".xml", XmlWriteMode.WriteSchema);
                    }
                }
                myConn.Close();
            }
            Cursor.Current = Cursors.Default;
            // The form closes when at least one row was ticked, whether or not a file was saved.
            if (calcresult) this.Close();
        }

        /// <summary>
        /// Sends toolbar keys to the same actions as the Carica, Esporta and Importa buttons.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "carica":
                    this.openFileDialog1.Filter = "XML Files|*.xml";
                    this.openFileDialog1.RestoreDirectory = true;
                    this.openFileDialog1.InitialDirectory = DatiGlobali.path_xml;
                    
                    if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        System.Collections.ArrayList datirecus = new System.Collections.ArrayList();
                        XmlDs = myLib.general.LoadCustomersFromXml(this.openFileDialog1.FileName, 0, ref datirecus);
                        ScriviClienti(datirecus);
                    }
                
                    break;
                case "esporta":
                    this.EsportaClienti();
                
                    break;
                case "importa":
                    this.ImportaClienti();
                
                    break;
            }
            
        }

        /// <summary>
        /// Decides how an XML customer row maps onto the local CLIENTI table. It first looks for
        /// the same CODICE ignoring case. With no code hit, it looks for the same NOME ignoring
        /// case. Only the first row each query returns is examined. Seriale, Warning and the return
        /// value are reset first, so outputs from an earlier row never carry over.
        /// </summary>
        public int VerificaDatiCliente(ref DataRow XmlRow, globaldatatype.StringheGlobaliType StringheGlobali, ref FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int ret = -1;
            Seriale = -1;
            Warning = -1;
            DataSet Cliente = new DataSet();
            FbDataAdapter mioCliente = null;
            // A missing CODICE or NOME shows a message and returns -1 with warning -1 and serial
            // -1; ScriviClienti still lists the row.
            if (Convert.ToString(XmlRow["CODICE"]) == "" || Convert.ToString(XmlRow["NOME"]) == "")
            {
                if (Convert.ToString(XmlRow["CODICE"]) == "")
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));

            }
            else
            {
                // The code lookup upper-cases both sides, so "ab1" in the file matches "AB1"
                // locally.
                mioCliente = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = @codice)", miaConn);
                mioCliente.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());
                mioCliente.Fill(Cliente, "CLIENTI");

                // A code hit is decided by name first, then by central type and model.
                if (Cliente.Tables["CLIENTI"].Rows.Count > 0)
                {
                    DataRow dr = Cliente.Tables["CLIENTI"].Rows[0];
                    // This name comparison is exact C# string equality, unlike the
                    // case-insensitive lookups. "Alfa" in the file and "ALFA" locally therefore
                    // count as different names and give WARNING1.
                    if (Convert.ToString(dr["NOME"]) == Convert.ToString(XmlRow["NOME"]))
                    {
                        // Same code and same name: equal central type and model means the local
                        // customer is overwritten and its NUMEROSERIE is returned; a different
                        // type or model means a new customer with WARNING2.
                        if ((Convert.ToInt16(dr["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) && Convert.ToInt16(dr["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ret = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(dr["NUMEROSERIE"]);

                        }
                        else
                        {
                            ret = CREAZIONE;
                            Warning = WARNING2;
                        }
                    }
                    else
                    {
                        // Same code but a different name: a new customer is created with WARNING1.
                        ret = CREAZIONE;
                        Warning = WARNING1;

                    }
                }
                else
                {
                    // With no code match, a name match is tried. Filling the same CLIENTI table
                    // again works here because the code query returned no rows, so Rows[0] below
                    // comes from this query.
                    mioCliente = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    mioCliente.SelectCommand.Parameters.Add("@nome", Convert.ToString(XmlRow["NOME"]).ToUpper());
                    mioCliente.Fill(Cliente, "CLIENTI");
                    // No row by code or by name means a plain new customer with no warning.
                    if (Cliente.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        DataRow dr = Cliente.Tables["CLIENTI"].Rows[0];
                        //stesso nome diverso codice
                        if ((Convert.ToInt16(dr["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) && Convert.ToInt16(dr["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            // Same name under another code, with equal type and model: the local
                            // customer is overwritten, and its local code is returned in
                            // imp_codice so the import keeps that code, with WARNING4. A different
                            // type or model gives a new customer with WARNING3.
                            ret = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(dr["NUMEROSERIE"]);
                            imp_codice = Convert.ToString(dr["CODICE"]);
                            Warning = WARNING4;
                        }
                        else
                        {
                            ret = CREAZIONE;
                            Warning = WARNING3;
                        }
                    }
                    else
                        ret = CREAZIONE;
                }
                // The connection passed in is closed after the lookups; VerificaDatiCliente_1
                // makes the same decisions without closing it.
                miaConn.Close();
            }
            return ret;
        }
        
        /// <summary>
        /// Same decisions and outputs as VerificaDatiCliente, but the connection is not closed.
        /// ImportaClienti relies on that, because it begins a transaction on the same connection
        /// right after the check.
        /// </summary>
        public int VerificaDatiCliente_1(ref DataRow XmlRow, globaldatatype.StringheGlobaliType StringheGlobali, ref FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int ret = -1;
            Seriale = -1;
            Warning = -1;
            DataSet Cliente = new DataSet();
            FbDataAdapter mioCliente = null;
            if (Convert.ToString(XmlRow["CODICE"]) == "" || Convert.ToString(XmlRow["NOME"]) == "")
            {
                if (Convert.ToString(XmlRow["CODICE"]) == "")
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));

            }
            else
            {
                mioCliente = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = @codice)", miaConn);
                mioCliente.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());
                mioCliente.Fill(Cliente, "CLIENTI");

                if (Cliente.Tables["CLIENTI"].Rows.Count > 0)
                {
                    DataRow dr = Cliente.Tables["CLIENTI"].Rows[0];
                    if (Convert.ToString(dr["NOME"]) == Convert.ToString(XmlRow["NOME"]))
                    {
                        if (Convert.ToInt16(dr["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) && Convert.ToInt16(dr["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
                        {
                            ret = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(dr["NUMEROSERIE"]);
                        }
                        else
                        {
                            ret = CREAZIONE;
                            Warning = WARNING2;
                        }
                    }
                    else
                    {
                        ret = CREAZIONE;
                        Warning = WARNING1;
                    }
                }
                else
                {
                    mioCliente = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    mioCliente.SelectCommand.Parameters.Add("@nome", Convert.ToString(XmlRow["NOME"]).ToUpper());
                    mioCliente.Fill(Cliente, "CLIENTI");
                    if (Cliente.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        DataRow dr = Cliente.Tables["CLIENTI"].Rows[0];
                        if (Convert.ToInt16(dr["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) && Convert.ToInt16(dr["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
                        {
                            ret = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(dr["NUMEROSERIE"]);
                            imp_codice = Convert.ToString(dr["CODICE"]);
                            Warning = WARNING4;
                        }
                        else
                        {
                            ret = CREAZIONE;
                            Warning = WARNING3;
                        }
                    }
                    else
                        ret = CREAZIONE;
                }
            }
            return ret;
        }

        private void ugClienti_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "warning")
            {
                int numw = Convert.ToInt16(udClienti.Rows[e.Cell.Row.Index].Tag);
                if (numw != -1)
                { }
            }
        }

        /// <summary>
        /// Deletes every row of one table for one serial in the caller's transaction. An error is
        /// shown and eliminazioneFallita is set so the caller can stop and roll back.
        /// </summary>
        public void Eliminazione(Int64 seriale, string nometabella, ref FbConnection miaConn, string nomecamposeriale, FbTransaction myTrans)
        {
            FbCommand miaCommand = null;
           
            try
            {
                // Table and column names are placed into the SQL text, and only the serial is
                // bound as a parameter; the callers pass names taken from mystruct.
                miaCommand = new FbCommand("DELETE FROM " + nometabella + " WHERE " + nomecamposeriale + " = @seriale", miaConn, myTrans);
                miaCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miaCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The failure is shown and recorded but not rethrown. The caller's loop keeps
                // issuing deletes for the remaining tables before it checks the flag.
                MessageBox.Show(ex.Message);
                eliminazioneFallita = true;
                return;
            }
        }

        /// <summary>
        /// Inserts one CLIENTI row from the XML row and returns its serial as assigned by the
        /// database. When impcodice is not empty it replaces the file's CODICE. The customer is
        /// written in the caller's transaction and read back in it.
        /// </summary>
        private Int64 ScriviTabCliente(FbConnection miaConn, FbTransaction FBTransaction, DataRow xmlDr, string impcodice)
        {
            FbCommand miaCommand = null;
            DataSet miaTabellaDataSet = new DataSet();
            FbDataAdapter miaTabellaDataAdapter = null;
            FbCommandBuilder miaTabellaCommandBuilder = null;
            // SELECT * on the whole table gives the adapter the column schema for NewRow, and lets
            // the command builder generate the INSERT that Update sends. The rows read stay
            // unchanged and are not written back.
            miaCommand = new FbCommand("SELECT * FROM CLIENTI", miaConn, FBTransaction);
            miaTabellaDataAdapter = new FbDataAdapter(miaCommand);
            miaTabellaCommandBuilder = new FbCommandBuilder(miaTabellaDataAdapter);

            miaTabellaDataAdapter.Fill(miaTabellaDataSet, "CLIENTI");
            DataRow miaDataRow = miaTabellaDataSet.Tables["CLIENTI"].NewRow();

            //controllo firmware            
            string _fwannuncio = xmlDr["FIRMWARE"].ToString();
            // Same four-character firmware rule as in ScriviClienti: "7" is stored as "7.00" and
            // "7.2" as "7.20".
            if (_fwannuncio.Length == 1)
            {
                _fwannuncio = _fwannuncio + ".";
                _fwannuncio = _fwannuncio.PadRight(4, '0');
            }
            if (_fwannuncio.Length == 3)
            {
                _fwannuncio = _fwannuncio.PadRight(4, '0');
            }
            
            miaDataRow["CITTA"] = xmlDr["CITTA"];
            // An empty impcodice keeps the file's code; otherwise the local code chosen by
            // ImportaClienti replaces it.
            if (impcodice == "")
                miaDataRow["CODICE"] = xmlDr["CODICE"];
            else
                miaDataRow["CODICE"] = impcodice;
            // NUMEROSERIE is not set, so the new row's serial comes from the database on insert.
            // DATAULTMODIFICA takes the current time, while DATACREAZIONE keeps the file's value.
            miaDataRow["DATACREAZIONE"] = xmlDr["DATACREAZIONE"];
            miaDataRow["DATAULTMODIFICA"] = DateTime.Now;
            miaDataRow["INDIRIZZO"] = xmlDr["INDIRIZZO"];
            miaDataRow["NAZIONE"] = xmlDr["NAZIONE"];
            miaDataRow["NOME"] = xmlDr["NOME"];
            miaDataRow["NOTE"] = xmlDr["NOTE"];
            miaDataRow["TELEFONO1"] = xmlDr["TELEFONO1"];
            miaDataRow["TELEFONO2"] = xmlDr["TELEFONO2"];
            miaDataRow["TELEFONO3"] = xmlDr["TELEFONO3"];
            miaDataRow["TIPOCENTRALE"] = xmlDr["TIPOCENTRALE"];
            miaDataRow["MODELLO"] = xmlDr["MODELLO"];
            miaDataRow["FIRMWARE"] = _fwannuncio;
            
            miaTabellaDataSet.Tables["CLIENTI"].Rows.Add(miaDataRow);
            // Update sends only the added row, inside the caller's transaction.
            miaTabellaDataAdapter.Update(miaTabellaDataSet, "CLIENTI");

            // The new row is read back by its code within the same transaction, where the
            // uncommitted insert is visible. Rows[0] is the first row carrying that code.
            miaCommand = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @codice", miaConn, FBTransaction);
            miaTabellaDataAdapter = new FbDataAdapter(miaCommand);
            if (impcodice == "")
                miaTabellaDataAdapter.SelectCommand.Parameters.Add("@codice", FbDbType.VarChar).Value = xmlDr["CODICE"];
            else
                miaTabellaDataAdapter.SelectCommand.Parameters.Add("@codice", FbDbType.VarChar).Value = impcodice;

            miaTabellaDataSet = new DataSet();
            miaTabellaDataAdapter.Fill(miaTabellaDataSet, "CLIENTI");
            miaDataRow = miaTabellaDataSet.Tables["CLIENTI"].Rows[0];
            // The serial is converted through Int32 before widening to Int64.
            Int64 nuovonumseriale = Convert.ToInt32(miaDataRow["NUMEROSERIE"]);
            return nuovonumseriale;
        }

        /// <summary>
        /// Imports every ticked grid row from XmlDs into the local database. For each customer it
        /// rechecks the row and chooses the code from the warning. It deletes the local rows when
        /// overwriting, then inserts the CLIENTI row to get a new serial. Every other XML table
        /// tied by NUMEROSERIE or SERIALE is then copied with that serial, all in one transaction
        /// per customer.
        /// </summary>
        private void ImportaClienti()
        {
            Cursor.Current = Cursors.WaitCursor;
            ugClienti.UpdateData();
            FbDataAdapter myAdapter = null;
            DataSet myDs = new DataSet();
            FbTransaction myTrans = null;
            FbCommand cmd = null;
            FbCommandBuilder cb = null;
            FbConnection myConn = new FbConnection();
            int WarningCliente = -1;
            int TipoOperazioneCliente = -1;
            string impcodice = "";
            Boolean calcresult = false;
            // apertura connessione up da utilizzare per la gestione di tutta la procedura di inserimento/sovrascrittura dati
            if (myLib.general.ApriChiudiConnessione(ref myConn, "sysdba", "masterkey", DatiGlobali.path_data + "inimdata.fdb", true))
            {
                // Rows are handled in grid order, and each ticked row is one customer.
                for (int i = 0; i < ugClienti.Rows.Count; i++)
                {
                    int numfilescritti = 0;
                    if (Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
                    {
                        // The XML row is found by the grid's seriale, which is the file's own
                        // serial. TipoOperazioneCliente is passed as the serial output and also
                        // receives the return value, so after the call it holds the operation. The
                        // local serial used below comes from the impseriale cell filled when the
                        // list was loaded.
                        TipoOperazioneCliente = this.VerificaDatiCliente_1(ref XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value).ToString())[0], DatiGlobali.StringheGlobali,ref myConn, ref WarningCliente, ref TipoOperazioneCliente, ref impcodice);
                        //memorizzo nella griglia solo temporaneamente(non viene salvata in nessun modo)) TipoOperazioneCliente in caso di aggiornameti successivi della lista mantengo lo stesso comportamento
                        ugClienti.Rows[i].Cells["tipooperazione"].Value = TipoOperazioneCliente;
                        // The fresh operation and warning replace those from the list load and are
                        // read back just below.
                        ugClienti.Rows[i].Cells["impwarning"].Value = WarningCliente;
                        calcresult = true;
                        Int64 valore = Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value);
                        // value is the local serial that an overwrite deletes; valore is the
                        // serial the rows carry in the file.
                        Int64 value = Convert.ToInt64(ugClienti.Rows[i].Cells["impseriale"].Value);
                        int tipoop = Convert.ToInt16(ugClienti.Rows[i].Cells["tipooperazione"].Value);
                        int wrn = Convert.ToInt16(ugClienti.Rows[i].Cells["impwarning"].Value);
                        string myimpcodice = "";

                        // WARNING4 reuses the local customer's code saved in impcodice at load
                        // time. WARNING1 and WARNING2 mean the file's code already exists locally,
                        // so a free code is searched and shown in red in the grid. In the other
                        // cases the code stays empty and ScriviTabCliente uses the file's code.
                        if (wrn == WARNING4)
                        {
                            myimpcodice = Convert.ToString(ugClienti.Rows[i].Cells["impcodice"].Value);
                        }
                        else
                        {
                            if (wrn == WARNING1 || wrn == WARNING2)
                            {
                                myimpcodice = myLib.general.SearchCodiceLibero("", myConn);
                                ugClienti.Rows[i].Cells["impcodice"].Value = myimpcodice;
                                ugClienti.Rows[i].Cells["impcodice"].Appearance.ForeColor = Color.Red;
                            }
                        }

                        string nomecampocod = "NUMEROSERIE";
                        // Overwrite deletes every row in every table that has a NUMEROSERIE or
                        // SERIALE column for the local serial before the new customer is written,
                        // in the one transaction that writes it, so a later failure brings these
                        // rows back.
                        myTrans = myConn.BeginTransaction();
                        // CREAZIONE skips deletion, so the customer is added alongside any local
                        // customer it resembles.
                        if (tipoop == SOVRASCRITTURA)
                        {
                            // Cleared before each customer's delete loop, since Eliminazione only
                            // ever sets it.
                            eliminazioneFallita = false;
                            for (int j = 0; j < mystruct.count; j++)
                            {
                                if (mystruct.tabelle[j].nometab != null)
                                {
                                    nomecampocod = "NUMEROSERIE";
                                    int indiceCampo = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, nomecampocod);
                                    if (indiceCampo == -1)
                                    {
                                        indiceCampo = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "SERIALE");
                                        nomecampocod = "SERIALE";
                                    }
                                    if (indiceCampo > -1)
                                        Eliminazione(value, mystruct.tabelle[j].nometab, ref myConn, nomecampocod, myTrans);
                                }
                            }
                            // On a failed delete the transaction is rolled back, undoing this
                            // customer's other deletes, and the whole import stops.
                            if (eliminazioneFallita)
                            {
                                myTrans.Rollback();
                                myConn.Close();
                                return;
                            }
                        }

                        //fine eliminazione precedenti valori relativi al codice da inserire

                        
                        Int64 numeroserie = this.ScriviTabCliente(myConn, myTrans, XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + valore.ToString())[0], myimpcodice);
                        //ciclo per tutte le tabelle
                        for (int t = 0; t < XmlDs.Tables.Count; t++)
                        {
                            // Tables are taken from the XML file, but each must also be described
                            // in mystruct with a NUMEROSERIE or SERIALE field to be copied.
                            // CLIENTI is skipped because ScriviTabCliente already wrote it.
                            string nometabella = XmlDs.Tables[t].TableName;
                            if (nometabella.ToUpper() != "CLIENTI")
                            {
                                nomecampocod = "NUMEROSERIE";
                                // NUMEROSERIE is preferred; SERIALE is used only when the table
                                // has no NUMEROSERIE field.
                                int indice = CercaIdxNomeCampo(nometabella, nomecampocod);
                                if (indice == -1)
                                {
                                    nomecampocod = "SERIALE";
                                    indice = CercaIdxNomeCampo(nometabella, nomecampocod);
                                }

                                if (indice > -1)
                                {
                                    try
                                    {
                                        // This customer's rows are picked from the XML table by
                                        // the serial they carry in the file.
                                        DataRow[] righe = XmlDs.Tables[t].Select(nomecampocod + " = " + valore.ToString());

                                        // The query gives the adapter its schema and its command
                                        // builder. LOGGER is filtered by SERIALE, TEMPPRINTDATA is
                                        // read whole, and other tables by NUMEROSERIE, each with
                                        // the file's serial. Rows it returns stay unchanged, so
                                        // Update sends only the rows added below.
                                        switch (nometabella)
                                        {
                                            case "LOGGER":
                                                cmd = new FbCommand("SELECT * FROM " + nometabella + " WHERE SERIALE=" + valore.ToString(), myConn, myTrans);
                                                break;
                                            case "TEMPPRINTDATA":
                                                cmd = new FbCommand("SELECT * FROM " + nometabella, myConn, myTrans);
                                                break;
                                            default:
                                                cmd = new FbCommand("SELECT * FROM " + nometabella + " WHERE NUMEROSERIE=" + valore.ToString(), myConn, myTrans);
                                                break;
                                        }

                                        myAdapter = new FbDataAdapter(cmd);
                                        cb = new FbCommandBuilder(myAdapter);
                                        // Clear empties every table in myDs, so rows from the
                                        // previous table or customer are not sent again.
                                        myDs.Clear();
                                        myAdapter.Fill(myDs, nometabella);

                                            // One new row is built for each XML row, filled field
                                            // by field in mystruct order.
                                            for (int k = 0; k < righe.Length; k++)
                                            {
                                                DataRow newRow = myDs.Tables[nometabella].NewRow();
                                                // The table is always found here, because
                                                // CercaIdxNomeCampo already matched the same name,
                                                // with the same comparison, above.
                                                int indiceTabella = CercaIndiceTabella(nometabella);
                                                for (int j = 0; j < mystruct.tabelle[indiceTabella].campicount; j++)
                                                {
                                                    string nomecampo = mystruct.tabelle[indiceTabella].campi[j].nome;
                                                    // The linking column gets the new serial from
                                                    // ScriviTabCliente, and every other field is copied
                                                    // from the XML row. The comparison with nomecampocod
                                                    // is case-sensitive, so the field name in
                                                    // StructDb.xml must be upper case for the key to be
                                                    // replaced.
                                                    if (nomecampo != nomecampocod)
                                                    {
                                                        try
                                                        {
                                                            newRow[nomecampo] = righe[k][nomecampo];
                                                        }
                                                        catch
                                                        {
                                                            // When the XML row lacks the field or its value
                                                            // cannot be stored, a TIMESTAMP field gets a fixed
                                                            // date and any other field gets 0.
                                                            if (mystruct.tabelle[indiceTabella].campi[j].tipo == "TIMESTAMP")
                                                                newRow[nomecampo] = Convert.ToDateTime("01/01/2000");
                                                            else
                                                                newRow[nomecampo] = 0;
                                                        }
                                                    }
                                                    else newRow[nomecampo] = numeroserie;
                                                }
                                                myDs.Tables[nometabella].Rows.Add(newRow);
                                            }
                                        // Update inserts this table's new rows within the
                                        // customer's transaction.
                                        myAdapter.Update(myDs, nometabella);
                                    }
                                    catch (FbException ex)
                                    {
                                        // On a database error, this customer's deletes and inserts
                                        // are rolled back and the whole import stops, leaving
                                        // customers already committed in place.
                                        for (int k = 0; k < ex.Errors.Count; k++)
                                            MessageBox.Show(ex.Errors.ElementAt(k).Message);
                                        //fallito inserimento, si ripristinano le situazioni precedenti alla procedura di importazione
                                        myTrans.Rollback();
                                        myConn.Close();
                                        return;
                                    }
                                    numfilescritti += 1;
                                }
                            }
                        }
                        // Commit makes this customer's deletes and inserts permanent before the
                        // next ticked row is handled.
                        myTrans.Commit();
                        ugClienti.Rows[i].Cells["sel"].Value = false;
                        ugClienti.Refresh();
                    }
                }
                myConn.Close();
            }
            Cursor.Current = Cursors.Default;
            // As with export, the form closes once any row was ticked.
            if (calcresult) this.Close();
        }

        /// <summary>
        /// Loads the chosen XML file. XmlDs keeps all its tables for ImportaClienti, and the
        /// customer rows go to the grid, where mode 2 checks each one against the local database.
        /// </summary>
        private void btnCarica_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "XML Files|*.xml";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.InitialDirectory = DatiGlobali.path_xml;

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.Collections.ArrayList datirecus = new System.Collections.ArrayList();
                XmlDs = myLib.general.LoadCustomersFromXml(this.openFileDialog1.FileName, 0, ref datirecus);
                ScriviClienti(datirecus);
            }
            
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            this.EsportaClienti();
        }

        private void btnImporta_Click(object sender, EventArgs e)
        {
            this.ImportaClienti();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btnCarica and btnEsporta share one position, and disegnaControlli hides
        /// the one that does not fit the mode. Image 0 of imageList1 is the warning icon
        /// ScriviClienti puts in the grid, and ImpostaLingua replaces the button and title texts
        /// set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AggiornaDB));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.AggiornaDB_Fill_Panel = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnCarica = new System.Windows.Forms.Button();
            this.btnImporta = new System.Windows.Forms.Button();
            this.btnEsporta = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
            this.AggiornaDB_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.button4);
            this.ultraGroupBox1.Controls.Add(this.button5);
            this.ultraGroupBox1.Controls.Add(this.textBox1);
            this.ultraGroupBox1.Controls.Add(this.button1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(636, 260);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "ultraGroupBox1";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(346, 224);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(146, 23);
            this.button4.TabIndex = 5;
            this.button4.Text = "scrivi xml di controlo";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(185, 224);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(146, 23);
            this.button5.TabIndex = 4;
            this.button5.Text = "Leggi xml struttura dati";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(20, 19);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(488, 199);
            this.textBox1.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(20, 224);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "_Scrivi xml struttura dati";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ugClienti);
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 59);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(660, 231);
            this.ultraGroupBox2.SupportThemes = false;
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "ultraGroupBox2";
            // 
            // ugClienti
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti.DisplayLayout.Appearance = appearance1;
            this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugClienti.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti.Location = new System.Drawing.Point(3, 16);
            this.ugClienti.Name = "ugClienti";
            this.ugClienti.Size = new System.Drawing.Size(654, 212);
            this.ugClienti.TabIndex = 0;
            this.ugClienti.Text = "ultraGrid1";
            this.ugClienti.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugClienti_DoubleClickCell);
            // 
            // AggiornaDB_Fill_Panel
            // 
            this.AggiornaDB_Fill_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AggiornaDB_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.AggiornaDB_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.AggiornaDB_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.AggiornaDB_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.AggiornaDB_Fill_Panel.Name = "AggiornaDB_Fill_Panel";
            this.AggiornaDB_Fill_Panel.Size = new System.Drawing.Size(684, 431);
            this.AggiornaDB_Fill_Panel.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.Filter = "File XML|*.xml";
            // 
            // btnCarica
            // 
            this.btnCarica.Location = new System.Drawing.Point(9, 435);
            this.btnCarica.Name = "btnCarica";
            this.btnCarica.Size = new System.Drawing.Size(101, 23);
            this.btnCarica.TabIndex = 5;
            this.btnCarica.Text = "_Leggi lista";
            this.btnCarica.UseVisualStyleBackColor = true;
            this.btnCarica.Click += new System.EventHandler(this.btnCarica_Click);
            // 
            // btnImporta
            // 
            this.btnImporta.Location = new System.Drawing.Point(116, 435);
            this.btnImporta.Name = "btnImporta";
            this.btnImporta.Size = new System.Drawing.Size(101, 23);
            this.btnImporta.TabIndex = 6;
            this.btnImporta.Text = "_Importa";
            this.btnImporta.UseVisualStyleBackColor = true;
            this.btnImporta.Click += new System.EventHandler(this.btnImporta_Click);
            // 
            // btnEsporta
            // 
            this.btnEsporta.Location = new System.Drawing.Point(9, 435);
            this.btnEsporta.Name = "btnEsporta";
            this.btnEsporta.Size = new System.Drawing.Size(101, 23);
            this.btnEsporta.TabIndex = 7;
            this.btnEsporta.Text = "_Esporta";
            this.btnEsporta.UseVisualStyleBackColor = true;
            this.btnEsporta.Click += new System.EventHandler(this.btnEsporta_Click);
            // 
            // AggiornaDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 462);
            this.Controls.Add(this.btnEsporta);
            this.Controls.Add(this.btnImporta);
            this.Controls.Add(this.btnCarica);
            this.Controls.Add(this.AggiornaDB_Fill_Panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AggiornaDB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "78";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
            this.AggiornaDB_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        }

	}
