/*
 * Opens panel clients as tabs in the main form's UltraTabControl. It also keeps the toolbar
 * buttons in step with the selected tab's panel type and with the user group's rights. Each tab's
 * Tag holds an index into ArrayClienti, and that entry records the tab index, the RAM slot and the
 * connection settings; selecting a tab copies those settings into DatiGlobali.CommSettings for the
 * client's panel type. Toolbar state is built in layers: refreshMenu or the tab-change handler
 * sets per-tab values first, and ApplicaAutorizzazioniUtente must run after them because it can
 * only narrow some of those values. The file also builds localized manual file names and loads
 * language, folder, print and connection settings from the registry.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using PersonalObj;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using static Centrale5.general;
using static IxraVex.DatiGlobaliManager;
using TalmenexForm5 = Centrale5.frmMain;

namespace IxraVex
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Appends a language suffix chosen from DatiGlobali.LinguaCorrente, then ".pdf". For
        /// example, "X" with "Italiano_LorVivo" gives "X_ita.pdf", because the language is
        /// lowercased before matching.
        /// </summary>
        private string nomeManuale_PrimeStudio(string Manuale)
        {
            string NomeFile = "";
            NomeFile = Manuale;

            switch (DatiGlobali.LinguaCorrente.ToLower())
            {
                case "italiano":
                case "italiano_lnc":
                case "italiano_lorvivo":
                    NomeFile = NomeFile + "_ita";
                    break;

                // German has no manual suffix of its own and receives the English file.
                case "deutsch":
                case "deutsch_lorvivo":
                case "english":
                case "english_lorvivo":
                    NomeFile = NomeFile + "_eng";
                    break;

                case "espanol":
                case "espanol_latam":
                    NomeFile = NomeFile + "_esp";
                    break;

                case "francais":
                    NomeFile = NomeFile + "_fra";
                    break;

                case "nederlands":
                    NomeFile = NomeFile + "_ned";
                    break;

                // Any language not listed above falls back to the English manual.
                default:
                    NomeFile = NomeFile + "_eng";
                    break;
            }

            NomeFile = NomeFile + ".pdf";
            return NomeFile;
        }

        /// <summary>
        /// Builds centrale + type suffix + language suffix + ".pdf", e.g. a programming manual in
        /// "italiano" gives "X_prog_ita.pdf". An unknown tipo adds no type suffix. Unlike
        /// nomeManuale_PrimeStudio, the _lorvivo variants are not listed here and so fall back to
        /// "_eng".
        /// </summary>
        private string nomeManuale(string centrale, byte tipo)
        {
            string NomeFile = "";
            NomeFile = centrale;

            // An unknown tipo matches no case, so no type suffix is added and only the language
            // suffix follows centrale.
            switch (tipo)
            {
                case (byte)TipoManuale.Installazione:
                    NomeFile += "_inst";
                    break;

                case (byte)TipoManuale.Programmazione:
                    NomeFile += "_prog";
                    break;

                case (byte)TipoManuale.Utente:
                    NomeFile += "_uten";
                    break;

                case (byte)TipoManuale.WinSMSLIV:
                    NomeFile += "_sw";
                    break;
            }

            switch (DatiGlobali.LinguaCorrente.ToLower())
            {
                case "italiano":
                case "italiano_lnc":
                    NomeFile += "_ita";
                    break;

                case "deutsch":
                case "english":
                    NomeFile += "_eng";
                    break;

                case "espanol":
                case "espanol_latam":
                    NomeFile += "_esp";
                    break;

                case "francais":
                    NomeFile += "_fra";
                    break;

                case "nederlands":
                    NomeFile += "_ned";
                    break;

                default:
                    NomeFile += "_eng";
                    break;
            }

            NomeFile += ".pdf";
            return NomeFile;
        }

        /// <summary>
        /// Reads the client index from the tab's Tag and returns that client's TipoCentrale, or -1
        /// when the Tag equals the CentraleNonEsistente sentinel. Convert.ToInt32 turns a null Tag
        /// into 0, so a tab without a Tag reads client 0.
        /// </summary>
        private int TipoCentraleTab(UltraTab tab)
        {
            int IdCliente = Convert.ToInt32(((SubObjectBase)tab).Tag);
            if (IdCliente != (short)IdClienti.CentraleNonEsistente) return ArrayClienti[IdCliente].TipoCentrale;
            else return -1;
        }

        /// <summary>
        /// Same Tag lookup as TipoCentraleTab, but returns the client's Modello, or -1 for the
        /// sentinel.
        /// </summary>
        private int ModelloCentraleTab(UltraTab tab)
        {
            int IdCliente = Convert.ToInt32(((SubObjectBase)tab).Tag);
            if (IdCliente != (short)IdClienti.CentraleNonEsistente) return ArrayClienti[IdCliente].Modello;
            else return -1;
        }

        /// <summary>
        /// Each button depends on one right: user and group management, archive, read/write, print,
        /// or keyboard; firmware update is always enabled. Save, read, write, print and monitoring
        /// are combined with their current state, so per-tab disabling is kept.
        /// </summary>
        private void ApplicaAutorizzazioniUtente()
        {
            tsUtenti.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.GESTIONE_UTENTI);
            tsGruppi.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.GESTIONE_UTENTI);
            tsApri.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.ARCHIVIO);
            tsArchivio.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.ARCHIVIO);
            // These lines AND the right with the button's current state, so callers must set the
            // per-tab state before calling this method; otherwise a button this method left on
            // could stay on for a tab that should not allow it.
            tsSalva.Enabled = tsSalva.Enabled && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.ARCHIVIO);
            tsSalvaCome.Enabled = tsSalvaCome.Enabled && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.ARCHIVIO);
            tsLeggi.Enabled = tsLeggi.Enabled && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.LETTURA_SCRITTURA);
            tsScrivi.Enabled = tsScrivi.Enabled && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.LETTURA_SCRITTURA);
            tsStampa.Enabled = tsStampa.Enabled && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.STAMPA);
            tsMonitoraggio.Enabled = tsMonitoraggio.Enabled && myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.TASTIERA);
            // These buttons ignore their previous state, so any per-tab disable of them is
            // overwritten by the keyboard right alone.
            tsServizio.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.TASTIERA);
            tsLogger.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.TASTIERA);
            tsWizard.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.TASTIERA);
            tsFirmwareUpdate.Enabled = true;
        }

        /// <summary>
        /// Recomputes the toolbar for Tab. Save, read and write are off on the "_start_page" tab,
        /// and monitoring needs a SmartLiving-family panel. Panel-specific overrides follow, and
        /// the user's rights are applied last.
        /// </summary>
        private void refreshMenu(UltraTab Tab)
        {
            tsLeggi.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page");
            tsScrivi.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page");
            // Replaces the two assignments above, additionally turning read and write off when the
            // tab's panel type equals the cloud enum's Centrale_3000 value.
            tsLeggi.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page") && !(TipoCentraleTab(Tab) == (short)myLib.MyCloud.Centrali_Supportate_Cloud.Centrale_3000);
            tsScrivi.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page") && !(TipoCentraleTab(Tab) == (short)myLib.MyCloud.Centrali_Supportate_Cloud.Centrale_3000);
            tsStampa.Enabled = true;
            tsSalva.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page");
            tsSalvaCome.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page");
            // Only SmartLiving, SmartLiving_5 and SmartLiving_5i allow monitoring. For example, a
            // SmartWeb tab gets false here.
            tsMonitoraggio.Enabled = (((KeyedSubObjectBase)Tab).Key != "_start_page") && (TipoCentraleTab(Tab) == (short)myLib.general.TipoCentrale.SmartLiving || TipoCentraleTab(Tab) == (short)myLib.general.TipoCentrale.SmartLiving_5 || TipoCentraleTab(Tab) == (short)myLib.general.TipoCentrale.SmartLiving_5i);

            // A tab whose title contains "SmartLink P" loses monitoring whatever its panel type.
            if (Tab.Text.Contains("SmartLink P"))
            {
                tsMonitoraggio.Enabled = false;
            }

            // For SmartLiving_5 the keyboard right alone decides monitoring, overriding both the
            // start-page check and the title check above.
            if (TipoCentraleTab(Tab) == (short)myLib.general.TipoCentrale.SmartLiving_5)
            {
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)Autorizzazioni.TASTIERA))
                {
                    tsMonitoraggio.Enabled = true;
                }
                else
                {
                    tsMonitoraggio.Enabled = false;
                }
            }

            if (Tab != null)
            {
                // The Tag is taken as a short index into ArrayClienti; the sentinel value skips
                // the per-type switch.
                short IdCliente = Convert.ToInt16(Tab.Tag);
                if (IdCliente != (short)IdClienti.CentraleNonEsistente)
                {
                    // SmartLoop and SmartWeb panels never allow read or write from this toolbar.
                    switch (ArrayClienti[IdCliente].TipoCentrale)
                    {
                        case (short)myLib.general.TipoCentrale.SmartLoop:
                            tsLeggi.Enabled = false;
                            tsScrivi.Enabled = false;
                            break;

                        case (short)myLib.general.TipoCentrale.SmartWeb:
                            tsLeggi.Enabled = false;
                            tsScrivi.Enabled = false;
                            break;
                    }
                }
            }

            // Rights are applied after every per-tab rule so they can narrow the result, never
            // widen it.
            ApplicaAutorizzazioniUtente();

            // Pumps the message queue so the toolbar repaints before the caller continues; other
            // queued UI events can also run at this point.
            Application.DoEvents();
        }

        /// <summary>
        /// The sentinel index disables every listed button, including firmware update. Any real
        /// index first enables them all and then lets ApplicaAutorizzazioniUtente narrow them,
        /// which overrides earlier per-tab choices such as the start-page check.
        /// </summary>
        private void AbilitaDisabilitaToolBarButton(int Indice)
        {
            if (Indice == (short)IdClienti.CentraleNonEsistente)
            {
                tsSalva.Enabled = false;
                tsSalvaCome.Enabled = false;
                tsStampa.Enabled = false;
                tsLeggi.Enabled = false;
                tsScrivi.Enabled = false;
                tsLogger.Enabled = false;
                tsWizard.Enabled = false;
                tsServizio.Enabled = false;
                tsMonitoraggio.Enabled = false;
                tsFirmwareUpdate.Enabled = false;
            }
            else
            {
                tsSalva.Enabled = true;
                tsSalvaCome.Enabled = true;
                tsStampa.Enabled = true;
                tsLeggi.Enabled = true;
                tsScrivi.Enabled = true;
                tsLogger.Enabled = true;
                tsWizard.Enabled = true;
                tsServizio.Enabled = true;
                tsMonitoraggio.Enabled = true;
                tsFirmwareUpdate.Enabled = true;
                ApplicaAutorizzazioniUtente();
            }
        }

        /// <summary>
        /// On tab change, sets a preliminary toolbar state and then resets it from the client index
        /// through AbilitaDisabilitaToolBarButton. It loads the client's connection settings into
        /// the shared per-type slot. Finally it moves the new tab's monitoring page to "MONITOR"
        /// and stops monitoring on the tab being left.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            TalmenexForm5 myTalmenex = null;
            Panel mypanel = null;

            tsLeggi.Enabled = (((KeyedSubObjectBase)e.Tab).Key != "_start_page");
            tsScrivi.Enabled = (((KeyedSubObjectBase)e.Tab).Key != "_start_page");
            tsStampa.Enabled = true;
            tsSalva.Enabled = (((KeyedSubObjectBase)e.Tab).Key != "_start_page");
            tsSalvaCome.Enabled = (((KeyedSubObjectBase)e.Tab).Key != "_start_page");
            tsMonitoraggio.Enabled = (((KeyedSubObjectBase)e.Tab).Key != "_start_page");

            ApplicaAutorizzazioniUtente();
            if (e.Tab != null)
            {
                // A tab with a null Tag keeps the sentinel, so AbilitaDisabilitaToolBarButton
                // disables the toolbar and no client data is touched.
                short IdCliente = (short)IdClienti.CentraleNonEsistente;
                if (((SubObjectBase)e.Tab).Tag != null) IdCliente = Convert.ToInt16(e.Tab.Tag);
                AbilitaDisabilitaToolBarButton(IdCliente);
                if (IdCliente != (short)IdClienti.CentraleNonEsistente)
                {
                    // Centrale5.general.InizializzaVariabili is static, so its state is shared by
                    // every tab. It is reloaded here with the model and firmware of the newly
                    // selected SmartLiving_5 client.
                    if (ArrayClienti[(short)IdCliente].TipoCentrale == (short)myLib.general.TipoCentrale.SmartLiving_5) Centrale5.general.InizializzaVariabili(Convert.ToByte(ArrayClienti[(short)IdCliente].Modello), ArrayClienti[(short)IdCliente].Firmware);

                    switch (IdCliente)
                    {
                        case (short)IdClienti.CentraleNonEsistente:
                            break;

                        default:

                            // CommSettings is indexed by panel type, not by client. Two open
                            // clients of the same type share one slot, which holds the values of
                            // whichever tab was selected last.
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].SerialeLocale.NumPorta = ArrayClienti[IdCliente].PortaSeriale;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].IPAddress = ArrayClienti[IdCliente].IPAddress;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].TipoComm = ArrayClienti[IdCliente].TipoComm;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].UserNameTCP = ArrayClienti[IdCliente].UserNameTCP;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].PasswordTCP = ArrayClienti[IdCliente].PasswordTCP;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].SecureSI = ArrayClienti[IdCliente].SecureSI;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].IDCentraleCloud = ArrayClienti[IdCliente].IDCentraleCloud;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].UserNameCloud = ArrayClienti[IdCliente].UserNameCloud;
                            DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].PasswordCloud = ArrayClienti[IdCliente].PasswordCloud;
                            // The cloud list is cloned, so later changes to the slot's array do
                            // not change the client's array. When the client has no list, the slot
                            // keeps whatever list it held before.
                            if (ArrayClienti[IdCliente].ListaCentraliCloud != null)
                                DatiGlobali.CommSettings[ArrayClienti[IdCliente].TipoCentrale].ListaCentraliCloud = (MyCloud.CentraliAssociateCloud[])ArrayClienti[IdCliente].ListaCentraliCloud.Clone();

                            // Any exception while locating the panel or switching the page is
                            // swallowed, so the tab change always completes.
                            try
                            {
                                // Controls.Find searches recursively, and the page is used only
                                // when exactly one "mainPanel" is found.
                                if (ultraTabControl1.SelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true).Length == 1)
                                {
                                    // The first control inside mainPanel identifies which page the
                                    // embedded form is showing.
                                    mypanel = (Panel)ultraTabControl1.SelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true)[0];
                                    if (mypanel.Controls.Count > 0)
                                    {
                                        if (mypanel.Controls[0].Name == "Living_Monitoring_NEW")
                                        {
                                            myTalmenex = (TalmenexForm5)Talmenex_Form[IdCliente];
                                            // Re-entering the "MONITOR" page restarts monitoring
                                            // for the client now in view.
                                            if (myTalmenex != null) myTalmenex.VaiAScheda("MONITOR", "", "", "", "", "", true);
                                        }
                                    }
                                }
                            }
                            catch { }

                            break;
                    }
                }

                // When the tab being left was showing live monitoring, monitoring is stopped, its
                // connection closed and the form sent back to "HOME", so a background tab holds no
                // open link.
                if (e.PreviousSelectedTab != null)
                {
                    if (e.PreviousSelectedTab.TabPage.Controls.Count > 0) //Tab vuota
                    {
                        if (e.PreviousSelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true).Length == 1)
                        {
                            mypanel = (Panel)e.PreviousSelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true)[0];
                            if (mypanel.Controls.Count > 0)
                            {
                                if (mypanel.Controls[0].Name == "Living_Monitoring_NEW")
                                {
                                    Centrale5.Living_Monitoring_NEW middle = (Centrale5.Living_Monitoring_NEW)mypanel.Controls[0];
                                    middle.btnStop_Click(null, null);
                                    if (middle.myComm != null) middle.myComm.ChiudiConnessione();

                                    // The first control on the tab page is the embedded editor
                                    // form added by apriCliente or nuovoCliente.
                                    myTalmenex = (TalmenexForm5)e.PreviousSelectedTab.TabPage.Controls[0];
                                    if (myTalmenex != null) myTalmenex.VaiAScheda("HOME", "", "", "", "", "", true);
                                }
                            }
                        }
                    }
                }
            }
        }

        private void ultraTabControl1_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The link's Name carries the URL from inetSettings.suggestion_link, and Process.Start
        /// opens it with the system's default handler.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Name = DatiGlobali.inetSettings.suggestion_link;
            System.Diagnostics.Process.Start(e.Link.Name);
        }

        /// <summary>
        /// Maps 1, 2 and 3 to the letters S, G and P, which nuovoCliente appends to the tab title
        /// right after the model name; any other value gives an empty string.
        /// </summary>
        private string CodificaTipologia(byte tipo)
        {
            string Tipologia = "";

            switch (tipo)
            {
                case 1:
                    Tipologia = "S";
                    break;

                case 2:
                    Tipologia = "G";
                    break;

                case 3:
                    Tipologia = "P";
                    break;

                default:
                    Tipologia = "";
                    break;
            }

            return Tipologia;
        }

        /// <summary>
        /// Opens the stored client at PosCliente in a new last tab and titles it by panel type. It
        /// links the tab and the client through Tag and IndiceInTabControl. Only SmartLiving_5
        /// receives an embedded editor form; other types get an empty tab page.
        /// </summary>
        private void apriCliente(int PosCliente)
        {
            Application.DoEvents();
            UltraTabPageControl utp5 = new UltraTabPageControl();

            //Aggiungere una tab all'ultraTabControl
            ultraTabControl1.Controls.Add(utp5);
            // Only SmartLiving and SmartLiving_5 include the model name in the title, e.g. type
            // name, model, firmware text, " - ", client name. SmartWeb and every other type omit
            // the model.
            switch (ArrayClienti[PosCliente].TipoCentrale)
            {
                case (short)myLib.general.TipoCentrale.SmartLiving:
                case (short)myLib.general.TipoCentrale.SmartLiving_5:
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[(short)ArrayClienti[PosCliente].TipoCentrale].nome + " " + DatiGlobali.TipiCentrale[(short)ArrayClienti[PosCliente].TipoCentrale].modello[ArrayClienti[PosCliente].Modello] + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " + ArrayClienti[PosCliente].Nome;
                    break;

                case (short)myLib.general.TipoCentrale.SmartWeb:
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[(short)ArrayClienti[PosCliente].TipoCentrale].nome + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " + ArrayClienti[PosCliente].Nome;
                    break;

                default:
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[(short)ArrayClienti[PosCliente].TipoCentrale].nome + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " + ArrayClienti[PosCliente].Nome;
                    break;
            }

            // IndiceInTabControl is read back from the Tag, so it equals PosCliente. Any value
            // other than -1 marks the slot as taken for SearchFreeCliente.
            ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = PosCliente;
            ArrayClienti[PosCliente].IndiceInTabControl = Convert.ToInt16(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag);

            switch (ArrayClienti[PosCliente].TipoCentrale)
            {
                case (short)myLib.general.TipoCentrale.SmartLiving:

                    break;

                case (short)myLib.general.TipoCentrale.SmartLiving_5:

                    // The embedded form receives references to the client entry, the globals, the
                    // RAM slot picked by the client's IndiceInStruttura, the tab control and this
                    // form. TopLevel must be false to host a Form inside another control.
                    Talmenex_Form[PosCliente] = new Centrale5.frmMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[PosCliente].IndiceInStruttura], ref ultraTabControl1, this);
                    Talmenex_Form[PosCliente].TopLevel = false;
                    utp5.Controls.Clear();
                    utp5.Controls.AddRange(new Control[] { Talmenex_Form[PosCliente] });
                    Application.DoEvents();
                    LockWindowUpdate(Talmenex_Form[PosCliente].Handle);
                    Talmenex_Form[PosCliente].Show();

                    break;

                case (byte)myLib.general.TipoCentrale.SmartWeb:
                    break;
            }

            // Refreshes the toolbar for the new last tab; the tab is not selected by this method.
            refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
        }

        /// <summary>
        /// Scans the first five client slots and returns the first whose IndiceInTabControl is -1,
        /// or -1 when all five are taken, so nuovoCliente cannot open a sixth client.
        /// </summary>
        private Int16 SearchFreeCliente()
        {
            for (Byte i = 0; i < 5; i++) if (ArrayClienti[i].IndiceInTabControl == -1) return i;  //Trovato cliente
            return -1;
        }

        /// <summary>
        /// Creates a new client for SmartLiving_5 only; any other tipo just reaches the final
        /// TipoComm reset. The method needs a free client slot and a free RAM slot, and returns
        /// silently, skipping the reset, when either is missing.
        /// </summary>
        public void nuovoCliente(short tipo, short modello, short Firmware, byte TipoCentraleSOL)
        {
            switch (tipo)
            {
                case (short)myLib.general.TipoCentrale.SmartLiving_5:

                    DataRow dr = null;

                    Int16 indice = SearchFreeCliente();
                    if (indice == -1)
                    {
                        return;
                    }

                    // The RAM slot is the first null entry among five and is chosen independently
                    // of the client slot. The two indexes can differ, and the link is kept in
                    // IndiceInStruttura.
                    Int16 ram_Active_Guardian = -1;
                    for (short i = 0; i < 5; i++)
                    {
                        if (SmartLiving_Ram[i] == null)
                        {
                            ram_Active_Guardian = i;
                            break;
                        }
                    }
                    if (ram_Active_Guardian == -1) return;

                    // Firmware is a row index into Centrale5.general.Release. Column 0 of that row
                    // gives the release passed to the client init, the RAM structure and the
                    // Centrale5.general instance.
                    DatiGlobali.InizializzaCliente(ref ArrayClienti[indice], tipo, modello, Centrale5.general.Release[Firmware, 0]);
                    SmartLiving_Ram[ram_Active_Guardian] = new Centrale5.general.Tag_RAM_Globale((byte)ArrayClienti[indice].Modello, DatiGlobali, Centrale5.general.Release[Firmware, 0]);

                    Centrale5.general myCentrale = new Centrale5.general((byte)ArrayClienti[indice].Modello, DatiGlobali, Centrale5.general.Release[Firmware, 0]);
                    ArrayClienti[indice].IndiceInStruttura = ram_Active_Guardian;

                    // A new client starts with default connection data: type 0, blank IP and user
                    // name, the default password and the default serial port. It is also marked as
                    // a new panel not yet read.
                    ArrayClienti[indice].StatoCom = "";
                    ArrayClienti[indice].TipoComm = 0;
                    ArrayClienti[indice].UserNameTCP = "";
                    ArrayClienti[indice].PasswordTCP = _PassDefault;
                    ArrayClienti[indice].IPAddress = "";
                    ArrayClienti[indice].PortaSeriale = CommDefault();
                    ArrayClienti[indice].CentraleLetta = (byte)EnumInitCentraleLetta.NuovaCentrale;

                    // The same defaults go into the per-type slot, so code reading CommSettings
                    // during creation sees the new client's values.
                    DatiGlobali.CommSettings[ArrayClienti[indice].TipoCentrale].TipoComm = 0;
                    DatiGlobali.CommSettings[ArrayClienti[indice].TipoCentrale].UserNameTCP = "";
                    DatiGlobali.CommSettings[ArrayClienti[indice].TipoCentrale].PasswordTCP = _PassDefault;
                    DatiGlobali.CommSettings[ArrayClienti[indice].TipoCentrale].IPAddress = "";
                    DatiGlobali.CommSettings[ArrayClienti[indice].TipoCentrale].SerialeLocale.NumPorta = CommDefault();

                    UltraTabPageControl utp5 = new UltraTabPageControl();

                    ((Control)utp5).Tag = indice;

                    ultraTabControl1.Controls.Add(utp5);

                    // The title is type name + " " + model + typology letter + " " + firmware
                    // text. For example, typology 2 puts "G" directly after the model with no
                    // space.
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[(int)modello] + CodificaTipologia(TipoCentraleSOL) + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[indice].Firmware, ArrayClienti[indice].TipoCentrale);
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].Tag = indice;
                    // Stored as the tab count minus 2. For example, with the start page and the
                    // new tab, Count is 2 and the stored value is 0; any value other than -1 marks
                    // the slot as taken.
                    ArrayClienti[indice].IndiceInTabControl = (Int16)(ultraTabControl1.Tabs.Count - 2);
                    SmartLiving_Ram[ram_Active_Guardian].firmware = ArrayClienti[indice].Firmware;
                    // The chosen typology is stored in the RAM structure's optional-module data
                    // before the form is built, so the form starts with it.
                    SmartLiving_Ram[ram_Active_Guardian].Centrale.ModOpzionali.TipoCentrale = TipoCentraleSOL;

                    Talmenex_Form[indice] = new Centrale5.frmMain(ref ArrayClienti[indice], ref DatiGlobali, ref SmartLiving_Ram[ram_Active_Guardian], ref ultraTabControl1, this);
                    Talmenex_Form[indice].TopLevel = false;
                    // A borderless, non-top-level form can sit inside the tab page as a plain
                    // child control.
                    Talmenex_Form[indice].FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    Application.DoEvents();
                    ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                    utp5.Controls.Clear();
                    utp5.Controls.Add(Talmenex_Form[indice]);
                    Application.DoEvents();
                    LockWindowUpdate(Talmenex_Form[indice].Handle);
                    Talmenex_Form[indice].Show();
                    utp5.Refresh();
                    refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);

                    Application.DoEvents();
                    Centrale5.frmMain TalmenexForm1 = (Centrale5.frmMain)Talmenex_Form[indice];

                    break;
            }

            // Every path that reaches this point resets TipoComm to 0 for all panel-type slots,
            // including the slot just set for the new client.
            for (byte k = 0; k < DatiGlobali.MAX_NUM_TIPI_CENTRALE; k++) DatiGlobali.CommSettings[k].TipoComm = 0;
        }

        /// <summary>
        /// Loads language, data folders, print headers, update options and per-type connection
        /// settings from the registry. Each Reg.Read passes the current in-memory value as its
        /// default, so a missing key leaves that value unchanged.
        /// </summary>
        private void ReadRegistry()
        {
            myLib.MyRegistry Reg = new myLib.MyRegistry();
            Reg.ShowError = true;

            // The subkey is set only for this brand value; other brands read from MyRegistry's own
            // default subkey.
            if (personal.Brand == (byte)myLib.TalmenexBrand.TALMENEX_ELECTRONICS)
            {
                Reg.SubKey = "SOFTWARE\\TalmenexSolSoftware";
            }

            DatiGlobali.LinguaCorrente = Reg.Read("Lingua", DatiGlobali.LinguaCorrente);

            string strinimappdata = "";

            // The data root is read only for this brand, so for other brands the folder paths keep
            // their existing values.
            if (personal.Brand == (byte)myLib.TalmenexBrand.TALMENEX_ELECTRONICS)
            {
                strinimappdata = Reg.Read("INIMAPPDATA", "");
            }

            if (strinimappdata != "")
            {
                // Folder paths are the root plus a folder name, so the root must end with a
                // separator. For example, "C:\App\" gives "C:\App\Data\".
                DatiGlobali.path_data = strinimappdata + "Data\\";

                // A language file for the current language at the root of drive y: takes
                // precedence over the Language folder.
                if (File.Exists("y:\\" + DatiGlobali.LinguaCorrente + ".str"))
                    DatiGlobali.path_lang = "y:\\";
                else
                    DatiGlobali.path_lang = strinimappdata + "Language\\";

                DatiGlobali.path_layout = strinimappdata + "LayOut\\";
                DatiGlobali.path_help = strinimappdata + "Help\\";
                DatiGlobali.path_rpt = strinimappdata + "rpt\\";
                DatiGlobali.path_msg = strinimappdata + "data\\";
                DatiGlobali.path_xml = strinimappdata + "xml\\";
                DatiGlobali.path_img = strinimappdata + "image\\";
                DatiGlobali.path_data_lan = strinimappdata + "Lan\\";
                // Only the Lan and FW folders are created when missing; the other folders are
                // assumed to exist.
                if (!Directory.Exists(DatiGlobali.path_data_lan)) Directory.CreateDirectory(DatiGlobali.path_data_lan);

                DatiGlobali.path_data_fw = strinimappdata + "\\Data\\FW\\";
                if (!Directory.Exists(DatiGlobali.path_data_fw)) Directory.CreateDirectory(DatiGlobali.path_data_fw);
            }

            DatiGlobali.PrinterSettings.printimage = Reg.Read("PrintImage", DatiGlobali.PrinterSettings.printimage);
            DatiGlobali.PrinterSettings.rigaint1 = Reg.Read("Intestazione_1", DatiGlobali.PrinterSettings.rigaint1);
            DatiGlobali.PrinterSettings.rigaint2 = Reg.Read("Intestazione_2", DatiGlobali.PrinterSettings.rigaint2);
            DatiGlobali.PrinterSettings.rigaint3 = Reg.Read("Intestazione_3", DatiGlobali.PrinterSettings.rigaint3);
            DatiGlobali.PrinterSettings.rigaint4 = Reg.Read("Intestazione_4", DatiGlobali.PrinterSettings.rigaint4);
            DatiGlobali.CnfScrittura = Reg.Read("CnfScrittura", DatiGlobali.CnfScrittura);
            DatiGlobali.CnfPorteCloud = Reg.Read("CnfPorteCloud", DatiGlobali.CnfPorteCloud);

            //******* DATI PER PROGRAMMA TALMENEX SERVIZIO CLIENTI **************
            DatiGlobali.inetSettings.galvario = Convert.ToBoolean(Reg.ReadInt32("servizio", 0));
            // Each flag is true for any nonzero integer stored under its key and false when the
            // key is absent.
            DatiGlobali.inetSettings.galvario1 = Convert.ToBoolean(Reg.ReadInt32("servizio1", 0));
            DatiGlobali.inetSettings.fenlalin = Convert.ToBoolean(Reg.ReadInt32("servizio2", 0));

            DatiGlobali.inetSettings.url = Reg.Read("url", DatiGlobali.inetSettings.url);
            DatiGlobali.inetSettings.aggiorna = Convert.ToBoolean(Reg.Read("aggiorna", DatiGlobali.inetSettings.aggiorna));
            // Convert.ToByte throws for values above 255. A stored 0 becomes 30, and an empty url
            // falls back to inetSettings.XML_DEFAULT.
            DatiGlobali.inetSettings.tempo = Convert.ToByte(Reg.Read("tempo", DatiGlobali.inetSettings.tempo));
            if (DatiGlobali.inetSettings.tempo == 0) DatiGlobali.inetSettings.tempo = 30;
            if (DatiGlobali.inetSettings.url == "") DatiGlobali.inetSettings.url = DatiGlobali.inetSettings.XML_DEFAULT;
            //***************************************************************

            int regTalmenex1 = Reg.ReadInt32("RegTalmenex1", 0);
            // The two integers are ORed after widening to long, not joined into one 64-bit value.
            // When both are 0, DataReg becomes today's OLE Automation date truncated to whole
            // days.
            int regTalmenex2 = Reg.ReadInt32("RegTalmenex2", 0);
            DataReg = (((long)regTalmenex1) | ((long)regTalmenex2));
            if (((long)DataReg) == 0) DataReg = (long)DateTime.Now.ToOADate();

            // Fills one CommSettings slot per panel type, up to MAX_NUM_TIPI_CENTRALE.
            for (byte i = 0; i < DatiGlobali.MAX_NUM_TIPI_CENTRALE; i++)
            {
                if (personal.Brand == (byte)myLib.TalmenexBrand.TALMENEX_ELECTRONICS)
                {
                    // For this brand each panel type has its own subkey, TALMENEX_0, TALMENEX_1
                    // and so on; for other brands every pass reads the same key, so all panel
                    // types get identical settings.
                    Reg.SubKey = "SOFTWARE\\TalmenexSolSoftware\\TALMENEX_" + Convert.ToString(i);
                }

                // Each read uses the slot's current value as its default, so an absent key keeps
                // the built-in setting.
                DatiGlobali.CommSettings[i].SerialeLocale.NumPorta = Reg.Read("LocalPort", DatiGlobali.CommSettings[i].SerialeLocale.NumPorta);
                DatiGlobali.CommSettings[i].LenFrame = Convert.ToInt32(Reg.Read("FrameLength", DatiGlobali.CommSettings[i].LenFrame));
                DatiGlobali.CommSettings[i].MaxTent = Convert.ToInt32(Reg.Read("Retry", DatiGlobali.CommSettings[i].MaxTent));
                DatiGlobali.CommSettings[i].TimeOut = Convert.ToInt32(Reg.Read("TimeOut", DatiGlobali.CommSettings[i].TimeOut));
                DatiGlobali.CommSettings[i].TipoComm = Convert.ToInt32(Reg.Read("CommuncationType", DatiGlobali.CommSettings[i].TipoComm));
                DatiGlobali.CommSettings[i].TimeOut = Convert.ToInt32(Reg.Read("TimeOut", DatiGlobali.CommSettings[i].TimeOut));
                DatiGlobali.CommSettings[i].IPAddress = Convert.ToString(Reg.Read("IPAddress", DatiGlobali.CommSettings[i].IPAddress));
                DatiGlobali.CommSettings[i].UserNameTCP = Convert.ToString(Reg.Read("UsernameTCP", DatiGlobali.CommSettings[i].UserNameTCP));
                // The stored password passes through myLib.general.DecryptString and is trimmed
                // before it is kept.
                DatiGlobali.CommSettings[i].PasswordTCP = myLib.general.DecryptString(Convert.ToString(Reg.Read("PasswordTCP", DatiGlobali.CommSettings[i].PasswordTCP))).Trim();
                // SecureSI is kept as a byte, so Convert.ToByte throws for a stored value outside
                // 0 to 255.
                DatiGlobali.CommSettings[i].SecureSI = Convert.ToByte(Reg.Read("SecureSI", DatiGlobali.CommSettings[i].SecureSI));
            }
        }
    }
}
