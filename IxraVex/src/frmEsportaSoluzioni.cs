/*
 * Lists the customers stored in the local Firebird database in two grids, one per tab, and exports
 * the checked ones. The local tab writes one XML file. The cloud tab builds a zip package per
 * customer and uploads it after a quota check. The constructor binds the grids, sets their
 * captions and quota labels, then calls ScriviClienti, which also reloads the table structure from
 * StructDb.xml into mystruct. Both export paths walk mystruct, find a serial column in each table
 * and select that customer's rows by serial into a DataSet. VerificaDatiCliente separately decides
 * whether an imported customer matches a local CLIENTI row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;

namespace IxraVex
{
	/// <summary>
	/// Rows are not cached on this form: both export paths read them again from the database file
	/// under path_data, using the structure loaded at the last list refresh.
	/// </summary>
	public class frmEsportaSoluzioni : Form
	{
		
		/// <summary>
		/// Gives paths (path_data, path_xml), the localized string table, central type names, cloud
		/// credentials, tokens and quota dictionaries. Login and quota reads take it by ref so they
		/// can update it.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;
		
		/// <summary>
		/// Designer container. Dispose releases it along with the components created inside it,
		/// such as imageList1.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private OpenFileDialog openFileDialog1;
		/// <summary>
		/// Image 0 is the warning icon, which is keyed in InitializeComponent and placed in the
		/// warning column when an import warning is positive.
		/// </summary>
		private ImageList imageList1;


        /// <summary>
        /// EsportaClienti uses this dialog to pick the base name of the local export file.
        /// </summary>
        private SaveFileDialog saveFileDialog1;


        /// <summary>
        /// Created before InitializeComponent. It is passed to CodificaVersioneFW, to
        /// LeggiQuotaInstallatore and, through prime_Url_Data_Cloud, to the upload call.
        /// </summary>
        private personalSettings MyPers;

        /// <summary>
        /// Grid on the local tab, bound to udClienti. Its sel checkboxes drive EsportaClienti.
        /// </summary>
        private UltraGrid ugClienti;
        /// <summary>
        /// The designer gives it a fixed color, which ApplicaSkin overwrites.
        /// </summary>
        protected ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;	
		/// <summary>
		/// Counts the selected customers during a local export.
		/// </summary>
		private ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// Counts the structure tables queried for the current customer during a local export. It
		/// restarts for each customer.
		/// </summary>
		private ToolStripProgressBar toolStripProgressBar2;
		/// <summary>
		/// The Tag of the selected page, "0" or "1", chooses the export path in
		/// toolStripButton2_Click.
		/// </summary>
		private TabControl tcLocale_Cloud;
		private TabPage tpLocale;
		private TabPage tpCloud;
		/// <summary>
		/// Filled by StructToFormQuota from the QuotaUsed and QuotaAssigned dictionaries.
		/// </summary>
		public Label lblQuotaUsed;
		public Label lblQuotaAssigned;
		/// <summary>
		/// Counts the selected solutions during a cloud export.
		/// </summary>
		public ProgressBar pb1;
		private Label lblSolUpload;
		/// <summary>
		/// Cleared and hidden after each upload in EsportaSoluzioniSuCloud.
		/// </summary>
		public Label lblProgressUpload;
		/// <summary>
		/// Shared by two steps. It first shows table progress while SOL.xml is built, then is reset
		/// to 0 to 100 for the upload.
		/// </summary>
		public ProgressBar pb2;
		private Label lblInfoOpUpload;
		/// <summary>
		/// Grid on the cloud tab, bound to udClienti_Cloud. Its hidden cells carry what
		/// EsportaSoluzioniSuCloud needs for each package.
		/// </summary>
		private UltraGrid ugClienti_Cloud;
		private ToolStripButton toolStripButton3;

        private System.Data.DataSet XmlDs = new System.Data.DataSet();

        private XmlTextWriter writer;
		/// <summary>
		/// A new reader is created on each LeggiXmlStruttura call and left in this field
		/// afterwards.
		/// </summary>
		private XmlTextReader reader;
		/// <summary>
		/// Holds the table structure: for each table, its name, fields, primary keys, indexes and
		/// triggers, each with a count. LeggiXmlStruttura fills it, and CercaIdxNomeCampo and both
		/// export loops read it.
		/// </summary>
		private myLib.general.struct_db mystruct = new myLib.general.struct_db();
		/// <summary>
		/// Procedure names and sources read from the PROCEDURE section of StructDb.xml.
		/// </summary>
		private myLib.general.listpro mylistpro = new myLib.general.listpro();
		/// <summary>
		/// Generator names read from the GENERATORS section of StructDb.xml.
		/// </summary>
		private myLib.general.listgen mylistgen = new myLib.general.listgen();

        /// <summary>
        /// Its columns and their order are set in CreaDataSourceClienti. ScriviClienti rebuilds its
        /// rows on every list load.
        /// </summary>
        private UltraDataSource udClienti;
        /// <summary>
        /// Same leading columns as udClienti, plus modello and tosend.
        /// </summary>
        private UltraDataSource udClienti_Cloud;
        /// <summary>
        /// toolStripButton1 passes the value 1 and an empty string to this form's CaricaForm.
        /// </summary>
        private frmMain _MyFrm;

		private const byte CALL_UTILITY = 0;
		private const byte CALL_ESPORTA = 1;
		private const byte CALL_IMPORTA = 2;

		private const byte SOVRASCRITTURA = 0;
		private const byte CREAZIONE = 1;

		/// <summary>
		/// WARNING1 to WARNING4 hold the same numbers, 1 to 4, that VerificaDatiCliente writes into
		/// Warning.
		/// </summary>
		private const byte WARNING1 = 1;
		private const byte WARNING2 = 2;
		private const byte WARNING3 = 3;
		private const byte WARNING4 = 4;
		/// <summary>
		/// Used only by CompattaSoluzioneSuFileZIP to compress the work folder into the zip path.
		/// </summary>
		private myLib.MyZip ZipClass;

		/// <summary>
		/// Reads the skin color from myLib.general each time it runs, so it must be called after
		/// InitializeComponent has created toolStrip1.
		/// </summary>
		private void ApplicaSkin()
		{
			Color c = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			this.toolStrip1.BackColor = c;
		}

		/// <summary>
		/// Order matters here. The grids must exist before the skin is applied, and the data
		/// sources must be bound before ImpostaLingua, because it sets captions on columns that
		/// CreaDataSourceClienti adds.
		/// </summary>
		public frmEsportaSoluzioni(ref globaldef.globaldatatype DatiGlobali, frmMain MyFrm)
		{
			// Created first because ScriviClienti, reached at the end of the constructor, passes
			// it to CodificaVersioneFW.
			this.MyPers = new personalSettings();
			this.InitializeComponent();
			this.ApplicaSkin();
			// Must be assigned before ImpostaLingua, StructToFormQuota and the customer load,
			// which all read it.
			this._DatiGlobali = DatiGlobali;
			this.CreaDataSourceClienti();
			// Only toolStripButton1_Click needs the main form.
			this._MyFrm = MyFrm;
			this.ImpostaLingua();
			// Only reads quota values already present in _DatiGlobali. No cloud call is made here.
			this.StructToFormQuota();
			// The customer list is loaded last because ScriviClienti needs both bound data sources
			// and the structure read from StructDb.xml.
			this.CaricaListaClientiDadatabase();
		}

		/// <summary>
		/// Reloads both grids from the local database. Any checkbox selection the user had made is
		/// lost.
		/// </summary>
		private void CaricaListaClientiDadatabase()
		{
			// path_data is joined to the file name with no separator added, so it is expected to
			// end with one.
			var pathMDB = _DatiGlobali.path_data + @"INIMDATA.fdb";
			ArrayList lstCustomers = new ArrayList();
			// LoadCustomersORD fills lstCustomers with DataRow objects, which ScriviClienti casts
			// one by one.
			myLib.general.LoadCustomersORD(pathMDB, 0, ref lstCustomers);
			this.ScriviClienti(lstCustomers);
		}

		/// <summary>
		/// Finds the position of a field in a table of the structure read by LeggiXmlStruttura.
		/// Table and field names are compared without regard to case. Returns -1 when the table or
		/// the field is not found, and stops at the first table whose name matches.
		/// </summary>
		private int CercaIdxNomeCampo(string nometabella, string nomecampo)
		{
			int ris = -1;
			// Bounded by mystruct.count, so nothing is found before LeggiXmlStruttura has run at
			// least once.
			for (int idxtab = 0; idxtab < this.mystruct.count; idxtab++)
			{
				if (this.mystruct.tabelle[idxtab].nometab.ToUpper() == nometabella.ToUpper())
				{
					// Only the first campicount fields are searched. That count is set when the
					// FIELDS end element is read. For example, with fields CODICE, NOME and
					// NUMEROSERIE, a search for "NumeroSerie" returns 2.
					for (int idxcampo = 0; idxcampo < this.mystruct.tabelle[idxtab].campicount; idxcampo++)
					{
						if (this.mystruct.tabelle[idxtab].campi[idxcampo].nome.ToUpper() == nomecampo.ToUpper())
						{
							ris = idxcampo;
							break;
						}
					}
				}
				// Needed because the inner break leaves only the field loop, not the table loop.
				if (ris != -1)
				{
					break;
				}
			}
			return ris;
		}

		/// <summary>
		/// Captions come from CercaStringa with a string id, plus a sub-index when the id is 30005.
		/// The sel header is blank on both grids, and hidden columns still receive captions.
		/// </summary>
		private void ImpostaLingua()
		{
            //Locale
            this.ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
			this.ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = StringheFunct.CercaStringa(31, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = StringheFunct.CercaStringa(23, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = StringheFunct.CercaStringa(24, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = StringheFunct.CercaStringa(25, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = StringheFunct.CercaStringa(26, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = StringheFunct.CercaStringa(602, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = StringheFunct.CercaStringa(603, this._DatiGlobali.StringheGlobali, 0, true);

            //Cloud
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = StringheFunct.CercaStringa(31, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = StringheFunct.CercaStringa(23, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = StringheFunct.CercaStringa(24, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = StringheFunct.CercaStringa(25, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = StringheFunct.CercaStringa(26, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = StringheFunct.CercaStringa(602, this._DatiGlobali.StringheGlobali, 0, true);
			this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = StringheFunct.CercaStringa(603, this._DatiGlobali.StringheGlobali, 0, true);

			//Toolbar
			this.toolStripButton2.ToolTipText = StringheFunct.CercaStringa(20, this._DatiGlobali.StringheGlobali, 0, true);
			// All three buttons have DisplayStyle set to Image, so these texts are not drawn on
			// the buttons themselves.
			this.toolStripButton1.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 108, true);
			this.toolStripButton3.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 109, true);
			this.toolStripButton2.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 110, true);
			
			// Tab pages are looked up by the Name keys set in InitializeComponent, so renaming a
			// page there breaks this lookup.
			this.tcLocale_Cloud.TabPages["tpLocale"].Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 111, true);
			this.tcLocale_Cloud.TabPages["tpCloud"].Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 112, true);
		}
		/// <summary>
		/// Both sources share the same leading column order. The object arrays in ScriviClienti are
		/// positional, so a column added, removed or moved here must be changed there too.
		/// </summary>
		private void CreaDataSourceClienti()
		{
			// sel is typed bool so the grid can show it as a checkbox, and warning is typed Image
			// so it can hold the icon.
			this.udClienti = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.udClienti.Band.Columns.Add("seriale");
            this.udClienti.Band.Columns.Add("sel", typeof(bool));
            this.udClienti.Band.Columns.Add("codice");
			this.udClienti.Band.Columns.Add("nome");
			this.udClienti.Band.Columns.Add("citta");
			this.udClienti.Band.Columns.Add("tipocentrale");
			this.udClienti.Band.Columns.Add("firmware");
            // The columns made read-only here leave only sel and the hidden import columns
            // editable. A click can toggle the checkbox but cannot change customer data.
            this.udClienti.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            this.udClienti.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // These four columns take the names of VerificaDatiCliente's outputs. ScriviClienti
            // fills them with -1, -1, -1 and the empty string.
            this.udClienti.Band.Columns.Add("tipooperazione");
			this.udClienti.Band.Columns.Add("impseriale");
			this.udClienti.Band.Columns.Add("impwarning");
			this.udClienti.Band.Columns.Add("impcodice");

            // The first twelve columns, seriale through impcodice, repeat udClienti, so the row
            // arrays in ScriviClienti line up by position.
            this.udClienti_Cloud = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.udClienti_Cloud.Band.Columns.Add("seriale");
            this.udClienti_Cloud.Band.Columns.Add("sel", typeof(bool));
            this.udClienti_Cloud.Band.Columns.Add("codice");
            this.udClienti_Cloud.Band.Columns.Add("nome");
            this.udClienti_Cloud.Band.Columns.Add("citta");
            this.udClienti_Cloud.Band.Columns.Add("tipocentrale");
            this.udClienti_Cloud.Band.Columns.Add("firmware");
            this.udClienti_Cloud.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            this.udClienti_Cloud.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.udClienti_Cloud.Band.Columns.Add("tipooperazione");
            this.udClienti_Cloud.Band.Columns.Add("impseriale");
            this.udClienti_Cloud.Band.Columns.Add("impwarning");
            this.udClienti_Cloud.Band.Columns.Add("impcodice");
            // The cloud source has two extra columns. "modello" holds the raw model code and
            // "tosend" holds the packed customer string written into the INFO file.
            this.udClienti_Cloud.Band.Columns.Add("modello");
			this.udClienti_Cloud.Band.Columns.Add("tosend");
			// Binding happens only after every column exists, so the Hidden settings below can
			// find their columns by key.
			this.ugClienti.DataSource = this.udClienti;
            this.ugClienti_Cloud.DataSource = this.udClienti_Cloud;
            // Hidden columns stay in the data source with their values. The export code reads
            // seriale, tipocentrale, modello and tosend from them.
            this.ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;

            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;
            // Hidden only in the cloud grid, because there the cell holds the numeric central code
            // rather than a name.
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipocentrale"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modello"].Hidden = true;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tosend"].Hidden = true;
        }

		/// <summary>
		/// Rebuilds both grids from the rows returned by LoadCustomersORD. It also reloads the
		/// table structure, which both export paths depend on.
		/// </summary>
		private void ScriviClienti(ArrayList list)
		{
            string NomeCentrale = "";
			string DatiAggiunti = "";
			DataRow drTemp = null;
            // The structure is reloaded on every list refresh, so a later export uses the
            // structure read at the last load.
            this.LeggiXmlStruttura();
            // Both sources are cleared before the loop, so reloading never duplicates rows.
            this.udClienti.Rows.Clear();
            this.udClienti_Cloud.Rows.Clear();
            // With valimpwarning at -1, each row's warning cell gets null and the tooltip step
            // below is skipped.
            int valtipooperazione = -1;
			int valimpseriale = -1;
			int valimpwarning = -1;
			string valimpcodice = "";
			// The rows come from the list argument, but they are added only inside the branch
			// where this open succeeds. If the open fails, both grids stay empty.
			FbConnection conn = new FbConnection();
			if (myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", _DatiGlobali.path_data + @"INIMDATA.FDB", true))
			{
                for (int i = 0; i < list.Count; i++)
				{
					// Each list element must be a DataRow. Any other type throws
					// InvalidCastException on this cast.
					drTemp = (DataRow)list[i];
					// Only central types 0, 1, 2, 3 and 5 set NomeCentrale. Any other code keeps
					// the name from the previous row, or the empty string on the first row.
					if (myLib.general.ConvertiToByte(drTemp["TIPOCENTRALE"]) == 0)
					{
                        NomeCentrale = this._DatiGlobali.TipiCentrale[0].nome;
						string text = this._DatiGlobali.TipiCentrale[0].modello[(int)myLib.general.ConvertiToInt16(drTemp["MODELLO"])];
                    }
					if (myLib.general.ConvertiToByte(drTemp["TIPOCENTRALE"]) == 1)
					{
						NomeCentrale = this._DatiGlobali.TipiCentrale[1].nome;
                    }
					if (myLib.general.ConvertiToByte(drTemp["TIPOCENTRALE"]) == 2)
					{
                        NomeCentrale = this._DatiGlobali.TipiCentrale[2].nome;
                    }
					if (myLib.general.ConvertiToByte(drTemp["TIPOCENTRALE"]) == 3)
					{
                        NomeCentrale = this._DatiGlobali.TipiCentrale[3].nome;
                    }
					if (myLib.general.ConvertiToByte(drTemp["TIPOCENTRALE"]) == 5)
					{
                        NomeCentrale = this._DatiGlobali.TipiCentrale[5].nome;
                    }
					valimpwarning = -1;
					valimpcodice = "";
					
                    // Normalises the firmware text to four characters before it is encoded. For
                    // example, "1" becomes "1." and then "1.00", and "1.2" becomes "1.20". Values
                    // of any other length pass through unchanged.
                    string ss = Convert.ToString(drTemp["FIRMWARE"]);
					if (ss.Length == 1)
					{
						ss += ".";
						ss = ss.PadRight(4, '0');
					}
					if (ss.Length == 3)
					{
						ss = ss.PadRight(4, '0');
					}
					// The firmware cell holds the result of CodificaVersioneFW for the padded text
					// and the central type, not the raw FIRMWARE value. The raw value goes only
					// into the packed string.
					this.udClienti.Rows.Add(new object[]
					{
					drTemp["NUMEROSERIE"],
					false,
					drTemp["CODICE"],
					drTemp["NOME"],
					drTemp["CITTA"],
					NomeCentrale,
					myLib.general.CodificaVersioneFW(MyPers, ss, myLib.general.ConvertiToInt16(drTemp["TIPOCENTRALE"])),
					(valimpwarning == -1 ? null : this.imageList1.Images[0]),
					valtipooperazione,
					valimpseriale,
					valimpwarning,
					valimpcodice
					});

                    // Packs 14 customer fields into one string, separated by "#@#", in this fixed
                    // order: serial, city, code, address, country, name, notes, three phones,
                    // central type, model, CLIENTI_FLD and firmware. Only the last field has no
                    // trailing separator. Whatever reads the INFO file depends on this order.
                    DatiAggiunti = drTemp["NUMEROSERIE"].ToString() + "#@#"
                        + drTemp["CITTA"].ToString() + "#@#"
                        + drTemp["CODICE"].ToString() + "#@#"
						+ drTemp["INDIRIZZO"].ToString() + "#@#"
						+ drTemp["NAZIONE"].ToString() + "#@#"
						+ drTemp["NOME"].ToString() + "#@#";
					// ToString on a DBNull column gives the empty string, so a null field leaves
					// two separators side by side. For example, serial 12, city X and code C1
					// start the string as 12#@#X#@#C1#@#.
					DatiAggiunti = DatiAggiunti + drTemp["NOTE_FLD"].ToString() + "#@#"
						+ drTemp["TELEFONO1"].ToString() + "#@#"
						+ drTemp["TELEFONO2"].ToString() + "#@#"
						+ drTemp["TELEFONO3"].ToString() + "#@#"
						+ drTemp["TIPOCENTRALE"].ToString() + "#@#";
					// FIRMWARE is appended as stored in the database, unlike the padded text used
					// for the grid cell.
					DatiAggiunti = DatiAggiunti + drTemp["MODELLO"].ToString() + "#@#"
						+ drTemp["CLIENTI_FLD"].ToString() + "#@#"
						+ drTemp["FIRMWARE"].ToString();

					// Unlike the local grid, the cloud grid stores the raw TIPOCENTRALE code
					// rather than the central name. EsportaSoluzioniSuCloud converts this cell
					// with Convert.ToByte, so it must stay numeric.
					this.udClienti_Cloud.Rows.Add(new object[]
					{
					drTemp["NUMEROSERIE"],
					false,
					drTemp["CODICE"],
					drTemp["NOME"],
					drTemp["CITTA"],
					drTemp["TIPOCENTRALE"],
					myLib.general.CodificaVersioneFW(MyPers, ss, myLib.general.ConvertiToInt16(drTemp["TIPOCENTRALE"])),
					(valimpwarning == -1 ? null : this.imageList1.Images[0]),
					valtipooperazione,
					valimpseriale,
					valimpwarning,
					valimpcodice,
					drTemp["MODELLO"],
					DatiAggiunti
					});

					// The tooltip text uses sub-index 100 plus the warning number, so warning 2
					// reads sub-index 102 of string 600.
					if (valimpwarning > 0)
					{
						ugClienti.Rows[ugClienti.Rows.Count - 1].Cells["warning"].ToolTipText = StringheFunct.CercaStringa(600, this._DatiGlobali.StringheGlobali, 100 + valimpwarning, false);
					}
				}
            }
			// Close is reached whether or not the open above succeeded.
			conn.Close();

            // Rows are sorted on the hidden impcodice column. Header clicks then select columns
            // instead of re-sorting.
            this.ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();
            this.ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice", true);
            this.ugClienti.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

		/// <summary>
		/// Fills mystruct, mylistpro and mylistgen from StructDb.xml. Each index variable points at
		/// the last entry written and starts at -1. A count is set only when the matching end
		/// element is reached, as last index + 1. Elements that appear outside the expected parent
		/// write into whichever table is current.
		/// </summary>
		private void LeggiXmlStruttura()
		{
			string strpath = this._DatiGlobali.path_xml + @"StructDb.xml";
			// The reader moves forward only. Each value is taken by a second reader.Read() inside
			// its element case, which moves onto the text node. For example, for <TIPO>X</TIPO>
			// the Value read is X.
			this.reader = new XmlTextReader(strpath);
			// All indexes are local and start at -1, so each call writes the arrays again from
			// slot 0. Slots past the new counts keep older data, which the counts hide.
			int idxtabelle = -1;
			int idxcampo = -1;
			int idxpr = -1;
			int idxin = -1;
			int idxtr = -1;
			int idxpro = -1;
			int idxgen = -1;
			// Names the section now open: FIELDS, INDEXES or TRIGGERS. It decides where NOME and
			// DATA are written. Only TABELLA clears it; end elements leave it unchanged.
			string curr = "";
			while (this.reader.Read())
			{
				switch (this.reader.NodeType)
				{
					case XmlNodeType.Element:
						// Empty elements carry no text, so none of the cases below run for them.
						if (!this.reader.IsEmptyElement)
                        {
                            // A continue inside this switch goes straight to the next
                            // reader.Read() of the while loop. Unlisted element names fall through
                            // to the break after the switch.
                            switch (this.reader.Name.ToUpper())
                            {
                                case "FIELDS":
                                    curr = "FIELDS";
                                    continue;

                                case "INDEXES":
                                    curr = "INDEXES";
                                    continue;

                                case "TRIGGERS":
                                    curr = "TRIGGERS";
                                    continue;

                                // A NOME under TRIGGERS names the trigger already started by DATA.
                                // If no trigger has been started yet, it starts the first one.
                                case "NOME":
                                    reader.Read();
                                    // Inside FIELDS, each NOME opens a new field, and the TIPO,
                                    // LUNGHEZZA and NOTNULL that follow fill that field.
                                    if (curr == "FIELDS")
                                    {
                                        mystruct.tabelle[idxtabelle].campi[++idxcampo].nome = reader.Value.ToString();
                                    }
                                    if (curr == "INDEXES")
                                    {
                                        mystruct.tabelle[idxtabelle].indici[idxin].nome = reader.Value.ToString();
                                    }
                                    if (curr == "TRIGGERS")
                                    {
                                        myLib.general.trigger[] triggers = mystruct.tabelle[idxtabelle].triggers;
                                        int indiceTrigger;
                                        if (idxtr != -1)
                                        {
                                            indiceTrigger = idxtr;
                                        }
                                        else
                                        {
                                            indiceTrigger = ++idxtr;
                                        }
                                        triggers[indiceTrigger].nome = reader.Value.ToString();
                                    }
                                    continue;

                                // A new table resets all per-table indexes, so fields, keys,
                                // indexes and triggers are numbered from 0 inside each table.
                                case "TABELLA":
                                    reader.Read();
                                    idxcampo = -1;
                                    idxpr = -1;
                                    idxin = -1;
                                    curr = "";
                                    idxtr = -1;
                                    // The pre-increment moves to the next slot before writing, so
                                    // the first TABELLA writes slot 0.
                                    mystruct.tabelle[++idxtabelle].nometab = reader.Value.ToString();
                                    continue;

                                case "NOMEPROC":
                                    reader.Read();
                                    mylistpro.procs[++idxpro].nomeproc = reader.Value.ToString();
                                    continue;

                                case "NOMEGEN":
                                    reader.Read();
                                    mylistgen.gens[++idxgen].nomegen = reader.Value.ToString();
                                    continue;

                                // The procedure and generator indexes reset only at their own
                                // section start elements, not at TABELLA, so these lists are
                                // global rather than per table.
                                case "PROCEDURE":
                                    idxpro = -1;
                                    continue;

                                case "GENERATORS":
                                    idxgen = -1;
                                    continue;

                                // NOTNULL, TIPO and LUNGHEZZA write into the field opened by the
                                // last NOME, so in the file they must come after it.
                                case "NOTNULL":
                                    reader.Read();
                                    mystruct.tabelle[idxtabelle].campi[idxcampo].notnull = reader.Value.ToString();
                                    continue;

                                case "TIPO":
                                    reader.Read();
                                    mystruct.tabelle[idxtabelle].campi[idxcampo].tipo = reader.Value.ToString();
                                    continue;

                                // CAMPO opens a new index entry. The NOME and NUMERO elements that
                                // follow fill in that same entry.
                                case "CAMPO":
                                    reader.Read();
                                    mystruct.tabelle[idxtabelle].indici[++idxin].campo = reader.Value.ToString();
                                    continue;

                                case "NUMERO":
                                    reader.Read();
                                    mystruct.tabelle[idxtabelle].indici[idxin].numero = reader.Value.ToString();
                                    continue;

                                // DATA starts a new trigger only inside TRIGGERS. Elsewhere it is
                                // ignored.
                                case "DATA":
                                    if (curr == "TRIGGERS")
                                    {
                                        reader.Read();
                                        mystruct.tabelle[idxtabelle].triggers[++idxtr].data = reader.Value.ToString();
                                    }
                                    continue;

                                // SOURCE fills the current trigger, or starts the first one if
                                // none exists yet.
                                case "SOURCE":
                                    {
                                        reader.Read();
                                        myLib.general.trigger[] triggers = mystruct.tabelle[idxtabelle].triggers;
                                        int indiceTrigger = ((idxtr != -1) ?
                                            idxtr : (++idxtr));
                                        triggers[indiceTrigger].source = reader.Value.ToString();
                                        continue;
                                    }
                                case "LUNGHEZZA":
                                    reader.Read();
                                    mystruct.tabelle[idxtabelle].campi[idxcampo].lunghezza = reader.Value.ToString();
                                    continue;

                                // Each NOMECAMPO adds a primary key entry. pkcount is set at the
                                // PR_KEYS end element.
                                case "NOMECAMPO":
                                    reader.Read();
                                    mystruct.tabelle[idxtabelle].pr_keys[++idxpr].nomecampo = reader.Value.ToString();
                                    continue;

                                // The reader moves past PK_NAME's text, and its value is not
                                // stored.
                                case "PK_NAME":
                                    reader.Read();
                                    continue;

                                // Fills the procedure opened by the last NOMEPROC.
                                case "SOURCEPROC":
                                    reader.Read();
                                    mylistpro.procs[idxpro].sourceproc = reader.Value.ToString();
                                    continue;
                            }
                        }
						break;
					case XmlNodeType.EndElement:
						if (this.reader.Name.ToUpper() == "FIELDS")
						{
							// Example: three NOME elements in FIELDS leave idxcampo at 2, so
							// campicount becomes 3.
							this.mystruct.tabelle[idxtabelle].campicount = idxcampo + 1;
						}
						if (this.reader.Name.ToUpper() == "PR_KEYS")
						{
							this.mystruct.tabelle[idxtabelle].pkcount = idxpr + 1;
						}
						if (this.reader.Name.ToUpper() == "INDEXES")
						{
							this.mystruct.tabelle[idxtabelle].incount = idxin + 1;
						}
						if (this.reader.Name.ToUpper() == "TRIGGERS")
						{
							this.mystruct.tabelle[idxtabelle].trcount = idxtr + 1;
						}
						if (this.reader.Name.ToUpper() == "PROCEDURE")
						{
							this.mylistpro.count = idxpro + 1;
						}
						if (this.reader.Name.ToUpper() == "GENERATORS")
						{
							this.mylistgen.count = idxgen + 1;
						}
						break;
				}
			}
			// The table count is set once at the end of the file. Until then, mystruct.count keeps
			// any earlier value.
			this.mystruct.count = idxtabelle + 1;
		}

        /// <summary>
        /// Writes every row linked to one customer serial into PathDireZip\SOL.xml. There is one
        /// DataSet table per structure table, and the schema is included. The serial column is
        /// looked for as NUMEROSERIE, then SERIALE, then NUMEROSERIALE. Tables with none of these
        /// are skipped.
        /// </summary>
        private void GeneraFileXMLSoluzione(int SolID, string NomeData, string PathDireZip)
		{
			DataSet dsSoluzione = new DataSet();
              FbConnection conn = new FbConnection();
			// Refresh repaints the label at once, because the UI thread stays busy with database
			// work until this method returns.
			this.lblInfoOpUpload.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 100, true);
			this.lblInfoOpUpload.Refresh();
			// If the connection cannot be opened, the table loop is skipped, but SOL.xml is still
			// written from the empty DataSet.
			if (myLib.general.ApriChiudiConnessione(ref conn, "sysdba", "masterkey", _DatiGlobali.path_data + @"inimdata.fdb", true))
			{
				this.pb2.Minimum = 0;
				// Progress advances once per structure table, skipped ones included, so the bar
				// always ends full.
				this.pb2.Maximum = this.mystruct.count;
                this.pb2.Value = 0;
				this.pb2.Visible = true;
				string Campo = "NUMEROSERIE";
				for (int i = 0; i < this.mystruct.count; i++)
				{
					if (this.mystruct.tabelle[i].nometab != null)
					{
						if (this.mystruct.tabelle[i].nometab == "LIVING_SERV_P")
						{
							this.mystruct.tabelle[i].nometab = "LIVING_SERV_P";
						}
						// Campo is reset for each table because the fallback chain may have
						// changed it for the previous table.
						Campo = "NUMEROSERIE";
						// Example: a table with SERIALE but no NUMEROSERIE ends with Campo set to
						// SERIALE. If all three lookups fail, Campo ends as NUMEROSERIALE, and the
						// idxcampo > -1 test skips the table.
						int idxcampo = this.CercaIdxNomeCampo(this.mystruct.tabelle[i].nometab, "NUMEROSERIE");
						if (idxcampo == -1)
						{
							idxcampo = this.CercaIdxNomeCampo(this.mystruct.tabelle[i].nometab, "SERIALE");
							Campo = "SERIALE";
						}
						if (idxcampo == -1)
						{
							idxcampo = this.CercaIdxNomeCampo(this.mystruct.tabelle[i].nometab, "NUMEROSERIALE");
							Campo = "NUMEROSERIALE";
						}
						if (idxcampo > -1)
						{
							try
							{
								FbDataAdapter da;
								// The table and column names come from StructDb.xml and are joined
								// into the SQL text. Only the serial is passed as a parameter.
								da = new FbDataAdapter("SELECT * FROM " + this.mystruct.tabelle[i].nometab + " WHERE " + Campo + " = @seriale", conn);
								da.SelectCommand.Parameters.Add("@seriale", SolID);
								// Fill creates the DataSet table named after the structure table
								// the first time it is used.
								da.Fill(dsSoluzione, this.mystruct.tabelle[i].nometab);
							}
							catch (FbException exception)
							{
								// Each database error is shown on its own, and the loop goes on
								// with the next table. The file is still written with whatever
								// tables were filled.
								for (int x = 0; x < exception.Errors.Count; x++)
								{
                                    System.Windows.Forms.MessageBox.Show(exception.Errors.ElementAt(x).Message);
								}
							}
						}
					}
					this.pb2.Value++;
				}
			}
			if (dsSoluzione != null)
			{
				// WriteSchema puts the schema in the file, so column types are kept when the file
				// is read back.
				dsSoluzione.WriteXml(PathDireZip + "\\SOL.xml", XmlWriteMode.WriteSchema);
			}
			conn.Close();
			// The full bar stays visible for 200 ms before it is hidden.
			System.Threading.Thread.Sleep(200);
			this.pb2.Visible = false;
		}

        /// <summary>
        /// Builds the upload package at sPathSol. The package holds the INFO file with the packed
        /// customer string and SOL.xml. The return value is always 0.
        /// </summary>
        private byte CompattaSoluzioneSuFileZIP(int SolID, string sPathSol, byte bTipoCentrale, byte bModelloCentrale, string sFirmware, string tosend)
        {
            int res = 0;

            // The work folder is path_data plus a backslash and MyArchive, the same folder that
            // holds the database file.
            string TMP_ARCHIVE_DIRECTORY = _DatiGlobali.path_data + @"\MyArchive";

            // The work folder is deleted and recreated for every solution, so each zip holds only
            // the current customer's files.
            if (Directory.Exists(TMP_ARCHIVE_DIRECTORY))
                Directory.Delete(TMP_ARCHIVE_DIRECTORY, true);
            // A 300 ms pause separates the recursive delete from the new CreateDirectory.
            System.Threading.Thread.Sleep(300);
            Directory.CreateDirectory(TMP_ARCHIVE_DIRECTORY);
            string str_tosend = tosend;
            // INFO has no extension. It holds only the packed string from the tosend cell, written
            // with StreamWriter's default UTF-8 encoding.
            StreamWriter infofile = new StreamWriter(new FileStream(TMP_ARCHIVE_DIRECTORY + "\\INFO", FileMode.Create, FileAccess.Write));
            infofile.Write(str_tosend);

            // INFO is closed before SOL.xml is generated and the folder is zipped, so its content
            // is fully on disk when compression starts.
            infofile.Close();
            //Genero un file xml che contiene tutti i dati relativi al cliente richiesto
            this.GeneraFileXMLSoluzione(SolID, _DatiGlobali.path_data + @"INIMDATA.FDB", TMP_ARCHIVE_DIRECTORY);
            this.lblInfoOpUpload.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 101, true);
            this.lblInfoOpUpload.Refresh();
            // The same zip path is reused for every selected solution, so each package replaces
            // the previous one.
            ZipClass.CreateFromDirectory(TMP_ARCHIVE_DIRECTORY, sPathSol);

            return (byte)res;
        }

        //Cloud
		private void EsportaSoluzioniSuCloud()
		{
			// One cloud client instance serves every upload in this run.
			myLib.MyCloud_CFG myCloud = new myLib.MyCloud_CFG();

			byte bres = 0;
			byte bTipoCentrale = 0;
			byte bModelloCentrale = 0;
			string SolName = "";
			string sFirmware = "";
			string sToSend = "";
			string sPathSol = _DatiGlobali.path_data + @"\MyArchive.Zip";
			int SolID = 0;
			int NumCheck = 0;

			this.Cursor = Cursors.WaitCursor;
			// The button stays disabled for the whole run and is enabled again at the end. While
			// DoEvents pumps messages, a click on it cannot start a second export.
			this.toolStripButton2.Enabled = false;
			// The first pass only counts checked rows to size pb1. The second pass does the work.
			for (int i = 0; i < this.ugClienti_Cloud.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.ugClienti_Cloud.Rows[i].Cells["sel"].Value))
				{
					NumCheck++;
				}
			}

			this.pb1.Minimum = 0;
			// The bar runs from 1 to the count + 1, so it reaches its maximum after the last
			// selected row.
			this.pb1.Maximum = NumCheck + 1;
			this.pb1.Visible = true;
			this.pb1.Value = 1;
			this.pb1.Refresh();

			this.lblSolUpload.Visible = true;
			this.lblSolUpload.Text = "";

			for (int i = 0; i < this.ugClienti_Cloud.Rows.Count; i++)
			{
				if (Convert.ToBoolean(this.ugClienti_Cloud.Rows[i].Cells["sel"].Value))
				{
					// Every value for the package is read from this row's cells, most of them
					// hidden, as filled by ScriviClienti.
					SolName = Convert.ToString(this.ugClienti_Cloud.Rows[i].Cells["nome"].Value);
					SolID = Convert.ToInt32(this.ugClienti_Cloud.Rows[i].Cells["seriale"].Value);
					// Convert.ToByte throws if the cell is not a number from 0 to 255.
					bTipoCentrale = Convert.ToByte(this.ugClienti_Cloud.Rows[i].Cells["tipocentrale"].Value);
					bModelloCentrale = Convert.ToByte(this.ugClienti_Cloud.Rows[i].Cells["modello"].Value);
					sFirmware = Convert.ToString(this.ugClienti_Cloud.Rows[i].Cells["firmware"].Value);
					sToSend = Convert.ToString(this.ugClienti_Cloud.Rows[i].Cells["tosend"].Value);

					this.lblSolUpload.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 102, true) + ": " + SolName;
					this.lblSolUpload.Refresh();

					//Compatto la singola soluzione
					CompattaSoluzioneSuFileZIP(SolID, sPathSol, bTipoCentrale, bModelloCentrale, sFirmware, sToSend);

					// Uses the size of the zip just built. If the quota does not allow the upload,
					// the message is shown and the remaining selected rows are not processed. The
					// closing message and quota refresh still run.
					if (myLib.general.VerificaPossibilitaUpload(this._DatiGlobali, (new FileInfo(sPathSol)).Length))
					{
						this.lblInfoOpUpload.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 103, true);
						this.lblInfoOpUpload.Refresh();
						this.pb2.Visible = true;
						// pb2 last showed table progress during packaging. Here it is reset to a 0
						// to 100 range for the upload.
						this.pb2.Minimum = 0;
						this.pb2.Maximum = 100;
						this.pb2.Value = 0;
						this.pb2.Refresh();
						this.lblProgressUpload.Visible = true;

						// SaveConfiguration receives the form itself, which lets it update the
						// upload progress controls. Its result is written into bres from the
						// worker thread.
						var task = Task.Factory.StartNew(() =>
						{
							// The arguments are the data URL from MyPers, the cloud central id and
							// the user name from CommSettings[5], the client id, the token stored
							// under that user name, the zip path, the customer name as the upload
							// name, and the literal PR.
							bres = myCloud.SaveConfiguration(MyPers.prime_Url_Data_Cloud,
								_DatiGlobali.CommSettings[5].IDCentraleCloud,
								_DatiGlobali.ClientIDCloud,
								_DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud],
								sPathSol,
								SolName,
								"PR",
								this);
						});
						// Polls the task and pumps messages so the form keeps repainting during
						// the upload. The loop still waits for each upload before the next one
						// starts.
						while (!task.IsCompleted)
						{
							Application.DoEvents();
							Thread.Sleep(1);
						}
					}
					else
					{
						MessageBox.Show(StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 104, true));
						break;
					}
					// Per-row cleanup before the next selected row. The quota break above skips
					// it.
					this.lblProgressUpload.Text = "";
					this.lblProgressUpload.Visible = false;
					this.lblProgressUpload.Refresh();
					this.pb2.Visible = false;
					// Example: with 3 checked rows, Maximum is 4, the value starts at 1 and
					// reaches 4 after the third upload.
					this.pb1.Value++;
					this.pb1.Refresh();
				}
			}
			this.pb1.Visible = false;
			myCloud = null;

			MessageBox.Show(StringheFunct.CercaStringa(30069, this._DatiGlobali.StringheGlobali, 0, true));
			this.lblSolUpload.Text = "";
			this.lblSolUpload.Visible = true;
			this.lblInfoOpUpload.Text = "";
			this.lblInfoOpUpload.Refresh();

			// The quota is read again into _DatiGlobali before StructToFormQuota redraws the
			// labels, so they show the uploads just made.
			myLib.general.LeggiQuotaInstallatore(MyPers, 
				ref this._DatiGlobali);
			this.StructToFormQuota();
			this.toolStripButton2.Enabled = true;
			this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Without a client id, a token or cloud credentials, only the login dialog is shown. The
        /// user must start the export again after signing in.
        /// </summary>
        private void EsportaClienti_Cloud()
        {
            // All credential tests read CommSettings[5], the slot this form uses for cloud
            // settings throughout.
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null || _DatiGlobali.CommSettings[5].PasswordCloud == null)
            {
                frmLoginCloud login = new frmLoginCloud(ref _DatiGlobali);
                login.ShowDialog();
                // The labels are refreshed after the dialog closes, so any quota the login stored
                // in _DatiGlobali shows at once.
                this.StructToFormQuota();
            }
            else
            {
                EsportaSoluzioniSuCloud();
            }
        }

        /// <summary>
        /// Collects every selected customer into one DataSet. Fill appends the rows to tables with
        /// the same name, so the file holds all the chosen customers together.
        /// </summary>
        private void EsportaClienti()
		{
			// Unlike the cloud path, all selected customers here share one connection and one
			// DataSet, and one file results.
			FbConnection conn = new FbConnection();
			DataSet dstSup = new DataSet();
			long SolID = 0L;
			int NumCheck = 0;
			string Campo = "";

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Commits a pending checkbox edit so that the count below sees the last click.
			ugClienti.UpdateData();
			NumCheck = myLib.general.VerificaNumChecked(ugClienti, "sel");
			// With no row checked, only the message in the else branch is shown, and no connection
			// is opened.
			if (NumCheck > 0)
			{
				this.toolStripProgressBar1.Minimum = 0;
				// The bar runs from 1 to the count + 1, so it ends full after the last selected
				// customer.
				this.toolStripProgressBar1.Maximum = NumCheck + 1;
				this.toolStripProgressBar1.Value = 1;
				this.toolStripProgressBar1.Visible = true;
				
				if (myLib.general.ApriChiudiConnessione(ref conn, "", "", _DatiGlobali.path_data + @"inimdata.fdb", true))
				{
					for (int i = 0; i < this.ugClienti.Rows.Count; i++)
					{
						int RecCount = 0;
						if (Convert.ToBoolean(this.ugClienti.Rows[i].Cells["sel"].Value))
						{
							// The serial is read as a long here, while the cloud path reads an int
							// for the same parameter.
							SolID = Convert.ToInt64(this.ugClienti.Rows[i].Cells["seriale"].Value);
							Campo = "NUMEROSERIE";
							
							// toolStripProgressBar2 restarts at 0 for each customer and advances
							// once per structure table, skipped tables included.
							this.toolStripProgressBar2.Minimum = 0;
							this.toolStripProgressBar2.Maximum = this.mystruct.count;
                            this.toolStripProgressBar2.Value = 0;
							this.toolStripProgressBar2.Visible = true;
							
							for (int j = 0; j < this.mystruct.count; j++)
							{
								if (this.mystruct.tabelle[j].nometab != null)
								{
									if (this.mystruct.tabelle[j].nometab == "LIVING_SERV_P")
									{
										this.mystruct.tabelle[j].nometab = "LIVING_SERV_P";
									}
									// Same serial-column fallback as GeneraFileXMLSoluzione:
									// NUMEROSERIE, then SERIALE, then NUMEROSERIALE.
									Campo = "NUMEROSERIE";
									int idxcampo = this.CercaIdxNomeCampo(this.mystruct.tabelle[j].nometab, "NUMEROSERIE");
									if (idxcampo == -1)
									{
										idxcampo = this.CercaIdxNomeCampo(this.mystruct.tabelle[j].nometab, "SERIALE");
										Campo = "SERIALE";
									}
									if (idxcampo == -1)
									{
										idxcampo = this.CercaIdxNomeCampo(this.mystruct.tabelle[j].nometab, "NUMEROSERIALE");
										Campo = "NUMEROSERIALE";
									}
									if (idxcampo > -1)
									{
										try
										{
											FbDataAdapter da = new FbDataAdapter(
												string.Concat("SELECT * FROM ", 
												this.mystruct.tabelle[j].nometab, " WHERE ", Campo, " = @seriale"), conn);
                                            da.SelectCommand.Parameters.Add("@seriale", SolID);
                                            // Filling the shared DataSet appends rows to any table
                                            // filled earlier. For example, two customers with 2
                                            // and 3 rows in the same table give that DataSet table
                                            // 5 rows.
                                            da.Fill(dstSup, this.mystruct.tabelle[j].nometab);
										}
										catch (FbException exception)
										{
											for (int x = 0; x < exception.Errors.Count; x++)
											{
                                                System.Windows.Forms.MessageBox.Show(exception.Errors.ElementAt(x).Message);
											}
										}
										RecCount++;
									}
								}
								this.toolStripProgressBar2.Value++;
							}
							// Each row is unchecked once its data has been collected. This happens
							// even if the save dialog is then cancelled.
							this.ugClienti.Rows[i].Cells["sel"].Value = false;
					        // Redraws the grid so the cleared checkbox shows while the loop is
					        // still running.
					        ugClienti.Refresh();
                            this.toolStripProgressBar1.Value++;
						}
					}
					// The save dialog opens once, after all checked rows are processed. Cancelling
					// it discards everything collected.
					if (dstSup != null && this.saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
						// NomeFile is the full path returned by the dialog. If the user types
						// export.xml, the file is named export.xml, then the timestamp, then .xml.
						string NomeFile = this.saveFileDialog1.FileName;
						// AddExtension is off, so the chosen name gets a ddMMyyhhmm timestamp and
						// ".xml" appended. "hh" is the 12-hour clock, so a morning time and an
						// afternoon time can give the same name.
						dstSup.WriteXml(NomeFile + System.DateTime.Now.ToString("ddMMyyhhmm") + ".xml", XmlWriteMode.WriteSchema);
					}
					// Reached only inside the branch where the connection opened.
					conn.Close();
				}

				this.toolStripProgressBar1.Visible = false;
				this.toolStripProgressBar2.Visible = false;
				// The completion message is shown even when the connection could not be opened or
				// the save was cancelled.
				System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30069, this._DatiGlobali.StringheGlobali, 0, true));
			}
			else
			{
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 105, true));
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Decides how an imported customer maps onto the local CLIENTI table. It returns 0 to
		/// reuse an existing customer, with Seriale set, and 1 to create one. It returns -1 when
		/// CODICE or NOME is empty. Warning 1 means the code matches but the name differs. Warning
		/// 2 means code and name match but the central type or model differs. Warning 3 means a
		/// name-only match with a different type or model. Warning 4 means a name-only match that
		/// is reused, with its code returned in imp_codice.
		/// </summary>
		public int VerificaDatiCliente(ref DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ref FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
		{
			int tipooperazione = -1;
			// Seriale and Warning are reset on entry, so callers see -1 unless a match sets them.
			// imp_codice is written only for warning 4 and otherwise keeps the caller's value.
			Seriale = -1;
			Warning = -1;
			DataSet datatemp = new DataSet();
			
			// Convert.ToString gives the empty string for DBNull, so a null CODICE or NOME also
			// takes this path.
			if (Convert.ToString(XmlRow["CODICE"]) == "" || Convert.ToString(XmlRow["NOME"]) == "")
			{
				// When both fields are empty, only the message about CODICE is shown.
				if (Convert.ToString(XmlRow["CODICE"]) == "")
				{
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
				}
				else
				{
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
				}
			}
			else
			{
				// The code is compared in upper case on both sides. Only the first matching row is
				// looked at.
				FbDataAdapter da = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = @codice)", miaConn);
				da.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());
                da.Fill(datatemp, "CLIENTI");
                if (datatemp.Tables["CLIENTI"].Rows.Count > 0)
				{
					DataRow customersRow = datatemp.Tables["CLIENTI"].Rows[0];
					// NOME is compared exactly, case included, although CODICE was matched in
					// upper case. For example, a stored name Alfa against an imported ALFA gives
					// warning 1.
					if (Convert.ToString(customersRow["NOME"]) == Convert.ToString(XmlRow["NOME"]))
					{
						// Convert.ToInt16 throws if TIPOCENTRALE or MODELLO is DBNull in either
						// row.
						if (Convert.ToInt16(customersRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) && Convert.ToInt16(customersRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
						{
							tipooperazione = 0;
							Seriale = Convert.ToInt32(customersRow["NUMEROSERIE"]);
						}
						else
						{
							tipooperazione = 1;
							Warning = 2;
						}
					}
					else
					{
						tipooperazione = 1;
						Warning = 1;
					}
				}
				else
				{
					// Runs only when no code matched. It fills the same CLIENTI table in datatemp,
					// which is still empty at this point.
					FbDataAdapter da2 = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
					da2.SelectCommand.Parameters.Add("@nome", Convert.ToString(XmlRow["NOME"]).ToUpper());
					da2.Fill(datatemp, "CLIENTI");
					if (datatemp.Tables["CLIENTI"].Rows.Count > 0)
					{
						DataRow customersRow2 = datatemp.Tables["CLIENTI"].Rows[0];
						if (Convert.ToInt16(customersRow2["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) && Convert.ToInt16(customersRow2["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
						{
							tipooperazione = 0;
							Seriale = Convert.ToInt32(customersRow2["NUMEROSERIE"]);
							imp_codice = Convert.ToString(customersRow2["CODICE"]);
							Warning = 4;
						}
						else
						{
							tipooperazione = 1;
							Warning = 3;
						}
					}
					else
					{
						// No match on code or on name means a new customer is created, and Warning
						// stays -1.
						tipooperazione = 1;
					}
				}
				// The connection passed in is closed here, except on the early path for an empty
				// code or name.
				miaConn.Close();
			}
			return tipooperazione;
		}

        /// <summary>
        /// Convert.ToByte throws if the selected page's Tag is not a number. A Tag other than 0 or
        /// 1 does nothing.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
			this.toolStrip1.Focus();
			// The tab page Tag selects the path: "0" saves a local file, "1" uploads to the cloud.
			switch (Convert.ToByte(this.tcLocale_Cloud.SelectedTab.Tag))
			{
				case 0:
					this.EsportaClienti();
					break;
				case 1:
					this.EsportaClienti_Cloud();
					break;
			}
		}

		/// <summary>
		/// Passes the value 1 and an empty string to the main form. This form does not close
		/// itself.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			this._MyFrm.CaricaForm(1, "");
		}

		/// <summary>
		/// The same export button serves both grids. It is enabled while the cell just edited is
		/// checked or any other row in this grid is checked. ActiveCell.Text is read because the
		/// cell value is not committed yet when this event fires.
		/// </summary>
		private void ugClienti_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			int Num = 0;
			// Only sel is editable and visible, so the active cell here is the checkbox.
			// Convert.ToBoolean accepts True or False in any case and throws FormatException on
			// other text.
			if (Convert.ToBoolean(this.ugClienti.ActiveCell.Text))
			{
				this.toolStripButton2.Enabled = true;
			}
			else
			{
				for (int i = 0; i < this.ugClienti.Rows.Count; i++)
				{
					// Rows are compared by reference to skip the row being edited, because its
					// committed sel value is still the old one.
					if (this.ugClienti.Rows[i] != this.ugClienti.ActiveCell.Row && Convert.ToBoolean(this.ugClienti.Rows[i].Cells["sel"].Value))
					{
						Num++;
					}
				}
				if (Num > 0)
				{
					this.toolStripButton2.Enabled = true;
				}
				else
				{
					this.toolStripButton2.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Same logic as ugClienti_CellChange, applied to the cloud grid. Both handlers set the one
		/// shared button, so its state follows whichever grid was edited last.
		/// </summary>
		private void ugClienti_Cloud_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			int Num = 0;
			if (Convert.ToBoolean(this.ugClienti_Cloud.ActiveCell.Text))
			{
				this.toolStripButton2.Enabled = true;
			}
			else
			{
				for (int i = 0; i < this.ugClienti_Cloud.Rows.Count; i++)
				{
					if (this.ugClienti_Cloud.Rows[i] != this.ugClienti_Cloud.ActiveCell.Row && Convert.ToBoolean(this.ugClienti_Cloud.Rows[i].Cells["sel"].Value))
					{
						Num++;
					}
				}
				if (Num > 0)
				{
					this.toolStripButton2.Enabled = true;
				}
				else
				{
					this.toolStripButton2.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Quota values are keyed by the cloud user name. Any exception is swallowed, so missing
		/// settings just leave the labels as they were.
		/// </summary>
		private void StructToFormQuota()
		{
			try
			{
				if (this._DatiGlobali.CommSettings[5].UserNameCloud != null)
				{
					if (this._DatiGlobali.QuotaAssigned.ContainsKey(this._DatiGlobali.CommSettings[5].UserNameCloud))
					{
						// The label shows the localized prefix, a space and the value's ToString.
						// For example, prefix P and value 500 give "P 500".
						this.lblQuotaAssigned.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 106, true) + @" " + this._DatiGlobali.QuotaAssigned[this._DatiGlobali.CommSettings[5].UserNameCloud].ToString();
					}
					if (this._DatiGlobali.QuotaUsed.ContainsKey(this._DatiGlobali.CommSettings[5].UserNameCloud))
					{
						this.lblQuotaUsed.Text = StringheFunct.CercaStringa(30005, this._DatiGlobali.StringheGlobali, 107, true) + @" " + this._DatiGlobali.QuotaUsed[this._DatiGlobali.CommSettings[5].UserNameCloud].ToString();
					}
				}
			}
			catch { }
		}

		private void frmEsportaSoluzioni_Load(object sender, EventArgs e)
		{
			// ZipClass is created on Load, so a package can only be built after the form has
			// loaded.
			this.ZipClass = new myLib.MyZip();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Uses the same sign-in test as EsportaClienti_Cloud. When signed in, it refreshes the
			// quota and reloads the customer list.
			if (this._DatiGlobali.ClientIDCloud == null ||
				this._DatiGlobali.TokenCloud.Count == 0 ||
				this._DatiGlobali.CommSettings[5].UserNameCloud == null ||
				this._DatiGlobali.CommSettings[5].PasswordCloud == null)
			{
				frmLoginCloud login = new frmLoginCloud(ref this._DatiGlobali);
				login.ShowDialog();
				this.StructToFormQuota();
			}
			else
			{
				// The quota is read first. The list is then reloaded, which clears every checkbox
				// in both grids, and the labels are updated last.
				myLib.general.LeggiQuotaInstallatore(MyPers, 
					ref this._DatiGlobali);
				this.CaricaListaClientiDadatabase();
				this.StructToFormQuota();
			}
		}

		/// <summary>
		/// Disposes the designer components, which include imageList1 because it was created with
		/// this container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: two tab pages with Tag "0" and "1", a grid on each, and the upload
		/// labels and bars on the cloud page. The export button starts disabled until a checkbox is
		/// set. Control names must stay as they are, because ImpostaLingua looks the tab pages up
		/// by Name.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEsportaSoluzioni));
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
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
			this.tcLocale_Cloud = new System.Windows.Forms.TabControl();
			this.tpLocale = new System.Windows.Forms.TabPage();
			this.tpCloud = new System.Windows.Forms.TabPage();
			this.lblQuotaUsed = new System.Windows.Forms.Label();
			this.lblQuotaAssigned = new System.Windows.Forms.Label();
			this.pb1 = new System.Windows.Forms.ProgressBar();
			this.lblSolUpload = new System.Windows.Forms.Label();
			this.lblProgressUpload = new System.Windows.Forms.Label();
			this.pb2 = new System.Windows.Forms.ProgressBar();
			this.lblInfoOpUpload = new System.Windows.Forms.Label();
			this.ugClienti_Cloud = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.tcLocale_Cloud.SuspendLayout();
			this.tpLocale.SuspendLayout();
			this.tpCloud.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).BeginInit();
			this.SuspendLayout();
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
			// ugClienti
			// 
			this.ugClienti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugClienti.DisplayLayout.Appearance = appearance1;
			this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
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
			appearance10.TextHAlignAsString = "Left";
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
			this.ugClienti.Location = new System.Drawing.Point(3, 3);
			this.ugClienti.Name = "ugClienti";
			this.ugClienti.Size = new System.Drawing.Size(709, 437);
			this.ugClienti.TabIndex = 0;
			this.ugClienti.Text = "ultraGrid1";
			this.ugClienti.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_CellChange);
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton2,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(723, 50);
			this.toolStrip1.TabIndex = 53;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Enabled = false;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.AutoSize = false;
			this.toolStripProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 12);
			this.toolStripProgressBar1.Step = 1;
			this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.toolStripProgressBar1.Visible = false;
			// 
			// toolStripProgressBar2
			// 
			this.toolStripProgressBar2.AutoSize = false;
			this.toolStripProgressBar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
			this.toolStripProgressBar2.Name = "toolStripProgressBar2";
			this.toolStripProgressBar2.Size = new System.Drawing.Size(200, 12);
			this.toolStripProgressBar2.Step = 1;
			this.toolStripProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.toolStripProgressBar2.Visible = false;
			// 
			// tcLocale_Cloud
			// 
			this.tcLocale_Cloud.Controls.Add(this.tpLocale);
			this.tcLocale_Cloud.Controls.Add(this.tpCloud);
			this.tcLocale_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcLocale_Cloud.Location = new System.Drawing.Point(0, 50);
			this.tcLocale_Cloud.Name = "tcLocale_Cloud";
			this.tcLocale_Cloud.SelectedIndex = 0;
			this.tcLocale_Cloud.Size = new System.Drawing.Size(723, 497);
			this.tcLocale_Cloud.TabIndex = 54;
			// 
			// tpLocale
			// 
			this.tpLocale.Controls.Add(this.ugClienti);
			this.tpLocale.Location = new System.Drawing.Point(4, 22);
			this.tpLocale.Name = "tpLocale";
			this.tpLocale.Padding = new System.Windows.Forms.Padding(3);
			this.tpLocale.Size = new System.Drawing.Size(715, 471);
			this.tpLocale.TabIndex = 0;
			this.tpLocale.Tag = "0";
			this.tpLocale.Text = "_Salvataggio locale";
			this.tpLocale.UseVisualStyleBackColor = true;
			// 
			// tpCloud
			// 
			this.tpCloud.Controls.Add(this.lblQuotaUsed);
			this.tpCloud.Controls.Add(this.lblQuotaAssigned);
			this.tpCloud.Controls.Add(this.pb1);
			this.tpCloud.Controls.Add(this.lblSolUpload);
			this.tpCloud.Controls.Add(this.lblProgressUpload);
			this.tpCloud.Controls.Add(this.pb2);
			this.tpCloud.Controls.Add(this.lblInfoOpUpload);
			this.tpCloud.Controls.Add(this.ugClienti_Cloud);
			this.tpCloud.Location = new System.Drawing.Point(4, 22);
			this.tpCloud.Name = "tpCloud";
			this.tpCloud.Padding = new System.Windows.Forms.Padding(3);
			this.tpCloud.Size = new System.Drawing.Size(715, 471);
			this.tpCloud.TabIndex = 1;
			this.tpCloud.Tag = "1";
			this.tpCloud.Text = "_Salvataggio su Cloud";
			this.tpCloud.UseVisualStyleBackColor = true;
			// 
			// lblQuotaUsed
			// 
			this.lblQuotaUsed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuotaUsed.Location = new System.Drawing.Point(-1, 388);
			this.lblQuotaUsed.Name = "lblQuotaUsed";
			this.lblQuotaUsed.Size = new System.Drawing.Size(415, 17);
			this.lblQuotaUsed.TabIndex = 87;
			this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblQuotaAssigned
			// 
			this.lblQuotaAssigned.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQuotaAssigned.Location = new System.Drawing.Point(-1, 365);
			this.lblQuotaAssigned.Name = "lblQuotaAssigned";
			this.lblQuotaAssigned.Size = new System.Drawing.Size(415, 17);
			this.lblQuotaAssigned.TabIndex = 86;
			this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb1
			// 
			this.pb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pb1.Location = new System.Drawing.Point(294, 408);
			this.pb1.Name = "pb1";
			this.pb1.Size = new System.Drawing.Size(301, 11);
			this.pb1.TabIndex = 85;
			this.pb1.Visible = false;
			// 
			// lblSolUpload
			// 
			this.lblSolUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblSolUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSolUpload.Location = new System.Drawing.Point(-1, 406);
			this.lblSolUpload.Name = "lblSolUpload";
			this.lblSolUpload.Size = new System.Drawing.Size(290, 15);
			this.lblSolUpload.TabIndex = 84;
			this.lblSolUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblSolUpload.Visible = false;
			// 
			// lblProgressUpload
			// 
			this.lblProgressUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblProgressUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblProgressUpload.Location = new System.Drawing.Point(-1, 440);
			this.lblProgressUpload.Name = "lblProgressUpload";
			this.lblProgressUpload.Size = new System.Drawing.Size(290, 15);
			this.lblProgressUpload.TabIndex = 83;
			this.lblProgressUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblProgressUpload.Visible = false;
			// 
			// pb2
			// 
			this.pb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.pb2.Location = new System.Drawing.Point(294, 442);
			this.pb2.Name = "pb2";
			this.pb2.Size = new System.Drawing.Size(301, 11);
			this.pb2.TabIndex = 82;
			this.pb2.Visible = false;
			// 
			// lblInfoOpUpload
			// 
			this.lblInfoOpUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblInfoOpUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfoOpUpload.Location = new System.Drawing.Point(-1, 423);
			this.lblInfoOpUpload.Name = "lblInfoOpUpload";
			this.lblInfoOpUpload.Size = new System.Drawing.Size(591, 15);
			this.lblInfoOpUpload.TabIndex = 81;
			this.lblInfoOpUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ugClienti_Cloud
			// 
			this.ugClienti_Cloud.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugClienti_Cloud.DisplayLayout.Appearance = appearance13;
			this.ugClienti_Cloud.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ugClienti_Cloud.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ugClienti_Cloud.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugClienti_Cloud.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ugClienti_Cloud.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugClienti_Cloud.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.ugClienti_Cloud.DisplayLayout.MaxColScrollRegions = 1;
			this.ugClienti_Cloud.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugClienti_Cloud.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugClienti_Cloud.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.ugClienti_Cloud.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugClienti_Cloud.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugClienti_Cloud.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugClienti_Cloud.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.ugClienti_Cloud.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			this.ugClienti_Cloud.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ugClienti_Cloud.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.ugClienti_Cloud.DisplayLayout.Override.RowAppearance = appearance23;
			this.ugClienti_Cloud.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugClienti_Cloud.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.ugClienti_Cloud.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugClienti_Cloud.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugClienti_Cloud.Location = new System.Drawing.Point(3, 3);
			this.ugClienti_Cloud.Name = "ugClienti_Cloud";
			this.ugClienti_Cloud.Size = new System.Drawing.Size(709, 359);
			this.ugClienti_Cloud.TabIndex = 1;
			this.ugClienti_Cloud.Text = "ultraGrid1";
			this.ugClienti_Cloud.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_Cloud_CellChange);
			// 
			// frmEsportaSoluzioni
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(723, 547);
			this.Controls.Add(this.tcLocale_Cloud);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEsportaSoluzioni";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "_Esporta soluzioni";
			this.Load += new System.EventHandler(this.frmEsportaSoluzioni_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tcLocale_Cloud.ResumeLayout(false);
			this.tpLocale.ResumeLayout(false);
			this.tpCloud.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
