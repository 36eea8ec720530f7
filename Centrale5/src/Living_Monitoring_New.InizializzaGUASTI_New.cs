/*
 * Paints a form's fault page from a raw fault byte array and decides, for each kind of live panel
 * data, whether it has changed since the last check. The painting method tests single bits (and
 * one whole byte) of GuastiRealTime.TRGuasti. For each indicator it sets a label colour, a label
 * text looked up with myLib.StringheFunct.CercaStringa(group, table, index, true), and a picture
 * box image from imgEsito, where image 0 goes with black text and image 1 with red. The
 * isAggiornabile methods each compare a current snapshot with a Pred copy and then overwrite the
 * copy. A call therefore consumes the change it reports, and a second call on unchanged data
 * returns false.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    public partial class Living_Monitoring_New : System.Windows.Forms.Form
    {
		#region FUNZIONI GENERICHE

		#region IMPOSTA STRINGHE

        /// <summary>
        /// Rebuilds every fault indicator from the current GuastiRealTime.TRGuasti bytes. It has no
        /// return value and does not read the Pred copies, so it can run whether or not
        /// isAggiornabileGuasti reported a change. Most indicators show red text and image 1 when
        /// their bit is set. K_9, K_11 and K_15 are inverted, and G_3 has an override bit. Text
        /// indices come in consecutive pairs: in group 9802, index 101 is G_1's set-bit text and
        /// 102 its clear-bit text, 103 and 104 belong to G_2, and so on.
        /// </summary>
        private void InizializzaGUASTI_New()
        {
            // Battery voltage in volts, decoded from two fault bytes further down.
            Double Tensione;

            #region GUASTI
            // Bit 0 of byte 0 drives G_1. When it is set, G_1 gets red text, string 101 and image
            // 1. When it is clear, G_1 gets black text, string 102 and image 0.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 0))
            {
                lblG_1.ForeColor = System.Drawing.Color.Red;
                lblG_1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 101, true);
                pbG_1.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_1.ForeColor = System.Drawing.Color.Black;
                lblG_1.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 102, true);
                pbG_1.BackgroundImage = imgEsito.Images[0];
            }

            // Bit 1 of byte 0 drives G_2 in the same way, with the string pair 103 and 104.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 1))
            {
                lblG_2.ForeColor = System.Drawing.Color.Red;
                lblG_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 103, true);
                pbG_2.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_2.ForeColor = System.Drawing.Color.Black;
                lblG_2.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 104, true);
                pbG_2.BackgroundImage = imgEsito.Images[0];
            }

           
            // Bit 0 of byte 7 takes priority over G_3's own bit. Bit 2 of byte 0 decides G_3 only
            // while that override bit is clear.
            if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[7], 0))
            {
                if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 2))
                {
                    lblG_3.ForeColor = System.Drawing.Color.Red;
                    lblG_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 105, true);
                    pbG_3.BackgroundImage = imgEsito.Images[1];
                }
                else
                {
                    lblG_3.ForeColor = System.Drawing.Color.Black;
                    lblG_3.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 106, true);
                    pbG_3.BackgroundImage = imgEsito.Images[0];
                }
            }
            else 
            {
                // Override branch. G_3 shows red with string 104 from a different group, 30060,
                // whatever bit 2 of byte 0 holds. For example, byte 7 = 0x01 and byte 0 = 0x00
                // still shows G_3 in red.
                lblG_3.ForeColor = System.Drawing.Color.Red;
                lblG_3.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 104, true);
                pbG_3.BackgroundImage = imgEsito.Images[1];

            }

			// Bits 3 to 7 of byte 0 map in order to G_4 through G_8. Their string pairs run from
			// 107/108 up to 115/116.
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 3))
            {
                lblG_4.ForeColor = System.Drawing.Color.Red;
                lblG_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 107, true);
                pbG_4.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_4.ForeColor = System.Drawing.Color.Black;
                lblG_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 108, true);
                pbG_4.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 4))
            {
                lblG_5.ForeColor = System.Drawing.Color.Red;
                lblG_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 109, true);
                pbG_5.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_5.ForeColor = System.Drawing.Color.Black;
                lblG_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 110, true);
                pbG_5.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 5))
            {
                lblG_6.ForeColor = System.Drawing.Color.Red;
                lblG_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 111, true);
                pbG_6.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_6.ForeColor = System.Drawing.Color.Black;
                lblG_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 112, true);
                pbG_6.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 6))
            {
                lblG_7.ForeColor = System.Drawing.Color.Red;
                lblG_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 113, true);
                pbG_7.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_7.ForeColor = System.Drawing.Color.Black;
                lblG_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 114, true);
                pbG_7.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[0], 7))
            {
                lblG_8.ForeColor = System.Drawing.Color.Red;
                lblG_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 115, true);
                pbG_8.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblG_8.ForeColor = System.Drawing.Color.Black;
                lblG_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 116, true);
                pbG_8.BackgroundImage = imgEsito.Images[0];
            }

            // Combines byte 19 as the high byte and byte 18 as the low byte into a 16-bit count of
            // tenths of a volt, then divides by 10. Example: byte 19 = 0x00 and byte 18 = 0x87
            // gives 135, which becomes 13.5.
            Tensione = Convert.ToDouble((Convert.ToDouble((GuastiRealTime.TRGuasti[19] << 8) | GuastiRealTime.TRGuasti[18])) / 10);
            // The format "00.00" pads to two integer digits and two decimals. So 13.5 prints as
            // "13.50V" and 9.8 prints as "09.80V", each after the caption string 117.
            lblBatt.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 117, true) + " " + Tensione.ToString("00.00") + "V";

			// The K indicators read scattered bits, not consecutive ones. K_4 and K_5 use byte 6
			// bits 0 and 1, K_6 and K_7 use byte 10 bits 6 and 7, and K_8 uses byte 11 bit 0.
			if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 0))
            {
                lblK_4.ForeColor = System.Drawing.Color.Red;
                lblK_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 118, true);
                pbK_4.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_4.ForeColor = System.Drawing.Color.Black;
                lblK_4.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 119, true);
                pbK_4.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 1))
            {
                lblK_5.ForeColor = System.Drawing.Color.Red;
                lblK_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 120, true);
                pbK_5.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_5.ForeColor = System.Drawing.Color.Black;
                lblK_5.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 121, true);
                pbK_5.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[10], 6))
            {
                lblK_6.ForeColor = System.Drawing.Color.Red;
                lblK_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 122, true);
                pbK_6.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_6.ForeColor = System.Drawing.Color.Black;
                lblK_6.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 123, true);
                pbK_6.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[10], 7))
            {
                lblK_7.ForeColor = System.Drawing.Color.Red;
                lblK_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 124, true);
                pbK_7.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_7.ForeColor = System.Drawing.Color.Black;
                lblK_7.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 125, true);
                pbK_7.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[11], 0))
            {
                lblK_8.ForeColor = System.Drawing.Color.Red;
                lblK_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 126, true);
                pbK_8.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_8.ForeColor = System.Drawing.Color.Black;
                lblK_8.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 127, true);
                pbK_8.BackgroundImage = imgEsito.Images[0];
            }

            // K_9 is inverted: a set bit 2 of byte 6 means the normal state (black, image 0). Its
            // texts come from group 9850, index 102 for the set bit and 103 for the clear bit.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 2))
            {
                lblK_9.ForeColor = System.Drawing.Color.Black;
                lblK_9.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 102, true);
                pbK_9.BackgroundImage = imgEsito.Images[0];
            }
            else
            {
                lblK_9.ForeColor = System.Drawing.Color.Red;
                lblK_9.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 103, true);
                pbK_9.BackgroundImage = imgEsito.Images[1];
            }
      
            // The negation makes K_11 show the fault (red, string 128) when bit 3 of byte 11 is
            // clear.
            if (!myLib.general.IsBitSet(GuastiRealTime.TRGuasti[11], 3))
            {
                lblK_11.ForeColor = System.Drawing.Color.Red;
                lblK_11.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 128, true);
                pbK_11.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_11.ForeColor = System.Drawing.Color.Black;
                lblK_11.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 129, true);
                pbK_11.BackgroundImage = imgEsito.Images[0];
            }

            // K_12 follows the usual convention with bit 4 of byte 11.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[11], 4))
            {
                lblK_12.ForeColor = System.Drawing.Color.Red;
                lblK_12.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 130, true);
                pbK_12.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_12.ForeColor = System.Drawing.Color.Black;
                lblK_12.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 131, true);
                pbK_12.BackgroundImage = imgEsito.Images[0];
            }

            // K_13 and K_14 go back to byte 6, using bits 3 and 4.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 3))
            {
                lblK_13.ForeColor = System.Drawing.Color.Red;
                lblK_13.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 132, true);
                pbK_13.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_13.ForeColor = System.Drawing.Color.Black;
                lblK_13.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 133, true);
                pbK_13.BackgroundImage = imgEsito.Images[0];
            }

            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 4))
            {
                lblK_14.ForeColor = System.Drawing.Color.Red;
                lblK_14.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 134, true);
                pbK_14.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblK_14.ForeColor = System.Drawing.Color.Black;
                lblK_14.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 135, true);
                pbK_14.BackgroundImage = imgEsito.Images[0];
            }

            // K_15 is inverted as well. A set bit 5 of byte 6 shows black with string 137, and a
            // clear bit shows red with string 136, so here the higher index is the normal text.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[6], 5))
            {
                lblK_15.ForeColor = System.Drawing.Color.Black;
                lblK_15.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 137, true);
                pbK_15.BackgroundImage = imgEsito.Images[0];
            }
            else
            {
                lblK_15.ForeColor = System.Drawing.Color.Red;
                lblK_15.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 136, true);
                pbK_15.BackgroundImage = imgEsito.Images[1];
            }
            #endregion

            #region GUASTI NEXUS
            // Nexus tamper tests the whole of byte 34, not a single bit: any non-zero value counts
            // as a fault. In group 30134 the fault text is index 100 and the normal text is 101,
            // the reverse of the 9802 ordering.
            if (GuastiRealTime.TRGuasti[34] == 0)
            {
                lblSaotaggioNexus.ForeColor = System.Drawing.Color.Black;
                lblSaotaggioNexus.Text = myLib.StringheFunct.CercaStringa(30134, _DatiGlobali.StringheGlobali, 101, true);
                pbSaotaggioNexus.BackgroundImage = imgEsito.Images[0];
            }
            else
            {
                lblSaotaggioNexus.ForeColor = System.Drawing.Color.Red;
                lblSaotaggioNexus.Text = myLib.StringheFunct.CercaStringa(30134, _DatiGlobali.StringheGlobali, 100, true);
                pbSaotaggioNexus.BackgroundImage = imgEsito.Images[1];
            }

            // Keyfob low battery uses bit 1 of byte 2, with fault text 100 and normal text 101
            // from group 30139.
            if (myLib.general.IsBitSet(GuastiRealTime.TRGuasti[2], 1))
            {
                lblLowBattkeyfob.ForeColor = System.Drawing.Color.Red;
                lblLowBattkeyfob.Text = myLib.StringheFunct.CercaStringa(30139, _DatiGlobali.StringheGlobali, 100, true);
                pbLowBattkeyfob.BackgroundImage = imgEsito.Images[1];
            }
            else
            {
                lblLowBattkeyfob.ForeColor = System.Drawing.Color.Black;
                lblLowBattkeyfob.Text = myLib.StringheFunct.CercaStringa(30139, _DatiGlobali.StringheGlobali, 101, true);
                pbLowBattkeyfob.BackgroundImage = imgEsito.Images[0];
            }
            #endregion
        }

        #endregion

        #region AGGIORNAMENTO REAL-TIME STATO CENTRALE DA QUADRO SINNOTTICO

        /// <summary>
        /// Reports whether any tracked zone field differs between ZoneRealTime and
        /// PredZoneRealTime. The tracked fields are Tipo, val_analogico, and for both zone[0] and
        /// zone[1] the stato and the six zone_answ_flags. It then copies those fields into the Pred
        /// entries. PredZoneRealTime must have at least as many entries as ZoneRealTime, and each
        /// entry needs at least two zone elements; otherwise an index exception is raised.
        /// </summary>
        private Boolean isAggiornabileZone()
        {
            int i;
            Boolean Da_Aggiornare = false;

            // Each break leaves the whole comparison loop at the first difference found. No later
            // zone is examined, because one difference is enough to return true.
            for (i = 0; i < ZoneRealTime.Length; i++)
            {
                if (ZoneRealTime[i].Tipo != PredZoneRealTime[i].Tipo)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].val_analogico != PredZoneRealTime[i].val_analogico)
                {
                    Da_Aggiornare = true;
                    break;
                }

                // Sub-entry 0 is compared on its state and flags first. Sub-entry 1 gets the same
                // checks below.
                if (ZoneRealTime[i].zone[0].stato != PredZoneRealTime[i].zone[0].stato)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_allarme)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_sabotaggio)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[0].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[0].zone_answ_flags.mem_corto)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[0].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[0].zone_answ_flags.abilitata)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[0].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[0].zone_answ_flags.esclusa)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[0].zone_answ_flags.test != PredZoneRealTime[i].zone[0].zone_answ_flags.test)
                {
                    Da_Aggiornare = true;
                    break;
                }

                // Same seven comparisons for sub-entry 1.
                if (ZoneRealTime[i].zone[1].stato != PredZoneRealTime[i].zone[1].stato)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_allarme)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_sabotaggio)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[1].zone_answ_flags.mem_corto != PredZoneRealTime[i].zone[1].zone_answ_flags.mem_corto)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[1].zone_answ_flags.abilitata != PredZoneRealTime[i].zone[1].zone_answ_flags.abilitata)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[1].zone_answ_flags.esclusa != PredZoneRealTime[i].zone[1].zone_answ_flags.esclusa)
                {
                    Da_Aggiornare = true;
                    break;
                }

                if (ZoneRealTime[i].zone[1].zone_answ_flags.test != PredZoneRealTime[i].zone[1].zone_answ_flags.test)
                {
                    Da_Aggiornare = true;
                    break;
                }
            }
            // This copy runs over every entry even when the comparison loop stopped early.
            // Afterwards the Pred snapshot matches the current data on every tracked field, so an
            // unchanged next poll returns false. Fields not listed here are neither compared nor
            // copied.
            for (int j = 0; j < ZoneRealTime.Length; j++)
            {
                //salvo lo stato appena acquisito come precedente
                PredZoneRealTime[j].Tipo = ZoneRealTime[j].Tipo;

                PredZoneRealTime[j].val_analogico = ZoneRealTime[j].val_analogico;

                PredZoneRealTime[j].zone[0].stato = ZoneRealTime[j].zone[0].stato;
                PredZoneRealTime[j].zone[0].zone_answ_flags.mem_allarme = ZoneRealTime[j].zone[0].zone_answ_flags.mem_allarme;
                PredZoneRealTime[j].zone[0].zone_answ_flags.mem_sabotaggio = ZoneRealTime[j].zone[0].zone_answ_flags.mem_sabotaggio;
                PredZoneRealTime[j].zone[0].zone_answ_flags.mem_corto = ZoneRealTime[j].zone[0].zone_answ_flags.mem_corto;
                PredZoneRealTime[j].zone[0].zone_answ_flags.abilitata = ZoneRealTime[j].zone[0].zone_answ_flags.abilitata;
                PredZoneRealTime[j].zone[0].zone_answ_flags.esclusa = ZoneRealTime[j].zone[0].zone_answ_flags.esclusa;
                PredZoneRealTime[j].zone[0].zone_answ_flags.test = ZoneRealTime[j].zone[0].zone_answ_flags.test;

                PredZoneRealTime[j].zone[1].stato = ZoneRealTime[j].zone[1].stato;
                PredZoneRealTime[j].zone[1].zone_answ_flags.mem_allarme = ZoneRealTime[j].zone[1].zone_answ_flags.mem_allarme;
                PredZoneRealTime[j].zone[1].zone_answ_flags.mem_sabotaggio = ZoneRealTime[j].zone[1].zone_answ_flags.mem_sabotaggio;
                PredZoneRealTime[j].zone[1].zone_answ_flags.mem_corto = ZoneRealTime[j].zone[1].zone_answ_flags.mem_corto;
                PredZoneRealTime[j].zone[1].zone_answ_flags.abilitata = ZoneRealTime[j].zone[1].zone_answ_flags.abilitata;
                PredZoneRealTime[j].zone[1].zone_answ_flags.esclusa = ZoneRealTime[j].zone[1].zone_answ_flags.esclusa;
                PredZoneRealTime[j].zone[1].zone_answ_flags.test = ZoneRealTime[j].zone[1].zone_answ_flags.test;
            }

            // True means at least one tracked field of at least one zone changed since the
            // previous call.
            return Da_Aggiornare;
        }

        /// <summary>
        /// Reports whether any byte of TRTimer or ENTimer differs from the Pred copy, then
        /// overwrites the Pred arrays. The second loop runs even if the first already found a
        /// difference; it only costs time, since the result is already true.
        /// </summary>
        private Boolean isAggiornabileTimer()
        {
            Byte i;
            Boolean Da_Aggiornare = false;

            for (i = 0; i < TimerRealTime.TRTimer.Length; i++)
            {
                if (TimerRealTime.TRTimer[i] != PredTimerRealTime.TRTimer[i])
                {
                    Da_Aggiornare = true;
                    break;
                }
            }

            // Same per-byte comparison for ENTimer.
            for (i = 0; i < TimerRealTime.ENTimer.Length; i++)
            {
                if (TimerRealTime.ENTimer[i] != PredTimerRealTime.ENTimer[i])
                {
                    Da_Aggiornare = true;
                    break;
                }
            }

            // Array.CopyTo throws if a Pred array is shorter than its source, so the Pred arrays
            // must be at least as long as the live ones.
            TimerRealTime.TRTimer.CopyTo(PredTimerRealTime.TRTimer, 0);
            TimerRealTime.ENTimer.CopyTo(PredTimerRealTime.ENTimer, 0);

            return Da_Aggiornare;
        }

        /// <summary>
        /// Reports whether any fault byte changed since the last call, then saves the current bytes
        /// as the previous ones. InizializzaGUASTI_New reads only the live array, so this copy does
        /// not affect what it paints.
        /// </summary>
        private Boolean isAggiornabileGuasti()
        {
            Byte i;
            Boolean Da_Aggiornare = false;

            for (i = 0; i < GuastiRealTime.TRGuasti.Length; i++)
            {
                if (GuastiRealTime.TRGuasti[i] != PredGuastiRealTime.TRGuasti[i])
                {
                    Da_Aggiornare = true;
                    break;
                }
            }

            // The copy runs unconditionally, so each change is reported only once.
            GuastiRealTime.TRGuasti.CopyTo(PredGuastiRealTime.TRGuasti, 0);

            return Da_Aggiornare;
        }

        /// <summary>
        /// Change check for one group of peripherals, chosen by Tipo. "TTX" checks Tastiere, "PRO"
        /// checks Proxi, "EXP" checks the Expander arrays, and "ALL" checks all three. Any other
        /// string matches no case, returns false and updates no snapshot apart from the lazy
        /// allocations. Unlike the loop-based methods, every check runs without stopping early. The
        /// current values are then copied for the chosen group.
        /// </summary>
        private bool isAggiornabilePeriferiche(string Tipo)
        {
            bool Da_Aggiornare = false;

            // The Pred Expander arrays are created on first use, sized from the live arrays. New
            // byte arrays are all zero, so on the first call any non-zero live expander byte is
            // reported as a change.
            if (PredDevPresenti.Expander == null) PredDevPresenti.Expander = new Byte[_ram.DevPresenti.Expander.Length];
            if (PredDevScomparsi.Expander == null) PredDevScomparsi.Expander = new Byte[_ram.DevScomparsi.Expander.Length];
            if (PredDevSabotati.Expander == null) PredDevSabotati.Expander = new Byte[_ram.DevSabotati.Expander.Length];
            if (PredDevClonati.Expander == null) PredDevClonati.Expander = new Byte[_ram.DevClonati.Expander.Length];

            switch (Tipo)
            {
                // Keyboards are checked across five device lists (present, disappeared, tampered,
                // cloned, activated) plus the TTXPresenti count.
                case "TTX":
                    if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere) Da_Aggiornare = true;
                    if (TTXPresenti != PredTTXPresenti) Da_Aggiornare = true;

                    // The Pred fields are shared with the "ALL" case. Calling "TTX" after "ALL" on
                    // the same data therefore returns false.
                    PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
                    PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
                    PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
                    PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
                    PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
                    PredTTXPresenti = TTXPresenti;
                    break;

                // Same five lists plus PROPresenti, for the Proxi fields.
                case "PRO":
                    if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi) Da_Aggiornare = true;
                    if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi) Da_Aggiornare = true;
                    if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi) Da_Aggiornare = true;
                    if (_ram.DevClonati.Proxi != PredDevClonati.Proxi) Da_Aggiornare = true;
                    if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi) Da_Aggiornare = true;
                    if (PROPresenti != PredPROPresenti) Da_Aggiornare = true;

                    PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
                    PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
                    PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
                    PredDevClonati.Proxi = _ram.DevClonati.Proxi;
                    PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;
                    PredPROPresenti = PROPresenti;
                    break;

                // Expanders are compared as whole arrays through myLib.general.IsEqualsArray. The
                // activated list takes no part here, since DevAttivati has no expander check.
                case "EXP":
                    if (!myLib.general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander)) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander)) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander)) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander)) Da_Aggiornare = true;
                    if (EXPPresenti != PredEXPPresenti) Da_Aggiornare = true;

                    // The copies go into the Pred arrays allocated above rather than replacing
                    // them.
                    myLib.general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);
                    myLib.general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);
                    myLib.general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);
                    myLib.general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);
                    PredEXPPresenti = EXPPresenti;
                    break;

                // Covers every check of the three single-type cases, then refreshes all their
                // snapshots. This resets change tracking for every peripheral type at once.
                case "ALL":
                    if (_ram.DevPresenti.Tastiere != PredDevPresenti.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevPresenti.Proxi != PredDevPresenti.Proxi) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander)) Da_Aggiornare = true;

                    if (_ram.DevScomparsi.Tastiere != PredDevScomparsi.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevScomparsi.Proxi != PredDevScomparsi.Proxi) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander)) Da_Aggiornare = true;

                    if (_ram.DevSabotati.Tastiere != PredDevSabotati.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevSabotati.Proxi != PredDevSabotati.Proxi) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander)) Da_Aggiornare = true;

                    if (_ram.DevClonati.Tastiere != PredDevClonati.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevClonati.Proxi != PredDevClonati.Proxi) Da_Aggiornare = true;
                    if (!myLib.general.IsEqualsArray(_ram.DevClonati.Expander, PredDevClonati.Expander)) Da_Aggiornare = true;

                    if (_ram.DevAttivati.Tastiere != PredDevAttivati.Tastiere) Da_Aggiornare = true;
                    if (_ram.DevAttivati.Proxi != PredDevAttivati.Proxi) Da_Aggiornare = true;

                    if (TTXPresenti != PredTTXPresenti) Da_Aggiornare = true;
                    if (PROPresenti != PredPROPresenti) Da_Aggiornare = true;
                    if (EXPPresenti != PredEXPPresenti) Da_Aggiornare = true;

                    // The snapshot update mirrors the comparisons above field for field. A field
                    // compared but not copied would be reported as changed on every call.
                    PredDevPresenti.Tastiere = _ram.DevPresenti.Tastiere;
                    PredDevPresenti.Proxi = _ram.DevPresenti.Proxi;
                    myLib.general.CopyArray(_ram.DevPresenti.Expander, PredDevPresenti.Expander);


                    PredDevScomparsi.Tastiere = _ram.DevScomparsi.Tastiere;
                    PredDevScomparsi.Proxi = _ram.DevScomparsi.Proxi;
                    myLib.general.CopyArray(_ram.DevScomparsi.Expander, PredDevScomparsi.Expander);

                    PredDevSabotati.Tastiere = _ram.DevSabotati.Tastiere;
                    PredDevSabotati.Proxi = _ram.DevSabotati.Proxi;
                    myLib.general.CopyArray(_ram.DevSabotati.Expander, PredDevSabotati.Expander);

                    PredDevClonati.Tastiere = _ram.DevClonati.Tastiere;
                    PredDevClonati.Proxi = _ram.DevClonati.Proxi;
                    myLib.general.CopyArray(_ram.DevClonati.Expander, PredDevClonati.Expander);

                    PredDevAttivati.Tastiere = _ram.DevAttivati.Tastiere;
                    PredDevAttivati.Proxi = _ram.DevAttivati.Proxi;

                    PredTTXPresenti = TTXPresenti;
                    PredPROPresenti = PROPresenti;
                    PredEXPPresenti = EXPPresenti;
                    break;
            }
            // False also results when Tipo matches none of the four cases.
            return Da_Aggiornare;
        }

        /// <summary>
        /// Reports whether the present or disappeared siren masks, or the two status bytes of any
        /// of ten sirens, changed. Every compared value is then saved. StatoSirene and
        /// PredStatoSirene must each hold at least ten entries, because the loop bound is the fixed
        /// number 10, not an array length.
        /// </summary>
        private bool isAggiornabileSirene()
        {
            bool Da_Aggiornare = false;

            if (_ram.DevPresenti.Sirene != PredDevPresenti.Sirene) Da_Aggiornare = true;
            if (_ram.DevScomparsi.Sirene != PredDevScomparsi.Sirene) Da_Aggiornare = true;

            // The masks are saved before the loop, after their comparison, so their result is
            // already folded into Da_Aggiornare.
            PredDevPresenti.Sirene = _ram.DevPresenti.Sirene;
            PredDevScomparsi.Sirene = _ram.DevScomparsi.Sirene;

            // There is no break here, so every siren's bytes are copied even after a difference is
            // found.
            for (Byte i = 0; i < 10; i++)
            {
                if (StatoSirene[i].Byte1 != PredStatoSirene[i].Byte1)
                {
                    Da_Aggiornare = true;
                }

                if (StatoSirene[i].Byte2 != PredStatoSirene[i].Byte2)
                {
                    Da_Aggiornare = true;
                }
                PredStatoSirene[i].Byte1 = StatoSirene[i].Byte1;
                PredStatoSirene[i].Byte2 = StatoSirene[i].Byte2;
            }

            return Da_Aggiornare;
        }

        #endregion

        #region AGGIORNAMENTO REAL-TIME STATO ZONE IN TEST

        /// <summary>
        /// Same compare-then-copy pattern as isAggiornabileGuasti, for the zone-in-test bytes. It
        /// stops comparing at the first differing byte but always copies the whole array.
        /// </summary>
        private Boolean isAggiornabileWT()
        {
            Byte i;
            Boolean Da_Aggiornare = false;

            for (i = 0; i < WTZoneRealTime.TRWTZone.Length; i++)
            {
                if (WTZoneRealTime.TRWTZone[i] != PredWTZoneRealTime.TRWTZone[i])
                {
                    Da_Aggiornare = true;
                    break;
                }
            }

            // The Pred array must be at least as long as TRWTZone, otherwise CopyTo throws.
            WTZoneRealTime.TRWTZone.CopyTo(PredWTZoneRealTime.TRWTZone, 0);

            return Da_Aggiornare;
        }
		#endregion

		#endregion

	}
}
