/*
 * Sets up the main window's toolbar and start page from the signed-in group's permissions, the
 * brand and the current language, and loads startup settings from the registry into DatiGlobali.
 * ReadRegistry sets DatiGlobali.LinguaCorrente, the data folder paths, the printer, internet and
 * per-panel-type communication settings. The two manual-name builders later read LinguaCorrente to
 * pick a language suffix. Toolbar state is set in two stages: refreshMenu or
 * AbilitaDisabilitaToolBarButton first apply the rules for the selected tab or client, then
 * ApplicaAutorizzazioniUtente masks the result by permission bit, so that call has to stay last.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Centrale5;
using Centrale6;
using System.Linq;
using System.Data.SqlTypes;
using System.IO;
using myLib;
using general = myLib.general;
using System.Media;

namespace IxraVex
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each toolbar command is tied to one permission bit in the user's group: 0 for users and
        /// groups, 23 for open, archive and save, 24 for read and write, 25 for print, 22 for
        /// monitoring, 31 for service and 32 for firmware. Read, write, save and monitoring are
        /// only ever turned off here, so the tab rules decide when they are on; the other buttons
        /// get the result of the check directly.
        /// </summary>
        private void ApplicaAutorizzazioniUtente()
        {
            tsUtenti.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0);
            tsGruppi.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0);
            tsApri.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 23);
            tsArchivio.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 23);
            // With &=, a button that the tab rules already turned off stays off even when the bit
            // is granted. For example, on the start page refreshMenu sets tsSalva to false, and
            // false & true is still false.
            tsSalva.Enabled &= general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 23);
            tsSalvaCome.Enabled &= general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 23);
            tsLeggi.Enabled &= general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);
            tsScrivi.Enabled &= general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);
            tsStampa.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 25);
            tsMonitoraggio.Enabled &= general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 22);
            tsService.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 31);
            tsFirmware.Enabled = general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 32);
        }


        #region MANAGE MULTILINGUAL

        /// <summary>
        /// Fills in every visible caption from the global string table through
        /// StringheFunct.CercaStringa, passing two numbers to pick each entry. It also overrides
        /// built-in texts of the grid and schedule controls. Only labels and texts change here;
        /// visibility and enabled state are left to inizializza and the toolbar methods.
        /// </summary>
        public void ImpostaLingua()
        {
            //Titolo Form
            this.Text = personal.nomeapplicazione;
            this.Icon = Personal.Resource.Prime;

            //Toolbar
            tsNuovo.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 106, true);
            tsApri.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 107, true);
            tsSalva.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 108, true);
            tsSalvaCome.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 109, true);
            tsStampa.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 110, true);
            tsLeggi.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 111, true);
            tsScrivi.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 112, true);
            // Quick Write's label and tooltip come from the same lookup (30009, 124), so both
            // always show the same text.
            tsScriviQuick.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 124, true);
            tsScriviQuick.ToolTipText = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 124, true);
            tsMonitoraggio.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 113, true);
            // Service and Settings share the second number 114 but use different first numbers
            // (30115 and 30009), so they are separate entries. The same holds for tsHome (30097,
            // 110) against tsStampa (30009, 110).
            tsService.Text = StringheFunct.CercaStringa(30115, DatiGlobali.StringheGlobali, 114, true);
            tsService.ToolTipText = StringheFunct.CercaStringa(30115, DatiGlobali.StringheGlobali, 114, true);
            tsImpostazioni.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 114, true);
            tsUtenti.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 115, true);
            tsGruppi.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 116, true);
            tsArchivio.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 117, true);
            tsCalendario.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 118, true);
            tsAbout.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 119, true);
            tsHome.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 110, true);
            tsFirmware.Text = StringheFunct.CercaStringa(30055, DatiGlobali.StringheGlobali, 100, true);
            tsHelp.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 121, true);
            tsSoftware.Text = StringheFunct.CercaStringa(30169, DatiGlobali.StringheGlobali, 100, true);

            //Pagina iniziale
            lblRecenti.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 111, true);
            lblRecenti_Altri.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 112, true);
            lblManuali.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 113, true);
            lblManuali_1.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 114, true);
            lblManuali_2.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 115, true);
            lblManuali_3.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 116, true);
            lblManuali_X_1.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 122, true);
            lblManuali_X_2.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 123, true); 
            lblContatti.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 117, true);
            lblContatti_1.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 118, true);
            lblAssistenza.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 119, true);
            lblAssistenza_1.Text = StringheFunct.CercaStringa(30097, DatiGlobali.StringheGlobali, 120, true);

            //Context MenÙ
            contextMenu1.MenuItems[0].Text = StringheFunct.CercaStringa(40, DatiGlobali.StringheGlobali, 0, true);
            // The two context menus are addressed by item position, so reordering their items in
            // the designer would put these texts on the wrong entries.
            contextMenuStrip2.Items[0].Text = StringheFunct.CercaStringa(9, DatiGlobali.StringheGlobali, 0, true);
            contextMenuStrip2.Items[1].Text = StringheFunct.CercaStringa(66, DatiGlobali.StringheGlobali, 0, true);

            // UltraGrid
            Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("GroupByBoxDefaultPrompt", StringheFunct.CercaStringa(35, DatiGlobali.StringheGlobali, 0, true));
            // These grid texts go through the library's static resource customizer, keyed by
            // resource name, rather than through a single control instance.
            Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", StringheFunct.CercaStringa(151, DatiGlobali.StringheGlobali, 0, true));
            Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("DeleteRowsMessageTitle", StringheFunct.CercaStringa(148, DatiGlobali.StringheGlobali, 0, true));
            Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("DeleteSingleRowPrompt", StringheFunct.CercaStringa(149, DatiGlobali.StringheGlobali, 0, true));
            Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("AddNewBoxDefaultPrompt", StringheFunct.CercaStringa(4118, DatiGlobali.StringheGlobali, 0, true));
            Infragistics.Win.UltraWinGrid.Resources.Customizer.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", StringheFunct.CercaStringa(151, DatiGlobali.StringheGlobali, 0, true));

            //UltraTab
            ultraTabControl1.Tabs[0].Text = StringheFunct.CercaStringa(53, DatiGlobali.StringheGlobali, 0, true);

            //Schedule
            contextMenuCalendario.MenuItems[0].Text = StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 106, true);
            // The calendar context menu is also filled by index, 0 to 2, from consecutive entries
            // 106 to 108 of section 30002.
            contextMenuCalendario.MenuItems[1].Text = StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 107, true);
            contextMenuCalendario.MenuItems[2].Text = StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 108, true);
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Subject", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 109, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_SaveAndClose", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 110, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("DefaultAppointmentSubject", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 111, true));
            // The looked-up word is placed after a "{0} - " prefix, so the stored value is still a
            // format string with one slot ahead of the dash. The two dialog titles here are the
            // only texts in this method built that way.
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("AppointmentDialogTitleAppointment", "{0} - " + StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 112, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("AppointmentDialogTitleAllDayEvent", "{0} - " + StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 113, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_toolBarButtonDelete_Text", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 114, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Save", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 115, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Delete", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 116, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Close", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 117, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Edit", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 118, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Undo", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 119, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Cut", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 120, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Copy", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 121, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Paste", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 122, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_SelectAll", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 123, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Location", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 124, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_StartTime", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 125, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_EndTime", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 126, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_AllDayEvent", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 127, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Reminder", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 133, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_BarColor", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 134, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Description", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 135, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Action", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 136, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_ActionEnabled", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 137, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Program", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 138, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Parameters", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 139, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("AppointmentDialogSaveChangesPrompt", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 140, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("AppointmentDialogMessageTitle", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 141, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("AppointmentDialogWarningPastAppointment", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 142, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Recurrence", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 143, true));
            Infragistics.Win.UltraWinSchedule.Resources.Customizer.SetCustomizedString("LDR_AppointmentDialog_Refresh", StringheFunct.CercaStringa(30002, DatiGlobali.StringheGlobali, 144, true));
        }
        #endregion MANAGE MULTILINGUAL

        /// <summary>
        /// Shows or hides the start-page assistance block and the two extra manual entries by
        /// brand. The firmware button is made visible for both brands. For any other brand value
        /// neither branch runs, so these controls keep their designer visibility.
        /// </summary>
        void inizializza()
        {
            // In this branch the assistance labels, their panel and picture, and the two extra
            // manuals all become visible.
            if (personal.Brand == (byte)Personal.BrandPersonal.PRIME)
            {
                lblAssistenza.Visible = true;
                panel3.Visible = true;
                pbAssistenza_1.Visible = true;
                lblAssistenza_1.Visible = true;
                tsFirmware.Visible = true;

                pbManuali_X_1.Visible=true;
                pbManuali_X_2.Visible = true;
                lblManuali_X_1.Visible = true;
                lblManuali_X_2.Visible = true;
            }
            else if (personal.Brand == (byte)Personal.BrandPersonal.NORRERA)
            {
                // In the other brand the same controls are hidden. tsFirmware is still made
                // visible, so the two branches differ only in the assistance block and the extra
                // manuals.
                lblAssistenza.Visible = false;
                panel3.Visible = false;
                pbAssistenza_1.Visible = false;
                lblAssistenza_1.Visible = false;
                tsFirmware.Visible = true;

                pbManuali_X_1.Visible = false;
                pbManuali_X_2.Visible = false;
                lblManuali_X_1.Visible = false;
                lblManuali_X_2.Visible = false;
            }
        }

        /// <summary>
        /// Loads startup settings from the registry into DatiGlobali. The order matters: the brand
        /// key is chosen first, the general values are read under it, and then the loop switches to
        /// one subkey per panel type. Data folders are resolved and the Lan and FW folders created
        /// before any printer or communication value is read.
        /// </summary>
        void ReadRegistry()
        {
            MyRegistry r = new MyRegistry();

            // The subkey is chosen from the brand. If the brand matches neither value, no SubKey
            // is set here, and the reads below use whatever MyRegistry starts with.
            r.ShowError = true;

            if (personal.Brand == (byte)Personal.BrandPersonal.PRIME)
                r.SubKey = "SOFTWARE\\TalmenexPrimeSoftware"; // register main key for Prime.exe
            else if(personal.Brand == (byte)Personal.BrandPersonal.NORRERA)
                r.SubKey = "SOFTWARE\\NorreRaSoft";

            // Each Read is given the value already held in DatiGlobali as its second argument, and
            // the result is written back to the same field.
            DatiGlobali.LinguaCorrente = r.Read("Lingua", DatiGlobali.LinguaCorrente);

            string pathdati = ""; string pathdati_per_app = "";
            // pathdati is the root stored in the registry. pathdati_per_app is a relative folder
            // three levels above the working directory, tried first for each subfolder.
            if (personal.Brand == (byte)Personal.BrandPersonal.PRIME)
            {
                pathdati = r.Read("INIMAPPDATA", "");
                pathdati_per_app = "..\\..\\..\\INIMAPPDATA\\";
            }
            else if (personal.Brand == (byte)Personal.BrandPersonal.NORRERA)
            {
                pathdati = r.Read("NorreRaSoftAppData", "");
                pathdati_per_app = "..\\..\\..\\NorreRaSoftAppData\\";
            }

            // When the registry holds no root, every path field keeps its previous value. The Lan
            // and FW checks below still run on those values.
            if (pathdati != "")
            {
                // Each folder uses the relative location if that directory exists, resolved
                // against the current working directory, and otherwise the registry root. For
                // example, if the relative Data folder is missing and the root is D:\X\, path_data
                // becomes D:\X\Data\.
                DatiGlobali.path_data = Directory.Exists(pathdati_per_app + "Data\\") ? pathdati_per_app + @"Data\" : pathdati + @"Data\";

                DatiGlobali.path_lang = Directory.Exists(pathdati_per_app + "Language\\") ? pathdati_per_app + @"Language\" : pathdati + @"Language\";

                DatiGlobali.path_layout = Directory.Exists(pathdati_per_app + "LayOut\\") ? pathdati_per_app + @"LayOut\" : pathdati + @"LayOut\";

                DatiGlobali.path_help = Directory.Exists(pathdati_per_app + "Help\\") ? pathdati_per_app + @"Help\" : pathdati + @"Help\";

                DatiGlobali.path_rpt = Directory.Exists(pathdati_per_app + "rpt\\") ? pathdati_per_app + @"rpt\" : pathdati + @"rpt\";

                // path_msg is resolved from the same Data subfolder as path_data, so both end up
                // pointing at the same directory.
                DatiGlobali.path_msg = Directory.Exists(pathdati_per_app + "Data\\") ? pathdati_per_app + @"Data\" : pathdati + @"Data\";

                DatiGlobali.path_xml = Directory.Exists(pathdati_per_app + "xml\\") ? pathdati_per_app + @"xml\" : pathdati + @"xml\";

                DatiGlobali.path_img = Directory.Exists(pathdati_per_app + "image\\") ? pathdati_per_app + @"image\" : pathdati + @"image\";

                DatiGlobali.path_data_lan = Directory.Exists(pathdati_per_app + "Lan\\") ? pathdati_per_app + @"Lan\" : pathdati + @"Lan\";

                DatiGlobali.path_data_fw = Directory.Exists(pathdati_per_app + @"Data\FW\") ? pathdati_per_app + @"Data\FW\" : pathdati + @"Data\FW\";
            }
            // Only the Lan and FW folders are created when missing; the other folders are expected
            // to exist already.
            if (!Directory.Exists(DatiGlobali.path_data_lan))
            {
                Directory.CreateDirectory(DatiGlobali.path_data_lan);
            }
            if (!Directory.Exists(DatiGlobali.path_data_fw))
            {
                Directory.CreateDirectory(DatiGlobali.path_data_fw);
            }

            // PRINTER SETTINGS
            DatiGlobali.PrinterSettings.printimage = r.Read("PrintImage", DatiGlobali.PrinterSettings.printimage);
            DatiGlobali.PrinterSettings.rigaint1 = r.Read("Intestazione_1", DatiGlobali.PrinterSettings.rigaint1);
            DatiGlobali.PrinterSettings.rigaint2 = r.Read("Intestazione_2", DatiGlobali.PrinterSettings.rigaint2);
            DatiGlobali.PrinterSettings.rigaint3 = r.Read("Intestazione_3", DatiGlobali.PrinterSettings.rigaint3);
            DatiGlobali.PrinterSettings.rigaint4 = r.Read("Intestazione_4", DatiGlobali.PrinterSettings.rigaint4);

            DatiGlobali.CnfPorteCloud = r.Read("CnfPorteCloud", DatiGlobali.CnfPorteCloud);
            DatiGlobali.AlertOnUpDownload = r.Read("AlertOnUpDownload", DatiGlobali.AlertOnUpDownload);

            // INETMANAGER
            DatiGlobali.inetSettings.galvario = Convert.ToBoolean(r.ReadInt32("servizio", 0));
            // Each service flag is stored as an integer. Convert.ToBoolean maps 0 to false and any
            // other value to true, so a stored 2 also counts as on, and a missing value read as 0
            // means off.
            DatiGlobali.inetSettings.galvario1 = Convert.ToBoolean(r.ReadInt32("servizio1", 0));
            DatiGlobali.inetSettings.fenlalin = Convert.ToBoolean(r.ReadInt32("servizio2", 0));
            DatiGlobali.inetSettings.url = r.Read("url", DatiGlobali.inetSettings.url);
            // aggiorna and tempo go through Convert, so the stored text must parse as a boolean
            // and as a byte respectively.
            DatiGlobali.inetSettings.aggiorna = Convert.ToBoolean(r.Read("aggiorna", DatiGlobali.inetSettings.aggiorna));
            DatiGlobali.inetSettings.tempo = Convert.ToByte(r.Read("tempo", DatiGlobali.inetSettings.tempo));
            // A stored or default interval of 0 is replaced by 30, so tempo is never left at zero
            // after this method. An empty url falls back to XML_DEFAULT in the same way.
            if (DatiGlobali.inetSettings.tempo == 0) DatiGlobali.inetSettings.tempo = 30;
            if (DatiGlobali.inetSettings.url == "") DatiGlobali.inetSettings.url = DatiGlobali.inetSettings.XML_DEFAULT;

            // Primo avvio
            int reg1 = r.ReadInt32("RegTalmenex1", 0);
            // The two registry integers are combined with a bitwise OR, so if only one is set, its
            // value is used unchanged. For example, 0 | 45000 gives 45000.
            int reg2 = r.ReadInt32("RegTalmenex2", 0);
            DataReg = reg1 | reg2;
            // If both values are 0, DataReg becomes today's OLE Automation date. The cast to long
            // drops the time of day, so 45000.75 becomes 45000. Nothing in this method writes
            // DataReg back to the registry.
            if (DataReg == 0)
            {
                DataReg = (long)DateTime.Now.ToOADate();
            }

            // Each panel type has its own subkey under the brand key, ending in TALMENEX_0,
            // TALMENEX_1 and so on up to MAX_NUM_TIPI_CENTRALE - 1. The subkey is switched here,
            // so every read after this loop uses the last panel type's key.
            for (byte count = 0; count < DatiGlobali.MAX_NUM_TIPI_CENTRALE; count++)
            {
                // The subkey is rebuilt on each pass from the same brand test used above. With an
                // unmatched brand it stays unchanged, so every slot in CommSettings would read
                // from the same key.
                if (personal.Brand == (byte)Personal.BrandPersonal.PRIME)
                    r.SubKey = "SOFTWARE\\TalmenexPrimeSoftware" + "\\" + "TALMENEX_" + Convert.ToString(count); // register main key for Prime.exe
                else if (personal.Brand == (byte)Personal.BrandPersonal.NORRERA)
                    r.SubKey = "SOFTWARE\\NorreRaSoft" + "\\" + "TALMENEX_" + Convert.ToString(count);

                // LEGGO LE CHIAVI PRIVATE
                DatiGlobali.CommSettings[count].SerialeLocale.NumPorta = r.Read("LocalPort", DatiGlobali.CommSettings[count].SerialeLocale.NumPorta);

                // LEGGI QUI LE CHIAVI della Comunicazione
                DatiGlobali.CommSettings[count].LenFrame = Convert.ToInt32(r.Read("FrameLength", DatiGlobali.CommSettings[count].LenFrame));
                // Frame length, retry count, timeout and communication type are parsed with
                // Convert.ToInt32, so each stored value must be numeric text or a number.
                DatiGlobali.CommSettings[count].MaxTent = Convert.ToInt32(r.Read("Retry", DatiGlobali.CommSettings[count].MaxTent));
                DatiGlobali.CommSettings[count].TimeOut = Convert.ToInt32(r.Read("TimeOut", DatiGlobali.CommSettings[count].TimeOut));
                DatiGlobali.CommSettings[count].TipoComm = Convert.ToInt32(r.Read("CommuncationType", DatiGlobali.CommSettings[count].TipoComm));
                DatiGlobali.CommSettings[count].TimeOut = Convert.ToInt32(r.Read("TimeOut", DatiGlobali.CommSettings[count].TimeOut));

                DatiGlobali.CommSettings[count].IPAddress = Convert.ToString(r.Read("IPAddress", DatiGlobali.CommSettings[count].IPAddress));
                // The password read after this line passes through general.DecryptString and then
                // Trim, so any leading or trailing whitespace in the decrypted text is removed
                // before it is stored in CommSettings.
                DatiGlobali.CommSettings[count].UserNameTCP = Convert.ToString(r.Read("UserNameTCP", DatiGlobali.CommSettings[count].UserNameTCP));
                // Decrypt password
                DatiGlobali.CommSettings[count].PasswordTCP = general.DecryptString(Convert.ToString(r.Read("PasswordTCP", DatiGlobali.CommSettings[count].PasswordTCP))).Trim();

                DatiGlobali.CommSettings[count].SecureSI = Convert.ToByte(r.Read("SecureSI", DatiGlobali.CommSettings[count].SecureSI));
            }

        }

        #region MANUALI

        /// <summary>
        /// Builds a PDF file name from the given base name plus a three-letter language suffix. For
        /// example, "guide" with LinguaCorrente "Deutsch" gives "guide_deu.pdf".
        /// </summary>
        private string nomeManuale_PrimeStudio(string Manuale)
        {
            string temp = "";

            temp = Manuale;
            // The language name is lower-cased before matching, so "English" and "ENGLISH" both
            // select _eng.
            switch (DatiGlobali.LinguaCorrente.ToLower())
            {
                // Both Italian variants share the _ita suffix.
                case "italiano":
                case "italiano_lnc":
                    temp += "_ita";
                    break;
                case "english":
                    temp += "_eng";
                    break;
                case "espanol":
                    temp += "_esp";
                    break;
                case "portugues":
                    temp += "_por";
                    break;
                case "deutsch":
                    temp += "_deu";
                    break;
                case "francais":
                    temp += "_fra";
                    break;
                case "nederlands":
                    temp += "_ned";
                    break;
                case "finnish":
                    temp += "_fin";
                    break;

                case "espanol_latam":
                    temp += "_lat";
                    break;
                // Any language not listed here falls back to the English manual.
                default:
                    temp += "_eng";
                    break;
            }

            // The extension is always added after the suffix, so the result is base_xxx.pdf with
            // no folder part.
            temp += ".pdf";
            return temp;
        }

        /// <summary>
        /// Builds a manual file name from the panel name, a manual-type suffix and a language
        /// suffix. For example, centrale "abc", tipo 1 and "english" give "abc_prog_eng.pdf".
        /// </summary>
        private string nomeManuale(string centrale, byte tipo)
        {
            string temp = "";

            temp = centrale;
            // tipo 0, 1 and 2 add _inst, _prog and _uten. Any other value adds no type suffix,
            // giving names such as "abc_eng.pdf".
            switch (tipo)
            {
                case 0:
                    temp += "_inst";
                    break;
                case 1:
                    temp += "_prog";
                    break;
                case 2:
                    temp += "_uten";
                    break;
            }
            // Language matching is the same as in nomeManuale_PrimeStudio, including the English
            // fallback. A new language has to be added to both switches.
            switch (DatiGlobali.LinguaCorrente.ToLower())
            {
                case "italiano":
                case "italiano_lnc":
                    temp += "_ita";
                    break;
                case "english":
                    temp += "_eng";
                    break;
                case "espanol":
                    temp += "_esp";
                    break;
                case "portugues":
                    temp += "_por";
                    break;
                case "deutsch":
                    temp += "_deu";
                    break;
                case "francais":
                    temp += "_fra";
                    break;
                case "nederlands":
                    temp += "_ned";
                    break;
                case "finnish":
                    temp += "_fin";
                    break;
                case "espanol_latam":
                    temp += "_lat";
                    break;
                default:
                    temp += "_eng";
                    break;
            }
            temp += ".pdf";
            return temp;
        }
        #endregion


        /// <summary>
        /// Returns the panel type of the client shown in a tab, using the tab's Tag as an index
        /// into ArrayClienti. A Tag of -1 marks a tab with no client, such as the start page, and
        /// yields -1.
        /// </summary>
        int TipoCentraleTab(Infragistics.Win.UltraWinTabControl.UltraTab tab)
        {
            // Convert.ToInt32 turns a null Tag into 0, so a tab without a Tag maps to
            // ArrayClienti[0] rather than to -1.
            int i = Convert.ToInt32(tab.Tag);

            if (i != -1)
            {
                return ArrayClienti[i].TipoCentrale;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Sets the toolbar for the tab that is now selected, then applies permissions. Each rule
        /// below overwrites the earlier ones for the same button, so their order decides the final
        /// state.
        /// </summary>
        private void refreshMenu(Infragistics.Win.UltraWinTabControl.UltraTab Tab)
        {
            tsLeggi.Enabled = !((Tab.Key == "_start_page"));
            tsScrivi.Enabled = !((Tab.Key == "_start_page"));

            // Read and Write are off on the start page and for panel type 2. Types 1 and 3 are
            // switched off further down.
            tsLeggi.Enabled = !((Tab.Key == "_start_page") || (TipoCentraleTab(Tab) == 2));
            tsScrivi.Enabled = !((Tab.Key == "_start_page") || (TipoCentraleTab(Tab) == 2));
            tsStampa.Enabled = true;
            tsSalva.Enabled = !((Tab.Key == "_start_page"));
            tsSalvaCome.Enabled = !((Tab.Key == "_start_page"));
            // Monitoring is allowed only off the start page and only for panel types 0, 5 and 7.
            // For example, a type 7 tab enables it, while a type 2 tab does not.
            tsMonitoraggio.Enabled = !((Tab.Key == "_start_page")) && ((TipoCentraleTab(Tab) == 0) || (TipoCentraleTab(Tab) == 5) || (TipoCentraleTab(Tab) == 7));
            // A tab whose title contains this text has monitoring turned off whatever its type,
            // unless the type 5 rule below turns it back on.
            if (Tab.Text.Contains("SmartLink P") == true)
            {
                tsMonitoraggio.Enabled = false;
            }

            // For type 5 the permission bit alone decides, and it overrides both the title check
            // and the type rule. For example, a type 5 tab with bit 22 granted ends up with
            // monitoring enabled.
            if (TipoCentraleTab(Tab) == 5) 
            {
                if(general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 22))
                    tsMonitoraggio.Enabled = true;
                else
                    tsMonitoraggio.Enabled = false;
            }
            if (Tab != null)
            {
                int i = Convert.ToInt32(Tab.Tag);

                if (i != -1)
                {
                    // Types 1 and 3 have Read and Write disabled on top of the type 2 rule above.
                    switch (ArrayClienti[i].TipoCentrale)
                    {
                        case 1:
                            tsLeggi.Enabled = false;
                            tsScrivi.Enabled = false;
                            break;
                        case 3:
                            tsLeggi.Enabled = false;
                            tsScrivi.Enabled = false;
                            break;
                    }
                }
            }

            // Runs after every tab-based rule, so a button the user's group is not authorised for
            // ends up disabled even if the rules above enabled it. Quick Write is not touched by
            // ApplicaAutorizzazioniUtente; its permission is checked wherever it is enabled.
            ApplicaAutorizzazioniUtente();

            // Lets pending window messages, such as repaints of the buttons just changed, run
            // before the method returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Sets the toolbar for a client index: -1 means no client is selected. Unlike refreshMenu,
        /// it does not apply any per-panel-type rules.
        /// </summary>
        private void AbilitaDisabilitaToolBarButton(int Indice)
        {

            // In the -1 case every client-related button is turned off and permissions are not
            // checked. Users, groups, open, archive and settings are not touched in this branch.
            if (Indice == -1)
            {
                tsSalva.Enabled = false;
                tsSalvaCome.Enabled = false;
                tsStampa.Enabled = false;
                tsLeggi.Enabled = false;
                tsScrivi.Enabled = false;
                tsScriviQuick.Enabled = false;
                tsService.Enabled = false;
                tsMonitoraggio.Enabled = false;
                tsFirmware.Enabled = false;

            }
            else
            {
                tsSalva.Enabled = true;
                tsSalvaCome.Enabled = true;
                tsStampa.Enabled = true;

                tsLeggi.Enabled = true;
                tsScrivi.Enabled = true;
                // Quick Write is offered only when the client's CentraleLetta is 1 and the group
                // holds bit 24, the same bit that governs Read and Write.
                tsScriviQuick.Enabled = (ArrayClienti[Indice].CentraleLetta == 1) && general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);
                tsService.Enabled = true;
                tsMonitoraggio.Enabled = true;
                tsFirmware.Enabled = true;
                // Every button was enabled just above, so the permission pass decides the final
                // state. Read, write, save and monitoring stay on only if their bit is granted,
                // while service and firmware are set directly from their bits.
                ApplicaAutorizzazioniUtente();
            }
        }


    }
}
