/*
 * Shows the customers read from the INIMDATA database in two grids and exports the ticked ones,
 * either locally as one XML dataset file or, one customer at a time, as a zip uploaded to a cloud
 * service. The constructor's order matters: the data sources are created and bound before captions
 * are set, and ScriviClienti parses StructDb.xml into mystruct. Both exporters walk mystruct table
 * by table and select every row whose NUMEROSERIE or SERIALE column equals the customer's serial.
 * The export button dispatches on the selected tab's Tag, and the cloud path first requires stored
 * login data, opening the login dialog when it is missing. ZipClass is created only in Load, so
 * zipping depends on the form having loaded.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using static IxraVex.globaldef;
using System.Xml;

namespace IxraVex 
{
    public partial class frmEsportaSoluzioni : Form
    {
        /// <summary>
        /// Application state given to the constructor: data and XML paths, localized strings,
        /// central type names, cloud credentials, tokens and quotas. The login dialog and the quota
        /// reader update it by ref, and the form reads it throughout.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        /// <summary>
        /// Settings object passed to firmware version formatting, quota reading and the cloud
        /// upload URL.
        /// </summary>
        Personal.personalSettings MyPers = new Personal.personalSettings();

        private System.Xml.XmlTextWriter writer;
        private XmlTextReader reader;
        DataSet XmlDs = new DataSet();
        /// <summary>
        /// Table schema parsed from StructDb.xml: table names with their fields, primary keys,
        /// indexes and triggers, with count holding the number of tables filled. CercaIdxNomeCampo
        /// and both exporters read it.
        /// </summary>
        myLib.general.struct_db mystruct = new myLib.general.struct_db();
        /// <summary>
        /// Filled by LeggiXmlStruttura from NOMEPROC and SOURCEPROC elements, with count set when
        /// PROCEDURE closes.
        /// </summary>
        myLib.general.listpro mylistpro = new myLib.general.listpro();
        myLib.general.listgen mylistgen = new myLib.general.listgen();

        const Byte CALL_UTILITY = 0;
        const Byte CALL_ESPORTA = 1;
        const Byte CALL_IMPORTA = 2;
        const Byte SOVRASCRITTURA = 0;
        const Byte CREAZIONE = 1;        

        /// <summary>
        /// Values VerificaDatiCliente writes to Warning: 1 means the code matched but the name
        /// differs; 2 means code and name matched but the central type or model differs; 3 means
        /// only the name matched, with a different type or model; 4 means the name matched with the
        /// same type and model under another code.
        /// </summary>
        const Byte WARNING1  = 1;
        const Byte WARNING2  = 2;
        const Byte WARNING3  = 3;
        const Byte WARNING4  = 4;
        /// <summary>
        /// Created in the Load handler; CompattaSoluzioneSuFileZIP uses it to zip the staging
        /// directory.
        /// </summary>
        private myLib.MyZip ZipClass;

        /// <summary>
        /// Colours the toolbar from the global skin RGB values, replacing the fixed colour set in
        /// the designer.
        /// </summary>
        private void ApplicaSkin()
        {
            Color colore = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = colore;
        }

        /// <summary>
        /// Order matters. CreaDataSourceClienti must bind the grids before ImpostaLingua looks up
        /// their columns by key, and _DatiGlobali must be set before ImpostaLingua,
        /// StructToFormQuota and the customer load read it. _MyFrm is kept for the toolbar button
        /// that calls back into the main form.
        /// </summary>
        public frmEsportaSoluzioni(ref globaldatatype DatiGlobali, frmMain MyFrm)
        {
            InitializeComponent();
            ApplicaSkin();
            this._DatiGlobali = DatiGlobali;
            CreaDataSourceClienti();
            this._MyFrm = MyFrm;
            ImpostaLingua();
            StructToFormQuota();
            CaricaListaClientiDadatabase();
        }

        /// <summary>
        /// Loads the customers from INIMDATA.fdb into a list of DataRows and hands it to
        /// ScriviClienti, which also reparses the schema and refills both grids.
        /// </summary>
        private void CaricaListaClientiDadatabase()
        {
            // path_data is joined to the file name without a separator, so it is expected to end
            // with one.
            string Path_INIMDATADB = _DatiGlobali.path_data + "INIMDATA.fdb";
            ArrayList mylist = new ArrayList();
            myLib.general.LoadCustomersORD(Path_INIMDATADB, 0, ref mylist);
            ScriviClienti(mylist);
        }

        /// <summary>
        /// Returns the position of a field in the named table's field list inside mystruct, or -1
        /// when the table or field is missing. Both names are compared case-insensitively. Once a
        /// field is found both loops stop. If a matching table lacks the field, later tables with
        /// the same name are still searched. Example: for a table whose fields are CODICE and
        /// NUMEROSERIE, asking for "numeroserie" returns 1.
        /// </summary>
        private int CercaIdxNomeCampo(String nometabella, String nomecampo)
        {
            int Idx = -1;

            for (int i = 0; i < mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    for (int j = 0; j < mystruct.tabelle[i].campicount; j++)
                    {
                        if (mystruct.tabelle[i].campi[j].nome.ToUpper() == nomecampo.ToUpper())
                        {
                            Idx = j;
                            break;
                        }

                    }
                }

                if (Idx != -1) break;
            }
            return Idx;
        }

        /// <summary>
        /// Sets the grid headers and toolbar texts from the localized string table, using the same
        /// string keys for the same columns in both grids. Columns are looked up by key, so this
        /// works only after CreaDataSourceClienti has bound the data sources.
        /// </summary>
        private void ImpostaLingua()
        {
            ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali);
            ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali);
            ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali);
            ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali);
            ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali);
            ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali);
            ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali);

            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali);

            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(20, _DatiGlobali.StringheGlobali);
            toolStripButton1.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 108);
            toolStripButton3.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 109);
            toolStripButton2.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 110);
            // The tab pages are found by their designer Name, so renaming tpLocale or tpCloud in
            // the designer breaks these lookups.
            tcLocale_Cloud.TabPages["tpLocale"].Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 111);
            tcLocale_Cloud.TabPages["tpCloud"].Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 112);
        }

        /// <summary>
        /// Row stores behind the two grids. Columns are added in CreaDataSourceClienti and rows in
        /// ScriviClienti by position, so the object arrays there must follow this column order.
        /// </summary>
        Infragistics.Win.UltraWinDataSource.UltraDataSource udClienti = null;
        Infragistics.Win.UltraWinDataSource.UltraDataSource udClienti_Cloud = null;
        frmMain _MyFrm = null;

        /// <summary>
        /// Defines both data sources with the same leading column order: seriale, sel, codice,
        /// nome, citta, tipocentrale, firmware, warning, tipooperazione, impseriale, impwarning,
        /// impcodice. The cloud source adds modello and tosend at the end. Among the visible
        /// columns only sel stays editable, which the CellChange handlers rely on.
        /// </summary>
        private void CreaDataSourceClienti()
        {
            udClienti = new Infragistics.Win.UltraWinDataSource.UltraDataSource();

            udClienti.Band.Columns.Add("seriale");
            udClienti.Band.Columns.Add("sel", typeof(bool));
            udClienti.Band.Columns.Add("codice");
            udClienti.Band.Columns.Add("nome");
            udClienti.Band.Columns.Add("citta");
            udClienti.Band.Columns.Add("tipocentrale");
            udClienti.Band.Columns.Add("firmware");

            udClienti.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // warning is added after the read-only settings above, but it is still the eighth
            // column, so it takes the eighth value in the Rows.Add arrays.
            udClienti.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            udClienti.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns.Add("tipooperazione");
            udClienti.Band.Columns.Add("impseriale");
            udClienti.Band.Columns.Add("impwarning");
            udClienti.Band.Columns.Add("impcodice");

            udClienti_Cloud = new Infragistics.Win.UltraWinDataSource.UltraDataSource();

            udClienti_Cloud.Band.Columns.Add("seriale");
            udClienti_Cloud.Band.Columns.Add("sel", typeof(bool));
            udClienti_Cloud.Band.Columns.Add("codice");
            udClienti_Cloud.Band.Columns.Add("nome");
            udClienti_Cloud.Band.Columns.Add("citta");
            udClienti_Cloud.Band.Columns.Add("tipocentrale");
            udClienti_Cloud.Band.Columns.Add("firmware");

            udClienti_Cloud.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            udClienti_Cloud.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns.Add("tipooperazione");
            udClienti_Cloud.Band.Columns.Add("impseriale");
            udClienti_Cloud.Band.Columns.Add("impwarning");
            udClienti_Cloud.Band.Columns.Add("impcodice");
            // These two exist only in the cloud source. EsportaSoluzioniSuCloud reads them back by
            // key to get the model code and the INFO text for each row.
            udClienti_Cloud.Band.Columns.Add("modello");
            udClienti_Cloud.Band.Columns.Add("tosend");

            // Binding must come before the Hidden settings below, because those look up columns in
            // the grid band built from the data source.
            ugClienti.DataSource = udClienti;
            ugClienti_Cloud.DataSource = udClienti_Cloud;

            ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;

            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;
            // The cloud grid holds the raw central type code here rather than its name. The upload
            // reads it back with Convert.ToByte, so it stays hidden instead of being shown as a
            // number.
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipocentrale"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modello"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tosend"].Hidden = true;
        }

        /// <summary>
        /// Rebuilds both grids from the customer rows. It reparses the schema, clears both sources,
        /// then adds one row per customer to each. The local grid gets the central type's display
        /// name. The cloud grid keeps the raw type code, the model and a packed INFO string.
        /// Firmware text is padded before formatting, and at the end the local grid is sorted on
        /// impcodice.
        /// </summary>
        private void ScriviClienti(ArrayList list)
        {
            String stringa = "";
            String ToSend = "";
            DataRow row = null;

            // The schema is reparsed on every refresh into the same mystruct. Its indexes restart
            // from -1, so entries are overwritten in place and the counts are reset from what this
            // parse finds.
            LeggiXmlStruttura();
            udClienti.Rows.Clear();
            udClienti_Cloud.Rows.Clear();

            int idxselect = -1;
            int tipousercached = -1;
            int warning = -1;
            string ipmodem = "";

            bool res = false;
            FbConnection miaCon = new FbConnection();

            // Rows are added only when this connection opens. If it fails, both grids stay empty
            // after the clears above.
            res = myLib.general.ApriChiudiConnessione(ref miaCon, _DatiGlobali.path_data + "INIMDATA.FDB", true);

            if (res)
            {
                for (int idx = 0; idx < list.Count; idx++)
                {
                    row = (DataRow)list[idx];

                    String imp_codice = "";
                    // The type code picks the display name from TipiCentrale; for code 0 the
                    // MODELLO value also indexes that type's model list. Only codes 0, 1, 2, 3 and
                    // 5 set a name here.
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 0)
                    {
                        stringa = _DatiGlobali.TipiCentrale[0].nome;
                        imp_codice = _DatiGlobali.TipiCentrale[0].modello[myLib.general.ConvertiToInt16(row["MODELLO"])];
                    }
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 1) stringa = _DatiGlobali.TipiCentrale[1].nome;
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 2) stringa = _DatiGlobali.TipiCentrale[2].nome;
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 3) stringa = _DatiGlobali.TipiCentrale[3].nome;
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 5) stringa = _DatiGlobali.TipiCentrale[5].nome;

                    idxselect = -1;
                    tipousercached = -1;
                    ipmodem = "";

                    // Brings short firmware text to four characters before formatting. A
                    // one-character value such as "3" becomes "3." and then "3.00"; a
                    // three-character value such as "1.2" becomes "1.20". Other lengths pass
                    // unchanged.
                    string tempvers = row["FIRMWARE"].ToString();
                    if (tempvers.Length == 1)
                    {
                        tempvers = tempvers + ".";
                        tempvers = tempvers.PadRight(4, '0');
                    }
                    if (tempvers.Length == 3)
                    {
                        tempvers = tempvers.PadRight(4, '0');
                    }
                        // The values are positional and follow CreaDataSourceClienti's column
                        // order. The last four fill tipooperazione, impseriale, impwarning and
                        // impcodice.
                        udClienti.Rows.Add(new object[] { row["NUMEROSERIE"], false, row["CODICE"], row["NOME"], row["CITTA"], stringa, myLib.general.CodificaVersioneFW(MyPers, tempvers, myLib.general.ConvertiToInt16(row["TIPOCENTRALE"])),
                                        idxselect != -1 ? imageList1.Images[0] : null, tipousercached, warning, idxselect, ipmodem });

                    // Packs the customer fields into one string in a fixed order, joined by "#@#",
                    // with the serial first and the firmware last and no trailing separator. It
                    // becomes the INFO file inside each uploaded zip, so anything reading that
                    // file depends on this order. Example: serial 12 and city X start it as
                    // "12#@#X#@#".
                    ToSend = row["NUMEROSERIE"].ToString() + "#@#";
                    ToSend += row["CITTA"].ToString() + "#@#";
                    ToSend += row["CODICE"].ToString() + "#@#";
                    ToSend += row["INDIRIZZO"].ToString() + "#@#";
                    ToSend += row["NAZIONE"].ToString() + "#@#";
                    ToSend += row["NOME"].ToString() + "#@#";
                    ToSend += row["NOTE_FLD"].ToString() + "#@#";
                    ToSend += row["TELEFONO1"].ToString() + "#@#";
                    ToSend += row["TELEFONO2"].ToString() + "#@#";
                    ToSend += row["TELEFONO3"].ToString() + "#@#";
                    ToSend += row["TIPOCENTRALE"].ToString() + "#@#";
                    ToSend += row["MODELLO"].ToString() + "#@#";
                    ToSend += row["CLIENTI_FLD"].ToString() + "#@#";
                    ToSend += row["FIRMWARE"].ToString();

                    // Same leading order as the local row, but with the raw TIPOCENTRALE code
                    // instead of its name, followed by MODELLO and the packed string for the
                    // modello and tosend columns.
                    udClienti_Cloud.Rows.Add(new object[] { row["NUMEROSERIE"], false, row["CODICE"], row["NOME"], row["CITTA"], row["TIPOCENTRALE"], myLib.general.CodificaVersioneFW(MyPers, tempvers, myLib.general.ConvertiToInt16(row["TIPOCENTRALE"])),
                                            idxselect != -1 ? imageList1.Images[0] : null, tipousercached, warning, idxselect, ipmodem, row["MODELLO"], ToSend });

                    if (idxselect > 0) ugClienti.Rows[ugClienti.Rows.Count - 1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + idxselect, false);
                }
            }

            miaCon.Close();
            // Clears any earlier sort so the grid ends up sorted on the hidden impcodice column
            // alone.
            ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();
            ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice",true);

            // A header click selects the column instead of changing the sort.
            ugClienti.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
        }

        /// <summary>
        /// Streams StructDb.xml and fills mystruct, mylistpro and mylistgen by position. Each
        /// TABELLA starts a new table and resets the per-table counters. FIELDS, INDEXES and
        /// TRIGGERS set the context that decides where a later NOME goes. Each value is read from
        /// the node that follows its start tag. Self-closing elements are skipped, so an empty NOME
        /// adds no field. Example: three NOME elements under FIELDS give campicount 3.
        /// </summary>
        private void LeggiXmlStruttura()
        {
            string path = _DatiGlobali.path_xml + "StructDb.xml";
            reader = new XmlTextReader(path);

            int indextable = -1;
            int indexcampo = -1;
            int indexpk = -1;
            int indexin = -1;
            int indextr = -1;
            int indexpro = -1;
            int indexgen = -1;

            String context = "";

            while (reader.Read())
            {
                XmlNodeType nType = reader.NodeType;

                switch (nType)
                {
                    case XmlNodeType.EndElement :
                        // Counts are stored when a container closes, as the last index used plus
                        // one, so a block with no entries gives 0. These lines index tabelle with
                        // indextable, so these end tags must come after a TABELLA.
                        if (reader.Name.ToUpper() == "FIELDS") mystruct.tabelle[indextable].campicount = indexcampo + 1;
                        if (reader.Name.ToUpper() == "PR_KEYS") mystruct.tabelle[indextable].pkcount = indexpk + 1;
                        if (reader.Name.ToUpper() == "INDEXES") mystruct.tabelle[indextable].incount = indexin + 1;
                        if (reader.Name.ToUpper() == "TRIGGERS") mystruct.tabelle[indextable].trcount = indextr + 1;
                        if (reader.Name.ToUpper() == "PROCEDURE") mylistpro.count = indexpro + 1;
                        if (reader.Name.ToUpper() == "GENERATORS") mylistgen.count = indexgen + 1;
                        break;
                    case XmlNodeType.Element:
                        if (!(reader.IsEmptyElement))
                        {
                            switch (reader.Name.ToUpper())
                            {
                                case "ROOT":
                                    break;
                                case "DATA":
                                    // Inside TRIGGERS each DATA opens the next trigger entry; DATA
                                    // elsewhere is ignored.
                                    if (context == "TRIGGERS")
                                    {
                                        reader.Read();
                                        mystruct.tabelle[indextable].triggers[++indextr].data = reader.Value.ToString();
                                    }
                                    break;
                                // CAMPO opens a new index entry whatever the context; the NUMERO
                                // and INDEXES-context NOME that follow fill that same entry.
                                case "CAMPO":
                                    reader.Read();
                                    mystruct.tabelle[indextable].indici[++indexin].campo = reader.Value.ToString();
                                    break;
                                case "NUMERO":
                                    reader.Read();
                                    mystruct.tabelle[indextable].indici[indexin].numero = reader.Value.ToString();
                                    break;
                                case "NOME":
                                    reader.Read();
                                    // Under FIELDS a NOME opens the next field, and the LUNGHEZZA,
                                    // NOTNULL and TIPO that follow fill it, so NOME must come
                                    // first in each field.
                                    if (context == "FIELDS") mystruct.tabelle[indextable].campi[++indexcampo].nome = reader.Value.ToString();
                                    if (context == "INDEXES") mystruct.tabelle[indextable].indici[indexin].nome = reader.Value.ToString();
                                    // Trigger NOME and SOURCE fill the entry that DATA opened. If
                                    // one of them comes before the first DATA, it creates entry 0
                                    // itself.
                                    if (context == "TRIGGERS") mystruct.tabelle[indextable].triggers[indextr != -1 ? indextr : ++indextr].nome = reader.Value.ToString();
                                    break;
                                case "SOURCE":
                                    reader.Read();
                                    mystruct.tabelle[indextable].triggers[indextr != -1 ? indextr : ++indextr].source = reader.Value.ToString();
                                    break;
                                case "LUNGHEZZA":
                                    reader.Read();
                                    mystruct.tabelle[indextable].campi[indexcampo].lunghezza = reader.Value.ToString();
                                    break;
                                case "NOTNULL":
                                    reader.Read();
                                    mystruct.tabelle[indextable].campi[indexcampo].notnull = reader.Value.ToString();
                                    break;
                                case "TIPO":
                                    reader.Read();
                                    mystruct.tabelle[indextable].campi[indexcampo].tipo = reader.Value.ToString();
                                    break;
                                case "FIELDS":
                                    context = "FIELDS";
                                    break;
                                case "INDEXES":
                                    context = "INDEXES";
                                    break;
                                case "TRIGGERS":
                                    context = "TRIGGERS";
                                    break;
                                // PR_KEYS sets no context; each NOMECAMPO adds the next primary
                                // key field directly.
                                case "PR_KEYS":
                                    break;
                                case "NOMECAMPO":
                                    reader.Read();
                                    mystruct.tabelle[indextable].pr_keys[++indexpk].nomecampo = reader.Value.ToString();
                                    break;
                                // The key name is read past and not stored.
                                case "PK_NAME":
                                    reader.Read();
                                    break;
                                // Starts the next table. All per-table counters and the context go
                                // back to their initial values before the name is stored, so the
                                // new table's fields start again at index 0.
                                case "TABELLA":
                                    reader.Read();
                                    indexcampo = -1;
                                    indexpk = -1;
                                    indexin = -1;
                                    context = "";
                                    indextr = -1;
                                    mystruct.tabelle[++indextable].nometab = reader.Value.ToString();
                                    break;
                                case "NOMEPROC":
                                    reader.Read();
                                    mylistpro.procs[++indexpro].nomeproc = reader.Value.ToString();
                                    break;
                                case "SOURCEPROC":
                                    reader.Read();
                                    mylistpro.procs[indexpro].sourceproc = reader.Value.ToString();
                                    break;
                                case "NOMEGEN":
                                    reader.Read();
                                    mylistgen.gens[++indexgen].nomegen = reader.Value.ToString();
                                    break;
                                // The generator and procedure indexes restart when their container
                                // opens; their counts are stored when it closes.
                                case "GENERATORS":
                                    indexgen = -1;
                                    break;
                                case "PROCEDURE":
                                    indexpro = -1;
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case XmlNodeType.Text:
                        break;
                    default:
                        break;
                }
            }
            // count is the number of TABELLA elements seen and is set only after the whole file
            // has been read.
            mystruct.count = indextable + 1;
        }

        /// <summary>
        /// Collects every row linked to one customer serial across all schema tables into a DataSet
        /// and writes it, with its schema, to SOL.xml in the given directory. Each table is
        /// filtered on NUMEROSERIE if the schema lists that field, otherwise on SERIALE, and tables
        /// with neither are skipped. A database error shows one message per error and the loop
        /// continues. pb2 advances once per schema table, so with 20 tables it runs from 0 to 20
        /// even if some are skipped.
        /// </summary>
        private void GeneraFileXMLSoluzione(Int32 SolID, String NomeData, String PathDireZip)
        {
            FbDataAdapter myda = null;
            DataSet mydataset = new DataSet();

            FbConnection conn = new FbConnection();
            lblInfoOpUpload.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali,100);
            lblInfoOpUpload.Refresh();
            if (myLib.general.ApriChiudiConnessione(ref conn, _DatiGlobali.path_data + "inimdata.fdb", true))
            {
                pb2.Minimum = 0;
                pb2.Maximum = mystruct.count;
                pb2.Value = 0;
                pb2.Visible = true;

                string myfield = "NUMEROSERIE";
                
                for (int i = 0; i < mystruct.count; i++)
                {
                    if (mystruct.tabelle[i].nometab != null)
                    {
                        // The field name is reset for each table so that a SERIALE choice for one
                        // table does not carry over to the next.
                        myfield = "NUMEROSERIE";
                        int indexcampo = CercaIdxNomeCampo(mystruct.tabelle[i].nometab, "NUMEROSERIE");
                        if (indexcampo == -1)
                        {
                            indexcampo = CercaIdxNomeCampo(mystruct.tabelle[i].nometab, "SERIALE");
                            myfield = "SERIALE";
                        }
                        if (indexcampo > -1)
                        {
                            try
                            {
                                myda = new FbDataAdapter("SELECT * FROM " + mystruct.tabelle[i].nometab + " WHERE " + myfield + " = @seriale", conn);
                                myda.SelectCommand.Parameters.Add("@seriale", SolID);

                                // Each fill adds a table named after the schema table to the same
                                // DataSet, so after the loop it holds every matching table.
                                myda.Fill(mydataset, mystruct.tabelle[i].nometab);
                            }

                            catch (FbException ex)
                            {
                                for (int j = 0; j < ex.Errors.Count; j++) MessageBox.Show(ex.Errors[j].Message);
                            }
                        }
                    }
                    pb2.Value = pb2.Value + 1;
                }
            }

            if ((mydataset != null))
            {
                // WriteSchema stores the table and column definitions with the data. This runs
                // even when the connection did not open, in which case the DataSet has no tables.
                mydataset.WriteXml(PathDireZip + "\\SOL.xml", System.Data.XmlWriteMode.WriteSchema);
            }
            conn.Close();
            // The bar is left at full for 200 ms before it is hidden.
            System.Threading.Thread.Sleep(200);
            pb2.Visible = false;
            pb2.Refresh();
        }

        /// <summary>
        /// Rebuilds the MyArchive staging directory from scratch, writes the packed customer string
        /// to an INFO file, adds SOL.xml through GeneraFileXMLSoluzione and zips the directory to
        /// sPathSol. Because the directory is deleted first, it holds only INFO and SOL.xml when
        /// zipped. The zip step needs ZipClass from the Load handler.
        /// </summary>
        private Byte CompattaSoluzioneSuFileZIP(int SolID, string sPathSol, byte bTipoCentrale, byte bModelloCentrale, string sFirmware, string tosend)
        {
            byte bres = 0;

            string sStartPathDir = _DatiGlobali.path_data + @"\MyArchive";
            bool exist = Directory.Exists(sStartPathDir);
            if (exist)
                Directory.Delete(sStartPathDir, true);
            System.Threading.Thread.Sleep(300);
            Directory.CreateDirectory(sStartPathDir);

            string stringa = tosend;
            // StreamWriter without an explicit encoding writes UTF-8 without a byte order mark.
            StreamWriter nuovoWriter = new StreamWriter(new FileStream(sStartPathDir + "\\" + "INFO", FileMode.Create, FileAccess.Write));
            nuovoWriter.Write(stringa);
            nuovoWriter.Close();

            GeneraFileXMLSoluzione(SolID, _DatiGlobali.path_data + "INIMDATA.FDB", sStartPathDir);
            lblInfoOpUpload.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 101);
            lblInfoOpUpload.Refresh();
            // The target zip is path_data plus MyArchive.Zip, beside the staging folder rather
            // than inside it, so the archive does not include itself.
            ZipClass.CreateFromDirectory(sStartPathDir, sPathSol);

            return bres;
        }

        /// <summary>
        /// Uploads each ticked cloud-grid row as its own zip. For each row it rebuilds the zip,
        /// checks its size against the allowed upload, then runs the upload on a worker task while
        /// pumping messages. If a size check fails, a message is shown and the loop stops, so the
        /// remaining rows are not sent. Afterwards the quota is re-read, the labels are refreshed
        /// and the export button and cursor are restored.
        /// </summary>
        private void EsportaSoluzioniSuCloud()
        {
            myLib.MyCloud_CFG myCloud = new myLib.MyCloud_CFG();

            byte bres = 0;
            byte bTipoCentrale = 0;
            byte bModelloCentrale = 0;
            string SolName = "";
            string sFirmware = "";
            string ToSend = "";
            string sPathSol = _DatiGlobali.path_data + @"\MyArchive.Zip";
            int SolID = 0;
            int Counter = 0;

            Cursor = Cursors.WaitCursor;
            toolStripButton2.Enabled = false;

            for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
                if (System.Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
                    Counter = Counter + 1;

            // pb1 counts customers and starts at 1 of Counter + 1. With 3 ticked rows it goes 1,
            // 2, 3, 4 and reaches full after the last upload.
            pb1.Minimum = 0;
            pb1.Maximum = Counter + 1;
            pb1.Visible = true;
            pb1.Value = 1;
            pb1.Refresh();
            lblSolUpload.Visible = true;
            lblSolUpload.Text = "";

            for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
            {
                if (System.Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
                {
                    // Values are read back by column key: seriale as the integer serial,
                    // tipocentrale and modello as the raw byte codes the cloud grid stores, and
                    // tosend as the INFO text.
                    SolName = System.Convert.ToString(ugClienti_Cloud.Rows[i].Cells["nome"].Value);
                    SolID = System.Convert.ToInt32(ugClienti_Cloud.Rows[i].Cells["seriale"].Value);
                    bTipoCentrale = System.Convert.ToByte(ugClienti_Cloud.Rows[i].Cells["tipocentrale"].Value);
                    bModelloCentrale = System.Convert.ToByte(ugClienti_Cloud.Rows[i].Cells["modello"].Value);
                    sFirmware = System.Convert.ToString(ugClienti_Cloud.Rows[i].Cells["firmware"].Value);
                    ToSend = System.Convert.ToString(ugClienti_Cloud.Rows[i].Cells["tosend"].Value);
                    lblSolUpload.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 102) + ": " + SolName;
                    lblSolUpload.Refresh();

                    // The same sPathSol is used for every customer, so the size check and upload
                    // below read the zip just built for this row.
                    CompattaSoluzioneSuFileZIP(SolID, sPathSol, bTipoCentrale, bModelloCentrale, sFirmware, ToSend);

                        // The size passed is the zip's length in bytes from FileInfo.
                        if (myLib.general.VerificaPossibilitaUpload(_DatiGlobali, (new FileInfo(sPathSol)).Length))
                        {
                            lblInfoOpUpload.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 103);
                            lblInfoOpUpload.Refresh();
                            pb2.Visible = true;
                            pb2.Minimum = 0;
                            pb2.Maximum = 100;
                            pb2.Value = 0;
                            pb2.Refresh();
                            lblProgressUpload.Visible = true;

                            // The upload runs on a worker thread while this loop pumps messages,
                            // so the window keeps repainting and the upload can update pb2 and
                            // lblProgressUpload through the form passed as this. The export button
                            // stays disabled until the loop ends, so a second click cannot start a
                            // nested export.
                            var t = System.Threading.Tasks.Task.Factory.StartNew(() =>
                            {
                                // The task captures sPathSol and SolName. They stay fixed while it
                                // runs because the loop below waits for the task to finish before
                                // the next row changes them.
                                bres = myCloud.SaveConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud,
                                                                    _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], sPathSol, SolName, "SO", this);
                            });
                            // Sleep(1) between DoEvents calls keeps the wait from spinning a core
                            // at full speed.
                            while (!t.IsCompleted)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 104));
                            break;
                        }
                        // Reset after each row so the next customer's upload starts with its label
                        // cleared and the per-file bar hidden.
                        lblProgressUpload.Text = "";
                        lblProgressUpload.Visible = false;
                        lblProgressUpload.Refresh();
                        pb2.Visible = false;
                        pb2.Refresh();
                    pb1.Value = pb1.Value + 1;
                    pb1.Refresh();
                }
            }

            pb1.Visible = false;
            myCloud = null;
            lblSolUpload.Text = "";
            lblSolUpload.Visible = true;
            lblInfoOpUpload.Text = "";
            lblInfoOpUpload.Refresh();
            // Re-reads the quota once all uploads are done, so StructToFormQuota shows the updated
            // used amount.
            myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
            StructToFormQuota();
            toolStripButton2.Enabled = true;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Uploads only when a client id, at least one token, and a stored cloud user name and
        /// password are all present. Otherwise it opens the login dialog, which gets the shared
        /// state by ref, and then refreshes the quota labels. After a login the user must press
        /// export again to upload.
        /// </summary>
        private void EsportaClienti_Cloud()
        {
            if (!((_DatiGlobali.ClientIDCloud != null) && (_DatiGlobali.TokenCloud.Count > 0) &&
                    (_DatiGlobali.CommSettings[5].UserNameCloud != null) && (_DatiGlobali.CommSettings[5].PasswordCloud != null)))
            {
                frmLoginCloud frmLogin = new frmLoginCloud(ref this._DatiGlobali);
                frmLogin.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                EsportaSoluzioniSuCloud();
            }
        }

        /// <summary>
        /// Local export. For each ticked local-grid row it adds every row of every schema table
        /// matching that serial to one shared DataSet, unticks the row, and at the end asks for a
        /// file name and writes the whole set with its schema. Because tables are named after
        /// schema tables, rows from several customers are appended to the same tables.
        /// toolStripProgressBar1 counts customers from 1 of count + 1, and toolStripProgressBar2
        /// counts tables for the current customer.
        /// </summary>
        private void EsportaClienti()
        {
            FbDataAdapter myda = null;
            FbConnection miaConn = new FbConnection();
            DataSet mydataset = new DataSet();
            Int64 SolID = 0;
            int CntChecked = 0;
            String search = "";

            Cursor.Current = Cursors.WaitCursor;
            // Commits any pending cell edit so a checkbox just clicked is counted as ticked.
            ugClienti.UpdateData();
            CntChecked = myLib.general.VerificaNumChecked(ugClienti, "sel");
            if (CntChecked > 0)
            {
                toolStripProgressBar1.Minimum = 0;
                toolStripProgressBar1.Maximum = CntChecked + 1;
                toolStripProgressBar1.Value = 1;
                toolStripProgressBar1.Visible = true;

                if (myLib.general.ApriChiudiConnessione(ref miaConn, _DatiGlobali.path_data + "inimdata.fdb", true))
                {
                    for (int i = 0; i < ugClienti.Rows.Count; i++)
                    {
                        if (System.Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
                        {
                            SolID = System.Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value);
                            // As in GeneraFileXMLSoluzione, each table is filtered on NUMEROSERIE
                            // when the schema lists it and on SERIALE otherwise, and is skipped
                            // when it has neither.
                            search = "NUMEROSERIE";

                            toolStripProgressBar2.Minimum = 0;
                            toolStripProgressBar2.Maximum = mystruct.count;
                            toolStripProgressBar2.Value = 0;
                            toolStripProgressBar2.Visible = true;

                            for (int j = 0; j < mystruct.count; j++)
                            {
                                if (mystruct.tabelle[j].nometab != null)
                                {
                                    search = "NUMEROSERIE";
                                    int indexcampo = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "NUMEROSERIE");
                                    if (indexcampo == -1)
                                    {
                                        indexcampo = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "SERIALE");
                                        search = "SERIALE";
                                    }
                                    if (indexcampo > -1)
                                    {
                                        try
                                        {
                                            myda = new FbDataAdapter("SELECT * FROM " + mystruct.tabelle[j].nometab + " WHERE " + search + " = @seriale", miaConn);
                                            myda.SelectCommand.Parameters.Add("@seriale", SolID);

                                            myda.Fill(mydataset, mystruct.tabelle[j].nometab);
                                        }
                                        
                                        catch (FbException ex)
                                        {
                                            for (int k = 0; k < ex.Errors.Count; k++) MessageBox.Show(ex.Errors[k].Message);
                                        }
                                    }
                                }
                                toolStripProgressBar2.Value = toolStripProgressBar2.Value + 1;
                            }
                            // Rows are unticked as they are processed, before the save dialog, so
                            // the selection is cleared even if the dialog is cancelled.
                            ugClienti.Rows[i].Cells["sel"].Value = false;
                            ugClienti.Refresh();
                            toolStripProgressBar1.Value = toolStripProgressBar1.Value + 1;
                        }
                    }

                    if (mydataset != null)
                    {
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            String pathdest = saveFileDialog1.FileName;
                            // saveFileDialog1 adds no extension, so the name is used as typed,
                            // followed by ten digits and ".xml". For example, clienti.xml becomes
                            // clienti.xml plus day, month, two-digit year, hour and minute, then
                            // .xml. hh is the 12-hour hour, so 14:05 and 02:05 give the same
                            // digits.
                            mydataset.WriteXml(pathdest + DateTime.Now.ToString("ddMMyyhhmm") + ".xml", System.Data.XmlWriteMode.WriteSchema);
                        }
                    }
                    miaConn.Close();
                }
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar2.Visible = false;
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 105));
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Classifies an imported customer row against CLIENTI. It returns 0 when the row matches
        /// an existing customer (Seriale set), 1 when it does not, and -1 after a message when
        /// CODICE or NOME is empty. It looks first by code, ignoring case, then compares name, type
        /// and model; if no code matches it looks by name. Example: code found with the same name
        /// and type but model 3 against 2 returns 1 with Warning 2.
        /// </summary>
        public int VerificaDatiCliente(ref DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali,
                                                ref FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int ris = -1;
            Seriale = -1;
            Warning = -1;
            DataSet mydataset = new DataSet();
            FbDataAdapter myda = null;

            // When both fields are empty, only the code message is shown.
            if ((Convert.ToString(XmlRow["CODICE"]) == "") || (Convert.ToString(XmlRow["NOME"]) == ""))
            {
                if (Convert.ToString(XmlRow["CODICE"]) == "") MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali));
                else MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali));
            }
            else
            {
                myda = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = UPPER(@codice))", miaConn);
                myda.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());
                myda.Fill(mydataset, "CLIENTI");
                // Only the first matching row is used.
                if (mydataset.Tables["CLIENTI"].Rows.Count > 0)
                {
                    DataRow row = mydataset.Tables["CLIENTI"].Rows[0];
                    // The name comparison here is exact, so a customer whose name differs only in
                    // case gives WARNING1.
                    if (Convert.ToString(row["NOME"]) == Convert.ToString(XmlRow["NOME"]))
                    {
                        if ((Convert.ToInt16(row["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]))
                            && (Convert.ToInt16(row["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ris = 0;
                            Seriale = Convert.ToInt32(row["NUMEROSERIE"]);
                        }
                        else
                        {
                            ris = 1;
                            Warning = WARNING2;
                        }
                    }
                    else
                    {
                        ris = 1;
                        Warning = WARNING1;
                    }
                }
                else
                {
                    // The name lookup ignores case by comparing the uppercased column with an
                    // uppercased parameter, and imp_codice then takes the code of the customer
                    // that matched.
                    myda = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    myda.SelectCommand.Parameters.Add("@nome", Convert.ToString(XmlRow["NOME"]).ToUpper());

                    myda.Fill(mydataset, "CLIENTI");
                    if (mydataset.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        DataRow row = mydataset.Tables["CLIENTI"].Rows[0];
                        if ((Convert.ToInt16(row["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]))
                            && (Convert.ToInt16(row["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"])))
                        {
                            ris = 0;
                            Seriale = Convert.ToInt32(row["NUMEROSERIE"]);
                            imp_codice = Convert.ToString(row["CODICE"]);
                            Warning = WARNING4;
                        }
                        else
                        {
                            ris = 1;
                            Warning = WARNING3;
                        }
                    }
                    else
                    {
                        // Neither code nor name matched, so the result is 1 with Warning left at
                        // -1.
                        ris = 1;
                    }
                }
                // This closes the connection the caller passed in, so the caller must reopen it
                // before the next call. On the empty-field path the connection is left as it was.
                miaConn.Close();
            }
            return ris;

        }

        /// <summary>
        /// Dispatches on the Tag of the selected page, set in the designer: "0" exports locally and
        /// "1" to the cloud. Any other numeric tag does nothing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            switch (Convert.ToByte(tcLocale_Cloud.SelectedTab.Tag))
            {
                case 0:
                    EsportaClienti();
                    break;
                case 1:
                    EsportaClienti_Cloud();
                    break;
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _MyFrm.CaricaForm(1, "");
        }

        /// <summary>
        /// Keeps the export button enabled exactly while at least one row is ticked. During
        /// CellChange the edit is not yet committed, so the active cell's Text holds the new state.
        /// Other rows are read from Value, and the active row is left out of the count because its
        /// Value is still the old one. Example: unticking the only ticked row gives Text false and
        /// a count of 0, which disables the button.
        /// </summary>
        private void ugClienti_CellChange(object sender, CellEventArgs e)
        {
            int cnt = 0;
            if (Convert.ToBoolean(ugClienti.ActiveCell.Text))
                toolStripButton2.Enabled = true;
            else
            {
                for (int i = 0; i < ugClienti.Rows.Count; i++)
                {
                    if (ugClienti.Rows[i] != ugClienti.ActiveCell.Row)
                    {
                        if (Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
                        {
                            cnt++;
                        }
                    }
                }
                if (cnt > 0)
                {
                    toolStripButton2.Enabled = true;
                }
                else
                {
                    toolStripButton2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same rule for the cloud grid; it drives the same export button the local grid uses.
        /// </summary>
        private void ugClienti_Cloud_CellChange(object sender, CellEventArgs e)
        {
            int cnt = 0;
            if (Convert.ToBoolean(ugClienti_Cloud.ActiveCell.Text))
                toolStripButton2.Enabled = true;
            else
            {
                for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
                {
                    if (ugClienti_Cloud.Rows[i] != ugClienti_Cloud.ActiveCell.Row)
                    {
                        if (Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
                        {
                            cnt++;
                        }
                    }
                }
                if (cnt > 0)
                {
                    toolStripButton2.Enabled = true;
                }
                else
                {
                    toolStripButton2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Shows the assigned and used quota for the current cloud user name, each only if that
        /// name is a key in its dictionary. A label with no entry keeps its previous text. Any
        /// exception is caught and ignored, leaving the labels as they were.
        /// </summary>
        private void StructToFormQuota()
        {
            try
            {
                if ((_DatiGlobali.CommSettings[5].UserNameCloud != null))
                {
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        lblQuotaAssigned.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 106) + " " + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud].ToString();
                    if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        lblQuotaUsed.Text = myLib.StringheFunct.CercaStringa(30005, _DatiGlobali.StringheGlobali, 107) + " " + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud].ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// ZipClass is created here instead of in the constructor; Load runs before the user can
        /// press any toolbar button.
        /// </summary>
        private void frmEsportaSoluzioni_Load(object sender, EventArgs e)
        {
            ZipClass = new myLib.MyZip();
        }

        /// <summary>
        /// Refresh button. With full cloud credentials it re-reads the quota, reloads the customer
        /// list (which reparses the schema and clears every tick) and updates the labels. Without
        /// them it only opens the login dialog and updates the quota labels, and the customer list
        /// is not reloaded.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (!((_DatiGlobali.ClientIDCloud != null) && (_DatiGlobali.TokenCloud.Count > 0) &&
                    (_DatiGlobali.CommSettings[5].UserNameCloud != null) && (_DatiGlobali.CommSettings[5].PasswordCloud != null)))
            {
                frmLoginCloud frmLogin = new frmLoginCloud(ref this._DatiGlobali);
                frmLogin.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                CaricaListaClientiDadatabase();
                StructToFormQuota();
            }
        }
    }
}
