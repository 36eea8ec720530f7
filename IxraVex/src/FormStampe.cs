/*
 * Shows a Crystal Reports preview that lists the customers passed to the constructor. On load it
 * builds two in-memory DataSets: one holds a single logo-and-header row, the other holds one row
 * per customer. It fills them from the global printer settings and the customer array, loads
 * AnagraficaSoluzioni.rpt from the report folder, and binds the logo data to its subreport and the
 * customer data to the main report. Report parameters and the window title are texts fetched with
 * CercaStringa from StringheGlobali. If no customer rows result, a message is shown and the form
 * closes; Escape also closes it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.IO;
using System.Drawing.Imaging;
using CrystalDecisions.CrystalReports.Engine;
using globaldef;
using myLib;
using Personal;

namespace IxraVex
{
    public partial class FormStampe : Form
    {
        /// <summary>
        /// Supplies the report folder, printer settings and StringheGlobali that every method here
        /// reads.
        /// </summary>
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Customer records turned into report rows, one per element, in array order.
        /// </summary>
        private globaldatatype.DatiAnagrafici[] _Clienti;

        #region --- CONSTRUCTOR ---
        /// <summary>
        /// Both arguments are stored before InitializeComponent, so they are already set when the
        /// Load handler runs.
        /// </summary>
        public FormStampe(globaldatatype DatiGlob, globaldatatype.DatiAnagrafici[] Clienti)
        {
            _DatiGlobali = DatiGlob;
            _Clienti = Clienti;

            InitializeComponent();
        }
        #endregion

        private void FormStampe_Load(object sender, EventArgs e)
        {
            personalSettings lopersonal = new personalSettings();

            ReportDocument CrReport = new ReportDocument();
            // The lambda captures the local report so it is closed and disposed when the form
            // closes. It is registered before any Close call below, so the early-exit paths
            // release it too.
            this.FormClosed += (s, ev) => { CrReport.Close(); CrReport.Dispose(); };
            DataSet dsLogo, dsReport;

            CaricaLingua();

            dsLogo = new DataSet();
            dsReport = new DataSet();

            // The second argument picks the table layout in CreaDataset: 0 builds the logo table
            // and 100 the customer table.
            CreaDataset(ref dsLogo, 0);
            CreaDataset(ref dsReport, 100);

            RiempiDatasetlogo(ref dsLogo);
            RiempiDatasetSoluzioni(ref dsReport);

            // The report must be loaded before its data sources and parameters are set, or the
            // subreport and parameter names below cannot be resolved.
            CrReport.Load(_DatiGlobali.path_rpt + "\\AnagraficaSoluzioni.rpt");

            // The subreport is looked up by name and gets only the logo row; the main report gets
            // the customer table.
            CrReport.Subreports["AnagraficaSoluzioni_Logo"].SetDataSource(dsLogo);
            CrReport.SetDataSource(dsReport);

            
            CrReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 104, true));
            CrReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 105, true));

            CrReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 100, true));
            CrReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 101, true));
            // The third argument sets the parameter on the named subreport rather than on the main
            // report.
            CrReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 106, true), "AnagraficaSoluzioni_Logo");

            // The viewer is given the report only when the customer table exists and has rows;
            // otherwise a message is shown and the form closes from inside Load.
            if (dsReport.Tables.Count > 0)
            {
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    CRViewer.ReportSource = CrReport;
                    CRViewer.Refresh(); //aggiorno la vista del CrystalReport
                }
                else
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali, 0, true), "0x0645");
                    Close();
                }
            }
            else
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali, 0, true), "0x0646");
                Close();
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder title with a text looked up from StringheGlobali.
        /// </summary>
        public void CaricaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Uses the hidden pictureBox1 as the image holder and returns its image encoded as BMP
        /// bytes for the report's byte[] Logo column.
        /// </summary>
        private byte[] AggiungiLogo()
        {
            string lopath = _DatiGlobali.PrinterSettings.printimage;

            // The empty-string test comes before File.Exists, so a blank setting skips any disk
            // check.
            if (_DatiGlobali.PrinterSettings.printimage != "" && System.IO.File.Exists(lopath))
            {
                try
                {
                    Image loimage = new Bitmap(lopath);
                    this.pictureBox1.Image = loimage;
                    this.pictureBox1.Update();
                    this.pictureBox1.Refresh();
                }
                catch { }
            }

            // This is either the file just loaded or, if the path was blank, missing or failed to
            // load (the empty catch swallows the error), the image set from the form's resources.
            Image lonewimg = (Image)this.pictureBox1.Image;
            using (MemoryStream stream = new MemoryStream())
            {
                ((Bitmap)lonewimg).Save(stream, ImageFormat.Bmp);
                byte[] imageBytes = stream.ToArray();

                return imageBytes;
            }
        }

        /// <summary>
        /// Adds exactly one table to ds, so later code reads it as Tables[0]. A Tipo other than 0
        /// or 100 adds none.
        /// </summary>
        private void CreaDataset(ref DataSet ds, byte Tipo)
        {
            switch (Tipo)
            {
                case 0: //LOGO
                    ds.Tables.Add("logo");
                    // Typed as byte[] so the report can render the bytes from AggiungiLogo as an
                    // image.
                    ds.Tables[0].Columns.Add("Logo", System.Type.GetType("System.Byte[]"));
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;

                case 100: //ANAGRAFICA
                    ds.Tables.Add("soluzioni");
                    // Row values in RiempiDatasetSoluzioni are added by position, so any change to
                    // this column order must be made there as well.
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

                default:
                    break;
            }
        }

        /// <summary>
        /// Clearing first keeps the logo table at a single row: the image plus the four rigaint
        /// header lines as text.
        /// </summary>
        private void RiempiDatasetlogo(ref DataSet ds)
        {
            string txt1, txt2, txt3, txt4;

            txt1 = _DatiGlobali.PrinterSettings.rigaint1.ToString();
            txt2 = _DatiGlobali.PrinterSettings.rigaint2.ToString();
            txt3 = _DatiGlobali.PrinterSettings.rigaint3.ToString();
            txt4 = _DatiGlobali.PrinterSettings.rigaint4.ToString();
            
            ds.Tables[0].Rows.Clear();
            ds.Tables[0].Rows.Add(AggiungiLogo(), txt1, txt2, txt3, txt4);
        }

        private void RiempiDatasetSoluzioni(ref DataSet ds)
        {
            string Codice, Nome, Indirizzo, Città, Nazione, Telefono1, Telefono2, Telefono3, DataCreazione, DataUltimaModifica;
            string Note, Firmware, Tipocentrale, Modello, NewStr1, SecureSI, TipoCom, IPAddress, PasswordTCP, UsernameTCP, ClientiFLD, FurtoIncendio;
            // Rows are cleared so that a repeated fill does not duplicate customers.
            ds.Tables[0].Rows.Clear();

            for (int i = 0; i < _Clienti.Length; i++)
            {
                Codice = _Clienti[i].Codice;
                Nome = _Clienti[i].Nome;
                Indirizzo = _Clienti[i].Indirizzo;
                Città = _Clienti[i].Citta;
                Nazione = _Clienti[i].Nazione;
                Telefono1 = _Clienti[i].Tel1;
                Telefono2 = _Clienti[i].Tel2;
                Telefono3 = _Clienti[i].Tel3;
                // ToShortDateString follows the current culture, so dates are stored as text
                // already formatted for display.
                DataCreazione = _Clienti[i].Datacreazione.ToShortDateString();
                DataUltimaModifica = _Clienti[i].Datamodifica.ToShortDateString();
                Note = _Clienti[i].Note;
                // A label text is prefixed only when firmware is non-blank. For example, "1.2"
                // becomes label + " 1.2", and "  " becomes "".
                if (_Clienti[i].Firmware.Trim() != "")
                    Firmware = myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 100, true) + " " + _Clienti[i].Firmware;
                else
                    Firmware = "";
                // TipoCentrale is turned into display text here and is also passed when decoding
                // the model.
                Tipocentrale = myLib.general.CodificaTipoCentrale(_Clienti[i].TipoCentrale);
                Modello = myLib.general.CodificaModelloCentrale(_Clienti[i].TipoCentrale, _Clienti[i].Modello);
                // As with firmware, a label is prefixed only to a non-blank model string.
                if (Modello.Trim() != "")
                    Modello = myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 101, true) + " " + Modello;
                NewStr1 = _Clienti[i].AltreInfo;
                SecureSI = _Clienti[i].SecureSI.ToString();
                TipoCom = _Clienti[i].TipoComm.ToString();
                IPAddress = _Clienti[i].IPAddress;
                PasswordTCP = _Clienti[i].PasswordTCP;
                UsernameTCP = _Clienti[i].UserNameTCP;
                ClientiFLD = _Clienti[i].CLIENTI_FLD;
                // TipoCentrale 1, 2 or 3 picks text 102; any other value, such as 0 or 5, picks
                // text 103.
                if (_Clienti[i].TipoCentrale == 1 || _Clienti[i].TipoCentrale == 2 || _Clienti[i].TipoCentrale == 3)
                {
                    FurtoIncendio = myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 102, true);
                }
                else
                {
                    FurtoIncendio = myLib.StringheFunct.CercaStringa(25002, _DatiGlobali.StringheGlobali, 103, true);
                }
                
                // The 22 values are positional and must match the column order created for Tipo
                // 100.
                ds.Tables[0].Rows.Add(Codice, Nome, Indirizzo, Città, Nazione, Telefono1, Telefono2, Telefono3, DataCreazione, DataUltimaModifica,
                                        Note, Firmware, Tipocentrale, Modello, NewStr1, SecureSI, TipoCom, IPAddress, PasswordTCP, UsernameTCP, ClientiFLD, FurtoIncendio);
            }
        }

        /// <summary>
        /// Escape closes the preview; KeyPreview is on, so it arrives from the viewer too.
        /// </summary>
        private void FrmStampe_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Casting Keys.Escape to char gives 27, the character that KeyPress reports for the
            // Escape key.
            if (e.KeyChar == (Char)Keys.Escape)
                Close();
        }
    }
}
