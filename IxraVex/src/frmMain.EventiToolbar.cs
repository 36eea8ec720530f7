/*
 * Toolbar, menu and start-page link handlers for the main window. Most handlers read the active
 * tab's Tag as an index into ArrayClienti and use that customer's TipoCentrale to pick the
 * matching panel form from Talmenex_Form at the same index; they then ask that form to switch page
 * through VaiAScheda with a page key. The settings dialog copies a customer's connection data in
 * and back out, then refreshes the customer's communication fields from DatiGlobali.CommSettings,
 * indexed by panel type. Opening a recent customer claims a free customer slot and a free RAM
 * slot, opens the customer and loads its programming, then pushes the customer's connection data
 * into the global per-type settings. The help handlers build a file path or address and hand it to
 * the shell.
 */
using System;
using myLib;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Font = System.Drawing.Font;

namespace IxraVex {
    public partial class frmMain : Form {
        /// <summary>
        /// A Tag of -1 marks a tab that holds no customer, and clicking then does nothing; panel
        /// types other than 5 and 6 also fall through without action.
        /// </summary>
        private void tsMonitoraggio_Click(object sender, EventArgs e) {
            if (ultraTabControl1.ActiveTab != null) {
                int indiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                if (indiceCliente != -1) {
                    // Only panel types 5 and 6 have a monitoring page. The stored form is cast to
                    // the matching type, so Talmenex_Form must hold a form of that type at this
                    // index.
                    switch (ArrayClienti[indiceCliente].TipoCentrale) {
                        case 5:
                            Centrale5.frmMain TalmenexForm5 = (Centrale5.frmMain) Talmenex_Form[indiceCliente];
                            if (TalmenexForm5 != null) {
                                TalmenexForm5.VaiAScheda("MONITOR", "", "", "", "","");
                            }
                            break;
                        case 6:
                            Centrale6.frmMain TalmenexForm6 = (Centrale6.frmMain)Talmenex_Form[indiceCliente];
                            if (TalmenexForm6 != null) {
                                TalmenexForm6.VaiAScheda("MONITOR", "", "", "", "", "");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Also works with no customer tab active: the -1 and empty defaults below are what the
        /// dialog then receives, and nothing is written back to ArrayClienti.
        /// </summary>
        public void tsImpostazioni_Click(object sender, EventArgs e) {
            int indicCentrale_inCentraleComm = -1;
            int indiceCliente = -1;
            long SerialeCentrale = -1;
            short Modello = -1;
            string Firmware = "";
            if (ultraTabControl1.ActiveTab != null && ultraTabControl1.ActiveTab.Tag != null) {
                indiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                        if (indiceCliente != -1) {
                    indicCentrale_inCentraleComm = ArrayClienti[indiceCliente].TipoCentrale;
                    Firmware = ArrayClienti[indiceCliente].Firmware;
                    Modello = ArrayClienti[indiceCliente].Modello;
                    SerialeCentrale = ArrayClienti[indiceCliente].Seriale;
                }
            }
            int indice = Convert.ToInt32(indiceCliente >= 0 ? indiceCliente : 0);

            // The dialog gets the active customer's panel type, firmware, model and serial, or the
            // -1/empty defaults when no customer is selected.
            frmAppSettings Imp_frm = new frmAppSettings(DatiGlobali, indicCentrale_inCentraleComm, Firmware, Modello, SerialeCentrale, this);
            // The window title comes from the global string table rather than a literal, so it
            // follows the current language.
            Imp_frm.Text = StringheFunct.CercaStringa(30009, DatiGlobali.StringheGlobali, 120, true);

            // Both IP endpoints, with their credentials and notes, are preloaded only for a real
            // customer, so the dialog edits that customer's copy.
            if (indiceCliente != -1) {
                Imp_frm.IPAddress1 = ArrayClienti[indiceCliente].IPAddress1;
                Imp_frm.UserNameTCP1 = ArrayClienti[indiceCliente].UserNameTCP1;
                Imp_frm.PasswordTCP1 = ArrayClienti[indiceCliente].PasswordTCP1;
                Imp_frm.NotaIP1 = ArrayClienti[indiceCliente].NotaIP1;
                Imp_frm.IPAddress2 = ArrayClienti[indiceCliente].IPAddress2;
                Imp_frm.UserNameTCP2 = ArrayClienti[indiceCliente].UserNameTCP2;
                Imp_frm.PasswordTCP2 = ArrayClienti[indiceCliente].PasswordTCP2;
                Imp_frm.NotaIP2 = ArrayClienti[indiceCliente].NotaIP2;
            }

            DialogResult Dres = Imp_frm.ShowDialog(this);
            Imp_frm.Dispose();
            // Any result other than OK leaves the customer record and the UI untouched.
            if (Dres == DialogResult.OK) {
                if (indiceCliente != -1) {
                    // The eight endpoint fields are copied back one to one, mirroring the preload
                    // above.
                    ArrayClienti[indiceCliente].IPAddress1 = Imp_frm.IPAddress1;
                    ArrayClienti[indiceCliente].UserNameTCP1 = Imp_frm.UserNameTCP1;
                    ArrayClienti[indiceCliente].PasswordTCP1 = Imp_frm.PasswordTCP1;
                    ArrayClienti[indiceCliente].NotaIP1 = Imp_frm.NotaIP1;
                    ArrayClienti[indiceCliente].IPAddress2 = Imp_frm.IPAddress2;
                    ArrayClienti[indiceCliente].UserNameTCP2 = Imp_frm.UserNameTCP2;
                    ArrayClienti[indiceCliente].PasswordTCP2 = Imp_frm.PasswordTCP2;
                    ArrayClienti[indiceCliente].NotaIP2 = Imp_frm.NotaIP2;

                    // The customer inherits the global settings for its own panel type; for
                    // example, a customer with TipoCentrale 6 reads CommSettings[6].
                    ArrayClienti[indiceCliente].TipoComm = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].TipoComm;
                    ArrayClienti[indiceCliente].SecureSI = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].SecureSI;

                    // TipoComm 0 is serial, 1 or 2 is IP and 4 is cloud. Any other value updates
                    // only TipoComm and SecureSI above and copies no address or credentials.
                    if (DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].TipoComm == 0) {//seriale
                        ArrayClienti[indiceCliente].PortaSeriale = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].SerialeLocale.NumPorta;
                        ArrayClienti[indiceCliente].PasswordTCP = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].PasswordTCP;
                    } else if (DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].TipoComm == 1 || DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].TipoComm == 2) {//IP
                        ArrayClienti[indiceCliente].IPAddress = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].IPAddress;
                        ArrayClienti[indiceCliente].UserNameTCP = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].UserNameTCP;
                        ArrayClienti[indiceCliente].PasswordTCP = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].PasswordTCP;
                    }
                    else if (DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].TipoComm == 4) {//cloud
                        ArrayClienti[indiceCliente].TipoComm = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].TipoComm;
                        ArrayClienti[indiceCliente].SecureSI = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].SecureSI;
                        ArrayClienti[indiceCliente].IDCentraleCloud = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].IDCentraleCloud;
                        ArrayClienti[indiceCliente].UserNameCloud = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].UserNameCloud;
                        ArrayClienti[indiceCliente].PasswordCloud = DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].PasswordCloud;

                        // The cloud list is copied only when the global one exists, so a null
                        // global list leaves the customer's previous list in place. Clone gives
                        // the customer its own array instance rather than sharing the global one.
                        if (DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].ListaCentraliCloud != null) {
                            ArrayClienti[indiceCliente].ListaCentraliCloud = (myLib.MyCloud.CentraliAssociateCloud[])DatiGlobali.CommSettings[ArrayClienti[indiceCliente].TipoCentrale].ListaCentraliCloud.Clone();
                        }
                    }
                }
                // The skin is re-applied after every OK, even with no customer tab active.
                ApplicaSkin();
                // Controls.Find with true searches every nested level of the tab control, so each
                // grpPorteCloud group in every open customer tab is shown or hidden together.
                Control[] matches = this.ultraTabControl1.Controls.Find("grpPorteCloud", true);
                for (int i = 0; i < matches.Length; i++) {
                    // Only the exact string "1" shows the groups; any other value, including
                    // empty, hides them.
                    matches[i].Visible = DatiGlobali.CnfPorteCloud == "1" ? true : false;
                }
            }
        }

        /// <summary>
        /// Modal dialog working on the shared DatiGlobali; no return value is checked.
        /// </summary>
        private void tsUtenti_Click(object sender, System.EventArgs e) {
            frmUser_settings frm = new frmUser_settings(DatiGlobali);
            frm.ShowDialog();
        }

        private void tsGruppi_Click(object sender, System.EventArgs e) {
            frmGestioneGruppi  frm = new frmGestioneGruppi(DatiGlobali);
            frm.ShowDialog();
        }

        /// <summary>
        /// The EULA file is chosen by language. ToUpper makes the match case-insensitive, so
        /// "Francais" gives EULA_FRA.rtf, while a language without its own file, such as "Deutsch",
        /// falls back to EULA_ENG.rtf.
        /// </summary>
        private void tsAbout_Click(object sender, System.EventArgs e) {
            string urlEula = "";
            switch (DatiGlobali.LinguaCorrente.ToUpper()) {
                case "ITALIANO":
                    urlEula = DatiGlobali.path_data + "EULA_ITA.rtf";
                    break;
                case "ENGLISH":
                    urlEula = DatiGlobali.path_data + "EULA_ENG.rtf";
                    break;
                case "ESPANOL":
                    urlEula = DatiGlobali.path_data + "EULA_ESP.rtf";
                    break;
                case "FRANCAIS":
                    urlEula = DatiGlobali.path_data + "EULA_FRA.rtf";
                    break;
                case "NEDERLANDS":
                    urlEula = DatiGlobali.path_data + "EULA_NED.rtf";
                    break;
                default:
                    urlEula = DatiGlobali.path_data + "EULA_ENG.rtf";
                    break;
            }
            // The about box shows these fixed version strings, so they must be edited here when
            // the components change.
            string vApp = "3.0.0";
            string vLib = "2.0.4";
            string vDB = "2.0.3";
            string vData = "2.0.2";
            string vGraph = "5.1.0";
            Personal.frmAbout FormAbout = new Personal.frmAbout(vApp, vLib, vDB, vData, vGraph, urlEula);
            FormAbout.ShowDialog();
            FormAbout.Dispose();
        }

        /// <summary>
        /// Each of these three handlers first selects the start-page tab and then loads a page into
        /// it by the numeric code passed to CaricaForm.
        /// </summary>
        private void tsCalendario_Click(object sender, EventArgs e) {
            this.ultraTabControl1.Tabs["_start_page"].Selected = true;
            CaricaForm(0, "");
        }

        private void tsArchivio_Click(object sender, EventArgs e) {
            this.ultraTabControl1.Tabs["_start_page"].Selected = true;
            CaricaForm(1, "");
        }

        private void tsHome_Click(object sender, EventArgs e) {
            this.ultraTabControl1.Tabs["_start_page"].Selected = true;
            CaricaForm(6, "");
        }

        /// <summary>
        /// The login form receives DatiGlobali by ref, so it can replace the whole object. The UI
        /// is refreshed only when a login succeeds; a cancelled or failed login leaves the current
        /// labels and permissions as they were.
        /// </summary>
        private void btnLogoff_Click(object sender, EventArgs e) {
            frmLogin frmLog = new frmLogin(ref DatiGlobali);
            frmLog.ShowDialog();
            if (DatiGlobali.islogged == true) {
                // The label joins user name, surname and first name with single spaces.
                this.lblUtente.Text = DatiGlobali.Utente.NomeUtente + " " + DatiGlobali.Utente.Cognome + " " + DatiGlobali.Utente.Nome;
                this.btnLogoff.Visible = true;
                // One permission gates both the user menu and the group menu, so they are always
                // enabled or disabled together.
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, myEnum.TipoComandoMultiplo.GESTIONE_UTENTI)){
                    this.tsUtenti.Enabled = true;
                    this.tsGruppi.Enabled = true;
                }else{
                    this.tsUtenti.Enabled = false;
                    this.tsGruppi.Enabled = false;
                }

                // The right bar is rebuilt for the new user before that user's permissions are
                // applied to the controls.
                this.PopolaRightBar();
                this.ApplicaAutorizzazioniUtente();
            }
        }

        public void StartControlloConnessione() {
        }

        public void StopControlloConnessione() {
        }
        /// <summary>
        /// Forwards to linkLabel1_Click with the same sender and arguments, so both links behave
        /// the same.
        /// </summary>
        private void lblRecenti_Altri_Click(object sender, EventArgs e) {
            linkLabel1_Click(sender, e);
        }

        /// <summary>
        /// Opens a local manual from the help folder through the shell. A name is built only when
        /// helpCentrale1_inst is empty, and the file must exist, so a missing manual does nothing
        /// rather than raising an error. The second argument of nomeManuale (0 here, 1 in the next
        /// handler) selects which document is opened for the same panel name.
        /// </summary>
        private void pbManuali_1_Click(object sender, EventArgs e) {
            string nomeFile = "";
            if (personal.helpCentrale1_inst == "") {
                nomeFile = nomeManuale(personal.nomecentrale1, 0);
            }
            if (nomeFile != "" && System.IO.File.Exists(DatiGlobali.path_help + "\\" + nomeFile)) {
                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + nomeFile);
            }
        }

        private void pbManuali_2_Click(object sender, EventArgs e) {
            string nomeFile = "";
            if (personal.helpCentrale1_inst == "") {
                nomeFile = nomeManuale(personal.nomecentrale1, 1);
            }
            if (nomeFile != "" && System.IO.File.Exists(DatiGlobali.path_help + "\\" + nomeFile)) {
                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + nomeFile);
            }
        }

        /// <summary>
        /// The base name depends on the brand value. A brand that matches neither case leaves
        /// nomeFile empty, so nothing opens.
        /// </summary>
        private void pbManuali_3_Click(object sender, EventArgs e) {
            string nomeFile = "";
            if (personal.Brand == (int) myEnum.Costruttore.TALMENEX) {
                nomeFile = nomeManuale_PrimeStudio("prime_sw");
            }
            else if (personal.Brand == (int) myEnum.Costruttore.DALVIDOR) {
                nomeFile = nomeManuale_PrimeStudio("ComEvoSoft_sw");
            }
            if (nomeFile != "" && System.IO.File.Exists(DatiGlobali.path_help + "\\" + nomeFile)) {
                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + nomeFile);
            }
        }

        /// <summary>
        /// Hands the configured info address to the shell with no check; an empty or bad value
        /// makes Process.Start throw, and nothing here catches it.
        /// </summary>
        private void pbContatti_1_Click(object sender, EventArgs e) {
            System.Diagnostics.Process.Start(DatiGlobali.inetSettings.info_link);
        }

        /// <summary>
        /// The support program is started by bare file name with no folder, and the Process object
        /// is not kept.
        /// </summary>
        private void pbAssistenza_1_Click(object sender, EventArgs e) {
            System.Diagnostics.Process procAssistenza = new System.Diagnostics.Process();
            procAssistenza.StartInfo.FileName = "inimsupport.exe";
            procAssistenza.Start();
        }

        /// <summary>
        /// Opens a customer from the recent list into a free slot of ArrayClienti. Any exception
        /// restores the cursor and is shown in an error box.
        /// </summary>
        private void lblRecenti_Click(object sender, EventArgs e) {
            // A result of -1 means no free slot is left; the click then only resets the cursor.
            int indiceLibero = SearchFreeCliente();
            try {
                this.Cursor = Cursors.WaitCursor;
                if (indiceLibero != -1) {
                    DataRow rigaCliente = null;
                    // Each recent-customer label carries the customer id in its Tag.
                    int idCliente = Convert.ToInt32(((Label)sender).Tag);
                    // rigaCliente is filled by ref; if it stays null the customer was not found
                    // and nothing further happens.
                    myLib.general.LoadCustomerToDatarow(DatiGlobali.path_data + "INIMDATA.fdb", idCliente, ref rigaCliente);
                    if (rigaCliente != null) {
                        // The slot is reset using its own current type, model and firmware, and
                        // LoadCliente then overwrites it with the data read from the row.
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[indiceLibero], ArrayClienti[indiceLibero].TipoCentrale, ArrayClienti[indiceLibero].Modello, ArrayClienti[indiceLibero].Firmware);
                        myLib.general.LoadCliente(ref ArrayClienti[indiceLibero], rigaCliente, DatiGlobali.CommSettings, DatiGlobali);

                        // A customer counts as already open when another slot with a non-zero
                        // serial has the same Codice and a tab index other than -1. For example,
                        // if slot 2 is shown in a tab with Codice "A" and "A" is loaded into slot
                        // 3, the message appears and nothing is opened.
                        for (int k = 0; k < ArrayClienti.Length; k++) {
                            bool giaAperto = k != indiceLibero
                                && ArrayClienti[k].Seriale != 0
                                && ArrayClienti[k].Codice != null
                                && ArrayClienti[indiceLibero].Codice == ArrayClienti[k].Codice
                                && ArrayClienti[k].IndiceInTabControl != -1;
                            if (giaAperto) {
                                MessageBox.Show(StringheFunct.CercaStringa(183, DatiGlobali.StringheGlobali, 0, true));
                                // Putting the tab index back to -1 keeps the just-filled slot from
                                // counting as an open tab.
                                ArrayClienti[indiceLibero].IndiceInTabControl = -1;
                                // Returning from inside the try skips the cursor reset further
                                // down, so the cursor is reset here.
                                this.Cursor = Cursors.Default;
                                return;
                            }
                        }

                        // Only panel types 5 and 6 are opened; for other types the customer stays
                        // loaded in the slot and no tab or form is created here.
                        switch (ArrayClienti[indiceLibero].TipoCentrale) {
                            case 5: {
                                short slot5 = -1;
                                // Each panel type has five RAM slots and the first null one is
                                // taken; with all five used, no RAM is created and the customer is
                                // not opened.
                                for (short s = 0; s < 5; s++) {
                                    if (SmartLiving_Ram[s] == null) {
                                        slot5 = s;
                                        break;
                                    }
                                }
                                if (slot5 != -1) {
                                    ArrayClienti[indiceLibero].IndiceInStruttura = slot5;
                                    // The RAM structure is created and initialised before
                                    // apriCliente runs. The form cast on the next lines is read
                                    // from Talmenex_Form only after apriCliente has run for this
                                    // slot.
                                    SmartLiving_Ram[slot5] = new Centrale5.general.Tag_RAM_Globale((byte)ArrayClienti[indiceLibero].Modello, DatiGlobali, ArrayClienti[indiceLibero].Firmware);
                                    SmartLiving_Ram[slot5].firmware = ArrayClienti[indiceLibero].Firmware;
                                    // Order matters: the RAM is initialised, apriCliente creates
                                    // the form, and only then can the database loader be built
                                    // around that form.
                                    Centrale5.general gen5 = new Centrale5.general((byte)ArrayClienti[indiceLibero].Modello, DatiGlobali, ArrayClienti[indiceLibero].Firmware);
                                    gen5.InizializzaRam(ref SmartLiving_Ram[slot5], DatiGlobali, ArrayClienti[indiceLibero]);
                                    apriCliente(indiceLibero);
                                    Centrale5.Database db5 = new Centrale5.Database((Centrale5.frmMain)Talmenex_Form[indiceLibero], DatiGlobali.StringheGlobali);
                                    db5.LoadProgrammazione(ref ArrayClienti[indiceLibero], DatiGlobali, DatiGlobali.path_data + "INIMDATA.fdb", ref SmartLiving_Ram[slot5], rigaCliente);
                                    // The structure hashes are taken right after loading, so they
                                    // describe the programming exactly as read from the database.
                                    ArrayClienti[indiceLibero].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_5(SmartLiving_Ram[slot5]);
                                    ArrayClienti[indiceLibero].CentraleLetta = 1;
                                    // The quick-write button follows the current group's
                                    // permission check for code 24.
                                    tsScriviQuick.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);
                                    // The customer's connection data becomes the global setting
                                    // for type 5. A non-empty IPAddress takes priority, so a
                                    // customer with an address and TipoComm 4 is set up with its
                                    // TipoComm and address, and the cloud credentials are not
                                    // copied. Only an empty address lets the cloud or serial
                                    // branch run.
                                    if (ArrayClienti[indiceLibero].IPAddress != "") {
                                        DatiGlobali.CommSettings[5].TipoComm = ArrayClienti[indiceLibero].TipoComm;
                                        DatiGlobali.CommSettings[5].IPAddress = ArrayClienti[indiceLibero].IPAddress;
                                        DatiGlobali.CommSettings[5].SecureSI = ArrayClienti[indiceLibero].SecureSI;
                                        DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[indiceLibero].PasswordTCP;
                                        DatiGlobali.CommSettings[5].UserNameTCP = ArrayClienti[indiceLibero].UserNameTCP;
                                    }
                                    else if (ArrayClienti[indiceLibero].TipoComm == 4) {//cloud
                                        DatiGlobali.CommSettings[5].TipoComm = 4;
                                        DatiGlobali.CommSettings[5].PasswordCloud = ArrayClienti[indiceLibero].PasswordCloud;
                                        DatiGlobali.CommSettings[5].UserNameCloud = ArrayClienti[indiceLibero].UserNameCloud;
                                    }
                                    else {//seriale
                                        // In serial mode type 5 keeps the customer's TCP password,
                                        // while the type 6 branch below blanks it.
                                        DatiGlobali.CommSettings[5].TipoComm = 0;
                                        DatiGlobali.CommSettings[5].IPAddress = "";
                                        DatiGlobali.CommSettings[5].SecureSI = 0;
                                        DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[indiceLibero].PasswordTCP;
                                        DatiGlobali.CommSettings[5].UserNameTCP = "";
                                    }
                                }
                                // For type 5 the form lookup and navigation happen even when no
                                // RAM slot was found. In that case apriCliente did not run for
                                // this slot, and the null check is what stops the navigation.
                                Centrale5.frmMain TalmenexForm5 = (Centrale5.frmMain)Talmenex_Form[indiceLibero];
                                if (TalmenexForm5 != null) {
                                    TalmenexForm5.VaiAScheda("TERMINALI", "", "", "", "", "");
                                }
                                break;
                            }
                            case 6: {
                                short slot6 = -1;
                                // Same free-slot search as type 5, over the type 6 RAM array.
                                for (short s = 0; s < 5; s++) {
                                    if (SmartLiving_20_40_Ram[s] == null) {
                                        slot6 = s;
                                        break;
                                    }
                                }
                                if (slot6 != -1) {
                                    ArrayClienti[indiceLibero].IndiceInStruttura = slot6;
                                    ArrayClienti[indiceLibero].CentraleLetta = 1;
                                    SmartLiving_20_40_Ram[slot6] = new Centrale6.general.Tag_RAM_Globale((byte)ArrayClienti[indiceLibero].Modello, DatiGlobali, ArrayClienti[indiceLibero].Firmware);
                                    SmartLiving_20_40_Ram[slot6].firmware = ArrayClienti[indiceLibero].Firmware;
                                    Centrale6.general gen6 = new Centrale6.general((byte)ArrayClienti[indiceLibero].Modello, DatiGlobali, ArrayClienti[indiceLibero].Firmware);
                                    gen6.InizializzaRam(ref SmartLiving_20_40_Ram[slot6], DatiGlobali, ArrayClienti[indiceLibero]);
                                    apriCliente(indiceLibero);
                                    Centrale6.Database db6 = new Centrale6.Database((Centrale6.frmMain)Talmenex_Form[indiceLibero], DatiGlobali.StringheGlobali);
                                    db6.LoadProgrammazione(ref ArrayClienti[indiceLibero], DatiGlobali, DatiGlobali.path_data + "INIMDATA.fdb", ref SmartLiving_20_40_Ram[slot6], rigaCliente);
                                    ArrayClienti[indiceLibero].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(SmartLiving_20_40_Ram[slot6]);
                                    ArrayClienti[indiceLibero].CentraleLetta = 1;
                                    tsScriviQuick.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);
                                    // Same priority as type 5: an address wins over cloud, and
                                    // anything else is treated as serial.
                                    if (ArrayClienti[indiceLibero].IPAddress != "") {
                                        DatiGlobali.CommSettings[6].TipoComm = ArrayClienti[indiceLibero].TipoComm;
                                        DatiGlobali.CommSettings[6].IPAddress = ArrayClienti[indiceLibero].IPAddress;
                                        DatiGlobali.CommSettings[6].SecureSI = ArrayClienti[indiceLibero].SecureSI;
                                        DatiGlobali.CommSettings[6].PasswordTCP = ArrayClienti[indiceLibero].PasswordTCP;
                                        DatiGlobali.CommSettings[6].UserNameTCP = ArrayClienti[indiceLibero].UserNameTCP;
                                    }
                                    else if (ArrayClienti[indiceLibero].TipoComm == 4) {//cloud
                                        DatiGlobali.CommSettings[6].TipoComm = 4;
                                        DatiGlobali.CommSettings[6].PasswordCloud = ArrayClienti[indiceLibero].PasswordCloud;
                                        DatiGlobali.CommSettings[6].UserNameCloud = ArrayClienti[indiceLibero].UserNameCloud;
                                    }
                                    else {//seriale
                                        DatiGlobali.CommSettings[6].TipoComm = 0;
                                        DatiGlobali.CommSettings[6].IPAddress = "";
                                        DatiGlobali.CommSettings[6].SecureSI = 0;
                                        DatiGlobali.CommSettings[6].PasswordTCP = "";
                                        DatiGlobali.CommSettings[6].UserNameTCP = "";
                                    }
                                    // Unlike type 5, navigation happens only inside the slot
                                    // block, so it needs a RAM slot to have been found.
                                    Centrale6.frmMain TalmenexForm6 = (Centrale6.frmMain)Talmenex_Form[indiceLibero];
                                    if (TalmenexForm6 != null) {
                                        TalmenexForm6.VaiAScheda("TERMINALI", "", "", "", "", "");
                                    }
                                }
                                break;
                            }
                            default:
                                break;
                        }
                    }
                }
                // Reached on every path that does not return early or throw.
                this.Cursor = Cursors.Default;
            }
            catch (Exception error) {
                this.Cursor = Cursors.Default;
                MessageBox.Show(error.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as the monitoring handler, sending the firmware-update page key; this one
        /// also skips a null Tag.
        /// </summary>
        private void tsFirmware_Click(object sender, EventArgs e) {
            if (ultraTabControl1.ActiveTab != null && ultraTabControl1.ActiveTab.Tag != null) {
                int indiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                if (indiceCliente != -1) {
                    switch (ArrayClienti[indiceCliente].TipoCentrale) {
                        case 5:
                            Centrale5.frmMain TalmenexForm5 = (Centrale5.frmMain)Talmenex_Form[indiceCliente];
                            if (TalmenexForm5 != null) {
                                TalmenexForm5.VaiAScheda("FW_UPDATE", "", "", "", "", "");
                            }
                            break;
                        case 6:
                            Centrale6.frmMain TalmenexForm6 = (Centrale6.frmMain)Talmenex_Form[indiceCliente];
                            if (TalmenexForm6 != null) {
                                TalmenexForm6.VaiAScheda("FW_UPDATE", "", "", "", "", "");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern again, sending the service page key.
        /// </summary>
        private void tsService_Click(object sender, EventArgs e) {
            if (ultraTabControl1.ActiveTab != null && ultraTabControl1.ActiveTab.Tag != null) {
                int indiceCliente = Convert.ToInt32(ultraTabControl1.ActiveTab.Tag);
                if (indiceCliente != -1) {
                    switch (ArrayClienti[indiceCliente].TipoCentrale) {
                        case 5:
                            Centrale5.frmMain TalmenexForm5 = (Centrale5.frmMain)Talmenex_Form[indiceCliente];
                            if (TalmenexForm5 != null) {
                                TalmenexForm5.VaiAScheda("SERVIZIO", "", "", "", "", "");
                            }
                            break;
                        case 6:
                            Centrale6.frmMain TalmenexForm6 = (Centrale6.frmMain)Talmenex_Form[indiceCliente];
                            if (TalmenexForm6 != null) {
                                TalmenexForm6.VaiAScheda("SERVIZIO", "", "", "", "", "");
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the online manual address for the current brand, language and panel type. It
        /// returns an empty string when no address applies.
        /// </summary>
        private string urlManuale() {
            string sRet = "";
            // tipo starts at 0, so the start page (Tag -1) and unknown panel types get the same
            // manual as type 5.
            byte tipo = 0;
            // ActiveTab is read without a null check. Any exception raised here reaches
            // tsHelp_Click, which swallows it.
            int indice = Convert.ToInt32(this.ultraTabControl1.ActiveTab.Tag);
            if (indice != -1) {
                switch (ArrayClienti[indice].TipoCentrale) {
                    case 5://SmartLive
                        tipo = 0;
                        break;
                    case 6://SmartLiveEvo
                        tipo = 1;
                        break;
                    default:
                        break;
                }
            }
            if (personal.Brand == (int) myEnum.Costruttore.TALMENEX) {
                // The language is lower-cased before matching, and two language codes can share
                // one case. Only Italian gives type 5 and type 6 different addresses; the other
                // languages map both types to one address, and unknown languages use the English
                // one.
                string lingua = DatiGlobali.LinguaCorrente.ToLower();
                switch (lingua) {
                    case "italiano":
                    case "italiano_lnc":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_IT";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/PrimeX/PrimeX_html_IT";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "deutsch":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_DE";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_DE";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "english":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_EN";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_EN";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "espanol":
                    case "espanol_latam":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_ES";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_ES";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "francais":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_FR";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_FR";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "finnish":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_FI";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_FI";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "nederlands":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_NL";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_NL";
                                break;
                            default:
                                break;
                        }
                        break;
                    case "portugues":
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_PT";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_PT";
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        switch (tipo) {
                            case 0:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_EN";
                                break;
                            case 1:
                                sRet = "https://manuals.example/manuals/Prime/Prime_html_EN";
                                break;
                            default:
                                break;
                        }
                        break;
                }
            }
            else if (personal.Brand == (int) myEnum.Costruttore.DALVIDOR) {//ComeEvoSOft
                // For this brand only Italian with tipo 0 gives an address; every other
                // combination returns an empty string.
                string lingua = DatiGlobali.LinguaCorrente.ToLower();
                if (lingua == "italiano" || lingua == "italiano_lnc") {
                    switch (tipo) {
                        case 0://ComeEvoSOft
                            sRet = "https://docs.example/evolution/CENTRALE%20UTENTE_html_IT/content/resources/_web/index_inst_it.htm";
                            break;
                        case 1:
                            sRet = "";
                            break;
                        default:
                            break;
                    }
                }
                else {
                    switch (tipo) {
                        case 0:
                            sRet = "";
                            break;
                        case 1:
                            sRet = "";
                            break;
                        default:
                            break;
                    }
                }
            }
            // Still empty when the brand matches neither branch.
            return sRet;
        }

        /// <summary>
        /// An empty address makes Process.Start throw. The empty catch turns that, and any other
        /// failure, into a silent no-op.
        /// </summary>
        private void tsHelp_Click(object sender, System.EventArgs e) {
            try {
                System.Diagnostics.Process.Start(urlManuale());
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// The static FastWrite flag is set first, so it is already in effect when the write ("W")
        /// runs.
        /// </summary>
        private void tsScriviQuick_Click(object sender, EventArgs e) {
            myLib.general.FastWrite = true;
            CaricaInviaProgrammazione("W");
        }

        /// <summary>
        /// test returns 0 when the cloud address answers. The manifest is read only once, guarded
        /// by _instance, and only after a successful test.
        /// </summary>
        private void tsSoftware_Click(object sender, EventArgs e) {
            try {
                byte CloudReady = new myLib.MyCloud().test(personal.prime_Url_Data_Cloud);
                if (CloudReady == 0 && _instance == 0) {
                    general.ReadManifest();
                    _instance = 1;
                }
                if (CloudReady == 0) {
                    // When the version check reports a difference, the toolbar icon switches to
                    // the second image of imageList5.
                    if (general.CompareVersions()) {
                        this.tsSoftware.Image = this.imageList5.Images[1];
                    }
                }

                // The dialog receives true only when test returned 0. Any exception, including one
                // from test, is swallowed, and the dialog then never opens.
                frmLiveUpdate frmIU = new frmLiveUpdate(this, this.DatiGlobali, !Convert.ToBoolean(CloudReady));
                frmIU.ShowDialog(this);
                frmIU.Dispose();
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Same as pbManuali_1_Click, but for the second panel name, document variant 0.
        /// </summary>
        private void pbManuali_X_1_Click(object sender, EventArgs e) {
            string nomeFile = "";
            if (personal.helpCentrale1_inst == "") {
                nomeFile = nomeManuale(personal.nomecentrale2, 0);
            }
            if (nomeFile != "" && System.IO.File.Exists(DatiGlobali.path_help + "\\" + nomeFile)) {
                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + nomeFile);
            }
        }

        /// <summary>
        /// Second panel name, document variant 1.
        /// </summary>
        private void pbManuali_X_2_Click(object sender, EventArgs e) {
            string nomeFile = "";
            if (personal.helpCentrale1_inst == "") {
                nomeFile = nomeManuale(personal.nomecentrale2, 1);
            }
            if (nomeFile != "" && System.IO.File.Exists(DatiGlobali.path_help + "\\" + nomeFile)) {
                System.Diagnostics.Process.Start(DatiGlobali.path_help + "\\" + nomeFile);
            }
        }
    }
}
