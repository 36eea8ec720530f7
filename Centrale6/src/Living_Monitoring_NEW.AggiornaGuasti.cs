/*
 * Reads the control panel's fault bytes and shows them on the fault page as label texts and status
 * icons. AggiornaGuasti polls the panel into GuastiRealTime, and AggiornaPagina_Guasti turns
 * single bits of that byte array into a text from the string table and an image from imgEsito. The
 * isAggiornabile methods each compare a current snapshot (zones, timers, faults, devices, sirens,
 * isolators, WT zones) with its matching Pred copy and then overwrite the copy. Each call
 * therefore reports a change only once. A second call returns false until the data changes again.
 * Any exception in these checks is swallowed, and the method returns whatever result it had
 * reached.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using myLib;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Polls the panel and returns true only when the fault read returns 0 and the date/time
        /// read succeeds. If the firmware check fails, it stops polling and returns false without
        /// reading anything.
        /// </summary>
        private bool AggiornaGuasti()
        {
            // This check gates every read below. It runs on every poll, so a panel that stops
            // answering is caught before any fault bytes are requested.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Both the timer and the read task are stopped here. Nothing in this method
                // restarts them, so after this failure polling stays off until other code turns it
                // on.
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
                return false;
            }

            // The status code is kept in result and only tested after the snapshot allocation
            // below. GuastiRealTime is passed by ref and filled by the call.
            int result = myComm.GuastiRealTime_New(ref GuastiRealTime);
            // Fills the sData and sOra fields. Its success is the second condition for a true
            // return.
            bool isDataOraLetta = myComm.LeggiDataOra(ref sData, ref sOra);

            // The previous-faults buffer is created once, sized from the first fault array read.
            // It is created even when the reads fail. The new array is all zero bytes, so the
            // first isAggiornabileGuasti call reports a change whenever any fault byte is nonzero.
            // Without this allocation that call would throw and quietly return false.
            if (PredGuastiRealTime.TRGuasti == null)
            {
                PredGuastiRealTime.TRGuasti = new byte[GuastiRealTime.TRGuasti.Length];
            }

            // Both reads must succeed; a good fault read with a failed date/time read still
            // returns false.
            if (result == 0 && isDataOraLetta)
            {
                return true;
            }

            // Reached when either read failed. Polling is not stopped in this case, unlike the
            // firmware failure above.
            return false;
        }

        /// <summary>
        /// Redraws every fault indicator from GuastiRealTime.TRGuasti, reading bytes 0, 2, 6, 7,
        /// 10, 11, 18, 19 and 34. The array must therefore hold at least 35 bytes. Each indicator
        /// is a label and picture box pair. Its text comes from CercaStringa with a group id and an
        /// item id, and its image from imgEsito. The fore colour is the same in both branches, so
        /// only text and image show the state.
        /// </summary>
        private void AggiornaPagina_Guasti()
        {
            // The 0.0 start value is always overwritten by the computation at the battery line
            // further down.
            double tensioneBatteria = 0.0;
            // Bits 0 to 7 of byte 0 drive lblG_1 to lblG_8, one bit each. A set bit picks the odd
            // item id (101, 103, … 115) and a clear bit the next even one (102, 104, … 116). Each
            // indicator has its own pair of image indexes.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 0))
            {
                lblG_1.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 101, true);
                pbG_1.BackgroundImage = imgEsito.Images[14];
            }
            else
            {
                lblG_1.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 102, true);
                pbG_1.BackgroundImage = imgEsito.Images[12];
            }

            // Bit 1 of byte 0: set shows item 103 with image 14, clear shows 104 with image 12,
            // the same image pair as bit 0.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 1))
            {
                lblG_2.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 103, true);
                pbG_2.BackgroundImage = imgEsito.Images[14];
            }
            else
            {
                lblG_2.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 104, true);
                pbG_2.BackgroundImage = imgEsito.Images[12];
            }

            // Bit 0 of byte 7 overrides the third indicator. When it is set, byte 0 bit 2 is
            // ignored, and the label shows item 104 of string group 30060 with image 17.
            if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[7], 0))
            {
                // Only reached when byte 7 bit 0 is clear. This case uses images 18 (set) and 15
                // (clear).
                if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 2))
                {
                    lblG_3.ForeColor = Color.FromArgb(88, 96, 118);
                    lblG_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 105, true);
                    pbG_3.BackgroundImage = imgEsito.Images[18];
                }
                else
                {
                    lblG_3.ForeColor = Color.FromArgb(88, 96, 118);
                    lblG_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 106, true);
                    pbG_3.BackgroundImage = imgEsito.Images[15];
                }
            }
            else
            {
                lblG_3.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_3.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 104, true);
                pbG_3.BackgroundImage = imgEsito.Images[17];
            }

            // Bits 3 to 7 of byte 0 follow the same pattern for lblG_4 to lblG_8. Each has its own
            // image pair, for example 21/19 here and 32/31 for bit 4.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 3))
            {
                lblG_4.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 107, true);
                pbG_4.BackgroundImage = imgEsito.Images[21];
            }
            else
            {
                lblG_4.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 108, true);
                pbG_4.BackgroundImage = imgEsito.Images[19];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 4))
            {
                lblG_5.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 109, true);
                pbG_5.BackgroundImage = imgEsito.Images[32];
            }
            else
            {
                lblG_5.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 110, true);
                pbG_5.BackgroundImage = imgEsito.Images[31];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 5))
            {
                lblG_6.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 111, true);
                pbG_6.BackgroundImage = imgEsito.Images[26];
            }
            else
            {
                lblG_6.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 112, true);
                pbG_6.BackgroundImage = imgEsito.Images[24];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 6))
            {
                lblG_7.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 113, true);
                pbG_7.BackgroundImage = imgEsito.Images[28];
            }
            else
            {
                lblG_7.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 114, true);
                pbG_7.BackgroundImage = imgEsito.Images[27];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 7))
            {
                lblG_8.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 115, true);
                pbG_8.BackgroundImage = imgEsito.Images[30];
            }
            else
            {
                lblG_8.ForeColor = Color.FromArgb(88, 96, 118);
                lblG_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 116, true);
                pbG_8.BackgroundImage = imgEsito.Images[29];
            }

            // The battery voltage is a 16-bit value in tenths of a volt, with byte 19 as high byte
            // and byte 18 as low. Since << binds tighter than |, this is (b19 << 8) | b18.
            // Example: b19 = 0x00 and b18 = 0x8A give 138, then 13.8, shown as "13.80V". The
            // "00.00" format pads small values, so 5.0 shows as "05.00V".
            tensioneBatteria = Convert.ToDouble(Convert.ToDouble(GuastiRealTime.TRGuasti[19] << 8 | GuastiRealTime.TRGuasti[18]) / 10.0);
            lblBatt.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 117, true) + " " + tensioneBatteria.ToString("00.00") + "V";
            // The next five indicators (byte 6 bits 0 and 1, byte 10 bits 6 and 7, byte 11 bit 0)
            // all share image 25 for a set bit and 24 for a clear bit. Their texts run from item
            // 118 to 127.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 0))
            {
                lblK_4.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 118, true);
                pbK_4.BackgroundImage = imgEsito.Images[25];
            }
            else
            {
                lblK_4.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 119, true);
                pbK_4.BackgroundImage = imgEsito.Images[24];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 1))
            {
                lblK_5.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 120, true);
                pbK_5.BackgroundImage = imgEsito.Images[25];
            }
            else
            {
                lblK_5.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 121, true);
                pbK_5.BackgroundImage = imgEsito.Images[24];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[10], 6))
            {
                lblK_6.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 122, true);
                pbK_6.BackgroundImage = imgEsito.Images[25];
            }
            else
            {
                lblK_6.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 123, true);
                pbK_6.BackgroundImage = imgEsito.Images[24];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[10], 7))
            {
                lblK_7.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 124, true);
                pbK_7.BackgroundImage = imgEsito.Images[25];
            }
            else
            {
                lblK_7.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 125, true);
                pbK_7.BackgroundImage = imgEsito.Images[24];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[11], 0))
            {
                lblK_8.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 126, true);
                pbK_8.BackgroundImage = imgEsito.Images[25];
            }
            else
            {
                lblK_8.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 127, true);
                pbK_8.BackgroundImage = imgEsito.Images[24];
            }

            // The test is inverted here. A clear bit 3 of byte 11 gives item 128 and image 1, and
            // a set bit gives item 129 and image 0.
            if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[11], 3))
            {
                lblK_11.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_11.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 128, true);
                pbK_11.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_11.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_11.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 129, true);
                pbK_11.BackgroundImage = imgEsito.Images[0];
            }

            // Bit 4 of byte 11: set shows item 130 with image 33, clear shows 131 with image 35.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[11], 4))
            {
                lblK_12.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_12.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 130, true);
                pbK_12.BackgroundImage = imgEsito.Images[33];
            }
            else
            {
                lblK_12.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_12.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 131, true);
                pbK_12.BackgroundImage = imgEsito.Images[35];
            }

            // Byte 6 bit 3 uses items 615 (set) and 616 (clear), outside the 1xx sequence of the
            // other indicators.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 3))
            {
                lblK_13.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_13.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 615, true);
                pbK_13.BackgroundImage = imgEsito.Images[38];
            }
            else
            {
                lblK_13.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_13.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 616, true);
                pbK_13.BackgroundImage = imgEsito.Images[37];
            }

            // Byte 6 bit 4: set shows item 134 with image 7, clear shows 135 with image 6.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 4))
            {
                lblK_14.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_14.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 134, true);
                pbK_14.BackgroundImage = imgEsito.Images[7];
            }
            else
            {
                lblK_14.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_14.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 135, true);
                pbK_14.BackgroundImage = imgEsito.Images[6];
            }

            // For byte 6 bit 5 the item order is reversed compared with the indicator above. A set
            // bit shows 618 and a clear bit shows 617.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 5))
            {
                lblK_15.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_15.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 618, true);
                pbK_15.BackgroundImage = imgEsito.Images[9];
            }
            else
            {
                lblK_15.ForeColor = Color.FromArgb(88, 96, 118);
                lblK_15.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 617, true);
                pbK_15.BackgroundImage = imgEsito.Images[8];
            }

            // The whole of byte 34 is tested, not a single bit. A zero gives item 101 of group
            // 30134 with image 24, and any nonzero value gives item 100 with image 25.
            if (GuastiRealTime.TRGuasti[34] == 0)
            {
                lblSaotaggioNexus.ForeColor = Color.FromArgb(88, 96, 118);
                lblSaotaggioNexus.Text = myLib.StringheFunct.CercaStringa(30134, _DatiGlobali.StringheGlobali, 101, true);
                pbSaotaggioNexus.BackgroundImage = imgEsito.Images[24];
            }
            else
            {
                lblSaotaggioNexus.ForeColor = Color.FromArgb(88, 96, 118);
                lblSaotaggioNexus.Text = myLib.StringheFunct.CercaStringa(30134, _DatiGlobali.StringheGlobali, 100, true);
                pbSaotaggioNexus.BackgroundImage = imgEsito.Images[25];
            }

            // Byte 2 bit 1 uses string group 30139. A set bit gives item 100 with image 28, and a
            // clear bit gives item 101 with image 27.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[2], 1))
            {
                lblLowBattkeyfob.ForeColor = Color.FromArgb(88, 96, 118);
                lblLowBattkeyfob.Text = myLib.StringheFunct.CercaStringa(30139, _DatiGlobali.StringheGlobali, 100, true);
                pbLowBattkeyfob.BackgroundImage = imgEsito.Images[28];
            }
            else
            {
                lblLowBattkeyfob.ForeColor = Color.FromArgb(88, 96, 118);
                lblLowBattkeyfob.Text = myLib.StringheFunct.CercaStringa(30139, _DatiGlobali.StringheGlobali, 101, true);
                pbLowBattkeyfob.BackgroundImage = imgEsito.Images[27];
            }
        }

        /// <summary>
        /// Compares the first 16 isolator entries with their previous copies on eight fields. There
        /// is no early exit, so every entry is copied even after a difference has been found. If
        /// either array has fewer than 16 entries, the index error is caught. The method then
        /// returns the result reached so far, with the earlier entries already copied.
        /// </summary>
        private bool isAggiornabileIsolatore()
        {
            bool res = false;

            try
            {
                // The bound is a fixed 16, not the array length, so both arrays must hold at least
                // 16 entries.
                for (byte i = 0; i < 16; i++)
                {
                    if (StatoIsolatore_IB200[i].isPresente != PredStatoIsolatore_IB200[i].isPresente)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].Modello != PredStatoIsolatore_IB200[i].Modello)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].Short != PredStatoIsolatore_IB200[i].Short)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].FW != PredStatoIsolatore_IB200[i].FW)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].Tensione_IN != PredStatoIsolatore_IB200[i].Tensione_IN)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].Conta_Reset != PredStatoIsolatore_IB200[i].Conta_Reset)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].Corrente_IN != PredStatoIsolatore_IB200[i].Corrente_IN)
                    {
                        res = true;
                    }

                    if (StatoIsolatore_IB200[i].Corrente_OUT != PredStatoIsolatore_IB200[i].Corrente_OUT)
                    {
                        res = true;
                    }

                    // The copy happens after the eight comparisons for the same entry. This way
                    // the next call compares against this poll's values.
                    PredStatoIsolatore_IB200[i].isPresente = StatoIsolatore_IB200[i].isPresente;
                    PredStatoIsolatore_IB200[i].Modello = StatoIsolatore_IB200[i].Modello;
                    PredStatoIsolatore_IB200[i].Short = StatoIsolatore_IB200[i].Short;
                    PredStatoIsolatore_IB200[i].FW = StatoIsolatore_IB200[i].FW;
                    PredStatoIsolatore_IB200[i].Tensione_IN = StatoIsolatore_IB200[i].Tensione_IN;
                    PredStatoIsolatore_IB200[i].Conta_Reset = StatoIsolatore_IB200[i].Conta_Reset;
                    PredStatoIsolatore_IB200[i].Corrente_IN = StatoIsolatore_IB200[i].Corrente_IN;
                    PredStatoIsolatore_IB200[i].Corrente_OUT = StatoIsolatore_IB200[i].Corrente_OUT;
                }
            }
            catch (Exception)
            {
                /* Do Nothing */
            }
            return res;
        }

        /// <summary>
        /// The try block cannot throw, so this always returns true. Callers that use it treat the
        /// DAC data as changed on every call.
        /// </summary>
        private bool isAggiornabileDAC()
        {
            bool res = false;

            try
            {
                res = true;
            }
            catch (Exception)
            {
                /* Do Nothing */
            }
            return res;
        }

        /// <summary>
        /// Returns true when any zone differs from the previous snapshot. It checks Tipo,
        /// val_analogico, and for sub-zones 0 and 1 the stato plus six flags. PredZoneRealTime must
        /// be at least as long as ZoneRealTime, and each zone array must have at least two
        /// sub-zones. Otherwise the exception is swallowed. If it hits the compare loop, nothing is
        /// copied. If it hits the copy loop, the snapshot is left partly updated.
        /// </summary>
        private bool isAggiornabileZone()
        {
            bool res = false;

            try
            {
                // Each break leaves the whole comparison loop at the first difference. Later zones
                // are not compared because the answer is already true.
                for (int i = 0; i < ZoneRealTime.Length; i++)
                {
                    if (ZoneRealTime[i].Tipo != PredZoneRealTime[i].Tipo)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].val_analogico != PredZoneRealTime[i].val_analogico)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].stato != PredZoneRealTime[i].zone[0].stato)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_corto)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[0].zone_answ_flags.abilitata)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[0].zone_answ_flags.esclusa)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[0].zone_answ_flags.test != PredZoneRealTime[i].zone[0].zone_answ_flags.test)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].stato != PredZoneRealTime[i].zone[1].stato)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_corto)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[1].zone_answ_flags.abilitata)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[1].zone_answ_flags.esclusa)
                    {
                        res = true;
                        break;
                    }

                    if (ZoneRealTime[i].zone[1].zone_answ_flags.test != PredZoneRealTime[i].zone[1].zone_answ_flags.test)
                    {
                        res = true;
                        break;
                    }
                }

                // A separate copy loop so the full snapshot is refreshed even when the comparison
                // stopped early. Merging it into the loop above would leave the zones after the
                // first difference uncopied.
                for (int i = 0; i < ZoneRealTime.Length; i++)
                {
                    PredZoneRealTime[i].Tipo = ZoneRealTime[i].Tipo;
                    PredZoneRealTime[i].val_analogico = ZoneRealTime[i].val_analogico;
                    PredZoneRealTime[i].zone[0].stato = ZoneRealTime[i].zone[0].stato;
                    PredZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme = ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme;
                    PredZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio = ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio;
                    PredZoneRealTime[i].zone[0].zone_answ_flags.mem_corto = ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto;
                    PredZoneRealTime[i].zone[0].zone_answ_flags.abilitata = ZoneRealTime[i].zone[0].zone_answ_flags.abilitata;
                    PredZoneRealTime[i].zone[0].zone_answ_flags.esclusa = ZoneRealTime[i].zone[0].zone_answ_flags.esclusa;
                    PredZoneRealTime[i].zone[0].zone_answ_flags.test = ZoneRealTime[i].zone[0].zone_answ_flags.test;
                    PredZoneRealTime[i].zone[1].stato = ZoneRealTime[i].zone[1].stato;
                    PredZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme = ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme;
                    PredZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio = ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio;
                    PredZoneRealTime[i].zone[1].zone_answ_flags.mem_corto = ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto;
                    PredZoneRealTime[i].zone[1].zone_answ_flags.abilitata = ZoneRealTime[i].zone[1].zone_answ_flags.abilitata;
                    PredZoneRealTime[i].zone[1].zone_answ_flags.esclusa = ZoneRealTime[i].zone[1].zone_answ_flags.esclusa;
                    PredZoneRealTime[i].zone[1].zone_answ_flags.test = ZoneRealTime[i].zone[1].zone_answ_flags.test;
                }
            }
            catch (Exception)
            {
                /* Do Nothing */
            }

            return res;
        }

        /// <summary>
        /// Compares the TRTimer and ENTimer arrays with the previous copies. Each loop stops at its
        /// first difference, but the second loop still runs after the first has found one. Then
        /// both arrays are copied whole.
        /// </summary>
        private bool isAggiornabileTimer()
        {
            bool res = false;

            try
            {
                for (byte i = 0; i < TimerRealTime.TRTimer.Length; i++)
                {
                    if (TimerRealTime.TRTimer[i] != PredTimerRealTime.TRTimer[i])
                    {
                        res = true;
                        break;
                    }
                }

                for (byte i = 0; i < TimerRealTime.ENTimer.Length; i++)
                {
                    if (TimerRealTime.ENTimer[i] != PredTimerRealTime.ENTimer[i])
                    {
                        res = true;
                        break;
                    }
                }

                // CopyTo writes into the existing previous arrays starting at 0. It throws if a
                // destination is shorter than its source, and the catch then returns the result
                // without the copy.
                TimerRealTime.TRTimer.CopyTo(PredTimerRealTime.TRTimer, 0);
                TimerRealTime.ENTimer.CopyTo(PredTimerRealTime.ENTimer, 0);
            }
            catch (Exception)
            {
                /* Do Nothing */
            }

            return res;
        }

        /// <summary>
        /// As with the DAC check, the try block cannot throw, so this always returns true.
        /// </summary>
        private bool isAggiornabilePower()
        {
            bool res = false;

            try
            {
                res = true;
            }
            catch (Exception)
            {
                /* Do Nothing */
            }
            return res;
        }

        /// <summary>
        /// Byte-by-byte comparison of the current fault bytes against the previous copy, stopping
        /// at the first difference. The previous array is created in AggiornaGuasti. Before that it
        /// is null, and the exception is caught, so the result is false and nothing is copied.
        /// </summary>
        private bool isAggiornabileGuasti()
        {
            bool res = false;

            try
            {
                for (byte i = 0; i < GuastiRealTime.TRGuasti.Length; i++)
                {
                    if (GuastiRealTime.TRGuasti[i] != PredGuastiRealTime.TRGuasti[i])
                    {
                        res = true;
                        break;
                    }
                }

                // The whole fault array is copied after the comparison, so the next call reports
                // only changes made after this one.
                GuastiRealTime.TRGuasti.CopyTo(PredGuastiRealTime.TRGuasti, 0);
            }
            catch (Exception)
            {
                /* Do Nothing */
            }

            return res;
        }

        /// <summary>
        /// Checks one device family chosen by Tipo: "TTX" (Tastiere), "PRO" (Proxi) or "EXP"
        /// (Expander). Only that family's previous snapshot is updated. Any other Tipo, matched
        /// case-sensitively, returns false and only performs the expander allocations. TTX and PRO
        /// compare five device lists, while EXP compares four, without DevAttivati.
        /// </summary>
        private bool isAggiornabilePeriferiche(string Tipo)
        {
            bool res = false;

            try
            {
                // The previous expander arrays are created on first use, sized from the current
                // ones. They start as zeros, so the first "EXP" call sees a change whenever any
                // current byte is nonzero.
                if (PredDevPresenti.Expander == null)
                {
                    PredDevPresenti.Expander = new byte[_ram.DevPresenti.Expander.Length];
                }

                if (PredDevScomparsi.Expander == null)
                {
                    PredDevScomparsi.Expander = new byte[_ram.DevScomparsi.Expander.Length];
                }

                if (PredDevSabotati.Expander == null)
                {
                    PredDevSabotati.Expander = new byte[_ram.DevSabotati.Expander.Length];
                }

                if (PredDevClonati.Expander == null)
                {
                    PredDevClonati.Expander = new byte[_ram.DevClonati.Expander.Length];
                }
                switch (Tipo)
                {
                    case "TTX":
                        // Every check runs without an early exit, so all of this family's snapshot
                        // fields are compared and then all of them are overwritten.
                        if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere)
                        {
                            res = true;
                        }
                        if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere)
                        {
                            res = true;
                        }
                        if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere)
                        {
                            res = true;
                        }
                        if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere)
                        {
                            res = true;
                        }
                        if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere)
                        {
                            res = true;
                        }
                        // The count or state in TTXPresenti is tracked alongside the device lists,
                        // so a change there alone also triggers a refresh.
                        if (TTXPresenti != PredTTXPresenti)
                        {
                            res = true;
                        }
                        PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
                        PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
                        PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
                        PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
                        PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
                        PredTTXPresenti = TTXPresenti;
                        break;
                    case "PRO":
                        // Same pattern as the keyboards, applied to the Proxi fields and
                        // PROPresenti.
                        if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi)
                        {
                            res = true;
                        }
                        if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi)
                        {
                            res = true;
                        }
                        if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi)
                        {
                            res = true;
                        }
                        if (_ram.DevClonati.Proxi != PredDevClonati.Proxi)
                        {
                            res = true;
                        }
                        if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi)
                        {
                            res = true;
                        }
                        if (PROPresenti != PredPROPresenti)
                        {
                            res = true;
                        }
                        PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
                        PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
                        PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
                        PredDevClonati.Proxi = _ram.DevClonati.Proxi;
                        PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;
                        PredPROPresenti = PROPresenti;
                        break;
                    case "EXP":
                        // Expander data is held in byte arrays, so it goes through the myLib array
                        // helpers instead of !=. This relies on the previous arrays allocated at
                        // the top of the method.
                        if (!myLib.general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander))
                        {
                            res = true;
                        }
                        if (!myLib.general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander))
                        {
                            res = true;
                        }
                        if (!myLib.general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander))
                        {
                            res = true;
                        }
                        if (!myLib.general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander))
                        {
                            res = true;
                        }
                        if (EXPPresenti != PredEXPPresenti)
                        {
                            res = true;
                        }
                        // The new values are copied into the existing previous arrays with
                        // CopyArray rather than assigned.
                        myLib.general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);
                        myLib.general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);
                        myLib.general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);
                        myLib.general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);
                        PredEXPPresenti = EXPPresenti;
                        break;
                }
            }
            catch (Exception)
            {
                /* Do Nothing */
            }

            return res;
        }

        /// <summary>
        /// Checks the siren fields of the present and missing device lists, then Byte1 and Byte2 of
        /// the first 10 siren states. There is no early exit, so every compared value is copied.
        /// The sabotaged, cloned and activated lists are not checked for sirens.
        /// </summary>
        private bool isAggiornabileSirene()
        {
            bool res = false;

            try
            {
                if (_ram.DevPresenti.Sirene != PredDevPresenti.Sirene)
                {
                    res = true;
                }

                if (_ram.DevScomparsi.Sirene != PredDevScomparsi.Sirene)
                {
                    res = true;
                }

                // The device list snapshots are updated before the state loop. An exception in
                // that loop therefore still leaves them current.
                PredDevPresenti.Sirene = _ram.DevPresenti.Sirene;
                PredDevScomparsi.Sirene = _ram.DevScomparsi.Sirene;

                // A fixed bound of 10, so both siren state arrays must hold at least 10 entries.
                // Otherwise the exception leaves the later entries uncopied.
                for (byte i = 0; i < 10; i++)
                {
                    if (StatoSirene[i].Byte1 != PredStatoSirene[i].Byte1)
                    {
                        res = true;
                    }
                    if (StatoSirene[i].Byte2 != PredStatoSirene[i].Byte2)
                    {
                        res = true;
                    }

                    PredStatoSirene[i].Byte1 = StatoSirene[i].Byte1;
                    PredStatoSirene[i].Byte2 = StatoSirene[i].Byte2;
                }
            }
            catch (Exception)
            {
                /* Do Nothing */
            }

            return res;
        }

        /// <summary>
        /// Compares the WT zone bytes with the previous copy, stopping at the first difference,
        /// then copies the whole array. The previous array must already exist and be at least as
        /// long, or the swallowed exception returns the result without the copy.
        /// </summary>
        private bool isAggiornabileWT()
        {
            bool res = false;

            try
            {
                for (byte i = 0; i < WTZoneRealTime.TRWTZone.Length; i++)
                {
                    if (WTZoneRealTime.TRWTZone[i] != PredWTZoneRealTime.TRWTZone[i])
                    {
                        res = true;
                        break;
                    }
                }

                WTZoneRealTime.TRWTZone.CopyTo(PredWTZoneRealTime.TRWTZone, 0);
            }
            catch (Exception)
            {
                /* Do Nothing */
            }

            return res;
        }
    }
}
