/*
 * Fills the monitoring form's diagnostics for the Nexus radio module and the wireless devices,
 * reading each value through myComm and turning it into label text, pictures, colour codes and
 * grid rows. InizializzaNexusInfo handles the Nexus panel, and the ImmagineLivelloWireless family
 * turns signal and battery readings into the same "level/7 - battery%" text with the same colour
 * thresholds. RiempitabellaWT rebuilds the WT zone grid: DeterminaStatoWT reads one bit from
 * WTZoneRealTime.TRWTZone, ImmagineStatoWT and TimeStampWT turn that bit into a picture and a
 * time, and TimeStampWT keeps per-zone times in the shared TimeStamps array across refreshes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System.Drawing.Drawing2D;
using myLib;

namespace Centrale6
{
	public partial class Living_Monitoring : System.Windows.Forms.Form
	{
        private void InizializzaNexusInfo()
		{
			// Set by ref inside CodificaGuastiNexus; it decides whether the troubles icon is
			// shown.
			bool abIcona_Nexus = false;
          InfoDevices lInfoDev1;
            // Filled by LeggiLimitazioniRegistrazioneDispositivo only on the 4G path where
            // registration is limited; otherwise they stay 0 and are never displayed.
            byte ModalitaFun = 0, LivelloAcc = 0, NumAccessi = 0, CSDisabilitato = 0;

			// Verifico se il modulo E' gia' stato identificato
			if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
			{
				// If the firmware revision read fails, the method exits before clearing anything,
				// so every label keeps what an earlier call wrote.
				return;
			}

            // Every info label is blanked and made visible before reading, so a read that fails
            // partway leaves empty fields rather than values from an earlier module.
            lbliNX_Voltage.Text = "";
            lbliNX_Voltage.Visible = true;
            lbliNX_Firmware.Text = "";
            lbliNX_Firmware.Visible = true;
            lbliNX_Operatore.Text = "";
            lbliNX_Operatore.Visible = true;
            lbliNX_Credito.Text = "";
            lbliNX_Credito.Visible = true;
            lbliNX_Troubles.Text = "";
            lbliNX_Troubles.Visible = true;
            lblFieldLevel.Text = "";
            lblFieldLevel.Visible = true;
            // The field picture stays hidden unless a full reading succeeds further down.
            pbField.Visible = false;

            lbliNX_GSMModuleRevision.Text = "";
            lbliNX_GSMModuleRevision.Visible = true;

            lbliNX_IMEI.Text = "";
            lbliNX_IMEI.Visible = true;

            lblGPRSPresente.Text = "";
            lblGPRSPresente.Visible = true;

            lInfoDev1 = new InfoDevices();
            // When isNexusScomparso reports true, no read is attempted and the else branch at the
            // end shows the same red text as an empty reading.
            if (!myComm.isNexusScomparso())
            {
                myComm.LeggiInfoNexus(ref lInfoDev1);

                // Empty firmware and empty voltage together mean nothing came back; the error text
                // goes into the voltage label in red, and the other labels stay blank.
                if (lInfoDev1.FW == "" && lInfoDev1.Voltage == "")
                {
                    lbliNX_Voltage.ForeColor = Color.Red;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169, true);
                }
                else
                {
                    // The tamper picture and its tooltip are set before the extra read, so they
                    // reflect isNexusSabotato whatever that read returns.
                    pbNexusSabotato.Visible = myComm.isNexusSabotato();
                    toolTip1.SetToolTip(pbNexusSabotato, myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true));

                    //Aggiorno le informazioni
                    myComm.LeggiInfoNexus_Aggiuntive(ref lInfoDev1);

                    // The colour is reset to black here because an earlier failed reading may have
                    // left this label red.
                    lbliNX_Voltage.ForeColor = Color.Black;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149, true) + " " + lInfoDev1.Voltage;
                    lbliNX_Firmware.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148, true) + " " + lInfoDev1.FW;

                    lbliNX_Operatore.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 177, true) + " " + lInfoDev1.Operatore;

                    lbliNX_Credito.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 179, true) + " " + lInfoDev1.Credito.ToString();

                    lblFieldLevel.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 178, true) + " " + lInfoDev1.Campo.ToString();

                    lbliNX_Troubles.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 180, true) + ":" + Environment.NewLine;
                    // CodificaGuastiNexus returns the decoded trouble text and sets abIcona_Nexus,
                    // which then drives the troubles icon just below.
                    lbliNX_Troubles.Text += CodificaGuastiNexus(lInfoDev1.Guasti, ref abIcona_Nexus);
                    pbiNX_Troubles.Visible = abIcona_Nexus;

                    pbField.Visible = true;
                    // The field value is banded into six pictures: 0 gives image 0, 1–20 image 1,
                    // up to 81–100 image 5. For example, Campo 57 falls in 41–60 and shows image
                    // 3. A value above 100 matches no branch, so the picture box keeps whatever
                    // image it already had.
                    if (lInfoDev1.Campo == 0) pbField.Image = imageList8.Images[0];
                    else if (lInfoDev1.Campo >= 1 && lInfoDev1.Campo <= 20) pbField.Image = imageList8.Images[1];
                    else if (lInfoDev1.Campo >= 21 && lInfoDev1.Campo <= 40) pbField.Image = imageList8.Images[2];
                    else if (lInfoDev1.Campo >= 41 && lInfoDev1.Campo <= 60) pbField.Image = imageList8.Images[3];
                    else if (lInfoDev1.Campo >= 61 && lInfoDev1.Campo <= 80) pbField.Image = imageList8.Images[4];
                    else if (lInfoDev1.Campo >= 81 && lInfoDev1.Campo <= 100) pbField.Image = imageList8.Images[5];

                    lbliNX_GSMModuleRevision.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189, true) + " " + lInfoDev1.GsmModuleRevision;
                    lbliNX_IMEI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190, true) + " " + lInfoDev1.IMEI;

                    // Only a value of exactly 1 counts as GPRS present; any other value shows the
                    // red text.
                    if (lInfoDev1.GprsPresente == 1)
                    {
                        lblGPRSPresente.ForeColor = Color.Black;
                        lblGPRSPresente.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 100, true);
                    }
                    else
                    {
                        lblGPRSPresente.ForeColor = Color.Red;
                        lblGPRSPresente.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 101, true);
                    }

                    // The 3G panel is shown only for new-generation modules; for older ones the
                    // else branch hides it and clears every label it holds.
                    if (lInfoDev1.NexusNuovaGenerazione == true)
                    {
                        pnl3G.Visible = true;

                        // When bit 3 of the trouble word is set, a fixed second text replaces the
                        // decoded RAT value.
                        if (myLib.general.IsBitSet(lInfoDev1.Guasti, 3))
                        {
                            lblRAT.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101, true)  + " " +  myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 102, true);
                        }
                        else
                        {
                            lblRAT.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101, true)  + " " + CodificaRAT(lInfoDev1.RAT);
                        }

                        // Bit 0 of Battery flags that a percentage is present, and the remaining
                        // bits hold it: Battery 151 has bit 0 set, and 151 >> 1 = 75 shows "75%".
                        // A decoded value above 100 shows "--" instead.
                        if (myLib.general.IsBitSet(lInfoDev1.Battery, 0))
                        {
                            var lDecode = Convert.ToByte(lInfoDev1.Battery >> 1);
                            if (lDecode >= 0 && lDecode <= 100)
                                lblBatteryStatus.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 103, true)  + " " +  Convert.ToByte(lInfoDev1.Battery >> 1).ToString()+"%";
                            else
                                lblBatteryStatus.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 103, true) + "--";
                        }
                        else
                        {
                            lblBatteryStatus.Text =  myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 104, true) ;
                        }


                        // Only models 6 and 7 have a picture, and each case shows one picture and
                        // hides the other. Any other model clears the text and hides both
                        // pictures, so a picture from an earlier reading cannot stay on screen.
                        switch (lInfoDev1.Modello)
                        {
                            case 6: {
                                    lblModello.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 105, true);
                                    pbModello_Nexus3GP.Visible = false;
                                    pbModello_Nexus3GU.Visible = true;
                                }
                                break;

                            case 7: {
                                    lblModello.Text =  myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 106, true);
                                    pbModello_Nexus3GP.Visible = true;
                                    pbModello_Nexus3GU.Visible = false;
                                }
                                break;

                            default: {
                                    lblModello.Text = "";
                                    pbModello_Nexus3GP.Visible = false;
                                    pbModello_Nexus3GU.Visible = false;
                                }
                                break;
                        }


                        //************* TAB 4G ***********
                        if (lInfoDev1.Nexus4G == true)
                        {
                            lblServizioVoLTE.Visible = true;


                            // The VoLTE label uses black when the service is present and red when
                            // it is not, matching the GPRS label above.
                            if (lInfoDev1.Volte_presente == true)
                            {
                                lblServizioVoLTE.ForeColor = Color.Black;
                                lblServizioVoLTE.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 102, true);
                            }
                            else
                            {
                                lblServizioVoLTE.ForeColor = Color.Red;
                                lblServizioVoLTE.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 103, true);
                            }


                            lblReg_cs_limited.Visible = true;

                            if (lInfoDev1.reg_cs_limited == true)
                            {
                                lblReg_cs_limited.ForeColor = Color.Red;
                                lblReg_cs_limited.Text = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 100, true);

                                // The extra registration read is made only when reg_cs_limited is
                                // true. Its four bytes become four lines, each decoded under its
                                // own status key by CodificaStatiRegistrazione.
                                myComm.LeggiLimitazioniRegistrazioneDispositivo(ref ModalitaFun, ref LivelloAcc, ref NumAccessi, ref CSDisabilitato);
                                lblReg_cs_limited_Info.Visible = true;
                                lblReg_cs_limited_Info.Text = 
                                    CodificaStatiRegistrazione("DEV_STATUS", ModalitaFun) + Environment.NewLine +
                                    CodificaStatiRegistrazione("CS_STATUS", LivelloAcc)+ Environment.NewLine +
                                    CodificaStatiRegistrazione("PS_STATUS", NumAccessi) + Environment.NewLine +
                                    CodificaStatiRegistrazione("EPS_STATUS", CSDisabilitato);

                            }
                            else
                            {
                                // When registration is not limited, the detail label is blanked
                                // but keeps its current visibility.
                                lblReg_cs_limited.ForeColor = Color.Black;
                                lblReg_cs_limited.Text = "";
                                lblReg_cs_limited_Info.Text = "";
                            }
                        }
                        else
                        {
                            // On a non-4G new-generation module the 4G labels are cleared, and the
                            // label visibilities set in the 4G branch are left as they were.
                            lblServizioVoLTE.Text = "";
                            lblReg_cs_limited.Text = "";
                            lblReg_cs_limited_Info.Text = "";
                        }
                        

                    }
                    else
                    {
                        pnl3G.Visible = false;
                        lblRAT.Text = "";
                        lblBatteryStatus.Text = "";
                        lblServizioVoLTE.Text = "";
                        lblReg_cs_limited.Text = "";
                        lblReg_cs_limited_Info.Text = "";
                    }
                }
            }
            else
            {
                // A module reported as vanished gets the same red message as an empty reading.
                lbliNX_Voltage.ForeColor = Color.Red;
                lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169, true);
            }


			return;
		}

		private Image ImmagineStatoWT(int Fisico)
		{
			byte stato;
            Image lImmagine;

            // DeterminaStatoWT returns only 0 or 1. Only 1 (the zone's bit is set) maps to the
            // pbWTON picture; any other value gives null, which leaves the grid cell empty.
            stato = DeterminaStatoWT(Fisico);
            switch (stato)
            {
                case 0:
                    lImmagine = null;
                    break;

                case 1: // WT sbilanciato
                    lImmagine = this.pbWTON.Image;
                    break;

                default:
                    lImmagine = null;
                    break;
            }

			return lImmagine;
		}

		private byte DeterminaStatoWT(int punt)
		{
			byte maschera = 0;
			byte nBit = 0;
			int i = 0;
			// The zone index is split into a byte index (punt / 8) and a bit position (punt % 8).
			// For example, punt 13 reads byte 1, bit 5, with mask 32.
			int uc = punt / 8 + i;
			
			switch(punt % 8)
			{
				case 0:
					maschera = 1;
					nBit = 0;
					break;
				case 1:
					maschera = 2;
					nBit = 1;
					break;
				case 2:
					maschera = 4;
					nBit = 2;
					break;
				case 3:
					maschera = 8;
					nBit = 3;
					break;
				case 4:
					maschera = 16;
					nBit = 4;
					break;
				case 5:
					maschera = 32;
					nBit = 5;
					break;
				case 6:
					maschera = 64;
					nBit = 6;
					break;
				case 7:
					maschera = 128;
					nBit = 7;
					break;
			}
			
			// Masking keeps the single bit, and shifting by nBit moves it down to bit 0, so the
			// result is 0 or 1. The zone index must fall inside TRWTZone, because uc is not
			// range-checked.
			return System.Convert.ToByte((WTZoneRealTime.TRWTZone[uc] & maschera) >> nBit);
		}

		private String TimeStampWT(int punt)
		{
			String strTime = System.DateTime.Now.ToString();


			// The first refresh that sees the zone set stores the current time, and later
			// refreshes return that stored time, so the cell keeps the moment the state was first
			// seen rather than the moment of the refresh.
			if(DeterminaStatoWT(punt) == 1)
			{
				// An entry counts as unset only when it equals the empty string. A zone that
				// returns to 0 gets "" here, but its stored time is not cleared by this method.
				if(TimeStamps[punt] == "")
				{
					TimeStamps[punt] = strTime;
					return(strTime);
				}
				else
					return(TimeStamps[punt]);
			}
			else
				return("");
		}

        ///* @ returns: respStringa -> stringa con stringa verbosa relativa a livello e batteria        
        private String ImmagineLivelloWireless(int Fisico, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria, ref byte ric)
        {
            // Tipo and Relativo are filled by IsTerminaleViaRadio and then select the receiver and
            // the device on it.
            byte Tipo = 0;
            int Relativo = 0;
            
            byte tempVal;
            byte sStatoInviato = 0;
            double RevFirmware_RicevitoreRadio1 = 0;
            int vviavio = 0;
            int vricevo = 0;
            string sBatteria = "";
            string respStringa = "";


            // A terminal that is not wireless returns an empty string, while a wireless terminal
            // whose reading fails returns "-". Callers can tell the two cases apart this way.
            if (general.IsTerminaleViaRadio(_Cliente.Firmware, Fisico, _ram.exp_wireless.abilitati, _Cliente.Modello, ref Tipo, ref Relativo))
            {
                if (RevFirmware_RicevitoreRadio1 == 0)
                {
                    RevFirmware_RicevitoreRadio1 = myComm.LeggiRevisioneFW_RicevitoreRadio1(_ram, Tipo);
                }

                // TrovaRicevitore returns 0xFF when no receiver matches. ric is passed out by ref,
                // so the caller also sees that value.
                ric = myComm.TrovaRicevitore(ref _ram, 0, Tipo);
                if (ric != 0xFF)
                {
                    _ram.Ricevitore_viaradio[ric].TipoRicevitore = myComm.VerificaTipoRicevitore(ric);
                    // Receiver type 0 with firmware 1.06 or later, and every other receiver type,
                    // use the reader that returns a battery string. Older type-0 firmware gives no
                    // battery value, so it is shown as 0% when vviavio is 0 and 100% otherwise.
                    if ((_ram.Ricevitore_viaradio[ric].TipoRicevitore == 0))
                    {
                        if ((RevFirmware_RicevitoreRadio1 >= 1.06))
                        {
                            sStatoInviato = myComm.LeggiValoreTRWireless1(Fisico,0x02, Tipo,Relativo, ref vviavio, ref vricevo, ref sBatteria);
                        }
                        else
                        {
                            sStatoInviato = myComm.LeggiValoreTRWireless(Fisico, 0x02, Tipo, Relativo, ref vviavio, ref vricevo);
                            if (vviavio == 0)
                                sBatteria = "0";
                            else
                                sBatteria = "100";
                        }
                    }
                    else
                    {
                        sStatoInviato = myComm.LeggiValoreTRWireless1(Fisico, 0x02, Tipo, Relativo, ref vviavio, ref vricevo, ref sBatteria);
                    }

                    // A status of 0 means the read succeeded. Any other status fills every output
                    // with "-" and neutral colours.
                    if (sStatoInviato == 0)
                    {
                        sValLivello =  vricevo.ToString() + "/7";
                        sValBatteria =  sBatteria + "%";

                        // A received level of 2 or less out of 7 is flagged with colour code 1.
                        if (vricevo <= 2)
                        {
                            bColorLivello = 0x01;
                        }
                        else
                        {
                            bColorLivello = 0x0;
                        }

                        // sBatteria must hold a decimal number from 0 to 255, or Convert.ToByte
                        // throws. The battery colour is 2 for 40 or less, 1 for 41–60 and 0 above
                        // 60. For example, "55" gives 1.
                        tempVal = System.Convert.ToByte(sBatteria);

                        if (tempVal <= 40)
                        {
                            bColorBatteria = 0x02;
                        }
                        else if ((tempVal > 40) && (tempVal <= 60))
                        {
                            bColorBatteria = 0x01;
                        }
                        else
                        {
                            bColorBatteria = 0x0;
                        }
                        // The return value joins both readings, for example "5/7 - 80%", while the
                        // ref outputs carry them separately.
                        respStringa = vricevo.ToString() + "/7 - ";
                        respStringa += sBatteria + "%";
                    }
                    else
                    {
                        sValLivello = "-";
                        sValBatteria =  "-";
                        bColorLivello = 0x00;
                        bColorBatteria = 0x0;
                        respStringa = "-";
                    }
                }
                else
                {
                    
                    bColorLivello = 0x00;
                    bColorBatteria = 0x0;
                    sValLivello = "-" ;
                    sValBatteria = "-";
                    respStringa = "-";
                }
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0x0;
                bColorBatteria = 0x00;
                respStringa = "";
            }
            return respStringa;

        }

        private String ImmagineLivelloWireless_Sirena(byte IndiceSirena, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria)
        {
            Living_Sirena.T_TRSirenaVR lT_TRSirenaVR;
            String vvlivello;
            byte ltempVal;
            string respStringa;
            lT_TRSirenaVR = new Living_Sirena.T_TRSirenaVR();


            if (myComm.LeggiTRSirenaVR(ref lT_TRSirenaVR, IndiceSirena))
            {
                // The siren battery is capped at 100 before display: a raw 130 shows "100%" and
                // gets colour 0.
                if (lT_TRSirenaVR.VBatt > 100) lT_TRSirenaVR.VBatt = 100;
                vvlivello = lT_TRSirenaVR.VBatt.ToString();

                // The signal level shown on screen and used for the level colour comes straight
                // from LivelloSegnale, with the same threshold of 2 or less as the terminals.
                ltempVal = lT_TRSirenaVR.LivelloSegnale;

                sValLivello =  ltempVal.ToString () + "/7";
                sValBatteria=  vvlivello + "%";

                if (ltempVal <= 2)
                {
                    bColorLivello = 0x01;
                }
                else
                {
                    bColorLivello = 0x0;
                }
            
                // The capped value goes through its string form and back to a byte. It is never
                // above 100, so the conversion cannot overflow.
                ltempVal = Convert.ToByte ( vvlivello);

                if (ltempVal <= 40)
                {
                    bColorBatteria = 0x02;
                }
                else if ((ltempVal > 40) && (ltempVal <= 60))
                {
                    bColorBatteria = 0x01;
                }
                else
                {
                    bColorBatteria = 0x0;
                }
                respStringa = (lT_TRSirenaVR.LivelloSegnale).ToString() + "/7 - ";
                respStringa+=vvlivello + "%";
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0x00;
                bColorBatteria = 0x0;
                respStringa = "-";
            }
            return respStringa;
        }

        private String ImmagineLivelloWireless_Tastiera(byte IndiceLettore, byte IndiceTastiera, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria)
        {
            int vviavio = 0;
            int vricevo = 0;
            string respStringa;


            // For keypads, vviavio is the battery percentage itself and vricevo is the level out
            // of 7. A return value of 0 means success.
            if (myComm.LeggiValoreTRWireless_Tastiera(Convert.ToInt32 ( IndiceLettore), Convert.ToInt32 ( IndiceTastiera), ref vviavio, ref vricevo ) == 0)
            {
                sValLivello =  vricevo.ToString() + "/7";
                sValBatteria =  vviavio + "%";
                
                if (vricevo <= 2)
                {
                    bColorLivello = 0x01;
                }
                else
                {
                    bColorLivello = 0x0;
                }
                // The battery thresholds match the other readers: 40 or less gives 2, 41–60 gives
                // 1, and above 60 gives 0.
                if (vviavio <= 40)
                {
                    bColorBatteria = 0x02;
                }
                else if ((vviavio > 40) && (vviavio <= 60))
                {
                    bColorBatteria = 0x01;
                }
                else
                {
                    bColorBatteria = 0x0;
                }

                respStringa = vricevo.ToString() + "/7 - ";
                // The battery part reuses sValBatteria, which already carries the "%" sign.
                respStringa += sValBatteria;
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0x00;
                bColorBatteria = 0x0;
                respStringa = "-";
            }

            return respStringa;

        }

        private String ImmagineLivelloWireless_Sonda(byte IndiceLettore, byte IndiceSonda, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria)
        {
            int vviavio = 0;
            int vricevo = 0;
            string respStringa;


            // Probes are read by receiver and probe index, with the same success code, level and
            // battery meaning as the keypad reader above.
            if (myComm.LeggiValoreTRWireless_Sonda(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceSonda), ref vviavio, ref vricevo) == 0)
            {

                sValLivello = vricevo.ToString() + "/7";
                sValBatteria = vviavio + "%";

                if (vricevo <= 2)
                {
                    bColorLivello = 0x01;
                }
                else
                {
                    bColorLivello = 0x0;
                }
                // The same battery thresholds as the keypad: for example, vviavio 60 gives colour
                // 1 and 61 gives colour 0.
                if (vviavio <= 40)
                {
                    bColorBatteria = 0x02;
                }
                else if ((vviavio > 40) && (vviavio <= 60))
                {
                    bColorBatteria = 0x01;
                }
                else
                {
                    bColorBatteria = 0x0;
                }

                respStringa = vricevo.ToString() + "/7 - ";
                respStringa += sValBatteria;
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0x00;
                bColorBatteria = 0x0;
                respStringa = "-";
            }

            return respStringa;

        }  

		private void RiempitabellaWT()
		{
			// The active row index is remembered before the rows are cleared, so the selection can
			// be restored after the grid is rebuilt.
			int idx = -1;

			if(grdZoneWT.ActiveRow != null)
			{
				idx = grdZoneWT.ActiveRow.Index;
			}
			
			ultraDataZoneWT.Rows.Clear();

			for(int i = 0 ; i < general.MAX_NUM_TERMINALI_FISICI ; i++)
			{
				// Only terminal types 0, 2 and 3 get a row. Each row holds the index, the
				// description, the state picture and the first-seen time.
				if(_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
				{
					ultraDataZoneWT.Rows.Add(new object[] { i, _ram.Descrizioni.logici[i].descrizione, ImmagineStatoWT(i), TimeStampWT(i) });
				}

				// A type-3 terminal adds a second row for its shifted index, read from the upper
				// part of the description, state and timestamp tables.
				if(_ram.Terminali[i].tipo_term == 3)
				{
					ultraDataZoneWT.Rows.Add(new object[] { i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI].descrizione,
						ImmagineStatoWT(i + general.MAX_NUM_TERMINALI), TimeStampWT(i + general.MAX_NUM_TERMINALI) });
				}
			}

			// The selection is restored by position only when that position still exists. If the
			// rows changed in between, a different zone may end up selected.
			if(idx != -1 && idx < grdZoneWT.Rows.Count)
			{
				grdZoneWT.ActiveRow = grdZoneWT.Rows[idx];
			}
		}
	}
}
