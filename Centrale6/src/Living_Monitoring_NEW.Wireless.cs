/*
 * Fills and refreshes two grids of a monitoring form from wireless data read through myComm into
 * the shared _ram state. RiempitabellaWT builds the WT rows once. AggiornaWT then reads the WT
 * bitmap into WTZoneRealTime and, on its first success, allocates TimeStamps. AggiornaPagina_WT
 * then turns each row's bit, through DeterminaStatoWT, into a state and a first-seen timestamp
 * from TimeStampWT. RiempiTabellaInfoWireless rebuilds the info grid from scratch: one
 * ImmagineLivelloWireless helper per device kind returns a level out of 7, a battery percentage
 * and colour codes, and the caller skips the device on an empty label or adds a row and colours it
 * from those codes.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Centrale6
{
	public partial class Living_Monitoring_NEW : System.Windows.Forms.Form
	{

        #region metodi privati

        /// <summary>
        /// Returns the bit for point punt in WTZoneRealTime.TRWTZone as 0 or 1, or 0 if no bitmap
        /// has been read yet. Bits are packed eight per byte, lowest bit first. For punt 13 the
        /// byte index is 13/8 = 1 and the bit is 13%8 = 5, so mask 32 is applied and the result is
        /// shifted right by 5.
        /// </summary>
        private byte DeterminaStatoWT(int punt)
        {
            byte ele = 0;
			byte ester1 = 0;
			byte posit = 1;
			if (WTZoneRealTime.TRWTZone != null)
			{
				Int32 offset = 0;
				// offset is zero, so the byte index is just punt / 8. punt must stay within the
				// bitmap length, or the array indexer throws.
				Int32 indbyte = (Int32)punt / 8 + offset;
				// ele is the single-bit mask and ester1 is the shift that brings that bit down to
				// position 0.
				switch (punt % 8)
				{
					case 0: ele = 1; ester1 = 0; break;
					case 1: ele = 2; ester1 = 1; break;
					case 2: ele = 4; ester1 = 2; break;
					case 3: ele = 8; ester1 = 3; break;
					case 4: ele = 16; ester1 = 4; break;
					case 5: ele = 32; ester1 = 5; break;
					case 6: ele = 64; ester1 = 6; break;
					case 7: ele = 128; ester1 = 7; break;
				}
				// Masking and then shifting yields exactly 0 or 1, so Convert.ToByte cannot
				// overflow here.
				posit = Convert.ToByte((WTZoneRealTime.TRWTZone[indbyte] & ele) >> ester1);
			}
			else
			{
				posit = 0;
			}
			return posit;
        }

        /// <summary>
        /// Returns the time at which point punt was first seen set. It returns "" while the bit is
        /// clear or before TimeStamps exists. The first call that finds the bit at 1 stores the
        /// current time as text, and later calls return that stored text. A clear bit returns ""
        /// without resetting the slot, so a point that drops to 0 and rises again keeps its first
        /// stamp.
        /// </summary>
        private string TimeStampWT(int punt)
        {
            string sReturn = "";

            // Taken before the checks, so a new stamp reflects the moment of this call. The format
            // follows the current culture used by DateTime.ToString().
            sReturn = DateTime.Now.ToString();
            if (TimeStamps != null)
            {
                if (DeterminaStatoWT(punt) == 1)
                {
                    // An empty slot means no stamp yet. AggiornaWT creates every entry as "".
                    if (TimeStamps[punt] == "")
                    {
                        TimeStamps[punt] = sReturn;
                        return sReturn;
                    }
                    else
                    {
                        return TimeStamps[punt];
                    }
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reads the radio level and battery of physical terminal Fisico and returns the combined
        /// label. For example, level 5 and battery 55 give "5/7 - 55%", with bColorLivello 0 and
        /// bColorBatteria 1. It returns "" when the terminal is not via radio, so the caller drops
        /// it, and "-" when no receiver is found or the read fails. ric receives the index returned
        /// by TrovaRicevitore, and the caller shows it in the antenna column.
        /// </summary>
        private string ImmagineLivelloWireless(int Fisico, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello
                                            ,ref byte bColorBatteria, ref byte ric)
        {
            byte IndiceModulo_Periferica = 0;
            byte sReturn;
            byte bValBatteria;
            int IndirizzoModulo_Periferica = 0;
            double fw_rev = 0;
            int iLivello = 0, iBatteria = 0;
            string sValPerifBatteria = "";
            string sValLabel = "";

            // IsTerminaleViaRadio also fills in the module index and address used by every later
            // read in this method.
            if (general.IsTerminaleViaRadio(_Cliente.Firmware, Fisico, _ram.exp_wireless.abilitati, _Cliente.Modello, ref IndiceModulo_Periferica, ref IndirizzoModulo_Periferica) == true)
            {

                if (fw_rev == 0)
                {
                    // The receiver firmware revision read here chooses the read routine below for
                    // receiver type 0.
                    fw_rev = myComm.LeggiRevisioneFW_RicevitoreRadio1(_ram, IndiceModulo_Periferica);
                }
                // A result of 255 means no receiver matched the module index. That gives "-"
                // outputs, and the caller shows "--" as the antenna.
                ric = myComm.TrovaRicevitore(ref _ram, 0, IndiceModulo_Periferica);
                if (ric != 255)
                {
                    // The receiver type is stored into _ram and then tested. Type 0 is the only
                    // type whose read routine depends on the firmware revision.
                    _ram.Ricevitore_viaradio[ric].TipoRicevitore = myComm.VerificaTipoRicevitore(ric);
                    if (_ram.Ricevitore_viaradio[ric].TipoRicevitore == 0)
                    {
                        // From revision 1.06 the extended read also returns the battery as a
                        // percentage string. Older firmware gives only iBatteria, which is mapped
                        // to "0" or "100".
                        if (fw_rev >= 1.06)
                        {
                            sReturn = myComm.LeggiValoreTRWireless1(Fisico, 2, IndiceModulo_Periferica, IndirizzoModulo_Periferica, ref iBatteria, ref iLivello, ref sValPerifBatteria);
                        }
                        else
                        {
                            sReturn = myComm.LeggiValoreTRWireless(Fisico, 2, IndiceModulo_Periferica, IndirizzoModulo_Periferica, ref iBatteria, ref iLivello);
                            if (iBatteria == 0)
                            {
                                sValPerifBatteria = "0";
                            }
                            else
                            {
                                sValPerifBatteria = "100";
                            }
                        }
                    }
                    else
                    {
                        sReturn = myComm.LeggiValoreTRWireless1(Fisico, 2, IndiceModulo_Periferica, IndirizzoModulo_Periferica, ref iBatteria, ref iLivello, ref sValPerifBatteria);
                    }

                    // sReturn 0 means the read succeeded. Any other value sets every text output
                    // to "-" and both colours to 0.
                    if (sReturn == 0)
                    {
                        sValLivello = iLivello.ToString() + "/7";
                        sValBatteria = sValPerifBatteria + "%";
                        // Level colour: 0 to 2 gives code 1, which the caller paints red; anything
                        // higher gives 0, which it paints green.
                        if (iLivello <= 2)
                        {
                            bColorLivello = 1;
                        }
                        else
                        {
                            bColorLivello = 0;
                        }
                        // Convert.ToByte needs sValPerifBatteria to be a whole number from 0 to
                        // 255, otherwise it throws. Battery colour: up to 40 gives 2, 41 to 60
                        // gives 1, and above 60 gives 0. For example, 40 gives 2, 41 gives 1 and
                        // 61 gives 0.
                        bValBatteria = Convert.ToByte(sValPerifBatteria);
                        if (bValBatteria <= 40)
                        {
                            bColorBatteria = 2;
                        }
                        else if (bValBatteria > 40 && bValBatteria <= 60)
                        {
                            bColorBatteria = 1;
                        }
                        else
                        {
                            bColorBatteria = 0;
                        }
                        sValLabel = iLivello.ToString() + "/7 - ";
                        sValLabel = sValLabel + sValPerifBatteria + "%";
                    }
                    else
                    {
                        sValLivello = "-";
                        sValBatteria = "-";
                        bColorLivello = 0;
                        bColorBatteria = 0;
                        sValLabel = "-";
                    }
                }
                else
                {
                    sValLivello = "-";
                    sValBatteria = "-";
                    bColorLivello = 0;
                    bColorBatteria = 0;
                    sValLabel = "-";
                }
            }
            else
            {
                // Unlike the failure branches, the label here is "". That tells
                // RiempiTabellaInfoWireless to add no row. ric is left untouched on this path.
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0;
                bColorBatteria = 0;
                sValLabel = "";
            }
            return sValLabel;
        }

        /// <summary>
        /// Gives the same outputs and colour thresholds as ImmagineLivelloWireless for entry
        /// IndiceSirena, but the values come from one LeggiTRSirenaVR structure. It returns "-" if
        /// that read returns false and never returns "".
        /// </summary>
        private string ImmagineLivelloWireless_Sirena(byte IndiceSirena, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello
                                    , ref byte bColorBatteria)
        {
            Living_Sirena.T_TRSirenaVR myTRSirenaVR = new Living_Sirena.T_TRSirenaVR();
            byte ibSuperiori = 0, ibInferiori = 0;
            string sPerifBatteria = "";
            string sValLabel = "";

            if (myComm.LeggiTRSirenaVR(ref myTRSirenaVR, IndiceSirena) == true)
            {
                // VBatt is capped at 100 before formatting. A reading of 120 therefore shows as
                // "100%", and the later byte parse and thresholds see 100.
                if (myTRSirenaVR.VBatt > 100)
                {
                    myTRSirenaVR.VBatt = 100;
                }
                sPerifBatteria = myTRSirenaVR.VBatt.ToString();
                // ibInferiori holds the signal level and ibSuperiori the parsed battery value.
                // Both are judged by the same thresholds as in the other helpers.
                ibInferiori = myTRSirenaVR.LivelloSegnale;

                sValLivello = ibInferiori.ToString() + "/7";
                sValBatteria = sPerifBatteria + "%";

                if (ibInferiori <= 2)
                {
                    bColorLivello = 1;
                }
                else
                {
                    bColorLivello = 0;
                }
                ibSuperiori = Convert.ToByte(sPerifBatteria);
                if (ibSuperiori <= 40)
                {
                    bColorBatteria = 2;
                }
                else if (ibSuperiori > 40 && ibSuperiori <= 60)
                {
                    bColorBatteria = 1;
                }
                else
                {
                    bColorBatteria = 0;
                }
                sValLabel = ibInferiori.ToString() + "/7 - ";
                sValLabel = sValLabel + sPerifBatteria + "%";
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0;
                bColorBatteria = 0;
                sValLabel = "-";
            }

            return sValLabel;
        }

        /// <summary>
        /// Gets the level and battery for TastiereViaRadio entry IndiceTastiera through reader
        /// IndiceLettore. A read status of 0 means success. The values stay as int and are not
        /// clamped, so a battery over 100 is shown as read.
        /// </summary>
        private string ImmagineLivelloWireless_Tastiera(byte IndiceLettore, byte IndiceTastiera, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello
                                                        , ref byte bColorBatteria)
        {
            int iBatteria = 0, iLivello = 0;
            string sValLabel = "";

            if (myComm.LeggiValoreTRWireless_Tastiera(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceTastiera), ref iBatteria, ref iLivello) == 0)
            {
                sValLivello = iLivello.ToString() + "/7";
                sValBatteria = iBatteria.ToString() + "%";
                if (iLivello <= 2)
                {
                    bColorLivello = 1;
                }
                else
                {
                    bColorLivello = 0;
                }
                // Uses the same three-band battery colour as elsewhere: 0 to 40 gives 2, 41 to 60
                // gives 1, and anything else gives 0, including values above 100.
                if (iBatteria <= 40)
                {
                    bColorBatteria = 2;
                }
                else if (iBatteria > 40 && iBatteria <= 60)
                {
                    bColorBatteria = 1;
                }
                else
                {
                    bColorBatteria = 0;
                }
                sValLabel = iLivello.ToString() + "/7 - ";
                sValLabel = sValLabel + iBatteria.ToString() + "%";
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0;
                bColorBatteria = 0;
                sValLabel = "-";
            }
            return sValLabel;
        }

        /// <summary>
        /// Works like ImmagineLivelloWireless_Tastiera, but for a SensoreTemperaturaViaRadio entry,
        /// and reads with LeggiValoreTRWireless_Sonda.
        /// </summary>
        private string ImmagineLivelloWireless_Sonda(byte IndiceLettore, byte IndiceSonda, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello
                                                     , ref byte bColorBatteria)
        {
            int iBatteria = 0, iLivello = 0;
            string sValLabel = "";

            if (myComm.LeggiValoreTRWireless_Sonda(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceSonda), ref iBatteria, ref iLivello) == 0)
            {
                sValLivello = iLivello.ToString() + "/7";
                sValBatteria = iBatteria.ToString() + "%";
                if (iLivello <= 2)
                {
                    bColorLivello = 1;
                }
                else
                {
                    bColorLivello = 0;
                }
                if (iBatteria <= 40)
                {
                    bColorBatteria = 2;
                }
                else if (iBatteria > 40 && iBatteria <= 60)
                {
                    bColorBatteria = 1;
                }
                else
                {
                    bColorBatteria = 0;
                }
                sValLabel = iLivello.ToString() + "/7 - ";
                sValLabel = sValLabel + iBatteria.ToString() + "%";
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0;
                bColorBatteria = 0;
                sValLabel = "-";
            }
            return sValLabel;
        }

        /// <summary>
        /// Reports the level only. No battery outputs exist here, and the caller puts "--" in the
        /// battery column. The label is just "n/7", or "-" on a failed read.
        /// </summary>
        private string ImmagineLivelloWireless_Tapparella(byte IndiceLettore, byte IndiceTapparella, ref string sValLivello, ref byte bColorLivello)
        {
            int iLivello = 0;
            string sValLabel = "";

            if (myComm.LeggiValoreTRWireless_Tapparella(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceTapparella), ref iLivello) == 0)
            {
                sValLivello = iLivello.ToString() + "/7";
                if (iLivello <= 2)
                {
                    bColorLivello = 1;
                }
                else
                {
                    bColorLivello = 0;
                }
                sValLabel = iLivello.ToString() + "/7";
            }
            else
            {
                sValLivello = "-";
                bColorLivello = 0;
                sValLabel = "-";
            }
            return sValLabel;
        }

        /// <summary>
        /// Reports the level only, as for Tapparella, and reads with
        /// LeggiValoreTRWireless_Nebbiogeno.
        /// </summary>
        private string ImmagineLivelloWireless_Nebbiogeno(byte IndiceLettore, byte IndiceNebbiogeno, ref string sValLivello, ref byte bColorLivello)
        {
            int iLivello = 0;
            string sValLabel = "";

            if (myComm.LeggiValoreTRWireless_Nebbiogeno(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceNebbiogeno), ref iLivello) == 0)
            {
                sValLivello = iLivello.ToString() + "/7";
                if (iLivello <= 2)
                {
                    bColorLivello = 1;
                }
                else
                {
                    bColorLivello = 0;
                }
                sValLabel = iLivello.ToString() + "/7";
            }
            else
            {
                sValLivello = "-";
                bColorLivello = 0;
                sValLabel = "-";
            }
            return sValLabel;
        }
        #endregion

        #region Tabella WT

        /// <summary>
        /// Builds the WT grid rows, one per physical terminal of tipo_term 0, 2 or 3, each starting
        /// unset with an empty timestamp. The first column is the point index that
        /// AggiornaPagina_WT later passes to DeterminaStatoWT.
        /// </summary>
        private void RiempitabellaWT()
		{
			for(int i=0;i<general.MAX_NUM_TERMINALI_FISICI;i++)
			{
				if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3 )
				{
                    ultraDataZoneWT.Rows.Add(new object[] {
                       i,
                        _ram.Descrizioni.logici[i].descrizione,
                        false,
                        ""
                    });
                }

                // Type 3 terminals get a second row whose ID is offset by
                // MAX_NUM_TERMINALI_LOGICI, so it follows a different WT bit. For example,
                // terminal 2 yields IDs 2 and 2 + MAX_NUM_TERMINALI_LOGICI.
                if (_ram.Terminali[i].tipo_term == 3)
				{
                    ultraDataZoneWT.Rows.Add(new object[] {
                       i + general.MAX_NUM_TERMINALI_LOGICI,
                        _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI].descrizione,
                        false,
                        ""
                    });
                }
            }
        }
        #endregion

        #region Tabella Info Wireless

        /// <summary>
        /// Rebuilds the wireless info grid from scratch on every call. Radio terminals come first,
        /// then each device group whose LeggiWLSDevice_ read returns true. Each row holds ID,
        /// description, level, battery and antenna text, and its cells are coloured right after it
        /// is added. The same output variables are reused for all devices, and each helper
        /// overwrites the ones it uses.
        /// </summary>
        private void RiempiTabellaInfoWireless()
		{
            // The active row index is saved before the rows are cleared and restored at the end if
            // that index still exists.
            int sSel = -1;
			// 0xFF means no receiver. For radio terminals, ImmagineLivelloWireless overwrites it
			// through ric.
			byte sValAntenna = 0xFF;
			string sValLivello = "";
			string sValBatteria = "";
			byte bColorLivello = 0;
			byte bColorBatteria = 0;
			
			if((object)grdZoneWirelesInfo.ActiveRow != null)
			{
				sSel = grdZoneWirelesInfo.ActiveRow.Index;
			}
			
            ultraDataZoneWirelesInfo.Rows.Clear();

            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
			{
				// tipo_term 4 is skipped without any radio read. An empty label also skips
				// terminals that are not via radio, while failed reads still add a row of "-".
				if (_ram.Terminali[i].tipo_term != 4)
				{
					if (ImmagineLivelloWireless(i, ref sValLivello, ref sValBatteria, ref bColorLivello, ref bColorBatteria, ref sValAntenna) != "")
					{
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
						{
							// The antenna column holds the looked-up text followed by a one-based
							// number, so receiver 0 shows as that text and 1. A value of 0xFF
							// shows "--".
							ultraDataZoneWirelesInfo.Rows.Add(new object[] {
								i,
								_ram.Descrizioni.logici[i].descrizione,
								sValLivello,
								sValBatteria,
								(sValAntenna != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (sValAntenna + 1).ToString()) : "--" });

							// The new row is the last one in the grid, hence Count - 1. The cast
							// to the Infragistics base collection is what supplies Count.
							if(sValLivello != "")
							{
								// Level code 0 paints the level cell green and code 1 paints it
								// red.
								if(bColorLivello == 0)
								{
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
								}
								else if(bColorLivello == 1)
								{
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
								}
							}

							if(sValBatteria != "")
							{
								// Battery code 0 paints the cell green, 1 orange and 2 red.
								switch(bColorBatteria)
								{
									case 0: 
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
										break;
									case 1:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
										break;
									case 2:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
										break;
								}
							}
						}
						
						// A type 3 terminal gets a second row with the same readings, under the
						// offset ID and with its own description.
						if(_ram.Terminali[i].tipo_term == 3)
						{
                            ultraDataZoneWirelesInfo.Rows.Add(new object[] {
                                i + general.MAX_NUM_TERMINALI_LOGICI,
                                _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                sValLivello,
                                sValBatteria,
                                (sValAntenna != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (sValAntenna + 1).ToString()) : "--"
                            });

							if(sValLivello != "")
							{
								if(bColorLivello == 0)
								{
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
								}
								else if(bColorLivello == 1)
								{
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
								}
							}



                            if (sValBatteria != "")
							{
								switch(bColorBatteria)
								{
									case 0:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
										break;
									case 1:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
										break;
									case 2:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
										break;
								}
							}
						}
					}
				}
			}
			
			byte i2;
			
			// Each device group below is listed only when its LeggiWLSDevice_ read into _ram
			// returns true. Within a group, only entries flagged is_wireless whose helper label is
			// non-empty are added.
			if(myComm.LeggiWLSDevice_Sirene(ref _ram) == true)
			{
				for(i2 = 0; i2 < general.MAX_NUM_SIRENE; i2++)
				{
					if(_ram.SireneViaRadio[i2].is_wireless == true && ImmagineLivelloWireless_Sirena(i2, ref sValLivello, ref sValBatteria, ref bColorLivello, ref bColorBatteria) != "")
					{
                       // For these device rows, the antenna column comes from the entry's lettore
                       // field rather than from a receiver search.
                       ultraDataZoneWirelesInfo.Rows.Add(new object[] {
                            i2,
                            _ram.Descrizioni.sirene[i2].descrizione,
                            sValLivello,
                            sValBatteria,
                            (_ram.SireneViaRadio[i2].lettore != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.SireneViaRadio[i2].lettore + 1).ToString()) : "--"
                        });

						if(sValLivello != "")
						{
							if(bColorLivello == 0)
							{
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
							}
							else if(bColorLivello == 1)
							{
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
							}
						}
						
						if(sValBatteria != "")
						{
							switch(bColorBatteria)
	                        {
								case 0:
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
									break;
								case 1:
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
									break;
								case 2:
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
									break;
							}
						}
					}
				}
			}
			
			if(myComm.LeggiWLSDevice_Tastiere(ref _ram) == true)
			{
				for(i2 = 0; i2 < general.MAX_NUM_TASTIERE; i2++)
				{
					// The entry's lettore is passed as the reader index for the read and reused
					// for the antenna column.
					if(_ram.TastiereViaRadio[i2].is_wireless == true && ImmagineLivelloWireless_Tastiera(_ram.TastiereViaRadio[i2].lettore, i2, ref sValLivello, ref sValBatteria, ref bColorLivello, ref bColorBatteria) != "")
					{
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] {
                            i2,
                            _ram.Descrizioni.tastiere[i2].descrizione,
                            sValLivello,
                            sValBatteria,
                            (_ram.TastiereViaRadio[i2].lettore != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.TastiereViaRadio[i2].lettore + 1).ToString()) : "--"
                        });

						if(sValLivello != "")
						{
							if(bColorLivello == 0)
							{
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
							}
							else if(bColorLivello == 1)
							{
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
							}
						}
						
						if(sValBatteria != "")
						{
							switch(bColorBatteria)
							{
								case 0:
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
									break;
								case 1:
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
									break;
								case 2:
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
									break;
							}
						}
					}
				}
			}
			
			if(myComm.LeggiWLSDevice_SondeTermiche(ref _ram) == true)
            {
				for(i2 = 0; i2 < general.MAX_NUM_SONDATERMICA_EVENTI; i2++)
				{
					// Sonde entries also need their bit set in DevPresenti.SensoriTemperatura,
					// which IsBitSet16 checks at index i2.
					if(myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i2)) == true)
					{
						if(_ram.SensoreTemperaturaViaRadio[i2].is_wireless == true && ImmagineLivelloWireless_Sonda(_ram.SensoreTemperaturaViaRadio[i2].lettore, i2, ref sValLivello, ref sValBatteria, ref bColorLivello, ref bColorBatteria) != "")
                        {
                            ultraDataZoneWirelesInfo.Rows.Add(new object[] {
                                i2,
                                _ram.Descrizioni.sondatermica[i2].descrizione,
                                sValLivello,
                                sValBatteria,
                                (_ram.SensoreTemperaturaViaRadio[i2].lettore != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.SensoreTemperaturaViaRadio[i2].lettore + 1).ToString()) : "--"
                            });

							if(sValLivello != "")
							{
								if(bColorLivello == 0)
								{
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
								}
								else if(bColorLivello == 1)
								{
									grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
								}
							}
							
							if(sValBatteria != "")
                            {
								switch(bColorBatteria)
                                {
									case 0:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Green;
										break;
									case 1:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Orange;
										break;
									case 2:
										grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS1"].Appearance.ForeColor = Color.Red;
										break;
								}
							}
						}
					}
				}
			}

			if(myComm.LeggiWLSDevice_Tapparelle(ref _ram) == true)
			{
				for(i2 = 0; i2 < general.MAX_NUM_TAPPARELLA; i2++)
				{
					if(_ram.TapparelleViaRadio[i2].is_wireless == true && ImmagineLivelloWireless_Tapparella(_ram.TapparelleViaRadio[i2].lettore, i2, ref sValLivello, ref bColorLivello) != "")
					{
                        // The battery column is fixed to "--" because the Tapparella helper
                        // reports only a level.
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] {
                            i2,
                            _ram.Descrizioni.tapparelle[i2].descrizione,
                            sValLivello,
                            "--",
                            (_ram.TapparelleViaRadio[i2].lettore != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.TapparelleViaRadio[i2].lettore + 1).ToString()) : "--"
                        });

						if(sValLivello != "")
						{
							if(bColorLivello == 0)
							{
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
							}
							else if(bColorLivello == 1)
                            {
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
							}
						}
					}
				}
			}
			
			if(myComm.LeggiWLSDevice_Nebbiogeni(ref _ram) == true)
			{
				for(i2 = 0; i2 < general.MAX_NUM_NEBBIOGENI; i2++)
				{
					if(_ram.NebbiogeniViaRadio[i2].is_wireless == true && ImmagineLivelloWireless_Nebbiogeno(_ram.NebbiogeniViaRadio[i2].lettore, i2, ref sValLivello, ref bColorLivello) != "")
					{
                        // As with Tapparella, the battery column is "--" and only the level cell
                        // is coloured.
                        ultraDataZoneWirelesInfo.Rows.Add(new object[] {
                            i2,
                            _ram.Descrizioni.nebbiogeno[i2].descrizione,
                            sValLivello,
                            "--",
                            (_ram.NebbiogeniViaRadio[i2].lettore != 0xFF) ? (myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (_ram.NebbiogeniViaRadio[i2].lettore + 1).ToString()) : "--"
                        });

						if(sValLivello != "")
						{
							if(bColorLivello == 0)
                            {
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Green;
							}
							else if(bColorLivello == 1)
							{
								grdZoneWirelesInfo.Rows[((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count - 1].Cells["_WIRELESS"].Appearance.ForeColor = Color.Red;
							}
						}
					}
				}
			}
			
			// The earlier selection is restored only if the rebuilt grid has at least sSel + 1
			// rows; otherwise no row is made active.
			if(sSel != -1)
			{
				if(((Infragistics.Shared.DisposableObjectCollectionBase)(grdZoneWirelesInfo.Rows)).Count > sSel)
                {
					grdZoneWirelesInfo.ActiveRow = grdZoneWirelesInfo.Rows[sSel];
				}
			}
        }


        #endregion

        #region Tabella WT

        /// <summary>
        /// Runs the refresh step for the WT view. It returns false and stops polling if the
        /// firmware revision cannot be read. It returns false without stopping if WalkTest_Check
        /// reports a non-zero status. On success, WTZoneRealTime holds the new bitmap that
        /// AggiornaPagina_WT reads.
        /// </summary>
        private bool AggiornaWT()
        {
            byte gets;

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false)
            {
                // Both timer1 and the reading task are stopped before returning false.
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
                return false;
            }
            gets = myComm.WalkTest_Check(ref WTZoneRealTime);
            if (gets == 0)
            {
                // This runs on the first successful read only. A null PredWTZoneRealTime.TRWTZone
                // marks that setup has not run yet. A buffer the size of the new bitmap and the
                // TimeStamps array are created once, and later calls keep the stored stamps.
                if (PredWTZoneRealTime.TRWTZone == null)
                {
                    PredWTZoneRealTime.TRWTZone = new byte[WTZoneRealTime.TRWTZone.Length];
                    // Creates 2 * MAX_NUM_TERMINALI slots, all set to "", so TimeStampWT treats
                    // every point as not yet stamped.
                    TimeStamps = new string[2 * general.MAX_NUM_TERMINALI];
                    for (int i = 0; i < TimeStamps.Length; i++)
                    {
                        TimeStamps[i] = "";
                    }
                }
            }

            if (gets != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Updates the WT grid in place. For each row it reads the _ID column and gets that point's
        /// bit. Only if the bit differs from the _STATO cell shown does it write the new state and
        /// the TimeStampWT text, then call Update on the grid row. It relies on grid row i showing
        /// data row i, and it reads whatever bitmap the last successful AggiornaWT left in
        /// WTZoneRealTime.
        /// </summary>
        private void AggiornaPagina_WT()
        {
            bool sTrovato = false;
            string sStr = "";
            int cont = 0;
            for (int i = 0; i < ultraDataZoneWT.Rows.Count; i++)
            {
                cont = Convert.ToInt32(ultraDataZoneWT.Rows[i]["_ID"]);
                sTrovato = DeterminaStatoWT(cont) == 1;
                // Comparing against the grid cell avoids rewriting unchanged rows. A change back
                // to 0 writes an empty timestamp, while the first stamp stays stored for the next
                // rise.
                if (Convert.ToBoolean(grdZoneWT.Rows[i].Cells["_STATO"].Value) != sTrovato)
                {
                    sStr = TimeStampWT(cont);

                    ultraDataZoneWT.Rows[i]["_STATO"] = sTrovato;
                    ultraDataZoneWT.Rows[i]["_TIMESTAMP"] = sStr;
                    grdZoneWT.Rows[i].Update();
                }
            }
        }

        #endregion
    }
}
