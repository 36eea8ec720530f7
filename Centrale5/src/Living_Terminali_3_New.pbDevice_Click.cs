/*
 * Handles the device and terminal view of a partial form class: turning clicks on drawn devices
 * into context menus or navigation to a device page, refreshing device-count tab captions,
 * settling a pending cut on the terminal strings, and two toolbar actions. Clicks rely on each
 * control's Tag being "code-drawnOrdinal"; the code is decoded into the shared fields miDevice,
 * miOrdDevice_effettivo and miOrdDevice_disegnato, which the context-menu builders then read.
 * Presence of a device is always checked against the bit masks in _ram.DevPresenti, the same masks
 * the tab captions count. AnnullaTaglia is called before adding devices so the pending state in
 * sCut and bDoTaglia is settled first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using myLib;

namespace Centrale5
{
    public partial class Living_Terminali_3_New
    {

        /// <summary>
        /// Decodes the clicked control's Tag into device type and ordinal, then shows a context
        /// menu on right click or opens the device page on any other button.
        /// </summary>
        private void pbDevice_Click(object sender, EventArgs e)
        {
            // The cast throws unless the event was raised with MouseEventArgs, so this handler
            // must only be wired to mouse-driven Click events.
            MouseEventArgs mouseE = (MouseEventArgs)e;
            string[] stags = null;
            int itag = -1;
            Control o = null;
            //**********************************************
            if (sender is PictureBox || sender is Label)
            {
                if (sender is PictureBox)
                {
                    PictureBox PB = (PictureBox)sender;
                    o = PB;
                    // Tag must be non-null; its text is expected as "code-drawnOrdinal", e.g.
                    // "104-7".
                    stags = PB.Tag.ToString().Split('-');
                }
                else
                {
                    Label PB = (Label)sender;
                    o = PB;
                    stags = PB.Tag.ToString().Split('-');
                }
                // Any other split count, such as a Tag without a dash, makes the click do nothing.
                if (stags.Length == 2)
                {
                    // Worked example: "104-7" gives itag 104, which falls in 102..131, so miDevice
                    // is 1 (keyboard) and the effective ordinal is 104-102 = 2. A code outside
                    // every range below leaves miDevice and miOrdDevice_effettivo holding their
                    // earlier values.
                    itag = Convert.ToInt32(stags[0]);
                    // itag identifica il tipo di dispositivo e l'ordinale
                    if (itag == 1) { miDevice = 3; miOrdDevice_effettivo = 0; } // la centrale caso itag=1;
                    else if (itag >= 2 && itag < 102) { miDevice = 2; miOrdDevice_effettivo = Convert.ToInt32(itag - 2); } //espansioni
                    else if (itag >= 102 && itag < 132) { miDevice = 1; miOrdDevice_effettivo = Convert.ToInt32(itag - 102); } // tastiere
                    else if (itag >= 177 && itag < 237) { miDevice = 5; miOrdDevice_effettivo = Convert.ToInt32(itag - 177); } //proximit
                    else if (itag >= 147 && itag < 177) { miDevice = 4; miOrdDevice_effettivo = Convert.ToInt32(itag - 147); } //tapparelle
                    else if (itag >= 132 && itag < 147) { miDevice = 6; miOrdDevice_effettivo = Convert.ToInt32(itag - 132); } //sonde temperatura
                    else if (itag >= 448 && itag < 458) { miDevice = 7; miOrdDevice_effettivo = Convert.ToInt32(itag - 448); } //sirene
                    else if (itag == 447) { miDevice = 8; miOrdDevice_effettivo = 0; } //virtuali
                    else if (itag >= 427 && itag < 437) { miDevice = 9; miOrdDevice_effettivo = Convert.ToInt32(itag - 427); } //stazioni alimentatori

                    // The second part is the position as drawn, kept separately from the effective
                    // ordinal derived from the code.
                    miOrdDevice_disegnato = Convert.ToInt32(stags[1]);
                    if (mouseE.Button == MouseButtons.Right)
                    {
                        // Type 5 gets a menu only when the firmware test for "3.0" passes;
                        // otherwise right click on it does nothing.
                        if (miDevice == 5)
                        {
                            if (general.FirmwareMaggioreDi(_cliente, "3.0"))
                            {
                                ConfiguraContextMenuDevices(ref this.contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                                contextMenuStrip1.Show(o, new Point(0, 0));
                            }
                        }
                        else
                        {
                            // Types 6 and 7 match none of the branches here, so right click on
                            // them shows no menu.
                            if (miDevice != 4 && miDevice != 5 && miDevice != 6 && miDevice != 7 && miDevice != 8 && miDevice != 9)
                            {
                                ConfiguraContextMenuDevices(ref this.contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                                // The menu is still configured for keyboards of TipoTastiera 3 or
                                // 5, but it is not shown for them.
                                if (!(miDevice == 1 && (_ram.tastiere[miOrdDevice_effettivo].TipoTastiera == 3 || _ram.tastiere[miOrdDevice_effettivo].TipoTastiera == 5))) contextMenuStrip1.Show(o, new Point(0, 0));
                            }
                            else if (miDevice == 4)
                            {
                                ConfiguraContextMenuDevice_Tapparella(ref this.contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                                contextMenuStrip1.Show(o, new Point(0, 0));
                            }
                            else if (miDevice == 8) //virtuali
                            {
                                ConfiguraContextMenuDevice_Virtuali(ref this.contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                                contextMenuStrip1.Show(o, new Point(0, 0));
                            }
                            else if (miDevice == 9) //Stazione alimentatore
                            {
                                ConfiguraContextMenuDevice_StazAlim(ref this.contextMenuStrip1, miDevice, miOrdDevice_effettivo);
                                contextMenuStrip1.Show(o, new Point(0, 0));
                            }
                        }
                    }
                    else
                    {
                        // Each case opens the matching page only when the device's presence bit is
                        // set; type 8 and unknown types have no case and do nothing.
                        switch (miDevice)
                        {
                            case 3:
                                _myForm.VaiAScheda("CENTRALE", "", "", "PRJ", "", "");
                                break;
                            case 2:
                                // Expansions use the array variant of the bit test, unlike the
                                // fixed-width masks used for the other types.
                                if (general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("ESPANSIONE", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case 1:
                                if (general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("TASTIERA", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case 5:
                                if (general.IsBitSet64(_ram.DevPresenti.Proxi, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("LETTORE", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case 4:
                                if (general.IsBitSet32(_ram.DevPresenti.Tapparella, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("TAPPARELLA", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case 7:
                                if (general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("SIRENA", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                            case 6:
                                if (general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("SENSORETEMPERATURA", (miOrdDevice_effettivo + general.MAX_NUM_TASTIERE_EVENTI).ToString(), "", "PRJ", "", "");
                                break;
                            case 9:
                                if (general.IsBitSet16(_ram.DevPresenti.Stazioni, Convert.ToByte(miOrdDevice_effettivo)))
                                    _myForm.VaiAScheda("STAZIONE", miOrdDevice_effettivo.ToString(), "", "PRJ", "", "");
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites each device tab caption as a localized name followed by the count of set
        /// presence bits, e.g. three keyboard bits set gives "name (3)".
        /// </summary>
        private void AggiornaLabelTabsDispositivi()
        {
            // tastiere
            int ntast=0;
            // The loop bound limits counting to the bits that can belong to keyboards; higher bits
            // in the mask are ignored.
            for (byte i=0;i< general.MAX_NUM_TASTIERE;i++)
                if (general.IsBitSet32(_ram.DevPresenti.Tastiere, i)) ntast++;
            UT_PRJ.Tabs["TAST"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 101, true) + " (" + ntast.ToString() + ")";
            //lettori
            int nlett=0;
            for (byte i=0;i< general.MAX_NUM_PROXI;i++)
                if (general.IsBitSet64(_ram.DevPresenti.Proxi, i)) nlett++;
            UT_PRJ.Tabs["LETT"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 102, true) + " (" + nlett.ToString() + ")";
            //espansioni
            int nexpl=0;
            for (byte i=0;i< general.MAX_NUM_EXPANDER;i++)
                if (general.IsBitSet_Array(_ram.DevPresenti.Expander, i)) nexpl++;
            UT_PRJ.Tabs["ESPA"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 100, true) + " (" + nexpl.ToString() + ")";
            //sirene
            int ns=0;
            for (byte i=0;i< general.MAX_NUM_SIRENE;i++)
                if (general.IsBitSet64(_ram.DevPresenti.Sirene, i)) ns++;
            UT_PRJ.Tabs["SIRE"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 103, true) + " (" + ns.ToString() + ")";
            // da qui firm 3.0
            if (general.FirmwareMaggioreDi(_cliente, "3.0"))
            {
                //tapparelle
                int ntap=0;
                for (byte i=0;i< general.MAX_NUM_TAPPARELLA;i++)
                    if (general.IsBitSet32(_ram.DevPresenti.Tapparella, i)) ntap++;
                UT_PRJ.Tabs["STAP"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 104, true) + " (" + ntap.ToString() + ")";
                // da qui firm 3.1
                if (general.FirmwareMaggioreDi(_cliente, "3.1"))
                {
                    //sonde temperatura
                    int nstem=0;
                    for (byte i=0;i< general.MAX_NUM_SONDATERMICA;i++)
                        if (general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, i)) nstem++;
                    UT_PRJ.Tabs["STEM"].Text = StringheFunct.CercaStringa(30080, _DatiGlobali.StringheGlobali, 105, true) + " (" + nstem.ToString() + ")";
                }
                // da qui firm 3.1
                if (general.FirmwareMaggioreDi(_cliente, "3.1"))
                {
                    //stazioni
                    int nstaz=0;
                    for (byte i=0;i< general.MAX_NUM_STAZIONI;i++)
                        if (general.IsBitSet16(_ram.DevPresenti.Stazioni, i)) nstaz++;
                    // This caption uses a different string group (30129) from the other tabs
                    // (30080).
                    UT_PRJ.Tabs["STAZ"].Text = myLib.StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 103, true) + " (" + nstaz.ToString() + ")";
                }
            }
        }

        /// <summary>
        /// When bDoTaglia is set, parses sCut as "device#origOrd#terminalIndex#value#destOrd" and
        /// writes the value into the terminal string of the matching component, then clears the
        /// flag.
        /// </summary>
        private void AnnullaTaglia()
        {
            int i_dev=0;
            int ord_dev_orig=0;
            int nt=0;
            int t=0;
            int ord_dev_dest=0;
            string sLoc = "";
            string[] v = null;
            if (bDoTaglia)
            {
                if (sCut != "")
                {
                    sLoc = sCut;
                    // sCut is emptied before parsing, so a malformed string is consumed once; if a
                    // conversion throws, bDoTaglia stays set but the next call finds sCut empty
                    // and just clears the flag.
                    sCut = "";
                    v = sLoc.Split('#');
                    i_dev = Convert.ToInt32(v[0]);
                    ord_dev_orig = Convert.ToInt32(v[1]);
                    nt = Convert.ToInt32(v[2]);
                    t = Convert.ToInt32(v[3]);
                    ord_dev_dest = Convert.ToInt32(v[4]);
                    // Nothing is written when the device or destination ordinal is -1, or when the
                    // terminal index is -1.
                    if (i_dev != -1 && ord_dev_dest != -1) if (nt != -1)
                        {
                            // Every component whose device and ord both match is updated, not only
                            // the first.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                                if (currimpianto.componenti[i].device == i_dev & currimpianto.componenti[i].ord == ord_dev_dest)
                                    if (nt != -1) currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, nt) + t.ToString() + currimpianto.componenti[i].terminali.Substring(nt + 1);

                            // Terminal counts are recomputed and the affected terminal shown only
                            // after the strings have been changed.
                            GestioneNumeroTerminali();
                            MostraOggetto(getNomeTerminale(i_dev, ord_dev_dest, nt));
                        }
                }

                bDoTaglia = false;
            }
        }
            /// <summary>
            /// Opens the add-device dialog over the shared _ram, _DatiGlobali and _cliente
            /// references and, on OK, rebuilds the view from them.
            /// </summary>
            private void btnAggiungiDispositivo_Click(object sender, EventArgs e)
            {
                // Settles any pending cut before the device set can change under it.
                AnnullaTaglia();
                frmAggiungiDispositiviBus myForm = new frmAggiungiDispositiviBus(ref _ram, ref _DatiGlobali, ref _cliente, "", _myForm);
                if (myForm.ShowDialog() == DialogResult.OK)
                {
                    // The order matters: components are reinitialized, then filled from the
                    // structure, then drawn, and only then are the global and tab labels
                    // recounted.
                    InizializzaComponenti();
                    StructToFormImpianto();
                    DisegnaImpianto(true);
                    general.AggiornaLabelDispositivi(_ram, _myForm, _DatiGlobali, _cliente);
                    AggiornaLabelTabsDispositivi();
                }
                // The dialog is closed and disposed whatever the result.
                myForm.Close();
                myForm.Dispose();
                myForm = null;
            }

            /// <summary>
            /// Asks for a file name and exports the current panel data to it through
            /// general.ExportCentraleWinmag.
            /// </summary>
            private void toolStripButton5_Click(object sender, EventArgs e)
            {
                string f = "";
                // GestLang stays 0, so the export is always called with that value.
                int GestLang = 0;
                byte Res = 0;
                // The wait cursor covers both the file dialog and the export and is restored
                // afterwards, also when the dialog is cancelled.
                this.Cursor = Cursors.WaitCursor;
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    f = saveFileDialog1.FileName;
                    Res = general.ExportCentraleWinmag(_ram, _DatiGlobali, GestLang, f);
                    // A result of 0 shows localized string 184; any other result shows no message.
                    if (Res == 0)
                        MessageBox.Show(StringheFunct.CercaStringa(184, _DatiGlobali.StringheGlobali, 0, true));
                }
                this.Cursor = Cursors.Default;
            }
        }
    }
