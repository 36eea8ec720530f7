/*
 * Builds and shows a Crystal Reports printout when the form loads. It first sets the window title
 * from the global string table and builds a logo dataset. When the report type is "all", it loads
 * Centrale5_ALL.rpt and binds one dataset per section subreport. Each section follows the same
 * steps: create the dataset under a table name, fill it, write "0" into that section's character
 * of _Par if the first table has no rows, then give the dataset to the named subreport. Parameters
 * are then set in this order: ValorizzaParametri, the ParSel selector, the ParT and ParI labels,
 * the ParR customer fields, and the logo subreport's ParS0. AggiungiLogo and ConvertiImmagine turn
 * an image into BMP-encoded bytes.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using myLib;
using Personal;
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;

namespace Centrale5
{   
    //--------------------------------------------------------------------------
    // Classe del report 
    //--------------------------------------------------------------------------
    public partial class Living_Stampe_ALL : Form
    {
        /// <summary>
        /// Global settings, string tables and report path used throughout the form.
        /// </summary>
        /// <summary>
        /// Customer record whose fields fill the ParR parameters.
        /// </summary>
        
        private string _RPT_TYPE;
        /// <summary>
        /// Selector string with one character per report section, in the order the load handler
        /// processes them: position 0 is Tastiere and position 19 is Nebbiogeni. Each section whose
        /// table comes back empty has its character replaced with "0", and the result is passed as
        /// ParSel. It must be non-null and at least 20 characters long before loading.
        /// </summary>
        private string _Par;

        /// <summary>
        /// Viewer that receives the ReportDocument at the end of FrmStampe_Load. It must exist by
        /// the time the form loads, because the handler assigns ReportSource and calls Refresh on
        /// it without a check.
        /// </summary>
        private CrystalReportViewer CRViewer;

        //--------------------------------------------------------------------------
        public void CaricaLingua()
        {
            // Sets the window caption from global string entry 7180 at index 0. It runs first in
            // FrmStampe_Load, so the title is set before any report work begins.
            this.Text = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0);
        }

        //--------------------------------------------------------------------------
        private byte[] AggiungiLogo()
        {
            // Held as Object and cast to Bitmap only when encoding. It stays null when no image
            // could be obtained, and then the method returns null.
            Object img = null;
            
            // Custom print image path from the printer settings. When it is empty or names no
            // existing file, the built-in LogoStampe resource is used instead.
            String percorso = _DatiGlobali.PrinterSettings.printimage;

            // File.Exists returns false for a null path, so a null setting also falls through to
            // the resource branch. When the file exists but cannot be decoded, the result is null
            // and the resource is not tried.
            if (_DatiGlobali.PrinterSettings.printimage != "" && File.Exists(percorso))
            {
                try
                {
                    // new Bitmap throws for a file that is not a readable image; the catch turns
                    // that into a null result.
                    img = (Image)new Bitmap(percorso);
                }
                catch
                {
                    img = null;
                }
            }
            else
            {
                try
                {
                    // Fallback logo taken from the Personal resources; any failure while reading
                    // it also yields null.
                    img = (Image)Personal.Resource.LogoStampe; 
                }
                catch
                {
                    img = null;
                }
            }
            //--------------------------------------------------------------------------
            byte[] barrImg;

            // Only a loaded image is encoded; otherwise the method returns null straight away and
            // no stream is created.
            if (img != null)
            {
                // The image is written as BMP into memory, and ToArray copies the bytes out before
                // the stream is disposed, so the returned array stays valid.
                using (var immagine = new MemoryStream())
                {
                    ((Bitmap)img).Save(immagine, System.Drawing.Imaging.ImageFormat.Bmp);
                    barrImg = immagine.ToArray();
                }
            }
            else
                return null;
            
            // Null only when neither the custom file nor the resource could be loaded, so callers
            // must handle a null logo.
            return barrImg;
        }
        /// <summary>
        /// Encodes the given image as BMP bytes, the same encoding AggiungiLogo uses, but with no
        /// fallback. MyImg must be a non-null Bitmap, or the cast or Save throws.
        /// </summary>
        private byte[] ConvertiImmagine(Image MyImg)
        {
            Object img = MyImg;

            using (var immagine = new MemoryStream())
            {
                ((Bitmap)img).Save(immagine, System.Drawing.Imaging.ImageFormat.Bmp);

                // Returning inside the using block still disposes the stream, after ToArray has
                // already copied the bytes.
                return immagine.ToArray();
            }
        }

        //--------------------------------------------------------------------------
        // Al load della form 
        //-------------------------------------------------------------------------- 
        private void FrmStampe_Load(object sender, EventArgs e)
        {
            // The logo dataset is built for both report types. ds_pru is only created in this
            // method, and in the non-"all" branch its contents decide whether the viewer gets the
            // report.
            DataSet ds_Logo;
            DataSet ds_pru;
            //--------------------------------------------------------------------------
            ReportDocument RPTDoc = new ReportDocument();
            //--------------------------------------------------------------------------
            CaricaLingua();

            ds_Logo = new DataSet();
            ds_pru = new DataSet();

            // CreaDataset is given the table name "logo" and RiempiDatasetlogo fills it. Both take
            // the dataset by ref, so either may replace the instance.
            CreaDataset(ref ds_Logo, "logo");
            RiempiDatasetlogo(ref ds_Logo);
            //--------------------------------------------------------------------------
            if (_RPT_TYPE == "all")
            {
                // One dataset per section subreport. Each one is created, filled and bound in turn
                // below, and its row count decides one character of _Par.
                DataSet ds_Tastiere = new DataSet();
                DataSet ds_Proxi = new DataSet();
                DataSet ds_Espansioni = new DataSet();

                DataSet ds_PrimeLan = new DataSet();
                DataSet ds_Centrale = new DataSet();
                DataSet ds_Partizioni = new DataSet();
                DataSet ds_Zone = new DataSet();
                DataSet ds_Uscite = new DataSet();
                DataSet ds_Scenari = new DataSet();
                DataSet ds_Timers = new DataSet();
                DataSet ds_Codici = new DataSet();
                DataSet ds_Chiavi = new DataSet();
                DataSet ds_Telefoni = new DataSet();
                DataSet ds_Eventi = new DataSet();
                DataSet ds_Icone = new DataSet();
                DataSet ds_Macro = new DataSet();

                DataSet ds_ModDom = new DataSet();
                DataSet ds_StazAlim = new DataSet();
                DataSet ds_SondeTermiche = new DataSet();
                DataSet ds_Nebbiogeni = new DataSet();

                // The .rpt file is read from the configured report folder. Every subreport name
                // used below must exist in this file, because the Subreports collection is indexed
                // by name.
                RPTDoc.Load(_DatiGlobali.path_rpt + "\\" + "Centrale5_ALL.rpt");
                // The logo subreport is bound here, before any section dataset, using the ds_Logo
                // built above.
                RPTDoc.Subreports["Centrale5_Logo"].SetDataSource(ds_Logo);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Tastiere, "tastiere");
                // Every section check below reads Tables[0], so each fill step is expected to
                // leave at least one table in its dataset.
                RiempiDatasetTastiere(ref ds_Tastiere);

                // An empty Tastiere table writes "0" at position 0 of _Par. A section with rows
                // leaves its character unchanged.
                if (ds_Tastiere.Tables[0].Rows.Count == 0)
                {
                    // Rebuilds _Par with character 0 replaced, since strings are immutable. Every
                    // section rebuilds _Par the same way, using its own index.
                    _Par = "0" + _Par.Substring(1);
                }

                // Binding happens whatever the row count, so an empty section still gets its empty
                // dataset.
                RPTDoc.Subreports["Centrale5_Tastiere"].SetDataSource(ds_Tastiere);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Proxi, "proxi");
                RiempiDatasetProxi(ref ds_Proxi);

                if (ds_Proxi.Tables[0].Rows.Count == 0)
                {
                    // Replaces position 1. For example, "11111111111111111111" becomes
                    // "10111111111111111111" when the Proxi table is empty.
                    _Par = _Par.Substring(0, 1) + "0" + _Par.Substring(2);
                }

                RPTDoc.Subreports["Centrale5_Lettori"].SetDataSource(ds_Proxi);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Espansioni, "espansioni");
                RiempiDatasetEspansioni(ref ds_Espansioni);

                if (ds_Espansioni.Tables[0].Rows.Count == 0)
                {
                    // Position 2. Each later block uses the next index in the pattern Substring(0,
                    // n) + "0" + Substring(n + 1).
                    _Par = _Par.Substring(0, 2) + "0" + _Par.Substring(3);
                }

                RPTDoc.Subreports["Centrale5_Espansioni"].SetDataSource(ds_Espansioni);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_PrimeLan, "primelan");
                RiempiDatasetPrimeLan(ref ds_PrimeLan);

                if (ds_PrimeLan.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 3) + "0" + _Par.Substring(4);
                }

                RPTDoc.Subreports["Centrale5_PrimeLan"].SetDataSource(ds_PrimeLan);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Centrale, "centrale");
                RiempiDatasetCentrale(ref ds_Centrale);

                if (ds_Centrale.Tables[0].Rows.Count == 0)
                {
                    // Position 4, for the Centrale table.
                    _Par = _Par.Substring(0, 4) + "0" + _Par.Substring(5);
                }

                RPTDoc.Subreports["Centrale5_Centrale"].SetDataSource(ds_Centrale);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Partizioni, "partizioni");
                RiempiDatasetPartizioni(ref ds_Partizioni);

                if (ds_Partizioni.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 5) + "0" + _Par.Substring(6);
                }

                RPTDoc.Subreports["Centrale5_Aree"].SetDataSource(ds_Partizioni);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Zone, "zone");
                RiempiDatasetZone(ref ds_Zone);

                if (ds_Zone.Tables[0].Rows.Count == 0)
                {
                    // Position 6. With "11111111111111111111" and an empty Zone table, this gives
                    // "111111" + "0" + the 13 characters from index 7, which is
                    // "11111101111111111111".
                    _Par = _Par.Substring(0, 6) + "0" + _Par.Substring(7);
                }

                RPTDoc.Subreports["Centrale5_Zone"].SetDataSource(ds_Zone);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Uscite, "uscite");
                RiempiDatasetUscite(ref ds_Uscite);

                if (ds_Uscite.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 7) + "0" + _Par.Substring(8);
                }

                RPTDoc.Subreports["Centrale5_Uscite"].SetDataSource(ds_Uscite);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Scenari, "modins");
                // The table is created as "modins" but is bound to the Centrale5_Scenari subreport
                // and tracked at position 8.
                RiempiDatasetScenari(ref ds_Scenari);

                if (ds_Scenari.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 8) + "0" + _Par.Substring(9);
                }

                RPTDoc.Subreports["Centrale5_Scenari"].SetDataSource(ds_Scenari);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Timers, "timers");
                RiempiDatasetTimers(ref ds_Timers);

                if (ds_Timers.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 9) + "0" + _Par.Substring(10);
                }

                RPTDoc.Subreports["Centrale5_Timers"].SetDataSource(ds_Timers);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Codici, "codici");
                RiempiDatasetCodici(ref ds_Codici);

                if (ds_Codici.Tables[0].Rows.Count == 0)
                {
                    // Position 10, for the Codici table.
                    _Par = _Par.Substring(0, 10) + "0" + _Par.Substring(11);
                }

                RPTDoc.Subreports["Centrale5_Codici"].SetDataSource(ds_Codici);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Chiavi, "chiavi");
                RiempiDatasetChiavi(ref ds_Chiavi);

                if (ds_Chiavi.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 11) + "0" + _Par.Substring(12);
                }

                RPTDoc.Subreports["Centrale5_Chiavi"].SetDataSource(ds_Chiavi);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Telefoni, "telefoni");
                RiempiDatasetTelefoni(ref ds_Telefoni);

                if (ds_Telefoni.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 12) + "0" + _Par.Substring(13);
                }

                RPTDoc.Subreports["Centrale5_Telefoni"].SetDataSource(ds_Telefoni);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Eventi, "eventi");
                RiempiDatasetEventi(ref ds_Eventi);

                if (ds_Eventi.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 13) + "0" + _Par.Substring(14);
                }

                RPTDoc.Subreports["Centrale5_Eventi"].SetDataSource(ds_Eventi);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Icone, "icone");
                RiempiDatasetIcone(ref ds_Icone);

                if (ds_Icone.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 14) + "0" + _Par.Substring(15);
                }

                RPTDoc.Subreports["Centrale5_Icone"].SetDataSource(ds_Icone);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Macro, "macro");
                RiempiDatasetMacro(ref ds_Macro);

                if (ds_Macro.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 15) + "0" + _Par.Substring(16);
                }

                RPTDoc.Subreports["Centrale5_Macro"].SetDataSource(ds_Macro);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_ModDom, "moddom");
                RiempiDatasetModDom(ref ds_ModDom);

                if (ds_ModDom.Tables[0].Rows.Count == 0)
                {
                    // Position 16. ModDom, StazAlim, SondeTermiche and Nebbiogeni take positions
                    // 16 to 19 in that order.
                    _Par = _Par.Substring(0, 16) + "0" + _Par.Substring(17);
                }

                RPTDoc.Subreports["Centrale5_ModDom"].SetDataSource(ds_ModDom);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_StazAlim, "stazalim");
                RiempiDatasetStazAlim(ref ds_StazAlim);

                if (ds_StazAlim.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 17) + "0" + _Par.Substring(18);
                }

                RPTDoc.Subreports["Centrale5_StazAlim"].SetDataSource(ds_StazAlim);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_SondeTermiche, "sondetermiche");
                RiempiDatasetSondeTermiche(ref ds_SondeTermiche);

                if (ds_SondeTermiche.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 18) + "0" + _Par.Substring(19);
                }
             
                RPTDoc.Subreports["Centrale5_SondeTermiche"].SetDataSource(ds_SondeTermiche);
                //--------------------------------------------------------------------------
                CreaDataset(ref ds_Nebbiogeni, "nebbiogeni");
                RiempiDatasetNebbiogeni(ref ds_Nebbiogeni);

                if (ds_Nebbiogeni.Tables[0].Rows.Count == 0)
                {
                    // Last section, position 19. Substring(20) needs _Par to be at least 20
                    // characters long, or ArgumentOutOfRangeException is thrown. Characters past
                    // index 19 are carried over unchanged.
                    _Par = _Par.Substring(0, 19) + "0" + _Par.Substring(20);
                }

                RPTDoc.Subreports["Centrale5_Nebbiogeni"].SetDataSource(ds_Nebbiogeni);
                //--------------------------------------------------------------------------
                ValorizzaParametri(ref RPTDoc);

                // ParSel is set only after all twenty sections have updated _Par, so moving this
                // call earlier would pass outdated flags.
                RPTDoc.SetParameterValue("ParSel", _Par);
                //--------------------------------------------------------------------------
                RPTDoc.SetParameterValue("ParT1", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 578));
                RPTDoc.SetParameterValue("ParT2", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 579));
                RPTDoc.SetParameterValue("ParT3", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 580));
                RPTDoc.SetParameterValue("ParT4", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 581));
                RPTDoc.SetParameterValue("ParT5", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 582));
                RPTDoc.SetParameterValue("ParT6", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 583));
                RPTDoc.SetParameterValue("ParT7", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 584));
                RPTDoc.SetParameterValue("ParT8", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 585));
                RPTDoc.SetParameterValue("ParT9", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 586));
                RPTDoc.SetParameterValue("ParT10", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 587));
                RPTDoc.SetParameterValue("ParT11", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 588));
                RPTDoc.SetParameterValue("ParT12", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 589));
                RPTDoc.SetParameterValue("ParT13", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 590));
                RPTDoc.SetParameterValue("ParT14", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 591));
                RPTDoc.SetParameterValue("ParT15", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 592));
                RPTDoc.SetParameterValue("ParT16", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 593));
                // ParT17 and ParT18 use group 30131, indices 102 and 103.
                RPTDoc.SetParameterValue("ParT17", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 102));
                RPTDoc.SetParameterValue("ParT18", StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 103));
                // ParT19 and ParT20 use groups 30133 and 30190.
                RPTDoc.SetParameterValue("ParT19", StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 115));
                RPTDoc.SetParameterValue("ParT20", StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 172));
                // ParI1 to ParI7 continue group 30035 from index 594 to 600, straight after the
                // ParT range.
                RPTDoc.SetParameterValue("ParI1", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 594));
                RPTDoc.SetParameterValue("ParI2", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 595));
                RPTDoc.SetParameterValue("ParI3", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 596));
                RPTDoc.SetParameterValue("ParI4", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 597));
                RPTDoc.SetParameterValue("ParI5", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 598));
                RPTDoc.SetParameterValue("ParI6", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 599));
                RPTDoc.SetParameterValue("ParI7", StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 600));
                //--------------------------------------------------------------------------
                RPTDoc.SetParameterValue("ParR1", _Cliente.Nome);
                // The customer fields go to ParR1 to ParR7 in this order: Nome, Indirizzo, Citta,
                // Codice, Tel1, Tel2 and Note.
                RPTDoc.SetParameterValue("ParR2", _Cliente.Indirizzo);
                RPTDoc.SetParameterValue("ParR3", _Cliente.Citta);
                RPTDoc.SetParameterValue("ParR4", _Cliente.Codice);
                RPTDoc.SetParameterValue("ParR5", _Cliente.Tel1);
                RPTDoc.SetParameterValue("ParR6", _Cliente.Tel2);
                RPTDoc.SetParameterValue("ParR7", _Cliente.Note);
                // The three-argument overload sets ParS0 inside the Centrale5_Logo subreport
                // rather than in the main report.
                RPTDoc.SetParameterValue("ParS0", StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 100), "Centrale5_Logo");
            }
            //--------------------------------------------------------------------------
            // Assegno il report al viewer e lo visualizzo
            //--------------------------------------------------------------------------
            if (_RPT_TYPE != "all")
            {
                // Tables.Count is checked before Tables[0], so a dataset with no tables does not
                // throw. The report is shown only when the first table has at least one row.
                if (ds_pru.Tables.Count > 0 && ds_pru.Tables[0].Rows.Count > 0)
                {
                    this.CRViewer.ReportSource = RPTDoc;
                    //--------------------------------------------------------------------------
                    CRViewer.Refresh();
                }
                else
                {
                    // Shows string entry 1001 when there are no rows to print.
                    MessageBox.Show(StringheFunct.CercaStringa(1001, _DatiGlobali.StringheGlobali, 0));

                    // Close is called during Load, so the form ends without showing the viewer.
                    Close();
                }
            }
            else
            {
                // The "all" report is shown even when every section is empty; ParSel then carries
                // "0" in each of the first twenty positions.
                this.CRViewer.ReportSource = RPTDoc;
                //--------------------------------------------------------------------------
                CRViewer.Refresh();
            }
        }     
    }
}
