/*
 * Builds and shows a Crystal Reports printout of a list of customer records passed in by the
 * caller. On load the form fills two in-memory DataSets: a one-row header table with a logo bitmap
 * and four printer header lines, and a table with one row per customer. The header DataSet feeds
 * the logo subreport, the customer DataSet feeds the main report, and localized labels go in as
 * report parameters. Each DataSet must get its table from CreaDataset before its fill method runs,
 * because the fill methods index Tables[0] and add rows by column position. If there are no
 * customer rows, the form shows a message and closes itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using StringheFunct = myLib.StringheFunct;
using general = myLib.general;
using personalSettings = Personal.personalSettings;
using globaldatatype = globaldef.globaldatatype;
using System.IO;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using System.Drawing.Imaging;
using IxraVex;

namespace IxraVex
{
	public class FormStampe : System.Windows.Forms.Form
	{
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici[] _Clienti;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
        /// <summary>
        /// Kept hidden and used only to hold the logo image for conversion to bytes; its designer
        /// image is the logo used when no printer image file loads.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pictureBox1;
      private System.ComponentModel.IContainer components = null;

		public FormStampe(globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici[] Clienti)
		{
		  //
			// Required for Windows Form Designer support
			//
      _DatiGlobali = DatiGlob;
      // Both values are stored before InitializeComponent; the Load handler reads them later, and
      // _Clienti must not be null because its Length drives the row loop.
      _Clienti = Clienti; 
      InitializeComponent();
		}

      private void FormStampe_Load(object sender, System.EventArgs e)
      {
        personalSettings localInfo = new personalSettings();
        System.Data.DataSet _MyDataset;
        DataSet dsl;
        
        CrystalDecisions.CrystalReports.Engine.ReportDocument _MyRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        // The lambda captures this local report, so it stays alive while the viewer shows it and
        // is released only when the form closes.
        this.FormClosed += (s, ev) => { _MyRpt.Close(); _MyRpt.Dispose(); };

        CaricaLingua();
                

        _MyDataset = new System.Data.DataSet();
        dsl = new System.Data.DataSet();        

        // The second argument picks the schema: 0 adds the logo table, 100 adds the customer
        // table, and any other value adds nothing.
        CreaDataset(ref _MyDataset, 0);
        CreaDataset(ref dsl, 100);

        // Runs after CreaDataset so Tables[0] exists when the rows are cleared and added.
        RiempiDatasetlogo(ref _MyDataset);
        RiempiDatasetSoluzioni(ref dsl);
               
        // A backslash is appended, so path_rpt must name the folder that holds the report file.
        _MyRpt.Load(@_DatiGlobali.path_rpt + "\\AnagraficaSoluzioni.rpt");
        // The subreport is found by name, so this string must match the subreport's name inside
        // the .rpt file.
        _MyRpt.Subreports["AnagraficaSoluzioni_Logo"].SetDataSource(_MyDataset);
        _MyRpt.SetDataSource(dsl);

        // passaggio parametri alla stampa        
        _MyRpt.SetParameterValue("Par0", StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 104));
        _MyRpt.SetParameterValue("Par1", StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 105));
        _MyRpt.SetParameterValue("Par2", StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 100));
        _MyRpt.SetParameterValue("Par3", StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 101));
        // The third argument sends this parameter to the logo subreport instead of the main
        // report.
        _MyRpt.SetParameterValue("ParS0", StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 106), "AnagraficaSoluzioni_Logo");

        // The report is shown only when at least one customer row was added; the two captions tell
        // the two failing checks apart.
        if (dsl.Tables.Count > 0)
        {
          if (dsl.Tables[0].Rows.Count > 0)
          {
            CRViewer.ReportSource = _MyRpt;
            CRViewer.Refresh();
          }
          else
          {
            // An empty customer array ends here, and the form closes while it is still loading.
            MessageBox.Show(StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali), "0x0645");
            this.Close();
          }
        }
        else
        {
          MessageBox.Show(StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali), "0x0646");
          this.Close();
        }
      }

        // caricamento testo stringhe in lingua
        public void CaricaLingua()
        {
            this.Text = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali);            
        }
               
        /// <summary>
        /// Returns the logo as BMP bytes. If printimage names an existing file, that image replaces
        /// the picture box's current one. A file that fails to load is ignored, so the previous
        /// image stays and still gets serialized.
        /// </summary>
        private byte[] AggiungiLogo()
        {
            string localPath = _DatiGlobali.PrinterSettings.printimage;
            // An empty path skips the file check and falls straight to the existing picture box
            // image.
            if (_DatiGlobali.PrinterSettings.printimage != "" && System.IO.File.Exists(localPath))
            {
                try
                {
                    Image formImage = new Bitmap(localPath);
                    // Assigning to the hidden picture box also makes the loaded file the image
                    // that later calls fall back to.
                    pictureBox1.Image = formImage;
                    pictureBox1.Update();
                    pictureBox1.Refresh();
                }
                catch
                {
                }
            }
            object LocalImg = pictureBox1.Image;
            using (MemoryStream ms = new MemoryStream())
            {
                ((System.Drawing.Bitmap)LocalImg).Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                // ToArray copies the written bytes out before the stream is disposed at the end of
                // the using block.
                return ms.ToArray();
            }
        }
       
        /// <summary>
        /// The parameter is passed by ref but never reassigned; the method only adds a table.
        /// Untyped columns default to string. Column order must match the object arrays in the fill
        /// methods, because Rows.Add(object[]) assigns values by position.
        /// </summary>
        private void CreaDataset(ref DataSet ds, byte Tipo)
        {
         switch(Tipo)
         {
          case 0:
            ds.Tables.Add(@"logo");
            // Byte-array column that carries the BMP bytes from AggiungiLogo to the report's image
            // field.
            ds.Tables[0].Columns.Add("Logo", typeof(System.Byte[]));

            ds.Tables[0].Columns.Add("Stringa1");
            ds.Tables[0].Columns.Add("Stringa2");
            ds.Tables[0].Columns.Add("Stringa3");
            ds.Tables[0].Columns.Add("Stringa4");
            break;
          case 100:
            ds.Tables.Add(@"soluzioni");
            ds.Tables[0].Columns.Add("Codice");
            ds.Tables[0].Columns.Add("Nome");
            ds.Tables[0].Columns.Add("Indirizzo");
            ds.Tables[0].Columns.Add("Città");
            ds.Tables[0].Columns.Add("Nazione");
            ds.Tables[0].Columns.Add("Telefono1");
            ds.Tables[0].Columns.Add("Telefono2");
            ds.Tables[0].Columns.Add("Telefono3");
            ds.Tables[0].Columns.Add("DataCreazione");
            ds.Tables[0].Columns.Add("DataUltimaModifica");
            ds.Tables[0].Columns.Add("Note");
            ds.Tables[0].Columns.Add("Firmware");
            ds.Tables[0].Columns.Add("Tipocentrale");
            ds.Tables[0].Columns.Add("Modello");
            ds.Tables[0].Columns.Add("NewStr1");
            ds.Tables[0].Columns.Add("SecureSI");
            ds.Tables[0].Columns.Add("TipoCom");
            ds.Tables[0].Columns.Add("IPAddress");
            ds.Tables[0].Columns.Add("PasswordTCP");
            ds.Tables[0].Columns.Add("UsernameTCP");
            ds.Tables[0].Columns.Add("ClientiFLD");
            ds.Tables[0].Columns.Add("FurtoIncendio");
            break;
         }
        }
       
        private void RiempiDatasetlogo(ref DataSet ds)
        {            
            // Clearing first keeps the header table at exactly one row, even if this is called
            // more than once.
            ds.Tables[0].Rows.Clear();
            ds.Tables[0].Rows.Add(new object[] { AggiungiLogo(),
                        _DatiGlobali.PrinterSettings.rigaint1.ToString(),
                        _DatiGlobali.PrinterSettings.rigaint2.ToString(),
                        _DatiGlobali.PrinterSettings.rigaint3.ToString(),
                        _DatiGlobali.PrinterSettings.rigaint4.ToString()
                });
            
        }

        // riempimento dataset
        private void RiempiDatasetSoluzioni(ref DataSet ds)
        {
            string MyCodice, MyNome, MyIndirizzo, MyCitta, MyNazione, MyTelefono1, MyTelefono2, MyTelefono3,
               MyDataCreazione, MyDataUltimaModifica, MyNote ,MyFirmware, MyTipocentrale, MyModello, 
               MyNewStr1, MyisSecureSI, MyTipoCom, MyIPAddress, MyPasswordTCP, MyUsernameTCP, MyClientiFLD, MyFurtoIncendio;

            int Indice;
            // Every variable is overwritten on each pass; these start values only satisfy definite
            // assignment.
            MyCodice = ""; MyNome = ""; MyIndirizzo = ""; MyCitta = ""; MyNazione = ""; MyTelefono1 = ""; MyTelefono2 = "";
            MyTelefono3 = ""; MyDataCreazione = ""; MyDataUltimaModifica = ""; MyNote = ""; MyFirmware = ""; MyTipocentrale = "";
            MyModello = ""; MyNewStr1 = ""; MyisSecureSI = ""; MyTipoCom="";
            MyIPAddress = ""; MyPasswordTCP = ""; MyUsernameTCP = ""; MyClientiFLD = ""; MyFurtoIncendio = "";

            // Clearing first means repeated calls do not duplicate customers.
            ds.Tables[0].Rows.Clear();
            // A zero-length array adds no rows, which makes the Load handler show its message and
            // close the form.
            for (Indice = 0; Indice < _Clienti.Length; Indice++)
            {
                MyCodice = _Clienti[Indice].Codice;
                MyNome = _Clienti[Indice].Nome;
                MyIndirizzo = _Clienti[Indice].Indirizzo;
                MyCitta = _Clienti[Indice].Citta;
                MyNazione = _Clienti[Indice].Nazione;
                MyTelefono1 = _Clienti[Indice].Tel1;
                MyTelefono2 = _Clienti[Indice].Tel2;
                MyTelefono3 = _Clienti[Indice].Tel3;
                // ToShortDateString formats with the current culture, so the printed date layout
                // follows the user's regional settings.
                MyDataCreazione = _Clienti[Indice].Datacreazione.ToShortDateString();
                MyDataUltimaModifica = _Clienti[Indice].Datamodifica.ToShortDateString();
                MyNote = _Clienti[Indice].Note;
                // Example: firmware "2.1" becomes the looked-up label, a space, then "2.1"; a
                // blank firmware prints nothing, not a bare label.
                if (_Clienti[Indice].Firmware.Trim() != "") MyFirmware = StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 100) + " " + _Clienti[Indice].Firmware; else MyFirmware = "";
                MyTipocentrale = general.CodificaTipoCentrale(_Clienti[Indice].TipoCentrale);
                MyModello = general.CodificaModelloCentrale(_Clienti[Indice].TipoCentrale, _Clienti[Indice].Modello);
                // The model label is added only when the encoded model text is not blank, the same
                // way firmware is handled.
                if (MyModello.Trim() != "") MyModello = StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 101) + " " + MyModello;

                MyNewStr1 = _Clienti[Indice].AltreInfo;

                MyisSecureSI = _Clienti[Indice].SecureSI.ToString();
                MyTipoCom = _Clienti[Indice].TipoComm.ToString();
                MyIPAddress = _Clienti[Indice].IPAddress;
                MyPasswordTCP = _Clienti[Indice].PasswordTCP;
                MyUsernameTCP = _Clienti[Indice].UserNameTCP;
                MyClientiFLD = _Clienti[Indice].CLIENTI_FLD;
                // secondo il tipo di centrale in uso
                if(_Clienti[Indice].TipoCentrale == 1 || _Clienti[Indice].TipoCentrale == 2 || _Clienti[Indice].TipoCentrale == 3)
                  MyFurtoIncendio = StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 102);
                else
                  MyFurtoIncendio = StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 103);

                // Values are added by position, in the same order as the 22 columns created for
                // case 100.
                ds.Tables[0].Rows.Add(new object[] { MyCodice, MyNome, MyIndirizzo, MyCitta, MyNazione, MyTelefono1, MyTelefono2, MyTelefono3, MyDataCreazione, MyDataUltimaModifica, MyNote, MyFirmware, MyTipocentrale, MyModello, MyNewStr1, MyisSecureSI, MyTipoCom, MyIPAddress, MyPasswordTCP, MyUsernameTCP, MyClientiFLD, MyFurtoIncendio });

            }
        }

        // uscita con escape
        private void FrmStampe_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The hash code of an enum value is its underlying integer, 27 for Escape, which
            // equals the ESC character code that KeyPress reports.
            if (e.KeyChar == Keys.Escape.GetHashCode()) Close();            
        }
                       
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer-tracked components are disposed here; the report document is released
			// by the FormClosed handler set up in Load.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStampe));
      this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
      this.pictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.SuspendLayout();
      // 
      // CRViewer
      // 
      this.CRViewer.ActiveViewIndex = -1;
      this.CRViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.CRViewer.DisplayGroupTree = false;
      this.CRViewer.Dock = System.Windows.Forms.DockStyle.Fill;
      this.CRViewer.Location = new System.Drawing.Point(0, 0);
      this.CRViewer.Name = "CRViewer";
      this.CRViewer.SelectionFormula = "";
      this.CRViewer.ShowRefreshButton = false;
      this.CRViewer.Size = new System.Drawing.Size(674, 525);
      this.CRViewer.TabIndex = 1;
      this.CRViewer.ViewTimeSelectionFormula = "";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
      this.pictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.DefaultImage")));
      this.pictureBox1.DrawBorderShadow = true;
      this.pictureBox1.Image = ((object)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(285, 226);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(104, 72);
      this.pictureBox1.TabIndex = 9;
      this.pictureBox1.Visible = false;
      // 
      // FormStampe
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(674, 525);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.CRViewer);
      this.Name = "FormStampe";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "_Stampe";
      this.Load += new System.EventHandler(this.FormStampe_Load);
      this.ResumeLayout(false);
    }
		#endregion
	}
}
