/*
 * Shows one page form at a time inside mainPanel, chosen from a left menu whose entries depend on
 * the user's rights, the panel firmware and the personal settings. The constructor stores the
 * shared panel data, builds the key table chiavi and its two shifted copies, runs
 * general.Inizializza on the RAM and then fills the menus, in that order because the menu reads
 * keys, rights and firmware. A menu click turns the entry's key into a page name for VaiAScheda.
 * VaiAScheda closes the current page, builds the new one, tags it with a code that mostly equals
 * its chiavi index, and embeds it as a borderless child. Loading the window opens the terminals
 * page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using myLib;

namespace Centrale5
{
    /// <summary>
    /// The window of one Centrale5 panel, hosted in a tab of IxraVex.frmMain. Written from its
    /// callers with Centrale6.frmMain as the model: a left menu, a toolbar with progress bars and a
    /// panel that shows one Centrale5 page at a time (VaiAScheda).
    /// </summary>
    public class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the caption string table and the group authorizations that Diritto and
        /// VaiAScheda check, and it is handed on to every page VaiAScheda builds.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Read by FirmwareMaggioreDi when the menu is built, and for firmware and model in the
        /// ZONA and USCITA cases; AggiornaCliente replaces it.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Taken from the constructor argument, then initialised by general.Inizializza through a
        /// ref to this field. Every page built by VaiAScheda receives it, and the LETTORE case and
        /// EspansioneRadio read presence and enrolment bits from it.
        /// </summary>
        public general.Tag_RAM_Globale _RAM_Globale;
        public Infragistics.Win.UltraWinTabControl.UltraTabControl _ActiveTab;
        /// <summary>
        /// Brand hides one menu entry and picks the monitoring page, and sensorivideo alone decides
        /// whether the entry keyed 20 is shown.
        /// </summary>
        public Personal.personalSettings mypersonal;
        /// <summary>
        /// Passed on only to the SmartLAN and firmware-update pages.
        /// </summary>
        public IxraVex.frmMain _MyMain;

        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar ProgressBar0;
        /// <summary>
        /// Docked at the bottom of the window, and most pages receive it by ref.
        /// </summary>
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
        /// <summary>
        /// Holds at most one page, because VaiAScheda empties it before adding the next.
        /// </summary>
        public System.Windows.Forms.Panel mainPanel;
        public System.Windows.Forms.ImageList imageListVarie;
        /// <summary>
        /// Each item's Name is a key from chiavi, and lstMenuSx_Click matches that Name, not the
        /// caption.
        /// </summary>
        public System.Windows.Forms.ListView lstMenuSx;
        /// <summary>
        /// These three hidden lists each carry one item per key index from 16 to 19, captioned with
        /// a " (0)" count. Only the items' keys tell the entries apart.
        /// </summary>
        public UltraListView lstMenuSx1;
        public UltraListView lstMenuSx2;
        public UltraListView lstMenuSx3;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        public System.Windows.Forms.ToolStripLabel lblInfoProgresso;

        /// <summary>
        /// Only the 17 indexes set in initChiavi hold a key, and the other slots stay null. The
        /// index doubles as the page code: VaiAScheda tags the page for chiavi[16] with "16".
        /// Several pages receive this array by ref.
        /// </summary>
        public string[] chiavi = new string[57];
        // The device lists 2 and 3 are keyed three places below chiavi: callers update the
        // keypads as chiavi[16] / chiaviLV2[13] and the sirens as chiavi[19] / chiaviLV2[16].
        public string[] chiaviLV2 = new string[54];
        /// <summary>
        /// Filled with exactly the same strings as chiaviLV2, so lists 2 and 3 use identical keys.
        /// </summary>
        public string[] chiaviLV3 = new string[54];
        public bool IsReadSmartLan = false;
        public String[] gVettPin = new String[(int)general.MAX_NUM_CODICI];

        public frmMain(ref globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale RamGlobale, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab, IxraVex.frmMain MyMain)
        {
            // Must run first, because the menu fill at the end of the constructor adds items to
            // lstMenuSx and to the three hidden lists created here.
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _RAM_Globale = RamGlobale;
            _Cliente = Cliente;
            _ActiveTab = ActiveTab;
            _MyMain = MyMain;
            mypersonal = new Personal.personalSettings();

            // AggiungiVoce names each menu item from chiavi, so the keys must be in place before
            // the menu is filled.
            initChiavi(ref chiavi);
            // Passing ref _RAM_Globale lets the initialisation land in the field that the pages
            // later receive.
            general.Inizializza(ref _RAM_Globale, _DatiGlobali, ref Cliente);
            // Runs last because it reads rights from _DatiGlobali, firmware from _Cliente and keys
            // from chiavi.
            RicaricaListaSx();
        }

        /// <summary>
        /// Replaces only this window's copy of the panel data; pages already open keep theirs.
        /// </summary>
        public void AggiornaCliente(globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The left menu is not rebuilt here, so firmware-gated entries keep the visibility
            // worked out from the earlier data.
            _Cliente = Cliente;
        }

        /// <summary>
        /// Although the method takes the array by ref, its loop writes the chiaviLV2 and chiaviLV3
        /// fields directly. It is called once, with chiavi.
        /// </summary>
        private void initChiavi(ref string[] keys)
        {
            keys[0] = "_LIVING_CENTRALE";
            keys[2] = "_LIVING_SCENARI";
            keys[5] = "_LIVING_CODICI";
            keys[6] = "_LIVING_CHIAVI";
            keys[11] = "_LIVING_TERMINALI";
            keys[12] = "_LIVING_ZONE";
            keys[13] = "_LIVING_USCITE";
            keys[16] = "_LIVING_TASTIERE";
            keys[17] = "_LIVING_PROXI";
            keys[18] = "_LIVING_ESPANSIONI";
            keys[19] = "_LIVING_SIRENE";
            keys[20] = "_LIVING_SENSORIVIDEO";
            keys[21] = "LIVING_SCHEDETAPPARELLA";
            keys[22] = "_LIVING_STAZIONI";
            keys[23] = "_LIVING_NEBBIOGENO";
            keys[24] = "LIVING_SENSORITEMPERATURA";
            keys[51] = "_LIVING_SERVIZI";
            // Copies keys[i + 3] to slot i for i from 0 to 53, so chiaviLV2[16] receives keys[19].
            // The last read is keys[56], the final slot of the 57-entry array, so the sizes 57 and
            // 54 must keep their difference of 3.
            for (int i = 0; i < chiaviLV2.Length; i++)
            {
                chiaviLV2[i] = keys[i + 3];
                chiaviLV3[i] = keys[i + 3];
            }
        }

        /// <summary>
        /// Fills the left menu with the pages this window opens, each under its key, with the
        /// captions and user rights of Centrale6.frmMain. The device entries carry a " (n)" count
        /// that Comm and the pages update through the key; those of the kinds with no Centrale5 list
        /// page (shutters, probes, stations, fog generators from firmware 3.0) open nothing.
        /// </summary>
        private void RicaricaListaSx()
        {
            // Clearing first keeps a repeated call from doubling the entries.
            lstMenuSx.Items.Clear();
            // The first argument is the chiavi index, not a position. The call order here is the
            // order shown, so the entry keyed 11 comes first.
            AggiungiVoce(11, StringheFunct.CercaStringa(9187, _DatiGlobali.StringheGlobali, 0, true), Diritto(10));
            AggiungiVoce(16, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (0)", Diritto(3));
            AggiungiVoce(17, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (0)", Diritto(4));
            AggiungiVoce(18, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true) + " (0)", Diritto(5));
            AggiungiVoce(19, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (0)", Diritto(6));
            // Shown on the personal setting alone, with no right checked.
            AggiungiVoce(20, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 100, true) + " (0)", mypersonal.sensorivideo);
            // Both the firmware test and right 26 must pass; && skips the right lookup when the
            // firmware test fails.
            AggiungiVoce(21, StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true) + " (0)", myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && Diritto(26));
            AggiungiVoce(24, StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true), myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && Diritto(27));
            AggiungiVoce(22, StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100, true) + " (0)", myLib.general.FirmwareMaggioreDi(_Cliente, "3.1") && Diritto(28));
            // Brand 2 hides this entry whatever the firmware, and the entry reuses right 28 from
            // the entry above.
            AggiungiVoce(23, StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101, true) + " (0)", mypersonal.Brand != 2 && myLib.general.FirmwareMaggioreDi(_Cliente, "4.0") && Diritto(28));
            // Right 8 is the same one VaiAScheda checks for "CENTRALE", so the menu entry and the
            // page agree.
            AggiungiVoce(0, StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0, true), Diritto(8));
            // The entries keyed 12 and 13 share right 10 with the entry keyed 11.
            AggiungiVoce(12, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 112, true), Diritto(10));
            AggiungiVoce(13, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113, true), Diritto(10));
            AggiungiVoce(2, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 102, true), Diritto(11));
            AggiungiVoce(5, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 105, true), Diritto(13));
            AggiungiVoce(6, StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 106, true), Diritto(13));
            AggiungiVoce(51, StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 100, true), Diritto(33));

            // Each hidden list is rebuilt the same way, with four items for key indexes 16 to 19,
            // whatever the rights or firmware.
            UltraListView[] liste = { lstMenuSx1, lstMenuSx2, lstMenuSx3 };
            for (int l = 0; l < liste.Length; l++)
            {
                liste[l].Items.Clear();
                for (int k = 16; k <= 19; k++)
                {
                    UltraListViewItem voce = new UltraListViewItem();
                    // List 1 uses chiavi[k], and lists 2 and 3 use index k - 3 of their own
                    // arrays. For k = 16, all three give the string in chiavi[16].
                    voce.Key = (l == 0) ? chiavi[k] : (l == 1 ? chiaviLV2[k - 3] : chiaviLV3[k - 3]);
                    // The caption index is 100 + k, so k = 16 asks for 116, the same caption the
                    // menu entry keyed 16 shows.
                    voce.Value = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, (short)(100 + k), true) + " (0)";
                    liste[l].Items.Add(voce);
                }
            }
        }

        /// <summary>
        /// True when the current group's authorizations grant the numbered right.
        /// </summary>
        private bool Diritto(byte diritto)
        {
            return myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, diritto);
        }

        /// <summary>
        /// An entry that fails its test is never added, so it is absent from the menu rather than
        /// shown disabled.
        /// </summary>
        private void AggiungiVoce(int chiave, string testo, bool visibile)
        {
            if (!visibile) return;
            ListViewItem item = new ListViewItem(testo);
            item.Name = chiavi[chiave];
            lstMenuSx.Items.Add(item);
        }

        private void lstMenuSx_Click(object sender, EventArgs e)
        {
            // A click on empty space can leave nothing selected, hence the early return.
            if (lstMenuSx.SelectedItems.Count == 0) return;
            string key = lstMenuSx.SelectedItems[0].Name;
            // tipi and indici are parallel arrays, so the entry keyed chiavi[indici[i]] opens page
            // tipi[i]; for example, chiavi[17] opens "LETTORI". Keys with no pair here, such as 18
            // to 24, open nothing. The keys are distinct, so at most one page opens per click.
            string[] tipi = { "CENTRALE", "SCENARI", "CODICI", "CHIAVI", "TERMINALI", "ZONE", "USCITE", "TASTIERE", "LETTORI", "SERVIZI" };
            int[] indici = { 0, 2, 5, 6, 11, 12, 13, 16, 17, 51 };
            for (int i = 0; i < indici.Length; i++)
            {
                if (key == chiavi[indici[i]]) VaiAScheda(tipi[i]);
            }
        }

        private void formMain_Load(object sender, EventArgs e)
        {
            // Opens the terminals page; VaiAScheda leaves the panel empty when the user lacks
            // right 10.
            VaiAScheda("TERMINALI", "", "", "", "", "");
        }

        /// <summary>
        /// Closes the page shown in mainPanel and opens the Centrale5 page named by Tipo, with the
        /// names and arguments of Centrale6.frmMain.VaiAScheda. A Tipo whose Centrale5 page does not
        /// exist leaves the panel empty (README, Centrale5 pages, lists those names).
        /// </summary>
        public void VaiAScheda(string Tipo, string Id = "", string IdMultipla = "", string sWhere = "", string parWhere = "", string indiceRiga = "", bool daHome = false)
        {
            // Only element 0 of these buffers is ever filled, and pages get it with a count of 1.
            // The terminals page gets the untouched buffer with a count of 0.
            byte[] Dispositivo = new byte[10];
            UInt16[] Dispositivo1 = new UInt16[10];
            System.Windows.Forms.Form tmpForm = null;

            GC.Collect();
            // The old page is closed before the panel is emptied, so it gets its closing events
            // even when the new Tipo opens nothing.
            if (mainPanel.Controls.Count > 0)
            {
                if (mainPanel.Controls[0] is System.Windows.Forms.Form)
                {
                    ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                }
                mainPanel.Controls.Clear();
                mainPanel.Refresh();
            }

            // Each case sets Tag to the page's code: the chiavi index alone for a list, index-id
            // for one item, and index-MULTI for several. A Tipo with no case, or a case whose
            // condition fails, leaves tmpForm null.
            switch (Tipo)
            {
                case "CENTRALE":
                    // The right is checked here as well as in the menu, so opening this page by
                    // name from elsewhere still needs it.
                    if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 8))
                    {
                        tmpForm = new Living_Centrale(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, sWhere);
                        tmpForm.Tag = "0";
                    }
                    break;
                case "TASTIERE":
                    // No right is checked for this page.
                    tmpForm = new Living_Tastiere(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, indiceRiga);
                    tmpForm.Tag = "16";
                    break;
                case "LETTORE":
                    // With IdMultipla set, this case opens nothing.
                    if (IdMultipla == "")
                    {
                        // The module's page of a reader is the readers' list (no Living_Lettore): it opens on the
                        // reader's row, its position among the readers present (the rows StructToFormGriglia adds).
                        Dispositivo[0] = Convert.ToByte(Id);
                        int riga = 0;
                        // Counts the present readers numbered below the chosen one. For Id "5"
                        // with presence bits 0, 2 and 5 set, riga ends at 2 and the list opens on
                        // row 2. If bit 5 were clear, the list would open with no row chosen.
                        for (byte i = 0; i < Dispositivo[0]; i++)
                        {
                            if (myLib.general.IsBitSet64(_RAM_Globale.DevPresenti.Proxi, i)) riga++;
                        }
                        tmpForm = new Living_Lettori(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, myLib.general.IsBitSet64(_RAM_Globale.DevPresenti.Proxi, Dispositivo[0]) ? riga.ToString() : "");
                        tmpForm.Tag = "17" + "-" + Dispositivo[0].ToString();
                    }
                    break;
                case "LETTORI":
                    tmpForm = new Living_Lettori(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, indiceRiga);
                    tmpForm.Tag = "17";
                    break;
                case "SIRENA":
                    // Convert.ToByte throws when Id is not a number from 0 to 255, and this case
                    // has no multiple-selection branch.
                    Dispositivo[0] = Convert.ToByte(Id);
                    tmpForm = new Living_Sirena(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, indiceRiga, sWhere);
                    tmpForm.Tag = "19" + "-" + Dispositivo[0].ToString();
                    break;
                case "TAPPARELLA":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Living_Tapparella(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "21" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        // For a multiple selection the device buffer is null, and the identifiers
                        // are passed in IdMultipla.
                        tmpForm = new Living_Tapparella(ref _RAM_Globale, ref _DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "21" + "-" + "MULTI";
                    }
                    break;
                case "SENSOREVIDEO":
                    tmpForm = new Living_SensoreVideo(ref _RAM_Globale, ref _DatiGlobali, Convert.ToByte(Id), ref progressBar1, ref _Cliente, this);
                    tmpForm.Tag = "20" + "-" + Id;
                    break;
                case "SERVIZI":
                    tmpForm = new Living_SmartLAN(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, _MyMain, sWhere, parWhere);
                    tmpForm.Tag = "51";
                    break;
                case "SCENARIO":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        // This page takes _Cliente and progressBar1 without ref, unlike the siren
                        // and shutter pages.
                        tmpForm = new Living_Scenario(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, _Cliente, progressBar1, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "2" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Living_Scenario(ref _RAM_Globale, ref _DatiGlobali, null, 1, _Cliente, progressBar1, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "2" + "-" + "MULTI";
                    }
                    break;
                case "SCENARI":
                    // The list pages for keys 2, 5, 6, 12 and 13 share one signature: the key
                    // index, 65535, and chiavi by ref.
                    tmpForm = new Living_Scenari(ref _RAM_Globale, _DatiGlobali, 2, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "2";
                    break;
                case "CODICI":
                    tmpForm = new Living_Codici(ref _RAM_Globale, _DatiGlobali, 5, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "5";
                    break;
                case "CODICE":
                    if (IdMultipla == "")
                    {
                        // Code identifiers go through a 16-bit buffer, so they may exceed 255,
                        // where the byte-based cases would throw.
                        Dispositivo1[0] = Convert.ToUInt16(Id);
                        tmpForm = new Living_Codice(ref _RAM_Globale, ref _DatiGlobali, Dispositivo1, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "5" + "-" + Dispositivo1[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Living_Codice(ref _RAM_Globale, ref _DatiGlobali, null, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "5" + "-" + "MULTI";
                    }
                    break;
                case "USCITE":
                    tmpForm = new Living_Uscite(ref _RAM_Globale, _DatiGlobali, 13, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "13";
                    break;
                case "SERVIZIO":
                    tmpForm = new Living_Servizio(ref _RAM_Globale, _DatiGlobali, _Cliente, this);
                    // Tag 49 has no key in chiavi and no menu entry.
                    tmpForm.Tag = "49";
                    break;
                case "CHIAVI":
                    tmpForm = new Living_Chiavi(ref _RAM_Globale, _DatiGlobali, 6, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "6";
                    break;
                case "ZONE":
                    tmpForm = new Living_Zone(ref _RAM_Globale, _DatiGlobali, 12, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "12";
                    break;
                case "ZONA_M":
                    tmpForm = new Living_ConfiguraTerminali_Multi(ref _RAM_Globale, _DatiGlobali, _Cliente, this, sWhere);
                    tmpForm.Tag = "12" + "-" + "MULTI";
                    break;
                case "ZONA":
                    if (IdMultipla == "")
                    {
                        Int16 ordineDescrizione = 0;
                        Int16 OrdDevice = 0;
                        Int16 NumDevice = 0;
                        Int16 idxAttuale = Convert.ToInt16(Id);

                        // Fills ordineDescrizione, OrdDevice and NumDevice for this terminal from
                        // the firmware and model. The first two also feed EspansioneRadio.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), idxAttuale, ref ordineDescrizione, ref OrdDevice, ref NumDevice);
                        tmpForm = new Living_ConfiguraTerminali(ref _RAM_Globale, idxAttuale, _DatiGlobali, _Cliente, ordineDescrizione, OrdDevice, NumDevice, this, EspansioneRadio(ordineDescrizione, OrdDevice), sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "12" + "-" + idxAttuale.ToString();
                    }
                    break;
                case "USCITA":
                    // A negative Id is a fixed output, whose page (Centrale6's Living_ConfiguraUscite) the module does not
                    // hold; a terminal index from MAX_NUM_TERMINALI_LOGICI up is the second half of a double terminal.
                    Int16 idxAttualeSel = Convert.ToInt16(Id);
                    if (idxAttualeSel >= 0)
                    {
                        Int16 ordineDescrizioneSel = 0;
                        Int16 OrdDeviceSel = 0;
                        Int16 NumDeviceSel = 0;

                        // For Id equal to MAX_NUM_TERMINALI_LOGICI + 4, terminal 4 opens and the
                        // tag reads "13-4", the same as for Id 4.
                        if (idxAttualeSel >= general.MAX_NUM_TERMINALI_LOGICI) idxAttualeSel = Convert.ToInt16(idxAttualeSel - general.MAX_NUM_TERMINALI_LOGICI);
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), idxAttualeSel, ref ordineDescrizioneSel, ref OrdDeviceSel, ref NumDeviceSel);
                        // Unlike the ZONA case, parWhere is not passed on.
                        tmpForm = new Living_ConfiguraTerminali(ref _RAM_Globale, idxAttualeSel, _DatiGlobali, _Cliente, ordineDescrizioneSel, OrdDeviceSel, NumDeviceSel, this, EspansioneRadio(ordineDescrizioneSel, OrdDeviceSel), sWhere, "", indiceRiga);
                        tmpForm.Tag = "13" + "-" + idxAttualeSel.ToString();
                    }
                    break;
                case "MONITOR":
                    // Brand 2 selects a different monitoring page. Tag is the integer 200 here,
                    // not a string like the other tags.
                    if (mypersonal.Brand == 2)
                        tmpForm = new Living_Monitoring_NEW_SIC(ref _DatiGlobali, ref _RAM_Globale, _Cliente, this);
                    else
                        tmpForm = new Living_Monitoring_New(ref _DatiGlobali, ref _RAM_Globale, _Cliente, this);
                    tmpForm.Tag = 200;
                    break;
                case "TERMINALI":
                    if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 10))
                    {
                        // The terminals page receives the all-zero buffer with a count of 0.
                        tmpForm = new Living_Terminali(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 0, this, _Cliente, ref progressBar1, ref chiavi, sWhere);
                        tmpForm.Tag = "11";
                    }
                    break;
                case "STAMPA_ALL":
                    tmpForm = new FrmSelStampaALL(_RAM_Globale, _DatiGlobali, _Cliente);
                    tmpForm.Tag = "201";
                    break;
                case "FW_UPDATE":
                    tmpForm = new frmAggFirmwarePrime(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, _MyMain);
                    tmpForm.Tag = "46";
                    break;
            }

            if (tmpForm != null)
            {
                // TopLevel must be false before the form is added to mainPanel, because WinForms
                // refuses to add a top-level form to another control.
                tmpForm.TopLevel = false;
                tmpForm.Dock = System.Windows.Forms.DockStyle.Fill;
                tmpForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                tmpForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                // Setting Bounds sizes the page at once, and Dock Fill keeps it matched to the
                // panel on later resizes.
                tmpForm.Bounds = mainPanel.ClientRectangle;
                mainPanel.Controls.Add(tmpForm);
                // An embedded form stays hidden until it is shown.
                tmpForm.Show();
                mainPanel.Refresh();
            }
        }

        /// <summary>
        /// Whether the device a terminal belongs to is an enrolled radio expansion: an expansion (device 2 of
        /// general.Trova_Device_OrdDevice_Corrispondente) whose bit is set in exp_wireless.abilitati, the check
        /// Centrale6.frmMain makes for its wireless expanders (inferred: the device number from Living_Servizio, which
        /// reads the same bit for device 2).
        /// </summary>
        private bool EspansioneRadio(Int16 Device, Int16 OrdDevice)
        {
            // The && keeps the bit array from being read for other device kinds. The bit index is
            // OrdDevice, which Convert.ToByte rejects outside 0 to 255.
            return Device == (Int16)general.TipoDispositiviSistema.Espansione && myLib.general.IsBitSet_Array(_RAM_Globale.exp_wireless.abilitati, Convert.ToByte(OrdDevice));
        }

        /// <summary>
        /// WinForms docks from the last control added to the first. So toolStrip1 takes the top,
        /// progressBar1 the bottom and lstMenuSx the left, and mainPanel, added first, fills what
        /// is left. Adding mainPanel later would let it take the whole window. The hidden menus and
        /// ProgressBar0 take no space.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new System.Windows.Forms.Panel();
            this.lstMenuSx = new System.Windows.Forms.ListView();
            this.lstMenuSx1 = new UltraListView();
            this.lstMenuSx2 = new UltraListView();
            this.lstMenuSx3 = new UltraListView();
            this.imageListVarie = new System.Windows.Forms.ImageList();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblInfoProgresso = new System.Windows.Forms.ToolStripLabel();
            this.ProgressBar0 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();

            // The pages draw their list icons from image 0; it is a blank placeholder.
            this.imageListVarie.ImageSize = new Size(16, 16);
            this.imageListVarie.Images.Add(new Bitmap(16, 16));

            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripProgressBar1, this.toolStripProgressBar2, this.lblInfoProgresso });
            this.toolStrip1.Dock = DockStyle.Top;

            this.lstMenuSx.View = View.List;
            this.lstMenuSx.MultiSelect = false;
            this.lstMenuSx.Dock = DockStyle.Left;
            this.lstMenuSx.Width = 220;
            this.lstMenuSx.Click += new EventHandler(this.lstMenuSx_Click);
            this.lstMenuSx1.Visible = false;
            this.lstMenuSx2.Visible = false;
            this.lstMenuSx3.Visible = false;

            this.ProgressBar0.Visible = false;
            this.progressBar1.Dock = DockStyle.Bottom;
            this.mainPanel.Dock = DockStyle.Fill;

            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.lstMenuSx);
            this.Controls.Add(this.lstMenuSx1);
            this.Controls.Add(this.lstMenuSx2);
            this.Controls.Add(this.lstMenuSx3);
            this.Controls.Add(this.ProgressBar0);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.toolStrip1);
            this.ClientSize = new Size(1024, 700);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmMain";
            this.Load += new EventHandler(this.formMain_Load);
        }
    }
}
