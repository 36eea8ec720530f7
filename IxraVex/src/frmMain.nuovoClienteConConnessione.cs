/*
 * Opens control-panel sessions as tabs in the main window. One method builds an empty session for
 * a given panel type (5 or 6) and then applies the caller's connection settings. Another loads a
 * saved customer record, taken from the clicked link's Tag or from a chooser dialog, together with
 * its programming. Both take a client slot from SearchFreeCliente, reserve one of five
 * RAM-structure entries in the array for that panel type, and record that index in the client.
 * They keep ArrayClienti in step with the per-type entry of DatiGlobali.CommSettings and store the
 * embedded form in Talmenex_Form at the same slot index. A context-menu handler suppresses the
 * menu on the start page, and TabToCliente maps a stored tab index back to a client slot.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.IO.Compression;
using Infragistics.Win;
using Centrale5;
using Centrale6;

namespace IxraVex
{
    public partial class frmMain : Form
    {
        // Apre una nuova tab con la forma di gestione dell'impianto e, se serve, con la connessione

        public void nuovoClienteConConnessione(short tipo, short modello, short Firmware, int TipoConnessione, string PortaSeriale, string UserNameTCP, string PasswordTCP, string IPAddress,
            string UserNameCloud, string PasswordCloud, string IDCentraleCloud, string HandleCloud, string ClientID, string TokenCloud, myLib.MyCloud.CentraliAssociateCloud[] ListaCentraliCloud)
        {
            // cBusy is the slot index shared by ArrayClienti, Talmenex_Form and the Tag of the new
            // tab; -1 means no free slot, and each case returns on it before touching any state.
            short cBusy = SearchFreeCliente();

            // The page is created up front but is added to the tab control only inside cases 5 and
            // 6.
            Infragistics.Win.UltraWinTabControl.UltraTabPageControl tp = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            
            // tipo selects the panel family: 5 uses Centrale5 types with SmartLiving_Ram and
            // CommDefault_Std, while 6 uses Centrale6 types with SmartLiving_20_40_Ram and
            // CommDefault_X; the two branches are otherwise step-for-step the same.
            switch (tipo)
            {
                case 5:
                    if (cBusy == -1) return;

                    // Linear search for the first null entry among the five; with entries 0 and 1
                    // taken, iFreeRAM becomes 2.
                    short iFreeRAM = -1;
                    for (short c = 0; c < 5; c++)
                    {
                        if (SmartLiving_Ram[c] == null)
                        { iFreeRAM = c; break; }
                    }
                    // Returning here, when all five are occupied, happens before the client record
                    // or the tabs change, so nothing is left half-built.
                    if (iFreeRAM == -1) return;

                    // Firmware is a row index into Release; the value at column 0 of that row is
                    // what the client, the RAM structure and the general object all receive.
                    DatiGlobali.InizializzaCliente(ref ArrayClienti[cBusy], tipo, modello, Centrale5.general.Release[Firmware, 0]);

                    // The RAM structure must exist before the form is built, because the form
                    // constructor takes a reference to this array entry.
                    SmartLiving_Ram[iFreeRAM] = new Centrale5.general.Tag_RAM_Globale(Convert.ToByte(ArrayClienti[cBusy].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);
                    Centrale5.general InizializzaRam = new Centrale5.general(Convert.ToByte(ArrayClienti[cBusy].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);
                    // IndiceInStruttura links the client to its RAM entry; other code reaching the
                    // RAM through the client relies on this index.
                    ArrayClienti[cBusy].IndiceInStruttura = iFreeRAM;

                    // These defaults (no connection type, default password, default serial port)
                    // are temporary; after the switch the caller's values overwrite them.
                    ArrayClienti[cBusy].StatoCom = "";
                    ArrayClienti[cBusy].TipoComm = 0;
                    ArrayClienti[cBusy].UserNameTCP = "";
                    ArrayClienti[cBusy].PasswordTCP = _PassDefault;
                    ArrayClienti[cBusy].IPAddress = "";
                    ArrayClienti[cBusy].PortaSeriale = CommDefault_Std();

                    ArrayClienti[cBusy].CentraleLetta = 0;

                    // CommSettings is indexed by panel type, not by client, so every open client
                    // of the same type shares and overwrites this one entry.
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].TipoComm = 0;
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].UserNameTCP = "";
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].PasswordTCP = _PassDefault;
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].IPAddress = "";
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].SerialeLocale.NumPorta = CommDefault_Std();

                    // Both the page and the tab carry cBusy in Tag, so handlers can get from a tab
                    // back to its client slot.
                    tp.Tag = cBusy;
                    this.ultraTabControl1.Controls.Add(tp);

                    // Tab title is the type name, the model name and the encoded firmware version,
                    // joined by spaces.
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello]
                            + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[cBusy].Firmware, ArrayClienti[cBusy].TipoCentrale);
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Tag = cBusy;
                    // The stored value is one less than the new tab's index: with three tabs after
                    // the add, the new tab sits at index 2 and 1 is stored. TabToCliente matches
                    // on this stored value.
                    ArrayClienti[cBusy].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs.Count - 2);

                    SmartLiving_Ram[iFreeRAM].firmware = ArrayClienti[cBusy].Firmware;

                    // The form receives references to the client record, the global data, its RAM
                    // entry and the tab control, plus this window as owner; storing it at cBusy
                    // keeps form and client indices aligned.
                    Talmenex_Form[cBusy] = new Centrale5.frmMain(ref ArrayClienti[cBusy], ref DatiGlobali, ref SmartLiving_Ram[iFreeRAM], ref ultraTabControl1, this);
                    // A Form can only be hosted inside another control once TopLevel is false;
                    // Dock Fill with no border makes it fill the tab page.
                    Talmenex_Form[cBusy].TopLevel = false;
                    Talmenex_Form[cBusy].Dock = DockStyle.Fill;
                    Talmenex_Form[cBusy].AutoSize = false;
                    Talmenex_Form[cBusy].WindowState = FormWindowState.Normal;
                    Talmenex_Form[cBusy].FormBorderStyle = FormBorderStyle.None;

                    // DoEvents lets pending window messages run between the embedding steps.
                    Application.DoEvents();

                    // Both the last tab's page and tp are emptied before the form is added, so the
                    // page ends up holding only the embedded form.
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                    tp.Controls.Clear();
                    tp.Controls.Add(Talmenex_Form[cBusy]);
                    
                    Application.DoEvents();

                    // Reading Handle forces the form's window to exist; LockWindowUpdate (Win32)
                    // then suspends its repainting while setup continues.
                    LockWindowUpdate(Talmenex_Form[cBusy].Handle);

                    Application.DoEvents();

                    Centrale5.frmMain frmTalmenex = Talmenex_Form[cBusy] as Centrale5.frmMain;
                    break;
                // Mirror of case 5 for the other panel family; see the comments there.
                case 6:
                    if (cBusy == -1) return;

                    short iFreeRAMCRpiù = -1;
                    for (short c = 0; c < 5; c++)
                    {
                        if (SmartLiving_20_40_Ram[c] == null)
                        { iFreeRAMCRpiù = c; break; }
                    }
                    if (iFreeRAMCRpiù == -1) return;

                    DatiGlobali.InizializzaCliente(ref ArrayClienti[cBusy], tipo, modello, Centrale6.general.Release[Firmware, 0]);
                    
                    SmartLiving_20_40_Ram[iFreeRAMCRpiù] = new Centrale6.general.Tag_RAM_Globale(Convert.ToByte(ArrayClienti[cBusy].Modello), DatiGlobali, Centrale6.general.Release[Firmware, 0]);
                    Centrale6.general InizializzaRamCRpiù = new Centrale6.general(Convert.ToByte(ArrayClienti[cBusy].Modello), DatiGlobali, Centrale6.general.Release[Firmware, 0]);
                    ArrayClienti[cBusy].IndiceInStruttura = iFreeRAMCRpiù;

                    ArrayClienti[cBusy].StatoCom = "";
                    ArrayClienti[cBusy].TipoComm = 0;
                    ArrayClienti[cBusy].UserNameTCP = "";
                    ArrayClienti[cBusy].PasswordTCP = _PassDefault;
                    ArrayClienti[cBusy].IPAddress = "";
                    ArrayClienti[cBusy].PortaSeriale = CommDefault_X();

                    ArrayClienti[cBusy].CentraleLetta = 0;

                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].TipoComm = 0;
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].UserNameTCP = "";
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].PasswordTCP = _PassDefault;
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].IPAddress = "";
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].SerialeLocale.NumPorta = CommDefault_X();

                    tp.Tag = cBusy;
                    this.ultraTabControl1.Controls.Add(tp);

                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello]
                            + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[cBusy].Firmware, ArrayClienti[cBusy].TipoCentrale);
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Tag = cBusy;
                    ArrayClienti[cBusy].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs.Count - 2);

                    SmartLiving_20_40_Ram[iFreeRAMCRpiù].firmware = ArrayClienti[cBusy].Firmware;

                    Talmenex_Form[cBusy] = new Centrale6.frmMain(ref ArrayClienti[cBusy], ref DatiGlobali, ref SmartLiving_20_40_Ram[iFreeRAMCRpiù], ref ultraTabControl1, this);
                    Talmenex_Form[cBusy].TopLevel = false;
                    Talmenex_Form[cBusy].Dock = DockStyle.Fill;
                    Talmenex_Form[cBusy].AutoSize = false;
                    Talmenex_Form[cBusy].WindowState = FormWindowState.Normal;
                    Talmenex_Form[cBusy].FormBorderStyle = FormBorderStyle.None;

                    Application.DoEvents();

                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                    tp.Controls.Clear();
                    tp.Controls.Add(Talmenex_Form[cBusy]);

                    Application.DoEvents();

                    LockWindowUpdate(Talmenex_Form[cBusy].Handle);

                    Application.DoEvents();

                    Centrale6.frmMain frmTalmenexCrpiù = Talmenex_Form[cBusy] as Centrale6.frmMain;
                    break;

            }

            // Clears the connection type for every panel type first, so after the next block only
            // this client's type can hold a non-zero TipoComm.
            for (byte b = 0; b < DatiGlobali.MAX_NUM_TIPI_CENTRALE; b++)
            {
                DatiGlobali.CommSettings[b].TipoComm = 0;
            }

            // The caller's connection parameters replace the defaults set in the case; the same
            // values go into both the client record and the shared per-type settings.
            ArrayClienti[cBusy].TipoComm = TipoConnessione;
            ArrayClienti[cBusy].UserNameTCP = UserNameTCP;
            ArrayClienti[cBusy].PasswordTCP = PasswordTCP;
            ArrayClienti[cBusy].IPAddress = IPAddress;
            ArrayClienti[cBusy].PortaSeriale = PortaSeriale;

            DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].TipoComm = TipoConnessione;
            DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].UserNameTCP = UserNameTCP;
            DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].PasswordTCP = PasswordTCP;
            DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].IPAddress = IPAddress;
            DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].SerialeLocale.NumPorta = PortaSeriale;

            // Cloud fields are written only for the Cloud connection type; for any other type the
            // client's cloud fields keep whatever InizializzaCliente left.
            if (TipoConnessione == (short)myLib.myEnum.ConnessioneCentrale.Cloud)
            {
                ArrayClienti[cBusy].IDCentraleCloud = IDCentraleCloud;
                ArrayClienti[cBusy].UserNameCloud = UserNameCloud;
                ArrayClienti[cBusy].PasswordCloud = PasswordCloud;
                // With a null list the existing list is left as it was; otherwise each entry is
                // rebuilt field by field into a new array owned by the client.
                if (ListaCentraliCloud != null)
                {
                    ArrayClienti[cBusy].ListaCentraliCloud = new myLib.MyCloud.CentraliAssociateCloud[ListaCentraliCloud.Length];
                    for (int i = 0; i < ListaCentraliCloud.Length; i++)
                    {
                        ArrayClienti[cBusy].ListaCentraliCloud[i] = new myLib.MyCloud.CentraliAssociateCloud();
                        ArrayClienti[cBusy].ListaCentraliCloud[i].IdCentrale = ListaCentraliCloud[i].IdCentrale;
                        ArrayClienti[cBusy].ListaCentraliCloud[i].Name = ListaCentraliCloud[i].Name;
                        ArrayClienti[cBusy].ListaCentraliCloud[i].ModelFamily = ListaCentraliCloud[i].ModelFamily;
                        ArrayClienti[cBusy].ListaCentraliCloud[i].ModelNumber = ListaCentraliCloud[i].ModelNumber;
                        ArrayClienti[cBusy].ListaCentraliCloud[i].FirmwareVersionMajor = ListaCentraliCloud[i].FirmwareVersionMajor;
                        ArrayClienti[cBusy].ListaCentraliCloud[i].FirmwareVersionMinor = ListaCentraliCloud[i].FirmwareVersionMinor;
                    }
                }

                DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].IDCentraleCloud = IDCentraleCloud;
                // ClientID is stored once globally, not per panel type.
                DatiGlobali.ClientIDCloud = ClientID;
                DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].UserNameCloud = UserNameCloud;
                DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].PasswordCloud = PasswordCloud;
                // The token is keyed by the cloud user name just written, so clients that use the
                // same cloud user name share one token entry.
                DatiGlobali.TokenCloud[DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].UserNameCloud] = TokenCloud;
                if (ListaCentraliCloud != null)
                {
                    // A second, separate copy is built for CommSettings, so the client's list and
                    // the per-type list never share element objects.
                    DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud = new myLib.MyCloud.CentraliAssociateCloud[ListaCentraliCloud.Length];
                    for (int i = 0; i < ListaCentraliCloud.Length; i++)
                    {
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i] = new myLib.MyCloud.CentraliAssociateCloud();
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i].IdCentrale = ListaCentraliCloud[i].IdCentrale;
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i].Name = ListaCentraliCloud[i].Name;
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i].ModelFamily = ListaCentraliCloud[i].ModelFamily;
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i].ModelNumber = ListaCentraliCloud[i].ModelNumber;
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i].FirmwareVersionMajor = ListaCentraliCloud[i].FirmwareVersionMajor;
                        DatiGlobali.CommSettings[ArrayClienti[cBusy].TipoCentrale].ListaCentraliCloud[i].FirmwareVersionMinor = ListaCentraliCloud[i].FirmwareVersionMinor;
                    }
                }
            }

            // The form is shown only after all connection fields have been filled in.
            Talmenex_Form[cBusy].Show();

            tp.Refresh();
            // The last tab is the one just added, so the menu is refreshed for the new session.
            refreshMenu(this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1]);
        }
        /// <summary>
        /// Opens a saved solution in a free slot. The source is the archive ID held in the link's
        /// Tag or, without one, a row picked in frmApriSoluzione. The link stays disabled while
        /// loading and is re-enabled on the exit paths.
        /// </summary>
        private void linkLabel1_Click(object sender, EventArgs e)
        {
            LinkLabel LL = null;
            if (sender is LinkLabel)
            {
                LL = (LinkLabel)sender;
                // The link is disabled only when it carries an archive ID; otherwise it stays
                // enabled during the dialog.
                if (((LinkLabel)sender).Tag != null) LL.Enabled = false;
            }
            else
                LL = new LinkLabel();

            int cBusy = SearchFreeCliente();

            try
            {
                if (cBusy != -1)
                {
                    bool Nuova = false;
                    DataRow drsoluzione = null;
                    if (sender is LinkLabel && ((LinkLabel)sender).Tag != null)
                    {
                        // The Tag is converted to an archive ID and the matching customer row is
                        // read from INIMDATA.fdb into drsoluzione.
                        int IDArchivio = Convert.ToInt32(((LinkLabel)sender).Tag);
                        myLib.general.LoadCustomerToDatarow(DatiGlobali.path_data + "INIMDATA.fdb", IDArchivio, ref drsoluzione);
                    }
                    else
                    {
                        Nuova = false;
                        frmApriSoluzione frmApriSol = new frmApriSoluzione(ref DatiGlobali, ArrayClienti);
                        // Only OK provides a row; Cancel or any other result leaves drsoluzione
                        // null, so nothing opens. The archive list is refreshed in every case.
                        DialogResult Esito = frmApriSol.ShowDialog();
                        switch (Esito)
                        {
                            case DialogResult.OK: drsoluzione = frmApriSol.drSoluzione; break;
                            case DialogResult.Cancel: break;
                            default: break;
                        }

                        RefreshArchivioSoluzioni();
                        Nuova = false;
                    }
                    if (drsoluzione != null)
                    {
                        // The slot is reset using its current type, model and firmware, and then
                        // LoadCliente overwrites it from the row together with the shared
                        // CommSettings.
                        DatiGlobali.InizializzaCliente(ref ArrayClienti[cBusy], ArrayClienti[cBusy].TipoCentrale, ArrayClienti[cBusy].Modello, ArrayClienti[cBusy].Firmware);
                        ArrayClienti[cBusy].StatoCom = "";
                        myLib.general.LoadCliente(ref ArrayClienti[cBusy], drsoluzione, DatiGlobali.CommSettings, DatiGlobali);

                        // Duplicate guard: it scans the other slots for one with a non-zero
                        // Seriale, a non-null Codice equal to this one and an open tab. For
                        // example, if the same customer is already open in slot 1 and is being
                        // loaded into slot 3, message 183 is shown and slot 3 is marked as having
                        // no tab.
                        for (int i = 0; i < ArrayClienti.Length; i++)
                        {
                            if (cBusy != i && ArrayClienti[i].Seriale != 0 && ArrayClienti[i].Codice != null && ArrayClienti[cBusy].Codice == ArrayClienti[i].Codice && ArrayClienti[i].IndiceInTabControl != -1)
                            {
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(183, DatiGlobali.StringheGlobali));
                                ArrayClienti[cBusy].IndiceInTabControl = -1;
                                if (sender is LinkLabel) LL.Enabled = true;
                                return;
                            }
                        }

                        // The panel type read from the record picks the branch; any type other
                        // than 5 or 6 loads nothing further.
                        switch (ArrayClienti[cBusy].TipoCentrale)
                        {
                            case 5:
                                if (Nuova)
                                {
                                    Centrale5.Database DB = new Centrale5.Database(null, DatiGlobali.StringheGlobali);
                                    DB.EliminaProgrammazione(ArrayClienti[cBusy].Seriale, DatiGlobali.path_data + "INIMDATA.fdb");

                                    break;
                                }

                                // Same first-free search over the five RAM entries; when all are
                                // used, break leaves without opening a form.
                                short iFreeRAM = -1;
                                for (short c = 0; c < 5; c++)
                                {
                                    if (SmartLiving_Ram[c] == null)
                                    { iFreeRAM = c; break; }
                                }
                                if (iFreeRAM == -1) break;

                                ArrayClienti[cBusy].IndiceInStruttura = iFreeRAM;
                                ArrayClienti[cBusy].CentraleLetta = 1;
                                // The RAM entry is built from the loaded model and firmware and
                                // then filled by InizializzaRam using the client data.
                                SmartLiving_Ram[iFreeRAM] = new Centrale5.general.Tag_RAM_Globale((byte)(ArrayClienti[cBusy].Modello), DatiGlobali, ArrayClienti[cBusy].Firmware);
                                SmartLiving_Ram[iFreeRAM].firmware = ArrayClienti[cBusy].Firmware;

                                Centrale5.general gen = new Centrale5.general((byte)(ArrayClienti[cBusy].Modello), DatiGlobali, ArrayClienti[cBusy].Firmware);
                                gen.InizializzaRam(ref SmartLiving_Ram[iFreeRAM], DatiGlobali, ArrayClienti[cBusy]);
                                // apriCliente must run before the Database object is created,
                                // because that object takes the form just stored in
                                // Talmenex_Form[cBusy].
                                apriCliente(cBusy);

                                Centrale5.Database DBc5 = new Centrale5.Database(Talmenex_Form[cBusy] as Centrale5.frmMain, DatiGlobali.StringheGlobali);
                                // LoadProgrammazione fills the client record and the RAM entry
                                // from the archive file and the selected row.
                                DBc5.LoadProgrammazione(ref ArrayClienti[cBusy], DatiGlobali,
                                    DatiGlobali.path_data + "INIMDATA.fdb", ref SmartLiving_Ram[iFreeRAM], drsoluzione);
                                // The hashes are computed only after loading, so they reflect the
                                // loaded programming.
                                ArrayClienti[cBusy].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_5(SmartLiving_Ram[iFreeRAM]);

                                ArrayClienti[cBusy].CentraleLetta = 1;
                                // The quick-write button follows authorization 24 of the current
                                // user group.
                                tsScriviQuick.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);

                                // Three-way choice for panel type 5's shared settings: an IP
                                // address copies the TCP settings; otherwise Cloud copies the
                                // cloud credentials; otherwise the type becomes Nessuna with blank
                                // address and user. This branch keeps the client's PasswordTCP,
                                // while the type 6 branch blanks it.
                                if (ArrayClienti[cBusy].IPAddress != "")
                                {
                                    DatiGlobali.CommSettings[5].TipoComm = ArrayClienti[cBusy].TipoComm;
                                    DatiGlobali.CommSettings[5].IPAddress = ArrayClienti[cBusy].IPAddress;
                                    DatiGlobali.CommSettings[5].SecureSI = ArrayClienti[cBusy].SecureSI;
                                    DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[cBusy].PasswordTCP;
                                    DatiGlobali.CommSettings[5].UserNameTCP = ArrayClienti[cBusy].UserNameTCP;
                                }
                                else
                                    if (ArrayClienti[cBusy].TipoComm == (short)myLib.myEnum.ConnessioneCentrale.Cloud)
                                    {
                                        DatiGlobali.CommSettings[5].TipoComm = (short)myLib.myEnum.ConnessioneCentrale.Cloud;
                                        DatiGlobali.CommSettings[5].PasswordCloud = ArrayClienti[cBusy].PasswordCloud;
                                        DatiGlobali.CommSettings[5].UserNameCloud = ArrayClienti[cBusy].UserNameCloud;
                                    }
                                    else
                                    {
                                        DatiGlobali.CommSettings[5].TipoComm = (short)myLib.myEnum.ConnessioneCentrale.Nessuna;
                                        DatiGlobali.CommSettings[5].IPAddress = "";
                                        DatiGlobali.CommSettings[5].SecureSI = 0;
                                        DatiGlobali.CommSettings[5].PasswordTCP = ArrayClienti[cBusy].PasswordTCP;
                                        DatiGlobali.CommSettings[5].UserNameTCP = "";
                                    }

                                Centrale5.frmMain _frmin = Talmenex_Form[cBusy] as Centrale5.frmMain;
                                // The as-cast yields null if the stored form is of another type,
                                // so the page switch is skipped in that case.
                                if (_frmin != null)
                                {
                                    // Opens the "TERMINALI" page of the embedded form.
                                    _frmin.VaiAScheda("TERMINALI");
                                }
                                break;
                            // Type 6 follows the same sequence as type 5, using
                            // SmartLiving_20_40_Ram, the Centrale6 classes and CommSettings[6].
                            case 6:
                                if (Nuova)
                                {
                                    Centrale6.Database DB = new Centrale6.Database(null, DatiGlobali.StringheGlobali);
                                    DB.EliminaProgrammazione(ArrayClienti[cBusy].Seriale, DatiGlobali.path_data + "INIMDATA.fdb");
                                }
                                else
                                {
                                    short iFreeRAMCRpiù = -1;
                                    for (short c = 0; c < 5; c++)
                                    {
                                        if (SmartLiving_20_40_Ram[c] == null)
                                        { iFreeRAMCRpiù = c; break; }
                                    }
                                    // With no free entry, break leaves the switch without opening
                                    // anything.
                                    if (iFreeRAMCRpiù == -1) break;

                                    ArrayClienti[cBusy].IndiceInStruttura = iFreeRAMCRpiù;
                                    ArrayClienti[cBusy].CentraleLetta = 1;
                                    SmartLiving_20_40_Ram[iFreeRAMCRpiù] = new Centrale6.general.Tag_RAM_Globale((byte)(ArrayClienti[cBusy].Modello), DatiGlobali, ArrayClienti[cBusy].Firmware);
                                    SmartLiving_20_40_Ram[iFreeRAMCRpiù].firmware = ArrayClienti[cBusy].Firmware;

                                    Centrale6.general genCr6 = new Centrale6.general((byte)(ArrayClienti[cBusy].Modello), DatiGlobali, ArrayClienti[cBusy].Firmware);
                                    genCr6.InizializzaRam(ref SmartLiving_20_40_Ram[iFreeRAMCRpiù], DatiGlobali, ArrayClienti[cBusy]);
                                    // As in type 5, the form is created first because the Database
                                    // below takes it as a constructor argument.
                                    apriCliente(cBusy);
                                    Centrale6.Database DB = new Centrale6.Database(Talmenex_Form[cBusy] as Centrale6.frmMain, DatiGlobali.StringheGlobali);
                                    DB.LoadProgrammazione(ref ArrayClienti[cBusy], DatiGlobali, DatiGlobali.path_data + "INIMDATA.fdb", ref SmartLiving_20_40_Ram[iFreeRAMCRpiù], drsoluzione);
                                    // The type 6 hash function is applied to this family's RAM
                                    // entry.
                                    ArrayClienti[cBusy].HashesStrutture_Coresync = myLib.general._HashStruttureCoresync_6(SmartLiving_20_40_Ram[iFreeRAMCRpiù]);
                                    ArrayClienti[cBusy].CentraleLetta = 1;
                                    tsScriviQuick.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 24);
                                    // Same three-way choice as type 5, applied to CommSettings[6].
                                    if (ArrayClienti[cBusy].IPAddress != "")
                                    {
                                        DatiGlobali.CommSettings[6].TipoComm = ArrayClienti[cBusy].TipoComm;
                                        DatiGlobali.CommSettings[6].IPAddress = ArrayClienti[cBusy].IPAddress;
                                        DatiGlobali.CommSettings[6].SecureSI = ArrayClienti[cBusy].SecureSI;
                                        DatiGlobali.CommSettings[6].PasswordTCP = ArrayClienti[cBusy].PasswordTCP;
                                        DatiGlobali.CommSettings[6].UserNameTCP = ArrayClienti[cBusy].UserNameTCP;
                                    }
                                    else
                                    if (ArrayClienti[cBusy].TipoComm == (short)myLib.myEnum.ConnessioneCentrale.Cloud)
                                    {
                                        DatiGlobali.CommSettings[6].TipoComm = (short)myLib.myEnum.ConnessioneCentrale.Cloud;
                                        DatiGlobali.CommSettings[6].PasswordCloud = ArrayClienti[cBusy].PasswordCloud;
                                        DatiGlobali.CommSettings[6].UserNameCloud = ArrayClienti[cBusy].UserNameCloud;
                                    }
                                    else
                                    {
                                        DatiGlobali.CommSettings[6].TipoComm = (short)myLib.myEnum.ConnessioneCentrale.Nessuna;
                                        DatiGlobali.CommSettings[6].IPAddress = "";
                                        DatiGlobali.CommSettings[6].SecureSI = 0;
                                        DatiGlobali.CommSettings[6].PasswordTCP = "";
                                        DatiGlobali.CommSettings[6].UserNameTCP = "";
                                    }
                                    Centrale6.frmMain _frminCr6 = Talmenex_Form[cBusy] as Centrale6.frmMain;
                                    if (_frminCr6 != null)
                                    {
                                        // Centrale6's VaiAScheda takes five extra string
                                        // arguments, all passed empty here.
                                        _frminCr6.VaiAScheda("TERMINALI", "", "", "", "", "");
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during loading re-enables the link and shows its message; the slot
                // state reached so far is left in place.
                if (sender is LinkLabel) LL.Enabled = true;
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Normal exit path that re-enables the link; the duplicate-customer path re-enables it
            // before returning.
            if (sender is LinkLabel) LL.Enabled = true;
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            // No context menu for the start page; every other tab gets it.
            if (this.ultraTabControl1.SelectedTab.Key == "_start_page")
            {
                e.Cancel = true;
                return;
            }
            e.Cancel = false;
            contextMenuStrip2.Visible = true;
        }
        /// <summary>
        /// Maps a tab index to a client slot by scanning the first five slots for a matching
        /// IndiceInTabControl. Index is converted with Convert.ToInt16, so 3 and "3" both match a
        /// slot storing 3; a null Index or no match returns -1.
        /// </summary>
        int TabToCliente(object Index)
        {
            if (Index != null)
                for (int i = 0; i < 5; i++)
                {
                    if (ArrayClienti[i].IndiceInTabControl == Convert.ToInt16(Index)) return i;
                }

            return -1;
        }
    }
}
