/*
 * Imports customer solutions into the local Firebird database INIMDATA.FDB, either from an XML
 * file the user opens or from zip archives downloaded from a cloud service. A schema read from
 * StructDb.xml into mystruct tells which tables carry a NUMEROSERIE or SERIALE field, and every
 * copy step uses it to set those fields to the serial of the customer written locally. The local
 * import lists the XML customers in a grid and classifies each one against CLIENTI. Then, for each
 * checked row, it deletes the old data when overwriting and writes the customer and its rows in
 * one transaction. The cloud import lists, deletes or downloads archives, unpacks them and loads
 * their SOL.XML the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using System.Xml;
using Infragistics.Win.UltraWinDataSource;

using System.Text;
using System.Threading.Tasks;
using myLib;

namespace IxraVex
{
	/// <summary>
	/// Form per l'importazione delle soluzioni da file xml locale o da Cloud.
	/// </summary>
	public class frmImportaSoluzioni : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shared settings passed to the constructor; they supply the data and XML paths, the
        /// localized string table, the panel type tables and the cloud credentials, tokens and
        /// quotas.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Personal settings; supply the cloud data URL and are passed to the firmware version
        /// formatter.
        /// </summary>
        Personal.personalSettings MyPers;

		/// <summary>
		/// Shared by CreaFileXml, the Write methods and ChiudiFileXml; it is usable only between
		/// the first and the last of these calls.
		/// </summary>
		private XmlTextWriter writer;
		/// <summary>
		/// Replaced on each call of LeggiXmlStruttura.
		/// </summary>
		private XmlTextReader reader;

        /// <summary>
        /// Return codes of VerificaDatiCliente: 0 means an existing customer will be overwritten
        /// and 1 that a new one will be created; -1, returned for a row without code or name, has
        /// no constant.
        /// </summary>
        private const byte SOVRASCRITTURA = 0;
        private const byte CREAZIONE = 1;
        /// <summary>
        /// Warning codes set by VerificaDatiCliente. 1 means same code with another name. 2 means
        /// same code and name with another panel type or model. 3 means a name match with another
        /// type or model. 4 means a name match with the same type and model, which is overwritten
        /// under the existing code. -1 means no warning.
        /// </summary>
        private const byte WARNING1 = 1;
        private const byte WARNING2 = 2;
        private const byte WARNING3 = 3;
        private const byte WARNING4 = 4;

        /// <summary>
        /// Created in the Load handler, so DecompattaSoluzioneDaFileZIP cannot unpack before the
        /// form has loaded.
        /// </summary>
        private MyZip ZipClass;
		
		
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button btnScriviXmlControllo;
		private System.Windows.Forms.Button btnLeggiXml;
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// Uses the skin's red, green and blue parts; it needs toolStrip1, so it can only run after
		/// InitializeComponent.
		/// </summary>
		private void ApplicaSkin()
		{
			System.Drawing.Color tempC = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			toolStrip1.BackColor = tempC;
		}

       
        /// <summary>
        /// Main form; used only by toolStripButton1 to open another form through CaricaForm.
        /// </summary>
        private frmMain _MyFrm = null;

		protected System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton2;

		/// <summary>
		/// Dataset of the XML file last opened with toolStripButton3. ImportaClienti looks up each
		/// checked grid row in it by the hidden serial, so it must still be the file that the local
		/// grid was filled from.
		/// </summary>
		private System.Data.DataSet XmlDs = new DataSet();

		/// <summary>
		/// Schema, procedures and generators, filled by LeggiXmlStruttura or by leggidati in
		/// btnScriviXml_Click; the finders below and every table copy read mystruct.
		/// </summary>
		private myLib.general.struct_db mystruct = new myLib.general.struct_db();
		private myLib.general.listpro mylistpro = new myLib.general.listpro();
		private myLib.general.listgen mylistgen = new myLib.general.listgen();

		
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private UltraGrid ugClienti;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
		private System.Windows.Forms.Button btnScriviXml;

		/// <summary>
		/// Rows of the local grid; besides the visible data, each row keeps the classification
		/// computed when the list was filled.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udClienti = null;






		private TabControl tcLocale_Cloud;
		private TabPage tpLocale;
		private TabPage tpCloud;
		private UltraGrid ugClienti_Cloud;
		public Label lblQuotaUsed;
		public Label lblQuotaAssigned;
		public ProgressBar pb1;
		private Label lblSolDownload;
		public Label lblProgressDownload;
		public ProgressBar pb2;
		private Label lblInfoOpDownload;
		/// <summary>
		/// Rows of the cloud grid; the codice column holds the cloud solution Id used by download
		/// and delete.
		/// </summary>
		private UltraDataSource udClienti_CLOUD = null;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		private TabPage tpSmartLiving;
		private UltraGrid ugClienti_SLiving;
		/// <summary>
		/// Rows of the grid on the tpSmartLiving tab, with the same columns as udClienti.
		/// </summary>
		private UltraDataSource udClienti_SLiving = null;
		private System.ComponentModel.IContainer components = null;


        public frmImportaSoluzioni(ref globaldef.globaldatatype DatiGlobali, frmMain MyFrm)
		{
           
            MyPers = new Personal.personalSettings();
            
            //
            // Necessario per il supporto di Progettazione finestre
            //
           
            InitializeComponent();
            // Comes after InitializeComponent because it paints toolStrip1.
            ApplicaSkin();

			this._DatiGlobali = DatiGlobali;
            _MyFrm = MyFrm;

            // Must come before ImpostaLingua, which sets captions on grid columns that exist only
            // once these data sources are bound.
            CreaDataSourceClienti();
            ImpostaLingua();
		}


		/// <summary>
		/// Funzione per recuperare l'indice di un campo noto il nome ed il nome della tabella
		/// </summary>
		/// <param name="nometabella"></param>
		/// <param name="nomecampo"></param>
		/// <returns></returns>
		private int CercaIdxNomeCampo(string nometabella,string nomecampo)
		{
			// Compares table and field names without regard to case. It returns the field's
			// position in the first table of that name that has it, or -1. For example, with
			// fields NUMEROSERIE and NOME in LOGGER, asking for "nome" in "logger" returns 1.
			int somma = -1;


			for (int i = 0;i < mystruct.count ;i++ ) 
			{
				if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper() ) 
				{
					for (int k = 0;k <  mystruct.tabelle[i].campicount ;k++ ) 
					{
						if (mystruct.tabelle[i].campi[k].nome.ToUpper() == nomecampo.ToUpper() ) 
						{
							somma = k;
							break;
						}

					}
				}

				// The scan stops at the first hit; a same-named table without the field does not
				// end it.
				if (somma != -1)
					break;
			}

			return somma;
		}


		/// <summary>
		/// Funzione per recuperare il nome di un campo noto il
		/// nome della tabella ed il numero del campo
		/// </summary>
		/// <param name="nometabella"></param>
		/// <param name="numcampo"></param>
		/// <returns></returns>
		private string CercaNomeCampo(string nometabella,int numcampo)
		{

			// Returns the upper-cased name of field numcampo in the first table of that name, or
			// an empty string when no table matches; numcampo must be below that table's
			// campicount.
			string somma = "";


			for (int i = 0;i < mystruct.count ;i++ ) 
			{
				if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper() ) 
				{
					
                        somma = mystruct.tabelle[i].campi[numcampo].nome.ToUpper();
					
					break;
				}

				if (somma != "")
					break;
			}

			return somma;
		}


		/// <summary>
		/// Funzione per recuperare l'indice di una tabella noto il nome
		/// </summary>
		/// <param name="nometabella"></param>
		/// <returns></returns>
		private int CercaIndiceTabella(string nometabella)
		{
			// Position in mystruct.tabelle of the first table whose name matches without regard to
			// case, or -1 when none does.
			int somma = -1;


			for (int i = 0;i <  mystruct.count ;i++ ) 
			{
				if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper() ) 
				{
					somma = i;
					break;
				}

			}

			return somma;
		}

        /// <summary>
        /// Funzione per impostare i testi del form nella lingua corrente
        /// </summary>
        private void ImpostaLingua()
        {

          
            // The selection column keeps an empty header; every other caption comes from the
            // localized table through CercaStringa.
            ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption =  "";
            ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0, true);
            ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23,_DatiGlobali.StringheGlobali,0,true);
            ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0, true);
            ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0, true);
            ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali, 0, true);
            ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali, 0, true);
            ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali, 0, true);

            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Header.Caption =  "";
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 141, true);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 142, true);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["creazione"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 143, true);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modifica"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 144, true);
			ugClienti_Cloud.DisplayLayout.Bands[0].Columns["dimensione"].Header.Caption = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 145, true);

			

			toolStripButton1.ToolTipText= myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 100, true);
			toolStripButton2.ToolTipText= myLib.StringheFunct.CercaStringa(19, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton3.ToolTipText= myLib.StringheFunct.CercaStringa(601, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 101, true);
			toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 102, true);


            tcLocale_Cloud.TabPages["tpLocale"].Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 103, true);
			tcLocale_Cloud.TabPages["tpCloud"].Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 104, true);

			// Only the local and cloud tabs stay in the tab control; the tpSmartLiving grid and
			// data source are still built, but the tab cannot be selected.
			tcLocale_Cloud.TabPages.Remove(tpSmartLiving);
		}



		/// <summary>
		/// Funzione per creare le struttura della coppia di griglie relative ai clienti da trasferire
		/// </summary>
		private void CreaDataSourceClienti()
		{
			// The column order here is the order of the object arrays that ScriviClienti and
			// ScriviClientiSmartLiving pass to Rows.Add, so the two must change together.
			udClienti = new UltraDataSource();
			udClienti.Band.Columns.Add("seriale");
			udClienti.Band.Columns.Add("sel", typeof(System.Boolean));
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
			udClienti.Band.Columns.Add("warning",typeof(System.Drawing.Image));
			udClienti.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			// Bookkeeping per row: tipooperazione holds the return of VerificaDatiCliente,
			// impseriale the existing customer's serial, impwarning the warning code and impcodice
			// the existing code used on a WARNING4 overwrite. Only impcodice is shown.
			udClienti.Band.Columns.Add("tipooperazione");
			udClienti.Band.Columns.Add("impseriale");
			udClienti.Band.Columns.Add("impwarning");
			udClienti.Band.Columns.Add("impcodice");

			// Columns are hidden through the grid's layout, which exists only once the data source
			// is bound.
			ugClienti.DataSource = udClienti;
			ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden  = true;
			ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden  = true;
			ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden  = true;
			ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden  = true;


			// The cloud source has no hidden columns; only the selection column can be edited.
			udClienti_CLOUD = new UltraDataSource();
			udClienti_CLOUD.Band.Columns.Add("sel", typeof(System.Boolean));
			udClienti_CLOUD.Band.Columns.Add("codice");
			udClienti_CLOUD.Band.Columns.Add("nome");

			

			udClienti_CLOUD.Band.Columns.Add("creazione");
			udClienti_CLOUD.Band.Columns.Add("modifica");
			udClienti_CLOUD.Band.Columns.Add("dimensione");

			udClienti_CLOUD.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_CLOUD.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;

			udClienti_CLOUD.Band.Columns["creazione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_CLOUD.Band.Columns["modifica"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_CLOUD.Band.Columns["dimensione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;


			ugClienti_Cloud.DataSource = udClienti_CLOUD;



			// Same layout as udClienti, so the same row arrays fit both.
			udClienti_SLiving = new UltraDataSource();
			udClienti_SLiving.Band.Columns.Add("seriale");
			udClienti_SLiving.Band.Columns.Add("sel", typeof(System.Boolean));
			udClienti_SLiving.Band.Columns.Add("codice");
			udClienti_SLiving.Band.Columns.Add("nome");
			udClienti_SLiving.Band.Columns.Add("citta");
			udClienti_SLiving.Band.Columns.Add("tipocentrale");
			udClienti_SLiving.Band.Columns.Add("firmware");
			udClienti_SLiving.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns.Add("warning",typeof(System.Drawing.Image));
			udClienti_SLiving.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			udClienti_SLiving.Band.Columns.Add("tipooperazione");
			udClienti_SLiving.Band.Columns.Add("impseriale");
			udClienti_SLiving.Band.Columns.Add("impwarning");
			udClienti_SLiving.Band.Columns.Add("impcodice");

			ugClienti_SLiving.DataSource = udClienti_SLiving;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["seriale"].Hidden  = true;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden  = true;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impseriale"].Hidden  = true;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impwarning"].Hidden  = true;
		}



		private void ScriviClienti(ArrayList list)
		{
			// Reloads mystruct from StructDb.xml. On the local path this is where the schema is
			// filled that ImportaClienti later needs.
			LeggiXmlStruttura();


			ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden  = true;
			ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden  = true;
			ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden  = true;
			ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden  = true;
			// Each call replaces the whole list.
			udClienti.Rows.Clear();
			string tipoc = "";

			DataRow dr = null;
			ArrayList listcli = null;

			listcli = new ArrayList();
			myLib.general.LoadCustomersORD(_DatiGlobali.path_data + "INIMDATA.FDB",0,ref listcli);

			int warning = -1;
			int seriale = -1;
			int Idx = -1;
			string impCodice = "";

			bool SoloCentraliPRIME = false;

            // One connection serves every VerificaDatiCliente call in the loop.
            FbConnection miaConn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref miaConn, _DatiGlobali.path_data + "INIMDATA.FDB", true))
			{
                for (int i = 0; i < list.Count; i++)
                {
                    dr = (DataRow)list[i];
                    string modello = "";

                    // Only rows with panel type 5 are listed. Their name and model come from
                    // TipiCentrale[5], with the model indexed by the MODELLO value. Any other row
                    // only sets the flag that shows a notice after the loop.
                    if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 5)
                    { 
					if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 0) 
					{
						tipoc = _DatiGlobali.TipiCentrale[0].nome;
						modello = _DatiGlobali.TipiCentrale[0].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])] ;
					}
					if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 1) 
						tipoc = _DatiGlobali.TipiCentrale[1].nome;
					if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 2) 
						tipoc = _DatiGlobali.TipiCentrale[2].nome;
					if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 3) 
						tipoc = _DatiGlobali.TipiCentrale[3].nome;
					if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 5) 
						{
							tipoc = _DatiGlobali.TipiCentrale[5].nome;
							modello = _DatiGlobali.TipiCentrale[5].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])] ;
						}

						// Reset for each row, because VerificaDatiCliente writes imp_codice only
						// in the WARNING4 case and would otherwise leave the previous row's code.
						Idx = -1;
						impCodice = "";
						warning = VerificaDatiCliente(ref dr, _DatiGlobali.StringheGlobali,ref miaConn,ref Idx,ref seriale,ref impCodice); 

						string firmware = dr["FIRMWARE"].ToString();

						// A one-character version gets a dot and zeros, so "3" becomes "3.00"; a
						// three-character one gets a trailing zero, so "3.1" becomes "3.10". Other
						// lengths pass unchanged.
						if( firmware.Length == 1)
						{
							firmware += ".";
							firmware = firmware.PadRight(4,'0');
						}
						if( firmware.Length == 3)
						{
							firmware = firmware.PadRight(4,'0');
						}



						// The warning icon shows whenever any warning was set. The return code,
						// existing serial, warning code and existing code go to the last four
						// columns, and the XML serial goes to the hidden seriale column for the
						// later lookup in XmlDs.
						udClienti.Rows.Add(new object[] {dr["NUMEROSERIE"], false, dr["CODICE"], dr["NOME"],dr["CITTA"],tipoc + " " + modello,myLib.general.CodificaVersioneFW(MyPers,firmware, myLib.general.ConvertiToInt16(dr["TIPOCENTRALE"])),Idx != -1?imageList1.Images[0]:null,warning,seriale,Idx,impCodice});

						// The tooltip entry is 100 plus the warning code, so WARNING3 reads entry
						// 103; with no warning the cell has no tooltip.
						if(Idx  >0)
							ugClienti.Rows[ugClienti.Rows.Count -1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + Idx, false);
					}
					else
						SoloCentraliPRIME = true;
				}
			}
			miaConn.Close();


			// Sorts by impcodice descending, so rows that received an existing code come before
			// rows with an empty one.
			ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();

			ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice",true);

			// A header click selects the column instead of resorting, which keeps this order.
			ugClienti.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;


			if (SoloCentraliPRIME)
				MessageBox.Show("_Le soluzioni non compaiono in lista se non sono del tipo \"Prime\"");
			
		}


		
		/// <summary>
		/// Same listing as ScriviClienti for panel type 4, filling the tpSmartLiving grid.
		/// toolStripButton3 calls it only while that tab is selected.
		/// </summary>
		private void ScriviClientiSmartLiving(ArrayList list)
		{
			LeggiXmlStruttura();


			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["seriale"].Hidden  = true;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden  = true;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impseriale"].Hidden  = true;
			ugClienti_SLiving.DisplayLayout.Bands[0].Columns["impwarning"].Hidden  = true;

			udClienti_SLiving.Rows.Clear();
			string tipoc = "";

			DataRow dr = null;
			ArrayList listcli = null;

			listcli = new ArrayList();
			myLib.general.LoadCustomersORD(_DatiGlobali.path_data + "INIMDATA.FDB",0,ref listcli);

			int warning = -1;
			int seriale = -1;
			int Idx = -1;
			string impCodice = "";



			bool SoloCentraliSMARTLIVING = false;

			FbConnection miaConn = new FbConnection();
			if (myLib.general.ApriChiudiConnessione(ref miaConn, _DatiGlobali.path_data + "INIMDATA.FDB", true))
			{
				for (int i = 0; i < list.Count; i++)
				{
					dr = (DataRow)list[i];
					string modello = "";

					// Only type 4 rows are listed; any other row sets the flag for the notice
					// after the loop.
					if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 4)
					{ 
						if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 0) 
						{
							tipoc = _DatiGlobali.TipiCentrale[0].nome;
							modello = _DatiGlobali.TipiCentrale[0].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])];
						}
						if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 1) 
							tipoc = _DatiGlobali.TipiCentrale[1].nome;
						if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 2) 
							tipoc = _DatiGlobali.TipiCentrale[2].nome;
						if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 3) 
							tipoc = _DatiGlobali.TipiCentrale[3].nome;
						if (myLib.general.ConvertiToByte(dr["TIPOCENTRALE"]) == 4) 
						{
							tipoc = _DatiGlobali.TipiCentrale[4].nome;
							modello = _DatiGlobali.TipiCentrale[4].modello[myLib.general.ConvertiToInt16(dr["MODELLO"])] ;
						}

						Idx = -1;
						impCodice = "";
						warning = VerificaDatiCliente(ref dr, _DatiGlobali.StringheGlobali,ref miaConn,ref Idx,ref seriale,ref impCodice); 

						string firmware = dr["FIRMWARE"].ToString();

						if( firmware.Length == 1)
						{
							firmware += ".";
							firmware = firmware.PadRight(4,'0');
						}
						if( firmware.Length == 3)
						{
							firmware = firmware.PadRight(4,'0');
						}



						udClienti_SLiving.Rows.Add(new object[] {dr["NUMEROSERIE"], false, dr["CODICE"], dr["NOME"],dr["CITTA"],tipoc + " " + modello,myLib.general.CodificaVersioneFW(MyPers,firmware, myLib.general.ConvertiToInt16(dr["TIPOCENTRALE"])),Idx != -1?imageList1.Images[0]:null,warning,seriale,Idx,impCodice});

						if(Idx  >0)
							ugClienti_SLiving.Rows[ugClienti_SLiving.Rows.Count -1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + Idx, false);
					}
					else
						SoloCentraliSMARTLIVING = true;
				}
			}
			miaConn.Close();


			ugClienti_SLiving.DisplayLayout.Bands[0].SortedColumns.Clear();
			ugClienti_SLiving.DisplayLayout.Bands[0].SortedColumns.Add("impcodice",true);

			ugClienti_SLiving.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;


			if (SoloCentraliSMARTLIVING)
				MessageBox.Show("_Le soluzioni non compaiono in lista se non sono del tipo \"SmartLiving\"");
			
		}



		/// <summary>
		/// Opens writer on the file as indented UTF-8 and leaves ROOT open; ChiudiFileXml must
		/// follow, and the header and sections go in between.
		/// </summary>
		private void CreaFileXml(string xmlFilename)
		{
			writer = new XmlTextWriter(xmlFilename, Encoding.UTF8);

			writer.Formatting = Formatting.Indented;

			writer.WriteStartDocument();

			writer.WriteComment("Struttura database Talmenex");

			writer.WriteStartElement("ROOT");

		}


		private void ChiudiFileXml()
		{
			// Closes ROOT, ends the document and closes the file; a new CreaFileXml call is needed
			// before writing again.
			writer.WriteEndElement();
			writer.WriteEndDocument();

			writer.Close();
		}

		/// <summary>
		/// Writes the label as text directly inside ROOT, then a Data element holding today's date
		/// in the current culture's short format.
		/// </summary>
		private void WriteHeader(string nome)
		{
			writer.WriteString(nome);
			writer.WriteElementString("Data", DateTime.Today.ToShortDateString().ToString());
		}



		/// <summary>
		/// Writes one table as a TABELLA element followed by the FIELDS, INDEXES, PR_KEYS and
		/// TRIGGERS sections. LeggiXmlStruttura needs TABELLA first, since that element moves it to
		/// the next table and resets its counters.
		/// </summary>
		private void WriteSection(int index,myLib.general.struct_db mystruct)
		{
			writer.WriteElementString("TABELLA",mystruct.tabelle[index].nometab);

			writer.WriteStartElement("FIELDS");
			// Each field is written as a name element followed by LUNGHEZZA, NOTNULL and TIPO,
			// which the reader stores into the slot opened by that name.
			for(int i =0;i < mystruct.tabelle[index].campicount;i++)
			{
				writer.WriteElementString("FIELDS","NOME","",mystruct.tabelle[index].campi[i].nome);
				writer.WriteElementString("LUNGHEZZA",mystruct.tabelle[index].campi[i].lunghezza );
				writer.WriteElementString("NOTNULL",mystruct.tabelle[index].campi[i].notnull );
				writer.WriteElementString("TIPO",mystruct.tabelle[index].campi[i].tipo );
			}
			writer.WriteEndElement();

			writer.WriteStartElement("INDEXES");
			// CAMPO is written first in each index because the reader opens a new index slot on
			// CAMPO.
			for(int i =0;i < mystruct.tabelle[index].incount;i++)
			{
				writer.WriteElementString("CAMPO",mystruct.tabelle[index].indici[i].campo );
				writer.WriteElementString("FIELDS","NOME","",mystruct.tabelle[index].indici[i].nome );
				writer.WriteElementString("NUMERO",mystruct.tabelle[index].indici[i].numero );
			}
			writer.WriteEndElement();

			writer.WriteStartElement("PR_KEYS");
			// PK_NAME is written, but the reader moves past its value without storing it.
			for(int i =0;i < mystruct.tabelle[index].pkcount;i++)
			{
				writer.WriteElementString("NOMECAMPO",mystruct.tabelle[index].pr_keys[i].nomecampo );
				writer.WriteElementString("PK_NAME",mystruct.tabelle[index].pr_keys[i].pk_name );
			}
			writer.WriteEndElement();

			writer.WriteStartElement("TRIGGERS");
			// DATA is written first in each trigger because the reader opens a new trigger slot on
			// DATA.
			for(int i =0;i < mystruct.tabelle[index].trcount;i++)
			{
				writer.WriteElementString("DATA",mystruct.tabelle[index].triggers[i].data );
				writer.WriteElementString("NOME",mystruct.tabelle[index].triggers[i].nome );
				writer.WriteElementString("SOURCE",mystruct.tabelle[index].triggers[i].source );
			}
			writer.WriteEndElement();

		}


		/// <summary>
		/// One NOMEPROC and SOURCEPROC pair per procedure; the reader opens a slot on NOMEPROC.
		/// </summary>
		private void WriteSectionProc(myLib.general.listpro myListProc)
		{
			writer.WriteStartElement("PROCEDURE");
			for(int i =0;i < myListProc.count;i++)
			{
				writer.WriteElementString("NOMEPROC",myListProc.procs[i].nomeproc );
				writer.WriteElementString("SOURCEPROC",myListProc.procs[i].sourceproc );
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// One NOMEGEN element per generator, all inside GENERATORS.
		/// </summary>
		private void WriteSectionGen(myLib.general.listgen myListGen)
		{
			writer.WriteStartElement("GENERATORS");
			for(int i =0;i < myListGen.count;i++)
			{
				writer.WriteElementString("NOMEGEN",myListGen.gens[i].nomegen );
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Funzione per leggere il file xml
		/// </summary>
		private void LeggiXmlStruttura()
		{
			// Streams the schema file and rebuilds mystruct, mylistpro and mylistgen in place.
			// Entries are written by index into their existing arrays, and each count is set only
			// when its section closes.
			string inpath = _DatiGlobali.path_xml + "StructDb.xml";

			string tmpnametab = "";
			// Counters hold the last slot filled, so -1 means none yet: n1 the table, n3 the
			// field, n4 the primary key, n5 the index, n6 the trigger, n7 the procedure and n8 the
			// generator.
			int n1 = -1;
			int n2 = 0;
			int n3 = -1;
			int n4 = -1;
			int n5 = -1;
			int n6 = -1;
			int n7 = -1;
			int n8 = -1;


			// Names the open section among FIELDS, INDEXES and TRIGGERS, since NOME and DATA are
			// read differently in each.
			string sec = "";
			DateTime d1,d2;


			reader=new XmlTextReader(inpath);

			d1 = DateTime.Now;
			while (reader.Read())
			{

				XmlNodeType nType = reader.NodeType;
				switch (nType)
				{
					case XmlNodeType.EndElement:
						// A count is the last slot plus one: a FIELDS section that filled slots 0
						// to 4 leaves n3 at 4 and campicount at 5.
						if (reader.Name.ToUpper() == "FIELDS")
							mystruct.tabelle[n1].campicount = n3 +1 ;
						if (reader.Name.ToUpper() == "PR_KEYS")
							mystruct.tabelle[n1].pkcount = n4 +1;
						if (reader.Name.ToUpper() == "INDEXES")
							mystruct.tabelle[n1].incount = n5 +1 ;
						if (reader.Name.ToUpper() == "TRIGGERS")
							mystruct.tabelle[n1].trcount = n6 +1;
						if (reader.Name.ToUpper() == "PROCEDURE")
							mylistpro.count = n7 +1;
						if (reader.Name.ToUpper() =="GENERATORS")
							mylistgen.count = n8 +1;




						break;
					case XmlNodeType.Element:
						// Self-closing elements are skipped entirely, so they neither store a
						// value nor advance a counter.
						if (!reader.IsEmptyElement)
						{
							switch (reader.Name.ToUpper())
							{
								case "ROOT":
									break;
								case "DATA":
									// DATA opens a new trigger slot only inside TRIGGERS;
									// elsewhere it is ignored.
									if (sec == "TRIGGERS")
									{
										// Read moves to the element's text node, whose Value is
										// stored; the same step comes before every value read
										// below.
										reader.Read();
										n6 = n6 + 1;
										mystruct.tabelle[n1].triggers[n6].data  =reader.Value.ToString();
									}
									break;
								case "CAMPO":
									reader.Read();
									n5 = n5 + 1;
									mystruct.tabelle[n1].indici[n5].campo  =reader.Value.ToString();
									break;
								case "NUMERO":
									reader.Read();
									// NUMERO, like an index NOME, goes into the slot opened by the
									// preceding CAMPO.
									mystruct.tabelle[n1].indici[n5].numero =reader.Value.ToString();
									break;
								case "NOME":
									reader.Read(); 
									if (sec == "FIELDS")
									{
										n3 = n3 +1;
										mystruct.tabelle[n1].campi[n3].nome=reader.Value.ToString();
									}

									if (sec == "INDEXES")
									{
										mystruct.tabelle[n1].indici[n5].nome=reader.Value.ToString();
									}

									if (sec == "TRIGGERS")
									{
										
										// A trigger whose name comes before any DATA still lands
										// in slot 0 instead of slot -1.
										if (n6 == -1)
											n6 = n6 + 1;
										mystruct.tabelle[n1].triggers[n6].nome  =reader.Value.ToString();
									}
									break;
								case "SOURCE":
									reader.Read();
									if (n6 == -1)
										n6 = n6 + 1;
									mystruct.tabelle[n1].triggers[n6].source  =reader.Value.ToString();
									break;
								case "LUNGHEZZA":
									reader.Read(); 
									// LUNGHEZZA, NOTNULL and TIPO fill the field slot opened by
									// the last field NOME.
									mystruct.tabelle[n1].campi[n3].lunghezza=reader.Value.ToString(); 
									break;
								case "NOTNULL":
									reader.Read(); 
									mystruct.tabelle[n1].campi[n3].notnull  =reader.Value.ToString();
									break;
								case "TIPO":
									reader.Read(); 
									mystruct.tabelle[n1].campi[n3].tipo     =reader.Value.ToString();
									break;
								case "FIELDS":
									sec = "FIELDS";
									break;
								case "INDEXES":
									sec = "INDEXES";
									break;
								case "TRIGGERS":
									sec = "TRIGGERS";
									break;
								// PR_KEYS leaves sec unchanged; its keys are counted by NOMECAMPO
								// alone.
								case "PR_KEYS":
									break;
								case "NOMECAMPO":
									reader.Read();
									n4 = n4 +1 ;
									mystruct.tabelle[n1].pr_keys[n4].nomecampo=reader.Value.ToString();
									break;
								case "PK_NAME":
									reader.Read();
									break;
								case "TABELLA":
									// A new table resets the per-table counters and the section,
									// then moves n1 on. Because n1 starts at -1, a TABELLA element
									// must come before any table content.
									reader.Read();
									n3 = -1;
									n4 = -1;
									n5 = -1;
									sec = "";
									n6 = -1;
									n1 = n1 +1;
									mystruct.tabelle[n1].nometab = reader.Value.ToString();
									
									break;
								case "NOMEPROC":
									reader.Read();
									// n7 is advanced inside the index expression, so each NOMEPROC
									// opens a new slot and the next SOURCEPROC fills it.
									mylistpro.procs[n7 = n7+1].nomeproc  =reader.Value.ToString();
									break;
								case "SOURCEPROC":
									reader.Read();
									mylistpro.procs[n7].sourceproc =reader.Value.ToString();
									break;
								case "NOMEGEN":
									reader.Read();
									mylistgen.gens[n8 = n8+1].nomegen   =reader.Value.ToString();
									break;
								case "GENERATORS":
									// Opening GENERATORS or PROCEDURE restarts its own counter,
									// leaving the table counters alone.
									n8 = -1;
									break;
								case "PROCEDURE":
									n7 = -1;
									break;

							}

						}
						break;
					case XmlNodeType.Text: 
						break;
				}
				
				n2 = n2 + 1;
			} 
			// With no TABELLA element n1 stays -1, so the table count becomes 0.
			mystruct.count = n1 +1;


			d2 = DateTime.Now;


		}
        /// <summary>
        /// Funzione che verifica se un cliente contenuto nel file XML puo' accedere al database principale
        /// </summary>
        /// <param name="XmlRow"></param>
        /// <param name="StringheGlobali"></param>
        /// <param name="miaConn"></param>
        /// <returns>0 = il cliente esiste gia' e viene sovrascritto
        /// 1 = il cliente viene creato
        /// -1 = codice o nome mancante</returns>
        public int VerificaDatiCliente(ref DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali,ref FbConnection miaConn,ref int Warning,ref int Seriale,ref string imp_codice)
		{
            // First looks up the customer code, compared upper-cased. On a code match, an exact
            // name match with the same type and model gives an overwrite with the stored serial;
            // another name gives WARNING1, and the same name with another type or model gives
            // WARNING2, both meaning creation. Without a code match the name, compared
            // upper-cased, is tried. The same type and model there gives an overwrite of that
            // customer under its code with WARNING4; otherwise WARNING3 and creation. No match at
            // all means creation with no warning.
            int retVal = -1;
            Seriale = -1;
            Warning = -1;
            DataSet miodataset = new DataSet();
            FbDataAdapter miodataadapter = null;
            // A missing code or name shows a message and returns -1 with no warning, and no query
            // is run.
            if (Convert.ToString(XmlRow["CODICE"]) == "" || Convert.ToString(XmlRow["NOME"]) == "")
            {
                if (Convert.ToString(XmlRow["CODICE"]) == "")
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
                else
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
            }
            else
            {
                miodataadapter = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = @codice)", miaConn);
                miodataadapter.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());

                miodataadapter.Fill(miodataset, "CLIENTI");
                if (miodataset.Tables["CLIENTI"].Rows.Count > 0)
                {
                    // Only the first matching row is compared, and its name comparison is
                    // case-sensitive.
                    DataRow myDataRow = miodataset.Tables["CLIENTI"].Rows[0];
                    if (Convert.ToString(myDataRow["NOME"]) == Convert.ToString(XmlRow["NOME"]))
                    {
                        if (Convert.ToInt16(myDataRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) &&
                        Convert.ToInt16(myDataRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
                        {
                            retVal = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(myDataRow["NUMEROSERIE"]);
                        }
                        else
                        {
                            retVal = CREAZIONE;
                            Warning = WARNING2;
                        }
                    }
                    else
                    {
                        retVal = CREAZIONE;

                        Warning = WARNING1;
                    }
                }
                else
                {
                    // The code query left the CLIENTI table empty, so every row this fill adds is
                    // a name match.
                    miodataadapter = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    miodataadapter.SelectCommand.Parameters.Add("@nome", Convert.ToString(XmlRow["NOME"]).ToUpper());
                    miodataadapter.Fill(miodataset, "CLIENTI");


                    if (miodataset.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        DataRow myDataRow = miodataset.Tables["CLIENTI"].Rows[0];
                        if (Convert.ToInt16(myDataRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) &&
                        Convert.ToInt16(myDataRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
                        {
                            retVal = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(myDataRow["NUMEROSERIE"]);
                            imp_codice = Convert.ToString(myDataRow["CODICE"]);
                            Warning = WARNING4;
                        }
                        else
                        {
                            retVal = CREAZIONE;
                            Warning = WARNING3;
                        }



                    }
                    else
                    {

                        retVal = CREAZIONE;
                    }
                }
                // The connection is closed after each check; VerificaDatiCliente_1 differs only in
                // leaving it open.
                miaConn.Close();
            }
			return retVal;
		}



		public int VerificaDatiCliente_1(ref DataRow XmlRow,globaldef.globaldatatype.StringheGlobaliType StringheGlobali,ref FbConnection miaConn,ref int Warning,ref int Seriale,ref string imp_codice)
		{
			// Same checks and return codes as VerificaDatiCliente, but the connection stays open,
			// which ImportaClienti needs because it begins a transaction on it right after.
			int retVal = -1;
			Seriale = -1;
			Warning = -1;
			DataSet miodataset = new DataSet();
			FbDataAdapter miodataadapter = null;
			if (Convert.ToString(XmlRow["CODICE"]) == "" || Convert.ToString(XmlRow["NOME"]) == "")
			{
				if (Convert.ToString(XmlRow["CODICE"]) == "")
					MessageBox.Show(myLib.StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
				else
					MessageBox.Show(myLib.StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
			}
			else
			{
				miodataadapter = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = @codice)", miaConn);
				miodataadapter.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());

				miodataadapter.Fill(miodataset, "CLIENTI");
				if (miodataset.Tables["CLIENTI"].Rows.Count > 0)
				{
					DataRow myDataRow = miodataset.Tables["CLIENTI"].Rows[0];
					if (Convert.ToString(myDataRow["NOME"]) == Convert.ToString(XmlRow["NOME"]))
					{
						if (Convert.ToInt16(myDataRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) &&
							Convert.ToInt16(myDataRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
						{
							retVal = SOVRASCRITTURA;
							Seriale = Convert.ToInt32(myDataRow["NUMEROSERIE"]);
						}
						else
						{
							retVal = CREAZIONE;
							Warning = WARNING2;
						}
					}
					else
                    {
                        retVal = CREAZIONE;

                        Warning = WARNING1;
                    }
				}
				else
				{
                    miodataadapter = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    miodataadapter.SelectCommand.Parameters.Add("@nome", Convert.ToString(XmlRow["NOME"]).ToUpper());
					miodataadapter.Fill(miodataset, "CLIENTI");


					if (miodataset.Tables["CLIENTI"].Rows.Count > 0)
					{
						 DataRow myDataRow = miodataset.Tables["CLIENTI"].Rows[0];
						if (Convert.ToInt16(myDataRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"]) &&
							Convert.ToInt16(myDataRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))
						{
							retVal = SOVRASCRITTURA;
							Seriale = Convert.ToInt32(myDataRow["NUMEROSERIE"]);
							imp_codice = Convert.ToString(myDataRow["CODICE"]);
							Warning = WARNING4;
						}
						else
						{
							retVal = CREAZIONE;
							Warning = WARNING3;
						}



					}
					else
					{

						retVal = CREAZIONE;
					}
				}
			}
			return retVal;
		}

		private void ugClienti_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
		{
            if (e.Cell.Column.Key == "warning")
            {

                int idx = Convert.ToInt16(udClienti.Rows[e.Cell.Row.Index].Tag);
                if (idx != -1)
                {
                }
            }
		}

		/// <summary>
		/// Deletes every row of one table whose serial column equals seriale, in the caller's
		/// transaction. Errors are shown, and they do not stop the caller.
		/// </summary>
		public void Eliminazione(Int64 seriale,string nometabella,ref FbConnection miaConn,string nomecamposeriale,FbTransaction myTransaction)
		{
			// The table and field names are joined into the SQL text, so they must come from
			// mystruct; only the serial is passed as a parameter.
			FbCommand miocomando = null;

			try 
			{

                miocomando = new FbCommand("DELETE FROM " + nometabella + " WHERE " + nomecamposeriale + " = @seriale", miaConn, myTransaction);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                miocomando.ExecuteNonQuery();
			} 
			catch (Exception err2) 
			{
				// A failed delete leaves the transaction open, so the caller's later steps and its
				// commit still run.
				MessageBox.Show(err2.Message);
			}

		}

		/// <summary>
		/// Inserts one CLIENTI row copied from the XML row in the caller's transaction. It then
		/// reads the row back by code to get the serial that was assigned.
		/// </summary>
		private Int64 ScriviTabCliente(FbConnection miaConn,FbTransaction myTransaction,DataRow xmlDr,string impcodice)
		{
			FbCommand miocomando = null;
			DataSet miodataset = new DataSet();
			FbDataAdapter miodataadapter = null;
			FbCommandBuilder miocommandbuilder = null;

			// Fills the whole CLIENTI table so that the adapter and command builder know its
			// columns; only the row added below is sent by Update.
			miocomando = new FbCommand("SELECT * FROM CLIENTI",miaConn,myTransaction);	
			miodataadapter = new FbDataAdapter(miocomando);
			miocommandbuilder = new FbCommandBuilder(miodataadapter);
			miodataadapter.Fill(miodataset,"CLIENTI");

			// modifico

			DataRow myrow = miodataset.Tables["CLIENTI"].NewRow();

			// Same padding as in the listing, so "3" is stored as "3.00".
			string firmware = xmlDr["FIRMWARE"].ToString();

			if( firmware.Length == 1)
			{
				firmware += ".";
				firmware = firmware.PadRight(4,'0');
			}
			if( firmware.Length == 3)
			{
				firmware = firmware.PadRight(4,'0');
			}


            myrow["CITTA"] = xmlDr["CITTA"];


            // A given impcodice replaces the XML code; the same choice is repeated below when the
            // row is read back.
            if (impcodice == "")
                myrow["CODICE"] = xmlDr["CODICE"];
            else
                myrow["CODICE"] = impcodice;


            // The serial is requested from GetMaxID with the database file path, not with the open
            // connection or the transaction.
            myrow["NUMEROSERIE"] = myLib.general.GetMaxID(_DatiGlobali.path_data + "inimdata.fdb", "CLIENTI", "NUMEROSERIE");
            myrow["DATACREAZIONE"] = xmlDr["DATACREAZIONE"];
            // The creation date is kept from the XML and the last change is set to now.
            myrow["DATAULTMODIFICA"] = DateTime.Now;
            myrow["INDIRIZZO"] = xmlDr["INDIRIZZO"];
            myrow["NAZIONE"] = xmlDr["NAZIONE"];
            myrow["NOME"] = xmlDr["NOME"];
            myrow["NOTE_FLD"] = xmlDr["NOTE_FLD"];
            myrow["TELEFONO1"] = xmlDr["TELEFONO1"];
            myrow["TELEFONO2"] = xmlDr["TELEFONO2"];
            myrow["TELEFONO3"] = xmlDr["TELEFONO3"];
            myrow["TIPOCENTRALE"] = xmlDr["TIPOCENTRALE"];
            myrow["MODELLO"] = xmlDr["MODELLO"];

			// If the XML table lacks a column of this group, reading it throws and the catch skips
			// the rest of the group. Fields copied before it stay set, and the others keep the new
			// row's defaults.
			try
			  
			{
				myrow["TIPOCOM"] = xmlDr["TIPOCOM"];
				myrow["IPADDRESS"] = xmlDr["IPADDRESS"];
                myrow["USERNAMETCP"] = xmlDr["USERNAMETCP"];
                myrow["PASSWORDTCP"] = xmlDr["PASSWORDTCP"];
             
            }
			catch{}

			try
			  
			{
				myrow["IPADDRESS1"] = xmlDr["IPADDRESS1"];
				myrow["USERNAMETCP1"] = xmlDr["USERNAMETCP1"];
				myrow["PASSWORDTCP1"] = xmlDr["PASSWORDTCP1"];
				myrow["NOTAIP1"] = xmlDr["NOTAIP1"];
				myrow["IPADDRESS2"] = xmlDr["IPADDRESS2"];
				myrow["USERNAMETCP2"] = xmlDr["USERNAMETCP2"];
				myrow["PASSWORDTCP2"] = xmlDr["PASSWORDTCP2"];
				myrow["NOTAIP2"] = xmlDr["NOTAIP2"];
       
			}
			catch{}
			myrow["FIRMWARE"] = firmware;

			miodataset.Tables["CLIENTI"].Rows.Add(myrow);
			// Inserts the new row inside the caller's transaction, so a later rollback removes it
			// too.
			miodataadapter.Update(miodataset,"CLIENTI");

            

			// If several rows share the code, the serial of the first one is returned, converted
			// to a 32-bit value.
			miocomando = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @codice",miaConn,myTransaction);	
			miodataadapter = new FbDataAdapter(miocomando);



			
            if (impcodice == "")
                miodataadapter.SelectCommand.Parameters.Add("@codice", FbDbType.VarChar).Value = xmlDr["CODICE"];
            else
                miodataadapter.SelectCommand.Parameters.Add("@codice", FbDbType.VarChar).Value = impcodice;


            miodataset = new DataSet();
			miodataadapter.Fill(miodataset,"CLIENTI");

			myrow = miodataset.Tables["CLIENTI"].Rows[0];

			return Convert.ToInt32(myrow["NUMEROSERIE"]);

		}

		private void ImportaClienti()
		{

			FbDataAdapter miodataadapter = null;
			DataSet miodataset = new DataSet();
			FbTransaction myTransaction = null;
			FbCommand miocomando = null;
			FbCommandBuilder miocommandbuilder = null;
			FbConnection miaConn = new FbConnection();
			int max_chkdati = 0;
			int warning = 0;
			int Idx = 0;
			int Seriale = 0;
			string impCodice = "";




			// Imports every checked row of the local grid. Each row is classified again, its old
			// data is deleted on overwrite, and the customer and its rows are written under a new
			// serial in one transaction. That transaction is committed before the next row starts.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // UpdateData commits any pending grid edit, so the count below includes the last
            // checkbox clicked.
            ugClienti.UpdateData();
			max_chkdati = myLib.general.VerificaNumChecked(ugClienti,"sel");
            if (max_chkdati > 0)
            {
                toolStripProgressBar1.Minimum = 0;
                // The bar spans the checked count plus one and starts at 1, so with 3 rows checked
                // it runs from 1 to 4.
                toolStripProgressBar1.Maximum = max_chkdati + 1;

                toolStripProgressBar1.Value = 1;
                toolStripProgressBar1.Visible = true;
                
					if (myLib.general.ApriChiudiConnessione(ref miaConn, _DatiGlobali.path_data + "inimdata.fdb", true))
					{
						// Unchecked rows are skipped; each imported row is unchecked after its
						// commit.
						for (int i = 0; i < ugClienti.Rows.Count; i++)
						{
							int countEseguiti = 0;

							if (Convert.ToBoolean(ugClienti.Rows[i].Cells["sel"].Value))
							{ 
								// The XML customer is found in XmlDs by the serial kept in the
								// hidden seriale column. The new result overwrites tipooperazione
								// and impwarning, while impseriale and impcodice keep the values
								// set when the list was built.
								warning = VerificaDatiCliente_1(ref XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value).ToString())[0],_DatiGlobali.StringheGlobali,ref miaConn,ref Idx,ref Seriale,ref impCodice);
								ugClienti.Rows[i].Cells["tipooperazione"].Value = warning;
								ugClienti.Rows[i].Cells["impwarning"].Value = Idx;
								Int64 chk = Convert.ToInt64(ugClienti.Rows[i].Cells["seriale"].Value);
								// The serial of the existing customer found when listing; it is
								// used only to delete that customer's data on overwrite.
								Int64 impseriale = Convert.ToInt64(ugClienti.Rows[i].Cells["impseriale"].Value);
                                int tipooperazione = Convert.ToInt16(ugClienti.Rows[i].Cells["tipooperazione"].Value);
								int impwarning = Convert.ToInt16(ugClienti.Rows[i].Cells["impwarning"].Value);

								string codice = "";

								if (impwarning == WARNING4)  // caso in cui si forza il codice a quello esistente
									codice = Convert.ToString(ugClienti.Rows[i].Cells["impcodice"].Value);
								else 
								{

									// A code that clashes with a different customer gets a free
									// code from SearchCodiceLibero, shown in red. In every other
									// case codice stays empty and ScriviTabCliente keeps the XML
									// code.
									if (impwarning == WARNING1 || impwarning == WARNING2)
									{
										codice =  myLib.general.SearchCodiceLibero("",miaConn);
										ugClienti.Rows[i].Cells["impcodice"].Value = codice;
										ugClienti.Rows[i].Cells["impcodice"].Appearance.ForeColor = System.Drawing.Color.Red;
									}

								}


								Int64 supporto = 0;
								// 0 is SOVRASCRITTURA. Before the new copy is written, every row
								// of the old customer is deleted from each table that has a
								// NUMEROSERIE or SERIALE field, in the transaction that then writes
								// the customer and its child rows.
								myTransaction = miaConn.BeginTransaction();
								if(tipooperazione == 0)
								{
									// tolgo il codice dalle tabelle quando c'e' sovrascrittura 
									// infatti cancello tutto in relazione alla centrale )
									string refNumSeriale = "NUMEROSERIE";
									// Deletes by impseriale in each mystruct table that has
									// NUMEROSERIE or, failing that, SERIALE.
									for(int l = 0; l < mystruct.count ;l++)
									{
										// eliminazione dati tabelle diverse da clienti
										if ( mystruct.tabelle[l].nometab != null) 
										{
											refNumSeriale = "NUMEROSERIE";
											int num_campo_numeroserie = CercaIdxNomeCampo(mystruct.tabelle[l].nometab,"NUMEROSERIE");
											if (num_campo_numeroserie == -1)
											{
												num_campo_numeroserie = CercaIdxNomeCampo(mystruct.tabelle[l].nometab,"SERIALE");
												refNumSeriale = "SERIALE";
											}
											if (num_campo_numeroserie > -1)
												Eliminazione(impseriale,mystruct.tabelle[l].nometab,ref miaConn,refNumSeriale,myTransaction);

										}
									}

								}

								// The new CLIENTI row is written in the same transaction as the
								// child rows. The value returned is its NUMEROSERIE, which is used
								// as the new serial for all child rows.
								supporto = ScriviTabCliente(miaConn,myTransaction,XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + chk.ToString())[0],codice);

								toolStripProgressBar2.Minimum = 0;
								// The second bar advances one step per XmlDs table, whether that
								// table is copied or not.
								toolStripProgressBar2.Maximum = XmlDs.Tables.Count ;
								toolStripProgressBar2.Value = 0;
								toolStripProgressBar2.Visible = true;


								for (int j = 0; j< XmlDs.Tables.Count; j++)
								{
									string nometab = XmlDs.Tables[j].TableName;
									// CLIENTI, DATABASE_VER, GRUPPO, UTENTE and VARIE are never
									// copied from the file; CLIENTI was written just above.
									if (nometab.ToUpper() != "CLIENTI" && nometab.ToUpper() != "DATABASE_VER" &&  nometab.ToUpper() != "GRUPPO" 
										&& nometab.ToUpper() != "UTENTE" &&  nometab.ToUpper() != "VARIE") 

									{


										string refNumSeriale = "NUMEROSERIE";
										// Tables missing from mystruct, or having neither
										// NUMEROSERIE nor SERIALE, are skipped.
										int NumCampoNumeroSerie = CercaIdxNomeCampo(nometab,refNumSeriale);
										if (NumCampoNumeroSerie == -1)
										{
											refNumSeriale = "SERIALE";
											NumCampoNumeroSerie = CercaIdxNomeCampo(nometab,refNumSeriale);
										}

										if ( NumCampoNumeroSerie > -1)
										{
											try 
											{
                                                // Only rows of this customer, matched by its XML
                                                // serial chk, are copied.
                                                DataRow[] dr = XmlDs.Tables[j].Select(refNumSeriale + " = " + chk.ToString());


                                                // The SELECT gives the adapter its schema and lets
                                                // the command builder make the insert; LOGGER is
                                                // filtered on SERIALE and TEMPPRINTDATA is read
                                                // whole. The switch compares the exact name, unlike
                                                // the schema lookup, which ignores case.
                                                switch (nometab)
                                                {
                                                    case "LOGGER":
                                                        miocomando = new FbCommand("SELECT * FROM " + nometab + " WHERE SERIALE=" + chk.ToString(), miaConn, myTransaction);	
                                                        break;

                                                    case "TEMPPRINTDATA":
                                                        miocomando = new FbCommand("SELECT * FROM " + nometab + "", miaConn, myTransaction);	
                                                        break;

                                                    default:
                                                        miocomando = new FbCommand("SELECT * FROM " + nometab + " WHERE NUMEROSERIE=" + chk.ToString(), miaConn, myTransaction);	
                                                        break;
                                                }

												miodataadapter = new FbDataAdapter(miocomando);
												miocommandbuilder = new FbCommandBuilder(miodataadapter);
												// Clear drops the rows loaded for the previous table
												// before this fill.
												miodataset.Clear();
												miodataadapter.Fill(miodataset,nometab);

												for (int k =0;k < dr.Length ;k++ ) 
												{
													DataRow row = miodataset.Tables[nometab].NewRow();
													// l is always found here, because CercaIdxNomeCampo
													// already matched this table; the columns come from
													// the schema, not from the XML table.
													for ( int l = CercaIndiceTabella(nometab),m = 0 ;m < mystruct.tabelle[l].campicount ;m++)
													{
														string nomecampo = mystruct.tabelle[l].campi[m].nome;
														// The serial field takes the new customer's
														// NUMEROSERIE; this name comparison is
														// case-sensitive.
														if (nomecampo == refNumSeriale)
															row[nomecampo] = supporto;
														else 
														{
															try 
															{
																row[nomecampo] = dr[k][nomecampo];
															}
															catch 
															{
																// A column the XML row lacks gets 01/01/2000 when
																// its type is TIMESTAMP, and 0 otherwise.
																if (mystruct.tabelle[l].campi[m].tipo  == "TIMESTAMP")
																	row[nomecampo] =  Convert.ToDateTime("01/01/2000");
																else
																	row[nomecampo] = 0;
															}
														}
													}
													miodataset.Tables[nometab].Rows.Add(row);
												}
												// Update sends only the rows added here; the rows
												// loaded by the fill are unchanged, so they are not
												// written.
												miodataadapter.Update(miodataset,nometab);
											}
											catch (FbException err2)
											{
                                                for (int i2 = 0; i2 < err2.Errors.Count; i2++)
                                                {
                                                    MessageBox.Show(err2.Errors[i2].Message);
                                                }
                                                // On the first failing table the customer's whole
                                                // transaction is rolled back and the import stops.
                                                // Customers later in the list are not processed.
                                                myTransaction.Rollback();
                                                miaConn.Close();
												return;
											}
											countEseguiti++;
										}
									}

									toolStripProgressBar2.Value ++;
								}

								// The commit is per customer, so a later failure cannot undo
								// customers already committed.
								myTransaction.Commit();

								ugClienti.Rows[i].Cells["sel"].Value = false;
								ugClienti.Refresh();

							
								toolStripProgressBar1.Value ++;
							}
						}
						miaConn.Close();
						miaConn = null;

					}	


					toolStripProgressBar1.Visible = false;
					toolStripProgressBar2.Visible = false;
					GC.Collect();

			}
			else
			{
				MessageBox.Show(myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 107, true));
			}


			System.Windows.Forms.Cursor.Current = Cursors.Default;
		}




		private void btnScriviXml_Click(object sender, System.EventArgs e)
		{




			// Rebuilds StructDb.xml from the live database. leggidati fills mystruct and the two
			// lists, then the writers emit them in the order LeggiXmlStruttura expects.
			FbConnection miaConn = new FbConnection();
			if (myLib.general.ApriChiudiConnessione(ref miaConn, _DatiGlobali.path_data + "inimdata.fdb", true))
				myLib.general.leggidati(mystruct,mylistpro,mylistgen,miaConn);


			myLib.general.ApriChiudiConnessione(ref miaConn, _DatiGlobali.path_data + "inimdata.fdb", false);	
			CreaFileXml(_DatiGlobali.path_xml + "StructDb.xml");

			WriteHeader("Tabelle");
			for (int i = 0;i < mystruct.count;i++ ) 
				WriteSection(i,mystruct);
			WriteSectionProc(mylistpro);
			WriteSectionGen(mylistgen);

			ChiudiFileXml();

		}

		private void btnLeggiXml_Click(object sender, System.EventArgs e)
		{
			// Reloads mystruct and the lists from StructDb.xml without touching the grids.
			LeggiXmlStruttura();
		}

		private void btnScriviXmlControllo_Click(object sender, System.EventArgs e)
		{



			// Writes the schema now in memory to a file named StructDb2, with no extension,
			// relative to the current directory.
			CreaFileXml("StructDb2");

			WriteHeader("Tabelle");
			for (int i = 0;i < mystruct.count;i++ ) 
				WriteSection(i,mystruct);
			WriteSectionProc(mylistpro);
			WriteSectionGen(mylistgen);

			ChiudiFileXml();



		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// The file's dataset replaces XmlDs, and the grid of the selected tab is filled; with
			// any other tab selected, the file is loaded but no grid is filled.
			openFileDialog1.Filter = "XML Files|*.xml";
			openFileDialog1.RestoreDirectory = true;

			openFileDialog1.InitialDirectory = _DatiGlobali.path_xml;

			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				ArrayList list = new ArrayList();
				XmlDs = myLib.general.LoadCustomersFromXml(openFileDialog1.FileName,0,ref list);
				if (tcLocale_Cloud.SelectedTab == tcLocale_Cloud.TabPages["tpSmartLiving"]) // caricamento soluzioni Smartliving
					ScriviClientiSmartLiving(list);
				else
					if (tcLocale_Cloud.SelectedTab == tcLocale_Cloud.TabPages["tpLocale"]) // caricamento soluzioni Prime
							ScriviClienti(list);
			}
		}




		/// <summary>
		/// Funzione che verifica la presenza delle tabelle LINE_CENTRALE e LIVING_SMARTLAN_KNX
		/// nella soluzione
		/// </summary>
		/// <param name="XmlDs"></param>
		/// <returns>
		/// True = nessuna delle due tabelle e' presente
		/// False = almeno una delle due tabelle e' presente
		/// </returns>
		private bool VerificaSeSoluzione_SO(DataSet XmlDs)
		{
			// The DataSet indexer returns null for a missing table, so the result is true only
			// when neither table is present; CaricaFileXMLSoluzione imports only in that case.
			bool retVal = true;
			bool val_0 = false;
			bool val_1 = false;

			try
			{
				val_0 = XmlDs.Tables["LINE_CENTRALE"] == null;
				val_1 = XmlDs.Tables["LIVING_SMARTLAN_KNX"] == null;
			}
			catch (FbException err2)
			{
				val_0 = false;
				val_1 = false;
				MessageBox.Show(err2.Message);
			}

			retVal = val_0 && val_1;




			return retVal;
		}

		/// <summary>
		/// Funzione per il caricamento nel database della soluzione contenuta nel file xml
		/// </summary>

		private void CaricaFileXMLSoluzione(string serialeXml,Int64 SolID,string NomeData, string PathDireZip,globaldef.globaldatatype.DatiAnagrafici _ClienteDST)
		{

			FbDataAdapter miodataadapter = null;
			DataSet miodataset = new DataSet();
			FbTransaction myTransaction = null;
			FbCommand miocomando = null;
			FbCommandBuilder miocommandbuilder = null;
			FbConnection miaConn = new FbConnection();

			// Loads one unpacked cloud solution: a new customer is created from the INFO data,
			// then every row of each qualifying table in SOL.XML is copied under that customer's
			// serial. No transaction is begun here, so myTransaction stays null throughout.
			if (System.IO.File.Exists(PathDireZip + "\\SOL.XML"))
			{
				

				if (myLib.general.ApriChiudiConnessione(ref miaConn, NomeData, true))
				{
					// recupero la copia dei dati da inserire al volo
					// copia dei dati
					ArrayList list = new ArrayList();
					// This local dataset hides the XmlDs field, so the state of the local import
					// is left untouched.
					DataSet XmlDs = myLib.general.LoadCustomersFromXml(PathDireZip + "\\SOL.XML", 0, ref list);

					if (VerificaSeSoluzione_SO(XmlDs))
					{
								// SaveCliente receives SolID by reference, and whatever it leaves
								// there becomes the serial of every copied row; the caller's value
								// is replaced.
								SolID = -1;

								myLib.general.SaveCliente(_ClienteDST, ref SolID, NomeData, ref miaConn);
								

								

								pb2.Minimum = 0;
								pb2.Maximum = XmlDs.Tables.Count;
								pb2.Value = 0;
								pb2.Visible = true;

								for (int j = 0; j < XmlDs.Tables.Count; j++)
								{
									string nometab = XmlDs.Tables[j].TableName;
									if (nometab.ToUpper() != "CLIENTI" && nometab.ToUpper() != "DATABASE_VER" && nometab.ToUpper() != "GRUPPO"
										&& nometab.ToUpper() != "UTENTE" && nometab.ToUpper() != "VARIE")
									{
										string refNumSeriale = "NUMEROSERIE";
										int NumCampoNumeroSerie = CercaIdxNomeCampo(nometab, refNumSeriale);
										if (NumCampoNumeroSerie == -1)
										{
											refNumSeriale = "SERIALE";
											NumCampoNumeroSerie = CercaIdxNomeCampo(nometab, refNumSeriale);
										}

										if (NumCampoNumeroSerie > -1)
										{
											try
											{
												// All rows of the table are taken, with no filter on
												// serial.
												DataRow[] dr = XmlDs.Tables[j].Select();


												switch (nometab)
												{
													case "LOGGER":
														miocomando = new FbCommand("SELECT * FROM " + nometab + " WHERE SERIALE=@seriale", miaConn, myTransaction);
														// serialeXml is field 0 of the INFO file; here it
														// only limits the rows loaded for the adapter's
														// schema.
														miocomando.Parameters.Add("@seriale", serialeXml);
														break;

													case "TEMPPRINTDATA":
														miocomando = new FbCommand("SELECT * FROM " + nometab + "", miaConn, myTransaction);
														break;

													default:
														miocomando = new FbCommand("SELECT * FROM " + nometab + " WHERE NUMEROSERIE=@seriale", miaConn, myTransaction);
														miocomando.Parameters.Add("@seriale", serialeXml);
														break;
												}

												miodataadapter = new FbDataAdapter(miocomando);
												miocommandbuilder = new FbCommandBuilder(miodataadapter);
												miodataset.Clear();
												miodataadapter.Fill(miodataset, nometab);

												for (int k = 0; k < dr.Length; k++)
												{
													DataRow row = miodataset.Tables[nometab].NewRow();
													for (int l = CercaIndiceTabella(nometab), m = 0; m < mystruct.tabelle[l].campicount; m++)
													{
														string nomecampo = mystruct.tabelle[l].campi[m].nome;
														if (nomecampo == refNumSeriale)
															row[nomecampo] = SolID;
														else
														{
															try
															{
																row[nomecampo] = dr[k][nomecampo];
															}
															catch
															{
																if (mystruct.tabelle[l].campi[m].tipo == "TIMESTAMP")
																	row[nomecampo] = Convert.ToDateTime("01/01/2000");
																else
																	row[nomecampo] = 0;
															}
														}
													}
													miodataset.Tables[nometab].Rows.Add(row);
												}
												miodataadapter.Update(miodataset, nometab);
											}
											catch (FbException err2)
											{
												for (int i2 = 0; i2 < err2.Errors.Count; i2++)
												{
													MessageBox.Show(err2.Errors[i2].Message);
												}

												// No transaction was begun in this method, so the
												// rollback step is skipped.
												if (myTransaction != null)
													myTransaction.Rollback();


												miaConn.Close();
												return;
											}
										}
									}
									pb2.Value++;
								}
								System.Threading.Thread.Sleep(200);

								pb2.Visible = false;
					}
					else
					{
						// A solution file holding either table is refused with a message, and no
						// customer is created.
						MessageBox.Show(myLib.StringheFunct.CercaStringa(30095, _DatiGlobali.StringheGlobali, 101, true));
					}
					miaConn.Close();
				}
			}
		}



		private byte DecompattaSoluzioneDaFileZIP(string sPathDir,string sPathSol,string solNome)
		{
			// Returns 0 after a load and also when INFO is missing, and 1 when INFO has fewer than
			// 14 fields; ImportaSoluzioniDaCloud does not read it.
			byte retVal = 0;
			Int64 id = 0;
			string[] Splitted = null;
			string Codice = "";

			// preparazione percorsi
			if (System.IO.Directory.Exists(sPathDir))
				System.IO.Directory.Delete(sPathDir,true);

			// The folder and its contents were deleted just above, so after unzipping it holds
			// only this archive's files.
			System.IO.Directory.CreateDirectory(sPathDir) ;

			lblInfoOpDownload.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 106, true);
			lblInfoOpDownload.Refresh();
			

			ZipClass.Unzip(sPathSol,sPathDir);

			string stringa = "";
		
			if (System.IO.File.Exists(sPathDir + "\\INFO"))
			{
				System.IO.StreamReader sr0 = new System.IO.StreamReader(sPathDir + "\\INFO");

				stringa = sr0.ReadToEnd();

				sr0.Close();

				// Fields are separated by "#@#", so 13 separators give the 14 fields required.
				Splitted = stringa.Split(new string[]{"#@#"},StringSplitOptions.None);

				if (Splitted.Length >= 14)
				{
					// Field 0 goes to CaricaFileXMLSoluzione as serialeXml. The new customer gets
					// a free code from SearchCodiceLibero instead, and field 2 is not read.
					Codice = Convert.ToString(Splitted[0]);
					globaldef.globaldatatype.DatiAnagrafici _ClienteDST ;
					_ClienteDST = new globaldef.globaldatatype.DatiAnagrafici();

					
				_ClienteDST.Citta= Convert.ToString(Splitted[1]);
				_ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _DatiGlobali.path_data + "INIMDATA.FDB"); 
				_ClienteDST.Datacreazione = DateTime.Now;
				_ClienteDST.Datamodifica = DateTime.Now;
				_ClienteDST.Indirizzo=Convert.ToString(Splitted[3]);
					
				_ClienteDST.Nazione=Convert.ToString(Splitted[4]);
				_ClienteDST.Nome=Convert.ToString(Splitted[5]);
				_ClienteDST.Note=Convert.ToString(Splitted[6]);
				_ClienteDST.Tel1=Convert.ToString(Splitted[7]);
				_ClienteDST.Tel2=Convert.ToString(Splitted[8]);
				_ClienteDST.Tel3=Convert.ToString(Splitted[9]);
				// Fields 10 and 11 must be numeric, or Convert.ToInt16 throws.
				_ClienteDST.TipoCentrale=Convert.ToInt16(Splitted[10]);
					
				_ClienteDST.Modello=Convert.ToInt16(Splitted[11]);
				_ClienteDST.CLIENTI_FLD=Convert.ToString(Splitted[12]);
				_ClienteDST.Firmware=Convert.ToString(Splitted[13]);

				lblInfoOpDownload.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 107, true);
				lblInfoOpDownload.Refresh();

				// id is 0 here; CaricaFileXMLSoluzione sets its own copy to -1 before saving the
				// customer.
				CaricaFileXMLSoluzione(Codice,id,_DatiGlobali.path_data + "INIMDATA.FDB",sPathDir,_ClienteDST);


				retVal = 0;
				}
					else
					retVal = 1;

				lblInfoOpDownload.Text = "";
			}
			return retVal;
		}


		private void ImportaSoluzioniDaCloud()
		{
			int bres = 0;
			int SolId = 0;
			int count = 0;
			string nome = "";
			// Fixed archive and folder paths under the data path, reused for each selected
			// solution in turn.
			string sPathSol = _DatiGlobali.path_data + "\\MyArchive.zip";
			string sPathDir = _DatiGlobali.path_data + "\\MyArchive";

			for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
				if (Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
					count ++;

			if (count >  0)
			{


				MyCloud_CFG myCloud = new MyCloud_CFG();


				this.Cursor = Cursors.WaitCursor;
				pb1.Minimum = 0;
				// The bar spans the selected count plus one and starts at 1, as in the local
				// import.
				pb1.Maximum = count + 1;
				pb1.Visible = true;
				pb1.Value = 1;
				pb1.Refresh();

				lblSolDownload.Visible = true;
				lblSolDownload.Text = "";

				for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
				{
					if (Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
					{

						// Any archive left from the previous solution is removed before the
						// download.
						if (System.IO.File.Exists(sPathSol))
							System.IO.File.Delete(sPathSol);


						// codice holds the cloud Id placed there by ScriviClienti_Cloud.
						SolId = Convert.ToInt32(ugClienti_Cloud.Rows[i].Cells["codice"].Value);
						nome = Convert.ToString(ugClienti_Cloud.Rows[i].Cells["nome"].Value);

						lblSolDownload.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 108, true) + ": " + nome;
						lblSolDownload.Refresh();
						lblInfoOpDownload.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 109, true);
						lblInfoOpDownload.Refresh();
						pb2.Visible = true;
						pb2.Minimum = 0;
						pb2.Maximum = 100;
						pb2.Value = 0;
						pb2.Refresh();
						lblProgressDownload.Visible = true;

						
						// The download runs on a worker task while this thread pumps messages with
						// DoEvents and sleeps 1 ms per turn. bres is written by the task and read
						// only after the task has completed.
						Task tsk = Task.Factory.StartNew(() => { bres = myCloud.GetConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], SolId, sPathSol, this); } );
						while(!tsk.IsCompleted)
						{
							Application.DoEvents();
							System.Threading.Thread.Sleep(1);
						}


						
						lblProgressDownload.Text = "";
						lblProgressDownload.Visible = false;
						lblProgressDownload.Refresh();
						pb2.Visible = false;
						// On the first failed download a message is shown, and the remaining
						// selected solutions are not fetched.
						if (bres == 0)
						{
								DecompattaSoluzioneDaFileZIP(sPathDir,sPathSol,nome); 
							
						}
						else
						{
							MessageBox.Show(myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 110, true));
							break;
						}



						pb1.Value++;
						pb1.Refresh();
					}
				}

				pb1.Visible = false;
				myCloud = null;

				lblSolDownload.Text = "";
				lblSolDownload.Visible = true;
		
				lblInfoOpDownload.Text = "";
				lblInfoOpDownload.Refresh();

				this.Cursor = Cursors.Default;
			}
		}



		private void ImportaClienti_Cloud()
		{
			// Without a client id, a token, a user name or a password, only the login dialog is
			// shown and nothing is downloaded in this call, so the import must be started again.
			if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null
				|| _DatiGlobali.CommSettings[5].PasswordCloud == null)
				{
					// in questo caso visualizzo la form di login al cloud Prime 
					frmLoginCloud newfrm = new frmLoginCloud(ref _DatiGlobali);
					newfrm.ShowDialog();
				}
				else
				{

					// in questo caso faccio la download della soluzione selezionata
					ImportaSoluzioniDaCloud();
				}

			

		}




		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Focus();

			// The selected tab's Tag picks the path: "0" is the local import and "1" the cloud
			// download; a tab with no Tag converts to 0.
			switch (Convert.ToByte(tcLocale_Cloud.SelectedTab.Tag))
			{
				case 0:
					ImportaClienti();
					break;
				case 1:
					ImportaClienti_Cloud();
					break;
			}
		}
		

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{

            _MyFrm.CaricaForm(1,"");
		}

		private void ugClienti_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Keeps the import button enabled while any row is checked. The active row is judged
			// by the Text of the cell being edited and is left out of the count of the others.
			int count = 0;
            if (e.Cell.Column.Key == "sel")
            {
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
								count++;
							}
						}

					}
					if (count > 0)
					{
						toolStripButton2.Enabled = true;
					}
					else
					{
						toolStripButton2.Enabled = false;
					}

				}
            }
		}

		private void ultraGrid1_CellChange(object sender, CellEventArgs e)
		{
			// Same rule for the cloud grid; all three grids drive the one import button.
			int count = 0;
			if (e.Cell.Column.Key == "sel")
			{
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
								count++;
							}
						}

					}
					if (count > 0)
					{
						toolStripButton2.Enabled = true;
					}
					else
					{
						toolStripButton2.Enabled = false;
					}

				}
			}
		}

		private void tcLocale_Cloud_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The local tab, Tag 0, enables the file button and disables refresh and delete; any
			// other tab does the reverse. The import button keeps its state across tabs.
			TabControl tabControl = (TabControl)sender;


			if (Convert.ToByte(tabControl.SelectedTab.Tag) == 0)
			{
				toolStripButton3.Enabled = true;
				toolStripButton4.Enabled = false;
				toolStripButton5.Enabled = false;
			}
			else
			{
				toolStripButton3.Enabled = false;
				toolStripButton4.Enabled = true;
				toolStripButton5.Enabled = true;
			}
		}


		/// <summary>
		/// Funzione per il refresh della lista delle soluzioni
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{

			// Without full credentials the login dialog is shown, and afterwards only the quota
			// labels are refreshed; the list loads on the next click. With credentials, the quota
			// is read again, the list reloaded and the labels updated.
			if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[5].UserNameCloud == null
				|| _DatiGlobali.CommSettings[5].PasswordCloud == null)
			{
				// in questo caso visualizzo la form di login al cloud Prime 
					frmLoginCloud newfrm = new frmLoginCloud(ref _DatiGlobali);
				newfrm.ShowDialog();

				StructToFormQuota();
			}
			else
			{
                myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
				LeggiSoluzioniSuCloud();

			

				StructToFormQuota();
			}
		}

		private void ScriviClienti_Cloud(MyCloud_CFG.Lista_Soluzioni[] ListaSol)
		{
			// Reloads mystruct, which CaricaFileXMLSoluzione needs when the cloud import copies
			// tables.
			LeggiXmlStruttura();

			udClienti_CLOUD.Rows.Clear();
			for (int i = 0; i < ListaSol.Length; i++)
			{
				// Entries whose Info is one of these six tags are left out; every other entry is
				// listed.
				if (ListaSol[i].Info != "BKP" && ListaSol[i].Info != "BKP_SL" && ListaSol[i].Info != "BKP_PR" && ListaSol[i].Info != "BKP_SO"
						&& ListaSol[i].Info != "SL" && ListaSol[i].Info != "PR")
					udClienti_CLOUD.Rows.Add(new object[] { false, ListaSol[i].Id, ListaSol[i].Name, ListaSol[i].CreatedAt, ListaSol[i].ModifiedAt, ListaSol[i].DataLength });
			}


			ugClienti_Cloud.DisplayLayout.Bands[0].SortedColumns.Clear();


			// Sorted by name, ascending.
			ugClienti_Cloud.DisplayLayout.Bands[0].SortedColumns.Add("nome", false);

			ugClienti_Cloud.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;




		}

		private void LeggiSoluzioniSuCloud()
		{
			this.Cursor = Cursors.WaitCursor;


			MyCloud_CFG.Lista_Soluzioni[] ListaSol = null;
			byte bres = 0;

			MyCloud_CFG Cloud = new MyCloud_CFG();


			// An empty filter is passed; on a nonzero result the grid keeps its previous rows.
			bres = Cloud.ListConfigurations(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud,
								_DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], "", ref ListaSol);




			if (bres == 0)
			{
				ScriviClienti_Cloud(ListaSol);
			}

			this.Cursor = Cursors.Default;
		}

		private void StructToFormQuota()
		{
			try 
			{ 
				// Each label is set only when the quota dictionary holds the current user name;
				// any exception leaves both labels as they were.
				if (_DatiGlobali.CommSettings[5].UserNameCloud != null)
				{
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                        lblQuotaAssigned.Text = myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 111, true) + " "
                            + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[5].UserNameCloud];
                    if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[5].UserNameCloud))
                    lblQuotaUsed.Text = myLib.StringheFunct.CercaStringa(30007,_DatiGlobali.StringheGlobali, 112, true) + " "
                        + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[5].UserNameCloud];
				}
			}
			catch
			{

			}
		}

		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			MyCloud_CFG Cloud = new MyCloud_CFG();
			byte bres = 0;
			int SolId = 0;
			int countSOL = 0;



			for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
				if (Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
					countSOL ++;


			if (countSOL> 0)
			{ 
				// After confirmation, each selected solution is deleted by its Id, and the list is
				// reloaded if the credentials are complete.
				if (MessageBox.Show(myLib.StringheFunct.CercaStringa(30007, _DatiGlobali.StringheGlobali, 113, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					this.Cursor = Cursors.WaitCursor;

					for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
					{
						if (Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value))
						{
							SolId = Convert.ToInt32(ugClienti_Cloud.Rows[i].Cells["codice"].Value);
							bres = Cloud.DeleteConfiguration(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, _DatiGlobali.ClientIDCloud,
								_DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], SolId);



						}
					}
					Cloud = null;
					this.Cursor = Cursors.Default;


					if (_DatiGlobali.ClientIDCloud != null && _DatiGlobali.TokenCloud.Count != 0 && _DatiGlobali.CommSettings[5].UserNameCloud != null
						&& _DatiGlobali.CommSettings[5].PasswordCloud != null)
						LeggiSoluzioniSuCloud();
					
				}
				// The quota is read again whenever a row is checked, whether or not the deletion
				// was confirmed.
				myLib.general.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
				StructToFormQuota();
			}
		}

		private void frmImportaSoluzioni_Load(object sender, EventArgs e)
		{
			ZipClass = new MyZip();
		}

		private void ugClienti_SLiving_CellChange(object sender, CellEventArgs e)
		{
			int count = 0;
			// Same rule for the tpSmartLiving grid, driving the shared import button.
			if (e.Cell.Column.Key == "sel")
			{
				if (Convert.ToBoolean(ugClienti_SLiving.ActiveCell.Text))
					toolStripButton2.Enabled = true;
				else
				{
					for (int i = 0; i < ugClienti_SLiving.Rows.Count; i++)
					{
						if (ugClienti_SLiving.Rows[i] != ugClienti_SLiving.ActiveCell.Row)
						{
							if (Convert.ToBoolean(ugClienti_SLiving.Rows[i].Cells["sel"].Value))
							{
								count++;
							}
						}

					}
					if (count > 0)
					{
						toolStripButton2.Enabled = true;
					}
					else
					{
						toolStripButton2.Enabled = false;
					}

				}
			}
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportaSoluzioni));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnScriviXmlControllo = new System.Windows.Forms.Button();
            this.btnLeggiXml = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnScriviXml = new System.Windows.Forms.Button();
            this.tcLocale_Cloud = new System.Windows.Forms.TabControl();
            this.tpLocale = new System.Windows.Forms.TabPage();
            this.tpSmartLiving = new System.Windows.Forms.TabPage();
            this.ugClienti_SLiving = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tpCloud = new System.Windows.Forms.TabPage();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.lblSolDownload = new System.Windows.Forms.Label();
            this.lblProgressDownload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblInfoOpDownload = new System.Windows.Forms.Label();
            this.ugClienti_Cloud = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
            this.tcLocale_Cloud.SuspendLayout();
            this.tpLocale.SuspendLayout();
            this.tpSmartLiving.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_SLiving)).BeginInit();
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
            // btnScriviXmlControllo
            // 
            this.btnScriviXmlControllo.Location = new System.Drawing.Point(617, 403);
            this.btnScriviXmlControllo.Name = "btnScriviXmlControllo";
            this.btnScriviXmlControllo.Size = new System.Drawing.Size(101, 39);
            this.btnScriviXmlControllo.TabIndex = 9;
            this.btnScriviXmlControllo.Text = "_Scrivi xml di controlo";
            this.btnScriviXmlControllo.UseVisualStyleBackColor = true;
            this.btnScriviXmlControllo.Click += new System.EventHandler(this.btnScriviXmlControllo_Click);
            // 
            // btnLeggiXml
            // 
            this.btnLeggiXml.Location = new System.Drawing.Point(617, 374);
            this.btnLeggiXml.Name = "btnLeggiXml";
            this.btnLeggiXml.Size = new System.Drawing.Size(101, 23);
            this.btnLeggiXml.TabIndex = 8;
            this.btnLeggiXml.Text = "_Leggi xml struttura dati";
            this.btnLeggiXml.UseVisualStyleBackColor = true;
            this.btnLeggiXml.Click += new System.EventHandler(this.btnLeggiXml_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(6, 53);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(599, 381);
            this.textBox1.TabIndex = 10;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton2,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(723, 50);
            this.toolStrip1.TabIndex = 55;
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
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Enabled = false;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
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
            // ugClienti
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti.DisplayLayout.Appearance = appearance1;
            this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.ugClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance23.BackColor2 = System.Drawing.SystemColors.Control;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance23;
            this.ugClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti.DisplayLayout.Override.ActiveCellAppearance = appearance24;
            appearance25.BackColor = System.Drawing.SystemColors.Highlight;
            appearance25.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti.DisplayLayout.Override.ActiveRowAppearance = appearance25;
            this.ugClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti.DisplayLayout.Override.CellAppearance = appearance4;
            this.ugClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti.DisplayLayout.Override.CellPadding = 0;
            appearance26.BackColor = System.Drawing.SystemColors.Control;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.GroupByRowAppearance = appearance26;
            appearance5.TextHAlignAsString = "Left";
            this.ugClienti.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ugClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti.DisplayLayout.Override.RowAppearance = appearance6;
            this.ugClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance7;
            this.ugClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti.Location = new System.Drawing.Point(3, 3);
            this.ugClienti.Name = "ugClienti";
            this.ugClienti.Size = new System.Drawing.Size(709, 465);
            this.ugClienti.TabIndex = 56;
            this.ugClienti.Text = "ultraGrid1";
            this.ugClienti.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_CellChange);
            this.ugClienti.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ugClienti_DoubleClickCell);
            // 
            // btnScriviXml
            // 
            this.btnScriviXml.Location = new System.Drawing.Point(617, 345);
            this.btnScriviXml.Name = "btnScriviXml";
            this.btnScriviXml.Size = new System.Drawing.Size(101, 23);
            this.btnScriviXml.TabIndex = 7;
            this.btnScriviXml.Text = "_Scrivi xml ";
            this.btnScriviXml.UseVisualStyleBackColor = true;
            this.btnScriviXml.Visible = false;
            this.btnScriviXml.Click += new System.EventHandler(this.btnScriviXml_Click);
            // 
            // tcLocale_Cloud
            // 
            this.tcLocale_Cloud.Controls.Add(this.tpLocale);
            this.tcLocale_Cloud.Controls.Add(this.tpSmartLiving);
            this.tcLocale_Cloud.Controls.Add(this.tpCloud);
            this.tcLocale_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcLocale_Cloud.Location = new System.Drawing.Point(0, 50);
            this.tcLocale_Cloud.Name = "tcLocale_Cloud";
            this.tcLocale_Cloud.SelectedIndex = 0;
            this.tcLocale_Cloud.Size = new System.Drawing.Size(723, 497);
            this.tcLocale_Cloud.TabIndex = 57;
            this.tcLocale_Cloud.SelectedIndexChanged += new System.EventHandler(this.tcLocale_Cloud_SelectedIndexChanged);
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
            this.tpLocale.Text = "_Caricamento da locale";
            this.tpLocale.UseVisualStyleBackColor = true;
            // 
            // tpSmartLiving
            // 
            this.tpSmartLiving.Controls.Add(this.ugClienti_SLiving);
            this.tpSmartLiving.Location = new System.Drawing.Point(4, 22);
            this.tpSmartLiving.Name = "tpSmartLiving";
            this.tpSmartLiving.Padding = new System.Windows.Forms.Padding(3);
            this.tpSmartLiving.Size = new System.Drawing.Size(715, 471);
            this.tpSmartLiving.TabIndex = 2;
            this.tpSmartLiving.Text = "_Importa soluzione SmartLiving";
            this.tpSmartLiving.UseVisualStyleBackColor = true;
            // 
            // ugClienti_SLiving
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_SLiving.DisplayLayout.Appearance = appearance27;
            this.ugClienti_SLiving.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti_SLiving.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_SLiving.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.ugClienti_SLiving.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_SLiving.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_SLiving.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_SLiving.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.ugClienti_SLiving.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_SLiving.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_SLiving.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_SLiving.DisplayLayout.Override.CellAppearance = appearance34;
            this.ugClienti_SLiving.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_SLiving.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_SLiving.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.ugClienti_SLiving.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.ugClienti_SLiving.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_SLiving.DisplayLayout.Override.RowAppearance = appearance37;
            this.ugClienti_SLiving.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_SLiving.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.ugClienti_SLiving.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_SLiving.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_SLiving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti_SLiving.Location = new System.Drawing.Point(3, 3);
            this.ugClienti_SLiving.Name = "ugClienti_SLiving";
            this.ugClienti_SLiving.Size = new System.Drawing.Size(709, 465);
            this.ugClienti_SLiving.TabIndex = 57;
            this.ugClienti_SLiving.Text = "ultraGrid1";
            this.ugClienti_SLiving.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugClienti_SLiving_CellChange);
            // 
            // tpCloud
            // 
            this.tpCloud.Controls.Add(this.lblQuotaUsed);
            this.tpCloud.Controls.Add(this.lblQuotaAssigned);
            this.tpCloud.Controls.Add(this.pb1);
            this.tpCloud.Controls.Add(this.lblSolDownload);
            this.tpCloud.Controls.Add(this.lblProgressDownload);
            this.tpCloud.Controls.Add(this.pb2);
            this.tpCloud.Controls.Add(this.lblInfoOpDownload);
            this.tpCloud.Controls.Add(this.ugClienti_Cloud);
            this.tpCloud.Location = new System.Drawing.Point(4, 22);
            this.tpCloud.Name = "tpCloud";
            this.tpCloud.Padding = new System.Windows.Forms.Padding(3);
            this.tpCloud.Size = new System.Drawing.Size(715, 471);
            this.tpCloud.TabIndex = 1;
            this.tpCloud.Tag = "1";
            this.tpCloud.Text = "_Caricamento da Cloud";
            this.tpCloud.UseVisualStyleBackColor = true;
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(-1, 388);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaUsed.TabIndex = 95;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(-1, 365);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaAssigned.TabIndex = 94;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(294, 408);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(301, 11);
            this.pb1.TabIndex = 93;
            this.pb1.Visible = false;
            // 
            // lblSolDownload
            // 
            this.lblSolDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolDownload.Location = new System.Drawing.Point(-1, 406);
            this.lblSolDownload.Name = "lblSolDownload";
            this.lblSolDownload.Size = new System.Drawing.Size(290, 15);
            this.lblSolDownload.TabIndex = 92;
            this.lblSolDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolDownload.Visible = false;
            // 
            // lblProgressDownload
            // 
            this.lblProgressDownload.Location = new System.Drawing.Point(-1, 440);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.lblProgressDownload.Size = new System.Drawing.Size(290, 15);
            this.lblProgressDownload.TabIndex = 91;
            this.lblProgressDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressDownload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(294, 442);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(301, 11);
            this.pb2.TabIndex = 90;
            this.pb2.Visible = false;
            // 
            // lblInfoOpDownload
            // 
            this.lblInfoOpDownload.Location = new System.Drawing.Point(-1, 423);
            this.lblInfoOpDownload.Name = "lblInfoOpDownload";
            this.lblInfoOpDownload.Size = new System.Drawing.Size(591, 15);
            this.lblInfoOpDownload.TabIndex = 89;
            this.lblInfoOpDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ugClienti_Cloud
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_Cloud.DisplayLayout.Appearance = appearance39;
            this.ugClienti_Cloud.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti_Cloud.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.ugClienti_Cloud.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_Cloud.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_Cloud.DisplayLayout.Override.CellAppearance = appearance46;
            this.ugClienti_Cloud.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_Cloud.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_Cloud.DisplayLayout.Override.RowAppearance = appearance15;
            this.ugClienti_Cloud.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_Cloud.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ugClienti_Cloud.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_Cloud.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_Cloud.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugClienti_Cloud.Location = new System.Drawing.Point(3, 3);
            this.ugClienti_Cloud.Name = "ugClienti_Cloud";
            this.ugClienti_Cloud.Size = new System.Drawing.Size(709, 359);
            this.ugClienti_Cloud.TabIndex = 88;
            this.ugClienti_Cloud.Text = "ultraGrid1";
            this.ugClienti_Cloud.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            // 
            // frmImportaSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 547);
            this.Controls.Add(this.btnScriviXml);
            this.Controls.Add(this.tcLocale_Cloud);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnScriviXmlControllo);
            this.Controls.Add(this.btnLeggiXml);
            this.Controls.Add(this.textBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportaSoluzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Importa soluzioni";
            this.Load += new System.EventHandler(this.frmImportaSoluzioni_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
            this.tcLocale_Cloud.ResumeLayout(false);
            this.tpLocale.ResumeLayout(false);
            this.tpSmartLiving.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_SLiving)).EndInit();
            this.tpCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
