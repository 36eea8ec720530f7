/*
 * Manages the client tabs of the main window. Each client tab embeds a child form, and its Tag
 * holds a slot index shared by ArrayClienti and Talmenex_Form; the client's IndiceInStruttura
 * picks its entry in SmartLiving_Ram (type 5) or SmartLiving_20_40_Ram (types 6 and 7).
 * linkLabel2_Click asks the user for type, model and firmware and hands them to nuovoCliente,
 * which claims a free client slot through SearchFreeCliente and a free RAM slot, then builds the
 * form and its tab. apriCliente embeds an already filled slot in a new tab. On each tab switch the
 * selected slot's connection fields are copied into DatiGlobali.CommSettings, which holds one
 * entry per panel type, so that entry reflects the last selected tab of that type.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Centrale6;


namespace IxraVex
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs on every tab switch. The tab Tag holds the slot index into ArrayClienti,
        /// Talmenex_Form and the per-type settings; a tab with no Tag gets -1 and only re-enables
        /// the toolbar. Leaving a tab whose page shows Living_Monitoring_NEW stops that monitoring
        /// and closes its connection before the new tab's settings are loaded.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            Centrale5.frmMain f5;
            Centrale6.frmMain f6;
            System.Windows.Forms.Panel panel = null;

            // The start page disables the read, write, save, save-as and monitoring buttons, while
            // print stays enabled on every tab. These are only defaults, because the two
            // authorization calls below run afterwards and may change them.
            tsLeggi.Enabled = !(e.Tab.Key == "_start_page");
            tsScrivi.Enabled = !(e.Tab.Key == "_start_page");
            tsStampa.Enabled = true;
            tsSalva.Enabled = !(e.Tab.Key == "_start_page");
            tsSalvaCome.Enabled = !(e.Tab.Key == "_start_page");
            tsMonitoraggio.Enabled = !(e.Tab.Key == "_start_page");

            // Runs after the defaults above, so any state it sets on these buttons overrides them.
            ApplicaAutorizzazioniUtente();

            if (e.Tab != null)
            {
                int nNumTab = -1;
                if (e.Tab.Tag != null)
                {
                    // Convert handles both boxed tag types: nuovoCliente stores a short slot in
                    // the Tag and apriCliente stores an int.
                    nNumTab = Convert.ToInt32(e.Tab.Tag);
                }
                // Runs before any settings are copied, so it sees only the slot number (or -1),
                // not the new tab's communication state.
                AbilitaDisabilitaToolBarButton(nNumTab);

                if (nNumTab != -1)
                {
                    if (e.PreviousSelectedTab != null) // serve se lascio la scheda di monitoraggio fullScreen ferma
                    {
                        // se monitoring fermo la lettura
                        if (e.PreviousSelectedTab.TabPage.Controls.Count > 0)
                        {
                            // Find with searchAllChildren set to true searches the whole nested
                            // tree of the page's first control. The stop logic runs only when
                            // exactly one "mainPanel" is found.
                            if (e.PreviousSelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true).Length == 1)
                            {
                                panel = (Panel)e.PreviousSelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true)[0];
                                if (panel.Controls.Count > 0)
                                {
                                    if (panel.Controls[0].Name == "Living_Monitoring_NEW")
                                    {
                                        // The previous tab's own Tag chooses the slot, and its
                                        // panel type decides which concrete monitoring class to
                                        // cast to. Types 5 and 6 use distinct classes, so the
                                        // wrong cast would throw.
                                        if (ArrayClienti[Convert.ToInt32(e.PreviousSelectedTab.Tag)].TipoCentrale == 5)
                                        {
                                            Centrale5.Living_Monitoring_New lm = (Centrale5.Living_Monitoring_New)panel.Controls[0];
											// The stop button's handler is called directly with
											// null sender and args, then the connection is closed
											// if one exists. The stop runs first, so the read ends
											// before its channel is closed.
											lm.btnStopMonitoring_Click(null, null);
                                            if (lm.myComm != null)
                                            {
                                                lm.myComm.ChiudiConnessione();
                                            }
                                        }
                                        else if (ArrayClienti[Convert.ToInt32(e.PreviousSelectedTab.Tag)].TipoCentrale == 6)
                                        {
                                            Centrale6.Living_Monitoring_NEW lm = (Centrale6.Living_Monitoring_NEW)panel.Controls[0];
                                            lm.btnStopMonitoring_Click(null, null);
                                            if (lm.myComm != null)
                                            {
                                                lm.myComm.ChiudiConnessione();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // eredita variabili globali della nuova scheda
                    if (ArrayClienti[Convert.ToInt32(e.Tab.Tag)].TipoCentrale == 5)
                    {
                        // The new tab's model and firmware are pushed into the static state of the
                        // matching panel library. This step is skipped for any type other than 5
                        // or 6.
                        Centrale5.general.InizializzaVariabili(Convert.ToByte(ArrayClienti[Convert.ToInt32(e.Tab.Tag)].Modello), ArrayClienti[Convert.ToInt32(e.Tab.Tag)].Firmware);
                    }
                    else if (ArrayClienti[Convert.ToInt32(e.Tab.Tag)].TipoCentrale == 6)
                    {
                        Centrale6.general.InizializzaVariabili(Convert.ToByte(ArrayClienti[Convert.ToInt32(e.Tab.Tag)].Modello), ArrayClienti[Convert.ToInt32(e.Tab.Tag)].Firmware);
                    }

                    // The switch has only a default branch, so every slot other than -1 takes this
                    // path.
                    switch (nNumTab)
                    {
                        default:
                            // CommSettings is indexed by panel type, not by slot. Two tabs of the
                            // same type share one entry, and the tab selected last overwrites it
                            // with its own port, address, channel and credentials.
                            DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].SerialeLocale.NumPorta = ArrayClienti[nNumTab].PortaSeriale;
                            DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].IPAddress = ArrayClienti[nNumTab].IPAddress;
                            DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].TipoComm = ArrayClienti[nNumTab].TipoComm;
                            DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].UserNameTCP = ArrayClienti[nNumTab].UserNameTCP;
                            DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].PasswordTCP = ArrayClienti[nNumTab].PasswordTCP;
                            DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].SecureSI = ArrayClienti[nNumTab].SecureSI;

                            // Each cloud field is copied only when the client's value is non-null.
                            // A null field leaves whatever the shared entry held from an earlier
                            // tab of the same type.
                            if (ArrayClienti[nNumTab].IDCentraleCloud != null)
                            {
                                DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].IDCentraleCloud = ArrayClienti[nNumTab].IDCentraleCloud;
                            }
                            if (ArrayClienti[nNumTab].IDCentraleCloud != null && ArrayClienti[nNumTab].HandleCloud != null)
                            {
                                // The key is the cloud ID just written into the shared entry, so
                                // the handle is stored under this client's ID. The handle is
                                // stored only when both the ID and the handle are non-null.
                                DatiGlobali.HandleCloud[DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].IDCentraleCloud] = ArrayClienti[nNumTab].HandleCloud;
                            }
                            if (ArrayClienti[nNumTab].UserNameCloud != null)
                            {
                                DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].UserNameCloud = ArrayClienti[nNumTab].UserNameCloud;
                            }
                            if (ArrayClienti[nNumTab].PasswordCloud != null)
                            {
                                DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].PasswordCloud = ArrayClienti[nNumTab].PasswordCloud;
                            }
                            if (ArrayClienti[nNumTab].ListaCentraliCloud != null)
                            {
                                // Clone makes a new array, so the shared entry and the client no
                                // longer share the array itself. Array.Clone is shallow, though,
                                // so the element objects are still shared.
                                DatiGlobali.CommSettings[ArrayClienti[nNumTab].TipoCentrale].ListaCentraliCloud = (myLib.MyCloud.CentraliAssociateCloud[])ArrayClienti[nNumTab].ListaCentraliCloud.Clone();
                            }

                            // se monitoraggio riapro la scheda di monitoraggio
                            try
                            {
                                // If the selected page has no child controls, Controls[0] throws.
                                // The empty catch below turns that, and any other failure in this
                                // block, into a silent no-op.
                                if (ultraTabControl1.SelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true).Length == 1)
                                {
                                    panel = (Panel)ultraTabControl1.SelectedTab.TabPage.Controls[0].Controls.Find("mainPanel", true)[0];
                                    if (panel.Controls.Count > 0)
                                    {
                                        if (panel.Controls[0].Name == "Living_Monitoring_NEW")
                                        {
                                            if (ArrayClienti[Convert.ToInt32(e.Tab.Tag)].TipoCentrale == 5)
                                            {
                                                // Talmenex_Form uses the same slot index as
                                                // ArrayClienti. VaiAScheda with "MONITOR" is called
                                                // only when the page was already showing
                                                // Living_Monitoring_NEW when the tab became active.
                                                f5 = (Centrale5.frmMain)Talmenex_Form[nNumTab];
                                                if (f5 != null)
                                                {
                                                    f5.VaiAScheda("MONITOR", "", "", "", "", "");
                                                }
                                            }
                                            else if (ArrayClienti[Convert.ToInt32(e.Tab.Tag)].TipoCentrale == 6)
                                            {
                                                f6 = (Centrale6.frmMain)Talmenex_Form[nNumTab];
                                                if (f6 != null)
                                                {
                                                    f6.VaiAScheda("MONITOR", "", "", "", "", "");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            catch { }
                            break;
                    }
                }
                else
                {
                    toolStrip1.Enabled = true;
                }
            }
        }
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is replaced with the configured suggestion link on every click.
            // Process.Start with a single string goes through the shell, so the value is opened by
            // its associated handler.
            e.Link.Name = DatiGlobali.inetSettings.suggestion_link;
            System.Diagnostics.Process.Start(e.Link.Name);
        }
        private void linkLabel2_Click(object sender, System.EventArgs e)
        {
            // Limits the number of open tabs: with six or more tabs the click does nothing, and
            // with five it goes on. SearchFreeCliente and the RAM searches also cap clients at
            // five slots.
            if (ultraTabControl1.Tabs.Count > 5)
                return;

            myLib.MyRegistry keyRegister = new myLib.MyRegistry();
            // Stays -1 if the dialog is cancelled or the brand matches neither branch, and then
            // nothing below runs.
            short TipoCentrale = -1;
            short Modello = 0;
            short Firmware = 0;


            // The brand decides which new-solution dialog is shown and which registry subkey is
            // set. Both dialogs return the type, model and firmware through the same three fields.
            if (personal.Brand == (int)Brands.TALMENEX)
            {
                keyRegister.SubKey = "SOFTWARE\\TalmenexPrimeSoftware";
                frmNuovaSoluzione frm = new frmNuovaSoluzione(ref DatiGlobali);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    TipoCentrale = frm._TipoCentrale;
                    Modello = frm._Modello;
                    Firmware = frm._Firmware;
                }
            }
            else if (personal.Brand == (int)Brands.COMBINATI)
			{
                keyRegister.SubKey = "SOFTWARE\\NorreRaSoft";
                frmNuovaSoluzione_SIC frm = new frmNuovaSoluzione_SIC(ref DatiGlobali);
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    TipoCentrale = frm._TipoCentrale;
                    Modello = frm._Modello;
                    Firmware = frm._Firmware;
                }
            }

            if (TipoCentrale != -1)
            {
                switch (TipoCentrale)
                {
                    case 5:
                        // The object is built with model 0 only for whatever its constructor does,
                        // and the reference is dropped at once. Type 7 has no case here and goes
                        // straight to nuovoCliente.
                        Centrale5.general g5 = new Centrale5.general(0, DatiGlobali, "");
                        g5 = null;
                        break;

                    case 6:
                        Centrale6.general g6 = new Centrale6.general(0, DatiGlobali, "");
                        g6 = null;
                        break;
                }
                // For any type outside 5, 6 and 7, nuovoCliente has no matching case, so no tab
                // opens. Its closing loop still resets the other types' channels to serial.
                nuovoCliente(TipoCentrale, Modello, Firmware);
            }
        }

        /// <summary>
        /// Embeds the client in ArrayClienti[PosCliente] in a new tab page. The slot must already
        /// hold valid type, model, firmware and IndiceInStruttura values, because they index
        /// DatiGlobali.TipiCentrale and the RAM arrays directly.
        /// </summary>
        private void apriCliente(int PosCliente)
        {
            // Lets pending window messages run before the tab control is changed.
            Application.DoEvents();

            UltraTabPageControl e = new UltraTabPageControl();
            this.ultraTabControl1.Controls.Add(e);

            // Types 5 to 7 show the model name in the tab text, as "name model firmware - client
            // name"; other types leave the model out.
            switch (ArrayClienti[PosCliente].TipoCentrale)
            {
                case 5:
                case 6:
                case 7:
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " +
                                                                                            DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].modello[ArrayClienti[PosCliente].Modello] + " " +
                                                                                            myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " +
                                                                                            ArrayClienti[PosCliente].Nome;
                    break;

                default:
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[ArrayClienti[PosCliente].TipoCentrale].nome + " " +
                                                                                            myLib.general.CodificaVersioneFW(personal, ArrayClienti[PosCliente].Firmware, ArrayClienti[PosCliente].TipoCentrale) + " - " +
                                                                                            ArrayClienti[PosCliente].Nome;
                    break;
            }
            // The slot number goes into the tab's Tag and, through it, into IndiceInTabControl.
            // That makes the slot non -1, so SearchFreeCliente no longer treats it as free.
            this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Tag = PosCliente;
            ArrayClienti[PosCliente].IndiceInTabControl = Convert.ToInt16(this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Tag);
            switch (ArrayClienti[PosCliente].TipoCentrale)
            {
                case 5:
                    // The form gets references to the client record, the global data, its RAM
                    // entry and the tab control, plus this window. Type 5 uses SmartLiving_Ram,
                    // while types 6 and 7 use SmartLiving_20_40_Ram at the same IndiceInStruttura.
                    this.Talmenex_Form[PosCliente] = new Centrale5.frmMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[PosCliente].IndiceInStruttura], ref ultraTabControl1, this);
                    // A Form must have TopLevel set to false before it can be added as a child
                    // control. With Dock set to Fill it then takes the whole tab page.
                    this.Talmenex_Form[PosCliente].TopLevel = false;
                    this.Talmenex_Form[PosCliente].Dock = DockStyle.Fill;
                    this.Talmenex_Form[PosCliente].AutoSize = false;
                    this.Talmenex_Form[PosCliente].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    e.Controls.Clear();
                    e.Controls.AddRange(new Control[] { Talmenex_Form[PosCliente] });
                    Application.DoEvents();
                    // Reading Handle creates the form's window handle if it doesn't exist yet, and
                    // that handle is passed to LockWindowUpdate before Show.
                    LockWindowUpdate(this.Talmenex_Form[PosCliente].Handle);
                    this.Talmenex_Form[PosCliente].Show();
                    break;

                case 6:
                case 7:
                    // Types 6 and 7 share one form class and one RAM array, so type 7 is handled
                    // exactly like type 6 here.
                    this.Talmenex_Form[PosCliente] = new Centrale6.frmMain(ref ArrayClienti[PosCliente], ref DatiGlobali, ref SmartLiving_20_40_Ram[ArrayClienti[PosCliente].IndiceInStruttura], ref ultraTabControl1, this);
                    this.Talmenex_Form[PosCliente].TopLevel = false;
                    this.Talmenex_Form[PosCliente].Dock = DockStyle.Fill;
                    this.Talmenex_Form[PosCliente].AutoSize = false;
                    this.Talmenex_Form[PosCliente].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    e.Controls.Clear();
                    e.Controls.AddRange(new Control[] { Talmenex_Form[PosCliente] });
                    Application.DoEvents();
                    LockWindowUpdate(this.Talmenex_Form[PosCliente].Handle);
                    this.Talmenex_Form[PosCliente].Show();
                    break;

            }
            // The menu is rebuilt for the tab just added, which is always the last one. For a type
            // without a form case, the page stays empty but still gets a tab and a menu refresh.
            this.refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
            return;
        }

        /// <summary>
        /// Scans the first five client slots and returns the lowest one whose IndiceInTabControl is
        /// -1. For example, with slots 0 and 1 in use and slot 2 free, it returns 2; with all five
        /// in use, it returns -1.
        /// </summary>
        private short SearchFreeCliente()
        {
            for (short nCounter = 0; nCounter < 5; nCounter++)
            {
                if (ArrayClienti[nCounter].IndiceInTabControl == -1)
                {
                    return nCounter;
                }
            }
            return -1;
        }

        /// <summary>
        /// Creates a new client of the given type in the first free client slot and a free slot of
        /// that type's RAM array. The two indexes are independent: the first type-5 client opened
        /// after two type-6 clients gets client slot 2 and RAM slot 0.
        /// </summary>
        public void nuovoCliente(short tipo, short modello, short Firmware)
        {
            switch (tipo)
            {
                case 5:
                    // If either search fails, the method returns before anything is written, so a
                    // full table leaves no partly built client.
                    short Free_Pos_In_DB = SearchFreeCliente();
                    if (Free_Pos_In_DB == -1)
                    {
                        return;
                    }

                    short FreeRam = -1;
                    for (short i = 0; i < 5; i++)
                    {
                        if (SmartLiving_Ram[i] == null)
                        {
                            FreeRam = i;
                            break;
                        }
                    }
                    if (FreeRam == -1)
                    {
                        return;
                    }

                    // inizializzo i dati di stato del cliente
                    DatiGlobali.InizializzaCliente(ref ArrayClienti[Free_Pos_In_DB], tipo, modello, Centrale5.general.Release[Firmware, 0]);

                    SmartLiving_Ram[FreeRam] = new Centrale5.general.Tag_RAM_Globale(Convert.ToByte(ArrayClienti[Free_Pos_In_DB].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);

                    // The object is built only for whatever its constructor does with this model
                    // and release, and the reference is dropped at once.
                    Centrale5.general g5 = new Centrale5.general(Convert.ToByte(ArrayClienti[Free_Pos_In_DB].Modello), DatiGlobali, Centrale5.general.Release[Firmware, 0]);
                    g5 = null;

                    // Ties the client to its RAM entry, which apriCliente later reads to pick the
                    // same RAM slot.
                    ArrayClienti[Free_Pos_In_DB].IndiceInStruttura = FreeRam;
                    ArrayClienti[Free_Pos_In_DB].StatoCom = "";
                    // A new client always starts on a serial channel with an empty user and
                    // address, and the default password and port. Both the client record and the
                    // shared entry for its type are set, so the two agree before any tab switch.
                    ArrayClienti[Free_Pos_In_DB].TipoComm = (int)regComm.SERIALE;
                    ArrayClienti[Free_Pos_In_DB].UserNameTCP = "";
                    ArrayClienti[Free_Pos_In_DB].PasswordTCP = _PassDefault;
                    ArrayClienti[Free_Pos_In_DB].IPAddress = "";
                    ArrayClienti[Free_Pos_In_DB].PortaSeriale = CommDefault_Std() ;
                    ArrayClienti[Free_Pos_In_DB].CentraleLetta = 0;

                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB].TipoCentrale].TipoComm = (int)regComm.SERIALE;
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB].TipoCentrale].UserNameTCP = "";
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB].TipoCentrale].PasswordTCP = _PassDefault;
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB].TipoCentrale].IPAddress = "";
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB].TipoCentrale].SerialeLocale.NumPorta = CommDefault_Std();

                    UltraTabPageControl c = new UltraTabPageControl();
                    // The page Tag and the tab Tag both receive the client slot, which is the
                    // index the selection handler reads back.
                    c.Tag = Free_Pos_In_DB;
                    this.ultraTabControl1.Controls.Add(c);
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[Free_Pos_In_DB].Firmware, ArrayClienti[Free_Pos_In_DB].TipoCentrale);
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Tag = Free_Pos_In_DB; // fuorviante, nella scheda ci metto la locazione, ma in locazione da come indice di tabcontrol
                    // With the start tab plus this new tab, Count is 2 and the stored index is 0.
                    // A value other than -1 also marks the slot as taken for SearchFreeCliente.
                    ArrayClienti[Free_Pos_In_DB].IndiceInTabControl = Convert.ToInt16(this.ultraTabControl1.Tabs.Count - 2); // fuorviante, nella scheda ci metto la locazione, ma in locazione da come indice di tabcontrol

                    // Copies the firmware that InizializzaCliente set on the client into its RAM
                    // entry.
                    SmartLiving_Ram[FreeRam].firmware = ArrayClienti[Free_Pos_In_DB].Firmware;

                    // The form is given ref access to this client slot and this RAM slot, so it
                    // works on the same records this method just filled.
                    Talmenex_Form[Free_Pos_In_DB] = new Centrale5.frmMain(ref ArrayClienti[Free_Pos_In_DB], ref DatiGlobali, ref SmartLiving_Ram[FreeRam], ref ultraTabControl1, this);

                    Talmenex_Form[Free_Pos_In_DB].TopLevel = false;
                    Talmenex_Form[Free_Pos_In_DB].Dock = DockStyle.Fill;
                    Talmenex_Form[Free_Pos_In_DB].AutoSize = false;
                    Talmenex_Form[Free_Pos_In_DB].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    Talmenex_Form[Free_Pos_In_DB].FormBorderStyle = FormBorderStyle.None; // per motivi estetici (scheda di Monitoraggio)

                    // Lets pending messages run after the form is configured and before it is
                    // placed on the page.
                    Application.DoEvents();

                    // Both the last tab's page and the new page c are cleared before the form is
                    // added, so the page holds only the form. That form is the Controls[0] the
                    // selection handler inspects.
                    ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                    c.Controls.Clear();
                    c.Controls.Add(Talmenex_Form[Free_Pos_In_DB]);
                    Application.DoEvents();
                    LockWindowUpdate(this.Talmenex_Form[Free_Pos_In_DB].Handle);
                    this.Talmenex_Form[Free_Pos_In_DB].Show();
                    c.Refresh();

                    // The menu is built for the new tab after the form is shown, and DoEvents then
                    // lets the resulting updates paint.
                    this.refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                    Application.DoEvents();

                    Centrale5.frmMain frmTemp = (Centrale5.frmMain)Talmenex_Form[Free_Pos_In_DB];
                    break;

                case 6:
                case 7:
                    // Types 6 and 7 follow the same steps as type 5, but use
                    // SmartLiving_20_40_Ram, the Centrale6 classes and the port from
                    // CommDefault_X.
                    short Free_Pos_In_DB2 = SearchFreeCliente();
                    if (Free_Pos_In_DB2 == -1)
                    {
                        return;
                    }

                    short Free_Pos_In_Ram = -1;
                    for (short i = 0; i < 5; i++)
                    {
                        if (SmartLiving_20_40_Ram[i] == null)
                        {
                            Free_Pos_In_Ram = i;
                            break;
                        }
                    }
                    if (Free_Pos_In_Ram == -1)
                    {
                        return;
                    }

                    // inizializzo i dati di stato del cliente
                    DatiGlobali.InizializzaCliente(ref ArrayClienti[Free_Pos_In_DB2], tipo, modello, Centrale6.general.Release[Firmware, 0]);

                    SmartLiving_20_40_Ram[Free_Pos_In_Ram] = new Centrale6.general.Tag_RAM_Globale(Convert.ToByte(ArrayClienti[Free_Pos_In_DB2].Modello), DatiGlobali, Centrale6.general.Release[Firmware, 0]);

                    Centrale6.general g6 = new Centrale6.general(Convert.ToByte(ArrayClienti[Free_Pos_In_DB2].Modello), DatiGlobali, Centrale6.general.Release[Firmware, 0]);
                    g6 = null;

                    ArrayClienti[Free_Pos_In_DB2].IndiceInStruttura = Free_Pos_In_Ram;
                    ArrayClienti[Free_Pos_In_DB2].StatoCom = "";
                    ArrayClienti[Free_Pos_In_DB2].TipoComm = (int)regComm.SERIALE;
                    ArrayClienti[Free_Pos_In_DB2].UserNameTCP = "";
                    ArrayClienti[Free_Pos_In_DB2].PasswordTCP = _PassDefault;
                    ArrayClienti[Free_Pos_In_DB2].IPAddress = "";
                    ArrayClienti[Free_Pos_In_DB2].PortaSeriale = CommDefault_X();
                    ArrayClienti[Free_Pos_In_DB2].CentraleLetta = 0;

                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB2].TipoCentrale].TipoComm = (int)regComm.SERIALE;
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB2].TipoCentrale].UserNameTCP = "";
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB2].TipoCentrale].PasswordTCP = _PassDefault;
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB2].TipoCentrale].IPAddress = "";
                    DatiGlobali.CommSettings[ArrayClienti[Free_Pos_In_DB2].TipoCentrale].SerialeLocale.NumPorta = CommDefault_X();

                    UltraTabPageControl c2 = new UltraTabPageControl();
                    c2.Tag = Free_Pos_In_DB2;
                    this.ultraTabControl1.Controls.Add(c2);
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Text = DatiGlobali.TipiCentrale[tipo].nome + " " + DatiGlobali.TipiCentrale[tipo].modello[modello] + " " + myLib.general.CodificaVersioneFW(personal, ArrayClienti[Free_Pos_In_DB2].Firmware, ArrayClienti[Free_Pos_In_DB2].TipoCentrale);
                    this.ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].Tag = Free_Pos_In_DB2; // fuorviante, nella scheda ci metto la locazione, ma in locazione da come indice di tabcontrol
                    // The same tab-index rule as for type 5 applies: the second tab gives 0, the
                    // third gives 1.
                    ArrayClienti[Free_Pos_In_DB2].IndiceInTabControl = Convert.ToInt16(this.ultraTabControl1.Tabs.Count - 2); // fuorviante, nella scheda ci metto la locazione, ma in locazione da come indice di tabcontrol

                    SmartLiving_20_40_Ram[Free_Pos_In_Ram].firmware = ArrayClienti[Free_Pos_In_DB2].Firmware;

                    // The form receives ref access to this client slot and to the RAM entry chosen
                    // above for types 6 and 7.
                    Talmenex_Form[Free_Pos_In_DB2] = new Centrale6.frmMain(ref ArrayClienti[Free_Pos_In_DB2], ref DatiGlobali, ref SmartLiving_20_40_Ram[Free_Pos_In_Ram], ref ultraTabControl1, this);

                    Talmenex_Form[Free_Pos_In_DB2].TopLevel = false;
                    Talmenex_Form[Free_Pos_In_DB2].Dock = DockStyle.Fill;
                    Talmenex_Form[Free_Pos_In_DB2].AutoSize = false;
                    Talmenex_Form[Free_Pos_In_DB2].WindowState = System.Windows.Forms.FormWindowState.Normal;
                    Talmenex_Form[Free_Pos_In_DB2].FormBorderStyle = FormBorderStyle.None; // per motivi estetici (scheda di Monitoraggio)

                    Application.DoEvents();

                    ultraTabControl1.Tabs[this.ultraTabControl1.Tabs.Count - 1].TabPage.Controls.Clear();
                    c2.Controls.Clear();
                    // As for type 5, the form becomes the page's only child control, which is the
                    // Controls[0] path the selection handler searches.
                    c2.Controls.Add(Talmenex_Form[Free_Pos_In_DB2]);
                    Application.DoEvents();
                    LockWindowUpdate(this.Talmenex_Form[Free_Pos_In_DB2].Handle);
                    this.Talmenex_Form[Free_Pos_In_DB2].Show();
                    c2.Refresh();

                    this.refreshMenu(ultraTabControl1.Tabs[ultraTabControl1.Tabs.Count - 1]);
                    Application.DoEvents();

                    Centrale6.frmMain frmTemp2 = (Centrale6.frmMain)Talmenex_Form[Free_Pos_In_DB2];
                    break;
            }

            // After any creation, every other panel type's shared settings go back to serial, even for
            // types that have no open tab. The new type's entry was set to serial above, and the
            // DoEvents since may have let the user set the new tab's channel in Impostazioni.
            for (byte nCounter = 0; nCounter < DatiGlobali.MAX_NUM_TIPI_CENTRALE; nCounter++)
            {
                // tipo is a short and nCounter is a byte, so the comparison promotes both; only
                // the entry whose index equals the new type keeps its setting.
                if (nCounter != tipo) DatiGlobali.CommSettings[nCounter].TipoComm = (int)regComm.SERIALE;
            }
        }
    }
}
