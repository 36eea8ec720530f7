/*
 * Builds and localizes the main form's menus, toolbars and recent-solutions list. PopolaToolBars
 * registers each menu tool with the toolbars manager under a key, then places those keys in popup
 * menus and on the two toolbars, so a tool must be added to MyToolBar.Tools before any AddTool
 * call names it. A small text file in the data folder keeps up to five solution codes, newest
 * first. scriviultimasoluzione moves a code to the front of that file. AggiungiListaClienti reads
 * the file back, drops duplicates and codes the current group may not see, and fills the five
 * recent labels from the CLIENTI table. ImpostaLingua sets the text of toolbar buttons, labels,
 * context menus and the first tab from the global string table.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinToolbars;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing;
using Appearance = Infragistics.Win.Appearance;

namespace IxraVex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// ImpostaLingua writes the text of Items[0] and Items[1], so this strip must hold at least
        /// two items by the time it runs.
        /// </summary>
        private ContextMenuStrip contextMenuStrip2;
        /// <summary>
        /// ImpostaLingua writes MenuItems[0], so this menu needs at least one item before that
        /// call.
        /// </summary>
        private ContextMenu contextMenu1;
        /// <summary>
        /// These ToolStripButton captions are filled from the string table in ImpostaLingua; they
        /// are separate fields from the UltraToolbarsManager tools built in PopolaToolBars.
        /// </summary>
        private ToolStripButton tsNuovo;
        private ToolStripButton tsApri;
        private ToolStripButton tsSalva;
        private ToolStripButton tsSalvaCome;
        private ToolStripButton tsStampa;
        private ToolStripButton tsLeggi;
        private ToolStripButton tsScrivi;
        private ToolStripButton tsMonitoraggio;
        private ToolStripButton tsImpostazioni;
        private ToolStripButton tsUtenti;
        private ToolStripButton tsGruppi;
        private ToolStripButton tsArchivio;
        private ToolStripButton tsAbout;
        private ToolStripButton tsAperturaTemplate;
        private ToolStripButton tsFirmwareUpdate;
        private ToolStripButton tsLogger;
        private ToolStripButton tsWizard;
        /// <summary>
        /// ImpostaLingua renames only Tabs[0] of this control, so at least one tab must exist when
        /// it runs.
        /// </summary>
        public UltraTabControl ultraTabControl1;
        private Label lblContatti;
        private Label lblManuali;
        private Label lblRecenti;
        /// <summary>
        /// AggiungiListaClienti fills the five numbered recent labels, with lblRecenti_1 for the
        /// newest entry. Each label gets the customer NOME as Text and the NUMEROSERIE as Tag.
        /// </summary>
        private Label lblRecenti_5;
        private Label lblRecenti_4;
        private Label lblRecenti_3;
        private Label lblRecenti_2;
        private Label lblRecenti_1;
        private Label lblRecenti_Altri;
        private Label lblContatti_1;
        private Label lblManuali_2;
        private Label lblManuali_1;
        private ToolStripButton tsServizio;
        private Label lblAssistenza_1;
        private Label lblAssistenza;
        private ToolStripButton tsHelp;
        private Label lblManuali_3;
        private ToolStripButton tsSoftwareUpdate;

        #region toolbar

        /// <summary>
        /// Expects MyToolBar to already contain toolbars keyed "_main_menu" and "UltraToolbar1",
        /// because both are indexed by key at once. Each tool is created once in the manager's root
        /// Tools collection and then placed by key. The same tool, such as "_Nuovo", can therefore
        /// appear under the File menu and on the button toolbar, sharing its SharedProps such as
        /// image and visibility.
        /// </summary>
        private void PopolaToolBars(UltraToolbarsManager MyToolBar)
        {
            // Only "_main_menu" is flagged as the menu bar, so "UltraToolbar1" is drawn as an
            // ordinary button toolbar.
            MyToolBar.Toolbars["_main_menu"].IsMainMenuBar = true;
            MyToolBar.Toolbars["UltraToolbar1"].IsMainMenuBar = false;


            // An integer Image picks a picture by index from the image list the toolbars manager
            // uses. Each variable's suffix matches its index: appearance7 has Image = 7,
            // appearance20 has Image = 20.
            Appearance appearance7 = new Appearance();
            appearance7.Image = 7;
            Appearance appearance8 = new Appearance();
            appearance8.Image = 8;
            Appearance appearance0 = new Appearance();
            appearance0.Image = 0;
            Appearance appearance9 = new Appearance();
            appearance9.Image = 9;
            Appearance appearance12 = new Appearance();
            appearance12.Image = 12;
            Appearance appearance13 = new Appearance();
            appearance13.Image = 13;
            Appearance appearance14 = new Appearance();
            appearance14.Image = 14;
            Appearance appearance10 = new Appearance();
            appearance10.Image = 10;
            Appearance appearance20 = new Appearance();
            appearance20.Image = 20;
            Appearance appearance15 = new Appearance();
            appearance15.Image = 15;
            Appearance appearance16 = new Appearance();
            appearance16.Image = 16;
            Appearance appearance17 = new Appearance();
            appearance17.Image = 17;
            Appearance appearance18 = new Appearance();
            appearance18.Image = 18;
            Appearance appearance19 = new Appearance();
            appearance19.Image = 19;

            // The keys given here are the identifiers the rest of the form uses to recognise
            // tools, including the spaces in "_controllo centrale" and "_Talmenex web". Renaming a
            // key means renaming every place that looks it up.
            PopupMenuTool popupToolTool_file = new PopupMenuTool("_file");
            // These are StateButtonTool, which keep a checked state that toggles on each click.
            // "_carica", "_invia", the three layout commands, "_monitoring" and the about entry
            // are plain ButtonTool instead.
            StateButtonTool stateButtonToolTool_new = new StateButtonTool("_Nuovo");
            StateButtonTool stateButtonToolTool_open = new StateButtonTool("_apri");
            StateButtonTool stateButtonToolTool_save = new StateButtonTool("_salva");
            StateButtonTool stateButtonToolTool_saveas = new StateButtonTool("_salvacome");
            StateButtonTool stateButtonToolTool_print = new StateButtonTool("_stampa");
            StateButtonTool stateButtonToolTool_exit = new StateButtonTool("_esci");

            // Small images are set for new, open, save, print and exit; "_salvacome" gets no
            // appearance and so shows no image.
            stateButtonToolTool_new.SharedProps.AppearancesSmall.Appearance = appearance7;
            stateButtonToolTool_open.SharedProps.AppearancesSmall.Appearance = appearance8;
            stateButtonToolTool_save.SharedProps.AppearancesSmall.Appearance = appearance0;
            stateButtonToolTool_print.SharedProps.AppearancesSmall.Appearance = appearance9;
            stateButtonToolTool_exit.SharedProps.AppearancesSmall.Appearance = appearance12;
            // Registration in the root collection must come before any AddTool naming these keys,
            // because AddTool looks the tool up by key.
            MyToolBar.Tools.Add(popupToolTool_file);
            MyToolBar.Tools.Add(stateButtonToolTool_new);
            MyToolBar.Tools.Add(stateButtonToolTool_open);
            MyToolBar.Tools.Add(stateButtonToolTool_save);
            MyToolBar.Tools.Add(stateButtonToolTool_saveas);
            MyToolBar.Tools.Add(stateButtonToolTool_print);
            MyToolBar.Tools.Add(stateButtonToolTool_exit);

            // AddTool places an instance of an already registered tool; the order of these calls
            // is the top-to-bottom order of the File menu.
            popupToolTool_file.Tools.AddTool("_Nuovo");
            popupToolTool_file.Tools.AddTool("_apri");
            popupToolTool_file.Tools.AddTool("_salva");
            popupToolTool_file.Tools.AddTool("_salvacome");
            popupToolTool_file.Tools.AddTool("_stampa");
            popupToolTool_file.Tools.AddTool("_esci");

            PopupMenuTool popupToolTool_programming = new PopupMenuTool("_programmazione");
            // Load and send get the two images at indexes 13 and 14, and both are placed again on
            // the button toolbar further down.
            ButtonTool buttonToolTool_1 = new ButtonTool("_carica");
            ButtonTool buttonToolTool_2 = new ButtonTool("_invia");
            buttonToolTool_1.SharedProps.AppearancesSmall.Appearance = appearance13;
            buttonToolTool_2.SharedProps.AppearancesSmall.Appearance = appearance14;
            MyToolBar.Tools.Add(popupToolTool_programming);
            MyToolBar.Tools.Add(buttonToolTool_1);
            MyToolBar.Tools.Add(buttonToolTool_2);
            popupToolTool_programming.Tools.AddTool("_carica");
            popupToolTool_programming.Tools.AddTool("_invia");

            PopupMenuTool popupToolTool_settings = new PopupMenuTool("_impostazioni");
            // A state button left with the key "ButtonTool1" and no image; it becomes the first
            // entry of the settings menu.
            StateButtonTool stateButtonTool_ButtonTool1 = new StateButtonTool("ButtonTool1");

            // A popup nested inside the settings menu that holds the three layout commands. Only
            // "_loadlayout" and "_laydefault" get images; "_savelayout" has none.
            PopupMenuTool popupMenuTool_CentraleLayout = new PopupMenuTool("_layout");
            ButtonTool buttonTool_EseguiUpdate = new ButtonTool("_loadlayout");
            ButtonTool buttonTool_SaveAsUpdate = new ButtonTool("_savelayout");
            ButtonTool buttonTool_ImpostazioniAvanzate = new ButtonTool("_laydefault");
            buttonTool_EseguiUpdate.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool_ImpostazioniAvanzate.SharedProps.AppearancesSmall.Appearance = appearance20;

            // The "user" submenu is the only popup here that carries its own image (appearance15).
            // Its two entries use indexes 16 and 17.
            PopupMenuTool popupToolTool_users = new PopupMenuTool("user");
            StateButtonTool stateButtonToolTool_users = new StateButtonTool("_utenti_");
            StateButtonTool stateButtonToolTool_groups = new StateButtonTool("_gruppi");
            stateButtonToolTool_users.SharedProps.AppearancesSmall.Appearance = appearance16;
            stateButtonToolTool_groups.SharedProps.AppearancesSmall.Appearance = appearance17;
            popupToolTool_users.SharedProps.AppearancesSmall.Appearance = appearance15;
            MyToolBar.Tools.Add(popupToolTool_settings);
            MyToolBar.Tools.Add(stateButtonTool_ButtonTool1);
            MyToolBar.Tools.Add(popupMenuTool_CentraleLayout);
            MyToolBar.Tools.Add(buttonTool_EseguiUpdate);
            MyToolBar.Tools.Add(buttonTool_SaveAsUpdate);
            MyToolBar.Tools.Add(buttonTool_ImpostazioniAvanzate);
            MyToolBar.Tools.Add(popupToolTool_users);
            MyToolBar.Tools.Add(stateButtonToolTool_users);
            MyToolBar.Tools.Add(stateButtonToolTool_groups);
            // Nesting works by adding a popup's key to its parent, so "_layout" and "user" become
            // submenus of "_impostazioni", after "ButtonTool1".
            popupToolTool_settings.Tools.AddTool("ButtonTool1");
            popupToolTool_settings.Tools.AddTool("_layout");
            popupMenuTool_CentraleLayout.Tools.AddTool("_loadlayout");
            popupMenuTool_CentraleLayout.Tools.AddTool("_savelayout");
            popupMenuTool_CentraleLayout.Tools.AddTool("_laydefault");
            popupToolTool_settings.Tools.AddTool("user");
            popupToolTool_users.Tools.AddTool("_utenti_");
            popupToolTool_users.Tools.AddTool("_gruppi");

            PopupMenuTool popupToolTool_database = new PopupMenuTool("_database");
            // Only export and import get images (indexes 18 and 19); the utility entry has none
            // and is hidden below.
            StateButtonTool stateButtonToolTool_utility = new StateButtonTool("_utility");
            StateButtonTool stateButtonToolTool_export = new StateButtonTool("_export");
            StateButtonTool stateButtonToolTool_import = new StateButtonTool("_import");
            stateButtonToolTool_export.SharedProps.AppearancesSmall.Appearance = appearance18;
            stateButtonToolTool_import.SharedProps.AppearancesSmall.Appearance = appearance19;
            MyToolBar.Tools.Add(popupToolTool_database);
            MyToolBar.Tools.Add(stateButtonToolTool_utility);
            MyToolBar.Tools.Add(stateButtonToolTool_export);
            MyToolBar.Tools.Add(stateButtonToolTool_import);
            // The utility entry stays registered and listed in the database menu but is hidden.
            // Visible on SharedProps applies to every instance of the tool at once.
            stateButtonToolTool_utility.SharedProps.Visible = false;
            popupToolTool_database.Tools.AddTool("_utility");
            popupToolTool_database.Tools.AddTool("_export");
            popupToolTool_database.Tools.AddTool("_import");

            PopupMenuTool popupToolTool_mesh = new PopupMenuTool("_controllo centrale");
            // "_monitoring" is the only entry of this menu, and it has no image.
            ButtonTool buttonToolTool_monitoring = new ButtonTool("_monitoring");
            MyToolBar.Tools.Add(popupToolTool_mesh);
            MyToolBar.Tools.Add(buttonToolTool_monitoring);
            popupToolTool_mesh.Tools.AddTool("_monitoring");

            PopupMenuTool popupToolTool_help = new PopupMenuTool("_help");
            // The help menu lists two state buttons followed by a plain about button; none of the
            // three is given an image.
            StateButtonTool stateButtonToolTool_web = new StateButtonTool("_Talmenex web");
            StateButtonTool stateButtonToolTool_register = new StateButtonTool("_talmenex register");
            ButtonTool buttonToolTool_aboutTool = new ButtonTool("inimabout");
            MyToolBar.Tools.Add(popupToolTool_help);
            MyToolBar.Tools.Add(stateButtonToolTool_web);
            MyToolBar.Tools.Add(stateButtonToolTool_register);
            MyToolBar.Tools.Add(buttonToolTool_aboutTool);
            popupToolTool_help.Tools.AddTool("_Talmenex web");
            popupToolTool_help.Tools.AddTool("_talmenex register");
            popupToolTool_help.Tools.AddTool("inimabout");

            // These six calls fix the left-to-right order of the menu bar; each key must already
            // be registered above.
            MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_file");
            MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_programmazione");
            MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_impostazioni");
            MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_database");
            MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_controllo centrale");
            MyToolBar.Toolbars["_main_menu"].Tools.AddTool("_help");

            // The button toolbar reuses tools already placed in menus. Here "_laydefault" comes
            // before "_loadlayout", the reverse of their order in the layout submenu.
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_Nuovo");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_apri");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_salva");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_carica");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_invia");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_stampa");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_laydefault");
            MyToolBar.Toolbars["UltraToolbar1"].Tools.AddTool("_loadlayout");
        }
        #endregion

        /// <summary>
        /// Moves codice to the front of the recent-solutions file and keeps five lines. When the
        /// file does not exist yet, nothing is created or written.
        /// </summary>
        private void scriviultimasoluzione(string codice)
        {
            string app = @"\lastsol.dat";
            string line;
            string[] stringhelette = new string[5];

            // -1 means codice is not in the list; it selects the full shift that pushes out the
            // last entry.
            int posizioneultimavisa = -1;

            if (File.Exists(DatiGlobali.path_data + app))
            {
                // A file with fewer than five lines leaves the remaining array slots null.
                using (StreamReader sr = new StreamReader(DatiGlobali.path_data + app))
                {
                    int index = 0;
                    while ((line = sr.ReadLine()) != null)
                    {
                        stringhelette[index] = line;
                        index++;
                    }
                }

                // controllo se la visa é già presente
                posizioneultimavisa = -1;
                // Stops at the first match, so only the first copy of a duplicated code is treated
                // as the entry to move.
                for (int i = 0; i < stringhelette.Length; i++)
                {
                    if (stringhelette[i] == codice)
                    {
                        posizioneultimavisa = i;
                        break;
                    }
                }

                // Only the slots up to the found position shift down by one, and slot 0 then takes
                // codice. For A,B,C,D,E and codice C, C is at 2, so the shift gives A,A,B,D,E and
                // then C,A,B,D,E. For a new code F the shift runs from 4, giving F,A,B,C,D, so E
                // drops out.
                int ultimaDaSpostare = posizioneultimavisa >= 0 ? posizioneultimavisa : stringhelette.Length - 1;
                for (int i = ultimaDaSpostare; i > 0; i--)
                    stringhelette[i] = stringhelette[i - 1];
                stringhelette[0] = codice;

                // Rewrites the whole file. WriteLine on a null slot writes an empty line, so the
                // file always holds five lines afterwards. AggiungiListaClienti later drops those
                // empty lines when IsUtenteAbilitato finds no CLIENTI row with that code.
                using (StreamWriter sw = new StreamWriter(DatiGlobali.path_data + app))
                {
                    for (int i = 0; i < 5; i++)
                    {
                        sw.WriteLine(stringhelette[i]);
                    }
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Linear search that returns true if line equals any element. String == compares content,
        /// and null slots of a partly filled array never match a non-null line. Scanning continues
        /// after a match, which does not change the result.
        /// </summary>
        private bool EsisteSoluzioneInVatt(string line, string[] lines)
        {
            bool ret = false;

            for (int i = 0; i < lines.Length; i++)
            {
                if (line == lines[i])
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Decides from the customer's TipoCentrale whether the current group may see a solution.
        /// Only a type of 5 can give true, and then only when IsAuth finds the Ute_Aut flag in the
        /// group's authorizations. Any other type, a missing row, a failed connection or any
        /// exception gives false.
        /// </summary>
        private bool IsUtenteAbilitato(string IDSoluzione)
        {
            bool utenteAbilitato = false;
            byte tipocentrale = 0;
            try
            {
                string conn_string = DatiGlobali.path_data + "INIMDATA.fdb";
                FbConnection connection = new FbConnection();
                // The query block runs only when ApriChiudiConnessione returns true for this
                // database path; otherwise the method returns false.
                if (myLib.general.ApriChiudiConnessione(ref connection, conn_string, true))
                {
                    FbTransaction transaction = connection.BeginTransaction();
                    FbCommand command = null;
                    DataSet dataSet = new DataSet();
                    FbDataAdapter dataAdapter = null;

                    // Parameterized lookup by customer code; only the first returned row is looked
                    // at.
                    command = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @codice", connection, transaction);
                    command.Parameters.AddWithValue("@codice", IDSoluzione);
                    dataAdapter = new FbDataAdapter(command);
                    FbCommandBuilder cb = new FbCommandBuilder(dataAdapter);
                    dataSet.Clear();
                    dataAdapter.Fill(dataSet, "CLIENTI");
                    // An empty result leaves utenteAbilitato false, so codes with no matching
                    // customer are treated as not allowed.
                    if (dataSet.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        // Convert.ToByte throws on a DBNull or a value outside 0..255; the catch
                        // below turns that into a false result.
                        tipocentrale = Convert.ToByte(dataSet.Tables["CLIENTI"].Rows[0]["TipoCentrale"]);
                        switch (tipocentrale)
                        {
                            case 5:
                                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, Ute_Aut.Aut_Lares16))
                                    utenteAbilitato = true;
                                else
                                    utenteAbilitato = false;
                                break;
                        }
                    }
                    connection.Close();
                    dataAdapter.Dispose();
                    command.Dispose();
                    transaction.Dispose();
                }
            }
            catch
            {
                ;
            }
            return utenteAbilitato;
        }

        /// <summary>
        /// Fills the recent labels from the recent-solutions file. A line is kept only if it has
        /// not already been collected and the current group may see it, so kept entries pack toward
        /// the front. For a file A,B,A,C where B is not allowed, lblRecenti_1 shows A and
        /// lblRecenti_2 shows C. Labels past the number of kept entries are left as they were.
        /// </summary>
        private void AggiungiListaClienti()
        {
            string app = @"\lastsol.dat";
            string line;
            string[] stringhelette = new string[5];

            if (File.Exists(DatiGlobali.path_data + app))
            {
                int index = 0;
                using (StreamReader sr = new StreamReader(DatiGlobali.path_data + app))
                {
                    while ((line = sr.ReadLine()) != null)
                    {
                        // The duplicate check comes before the permission check, so a repeated
                        // code is not queried again.
                        if (!EsisteSoluzioneInVatt(line, stringhelette))
                        {
                            // IsUtenteAbilitato opens and closes its own connection for each line
                            // it checks.
                            if (IsUtenteAbilitato(line))
                            {
                                stringhelette[index] = line;
                                index++;
                            }
                        }
                    }
                }

                // With no eligible entry, no connection is opened and every recent label keeps its
                // previous text.
                if (index > 0)
                {
                    string conn_string = DatiGlobali.path_data + "INIMDATA.FDB";
                    FbConnection connection = new FbConnection();
                    if (myLib.general.ApriChiudiConnessione(ref connection, conn_string, true))
                    {
                        FbTransaction transaction = connection.BeginTransaction();
                        FbCommand command = null;
                        DataSet dataSet = new DataSet();
                        FbDataAdapter dataAdapter = null;

                        // Caps the loop at five because there are only five labels for the switch
                        // below to fill.
                        if (index > 5)
                            index = 5;

                        for (int i1 = 0; i1 < index; i1++)
                        {
                            // Each entry has its own try. If the row is gone or the query fails,
                            // Rows[0] or Fill throws, that label is skipped with its old text, and
                            // the loop goes on to the next entry.
                            try
                            {
                                // A new command and adapter are made for each entry inside the one
                                // transaction. dataSet.Clear empties the previous rows, so Rows[0]
                                // is this entry's customer.
                                command = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @codice", connection, transaction);
                                command.Parameters.AddWithValue("@codice", stringhelette[i1].ToString());
                                dataAdapter = new FbDataAdapter(command);
                                FbCommandBuilder cb = new FbCommandBuilder(dataAdapter);
                                dataSet.Clear();
                                dataAdapter.Fill(dataSet, "CLIENTI");
                                // The position selects the label: 0 fills lblRecenti_1 and 4 fills
                                // lblRecenti_5. Tag takes NUMEROSERIE and Text takes NOME.
                                switch (i1)
                                {
                                    case 0:
                                        lblRecenti_1.Tag = dataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                        lblRecenti_1.Text = dataSet.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                        break;
                                    case 1:
                                        lblRecenti_2.Tag = dataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                        lblRecenti_2.Text = dataSet.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                        break;
                                    case 2:
                                        lblRecenti_3.Tag = dataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                        lblRecenti_3.Text = dataSet.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                        break;
                                    case 3:
                                        lblRecenti_4.Tag = dataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                        lblRecenti_4.Text = dataSet.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                        break;
                                    case 4:
                                        lblRecenti_5.Tag = dataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                        lblRecenti_5.Text = dataSet.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                        break;
                                }
                            }
                            catch
                            {
                                ;
                            }
                        }
                        connection.Close();
                        dataAdapter.Dispose();
                        command.Dispose();
                        transaction.Dispose();
                    }
                }
            }
        }

        #region strighletoolbar

        /// <summary>
        /// Applies the current language. Each caption comes from CercaStringa over
        /// DatiGlobali.StringheGlobali, keyed by the first and third arguments shown. To change a
        /// caption, change those numbers or the string table, not the assignments. Calling it again
        /// rereads every caption from the global strings.
        /// </summary>
        public void ImpostaLingua()
        {
            // The window title and icon come from the personal settings and resources, not from
            // the string table.
            this.Text = personal.nomeapplicazione;
            Icon = Personal.Resource.Sol;
            tsNuovo.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 106,true);
            tsApri.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 107,true);
            tsSalva.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 108,true);
            tsSalvaCome.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 109,true);
            tsStampa.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 110,true);
            tsLeggi.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 111,true);
            tsScrivi.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 112,true);
            tsLogger.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 124,true);
            tsWizard.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 125,true);
            tsServizio.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 126,true);
            tsMonitoraggio.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 113,true);
            tsImpostazioni.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 114,true);
            tsHelp.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 136,true);
            tsUtenti.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 115,true);
            tsGruppi.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 116,true);
            tsArchivio.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 117,true);
            tsAperturaTemplate.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 128,true);
            tsFirmwareUpdate.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 127,true);
            // tsSoftwareUpdate is the only toolbar button whose text is looked up under a
            // different first key from the rest.
            tsSoftwareUpdate.Text = myLib.StringheFunct.CercaStringa(30108, DatiGlobali.StringheGlobali, 133,true);
            tsAbout.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 119,true);

            // pagina principale lingua

            lblRecenti.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 129,true);
            lblRecenti_Altri.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 130,true);
            lblManuali.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 131,true);
            lblManuali_1.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 132,true);
            lblManuali_2.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 133,true);
            // lblManuali_3, the assistance labels, the context menus and the tab below each use
            // their own first key with 0 as the third argument.
            lblManuali_3.Text = myLib.StringheFunct.CercaStringa(30093, DatiGlobali.StringheGlobali, 0,true);
            lblContatti.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 134,true);
            lblContatti_1.Text = myLib.StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 135,true);
            lblAssistenza.Text = myLib.StringheFunct.CercaStringa(55, DatiGlobali.StringheGlobali, 0,true);
            lblAssistenza_1.Text = myLib.StringheFunct.CercaStringa(30072, DatiGlobali.StringheGlobali, 0,true);

            // Captions are set by index, so the items must already exist in the designer-built
            // menus when this runs.
            contextMenu1.MenuItems[0].Text = myLib.StringheFunct.CercaStringa(40, DatiGlobali.StringheGlobali, 0,true);

            contextMenuStrip2.Items[0].Text = myLib.StringheFunct.CercaStringa(9, DatiGlobali.StringheGlobali, 0,true);
            contextMenuStrip2.Items[1].Text = myLib.StringheFunct.CercaStringa(66, DatiGlobali.StringheGlobali, 0,true);
            // Only the first tab is renamed; no other tab is touched here.
            ultraTabControl1.Tabs[0].Text = myLib.StringheFunct.CercaStringa(53, DatiGlobali.StringheGlobali, 0,true);
        }
        #endregion

    }
}
