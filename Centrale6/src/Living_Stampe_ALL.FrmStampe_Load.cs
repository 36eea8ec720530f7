/*
 * Builds a Crystal Reports printout and shows it when the form loads. When _RPT_TYPE is "all", it
 * loads one report file and fills a logo dataset plus twenty section datasets through paired
 * CreaDataset and RiempiDataset calls. It binds each dataset to its named subreport and clears a
 * flag character in _Par for every section that came back empty. It then passes _Par as ParSel,
 * along with localized titles, column headings and customer details, as report parameters and
 * hands the report to the CRViewer control. For any other type, the viewer is shown only when
 * Dati_Call holds rows; otherwise a message appears and the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.Common;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Personal;

namespace Centrale6
{
    public partial class Living_Stampe_ALL : Form
    {
        /// <summary>
        /// Only the value "all" selects the multi-section report here; any other value takes the
        /// Dati_Call branch at the end of FrmStampe_Load.
        /// </summary>
        private string _RPT_TYPE;       //questa stringa serve per identificare il tipo di stampa da effettuare
        /// <summary>
        /// Holds one flag character per section, in the order the sections are filled: index 0 for
        /// tastiere through index 19 for nebbiogeni. FrmStampe_Load writes '0' at a section's index
        /// when its dataset is empty and leaves the other characters as they are. It must be
        /// non-null and at least 20 characters long before loading, or the Substring calls throw.
        /// </summary>
        private string _Par;


        /// <summary>
        /// All data is gathered and bound here, so the report is complete before the viewer is
        /// refreshed. Each section follows the same three steps in a fixed order: create the
        /// dataset, fill it, then bind it to its subreport. The empty-section check sits between
        /// filling and binding.
        /// </summary>
        private void FrmStampe_Load(object sender, EventArgs e)
        {
            // Created before the type check so both branches can hand it to the viewer; only the
            // "all" branch loads a file into it.
            ReportDocument cryRpt = new ReportDocument();
            CaricaLingua();

            DataSet PrintLogo = new DataSet();  // dataset utilizzato
            // The branch for types other than "all" decides on this dataset's table count and row
            // count.
            DataSet Dati_Call = new DataSet();
            //carico le immagini nei dataset
            CreaDataset(ref PrintLogo, "logo");
            // Filled for every report type, but bound to the Centrale5_Logo subreport only in the
            // "all" branch.
            RiempiDatasetlogo(ref PrintLogo);

            // --------------------- tabella report tutno ------------------
            if (_RPT_TYPE == "all")
            {
                DataSet Print_tastiere = new DataSet();  // dataset utilizzato
                DataSet Print_lettori = new DataSet();  // dataset utilizzato
                DataSet Print_espansioni = new DataSet();  // dataset utilizzato
                DataSet Print_primelan = new DataSet();  // dataset utilizzato
                DataSet Print_centrale = new DataSet();  // dataset utilizzato
                DataSet Print_aree = new DataSet();  // dataset utilizzato
                DataSet Print_zone = new DataSet();  // dataset utilizzato
                DataSet Print_uscite = new DataSet();  // dataset utilizzato
                DataSet Print_scenari = new DataSet();  // dataset utilizzato
                DataSet Print_timers = new DataSet();  // dataset utilizzato
                DataSet Print_codici = new DataSet();  // dataset utilizzato
                DataSet Print_chiavi = new DataSet();  // dataset utilizzato
                DataSet Print_telefoni = new DataSet();  // dataset utilizzato
                DataSet Print_eventi = new DataSet();  // dataset utilizzato
                DataSet Print_icone = new DataSet();  // dataset utilizzato
                DataSet Print_macro = new DataSet();  // dataset utilizzato
                DataSet Print_ModDom = new DataSet();  // dataset utilizzato
                DataSet Print_StazAlim = new DataSet();  // dataset utilizzato
                DataSet Print_SondeTermiche = new DataSet();  // dataset utilizzato
                DataSet Print_NebbioGeni = new DataSet();  // dataset utilizzato

                // Load must succeed before the Subreports lookups below. Every subreport name used
                // afterwards must match one defined in this .rpt file.
                cryRpt.Load(_DatiGlobali.path_rpt + "\\Centrale6_ALL.rpt");
                cryRpt.Subreports["Centrale5_Logo"].SetDataSource(PrintLogo);

//PRINT : Tastiere 
                CreaDataset(ref Print_tastiere, "tastiere");
                // The check below reads Tables[0] directly, so the filling step must leave at
                // least one table in the dataset.
                RiempiDatasetTastiere(ref Print_tastiere);
                if (Print_tastiere.Tables[0].Rows.Count == 0)
                {
                    // Clears flag 0. For example, "11111111111111111111" with no keypad rows
                    // becomes "01111111111111111111", because Substring(1) keeps the other 19
                    // characters.
                    _Par = "0" + _Par.Substring(1);
                }

                cryRpt.Subreports["Centrale5_Tastiere"].SetDataSource(Print_tastiere);

 //PRINT : Lettori 
                CreaDataset(ref Print_lettori, "proxi");
                // The dataset is created under the name "proxi" but is bound to the
                // Centrale5_Lettori subreport.
                RiempiDatasetProxi(ref Print_lettori);
                if (Print_lettori.Tables[0].Rows.Count == 0) 
                {
                    // Splices the first character, a '0', and everything from index 2. Each later
                    // section repeats this pattern with its own index, from 2 up to 19.
                    _Par = _Par.Substring(0, 1) +"0" + _Par.Substring(2);
                }

                cryRpt.Subreports["Centrale5_Lettori"].SetDataSource(Print_lettori);

 //PRINT : Espansioni 
                CreaDataset(ref Print_espansioni, "espansioni");
                RiempiDatasetEspansioni(ref Print_espansioni);
                if (Print_espansioni.Tables[0].Rows.Count == 0)
                {
                    // Index 2; with "11111111111111111111" the result is "11011111111111111111".
                    _Par = _Par.Substring(0, 2) + "0" + _Par.Substring(3);
                }

                cryRpt.Subreports["Centrale5_Espansioni"].SetDataSource(Print_espansioni);

//PRINT : PrimeLan
                CreaDataset(ref Print_primelan, "primelan");
                RiempiDatasetPrimeLan(ref Print_primelan);
                if (Print_primelan.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 3) + "0" + _Par.Substring(4);
                }

                cryRpt.Subreports["Centrale5_PrimeLan"].SetDataSource(Print_primelan);

//PRINT : Centrale
                CreaDataset(ref Print_centrale, "centrale");
                RiempiDatasetCentrale(ref Print_centrale);
                if (Print_centrale.Tables[0].Rows.Count == 0)
                {
                    // Index 4; the centrale table is checked the same way as the device lists.
                    _Par = _Par.Substring(0, 4) + "0" + _Par.Substring(5);
                }

                cryRpt.Subreports["Centrale5_Centrale"].SetDataSource(Print_centrale);

//PRINT : Partizioni
                CreaDataset(ref Print_aree, "partizioni");
                // The dataset is created under the name "partizioni" but is bound to the subreport
                // named Centrale5_Aree.
                RiempiDatasetPartizioni(ref Print_aree);
                if (Print_aree.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 5) + "0" + _Par.Substring(6);
                }

                cryRpt.Subreports["Centrale5_Aree"].SetDataSource(Print_aree);

//PRINT : Zone
                CreaDataset(ref Print_zone, "zone");
                RiempiDatasetZone(ref Print_zone);
                if (Print_zone.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 6) + "0" + _Par.Substring(7);
                }

                cryRpt.Subreports["Centrale5_Zone"].SetDataSource(Print_zone);

//PRINT : Uscite
                CreaDataset(ref Print_uscite, "uscite");
                RiempiDatasetUscite(ref Print_uscite);
                if (Print_uscite.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 7) + "0" + _Par.Substring(8);
                }

                cryRpt.Subreports["Centrale5_Uscite"].SetDataSource(Print_uscite);

 //PRINT : Scenari
                CreaDataset(ref Print_scenari, "modins");
                // The dataset is created under the name "modins" but is bound to the
                // Centrale5_Scenari subreport.
                RiempiDatasetScenari(ref Print_scenari);
                if (Print_scenari.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 8) + "0" + _Par.Substring(9);
                }

                cryRpt.Subreports["Centrale5_Scenari"].SetDataSource(Print_scenari);


//PRINT : Timers
                CreaDataset(ref Print_timers, "timers");
                RiempiDatasetTimers(ref Print_timers);
                if (Print_timers.Tables[0].Rows.Count == 0)
                {
                    // Index 9; from here on, both Substring arguments are two-digit numbers.
                    _Par = _Par.Substring(0, 9) + "0" + _Par.Substring(10);
                }

                cryRpt.Subreports["Centrale5_Timers"].SetDataSource(Print_timers);

 
//PRINT : Codici
                CreaDataset(ref Print_codici, "codici");
                RiempiDatasetCodici(ref Print_codici);
                if (Print_codici.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 10) + "0" + _Par.Substring(11);
                }

                cryRpt.Subreports["Centrale5_Codici"].SetDataSource(Print_codici);

//PRINT : Chiavi
                CreaDataset(ref Print_chiavi, "chiavi");
                RiempiDatasetChiavi(ref Print_chiavi);
                if (Print_chiavi.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 11) + "0" + _Par.Substring(12);
                }

                cryRpt.Subreports["Centrale5_Chiavi"].SetDataSource(Print_chiavi);
 
//PRINT : Telefoni
                CreaDataset(ref Print_telefoni, "telefoni");
                RiempiDatasetTelefoni(ref Print_telefoni);
                if (Print_telefoni.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 12) + "0" + _Par.Substring(13);
                }

                cryRpt.Subreports["Centrale5_Telefoni"].SetDataSource(Print_telefoni);
 
//PRINT : Eventi
                CreaDataset(ref Print_eventi, "eventi");
                RiempiDatasetEventi(ref Print_eventi);
                if (Print_eventi.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 13) + "0" + _Par.Substring(14);
                }

                cryRpt.Subreports["Centrale5_Eventi"].SetDataSource(Print_eventi);

//PRINT : Icone
                CreaDataset(ref Print_icone, "icone");
                RiempiDatasetIcone(ref Print_icone);
                if (Print_icone.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 14) + "0" + _Par.Substring(15);
                }

                cryRpt.Subreports["Centrale5_Icone"].SetDataSource(Print_icone);

//PRINT : Macro
                CreaDataset(ref Print_macro, "macro");
                RiempiDatasetMacro(ref Print_macro);
                if (Print_macro.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 15) + "0" + _Par.Substring(16);
                }

                cryRpt.Subreports["Centrale5_Macro"].SetDataSource(Print_macro);
 
//PRINT : ModDom
                CreaDataset(ref Print_ModDom, "moddom");
                RiempiDatasetModDom(ref Print_ModDom);
                if (Print_ModDom.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 16) + "0" + _Par.Substring(17);
                }

                cryRpt.Subreports["Centrale5_ModDom"].SetDataSource(Print_ModDom);
 
//PRINT : StazAlim
                CreaDataset(ref Print_StazAlim, "stazalim");
                RiempiDatasetStazAlim(ref Print_StazAlim);
                if (Print_StazAlim.Tables[0].Rows.Count == 0)
                {
                    _Par = _Par.Substring(0, 17) + "0" + _Par.Substring(18);
                }

                cryRpt.Subreports["Centrale5_StazAlim"].SetDataSource(Print_StazAlim);

//PRINT : SondeTermiche
                CreaDataset(ref Print_SondeTermiche, "sondetermiche");
                RiempiDatasetSondeTermiche(ref Print_SondeTermiche);
                if (Print_SondeTermiche.Tables[0].Rows.Count == 0)
                {
                    // Index 18, the second-to-last flag.
                    _Par = _Par.Substring(0, 18) + "0" + _Par.Substring(19);
                }

                cryRpt.Subreports["Centrale5_SondeTermiche"].SetDataSource(Print_SondeTermiche);

                //PRINT : Nebbiogeni
                CreaDataset(ref Print_NebbioGeni, "nebbiogeni");
                RiempiDatasetNebbiogeni(ref Print_NebbioGeni);
                if (Print_NebbioGeni.Tables[0].Rows.Count == 0)
                {
                    // Last flag, index 19. When _Par is exactly 20 characters, Substring(20)
                    // returns an empty string, so the result keeps length 20. Any characters past
                    // index 19 pass through unchanged.
                    _Par = _Par.Substring(0, 19) + "0" + _Par.Substring(20);
                }

                // This subreport name uses the Centrale6_ prefix, unlike the Centrale5_ names
                // above, and must be written exactly as it appears in the report file.
                cryRpt.Subreports["Centrale6_Nebbiogeni"].SetDataSource(Print_NebbioGeni);

                //Carico i paramentri nel report
                ValorizzaParametri(ref cryRpt);
                // Set only after all twenty checks, so it carries every cleared flag.
                cryRpt.SetParameterValue("ParSel", _Par);              // parametri tabelle per mostrarle o meno in stampa

                // Each title is the string CercaStringa returns for two numeric keys and the
                // global table StringheGlobali, with true passed to every call. ParT1 to ParT16
                // use first key 30035 with consecutive second keys 578 to 593.
                cryRpt.SetParameterValue("ParT1", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 578, true));          // Titolo stampa tastiere
                cryRpt.SetParameterValue("ParT2", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 579, true));          // Titolo stampa lettori di prossimita
                cryRpt.SetParameterValue("ParT3", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 580, true));          // Titolo stampa Espansioni e ripetitori
                cryRpt.SetParameterValue("ParT4", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 581, true));          // Titolo stampa PrimeLAN
                cryRpt.SetParameterValue("ParT5", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 582, true));          // Titolo stampa Parametri di sistema
                cryRpt.SetParameterValue("ParT6", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 583, true));          // Titolo stampa Partizioni
                cryRpt.SetParameterValue("ParT7", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 584, true));          // Titolo stampa Dispositivi
                cryRpt.SetParameterValue("ParT8", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 585, true));          // Titolo stampa Uscite
                cryRpt.SetParameterValue("ParT9", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 586, true));          // Titolo stampa Scenari
                cryRpt.SetParameterValue("ParT10", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 587, true));         // Titolo stampa Giorni/ore
                cryRpt.SetParameterValue("ParT11", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 588, true));         // Titolo stampa Codici
                cryRpt.SetParameterValue("ParT12", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 589, true));         // Titolo stampa Utenti
                cryRpt.SetParameterValue("ParT13", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 590, true));         // Titolo stampa Telefoni
                cryRpt.SetParameterValue("ParT14", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 591, true));         // Titolo stampa Eventi
                cryRpt.SetParameterValue("ParT15", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 592, true));         // Titolo stampa Icone
                cryRpt.SetParameterValue("ParT16", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 593, true));         // Titolo stampa Macro
                // ParT17 to ParT20 leave that sequence and draw on three other first keys.
                cryRpt.SetParameterValue("ParT17", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 102, true));         // Titolo stampa elemento grafici
                cryRpt.SetParameterValue("ParT18", myLib.StringheFunct.CercaStringa(30131, _DatiGlobali.StringheGlobali, 103, true));         // Titolo stampa grafici
                cryRpt.SetParameterValue("ParT19", myLib.StringheFunct.CercaStringa(30133, _DatiGlobali.StringheGlobali, 115, true));         // Titolo stampa Moduli domotica
                cryRpt.SetParameterValue("ParT20", myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 172, true));         //Titolo stampa Nebbiogeni

                // Only seven column headings are set, ParI1 to ParI7. They continue the 30035
                // sequence with second keys 594 to 600.
                cryRpt.SetParameterValue("ParI1", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 594, true));         // Testata colonna Tastiere
                cryRpt.SetParameterValue("ParI2", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 595, true));         // Testata colonna Lettori
                cryRpt.SetParameterValue("ParI3", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 596, true));         // Testata colonna Espansioni 
                cryRpt.SetParameterValue("ParI4", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 597, true));         // Testata colonna PrimeLAN
                cryRpt.SetParameterValue("ParI5", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 598, true));         // Testata colonna Parametri di sistema
                cryRpt.SetParameterValue("ParI6", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 599, true));         // Testata colonna Partizioni
                cryRpt.SetParameterValue("ParI7", myLib.StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 600, true));         // Testata colonna Zone

                //dati anagrafici cliente
                cryRpt.SetParameterValue("ParR1", _Cliente.Nome);
                // The customer fields are read from _Cliente and passed to the report as they are,
                // one parameter each from ParR1 to ParR7.
                cryRpt.SetParameterValue("ParR2", _Cliente.Indirizzo);
                cryRpt.SetParameterValue("ParR3", _Cliente.Citta);
                cryRpt.SetParameterValue("ParR4", _Cliente.Codice);
                cryRpt.SetParameterValue("ParR5", _Cliente.Tel1);
                cryRpt.SetParameterValue("ParR6", _Cliente.Tel2);
                cryRpt.SetParameterValue("ParR7", _Cliente.Note);

                // The three-argument SetParameterValue sets ParS0 inside the Centrale5_Logo
                // subreport rather than in the main report.
                cryRpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 100, true), "Centrale5_Logo");
            }

            if (_RPT_TYPE != "all")
            {
                // Both tests are needed: without the table-count test, Tables[0] would throw on a
                // dataset that has no tables.
                if (Dati_Call.Tables.Count > 0 && Dati_Call.Tables[0].Rows.Count > 0)
                {
                    CRViewer.ReportSource = cryRpt;
                    CRViewer.Refresh();
                }
                else
                {
                    // The message text is the CercaStringa result for key 1001. Closing here means
                    // the viewer is never given a report source.
                    MessageBox.Show(
                            myLib.StringheFunct.CercaStringa(1001, _DatiGlobali.StringheGlobali, 0, true));
                    this.Close();
                }
            }
            else
            {
                // For "all", the report is shown whether or not any section had rows; empty
                // sections are signalled only through ParSel.
                CRViewer.ReportSource = cryRpt;
                CRViewer.Refresh();
            }

        }

        #region Utilità

        public void CaricaLingua()
        {
            // Sets the window caption from the string table, using key 7180.
            this.Text = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>
        /// Picks the customer image when PrinterSettings.printimage is non-empty and names an
        /// existing file; otherwise it uses the embedded Personal.Resource.LogoStampe. It returns
        /// the chosen image encoded as BMP bytes, or null when no image could be obtained.
        /// </summary>
        private byte[] AggiungiLogo()
        {
            Image immagine = null;
            string immaginecustomer = _DatiGlobali.PrinterSettings.printimage;

            // An empty path or a missing file selects the built-in logo. An existing file that
            // fails to load does not fall back to the built-in logo; it yields null instead.
            if ((_DatiGlobali.PrinterSettings.printimage != "") && (System.IO.File.Exists(immaginecustomer)))
            {
                try
                {
                    // Any exception from decoding the file is swallowed and turned into a null
                    // image.
                    immagine = new Bitmap(immaginecustomer);
                }
                catch
                {
                    immagine = null;
                }
            }
            else
            {
                try
                {
                    // A failure to read the resource is likewise reduced to null rather than
                    // propagated.
                    immagine = Personal.Resource.LogoStampe;
                }
                catch
                {
                    immagine = null;
                }
            }
            Byte[] MyData;

            if (immagine != null)
            {
                // The image is re-encoded as BMP whatever its source format, so a PNG or JPEG logo
                // still comes back as BMP bytes.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    ((Bitmap)immagine).Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    // ToArray returns the whole buffer whatever the stream position is after Save.
                    MyData = ms.ToArray();
                }
            }
            else
            {
                // A null result here is the only signal that neither the customer image nor the
                // built-in logo was available.
                return null;
            }
                return MyData;
        }

        /// <summary>
        /// Applies the same BMP conversion as AggiungiLogo, with no fallback and no null handling.
        /// MyImg must be a non-null Bitmap: any other Image subtype fails the cast, and null makes
        /// Save throw.
        /// </summary>
        private byte[] ConvertiImmagine(Image MyImg)
        {
            Image immagine = MyImg;
            Byte[] MyData;

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                ((Bitmap)immagine).Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                // The bytes are copied out inside the using block, before the stream is disposed,
                // and then returned to the caller.
                MyData = ms.ToArray();
            }
            return MyData;
        }

        #endregion
    }
}
