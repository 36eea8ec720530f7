/*
 * Event handlers for the terminal layout panel pnlDrawing. Each device entry in
 * currimpianto.componenti keeps a terminali string, one character per terminal slot, and
 * characters '0' and '1' count as unassigned in every check here. Menu items cut and paste a slot,
 * assign all slots of the selected device to a type, reset one or all devices, and switch a device
 * to or from wireless, with EliminaTerminale and InserisciTerminale keeping the _ram records in
 * step. Selection comes from SelDevice, SelOrdDevice, SelTerminale and SelStatoTerminale; the cut
 * buffer is sCut with bDoTaglia, and drag state is bDoDragDrop. Most handlers end by rechecking
 * capacity against NumeroComponenti and repainting pnlDrawing.
 */
using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Microsoft.Win32;
using Infragistics.Win.UltraWinChart;
using System.ServiceModel;
using System.Xml.Serialization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic.Logging;
using System.Diagnostics.Eventing.Reader;

namespace Centrale5
{
    public partial class Living_Terminali_3
    {
        /// <summary>
        /// Pastes the slot held in sCut, which uses the same "device#ord#terminal#state" layout
        /// that pnlDrawing_MouseDown builds for a drag. Nothing happens unless bDoTaglia is set.
        /// The source slot always gets a state written back, so a paste that cannot land still
        /// leaves the cut slot holding its saved state again.
        /// </summary>
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            int nDevSrc = -1;
            int nOrdDevSrc = -1;
            int nTermSrc = -1;
            int nStatoTermSrc = -1;
            string[] strDatiSrc;
            // The buffer is parsed only here; a string with fewer than four '#' parts or a
            // non-numeric part makes Convert.ToInt32 or the indexer throw, after sCut has already
            // been cleared.
            if (bDoTaglia == true)
            {
                string sDati = sCut;
                // sCut is emptied before parsing, so a second paste finds nothing to use even if
                // this one throws.
                sCut = "";
                strDatiSrc = sDati.Split('#');
                nDevSrc = Convert.ToInt32(strDatiSrc[0]);
                nOrdDevSrc = Convert.ToInt32(strDatiSrc[1]);
                nTermSrc = Convert.ToInt32(strDatiSrc[2]);
                nStatoTermSrc = Convert.ToInt32(strDatiSrc[3]);

                // With no terminal selected, control falls to the final else, which only restores
                // the source slot.
                if (SelTerminale > -1)
                {
                    // The target slot must be unassigned ('0' or '1'); pasting onto an occupied
                    // slot leaves it untouched and puts the source back instead.
                    if (SelStatoTerminale == 0 || SelStatoTerminale == 1)
                    {
                        // Pasting onto the very slot that was cut is treated as a restore, not a
                        // swap.
                        if (SelDevice != nDevSrc || SelOrdDevice != nOrdDevSrc || SelTerminale != nTermSrc)
                        {
                            // Both ifs in this loop are tested on every entry, so target and
                            // source are updated in one pass even when they belong to different
                            // devices.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                                {
                                    if (SelTerminale != -1)
                                    {
                                        // The character at SelTerminale is replaced with the
                                        // source state. For example, terminali "12111",
                                        // SelTerminale 2 and state 3 give "12" + "3" + "11" =
                                        // "12311". The index must be less than the string length
                                        // or Substring throws.
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, SelTerminale) + nStatoTermSrc.ToString() + currimpianto.componenti[i].terminali.Substring((SelTerminale) + 1);
                                        // ScambiaTerminali receives both positions and the moved
                                        // state as a byte, so the _ram side follows the swap made
                                        // on the strings; Convert.ToByte throws for a state
                                        // outside 0..255.
                                        ScambiaTerminali(SelDevice, SelOrdDevice, SelTerminale, nDevSrc, nOrdDevSrc, nTermSrc, Convert.ToByte(nStatoTermSrc));
                                    }
                                }

                                // The source slot takes the target's former state, which is 0 or 1
                                // on this branch, so the slot the terminal left ends up
                                // unassigned.
                                if (currimpianto.componenti[i].device == nDevSrc && currimpianto.componenti[i].ord == nOrdDevSrc)
                                {
                                    if (nTermSrc != -1)
                                    {
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, nTermSrc) + SelStatoTerminale.ToString() + currimpianto.componenti[i].terminali.Substring((nTermSrc) + 1);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same position as the cut: the saved state is written back to its own
                            // slot.
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                if (currimpianto.componenti[i].device == nDevSrc && currimpianto.componenti[i].ord == nOrdDevSrc)
                                {
                                    if (nTermSrc != -1)
                                    {
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, nTermSrc) + nStatoTermSrc.ToString() + currimpianto.componenti[i].terminali.Substring((nTermSrc) + 1);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Target already occupied: the cut is undone by restoring the source slot.
                        for (int i = 0; i < currimpianto.componenti.Length; i++)
                        {
                            if (currimpianto.componenti[i].device == nDevSrc && currimpianto.componenti[i].ord == nOrdDevSrc)
                            {
                                if (nTermSrc != -1)
                                {
                                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, nTermSrc) + nStatoTermSrc.ToString() + currimpianto.componenti[i].terminali.Substring((nTermSrc) + 1);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No target under the selection: the cut is undone by restoring the source
                    // slot.
                    for (int i = 0; i < currimpianto.componenti.Length; i++)
                    {
                        if (currimpianto.componenti[i].device == nDevSrc && currimpianto.componenti[i].ord == nOrdDevSrc)
                        {
                            if (nTermSrc != -1)
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, nTermSrc) + nStatoTermSrc.ToString() + currimpianto.componenti[i].terminali.Substring((nTermSrc) + 1);
                            }
                        }
                    }

                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                // The cut buffer is closed on every path through the paste, so another cut is
                // needed before the next paste.
                bDoTaglia = false;
                pnlDrawing.Refresh();
            }
        }

        /// <summary>
        /// Opens the detail page for the selected terminal. Two device values with positions past
        /// N_TTX go to the "USCITA" page with a negative code; every other selection is mapped to a
        /// zone index for the "ZONA" page.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            toolTip1.Hide(this.pnlDrawing);

            if ((SelDevice == 0 || SelDevice == 3) && SelTerminale > N_TTX)
            {
                short iTipo = 0;
                // The case labels require N_TTX to be a compile-time constant. N_TTX + 1, + 2 and
                // + 3 map to -1, -2 and -3; any higher position keeps iTipo at 0.
                switch (SelTerminale)
                {
                    case N_TTX + 1:
                        iTipo = -1;
                        break;
                    case N_TTX + 2:
                        iTipo = -2;
                        break;
                    case N_TTX + 3:
                        iTipo = -3;
                        break;
                    default: break;
                }

                _myForm.VaiAScheda("USCITA", iTipo.ToString(), "", "T", "", "");
            }
            else
            {
                // TrovaIndiceCorrispondente converts firmware, model, device, order and slot into
                // a flat terminal index; its result goes to VaiAScheda unchecked.
                short bIndice = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, (short)SelTerminale);
                _myForm.VaiAScheda("ZONA", bIndice.ToString(), "", "T", "", "");
            }



        }

