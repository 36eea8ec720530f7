/*
 * Hosts the configuration pages of one panel inside a single window. It builds a left menu
 * filtered by the user group's rights and the panel firmware. A menu click or a call to VaiAScheda
 * builds the matching page as a borderless child form docked in mainPanel, after closing the page
 * that was there. Pages are found by the key strings in chiavi, and they are tagged "<key
 * index>-<device>"; the Name and Tag together stop the same page from being added twice. Every
 * page receives the shared panel RAM image, global settings and panel data. The window also writes
 * a fixed-width text export of the panel's I/O list, and on closing it shuts down the GPRS server
 * and the cloud session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using myLib;
using Personal;

namespace Centrale6
{
    /// <summary>
    /// Main configuration window for one panel. The left list (lstMenuSx) chooses a page, and the
    /// page opens as a borderless child form docked inside mainPanel. Only one page is shown at a
    /// time.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared settings for the session: the user group's rights (Gruppo.Autorizzazioni), the
        /// localized string table and the communication settings. The constructor receives it by
        /// ref, but assigning it to this field stores a struct copy, so AggiornaCliente exists to
        /// push a new _Cliente in.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;//struttura per tutta una serie di variabili globali
        /// <summary>
        /// Panel data for the panel in memory. Its Firmware string and Modello decide which menu
        /// entries and pages are available, and general.FirmwareMaggioreDi and Substring(0, 3) both
        /// read it. Some pages receive it by ref and others by value, depending on their
        /// constructor.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente; //struttura per dati centrale attualmente in memoria;
        /// <summary>
        /// Panel RAM image. general.Inizializza fills it in the constructor, and it is handed to
        /// every page by ref. The descriptions, terminal types and device-presence bits read by the
        /// export and description helpers in this file all come from this field.
        /// </summary>
        public general.Tag_RAM_Globale _RAM_Globale; //RAM relativa alla centrale
        /// <summary>
        /// Tab control handed in by ref by the caller. The field keeps the reference that was
        /// passed when the constructor ran.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl _ActiveTab;
        /// <summary>
        /// Personal settings created in the constructor. Brand picks the GPRS shutdown on closing,
        /// the monitoring page and one menu entry. sensorivideo decides whether the video-sensor
        /// entry is listed and whether its pages can open.
        /// </summary>
        public personalSettings mypersonal;
        /// <summary>
        /// Main application window. lstMenuSx_Click re-enables its toolStrip1 after every click. It
        /// is also passed on to the services, SmartLAN, wireless and firmware pages.
        /// </summary>
        public IxraVex.frmMain _MyMain;

        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar ProgressBar0;
        private System.Windows.Forms.Panel progressPanel;
        /// <summary>
        /// The progress bar that is handed to most pages, usually by ref. It sits inside
        /// progressPanel at the bottom of the window and starts hidden.
        /// </summary>
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbAnnulla;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Host for the current page. Code in this file treats only Controls[0] as the page, and
        /// every open path clears the panel before it adds a new form.
        /// </summary>
        public System.Windows.Forms.Panel mainPanel;

        private string sKeyCopy = "";
        private string sKeyPaste = "";

        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        public System.Windows.Forms.ImageList imageListVarie;
        /// <summary>
        /// Left menu. Each item's Name holds a key from chiavi, optionally followed by '$' and a
        /// device number. The designer sets HoverSelection and OneClick activation, so hovering
        /// selects items and one click opens the page.
        /// </summary>
        public System.Windows.Forms.ListView lstMenuSx;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        public System.Windows.Forms.ToolStripLabel lblInfoProgresso;
        private System.Windows.Forms.ImageList imageList4;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Splitter splitter1;

        //da prime_dll.h
        [DllImport("libdriver.dll", EntryPoint = "server_status_sl_gprs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte server_status_sl_gprs();

        /// <summary>
        /// Native call made only on closing, for brand 1, after the user confirms. Its int result
        /// is not checked.
        /// </summary>
        [DllImport("libdriver.dll", EntryPoint = "disconnection_sl_gprs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int disconnection_sl_gprs();

        /// <summary>
        /// Native call that follows disconnection_sl_gprs after a 200 ms pause in
        /// formMain_FormClosing.
        /// </summary>
        [DllImport("libdriver.dll", EntryPoint = "server_off_sl_gprs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern void server_off_sl_gprs();

        /// <summary>
        /// Menu keys, filled by initChiavi. The highest index used is 56, so the array needs 57
        /// slots. Indices that initChiavi never assigns stay null.
        /// </summary>
        public string[] chiavi = new string[57];

        public bool fl_CambioPaginaAbilitato = true;
        /// <summary>
        /// Win32 call. Passing a window handle stops that window from painting, and passing
        /// IntPtr.Zero releases the lock again.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// One slot per panel code, sized by general.MAX_NUM_CODICI.
        /// </summary>
        public String[] gVettPin = new String[(int)general.MAX_NUM_CODICI];
        public bool ModificaPIN = true;
        public bool IsReadSmartLan = false;

        /// <summary>
        /// 0xFF means no component type is selected. The SEL_* constants below are the selectable
        /// values.
        /// </summary>
        public static byte Compo_Sel = 0xFF;
        /// <summary>
        /// Selectable values for Compo_Sel. They are compared against the static field, so a
        /// selection is shared by every frmMain in the process.
        /// </summary>
        private const byte SEL_TASTIERE = 0;
        private const byte SEL_PROXI = 1;
        private const byte SEL_ESPANSIONI = 2;
        private const byte SEL_SIRENE = 3;
        private const byte SEL_SMARTLINK = 4;
        /// <summary>
        /// Shares the value 4 with SEL_SMARTLINK, so a Compo_Sel of 4 matches both constants.
        /// </summary>
        private const byte SEL_SENSORIVIDEO = 4;
        public UltraTreeNode nodoSelezionato = null;
        public bool fromDoubleClick = false;

        /// <summary>
        /// Adds one entry per page the current user group may see, split between the "Impianto" and
        /// "Centrale" groups. An entry is added only when its right bit is set in Autorizzazioni
        /// and, where checked, the panel firmware is newer than the version given. Each entry's
        /// Name is its key from chiavi, and lstMenuSx_Click finds the page by that key. The items
        /// are only appended, so calling this again without clearing lstMenuSx duplicates the menu.
        /// </summary>
        public void RicaricaListaSx()
        {
            // The same variable is reused for each entry. Every entry is a new ListViewItem, so
            // reassigning the variable leaves the items already added unchanged.
            System.Windows.Forms.ListViewItem item = null;

            // Right 10 gates three pages: the terminals entry here, and the zones and outputs
            // entries in the Centrale group. VaiAScheda("TERMINALI") checks the same right.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 10))
            {
                // The first column repeats the key, and Text is set again below with the localized
                // caption. The caption is what the user sees.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[11], myLib.StringheFunct.CercaStringa(9187, _DatiGlobali.StringheGlobali, 0, true) });
                // Name must be exactly the key, because lstMenuSx_Click tests
                // Name.Contains(chiavi[n]). With no '$' in the name, a click opens the list page
                // rather than a single device.
                item.Name = chiavi[11];
                item.Group = lstMenuSx.Groups["Impianto"];
                // Index 27 in imageList4 is the image keyed "Progettazione.bmp". Every ImageIndex
                // in this method points into that designer image list, which holds indices 0 to
                // 35.
                item.ImageIndex = 27;
                item.Text = myLib.StringheFunct.CercaStringa(9187, _DatiGlobali.StringheGlobali, 0, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 3 lists the keypads, key chiavi[16], with icon 0 ("Tastiere.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 3))
            {
                // The " (0)" suffix is the device count shown next to the caption. It starts at
                // zero here.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[16], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (0)" });
                item.Name = chiavi[16];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 0;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // Right 4 lists the readers, key chiavi[17], with icon 1 ("Lettori.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 4))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[17], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (0)" });
                item.Name = chiavi[17];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 1;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // Right 5 lists the expansions, key chiavi[18], with icon 2 ("Espansioni.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 5))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[18], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true) + " (0)" });
                item.Name = chiavi[18];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 2;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 118, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // Right 6 lists the sirens, key chiavi[19], with icon 3 ("Sirene.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 6))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[19], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (0)" });
                item.Name = chiavi[19];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 3;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 119, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // Video sensors depend on the personal setting only, not on a user right.
            if (mypersonal.sensorivideo)
            {
                // Key chiavi[20] with icon 22 ("VideoSensori.bmp"). The caption comes from string
                // section 9865, the same section the video-sensor addressing dialog uses for its
                // texts.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[20], myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 100, true) + " (0)" });
                item.Name = chiavi[20];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 22;
                item.Text = myLib.StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 100, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // FirmwareMaggioreDi gates pages that older firmware lacks. This entry needs firmware
            // above 3.0 as well as right 26.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 26))
            {
                // Key chiavi[21] is "LIVING_SCHEDETAPPARELLA", with no leading underscore. Icon 25
                // is "Tapparelle.bmp". The entry needs firmware above 3.0 and right 26.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[21], myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true) + " (0)" });
                item.Name = chiavi[21];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 25;
                item.Text = myLib.StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 115, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 27))
            {
                // This entry carries no " (0)" count, unlike the device entries around it. Key
                // chiavi[24] and icon 26 ("Temperatura.bmp") need firmware above 3.0 and right 27.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[24], myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true) });
                item.Name = chiavi[24];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 26;
                item.Text = myLib.StringheFunct.CercaStringa(30101, _DatiGlobali.StringheGlobali, 101, true);
                lstMenuSx.Items.Add(item);
            }

            // The threshold here is 3.1, not 3.0. Key chiavi[22] with icon 30 ("StazioniAlim.bmp")
            // also needs right 28.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1") && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 28))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[22], myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100, true) + " (0)" });
                item.Name = chiavi[22];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 30;
                item.Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 100, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // Brand 2 never gets this entry, whatever its rights or firmware.
            if (mypersonal.Brand != 2 && myLib.general.FirmwareMaggioreDi(_Cliente, "4.0") && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 28))
            {
                // The second column takes sub-index 100 of section 30190, while Text below takes
                // sub-index 101. The caption the user sees is the Text value.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[23], myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 100, true) + " (0)" });
                item.Name = chiavi[23];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 32;
                item.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 101, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }

            // Right 7 lists the key chiavi[25] with icon 4 ("Nexus.bmp"). The next entry uses the
            // same right and the same icon.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 7))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[25], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 120, true) });
                item.Name = chiavi[25];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 4;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 120, true);
                lstMenuSx.Items.Add(item);
            }

            // This entry and the previous one share right 7 and the same icon index 4.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 7))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[26], myLib.StringheFunct.CercaStringa(30156, _DatiGlobali.StringheGlobali, 0, true) });
                item.Name = chiavi[26];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 4;
                // The caption uses sub-index 101 of section 30156, while the second column above
                // uses sub-index 0.
                item.Text = myLib.StringheFunct.CercaStringa(30156, _DatiGlobali.StringheGlobali, 101, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 20 lists the wireless receiver, key chiavi[28], with icon 10 ("Radio.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 20))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[28], myLib.StringheFunct.CercaStringa(9438, _DatiGlobali.StringheGlobali, 0, true) });
                item.Name = chiavi[28];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 10;
                item.Text = myLib.StringheFunct.CercaStringa(9438, _DatiGlobali.StringheGlobali, 0, true);
                lstMenuSx.Items.Add(item);
            }

            // First entry of the "Centrale" group, key chiavi[0]. Right 8 also controls the
            // toolbar buttons in the constructor, and lstMenuSx_Click checks it again when this
            // entry is clicked.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 8))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[0], myLib.StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0, true) });
                item.Name = chiavi[0];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 6;
                item.Text = myLib.StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 9 lists the areas, key chiavi[1], with icon 7 ("Aree.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 9))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[1], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true) });
                item.Name = chiavi[1];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 7;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 10 lists the zones, key chiavi[12], with icon 9 ("Zone.bmp"). The name
            // "_LIVING_ZONE" is also contained in chiavi[55].
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 10))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[12], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 112, true) });
                item.Name = chiavi[12];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 9;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 112, true);
                lstMenuSx.Items.Add(item);
            }

            // Needs firmware above 5.0. Right 28 also gates two entries in the Impianto group.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 28))
            {
                // Icon 34 is "Zone_in_AND.bmp". lstMenuSx_Click checks the 5.0 firmware threshold
                // again before it opens this page.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[55], myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 108, true) });
                item.Name = chiavi[55];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 34;
                item.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 108, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 10 lists the outputs, key chiavi[13], with icon 11 ("Uscite.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 10))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[13], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113, true) });
                item.Name = chiavi[13];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 11;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 11 lists the scenarios, key chiavi[2], with icon 12 ("Scenari.bmp"). The next
            // entry uses the same right.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 11))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[2], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 102, true) });
                item.Name = chiavi[2];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 12;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 102, true);
                lstMenuSx.Items.Add(item);
            }

            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 11))
            {
                // Key chiavi[47] for scenario outputs, with icon 28 ("ScenariUscite.bmp"). The
                // caption comes from section 9866.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[47], myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124, true) });
                item.Name = chiavi[47];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 28;
                item.Text = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 124, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 12 lists the timers, key chiavi[7], with icon 13 ("Timers.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 12))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[7], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107, true) });
                item.Name = chiavi[7];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 13;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 13 lists the codes, key chiavi[5], with icon 14. The keys entry below uses the
            // same right.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 13))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[5], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 105, true) });
                item.Name = chiavi[5];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 14;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 105, true);
                lstMenuSx.Items.Add(item);
            }

            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 13))
            {
                // Key chiavi[6] with icon 15 ("Chiavi.bmp").
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[6], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 106, true) });
                item.Name = chiavi[6];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 15;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 106, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 14 lists the telephone page, key chiavi[9], with icon 16 ("Telefoni.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 14))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[9], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 109, true) });
                item.Name = chiavi[9];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 16;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 109, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 15 lists the special events, key chiavi[8], with icon 20 ("Eventi.bmp"). Right
            // 15 and icon 20 come back for two more event entries below.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 15))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[8], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 108, true) });
                item.Name = chiavi[8];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 20;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 108, true);
                lstMenuSx.Items.Add(item);
            }

            // The zone-in-AND events entry, key chiavi[56], needs firmware above 5.0 as well as
            // right 15. It shares icon 20 with the events entry.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 15))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[56], myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 109, true) });
                item.Name = chiavi[56];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 20;
                item.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 109, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 16 lists the voice messages, key chiavi[14], with icon 17 ("Messaggii.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 16))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[14], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 114, true) });
                item.Name = chiavi[14];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 17;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 114, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 17 lists the icons page, key chiavi[15], with icon 18 ("Icone.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 17))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[15], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 115, true) });
                item.Name = chiavi[15];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 18;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 115, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 18 lists the macros, key chiavi[3], with icon 21 ("Macro_Icone.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 18))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[3], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 103, true) });
                item.Name = chiavi[3];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 21;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 103, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 21 lists the logger, key chiavi[10], with icon 19 ("Logger.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 21))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[10], myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 110, true) });
                item.Name = chiavi[10];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 19;
                item.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 110, true);
                lstMenuSx.Items.Add(item);
            }

            //aggiungo elementi solo per sviluppatori
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 29))
            {
                // The caption is the fixed text "Pin/Key" and is not taken from the string table.
                // Icon 24 is "CodeKey1.bmp".
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[29], "Pin/Key" });
                item.Name = chiavi[29];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 24;
                item.Text = "Pin/Key";
                lstMenuSx.Items.Add(item);
            }

            // Right 30 and firmware above 3.0 list the WiFi configuration, key chiavi[48], with
            // icon 29 ("WIZARD_2.bmp").
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 30))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[48], myLib.StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 100, true) });
                item.Name = chiavi[48];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 29;
                item.Text = myLib.StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 100, true);
                lstMenuSx.Items.Add(item);
            }

            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 15))
            {
                // Programmable events, key chiavi[50], reuse right 15 and icon 20. The name
                // "_LIVING_EVENTI_PRG" contains the events key chiavi[8].
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[50], myLib.StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 131, true) });
                item.Name = chiavi[50];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 20;
                item.Text = myLib.StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 131, true);
                lstMenuSx.Items.Add(item);
            }

            // Right 33 lists the services page, key chiavi[51], with icon 31 ("Servizi.bmp").
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 33))
            {
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[51], myLib.StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 100, true) });
                item.Name = chiavi[51];
                item.Group = lstMenuSx.Groups["Centrale"];
                item.ImageIndex = 31;
                item.Text = myLib.StringheFunct.CercaStringa(30178, _DatiGlobali.StringheGlobali, 100, true);
                lstMenuSx.Items.Add(item);
            }

            // This entry is added last but goes into the "Impianto" group, so the ListView shows
            // it with the other Impianto items, not at the end of the list.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 28))
            {
                // Key chiavi[53] is "_LIVING_NVRS", with icon 33 ("NVR.bmp"). It carries a " (0)"
                // count like the other device entries.
                item = new System.Windows.Forms.ListViewItem(new string[] { chiavi[53], myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 107, true) + " (0)" });
                item.Name = chiavi[53];
                item.Group = lstMenuSx.Groups["Impianto"];
                item.ImageIndex = 33;
                item.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 107, true) + " (0)";
                lstMenuSx.Items.Add(item);
            }
        }

        /// <summary>
        /// The skin colours come from myLib.general. This runs after InitializeComponent, so it
        /// overrides the red BackColor set by the designer on lstMenuSx and toolStrip1.
        /// </summary>
        private void ApplicaSkin()
        {
            // The menu background and the toolbar share one colour. The font colour is used only
            // for the menu text.
            Color clrBackgroundMenuSx = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            Color clrForeGroundMenuSx = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);

            lstMenuSx.BackColor = clrBackgroundMenuSx;
            lstMenuSx.ForeColor = clrForeGroundMenuSx;
            toolStrip1.BackColor = clrBackgroundMenuSx;
        }
        /// <summary>
        /// The order of steps matters. initChiavi must run before RicaricaListaSx, because the
        /// items are named by the keys. impostaLingua must run before it as well, because it looks
        /// up the groups by name to set their headers. general.Inizializza prepares the RAM image
        /// before any page can read it.
        /// </summary>
        public frmMain(ref globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlobali, ref general.Tag_RAM_Globale RamGlobale, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab, IxraVex.frmMain MyMain)
        {
            // InitializeComponent creates the "Impianto", "Centrale" and "Altro" groups that
            // impostaLingua and RicaricaListaSx look up by name, so it must come first.
            InitializeComponent();

            // ApplicaSkin reads only static colours from myLib.general and no field set below, so
            // it can run before the fields are assigned.
            ApplicaSkin();

            _DatiGlobali = DatiGlobali;
            _RAM_Globale = RamGlobale;
            _Cliente = Cliente;
            _ActiveTab = ActiveTab;

            _MyMain = MyMain;
            // mypersonal must exist before RicaricaListaSx reads Brand and sensorivideo from it.
            mypersonal = new personalSettings();

            // Copies the value from the internet settings into a static field of general, so it
            // holds process-wide and not per window.
            general.AUTH_GALVARIO = _DatiGlobali.inetSettings.galvario;

            // chiavi is filled in place, because the array was already allocated with 57 slots in
            // its field initializer.
            initChiavi(ref chiavi);

            Inizializza();

            impostaLingua();

            // The parameter Cliente is passed by ref here, not the field _Cliente, which has
            // already been assigned.
            general.Inizializza(ref _RAM_Globale, _DatiGlobali, ref Cliente);

            // Runs only once in the constructor. lstMenuSx is empty at this point, so the entries
            // are not duplicated.
            RicaricaListaSx();

            // Without right 8 all three toolbar buttons are hidden. impostaLingua has already set
            // Enabled on the first two from right 24, and hiding does not change that value.
            if (!myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 8))
            {
                toolStripButton1.Visible = false;
                toolStripButton2.Visible = false;
                toolStripButton5.Visible = false;
            }

            // Assigned as the form's context menu, but contextMenuStrip1_Opening cancels every
            // attempt to open it.
            contextMenuStrip1.Visible = false;
            this.ContextMenuStrip = contextMenuStrip1;
        }

        private void Inizializza()
        {
        }

        /// <summary>
        /// Replaces only this window's copy of the panel data. Pages that are already open keep the
        /// value they were given.
        /// </summary>
        public void AggiornaCliente(globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Cliente = Cliente;
        }

        /// <summary>
        /// LockWindowUpdate with IntPtr.Zero releases any window lock held by the caller, then
        /// DoEvents lets the pending repaints run. After that the terminals page opens as the first
        /// page.
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            // The wait cursor covers only the lock release and DoEvents, and it is reset before
            // the terminals page is built.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Application.EnableVisualStyles();
            LockWindowUpdate(System.IntPtr.Zero);
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Cursor.Current = Cursors.Default;

            // VaiAScheda builds the terminals page only for right 10 and a firmware string
            // starting with "4.0" or "5.0". In any other case mainPanel stays empty.
            VaiAScheda("TERMINALI", "", "", "", "", "");
        }

        /// <summary>
        /// The key strings are matched with Contains against item names in lstMenuSx_Click. A key
        /// must therefore not occur inside another key that is reached later in that method.
        /// </summary>
        private void initChiavi(ref string[] keys)
        {
            // The slots are not assigned in index order; each slot is written once, so the order
            // does not matter. Indices 30 to 45 and 49 stay null. String.Contains throws
            // ArgumentNullException for a null argument, so lstMenuSx_Click must never test those
            // indices.
            keys[0] = "_LIVING_CENTRALE";
            keys[1] = "_LIVING_PARTIZIONI";
            keys[2] = "_LIVING_MODI_INSERIMENTO";
            keys[3] = "_LIVING_MACRO";
            keys[4] = "_LIVING_UTENTI";
            keys[5] = "_LIVING_CODICI";
            keys[6] = "_LIVING_CHIAVI";
            keys[7] = "_LIVING_TIMER";
            // "_LIVING_EVENTI" is contained in keys 50 and 56. Their checks come later in
            // lstMenuSx_Click, so they replace the events page that this key's check has already
            // built.
            keys[8] = "_LIVING_EVENTI";
            keys[9] = "_LIVING_TELEFONO";
            keys[10] = "_LIVING_LOGGER";
            keys[11] = "_LIVING_TERMINALI";
            // "_LIVING_ZONE" is contained in key 55, "_LIVING_ZONE_IN_END". The key 55 check comes
            // after the zones check, so it wins.
            keys[12] = "_LIVING_ZONE";
            keys[13] = "_LIVING_USCITE";
            keys[14] = "_LIVING_MESSAGGI_VOCALI";
            keys[15] = "_LIVING_ICONE";
            keys[16] = "_LIVING_TASTIERE";
            keys[17] = "_LIVING_PROXI";
            keys[18] = "_LIVING_ESPANSIONI";
            keys[22] = "_LIVING_STAZIONI";
            keys[23] = "_LIVING_NEBBIOGENO";
            keys[19] = "_LIVING_SIRENE";
            keys[20] = "_LIVING_SENSORIVIDEO";
            // Keys 21 and 24 have no leading underscore. Neither text occurs inside any other key.
            keys[21] = "LIVING_SCHEDETAPPARELLA";
            keys[24] = "LIVING_SENSORITEMPERATURA";
            keys[27] = "_LIVING_SMARTLAN";
            keys[28] = "_LIVING_WIRELESS";
            keys[25] = "_LIVING_SMARTLINK";
            keys[26] = "_LIVING_GSM_4G";
            keys[29] = "_LIVING_PIN_KEY";
            keys[46] = "_LIVING_AGG_FIRMWARE";
            keys[47] = "_LIVING_SCENARIUSCITE";
            keys[48] = "_LIVING_CONF_WIFI";
            keys[50] = "_LIVING_EVENTI_PRG";
            keys[51] = "_LIVING_SERVIZI";
            keys[52] = "_LIVING_CONFIGURACAMERANVR";
            // "_LIVING_NVR" is contained in "_LIVING_NVRS" (key 53). lstMenuSx_Click has no check
            // for key 54, so this does not collide.
            keys[53] = "_LIVING_NVRS";
            keys[54] = "_LIVING_NVR";
            keys[55] = "_LIVING_ZONE_IN_END";
            keys[56] = "_LIVING_EVENTI_ZONE_IN_AND";
        }

        /// <summary>
        /// Sets tooltips, the export button caption and the group headers from the string table.
        /// Buttons 1 and 2 are enabled only with right 24.
        /// </summary>
        public void impostaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 100, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 101, true);
            // The export button caption comes from string section 185. Its click handler writes
            // the I/O list.
            toolStripButton5.Text = myLib.StringheFunct.CercaStringa(185, _DatiGlobali.StringheGlobali, 0, true);
            // Enabled is set here independently of Visible. The constructor may hide the buttons
            // later, and the Enabled value stays.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);

            // Groups are indexed by Name ("Impianto"), not by the designer header "_Impianto",
            // which this line replaces with the localized text.
            lstMenuSx.Groups["Impianto"].Header = myLib.StringheFunct.CercaStringa(30054, _DatiGlobali.StringheGlobali, 100, true);
            lstMenuSx.Groups["Centrale"].Header = myLib.StringheFunct.CercaStringa(30054, _DatiGlobali.StringheGlobali, 101, true);
            lstMenuSx.Groups["Altro"].Header = myLib.StringheFunct.CercaStringa(30054, _DatiGlobali.StringheGlobali, 102, true);
        }

        /// <summary>
        /// 0 enables the toolbar and 1 disables it. Any other value leaves it as it is.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Only toolStrip1 of this window is affected, not the toolbar of _MyMain.
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Returns where a message type starts in the flat message table. Each case adds the size
        /// of one more block to the previous case. For example, FRASE_MODO_INSERITO starts at
        /// MESS_LIBERI + MESS_MODIINS. Each block must keep its position in this chain. An unknown
        /// type maps to 0, which is the same start as FRASE_AREA_ACCESA.
        /// </summary>
        private int DeterminaOrdinaleMsg(int tipo)
        {
            switch (tipo)
            {
                case (int)eMESSAG.FRASE_AREA_ACCESA:
                    return 0;
                case (int)eMESSAG.FRASE_AREA_SPENTA:
                    // The start of FRASE_AREA_SPENTA is the size of the MESS_LIBERI block, so
                    // FRASE_AREA_ACCESA takes the first MESS_LIBERI slots.
                    return (general.MESS_LIBERI);
                case (int)eMESSAG.FRASE_MODO_INSERITO:
                    return (general.MESS_LIBERI + general.MESS_MODIINS);
                case (int)eMESSAG.FRASE_MACRO_INSERITO:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO);
                case (int)eMESSAG.FRASE_BASE_APERTO:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE);
                case (int)eMESSAG.FRASE_BASE_CHIUSO:
                    // The last block added to the sum is the one just before this type.
                    // FRASE_BASE_CHIUSO adds MESS_CASELLAVOCALE, whatever the type's own name.
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE);
                case (int)eMESSAG.CASELLAVOCALE:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE);
                case (int)eMESSAG.FRASE_ZONA_APERTO:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI);
                case (int)eMESSAG.FRASE_ZONA_CHIUSO:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI);
                case (int)eMESSAG.FRASE_INS_PARTIZIONE:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI);
                case (int)eMESSAG.FRASE_DIS_PARTIZIONE:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE);
                case (int)eMESSAG.FRASE_ALLARME_ZONA:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI);  
                case (int)eMESSAG.FRASE_ALLARME_AREA:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI);
                case (int)eMESSAG.FRASE_SABOTAGGIO_TERMINALE:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2);
                case (int)eMESSAG.FRASE_ESCLUSO:
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE);
                case (int)eMESSAG.FRASE_PARTIZIONE_ON:
                    // The last case in the chain sums fifteen block sizes, from MESS_LIBERI
                    // through MESS_EVENTO.
                    return (general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Terminal type 3 counts as double. The export writes a second line for it.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_RAM_Globale.Terminali[term].tipo_term == 3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Types 0, 2 and 3 count as zones. The export uses the same set for its zone rows, and
        /// types 1 and 2 for its output rows, so type 2 appears in both.
        /// </summary>
        public bool isZona(int term)
        {
            if (_RAM_Globale.Terminali[term].tipo_term == 0 ||
                _RAM_Globale.Terminali[term].tipo_term == 2 ||
                _RAM_Globale.Terminali[term].tipo_term == 3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the description of item i for an event detail. Which description table is used
        /// depends on the detail: logical terminals, areas, codes, keys, keypads, readers,
        /// telephone, timers or modes. An unknown detail returns "". So does any exception, for
        /// example when i is outside the table.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                    // Logical terminal descriptions are trimmed. Area, code, key and other
                    // descriptions are returned as stored, with any padding.
                    return (_RAM_Globale.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                {
                    return (_RAM_Globale.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                {
                    // Every area-related detail below reads the same aree table. Only the detail
                    // constant that is matched differs.
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                {
                    return (_RAM_Globale.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    return (_RAM_Globale.Descrizioni.logici[i].descrizione.Trim());
                }
                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_DISARM_AREA)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RESET_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_MANCATO_INS_AREA)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                {
                    // Codes, keys, keypads, readers (the proxi table), telephone and timers each
                    // have their own description table, indexed directly by i.
                    return (_RAM_Globale.Descrizioni.codici[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                {
                    return (_RAM_Globale.Descrizioni.chiavi[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                {
                    return (_RAM_Globale.Descrizioni.tastiere[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                {
                    return (_RAM_Globale.Descrizioni.proxi[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                {
                    return (_RAM_Globale.Descrizioni.aree[i].descrizione);
                }
                else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                {
                    return (_RAM_Globale.Descrizioni.telefono[i].descrizione);
                }
                else if (dettaglio == general.IDX_TIMER)
                {
                    return (_RAM_Globale.Descrizioni.timers[i].descrizione);
                }
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                {
                    return (_RAM_Globale.Descrizioni.tastiere[i].descrizione);
                }
                else if (dettaglio == general.IDX_SCENARIO)
                {
                    // The scenario detail reads the modins table.
                    return (_RAM_Globale.Descrizioni.modins[i].descrizione);
                }
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    // A blank programmable event falls back to a numbered label counted from 1.
                    // For example, i = 0 gives the label followed by " 1".
                    if (_RAM_Globale.Descrizioni.eventiprogrammabili[i].descrizione.Trim() != "")
                    {
                        return (_RAM_Globale.Descrizioni.eventiprogrammabili[i].descrizione);
                    }
                    else
                    {
                        return (myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true)) + " " + Convert.ToString(i + 1);
                    }
                }
                else if (dettaglio == general.IDX_SUPERTASTO)
                {
                    // Supertasto names are consecutive strings starting at sub-index 100. Item i
                    // uses 100 + i.
                    return (myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true));
                }
                else if (dettaglio == general.IDX_PANICO)
                {
                    // Panic items have no stored description. For example, i = 2 gives the section
                    // 9831 label followed by " 3".
                    return (myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100, true)) + " " + Convert.ToString(i + 1);
                }
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // The label used for periodic tests depends on the static ISVALROTRASOFTWARE
                    // flag.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        // With the flag set, each test has its own string at sub-index 100 + i.
                        // Otherwise the shared label gets a number counted from 1.
                        return (myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }
                    else
                    {
                        return (myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true)) + " " + Convert.ToString(i + 1);
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                // Catches every exception, including an index outside the table and a missing
                // description, and returns "".
                return "";
            }
        }

        private string CodificaDescrizioneChiave(int dettaglio, int i)
        {
            // Forwards unchanged, so it returns the same result as CodificaDescrizioneEventi for
            // every input.
            return CodificaDescrizioneEventi(dettaglio, i);
        }

        /// <summary>
        /// Reads the number after the first '$' in an item name. For example, "_LIVING_CODICI$300"
        /// gives 300. A name without '$' throws, because IndexOf returns -1 and Substring(-1)
        /// fails.
        /// </summary>
        private int trovaDispositivo1(string key)
        {
            return Convert.ToInt32(key.Substring(key.IndexOf("$")).Remove(0, 1));
        }
        /// <summary>
        /// Same as trovaDispositivo1, but as a byte. A number above 255 throws OverflowException.
        /// </summary>
        private byte trovaDispositivo(string key)
        {
            return Convert.ToByte(key.Substring(key.IndexOf("$")).Remove(0, 1));
        }
        
        /// <summary>
        /// Reads the number between '&amp;' and the following '$'. For example, "x&amp;12$4" gives
        /// 12. Any malformed name gives 0 instead of throwing.
        /// </summary>
        private int trovaDettagli(string key)
        {
            int dettaglio = 0;
            try
            {
                // Split('&')[1] keeps the text after the first '&', and Split('$')[0] cuts it at
                // the next '$'. A name without '&' makes the [1] index throw, which the catch
                // turns into 0.
                dettaglio = Convert.ToInt32(key.Split('&')[1].Split('$')[0]);
            }
            catch { }
            return dettaglio;
        }

        /// <summary>
        /// Maps a message group, sent as a string, to its page number. Note that "4" gives 35, so
        /// 34 is skipped, and "11" gives 44. An unknown value falls back to 30, the same as "0".
        /// </summary>
        private byte TrovaPaginaMessaggi(string Tipo)
        {
            switch (Tipo)
            {
                case "0":
                    return 30;
                case "1":
                    return 31;
                case "2":
                    return 32;
                case "3":
                    return 33;
                case "4":
                    return 35;
                case "5":
                    return 36;
                case "6":
                    return 37;
                case "7":
                    return 38;
                case "8":
                    return 39;
                case "9":
                    return 40;
                case "10":
                    return 41;
                case "11":
                    return 44;
                default:
                    return 30;
            }
        }

        /// <summary>
        /// Opens the page for the selected item. An item name that contains '$' points at one
        /// device (the number after '$'). A name without '$' opens the list page for that kind.
        /// With more than one item selected, the indices of all selected items are passed together.
        /// The device array holds at least 10 entries, and more when more items are selected.
        /// </summary>
        private void lstMenuSx_Click(object sender, EventArgs e)
        {
            // The first selected item decides which page opens. The other selected items only
            // supply device numbers in the multi-select branches.
            System.Windows.Forms.ListViewItem selItem = null;
            String[] indici;
            byte tipoMessaggio;
            byte indiceMessaggio;
            Int16 ordDesc;

            // Its element type is byte, so every device number read into it must fit in 0 to 255.
            byte[] Dispositivo = new byte[Math.Max(10, lstMenuSx.SelectedItems.Count)];
            // Codes and keys use UInt16, because code numbers can exceed 255.
            UInt16[] Dispositivo1 = new UInt16[10];
            // Events need two parallel arrays: the device number goes in Dispositivo2 and the
            // event detail at the same index in Dettagli.
            int[] Dispositivo2 = new int[10];
            int[] Dettagli = new int[10];


            // With nothing selected, the current page stays open and only the main window's
            // toolbar is re-enabled below.
            if (lstMenuSx.SelectedItems.Count > 0)
            {
                selItem = lstMenuSx.SelectedItems[0];
                // The current page is closed and removed before the new one is built. Because of
                // this, the duplicate check further down normally finds mainPanel empty.
                if (mainPanel.Controls.Count > 0)
                {
                    // Only a Form is closed. Clear then removes every control, whatever its type.
                    if (mainPanel.Controls[0] is System.Windows.Forms.Form)
                    {
                        ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                    }
                    mainPanel.Controls.Clear();
                    // Repaints the empty panel before the new page is constructed.
                    mainPanel.Refresh();
                }
                // Stays null when no key matches. The else branch at the end then leaves mainPanel
                // empty.
                Form tmpForm = null;
                // Forces a collection right after the previous page is closed.
                GC.Collect();


                // The matching below is a series of independent Contains tests on the item name,
                // not an else-if chain. If several keys match, the last match sets tmpForm.
                if (selItem.Name.Contains(chiavi[1]))
                {//Aree
                    // A '$' means one or more specific areas. Without it the areas list page
                    // opens.
                    if (selItem.Name.Contains("$"))
                    {//aree
                        // In multi-select, every selected item's name must hold '$' followed by a
                        // number from 0 to 255. Otherwise trovaDispositivo throws out of this
                        // handler.
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            // The selection count tells Living_Area how many entries of
                            // Dispositivo to read.
                            tmpForm = new Centrale6.Living_Area(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Area(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                            // The Tag is "<key index>-<device>". The duplicate check compares it
                            // together with the form Name. Multi-selection pages get no Tag.
                            tmpForm.Tag = "1" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {//parametri area       
                        // The list page receives key index 1 and the chiavi array.
                        tmpForm = new Living_Aree(ref _RAM_Globale, _DatiGlobali, 1, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                        tmpForm.Tag = "1";
                    }

                }

                // Timers follow the same single, multi and list pattern as the areas, with Tag
                // prefix 7.
                if (selItem.Name.Contains(chiavi[7]))
                {//Timers
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Timer(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Timer(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "7" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Living_Timers(ref _RAM_Globale, _DatiGlobali, 1, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                        tmpForm.Tag = "7";
                    }
                }

                // Telephone follows the same pattern, with Tag prefix 9 and key index 9 for the
                // list page.
                if (selItem.Name.Contains(chiavi[9]))
                {//Telefono
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Telefono(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Telefono(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "9" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Living_Telefoni(ref _RAM_Globale, _DatiGlobali, 9, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                        tmpForm.Tag = "9";
                    }
                }

                // The icons page has no multi-select branch. With '$' only the first selected
                // item's number is read, although the full selection count is passed.
                if (selItem.Name.Contains(chiavi[15]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                        tmpForm = new Centrale6.Living_icona(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), _Cliente, progressBar1, this);
                        tmpForm.Tag = "15" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Living_Icone(ref _RAM_Globale, _DatiGlobali, ref progressBar1, _Cliente, this);
                        tmpForm.Tag = "15";
                    }
                }

                // Scenarios are the only device kind here whose multi-select branch also sets a
                // Tag, built from the first selected device.
                if (selItem.Name.Contains(chiavi[2]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            // The multi-select branch for scenarios fills Dispositivo with the
                            // index of every selected item.
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Scenario(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), _Cliente, progressBar1, this, "", "", "", "");
                            tmpForm.Tag = "2" + "-" + Dispositivo[0].ToString();
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Scenario(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), _Cliente, progressBar1, this, "", "", "", "");
                            tmpForm.Tag = "2" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Living_Scenari(ref _RAM_Globale, _DatiGlobali, 2, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                        tmpForm.Tag = "2";
                    }
                }

                // Scenario outputs get Tag "2", the same as the scenarios list. The duplicate
                // check also compares the form Name, so the two pages stay apart.
                if (selItem.Name.Contains(chiavi[47]))
                {
                    tmpForm = new Living_ScenariUscite(ref _RAM_Globale, _DatiGlobali, 47, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                    tmpForm.Tag = "2";
                }

                // Macros have only a list page. A '$' in the name makes no difference.
                if (selItem.Name.Contains(chiavi[3]))
                {
                    tmpForm = new Living_Macro(ref _RAM_Globale, _DatiGlobali, ref progressBar1, _Cliente, this);
                    tmpForm.Tag = "3";
                }

                // Keys store their device number in Dispositivo1 (UInt16), not Dispositivo.
                if (selItem.Name.Contains(chiavi[6]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            tmpForm = new Centrale6.Living_Chiave(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo1, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            // trovaDispositivo returns a byte, so only key numbers from 0 to 255
                            // can come through this path.
                            Dispositivo1[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Chiave(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo1, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "6" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Living_Chiavi(ref _RAM_Globale, _DatiGlobali, 6, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                        tmpForm.Tag = "6";
                    }
                }

                if (selItem.Name.Contains(chiavi[5]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            tmpForm = new Centrale6.Living_Codice(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo1, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            // Codes are read as int and then narrowed to UInt16, so numbers from 0
                            // to 65535 are accepted. For example, "$300" gives 300.
                            Dispositivo1[0] = Convert.ToUInt16(trovaDispositivo1(this.lstMenuSx.SelectedItems[0].Name));
                            tmpForm = new Centrale6.Living_Codice(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo1, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "5" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Living_Codici(ref _RAM_Globale, _DatiGlobali, 5, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                        tmpForm.Tag = "5";
                    }
                }

                // All three terminal branches depend on the panel firmware. The list branch passes
                // the zeroed Dispositivo array with the selection count.
                if (selItem.Name.Contains(chiavi[11]))
                {//Terminali
                    if (selItem.Name.Contains("$"))
                    {//Dispositivo
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            // Substring(0, 3) requires a firmware string of at least three
                            // characters. Only 4.0 and 5.0 firmware gets the terminals page, and
                            // for any other firmware tmpForm stays null.
                            string firmware = _Cliente.Firmware.Substring(0, 3);
                            if (firmware == "4.0" || firmware == "5.0")
                                tmpForm = new Centrale6.Living_Terminali(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), this, _Cliente, ref progressBar1, ref chiavi, "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            string firmware = _Cliente.Firmware.Substring(0, 3);
                            if (firmware == "4.0" || firmware == "5.0")
                                tmpForm = new Centrale6.Living_Terminali(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), this, _Cliente, ref progressBar1, ref chiavi, "");

                            if (tmpForm != null)
                                tmpForm.Tag = "11" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {//Dispositivi
                        string firmware = _Cliente.Firmware.Substring(0, 3);
                        if (firmware == "4.0" || firmware == "5.0")
                            tmpForm = new Centrale6.Living_Terminali(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), this, _Cliente, ref progressBar1, ref chiavi, "");
                    }
                }
                if (selItem.Name.Contains(chiavi[14]))//Messaggi
                {
                    // A message name coming from the terminals page has the form
                    // "...$type&index#order". For example, "$3&5#12" gives type 3, index 5 and
                    // order 12.
                    if (selItem.Name.Contains("&"))//PROVENIENTE DALLA PAGINA TERMINALI
                    {
                        indici = selItem.Name.Split('$');
                        tipoMessaggio = Convert.ToByte(indici[1].Split('&')[0]);
                        indiceMessaggio = Convert.ToByte(indici[1].Split('&')[1].Split('#')[0]);
                        ordDesc = Convert.ToInt16(indici[1].Split('&')[1].Split('#')[1]);
                        tmpForm = new Centrale6.Living_Messaggio(ref _RAM_Globale, ref _DatiGlobali, tipoMessaggio, indiceMessaggio, ordDesc, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref _Cliente, this, "");
                        // The whole item name becomes the Tag, so each message counts as a
                        // different page in the duplicate check.
                        tmpForm.Tag = selItem.Name;
                    }
                    else if (selItem.Name.Contains("$"))
                    {
                        indici = selItem.Name.Split('$');
                        // For example, "$4" selects page 35 through TrovaPaginaMessaggi.
                        Byte indicePagina = TrovaPaginaMessaggi(indici[1]);
                        tmpForm = new Centrale6.Living_Messaggi(ref _RAM_Globale, _DatiGlobali, indicePagina, ref progressBar1, 65535, _Cliente, this, ref chiavi);
                        tmpForm.Tag = selItem.Name;
                    }
                    else
                    {
                        // No Tag is set here. The duplicate check reads a null Tag through
                        // Convert.ToString as "".
                        tmpForm = new Centrale6.Living_Messaggi(ref _RAM_Globale, _DatiGlobali, 14, ref progressBar1, 65535, _Cliente, this, ref chiavi);
                    }
                }

                // A name with '$' under the outputs key matches nothing here, so it opens no page
                // unless a later key matches.
                if (selItem.Name.Contains(chiavi[13]) && !selItem.Name.Contains("$"))
                {
                    tmpForm = new Centrale6.Living_Uscite(ref _RAM_Globale, _DatiGlobali, 13, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                    tmpForm.Tag = "13";

                }

                // Also true for names built on chiavi[55], which contain "_LIVING_ZONE". The key
                // 55 check later replaces this page.
                if (selItem.Name.Contains(chiavi[12]) && !selItem.Name.Contains("$"))
                {
                    tmpForm = new Centrale6.Living_Zone(ref _RAM_Globale, _DatiGlobali, 12, ref progressBar1, 65535, _Cliente, this, ref chiavi, "");
                    tmpForm.Tag = "12";
                }

                // Also true for the keys 50 and 56, which contain "_LIVING_EVENTI". Their later
                // checks replace whatever this block builds.
                if (selItem.Name.Contains(chiavi[8]))//Eventi speciali
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            tmpForm = new Centrale6.Living_Evento(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo2, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, Dettagli, this, "", "", "", "");
                        }
                        else
                        {
                            // A "dett" name carries both numbers. For example, "...dett&12$4"
                            // gives device 4 in Dispositivo2[0] and detail 12 in Dettagli[0].
                            if (selItem.Name.Contains("dett"))
                            {
                                Dispositivo2[0] = trovaDispositivo1(this.lstMenuSx.SelectedItems[0].Name);
                                Dettagli[0] = trovaDettagli(this.lstMenuSx.SelectedItems[0].Name);
                                tmpForm = new Centrale6.Living_Evento(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo2, Convert.ToByte(lstMenuSx.SelectedItems.Count), progressBar1, ref _Cliente, Dettagli, this, "", "", "", "");

                                tmpForm.Tag = "8" + "-" + Dispositivo2[0].ToString();
                            }
                            else
                            {
                                // The device number after '$' is the event detail here. The chain
                                // only picks the matching IDX constant, and any value not listed
                                // opens the Supertasto page.
                                if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_ALLARME_ZONA)
                                {
                                    // The last argument 0 is the default view. The zone-in-AND
                                    // events entry passes 56 in that position instead.
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_ALLARME_ZONA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_SABOTAGGIO_TERMINALE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_SABOTAGGIO_TERMINALE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_ALLARME_PARTIZIONE_INS_TOTALE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_SABOTAGGIO_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_SABOTAGGIO_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_ESCLUSIONE_ZONA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_ESCLUSIONE_ZONA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TEMPOREALE_ZONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TEMPOREALE_ZONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_PARTIZIONE_NON_PRONTA_INS, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICHIESTA_INS_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICHIESTA_INS_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICHIESTA_INS_PARTIZIONE_STAY, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_INSERIMENTO_EFF_PART)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_INSERIMENTO_EFF_PART, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_INSERIMENTO_EFF_PART_STAY)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_INSERIMENTO_EFF_PART_STAY, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_DISARM_AREA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_DISARM_AREA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RESET_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RESET_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TEMPO_DI_USCITA_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_CAMPANELLO_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_CAMPANELLO_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_FORZINS_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_FORZINS_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_MANCATO_INS_AREA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_MANCATO_INS_AREA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICONOSCIMENTO_CODICE_UTENTE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TELEFONATA_FALLITA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TELEFONATA_FALLITA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TIMER)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TIMER, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TERMOSTATO_TASTIERA)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TERMOSTATO_TASTIERA, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_SCENARIO)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_SCENARIO, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_PROGRAMMABILE)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_PROGRAMMABILE, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_SUPERTASTO)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_SUPERTASTO, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_PANICO)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_PANICO, _Cliente, this, ref chiavi, "", 0);
                                }
                                else if (Convert.ToInt32(trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name)) == general.IDX_TEST_PERIODICI)
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_TEST_PERIODICI, _Cliente, this, ref chiavi, "", 0);
                                }
                                else
                                {
                                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_SUPERTASTO, _Cliente, this, ref chiavi, "", 0);
                                }
                                // The Tag is "8-<detail>", so each event detail counts as a
                                // separate page.
                                tmpForm.Tag = "8" + "-" + this.trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name).ToString();
                            }

                        }
                    }
                    else
                    {
                        // The events page without a selection opens on zone alarms.
                        tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_ALLARME_ZONA, _Cliente, this, ref chiavi, "", 0);
                    }
                }

                // Keypads follow the device pattern with Tag prefix 16. The list page takes the
                // progress bar by ref and an empty row index.
                if (selItem.Name.Contains(chiavi[16]))//Tastiere
                {
                    if (selItem.Name.Contains("$"))
                    {//Dispositivo
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            // A UInt16 counter here, where the other multi-select loops use byte.
                            // Both stop at the selection count.
                            for (UInt16 i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Tastiera(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Tastiera(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "16" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {//Dispositivi
                        tmpForm = new Centrale6.Living_Tastiere(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, ref progressBar1, this, "");
                        tmpForm.Tag = "16";
                    }
                }

                if (selItem.Name.Contains(chiavi[17]))
                {
                    if (selItem.Name.Contains("$"))
                    {//Dispositivo
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Lettore(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Lettore(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "17" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {//Dispositivi
                        // The readers list page receives no progress bar.
                        tmpForm = new Centrale6.Living_Lettori(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, "");
                        tmpForm.Tag = "17";
                    }
                }

                if (selItem.Name.Contains(chiavi[18]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            // The expansion and siren pages take two trailing strings instead of
                            // four.
                            tmpForm = new Centrale6.Living_Espansione(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Espansione(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "");
                            tmpForm.Tag = "18" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Espansioni(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, "");
                        tmpForm.Tag = "18";
                    }
                }

                // Sirens follow the same pattern as expansions, with Tag prefix 19.
                if (selItem.Name.Contains(chiavi[19]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Sirena(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Sirena(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "");
                            tmpForm.Tag = "19" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Sirene(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                        tmpForm.Tag = "19";
                    }
                }

                // Shutters use key chiavi[21], whose name has no leading underscore. The Tag
                // prefix is 21.
                if (selItem.Name.Contains(chiavi[21]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_Tapparella(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_Tapparella(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                            tmpForm.Tag = "21" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Tapparelle(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                        tmpForm.Tag = "21";
                    }
                }

                if (selItem.Name.Contains(chiavi[24]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            tmpForm = new Centrale6.Living_SensoreTemperatura(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_SensoreTemperatura(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, Convert.ToByte(lstMenuSx.SelectedItems.Count), ref progressBar1, ref _Cliente, this, "", "", "", "");
                            // This Tag uses "21", which is the shutters prefix, while VaiAScheda
                            // tags temperature sensors with "24".
                            tmpForm.Tag = "21" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_SensoriTemperatura(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                        tmpForm.Tag = "21";
                    }
                }

                // Stations, fog generators, WiFi, programmable events and services have only a
                // list page. A '$' in a station or fog-generator name opens nothing.
                if (selItem.Name.Contains(chiavi[22]) && !selItem.Name.Contains("$"))
                {
                    tmpForm = new Centrale6.Living_Stazioni(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                    tmpForm.Tag = "22";
                }

                if (selItem.Name.Contains(chiavi[23]) && !selItem.Name.Contains("$"))
                {
                    tmpForm = new Centrale6.Living_Nebbiogeni(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                    tmpForm.Tag = "23";
                }

                if (selItem.Name.Contains(chiavi[48]))
                {
                    tmpForm = new Centrale6.Living_ConfiguraWIFI(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                    tmpForm.Tag = "48";
                }

                if (selItem.Name.Contains(chiavi[50]))
                {
                    // An item named chiavi[50] also contains chiavi[8]. The events block above has
                    // already built a zone-alarm page, and this assignment replaces it with the
                    // programmable-events page.
                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_PROGRAMMABILE, _Cliente, this, ref chiavi, "", 0);
                    tmpForm.Tag = "50";
                }

                if (selItem.Name.Contains(chiavi[51]))
                {
                    tmpForm = new Centrale6.Living_Servizi(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, _MyMain, "", "");
                    tmpForm.Tag = "51";
                }

                // The video sensor pages open only while the personal setting is on, whatever the
                // item name says.
                if (mypersonal.sensorivideo && selItem.Name.Contains(chiavi[20]))
                {
                    if (selItem.Name.Contains("$"))
                    {
                        if (this.lstMenuSx.SelectedItems.Count > 1)
                        {
                            for (byte i = 0; i < lstMenuSx.SelectedItems.Count; i++)
                            {
                                Dispositivo[i] = trovaDispositivo(this.lstMenuSx.SelectedItems[i].Name);
                            }
                            // Living_SensoreVideo takes one device number, so only the first
                            // selected sensor reaches the page.
                            tmpForm = new Centrale6.Living_SensoreVideo(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo[0], ref progressBar1, ref _Cliente, this);
                        }
                        else
                        {
                            Dispositivo[0] = trovaDispositivo(this.lstMenuSx.SelectedItems[0].Name);
                            tmpForm = new Centrale6.Living_SensoreVideo(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo[0], ref progressBar1, ref _Cliente, this);
                            tmpForm.Tag = "20" + "-" + Dispositivo[0].ToString();
                        }
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_SensoriVideo(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this);
                        tmpForm.Tag = "20";
                    }
                }

                // SmartLAN and the wireless receiver both receive _MyMain as well as the progress
                // bar.
                if (selItem.Name.Contains(chiavi[27]))
                {
                    tmpForm = new Centrale6.Living_SmartLAN(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, _MyMain);
                    tmpForm.Tag = "27";
                }

                if (selItem.Name.Contains(chiavi[28]))
                {
                    tmpForm = new Centrale6.frmRicevitoreWireless(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, _MyMain);
                    tmpForm.Tag = "28";
                }

                // The panel parameters page also needs right 8 at click time, not only when the
                // menu was built.
                if (selItem.Name.Contains(chiavi[0]) && myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 8))
                {//impostazioni aggiuntive centrale
                    // Tag "0" matches the Tag VaiAScheda("CENTRALE") gives this page.
                    tmpForm = new Living_Centrale(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, "");
                    tmpForm.Tag = "0";
                }

                if (selItem.Name.Contains(chiavi[10]))
                {//logger
                    tmpForm = new Centrale6.Living_Logger(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this);
                    tmpForm.Tag = "10";
                }

                if (selItem.Name.Contains(chiavi[25]))
                {//nexus
                    tmpForm = new Centrale6.Living_Nexus(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, "");
                    tmpForm.Tag = "25";
                }

                if (selItem.Name.Contains(chiavi[26]))
                {//gsm 4g
                    tmpForm = new Centrale6.Living_GSM_4G(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, "");
                    tmpForm.Tag = "26";
                }

                if (selItem.Name.Contains(chiavi[29]))
                {
                    tmpForm = new Centrale6.frmPinKey(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this);
                    tmpForm.Tag = "29";
                }

                if (selItem.Name.Contains(chiavi[46]))
                {//aggiornamento firmware
                    // The firmware update page is built without this window, only with _MyMain.
                    tmpForm = new Centrale6.frmAggFirmwarePrime(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, _MyMain);
                    tmpForm.Tag = "46";
                }

                if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                    && selItem.Name.Contains(chiavi[53]) && !selItem.Name.Contains("$"))
                {
                    // Named "_LIVING_NVRS". It opens only without '$' and with firmware above 5.0.
                    tmpForm = new Centrale6.Living_NVRS(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, "");
                    tmpForm.Tag = "53";
                }

                if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                    && selItem.Name.Contains(chiavi[55]))
                {
                    // An item named chiavi[55] also contains chiavi[12], so the zones block above
                    // has already built a Living_Zone. This later assignment replaces it.
                    tmpForm = new Centrale6.Living_ZoneInAND(ref _RAM_Globale, _DatiGlobali, _Cliente, ref progressBar1, this);
                    tmpForm.Tag = "55";
                }

                if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0")
                    && selItem.Name.Contains(chiavi[56]))
                {
                    // The trailing 56 selects the zone-in-AND events view. The name also contains
                    // chiavi[8], whose block is overridden here.
                    tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, general.IDX_ALLARME_ZONA, _Cliente, this, ref chiavi, "", 56);
                    tmpForm.Tag = "56";
                }

                // Turns the form into a borderless child that fills mainPanel.
                if (tmpForm != null)
                {
                    // A Form can join a Controls collection only when TopLevel is false. Adding a
                    // top-level form throws ArgumentException.
                    tmpForm.TopLevel = false;
                    tmpForm.Dock = System.Windows.Forms.DockStyle.Fill;
                    tmpForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    tmpForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;


                    // A click that comes from a TabControl always adds the page. Any other source
                    // adds it only when no page with the same Name and Tag is already shown, so
                    // the same page is not stacked twice.
                    if (!(sender is System.Windows.Forms.TabControl))
                    {//controllo il tag del form non mi ritrovo pagine multiple                  
                        if (mainPanel.Controls.Count > 0)
                        {
                            // When both Name and Tag match the page already shown, tmpForm is not
                            // added and the existing page stays.
                            if (tmpForm.Name != ((Form)mainPanel.Controls[0]).Name || Convert.ToString(tmpForm.Tag) != Convert.ToString(((Form)mainPanel.Controls[0]).Tag))
                            {
                                ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                                mainPanel.Controls.Clear();
                                mainPanel.Controls.Add(tmpForm);
                            }
                        }
                        else mainPanel.Controls.Add(tmpForm);
                    }
                    else mainPanel.Controls.Add(tmpForm);

                    // Errors from showing the page are ignored, and the panel keeps whatever it
                    // had.
                    try
                    {
                        // The page is positioned at the panel's client origin and then shown. The
                        // Refresh repaints it at once.
                        if (mainPanel.Controls.Count > 0)
                        {
                            ((Form)mainPanel.Controls[0]).Top = mainPanel.ClientRectangle.Top;
                            ((Form)mainPanel.Controls[0]).Left = mainPanel.ClientRectangle.Left;
                            ((Form)mainPanel.Controls[0]).Show();
                            mainPanel.Refresh();
                        }
                    }
                    catch { }
                }
                else
                {
                    // When no page matched, the panel is left empty.
                    if (mainPanel.Controls.Count > 0)
                    {
                        ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                    }
                    // Clear runs even when the panel held no control. It then has no effect.
                    mainPanel.Controls.Clear();
                    mainPanel.Refresh();
                }
            }
            // Re-enables the toolbar of the main application window after every click, even when
            // no page opened.
            _MyMain.toolStrip1.Enabled = true;
        }

        /// <summary>
        /// Opens a page by type name, for jumps from other pages. Id is the device index, or a
        /// composite string for EVENTO, MESSAGGIO and ZONA_IN_AND. A non-empty IdMultipla opens the
        /// multi-edit variant with a null device array. sWhere, parWhere and indiceRiga are handed
        /// on to the page. An unknown Tipo leaves mainPanel empty.
        /// </summary>
        public void VaiAScheda(string Tipo, string Id, string IdMultipla, string sWhere, string parWhere, string indiceRiga)
        {
            byte tipoMessaggio;
            byte indiceMessaggio;
            Int16 ordDesc;

            // Fixed at 10 entries. VaiAScheda fills only index 0 for single-device pages.
            byte[] Dispositivo = new byte[10];
            UInt16[] Dispositivo1 = new UInt16[10];
            int[] Dispositivo2 = new int[10];
            int[] Dettagli = new int[10];
            System.Windows.Forms.Form tmpForm = null;

            // Here the collection runs before the previous page is closed, while lstMenuSx_Click
            // collects after closing.
            GC.Collect();
            if (mainPanel.Controls.Count > 0)
            {
                if (mainPanel.Controls[0] is System.Windows.Forms.Form)
                {
                    ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                }
                mainPanel.Controls.Clear();
                mainPanel.Refresh();
            }

            // Tipo is matched exactly and case-sensitively. Lowercase or padded names reach no
            // case.
            switch (Tipo)
            {
                case "CENTRALE":
                    // Without right 8, tmpForm stays null and the shared tail leaves mainPanel
                    // empty.
                    if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 8))
                    {
                        tmpForm = new Centrale6.Living_Centrale(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, sWhere);
                        tmpForm.Tag = "0";
                    }
                    break;
                case "TASTIERA":
                    if (IdMultipla == "")
                    {
                        // Convert.ToByte throws on an Id that is empty, not numeric or above 255.
                        // Every single-device case here has the same precondition.
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Tastiera(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "16" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        // The multi variant passes a null device array with a count of 1. The
                        // device list travels as text in IdMultipla.
                        tmpForm = new Centrale6.Living_Tastiera(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "16" + "-" + "MULTI";
                    }
                    break;
                case "TASTIERE":
                    // List pages receive only indiceRiga. sWhere and parWhere are not passed to
                    // them.
                    tmpForm = new Centrale6.Living_Tastiere(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, ref progressBar1, this, indiceRiga);
                    tmpForm.Tag = "16";
                    break;
                case "LETTORE":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Lettore(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "17" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Lettore(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        // The multi-reader page is tagged "16-MULTI", the same Tag as
                        // multi-keypad. Since the duplicate check also compares the form Name, the
                        // two still count as different pages.
                        tmpForm.Tag = "16" + "-" + "MULTI";
                    }
                    break;
                case "LETTORI":
                    tmpForm = new Centrale6.Living_Lettori(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, indiceRiga);
                    tmpForm.Tag = "17";
                    break;
                case "ESPANSIONE":
                    {
                        // Expansions, sirens and stations have no multi variant, so IdMultipla is
                        // ignored. Here the row index comes before sWhere in the argument list.
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Espansione(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, indiceRiga, sWhere);
                        tmpForm.Tag = "18" + "-" + Dispositivo[0].ToString();
                        break;
                    }
                case "ESPANSIONI":
                    {
                        tmpForm = new Centrale6.Living_Espansioni(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "18";
                        break;
                    }
                case "SIRENA":
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Sirena(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, indiceRiga, sWhere);
                        tmpForm.Tag = "19" + "-" + Dispositivo[0].ToString();
                        break;
                    }
                case "SIRENE":
                    {
                        tmpForm = new Centrale6.Living_Sirene(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "19";
                        break;
                    }
                case "SERVIZIO":
                    {
                        // SERVIZIO is tagged "49", an index with no key in chiavi.
                        tmpForm = new Centrale6.Living_Servizio(ref _RAM_Globale, _DatiGlobali, _Cliente, this);
                        tmpForm.Tag = "49";
                        break;
                    }
                case "SENSOREVIDEO":
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        // Living_SensoreVideo takes a single byte, converted again from Id.
                        // Dispositivo[0] serves only for the Tag.
                        tmpForm = new Centrale6.Living_SensoreVideo(ref this._RAM_Globale, ref this._DatiGlobali, Convert.ToByte(Id), ref progressBar1, ref _Cliente, this);
                        tmpForm.Tag = "20" + "-" + Dispositivo[0].ToString();
                        break;
                    }
                case "SENSORIVIDEO":
                    {
                        tmpForm = new Centrale6.Living_SensoriVideo(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this);
                        tmpForm.Tag = "20";
                        break;
                    }
                case "NEXUS":
                    {
                        // The Nexus and GSM 4G pages take sWhere but no row index.
                        tmpForm = new Centrale6.Living_Nexus(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, ref progressBar1, this, sWhere);
                        tmpForm.Tag = "25";
                        break;
                    }
                case "GSM_4G":
                    {
                        tmpForm = new Centrale6.Living_GSM_4G(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, ref progressBar1, this, sWhere);
                        tmpForm.Tag = "26";
                        break;
                    }
                case "TAPPARELLA":
                    {
                        if (IdMultipla == "")
                        {
                            Dispositivo[0] = Convert.ToByte(Id);
                            tmpForm = new Centrale6.Living_Tapparella(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                            tmpForm.Tag = "21" + "-" + Dispositivo[0].ToString();
                        }
                        else
                        {
                            tmpForm = new Centrale6.Living_Tapparella(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                            tmpForm.Tag = "21" + "-" + "MULTI";
                        }
                        break;
                    }
                case "STAZIONE":
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Stazione(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, indiceRiga, sWhere);
                        tmpForm.Tag = "22" + "-" + Dispositivo[0].ToString();
                        break;
                    }
                case "STAZIONI":
                    {
                        tmpForm = new Centrale6.Living_Stazioni(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "22";
                        break;
                    }
                case "NEBBIOGENO":
                    {
                        if (IdMultipla == "")
                        {
                            Dispositivo[0] = Convert.ToByte(Id);
                            // In this branch IdMultipla is already "", so passing it equals
                            // passing "".
                            tmpForm = new Centrale6.Living_Nebbiogeno(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                            tmpForm.Tag = "23" + "-" + Dispositivo[0].ToString();
                        }
                        else
                        {
                            tmpForm = new Centrale6.Living_Nebbiogeno(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                            // This multi fog-generator page is tagged "21-MULTI", the same as the
                            // multi-shutter page. The form Name still tells them apart in the
                            // duplicate check.
                            tmpForm.Tag = "21" + "-" + "MULTI";
                        }
                        break;
                    }
                case "NEBBIOGENI":
                    {
                        tmpForm = new Centrale6.Living_Nebbiogeni(ref this._RAM_Globale, ref this._DatiGlobali, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "23";
                        break;
                    }
                case "TAPPARELLE":
                    {
                        tmpForm = new Centrale6.Living_Tapparelle(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "21";
                        break;
                    }
                case "SENSORETEMPERATURA":
                    {
                        if (IdMultipla == "")
                        {
                            Dispositivo[0] = Convert.ToByte(Id);
                            tmpForm = new Living_SensoreTemperatura(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                            tmpForm.Tag = "24" + "-" + Dispositivo[0].ToString();
                        }
                        else
                        {
                            // This multi variant passes the zeroed Dispositivo array, where the
                            // other multi cases pass null.
                            tmpForm = new Living_SensoreTemperatura(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                            tmpForm.Tag = "24" + "-" + "MULTI";
                        }
                        break;
                    }
                case "SENSORITEMPERATURA":
                    {
                        tmpForm = new Living_SensoriTemperatura(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "24";
                        break;
                    }
                case "AREA":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Area(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "1" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Area(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        // The multi-area page is tagged "16-MULTI", like the multi-keypad page.
                        // They differ by form Name.
                        tmpForm.Tag = "16" + "-" + "MULTI";
                    }
                    break;
                case "AREE":
                    tmpForm = new Centrale6.Living_Aree(ref _RAM_Globale, _DatiGlobali, 1, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "1";
                    break;
                case "EVENTO":
                    if (IdMultipla == "")
                    {
                        // Id is "detail-device". For example, "12-4" gives detail 12 and device 4.
                        String[] sel = Id.Split('-');
                        Dettagli[0] = Convert.ToInt32(sel[0]);
                        Dispositivo2[0] = Convert.ToInt32(sel[1]);

                        tmpForm = new Centrale6.Living_Evento(ref _RAM_Globale, ref _DatiGlobali, Dispositivo2, 1, progressBar1, ref _Cliente, Dettagli, this, "", sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "8" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        // When IdMultipla contains the sWhere text, that text is stripped before
                        // the list is passed on, and sWhere is forwarded as well.
                        if (!string.IsNullOrEmpty(sWhere) && IdMultipla.Contains(sWhere))
                        {
                            // Replace removes every occurrence of the sWhere text, not just the
                            // first.
                            IdMultipla = IdMultipla.Replace(sWhere, "");
                            // Id is the detail number here and must fit in a byte.
                            Dettagli[0] = Convert.ToByte(Id);
                            tmpForm = new Centrale6.Living_Evento(ref _RAM_Globale, ref _DatiGlobali, null, 1, progressBar1, ref _Cliente, Dettagli, this, IdMultipla, sWhere, "", indiceRiga);
                            tmpForm.Tag = "8" + "-" + "MULTI";
                        }
                        else
                        {
                            Dettagli[0] = Convert.ToByte(Id);
                            tmpForm = new Centrale6.Living_Evento(ref _RAM_Globale, ref _DatiGlobali, null, 1, progressBar1, ref _Cliente, Dettagli, this, IdMultipla, "", "", indiceRiga);
                            tmpForm.Tag = "8" + "-" + "MULTI";
                        }
                    }
                    break;
                case "EVENTI":
                    // A variable declared inside a switch section is in scope for the whole
                    // switch. That is why ZONE_AND_EVENTI assigns dettaglio again instead of
                    // declaring it.
                    int dettaglio = 0;
                    // An empty Id opens nothing.
                    if (Id != "")
                    {
                        dettaglio = Convert.ToInt32(Id);
                        // This call has one argument fewer than the menu path. The events view is
                        // picked by dettaglio alone.
                        tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, dettaglio, _Cliente, this, ref chiavi, indiceRiga);
                        tmpForm.Tag = "8";
                    }
                    break;
                case "MESSAGGIO":
                    // Id must hold exactly three parts, "type-index-order". The three conversions
                    // run before the Length check, so fewer parts throw IndexOutOfRange before
                    // that check is reached.
                    String[] indici = Id.Split('-');
                    tipoMessaggio = Convert.ToByte(indici[0]);
                    indiceMessaggio = Convert.ToByte(indici[1]);
                    ordDesc = Convert.ToInt16(indici[2]);
                    if (indici.Length == 3)
                    {
                        tmpForm = new Centrale6.Living_Messaggio(ref _RAM_Globale, ref _DatiGlobali, tipoMessaggio, indiceMessaggio, ordDesc, 1, ref _Cliente, this, indiceRiga);
                        tmpForm.Tag = "14-" + Dispositivo[0].ToString();
                    }
                    break;
                case "MESSAGGI":
                    byte tipoMsg = 0;
                    if (Id != "")
                    {
                        tipoMsg = Convert.ToByte(Id);
                        // The numeric Id is passed straight on as the page number, with no
                        // TrovaPaginaMessaggi mapping.
                        tmpForm = new Centrale6.Living_Messaggi(ref _RAM_Globale, _DatiGlobali, tipoMsg, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                        tmpForm.Tag = "14";
                    }
                    break;
                case "SCENARIO":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Scenario(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, _Cliente, progressBar1, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "2" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Scenario(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, _Cliente, progressBar1, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "2" + "-" + "MULTI";
                    }
                    break;
                case "SCENARI":
                    tmpForm = new Centrale6.Living_Scenari(ref _RAM_Globale, _DatiGlobali, 2, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "2";
                    break;
                case "TIMER":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Timer(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "7" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Timer(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "7" + "-" + "MULTI";
                    }
                    break;
                case "TIMERS":
                    tmpForm = new Centrale6.Living_Timers(ref _RAM_Globale, _DatiGlobali, 1, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "7";
                    break;
                case "CODICE":
                    if (IdMultipla == "")
                    {
                        // Code numbers are read as UInt16, so Id can range from 0 to 65535.
                        Dispositivo1[0] = Convert.ToUInt16(Id);
                        tmpForm = new Centrale6.Living_Codice(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo1, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "5" + "-" + Dispositivo1[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Codice(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "5" + "-" + "MULTI";
                    }
                    break;
                case "CODICI":
                    tmpForm = new Centrale6.Living_Codici(ref _RAM_Globale, _DatiGlobali, 5, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "5";
                    break;
                case "CHIAVE":
                    if (IdMultipla == "")
                    {
                        Dispositivo1[0] = Convert.ToUInt16(Id);
                        tmpForm = new Centrale6.Living_Chiave(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo1, 1, progressBar1, ref _Cliente, this, "", sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "6" + "-" + Dispositivo1[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Chiave(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "6" + "-" + "MULTI";
                    }
                    break;
                case "CHIAVI":
                    tmpForm = new Centrale6.Living_Chiavi(ref _RAM_Globale, _DatiGlobali, 6, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "6";
                    break;
                case "TELEFONO":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Centrale6.Living_Telefono(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "9" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Centrale6.Living_Telefono(ref this._RAM_Globale, ref this._DatiGlobali, null, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "9" + "-" + "MULTI";
                    }
                    break;
                case "TELEFONI":
                    tmpForm = new Centrale6.Living_Telefoni(ref _RAM_Globale, _DatiGlobali, 9, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "9";
                    break;
                case "ICONE":
                    tmpForm = new Centrale6.Living_Icone(ref _RAM_Globale, _DatiGlobali, ref progressBar1, _Cliente, this);
                    tmpForm.Tag = "15";
                    break;
                case "ZONE":
                    tmpForm = new Centrale6.Living_Zone(ref _RAM_Globale, _DatiGlobali, 12, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "12";
                    break;
                case "ZONA_M":
                    // The multi-zone page receives only sWhere.
                    tmpForm = new Centrale6.Living_ConfiguraTerminali_Multi(ref _RAM_Globale, _DatiGlobali, _Cliente, this, sWhere);
                    tmpForm.Tag = "12" + "-" + "MULTI";
                    break;
                case "ZONA":
                    if (IdMultipla == "")
                    {
                        Int16 ordineDescrizione = 0;
                        Int16 OrdDevice = 0;
                        Int16 NumDevice = 0;
                        // Id must fit in Int16, from -32768 to 32767.
                        Int16 idxAttuale = Convert.ToInt16(Id);
                        bool Presente = false;

                        // Resolves a logical index into the device it belongs to
                        // (ordineDescrizione), the device's ordinal (OrdDevice) and its count
                        // (NumDevice). These depend on firmware and model.
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), idxAttuale, ref ordineDescrizione, ref OrdDevice, ref NumDevice);

                        // Presente is true only for a wireless expander whose bit is set in
                        // exp_wireless.abilitati.
                        if (ordineDescrizione == (byte)eDevice.EXPANDER_WIRELESS && myLib.general.IsBitSet_Array(_RAM_Globale.exp_wireless.abilitati, Convert.ToByte(OrdDevice)))
                        {
                            Presente = true;
                        }

                        // The Tag is "12-<logical index>", the same prefix as the zones list page.
                        tmpForm = new Centrale6.Living_ConfiguraTerminali(ref _RAM_Globale, Convert.ToInt16(idxAttuale), _DatiGlobali, _Cliente, ordineDescrizione, OrdDevice, NumDevice, this, Presente, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "12" + "-" + idxAttuale.ToString();
                    }
                    break;
                case "MONITOR":
                    // Only brands 1 and 2 have a monitoring page. For any other brand tmpForm
                    // stays null and no page opens.
                    if (mypersonal.Brand == 1)
                    {
                        // Brands 1 and 2 get different monitoring pages with the same arguments.
                        tmpForm = new Living_Monitoring_NEW(ref _DatiGlobali, ref _RAM_Globale, _Cliente, this);
                    }
                    else if (mypersonal.Brand == 2)
                    {
                        tmpForm = new Living_Monitoring_SIC(ref _DatiGlobali, ref _RAM_Globale, _Cliente, this);
                    }
                    // The Tag is the int 200, not a string. The duplicate check compares Tags
                    // through Convert.ToString, so that still works.
                    if (tmpForm != null)
                        tmpForm.Tag = 200;
                    break;
                case "USCITE":
                    tmpForm = new Centrale6.Living_Uscite(ref _RAM_Globale, _DatiGlobali, 13, ref progressBar1, 65535, _Cliente, this, ref chiavi, indiceRiga);
                    tmpForm.Tag = "13";
                    break;
                case "USCITA":
                    Int16 ordineDescrizioneSel = 0;
                    Int16 OrdDeviceSel = 0;
                    Int16 NumDeviceSel = 0;
                    // Read as Int16 before the sign test, so "-3" parses to -3 and is then
                    // negated.
                    Int16 idxAttualeSel = Convert.ToInt16(Id);
                    bool PresenteSel = false;

                    // A negative Id means a fixed output: -3 opens fixed output 3 on the
                    // fixed-outputs page. A positive Id is a terminal index. Values from
                    // MAX_NUM_TERMINALI_LOGICI upward are reduced by that amount, which maps the
                    // second half of a double terminal back to its own index.
                    if (idxAttualeSel < 0)
                    {
                        idxAttualeSel = Convert.ToInt16(idxAttualeSel * (-1));
                        tmpForm = new Centrale6.Living_ConfiguraUscite(ref _RAM_Globale, Convert.ToByte(idxAttualeSel), _DatiGlobali, _Cliente, this, sWhere, indiceRiga);
                        tmpForm.Tag = "13" + "-" + idxAttualeSel.ToString();
                    }
                    else
                    {
                        // Convert.ToByte throws when the reduced index is above 255.
                        if (idxAttualeSel >= general.MAX_NUM_TERMINALI_LOGICI) idxAttualeSel = Convert.ToByte(idxAttualeSel - general.MAX_NUM_TERMINALI_LOGICI);
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(idxAttualeSel), ref ordineDescrizioneSel, ref OrdDeviceSel, ref NumDeviceSel);

                        if (ordineDescrizioneSel == (byte)(eDevice.EXPANDER_WIRELESS) && myLib.general.IsBitSet_Array(_RAM_Globale.exp_wireless.abilitati, Convert.ToByte(OrdDeviceSel)))
                        {
                            PresenteSel = true;
                        }

                        tmpForm = new Centrale6.Living_ConfiguraTerminali(ref _RAM_Globale, Convert.ToInt16(idxAttualeSel), _DatiGlobali, _Cliente, ordineDescrizioneSel, OrdDeviceSel, NumDeviceSel, this, PresenteSel, sWhere, "", indiceRiga);
                        tmpForm.Tag = "13" + "-" + idxAttualeSel.ToString();
                    }
                    break;
                case "USCITA_M":
                    tmpForm = new Centrale6.Living_ConfiguraUscite_Multi(ref _RAM_Globale, _DatiGlobali, _Cliente, this, sWhere);
                    tmpForm.Tag = "13" + "-" + "MULTI";
                    break;
                case "TERMINALI":
                    if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 10))
                    {
                        // Throws ArgumentOutOfRangeException when the firmware string has fewer
                        // than three characters.
                        string firmware = _Cliente.Firmware.Substring(0, 3);
                        // Same firmware rule as in lstMenuSx_Click. Here the device count is 0, so
                        // the page shows all devices.
                        if (firmware == "4.0" || firmware == "5.0")
                            tmpForm = new Centrale6.Living_Terminali(ref this._RAM_Globale, ref this._DatiGlobali, Dispositivo, 0, this, _Cliente, ref progressBar1, ref chiavi, sWhere);
                        if (tmpForm != null)
                            tmpForm.Tag = "11";
                    }
                    break;
                case "STAMPA_ALL":
                    // The print selection form gets copies of the three shared values, with no
                    // ref, and no reference to this window. Tag "201" has no key in chiavi.
                    tmpForm = new Centrale6.FrmSelStampaALL(_RAM_Globale, _DatiGlobali, _Cliente);
                    tmpForm.Tag = "201";
                    break;
                case "FW_UPDATE":
                    tmpForm = new Centrale6.frmAggFirmwarePrime(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, _MyMain);
                    tmpForm.Tag = "46";
                    break;

                case "ZONAAI":
                    if (IdMultipla == "")
                    {
                        // Id is passed as text, not converted, and goes into the Tag as "52-<Id>".
                        tmpForm = new Centrale6.Living_ConfiguraCameraNVR(ref _RAM_Globale, Id, _DatiGlobali, _Cliente, this, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "52" + "-" + Id;
                    }
                    break;
                case "ZONAAI_M":
                    tmpForm = new Centrale6.Living_ConfiguraCameraNVR_Multi(ref _RAM_Globale, IdMultipla, _DatiGlobali, _Cliente, this, sWhere, parWhere, indiceRiga);
                    tmpForm.Tag = "52" + "-" + "MULTI";
                    break;
                case "NVR":
                    if (IdMultipla == "")
                    {
                        Dispositivo[0] = Convert.ToByte(Id);
                        tmpForm = new Living_NVR(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);

                        tmpForm.Tag = "54" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        tmpForm = new Living_NVR(ref _RAM_Globale, ref _DatiGlobali, null, 1, ref progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga);
                        tmpForm.Tag = "54" + "-" + "MULTI";
                    }
                    break;
                case "NVRS":
                    tmpForm = new Centrale6.Living_NVRS(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, this, indiceRiga);
                    tmpForm.Tag = "53";
                    break;
                case "ZONE_IN_AND":
                    tmpForm = new Centrale6.Living_ZoneInAND(ref _RAM_Globale, _DatiGlobali, _Cliente, ref progressBar1, this);
                    tmpForm.Tag = "55";
                    break;
                case "ZONA_IN_AND":
                    if (IdMultipla == "")
                    {
                        // For example, "7-3" gives zone 3 in Dispositivo[0] and description
                        // ordinal 7 in Dispositivo2[0].
                        String[] ind = Id.Split('-'); //ind[0] contiene descrizione, ind[1] contiene indice della zona in and
                        Dispositivo[0] = Convert.ToByte(ind[1]);
                        Dispositivo2[0] = Convert.ToInt32(ind[0]);
                        tmpForm = new Centrale6.Living_ZonaInAND(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, 1, progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga, Dispositivo2);
                        tmpForm.Tag = "55" + "-" + Dispositivo[0].ToString();
                    }
                    else
                    {
                        // Multi-select Ids are '#'-separated with a trailing '#', hence the count
                        // Length - 1. For example, "2#5#" gives two zones. Empty parts stay 0.
                        String[] ind = Id.Split('#');
                        byte[] Idx = new byte[ind.Length];
                        for (int i = 0; i < ind.Length; i++)
                        {
                            if (ind[i] != "")
                                Idx[i] = Convert.ToByte(ind[i]);
                        }

                        // IdMultipla is split the same way into the description ordinals. It is
                        // also passed whole to the page.
                        String[] indN = IdMultipla.Split('#');
                        int[] Desc = new int[indN.Length];
                        for (int i = 0; i < indN.Length; i++)
                        {
                            if (indN[i] != "")
                                Desc[i] = Convert.ToInt32(indN[i]);
                        }

                        // For example, "2#5#" splits into three parts, so the page is told there
                        // are two zones.
                        tmpForm = new Centrale6.Living_ZonaInAND(ref _RAM_Globale, ref _DatiGlobali, Idx, Convert.ToByte(ind.Length - 1), progressBar1, ref _Cliente, this, IdMultipla, sWhere, parWhere, indiceRiga, Desc);
                        tmpForm.Tag = "55" + "-" + "MULTI";
                    }
                    break;
                // The extra argument 56 is the key index of the zone-in-AND events entry, the same
                // value lstMenuSx_Click passes for chiavi[56].
                case "ZONE_AND_EVENTI": //Eventi speciali di tipo Zone in and
                    // Resets the dettaglio declared in the EVENTI case, because the switch shares
                    // one scope.
                    dettaglio = 0;
                    if (Id != "")
                    {
                        dettaglio = Convert.ToInt32(Id);
                        tmpForm = new Centrale6.Living_Eventi(ref _RAM_Globale, _DatiGlobali, 8, ref progressBar1, dettaglio, _Cliente, this, ref chiavi, indiceRiga, 56);
                        tmpForm.Tag = "8";
                    }
                    break;
                case "SERVIZI":
                    tmpForm = new Centrale6.Living_Servizi(ref _RAM_Globale, ref _DatiGlobali, ref _Cliente, ref progressBar1, this, _MyMain, sWhere, parWhere);
                    tmpForm.Tag = "51";
                    break;
                case "HTTP_IN_USCITA":
                    Dispositivo[0] = Convert.ToByte(Id);
                    // Tagged "51", the same as the services list. The form Name keeps the two
                    // apart in the duplicate check.
                    tmpForm = new Centrale6.Living_HttpInUscita(ref _RAM_Globale, ref _DatiGlobali, Dispositivo, progressBar1, ref _Cliente, this, sWhere, parWhere, indiceRiga);
                    tmpForm.Tag = "51";
                    break;
            }

            if (tmpForm != null)
            {
                tmpForm.TopLevel = false;
                tmpForm.Dock = System.Windows.Forms.DockStyle.Fill;
                tmpForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
                tmpForm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                // Sizes the form to the panel before it is added.
                tmpForm.Bounds = mainPanel.ClientRectangle;
                // The panel was cleared at the start, so Count is normally 0 and the else branch
                // adds the page.
                if (mainPanel.Controls.Count > 0)
                {
                    // Same Name and Tag comparison as in lstMenuSx_Click. A match keeps the
                    // existing page and drops tmpForm.
                    if (tmpForm.Name != ((Form)mainPanel.Controls[0]).Name || Convert.ToString(tmpForm.Tag) != Convert.ToString(((Form)mainPanel.Controls[0]).Tag))
                    {
                        ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                        mainPanel.Controls.Clear();
                        mainPanel.Controls.Add(tmpForm);
                    }
                }
                else mainPanel.Controls.Add(tmpForm);

                try
                {
                    if (mainPanel.Controls.Count > 0)
                    {
                        ((Form)mainPanel.Controls[0]).Top = mainPanel.ClientRectangle.Top;
                        ((Form)mainPanel.Controls[0]).Left = mainPanel.ClientRectangle.Left;
                        ((Form)mainPanel.Controls[0]).Show();
                        mainPanel.Refresh();
                    }
                }
                catch { }
            }
            else
            {
                if (mainPanel.Controls.Count > 0)
                {
                    ((System.Windows.Forms.Form)mainPanel.Controls[0]).Close();
                }
                mainPanel.Controls.Clear();
                mainPanel.Refresh();
            }
        }

        /// <summary>
        /// Like trovaDispositivo, but it skips the '$' with +1. For example, "x$7" gives 7. A name
        /// without '$' parses the whole string and throws FormatException.
        /// </summary>
        private byte LeggiIndice(string key)
        {
            return Convert.ToByte(key.Substring(key.IndexOf("$") + 1));
        }

        /// <summary>
        /// Reorders the grid rows by column 2 read as a byte. Every value in that column must fit
        /// in 0 to 255, or Convert throws.
        /// </summary>
        private void OrdinaGriglia(UltraGrid myGrid)
        {
            // Rows[i] and Rows[j] are re-read by position on every pass, because each Move shifts
            // the positions of the rows between.
            byte valoreRiga = 0;
            for (byte i = 0; i < myGrid.Rows.Count; i++)
            {
                valoreRiga = Convert.ToByte(myGrid.Rows[i].Cells[2].Value);
                for (byte j = 0; j < myGrid.Rows.Count; j++)
                {
                    if (valoreRiga > Convert.ToByte(myGrid.Rows[j].Cells[2].Value))
                    {
                        // A row with a larger value than row j is moved to just after j.
                        myGrid.Rows.Move(myGrid.Rows[i], j + 1, true);
                    }
                }
            }

        }

        /// <summary>
        /// Cancelling here keeps the form's context menu from ever opening.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Shutdown cleanup. It fills a default serial port, shuts down the GPRS server for brand
        /// 1, and closes the open cloud session. Each part ignores its own errors, so a failure
        /// never blocks closing.
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A fresh settings instance supplies the cloud URL used below, separate from
            // mypersonal.
            personalSettings iniSettings = new personalSettings();

            // An empty port number is saved as COM1.
            if (_DatiGlobali.CommSettings[6].SerialeLocale.NumPorta == "") _DatiGlobali.CommSettings[6].SerialeLocale.NumPorta = "COM1";

            // Only brand 1 checks the GPRS server. Other brands skip the native calls entirely.
            if (mypersonal.Brand == 1)
            {
                try
                {
                    // Status 3 is the only state in which the user is asked. The server is shut
                    // down only after the user confirms.
                    if (server_status_sl_gprs() == 3)
                    {
                        // The question comes from string 122 of section 9800. Answering No leaves
                        // the server running.
                        if (DialogResult.Yes == MessageBox.Show(myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 122, true), "", MessageBoxButtons.YesNo))
                        {
                            // The int returned by the disconnect call is ignored, and the server
                            // is turned off regardless.
                            disconnection_sl_gprs();
                            // Waits briefly between the disconnect and turning the server off, so
                            // the two native calls do not run back to back.
                            System.Threading.Thread.Sleep(200);
                            server_off_sl_gprs();
                        }
                    }

                }
                catch { }
            }
            try
            {
                // The handle is cleared after DirectClose, so the cloud session is closed only
                // once.
                if (_DatiGlobali.HandleCloud[_DatiGlobali.CommSettings[6].IDCentraleCloud] != null &&
                    _DatiGlobali.HandleCloud[_DatiGlobali.CommSettings[6].IDCentraleCloud] != "")
                {
                    MyCloud apricloud = new MyCloud();
                    apricloud.DirectClose(iniSettings.prime_Url_Data_Cloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[6].UserNameCloud], _DatiGlobali.HandleCloud[_DatiGlobali.CommSettings[6].IDCentraleCloud]);
                    // Clearing the handle means a later close finds it empty and does not call
                    // DirectClose again.
                    _DatiGlobali.HandleCloud[_DatiGlobali.CommSettings[6].IDCentraleCloud] = "";
                    GC.Collect();
                }
            }
            catch { }
        }

        /// <summary>
        /// Number written for an I/O row in the export, by row kind. Kinds 1 and 2 are fixed. The
        /// others are a base plus the ordinal: kind 4 with ord 2 gives "103", kind 8 with ord 0
        /// gives "1001". An unknown kind gives "0".
        /// </summary>
        private string CodificaNumeroIO(int codice, int ord)
        {
            switch (codice)
            {
                case 1:
                    return "1";
                case 2:
                    return "2";
                case 3:
                    return (11 + ord).ToString();
                case 4:
                    return (101 + ord).ToString();
                case 5:
                    return (201 + ord).ToString();
                case 6:
                    return (301 + ord).ToString();
                case 7:
                    return (401 + ord).ToString();
                case 8:
                    return (1001 + ord).ToString();
                case 9:
                    return (2001 + ord).ToString();
                case 10:
                    return (3001 + ord).ToString();
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Name written for an I/O row. Kinds 8 and 9 both read logical terminal descriptions, so
        /// the caller picks the index. An unknown kind gives "".
        /// </summary>
        private string CodificaNomeIO(int codice, int ord)
        {
            switch (codice)
            {
                case 1:
                    return (myLib.StringheFunct.CercaStringa(9706, _DatiGlobali.StringheGlobali, 0, true));
                case 2:
                    return (myLib.StringheFunct.CercaStringa(9707, _DatiGlobali.StringheGlobali, 0, true));
                case 3:
                    return (myLib.StringheFunct.CercaStringa(9708, _DatiGlobali.StringheGlobali, 0, true));
                case 4:
                    // Kinds 4 to 7 and 10 each read their own description table by ord, untrimmed,
                    // with any padding.
                    return (_RAM_Globale.Descrizioni.expander[ord].descrizione);
                case 5:
                    return (_RAM_Globale.Descrizioni.tastiere[ord].descrizione);
                case 6:
                    return (_RAM_Globale.Descrizioni.proxi[ord].descrizione);
                case 7:
                    return (_RAM_Globale.Descrizioni.aree[ord].descrizione);
                case 8:
                    return (_RAM_Globale.Descrizioni.logici[ord].descrizione);
                case 9:
                    return (_RAM_Globale.Descrizioni.logici[ord].descrizione);
                case 10:
                    return (_RAM_Globale.Descrizioni.uscitefisse[ord].descrizione);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Fixed type identifier per row kind. Kinds 8 and 9 share one value, and ord is not used.
        /// </summary>
        private string CodificaIDTipoIO(int codice, byte ord)
        {
            switch (codice)
            {
                case 1:
                    return "500830031";
                case 2:
                    return "500830032";
                case 3:
                    return "500850022";
                case 4:
                    return "500830033";
                case 5:
                    return "500830034";
                case 6:
                    return "500830035";
                case 7:
                    return "500830036";
                case 8:
                    return "500830037";
                case 9:
                    return "500830037";
                case 10:
                    return "500830038";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Writes the panel's I/O list as a text file, one row per item. Each row has the number
        /// padded right to 10, the name padded right to 40, the type id padded left to 10, then
        /// fixed trailing fields. The order is base rows, present expanders, keypads and readers,
        /// all areas, zones, fixed outputs, then terminal outputs. Returns 0 on success and 1 on
        /// any error. IDCentrale is not used.
        /// </summary>
        private byte ExportCentraleWinmag(int IDCentrale, string nomefile)
        {
            // The StreamWriter is created before the try block, so an invalid path throws to the
            // caller instead of returning 1.
            System.IO.StreamWriter myFile = new System.IO.StreamWriter(nomefile);
            try
            {
                // The first two rows are the fixed kinds 1 and 2. For example, the number "1" is
                // padded to "1" plus nine spaces before the first ';'.
                myFile.WriteLine(CodificaNumeroIO(1, 0).PadRight(10, ' ') + ";" + CodificaNomeIO(1, 0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(1, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                myFile.WriteLine(CodificaNumeroIO(2, 0).PadRight(10, ' ') + ";" + CodificaNomeIO(2, 0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                // Expanders are present by bit in an array, keypads in a 32-bit value and readers
                // in a 64-bit value, each checked by its own helper.
                for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    if (myLib.general.IsBitSet_Array(_RAM_Globale.DevPresenti.Expander, Convert.ToInt32(i)))
                    {
                        // Expander i is numbered 101 + i, so expander 0 is "101".
                        myFile.WriteLine(CodificaNumeroIO(4, Convert.ToInt32(i)).PadRight(10, ' ') + ";" + CodificaNomeIO(4, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(4, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (myLib.general.IsBitSet32(_RAM_Globale.DevPresenti.Tastiere, i))
                    {
                        // Keypad i is numbered 201 + i.
                        myFile.WriteLine(CodificaNumeroIO(5, Convert.ToInt32(i)).PadRight(10, ' ') + ";" + CodificaNomeIO(5, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(5, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    if (myLib.general.IsBitSet64(_RAM_Globale.DevPresenti.Proxi, i))
                    {
                        // Reader i is numbered 301 + i.
                        myFile.WriteLine(CodificaNumeroIO(6, Convert.ToInt32(i)).PadRight(10, ' ') + ";" + CodificaNomeIO(6, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(6, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                // Every area is written, whether it is present or not.
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // Area i is numbered 401 + i.
                    myFile.WriteLine(CodificaNumeroIO(7, Convert.ToInt32(i)).PadRight(10, ' ') + ";" + CodificaNomeIO(7, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(7, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                }
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if (_RAM_Globale.Terminali[i].tipo_term == 0 ||
                        _RAM_Globale.Terminali[i].tipo_term == 2 ||
                        _RAM_Globale.Terminali[i].tipo_term == 3)
                    {
                        // Zone i is numbered 1001 + i. PadRight never shortens text, so a name
                        // longer than 40 characters widens its row.
                        myFile.WriteLine(CodificaNumeroIO(8, i).PadRight(10, ' ') + ";" + CodificaNomeIO(8, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(8, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                        if (_RAM_Globale.Terminali[i].tipo_term == 3)
                        {
                            // The second half of a double terminal takes its name from logical
                            // index i + MAX_NUM_TERMINALI_LOGICI, but keeps number 2001 + i.
                            myFile.WriteLine(CodificaNumeroIO(9, i).PadRight(10, ' ') + ";" + (CodificaNomeIO(9, i + general.MAX_NUM_TERMINALI_LOGICI)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(9, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                        }
                    }
                }
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    // Fixed output i is numbered 3001 + i. Its name comes from the uscitefisse
                    // table.
                    myFile.WriteLine(CodificaNumeroIO(10, i).PadRight(10, ' ') + ";" + CodificaNomeIO(10, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(10, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                }
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    if (_RAM_Globale.Terminali[i].tipo_term == 1 ||
                        _RAM_Globale.Terminali[i].tipo_term == 2)
                    {
                        // Terminal outputs continue the fixed-output numbering with an offset of
                        // 5: terminal 0 gives 3006. The name comes from kind 9, so from the
                        // logical description of i.
                        myFile.WriteLine(CodificaNumeroIO(10, (5 + i)).PadRight(10, ' ') + ";" + CodificaNomeIO(9, Convert.ToInt32(i)).PadRight(40, ' ') + ";" + CodificaIDTipoIO(10, 0).PadLeft(10, ' ') + ";''; -1; -1;");
                    }
                }
                // The file is closed before returning 0 on success and in the catch before
                // returning 1.
                myFile.Close();

                return 0;
            }
            catch
            {
                myFile.Close();
                return 1;
            }
        }

        /// <summary>
        /// Exports to the file the user picks. A message is shown on success only, and a failure
        /// shows nothing.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            string filename = "";
            // The export ignores this value.
            int IDCentrale = 0;
            this.Cursor = Cursors.WaitCursor;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = saveFileDialog1.FileName;
                // Any return other than 0 shows no message.
                if (ExportCentraleWinmag(IDCentrale, filename) == 0)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(184, _DatiGlobali.StringheGlobali, 0, true));
            }

            this.Cursor = Cursors.Default;
        }
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
        }

        private void TimerKAlive_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The image lists and context menus were created with this.components, so disposing it
        /// releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("_Impianto", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("_Centrale", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("_Altro", System.Windows.Forms.HorizontalAlignment.Left);
            this.ProgressBar0 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblInfoProgresso = new System.Windows.Forms.ToolStripLabel();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lstMenuSx = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.pbAnnulla = new System.Windows.Forms.PictureBox();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageListVarie = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.toolStrip1.SuspendLayout();
            this.progressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnnulla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProgressBar0
            // 
            this.ProgressBar0.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar0.Location = new System.Drawing.Point(320, 501);
            this.ProgressBar0.Name = "ProgressBar0";
            this.ProgressBar0.Size = new System.Drawing.Size(846, 13);
            this.ProgressBar0.TabIndex = 11;
            this.ProgressBar0.Text = "[Formatted]";
            this.ProgressBar0.Visible = false;
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(320, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(846, 501);
            this.mainPanel.TabIndex = 1;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripProgressBar2,
            this.toolStripProgressBar1,
            this.lblInfoProgresso});
            this.toolStrip1.Location = new System.Drawing.Point(320, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(846, 50);
            this.toolStrip1.TabIndex = 18;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Visible = false;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.AutoSize = false;
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(200, 3);
            this.toolStripProgressBar2.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 3);
            this.toolStripProgressBar1.Visible = false;
            // 
            // lblInfoProgresso
            // 
            this.lblInfoProgresso.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblInfoProgresso.ForeColor = System.Drawing.Color.White;
            this.lblInfoProgresso.Name = "lblInfoProgresso";
            this.lblInfoProgresso.Size = new System.Drawing.Size(0, 47);
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.progressBar1);
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressPanel.Location = new System.Drawing.Point(320, 514);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(846, 12);
            this.progressPanel.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(846, 12);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Text = "[Formatted]";
            this.progressBar1.TextVisible = false;
            this.progressBar1.Visible = false;
            // 
            // lstMenuSx
            // 
            this.lstMenuSx.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstMenuSx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.lstMenuSx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstMenuSx.Dock = System.Windows.Forms.DockStyle.Left;
            listViewGroup1.Header = "_Impianto";
            listViewGroup1.Name = "Impianto";
            listViewGroup2.Header = "_Centrale";
            listViewGroup2.Name = "Centrale";
            listViewGroup3.Header = "_Altro";
            listViewGroup3.Name = "Altro";
            this.lstMenuSx.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lstMenuSx.HideSelection = false;
            this.lstMenuSx.HotTracking = true;
            this.lstMenuSx.HoverSelection = true;
            this.lstMenuSx.LargeImageList = this.imageList4;
            this.lstMenuSx.Location = new System.Drawing.Point(0, 0);
            this.lstMenuSx.Name = "lstMenuSx";
            this.lstMenuSx.Size = new System.Drawing.Size(320, 526);
            this.lstMenuSx.TabIndex = 23;
            this.lstMenuSx.UseCompatibleStateImageBehavior = false;
            this.lstMenuSx.Click += new System.EventHandler(this.lstMenuSx_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "_Centrale";
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "_Versione firmware";
            this.columnHeader2.Width = 150;
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList4.Images.SetKeyName(0, "Tastiere.bmp");
            this.imageList4.Images.SetKeyName(1, "Lettori.bmp");
            this.imageList4.Images.SetKeyName(2, "Espansioni.bmp");
            this.imageList4.Images.SetKeyName(3, "Sirene.bmp");
            this.imageList4.Images.SetKeyName(4, "Nexus.bmp");
            this.imageList4.Images.SetKeyName(5, "LAN.bmp");
            this.imageList4.Images.SetKeyName(6, "Parametri.bmp");
            this.imageList4.Images.SetKeyName(7, "Aree.bmp");
            this.imageList4.Images.SetKeyName(8, "Terminali.bmp");
            this.imageList4.Images.SetKeyName(9, "Zone.bmp");
            this.imageList4.Images.SetKeyName(10, "Radio.bmp");
            this.imageList4.Images.SetKeyName(11, "Uscite.bmp");
            this.imageList4.Images.SetKeyName(12, "Scenari.bmp");
            this.imageList4.Images.SetKeyName(13, "Timers.bmp");
            this.imageList4.Images.SetKeyName(14, "Codici.bmp");
            this.imageList4.Images.SetKeyName(15, "Chiavi.bmp");
            this.imageList4.Images.SetKeyName(16, "Telefoni.bmp");
            this.imageList4.Images.SetKeyName(17, "Messaggii.bmp");
            this.imageList4.Images.SetKeyName(18, "Icone.bmp");
            this.imageList4.Images.SetKeyName(19, "Logger.bmp");
            this.imageList4.Images.SetKeyName(20, "Eventi.bmp");
            this.imageList4.Images.SetKeyName(21, "Macro_Icone.bmp");
            this.imageList4.Images.SetKeyName(22, "VideoSensori.bmp");
            this.imageList4.Images.SetKeyName(23, "Aggiornamenti.bmp");
            this.imageList4.Images.SetKeyName(24, "CodeKey1.bmp");
            this.imageList4.Images.SetKeyName(25, "Tapparelle.bmp");
            this.imageList4.Images.SetKeyName(26, "Temperatura.bmp");
            this.imageList4.Images.SetKeyName(27, "Progettazione.bmp");
            this.imageList4.Images.SetKeyName(28, "ScenariUscite.bmp");
            this.imageList4.Images.SetKeyName(29, "WIZARD_2.bmp");
            this.imageList4.Images.SetKeyName(30, "StazioniAlim.bmp");
            this.imageList4.Images.SetKeyName(31, "Servizi.bmp");
            this.imageList4.Images.SetKeyName(32, "Nebbiogeni.bmp");
            this.imageList4.Images.SetKeyName(33, "NVR.bmp");
            this.imageList4.Images.SetKeyName(34, "Zone_in_AND.bmp");
            this.imageList4.Images.SetKeyName(35, "Video_Verifica.bmp");
            // 
            // pbAnnulla
            // 
            this.pbAnnulla.Image = ((System.Drawing.Image)(resources.GetObject("pbAnnulla.Image")));
            this.pbAnnulla.InitialImage = null;
            this.pbAnnulla.Location = new System.Drawing.Point(69, 523);
            this.pbAnnulla.Name = "pbAnnulla";
            this.pbAnnulla.Size = new System.Drawing.Size(16, 18);
            this.pbAnnulla.TabIndex = 104;
            this.pbAnnulla.TabStop = false;
            this.pbAnnulla.Visible = false;
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(47, 523);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(16, 18);
            this.pbPaste.TabIndex = 103;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(25, 523);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(16, 18);
            this.pbCopy.TabIndex = 102;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem1.Text = "_aggiungi_componenti";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStripTextBox1.MaxLength = 3;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageListVarie
            // 
            this.imageListVarie.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVarie.ImageStream")));
            this.imageListVarie.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListVarie.Images.SetKeyName(0, "Finger.png");
            this.imageListVarie.Images.SetKeyName(1, "Equazione.bmp");
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(320, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 501);
            this.splitter1.TabIndex = 0;
            this.splitter1.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1166, 526);
            this.ControlBox = false;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.ProgressBar0);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.lstMenuSx);
            this.Controls.Add(this.pbCopy);
            this.Controls.Add(this.pbPaste);
            this.Controls.Add(this.pbAnnulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.ShowIcon = false;
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formMain_FormClosing);
            this.Load += new System.EventHandler(this.formMain_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.progressPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnnulla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