        /// <summary>
        /// Resets every slot of the selected device to '1' after an OK on a confirmation box, then
        /// releases the matching terminal records. For a wireless device the reset is refused if
        /// any mapped terminal has a non-zero nibble 0 in type_amp.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true), myLib.StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // 255 is the value compared against after each lookup to skip slots that have no
                // mapped terminal.
                short nTerminale = 255;
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                    {
                        // The wireless check runs over every slot before any change, so a refusal
                        // leaves the device exactly as it was.
                        if (currimpianto.componenti[i].ViaRadio == true)
                        {
                            // j is a byte, so this loop assumes terminali is shorter than 256
                            // characters.
                            for (byte j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            {
                                nTerminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j);
                                if (nTerminale != 255)
                                {
                                    if (general.RestituisciNibble(0, _ram.prg_generic_term[nTerminale].type_amp) != 0)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "");
                                        // This return also skips the repaint at the end of the
                                        // handler.
                                        return;
                                    }
                                }
                            }
                        }

                        // The six Replace calls turn every assigned state '2' to '7' into '1'; '0'
                        // stays '0', so a slot marked '0' is not turned into a free '1'.
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');

                        // EliminaTerminale is called for each slot position, whatever the slot
                        // held before the reset.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                    }
                }
                // The enable or disable choice is made from the count after the reset, against
                // MAX_NUM_TERMINALI_COMMERCIALI.
                if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                    AbilitaComponentiNonAttivi();
                else
                    DisabilitaComponentiAttivi();

                // Entries 101 to 115 of componenti line up with tastiere[0..14]. Keypads of type 5
                // or 3 are always reset to "00" after an edit. The i - 101 bound keeps this from
                // reading past a shorter tastiere array.
                for (int i = 101; i < 116; i++)
                {
                    if (i - 101 < _ram.tastiere.Length)
                    {
                        if (_ram.tastiere[i - 101].TipoTastiera == 5 || _ram.tastiere[i - 101].TipoTastiera == 3)
                        {
                            currimpianto.componenti[i].terminali = "00";
                        }
                    }
                }
            }
            // The repaint runs on Cancel as well as on OK.
            pnlDrawing.Refresh();

        }

        /// <summary>
        /// Assigns the selected device's slots as type 0, marked '2'. All its slots are cleared
        /// first, then filled in slot order for as many as the remaining capacity allows. Items 11,
        /// 12 and 13 repeat this with types 1, 2 and 3 and marks '3', '4' and '5'.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            int nComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Free capacity is taken before this device's slots are released, so its own
                    // occupied slots are still counted as used at this point.
                    nComp = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    // If every slot fits in the free capacity, all slots are cleared and then
                    // inserted; otherwise the else branch works out how many can be inserted.
                    if (currimpianto.componenti[i].terminali.Length <= nComp)
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Each slot is first set to '1' and its record released, so the insert
                            // loop below always starts from an empty device.
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // The mark is written only when InserisciTerminale returns true, so a
                            // slot it refuses stays '1'.
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 0))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                    else
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            // Each slot that was occupied before clearing gives capacity back.
                            // Example: 2 free slots and a 5-slot device holding one '3' give nComp
                            // = 2 + 1 = 3.
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                nComp++;

                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        //ho verificato se ci sono tutti i commerciali, usati o meno
                        if (nComp >= currimpianto.componenti[i].terminali.Length)
                            nComp = currimpianto.componenti[i].terminali.Length;

                        // The first nComp slots are filled in order; in the example slots 0, 1 and
                        // 2 are inserted and slots 3 and 4 stay '1'.
                        for (short j = 0; j < nComp; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 0))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "2" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                }
            }
            // Capacity is rechecked after the assignment and before the keypad reset below.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();

            // Same keypad rule as in the reset handler: type 5 or 3 keypads are set back to "00"
            // after the assignment.
            for (int i = 101; i < 116; i++)
            {
                if (i - 101 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[i - 101].TipoTastiera == 5 || _ram.tastiere[i - 101].TipoTastiera == 3)
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Type 1 variant of item 10: InserisciTerminale gets 1 and a successful slot is marked
        /// '3'.
        /// </summary>
        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            int nComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Free capacity is read before this device is cleared, as in item 10.
                    nComp = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    if (currimpianto.componenti[i].terminali.Length <= nComp)
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 1))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                    else
                    {
                        // Occupied slots of this device are added back to nComp while they are
                        // cleared, as in item 10.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                nComp++;

                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        //ho verificato se ci sono tutti i commerciali, usati o meno
                        if (nComp >= currimpianto.componenti[i].terminali.Length)
                            nComp = currimpianto.componenti[i].terminali.Length;

                        for (short j = 0; j < nComp; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 1))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "3" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                }
            }
            // First capacity check, against MAX_NUM_TERMINALI_COMMERCIALI.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();

            for (int i = 101; i < 116; i++)
            {
                if (i - 101 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[i - 101].TipoTastiera == 5 || _ram.tastiere[i - 101].TipoTastiera == 3)
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }

            // A second check against MAX_NUM_TERMINALI_LOGICI runs after the keypad reset; because
            // it comes last, its result is the one that stays in effect.
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_LOGICI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();

        }

        /// <summary>
        /// Type 2 variant of item 10: InserisciTerminale gets 2 and a successful slot is marked
        /// '4'.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            int nComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Free capacity is read before this device is cleared, as in item 10.
                    nComp = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    if (currimpianto.componenti[i].terminali.Length <= nComp)
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 2))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                    else
                    {
                        // Occupied slots of this device are added back to nComp while they are
                        // cleared, as in item 10.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                nComp++;

                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        //ho verificato se ci sono tutti i commerciali, usati o meno
                        if (nComp >= currimpianto.componenti[i].terminali.Length)
                            nComp = currimpianto.componenti[i].terminali.Length;

                        for (short j = 0; j < nComp; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 2))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "4" + currimpianto.componenti[i].terminali.Substring(j + 1);

                            }
                        }
                    }
                }
            }

            // In this handler the keypad reset runs before the capacity check, unlike items 10 and
            // 11.
            for (int i = 101; i < 116; i++)
            {
                if (i - 101 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[i - 101].TipoTastiera == 5 || _ram.tastiere[i - 101].TipoTastiera == 3)
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }

            // Enable or disable is decided after the keypad entries have been set to "00".
            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();

            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Type 3 variant of item 10: InserisciTerminale gets 3 and a successful slot is marked
        /// '5'.
        /// </summary>
        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            int nComp = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Free capacity is read before this device is cleared, as in item 10.
                    nComp = general.MAX_NUM_TERMINALI_COMMERCIALI - NumeroComponenti();
                    if (currimpianto.componenti[i].terminali.Length <= nComp)
                    {
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 3))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            }
                        }
                    }
                    else
                    {
                        // Occupied slots of this device are added back to nComp while they are
                        // cleared, as in item 10.
                        for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            if (currimpianto.componenti[i].terminali.Substring(j, 1) != "0" && currimpianto.componenti[i].terminali.Substring(j, 1) != "1")
                                nComp++;

                            currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "1" + currimpianto.componenti[i].terminali.Substring(j + 1);
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j));
                        }

                        //ho verificato se ci sono tutti i commerciali, usati o meno
                        if (nComp >= currimpianto.componenti[i].terminali.Length)
                            nComp = currimpianto.componenti[i].terminali.Length;

                        for (short j = 0; j < nComp; j++)
                        {
                            if (InserisciTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j), 3))
                            {
                                currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, j) + "5" + currimpianto.componenti[i].terminali.Substring(j + 1);

                            }
                        }
                    }
                }
            }

            // As in item 12, the keypad reset comes before the capacity check.
            for (int i = 101; i < 116; i++)
            {
                if (i - 101 < _ram.tastiere.Length)
                {
                    if (_ram.tastiere[i - 101].TipoTastiera == 5 || _ram.tastiere[i - 101].TipoTastiera == 3)
                    {
                        currimpianto.componenti[i].terminali = "00";
                    }
                }
            }

            if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                AbilitaComponentiNonAttivi();
            else
                DisabilitaComponentiAttivi();
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Resets every device after an OK on a confirmation box. Any wireless device with a mapped
        /// terminal whose nibble 0 of type_amp is non-zero stops the whole reset, and nothing is
        /// changed.
        /// </summary>
        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            bool isOK = true;
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9472, _DatiGlobali.StringheGlobali, 0, true), myLib.StringheFunct.CercaStringa(9473, _DatiGlobali.StringheGlobali, 0, true), MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                short nTerminale = 0;
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    // The wireless check is made for every device before any device is reset.
                    if (currimpianto.componenti[i].ViaRadio == true)
                    {
                        // The lookup here uses each entry's own device and order, not the current
                        // selection.
                        for (byte j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            nTerminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, j);
                            if (nTerminale != 255)
                            {
                                if (general.RestituisciNibble(0, _ram.prg_generic_term[nTerminale].type_amp) != 0)
                                {
                                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9474, _DatiGlobali.StringheGlobali, 0, true), "");
                                    // Returning here leaves every device untouched and skips the
                                    // repaint.
                                    return;
                                }
                            }
                        }
                    }
                }

                // Runs only after the check passed for every device; each terminali string has '2'
                // to '7' turned into '1', with '0' kept.
                for (int i = 0; i < currimpianto.componenti.Length; i++)
                {
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('2', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('3', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('4', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('5', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('6', '1');
                    currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Replace('7', '1');


                    // Records are released for every slot of every device, using each entry's own
                    // device and order.
                    for (short j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                    {
                        EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)currimpianto.componenti[i].device, (short)currimpianto.componenti[i].ord, j));
                    }

                    isOK = true;
                }

                // Keypads of type 5 or 3 go back to "00" after the global reset, as in the
                // single-device reset.
                for (int i = 101; i < 116; i++)
                {
                    if (i - 101 < _ram.tastiere.Length)
                    {
                        if (_ram.tastiere[i - 101].TipoTastiera == 5 || _ram.tastiere[i - 101].TipoTastiera == 3)
                        {
                            currimpianto.componenti[i].terminali = "00";
                        }
                    }
                }
                if (NumeroComponenti() < general.MAX_NUM_TERMINALI_COMMERCIALI)
                    AbilitaComponentiNonAttivi();
                else
                    DisabilitaComponentiAttivi();
            }

            // The repaint runs on Cancel as well as on OK, but not after the early return.
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Switches the selected device to wireless if it is not wireless already. The device gets
        /// five free slots and is left not enabled. A device that is already wireless is left
        /// unchanged.
        /// </summary>
        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            byte nTerminale = 0;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // The guard keeps a second click from clearing the slots of a device that is
                    // already wireless.
                    if (currimpianto.componenti[i].ViaRadio == false)
                    {
                        currimpianto.componenti[i].ViaRadio = true;
                        // SelOrdDevice is the bit position in exp_wireless.abilitati;
                        // Convert.ToByte throws if it is outside 0..255.
                        myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(SelOrdDevice), true);
                        // A wireless device gets exactly five free slots, whatever terminali held
                        // before.
                        currimpianto.componenti[i].terminali = "11111";
                        currimpianto.componenti[i].Abilitato = false;
                        // The five records are released by position, matching the five slots set
                        // above.
                        for (int j = 0; j < 5; j++)
                            EliminaTerminale(general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, Convert.ToInt16(j)));
                    }
                }
            }
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Switches the selected device back from wireless. The change is refused if any of its
        /// mapped terminals has a non-zero nibble 0 in type_amp, and this handler shows message
        /// 30078 rather than 9474.
        /// </summary>
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            short nTerminale = 255;
            for (int i = 0; i < currimpianto.componenti.Length; i++)
            {
                if (currimpianto.componenti[i].device == SelDevice && currimpianto.componenti[i].ord == SelOrdDevice)
                {
                    // Devices that are not wireless are left unchanged.
                    if (currimpianto.componenti[i].ViaRadio == true)
                    {
                        for (byte j = 0; j < currimpianto.componenti[i].terminali.Length; j++)
                        {
                            nTerminale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, (short)SelDevice, (short)SelOrdDevice, j);
                            if (nTerminale != 255)
                            {
                                if (general.RestituisciNibble(0, _ram.prg_generic_term[nTerminale].type_amp) != 0)
                                {
                                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30078, _DatiGlobali.StringheGlobali, 0, true), "");
                                    return;
                                }
                            }
                        }

                        // terminali is not changed here, so the slots set when the device became
                        // wireless remain as they are.
                        currimpianto.componenti[i].ViaRadio = false;
                        currimpianto.componenti[i].Abilitato = false;
                        // The bit for SelOrdDevice is cleared in DevPresenti.Expander and in
                        // exp_wireless.abilitati, so the device drops out of both bit arrays.
                        myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(SelOrdDevice), false);
                        myLib.general.SetBit_Array(ref _ram.DevPresenti.Expander, Convert.ToByte(SelOrdDevice), false);
                        myLib.general.SetBit_Array(ref _ram.exp_wireless.abilitati, Convert.ToByte(SelOrdDevice), false);
                    }
                }
            }
            pnlDrawing.Refresh();
        }

        /// <summary>
        /// Starts a drag of an occupied terminal slot on a single left click. The slot is marked
        /// free before the drag begins, and the payload carries the data needed to put the terminal
        /// back or move it.
        /// </summary>
        private void pnlDrawing_MouseDown(object sender, MouseEventArgs e)
        {
            int nMouseXRidotto = 0;
            int nMouseYRidotto = 0;
            int nDevice = -1;
            int nOrdDevice = -1;
            int nTerminale = -1;

            bool bViaRadio = true;

            // A right click or a double click clears bDoDragDrop on the outer else, so DragEnter
            // refuses the drag.
            if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 1)
            {
                // The screen mouse position is converted to panel coordinates by subtracting the
                // panel offset from TrovaOffsetX and TrovaOffsetY plus fixed amounts of 5 and 30.
                nMouseXRidotto = (int)System.Windows.Forms.Control.MousePosition.X - TrovaOffsetX(this.pnlDrawing) - 5;
                nMouseYRidotto = (int)System.Windows.Forms.Control.MousePosition.Y - TrovaOffsetY(this.pnlDrawing) - 30;
                // ElaboraSelezione fills device, order and terminal through ref; the terminal
                // stays -1 when nothing is hit.
                ElaboraSelezione(nMouseXRidotto, nMouseYRidotto, ref nDevice, ref nOrdDevice, ref nTerminale);
                // Only positions 0 to N_TTX can be dragged; the higher positions used by the
                // USCITA page cannot.
                if (nTerminale > -1 & nTerminale < N_TTX + 1)
                {
                    int nStatoTerminale = VerificaStatoterminale(nDevice, nOrdDevice, nTerminale);
                    // bViaRadio ends up false for a wireless expander, and a false value blocks
                    // the drag.
                    if (nDevice == (int)globaldef.DEVICES.EXPANDER)
                        if (IsViaRadio(nOrdDevice) == true)
                            bViaRadio = false;
                    if (bViaRadio == true)
                    {
                        // Only occupied slots can be dragged; states 0 and 1 have nothing to move.
                        if (nStatoTerminale != 0 & nStatoTerminale != 1)
                        {
                            bDoDragDrop = true;
                            for (int i = 0; i < currimpianto.componenti.Length; i++)
                            {
                                if (currimpianto.componenti[i].device == nDevice && currimpianto.componenti[i].ord == nOrdDevice)
                                {
                                    if (nTerminale != -1)
                                    {
                                        // The source slot is set to '1' before DoDragDrop starts,
                                        // so during the drag the terminal no longer shows at its
                                        // old place.
                                        currimpianto.componenti[i].terminali = currimpianto.componenti[i].terminali.Substring(0, nTerminale) + "1" + currimpianto.componenti[i].terminali.Substring(nTerminale + 1);
                                    }
                                }
                            }
                            // The payload is "device#ord#terminal#state", the same layout the
                            // paste handler parses from sCut. Control.DoDragDrop returns only when
                            // the drag ends.
                            pnlDrawing.DoDragDrop(nDevice.ToString() + "#" + nOrdDevice.ToString() + "#" + nTerminale.ToString() + "#" + nStatoTerminale.ToString(), System.Windows.Forms.DragDropEffects.Move);
                        }
                        else
                        {
                            bDoDragDrop = false;
                        }
                    }
                    else
                    {
                        bDoDragDrop = false;
                    }
                }
                else
                {
                    // A click outside any draggable position resets the cursor but leaves
                    // bDoDragDrop as it was.
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
            else
                bDoDragDrop = false;
        }


        /// <summary>
        /// A drag is accepted only when it was started by pnlDrawing_MouseDown. Otherwise the
        /// effect is left as it came in.
        /// </summary>
        private void pnlDrawing_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // bDoDragDrop was set in MouseDown just before DoDragDrop, so only a drag begun on a
            // valid occupied slot gets the Move effect.
            if (bDoDragDrop)
            {
                toolTip1.Hide(this.pnlDrawing);
                bDoDragDrop = true;
                e.Effect = System.Windows.Forms.DragDropEffects.Move;
            }
        }

        /// <summary>
        /// Writes default values into one terminal record. indice must be a valid index into
        /// _ram.Terminali, and soglie must have at least five entries.
        /// </summary>
        private void PulisciTerminale(int indice)
        {
           
            // The five thresholds rise in order, 16 < 56 < 91 < 125 < 180.
            _ram.Terminali[indice].soglie[0] = 16; // antimask
            _ram.Terminali[indice].soglie[1] = 56; // in allarme
            _ram.Terminali[indice].soglie[2] = 91; // in attesa
            _ram.Terminali[indice].soglie[3] = 125; // EOL
            _ram.Terminali[indice].soglie[4] = 180; // corto circuito
            _ram.Terminali[indice].bilanciamento = 1; // resistenze E.O.L
            _ram.Terminali[indice].livelli_1 = 0; // livelli 1
            _ram.Terminali[indice].livelli_2 = 0; // livelli 2
            _ram.Terminali[indice].livelli_3 = 0; // livelli 3
            _ram.Terminali[indice].tempo_mono = 0; // tempo doppio impulso
            _ram.Terminali[indice].opt_out.opzioni = 0;
        }
        /// <summary>
        /// Each zone index has a second record MAX_NUM_TERMINALI_LOGICI places later, and both are
        /// given defaults. indice + MAX_NUM_TERMINALI_LOGICI must still be inside _ram.Zone.
        /// </summary>
        private void PulisciZona(int indice)
        {

            _ram.Zone[indice].Aree = 1;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree = 1;
            _ram.Zone[indice].cicli = 15;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli = 15;
            _ram.Zone[indice].durata = 20;
            // durata is the one field set to different values: 20 for the first record and 1 for
            // the second; every other field gets the same value in both.
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].durata = 1;
            _ram.Zone[indice].impulsi = 1;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].impulsi = 1;
            _ram.Zone[indice].tipo_zona = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona = 0;
            _ram.Zone[indice].opzioni = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni = 0;
            _ram.Zone[indice].opzioni1 = 0;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1 = 0;
            _ram.Zone[indice].sensibilita = 30;
            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].sensibilita = 30;
        }

    }
}
