/*
 * Fills the Nexus and walk-test panels of this monitoring form with values read through myComm.
 * InizializzaNexusInfo first reads the firmware revision. It then blanks and shows the Nexus
 * labels, queries the device, and writes voltage, firmware, operator, credit, field strength,
 * faults and GPRS state. New-generation units add radio technology, backup battery, model and
 * VoLTE details. For the walk test, DeterminaStatoWT reads one bit per point from
 * WTZoneRealTime.TRWTZone; ImmagineStatoWT and TimeStampWT build on it; RiempitabellaWT rebuilds
 * the grid source from _ram.Terminali using both. The ImmagineLivelloWireless variants return
 * "level/7 - battery%" text and pass display strings and colour codes back through ref parameters.
 */
namespace Centrale5 {
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using globaldef;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using myLib;

    public partial class Living_Monitoring_New : Form {

         /// <summary>
         /// If the firmware revision cannot be read, the method returns before touching any label,
         /// so whatever the panel showed before stays on screen.
         /// </summary>
         private void InizializzaNexusInfo() {
            // troublesEvento is set by CodificaGuastiNexus through ref and controls the fault
            // icon. The four status bytes are filled only when the device reports a limited CS
            // registration.
            bool troublesEvento = false;
            Living_Monitoring_New.InfoDevices infoNexus;
            byte Dev_Status = 0;
            byte CS_Status = 0;
            byte PS_Status = 0;
            byte EPS_Status = 0;
            
            //ricavo l'indicazione del tipo di modulo GSM montato a bordo
            if (!myComm.LeggiRevisioneFirmwareNoMsg(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore)) return;

            //visualizzo controlli Nexus
            this.lbliNX_Voltage.Text = "";
            // Every label is blanked before the query so values from an earlier call cannot
            // survive a failed or partial read.
            this.lbliNX_Voltage.Visible = true;
            this.lbliNX_Firmware.Text = "";
            this.lbliNX_Firmware.Visible = true;
            this.lbliNX_Operatore.Text = "";
            this.lbliNX_Operatore.Visible = true;
            this.lbliNX_Credito.Text = "";
            this.lbliNX_Credito.Visible = true;
            this.lbliNX_Troubles.Text = "";
            this.lbliNX_Troubles.Visible = true;
            lblFieldLevel.Text = "";
            lblFieldLevel.Visible = true;
            // The field picture stays hidden until a field value has actually been read and mapped
            // to an image.
            pbField.Visible = false;
            lbliNX_GSMModuleRevision.Text = "";
            lbliNX_GSMModuleRevision.Visible = true;
            lbliNX_IMEI.Text = "";
            lbliNX_IMEI.Visible = true;
            lblGPRSPresente.Text = "";
            lblGPRSPresente.Visible = true;
            //------------------------

            //richiedo informazioni sul Nexus
            infoNexus = new Living_Monitoring_New.InfoDevices();
            // A Nexus reported as missing skips the whole query; only the voltage label gets a red
            // message, and the other labels stay blank.
            if (myComm.isNexusScomparso() == false) {
                myComm.LeggiInfoNexus(ref infoNexus);
                // Empty firmware and empty voltage together are treated as no answer from the
                // device.
                if ((infoNexus.FW == "") && (infoNexus.Voltage == "")) {
                    lbliNX_Voltage.ForeColor = Color.Red;
                    lbliNX_Voltage.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0xA9, true);
                } else {
                    //visualizzo eventuale icona anti sabotaggio coperchio nexus attivata
                    this.pbNexusSabotato.Visible = myComm.isNexusSabotato();
                    // The tooltip is set whether or not the tamper icon is visible.
                    toolTip1.SetToolTip(pbNexusSabotato, StringheFunct.CercaStringa((int) 9373, this._DatiGlobali.StringheGlobali,  0x93, true));

                    //aggiungo le informazioni relative al nuovo campo
                    myComm.LeggiInfoNexus_Aggiuntive(ref infoNexus);

                    // Black is set explicitly because an earlier call may have left this label
                    // red.
                    lbliNX_Voltage.ForeColor = Color.Black;
                    lbliNX_Voltage.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0x95, true) + " " + infoNexus.Voltage;
                    lbliNX_Firmware.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0x94, true) + " " + infoNexus.FW;
                    lbliNX_Operatore.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0xb1, true) + " " + infoNexus.Operatore;
                    lbliNX_Credito.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0xb3, true) + " " + infoNexus.Credito.ToString();
                    lblFieldLevel.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0xb2, true) + " " + infoNexus.Campo.ToString();
                    // The header text comes first. The decoded fault list is then appended, and
                    // the same call sets troublesEvento, which shows or hides the fault icon.
                    lbliNX_Troubles.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 180, true) + ":" + Environment.NewLine;
                    lbliNX_Troubles.Text = lbliNX_Troubles.Text + CodificaGuastiNexus(infoNexus.Guasti, ref troublesEvento);
                    pbiNX_Troubles.Visible = troublesEvento;
                    this.pbField.Visible = true;
                    // Field strength is bucketed into six images: 0 → image 0, 1–20 → 1, 21–40 →
                    // 2, and so on up to 81–100 → 5. For example, Campo 45 selects image 3. A
                    // value above 100 matches no branch and keeps the image already in pbField.
                    if (infoNexus.Campo == 0) this.pbField.Image = this.imageList8.Images[0];
                    else if ((infoNexus.Campo >= 1) & (infoNexus.Campo <= 20)) pbField.Image = imageList8.Images[1];
                    else if ( (infoNexus.Campo >= 21) & (infoNexus.Campo <= 40) ) pbField.Image = imageList8.Images[2];
                    else if ((infoNexus.Campo >= 41) & (infoNexus.Campo <= 60)) pbField.Image = imageList8.Images[3];
                    else if ((infoNexus.Campo >= 61) & (infoNexus.Campo <= 80)) pbField.Image = imageList8.Images[4];
                    else if ((infoNexus.Campo >= 81) & (infoNexus.Campo <= 100)) pbField.Image = imageList8.Images[5];
                    lbliNX_GSMModuleRevision.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0xbd, true) + " " + infoNexus.GsmModuleRevision;
                    lbliNX_IMEI.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 190, true) + " " + infoNexus.IMEI;
                    // Only a value of exactly 1 counts as GPRS present; any other value shows the
                    // red text.
                    if (infoNexus.GprsPresente == 1) {
                        lblGPRSPresente.ForeColor = Color.Black;
                        lblGPRSPresente.Text = StringheFunct.CercaStringa( (int) 9850, this._DatiGlobali.StringheGlobali, 100, true);
                    } else {
                        lblGPRSPresente.ForeColor = Color.Red;
                        lblGPRSPresente.Text = StringheFunct.CercaStringa( (int) 9850, this._DatiGlobali.StringheGlobali, 0x65, true);
                    }
                    if (infoNexus.NexusNuovaGenerazione) {
                        // Bit 3 of Guasti replaces the CodificaRAT decoding with a fixed second
                        // string after the same prefix.
                        this.pnl3G.Visible = true;
                        //visualizzo tecnologia
                        if (myLib.general.IsBitSet(infoNexus.Guasti, 3)) lblRAT.Text = StringheFunct.CercaStringa( (int) 30060, _DatiGlobali.StringheGlobali, 0x65, true) + " " +  StringheFunct.CercaStringa( (int) 30060, _DatiGlobali.StringheGlobali, 0x66, true);
                        else lblRAT.Text = StringheFunct.CercaStringa( (int) 30060, _DatiGlobali.StringheGlobali, 0x65, true) + " " + CodificaRAT(infoNexus.RAT);

                        //visualizzo stato batteria di backup
                        if (myLib.general.IsBitSet(infoNexus.Battery, 0)) {
                            // Bit 0 of Battery flags that a reading is present; the remaining
                            // bits, shifted down by one, are the percentage. For example, 201 has
                            // bit 0 set and 201 >> 1 = 100, giving "100%". A value of 255 gives
                            // 127, which fails the range test below.
                            byte perc = Convert.ToByte(infoNexus.Battery >> 1);
                            // A byte is never negative, so in practice this tests perc <= 100.
                            // Out-of-range values print "--" straight after the text, with no
                            // space.
                            if (perc >=0 && perc <=100)
                                lblBatteryStatus.Text = StringheFunct.CercaStringa((int)30060, _DatiGlobali.StringheGlobali, 0x67, true) + " " + Convert.ToByte(infoNexus.Battery >> 1).ToString() + "%";
                            else
                                lblBatteryStatus.Text = StringheFunct.CercaStringa((int)30060, _DatiGlobali.StringheGlobali, 0x67, true) + "--";
                        } else 
                            lblBatteryStatus.Text = StringheFunct.CercaStringa((int)30060, _DatiGlobali.StringheGlobali, 0x68, true);
                        

                        //mostro info se keypad o display
                        switch (infoNexus.Modello) {
                            // Model 6 and model 7 each show their own picture box and hide the
                            // other. Any other model clears the label and hides both pictures.
                            case 6: lblModello.Text = StringheFunct.CercaStringa( (int) 30060, _DatiGlobali.StringheGlobali,  0x69, true); pbModello_Nexus3GP.Visible = false; pbModello_Nexus3GU.Visible = true; break;
                            case 7: lblModello.Text = StringheFunct.CercaStringa( (int) 30060, _DatiGlobali.StringheGlobali, 0x6a, true); pbModello_Nexus3GP.Visible = true; pbModello_Nexus3GU.Visible = false; break;
                            default: lblModello.Text = "";  pbModello_Nexus3GP.Visible = false; pbModello_Nexus3GU.Visible = false; break;
                        }

                        //infor VoLTE---------------------------
                        if (infoNexus.Nexus4G) {
                            // The VoLTE and registration labels are made visible only for 4G
                            // units. For other units their text is cleared but their visibility is
                            // left unchanged.
                            lblServizioVoLTE.Visible = true;
                            if (infoNexus.Volte_presente) {
                                lblServizioVoLTE.ForeColor = Color.Black;
                                lblServizioVoLTE.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 102, true);
                            } else {
                                lblServizioVoLTE.ForeColor = Color.Red;
                                lblServizioVoLTE.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 103, true);
                            }
                            //dettaglio su eventuali limitazioni per la registrazione del terminale su rete voip
                            lblReg_cs_limited.Visible = true;
                            // A limited registration triggers an extra read of four status bytes.
                            // Each byte is decoded with its own name, one per line, in the order
                            // device, CS, PS, EPS.
                            if (infoNexus.reg_cs_limited) {
                                lblReg_cs_limited.ForeColor = Color.Red;
                                lblReg_cs_limited.Text = StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 100, true);                                
                                myComm.LeggiLimitazioniRegistrazioneDispositivo(ref Dev_Status, ref  CS_Status, ref  PS_Status, ref EPS_Status);
                                //dettaglio cause
                                lblReg_cs_limited_Info.Visible = true;
                                lblReg_cs_limited_Info.Text = CodificaStatiRegistrazione("DEV_STATUS", Dev_Status) + Environment.NewLine +  
                                                              CodificaStatiRegistrazione("CS_STATUS", CS_Status) + Environment.NewLine +
                                                              CodificaStatiRegistrazione("PS_STATUS", PS_Status) + Environment.NewLine +
                                                              CodificaStatiRegistrazione("EPS_STATUS", EPS_Status);
                            } else {
                                // Clears both registration texts so no cause list from an earlier
                                // limited state stays on screen.
                                lblReg_cs_limited.ForeColor = Color.Black; 
                                lblReg_cs_limited.Text = "";
                                lblReg_cs_limited_Info.Text = ""; 
                            }
                        } else {
                            lblServizioVoLTE.Text = ""; 
                            lblReg_cs_limited.Text = "";
                            lblReg_cs_limited_Info.Text = "";
                        }
                      //info VoLTE---------------------------
                    } else {                        
                        // For older units the 3G panel is hidden and all new-generation labels are
                        // cleared, so values left by a previous new-generation unit do not remain.
                        this.pnl3G.Visible = false;
                        lblRAT.Text = ""; 
                        lblBatteryStatus.Text = "";
                        lblServizioVoLTE.Text = "";
                        lblReg_cs_limited.Text = "";
                        lblReg_cs_limited_Info.Text = "";
                    }
                }
            } else {
                // Same red message as the no-answer case, but here no query is made at all.
                lbliNX_Voltage.ForeColor = Color.Red;
                lbliNX_Voltage.Text = StringheFunct.CercaStringa((int) 9802, this._DatiGlobali.StringheGlobali, 0xa9, true);
            }
        }

        /// <summary>
        /// Maps the walk-test state of a point to the pbWTON image when it is ON (1). Any other
        /// state gives null, which leaves the grid cell without an image.
        /// </summary>
        private Image ImmagineStatoWT(int Fisico) {
            Image img;
            switch (DeterminaStatoWT(Fisico)) {
                case 0: img = null; break;
                case 1: img = pbWTON.Image; break;
                default: img = null; break;
            }
            return img;
        }

        //restituisce lo stato del punto 0 : OFF , 1: ON
        private byte DeterminaStatoWT(int punt) {
            byte mask_punt=0;
            byte b_punt = 0;
            byte MappaWT;
            int indice;
            //0 : OFF
            //1 : ON
            MappaWT = 0;
            indice = 0;
            int offset = 0;
            // The point number splits into a byte index and a bit position. For example, punt 13 →
            // byte 1 with mask 0x20 and shift 5. offset is 0, so the index is simply punt / 8.
            indice = punt / 8 + offset;
            switch (punt % 8) {
                case 0: mask_punt = 1; b_punt = 0; break;
                case 1: mask_punt = 2; b_punt = 1; break;
                case 2: mask_punt = 4; b_punt = 2; break;
                case 3: mask_punt = 8; b_punt = 3; break;
                case 4: mask_punt = 0x10; b_punt = 4; break;
                case 5: mask_punt = 0x20; b_punt = 5; break;
                case 6: mask_punt = 0x40; b_punt = 6; break;
                case 7: mask_punt = 0x80; b_punt = 7; break;
            }
            // Masking and shifting leave 0 or 1, the state of that single point.
            MappaWT = Convert.ToByte((WTZoneRealTime.TRWTZone[indice] & mask_punt) >> b_punt);
            return MappaWT;
        }

        /// <summary>
        /// The first time a point reads ON, the current time is stored in TimeStamps and returned.
        /// Later calls while it stays ON return the stored time. An OFF reading returns "" but
        /// keeps the stored stamp, so a point that turns ON again shows its first time. The test
        /// against "" needs entries initialised to empty strings. The time uses DateTime.ToString
        /// with the current culture.
        /// </summary>
        private string TimeStampWT(int punt) {
            String adesso = System.DateTime.Now.ToString();

            if (DeterminaStatoWT(punt) == 1) {
                if (TimeStamps[punt] == "") {
                    TimeStamps[punt] = adesso; //imposto il TimeStamp
                    return adesso;
                } else
                    return TimeStamps[punt];
            } else
                return "";
        }

        /// <summary>
        /// Only terminals that IsTerminaleViaRadio accepts are read; that call also yields the
        /// receiver index punt and the device type wlsTipolog. A non-radio terminal returns "",
        /// while a failed read returns "-", so callers can tell the two apart.
        /// </summary>
        private String ImmagineLivelloWireless(int Fisico, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria, ref byte ric) {
            byte punt = 0;
            int wlsTipolog = 0;
            double Rev = 0.0;
            int trov;
            int livello = 0;
            int batteria = 0;
            int rit;
            string testoBatt = "";
            string TestoWireless;

            if (general.IsTerminaleViaRadio(_Cliente.Firmware, Fisico, _ram.exp_wireless.abilitati, _Cliente.Modello, ref punt, ref wlsTipolog) == true) {
                // Rev starts at 0.0, so the receiver firmware revision is read on every call.
                if (Rev == 0.0) {
                    Rev = myComm.LeggiRevisioneFW_RicevitoreRadio1(_ram, punt);
                }
                // 255 means no receiver was found for punt, and the method shows "-".
                ric = myComm.TrovaRicevitore(ref _ram, 0, (int) punt);
                if (ric != 255) {
                    // The receiver type is refreshed in _ram on each call and selects the reading
                    // method below.
                    _ram.Ricevitore_viaradio[ric].TipoRicevitore = myComm.VerificaTipoRicevitore(ric);
                    if (_ram.Ricevitore_viaradio[ric].TipoRicevitore == 0) {
                        //RICEVITORE CONNESSO TRAMITE SERIALE
                        if (Rev >= 1.06) {
                            // Serial receivers from revision 1.06 return battery text directly.
                            // Older ones return only a battery flag, turned into "0" or "100".
                            trov = myComm.LeggiValoreTRWireless1(Fisico, 2, punt, wlsTipolog, ref batteria, ref livello, ref testoBatt);
                        } else {
                            trov = myComm.LeggiValoreTRWireless(Fisico, 2, punt, wlsTipolog, ref batteria, ref livello);
                            if (batteria == 0)
                                testoBatt = "0";
                            else
                                testoBatt = "100";
                        }
                    } else {
                        //RICEVITORE CONNESSO TRAMITE DOMUS
                        trov = myComm.LeggiValoreTRWireless1(Fisico, 2, punt, wlsTipolog, ref batteria, ref livello, ref testoBatt);
                    }

                    // A result of 0 from the read means values are valid.
                    if (trov == 0) {
                        sValLivello = livello.ToString() + "/7";
                        sValBatteria = testoBatt + "%";
                        
                        // Level uses a scale of 7; 2 or less gets colour code 1 (red).
                        if (livello <= 2) bColorLivello = 1; // Red
                        else bColorLivello = 0; // Black                        
                        // The battery text is parsed back to a number, and Convert.ToByte throws
                        // if it is not an integer from 0 to 255. Codes are: up to 40 → 2, 41–60 →
                        // 1, above 60 → 0. For example, "55" gives code 1 (orange).
                        rit = Convert.ToByte(testoBatt);
                        if (rit <= 40) bColorBatteria = 2; // Red
                        else if (rit > 40 && rit <= 60) bColorBatteria = 1; // Orange
                        else bColorBatteria = 0; // Black

                        TestoWireless = livello.ToString() + "/7 - ";
                        TestoWireless = TestoWireless + testoBatt + "%";

                    } else {
                        sValLivello = "-";
                        sValBatteria = "-";
                        bColorLivello = 0; // Black
                        bColorBatteria = 0; // Black
                        TestoWireless = "-";
                    }
                } else {
                    sValLivello = "-";
                    sValBatteria = "-";
                    bColorLivello = 0; // Black
                    bColorBatteria = 0; // Black
                    TestoWireless = "-";
                }
            } else {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0; // Black
                bColorBatteria = 0; // Black
                TestoWireless = "";
            }
            return TestoWireless;
        }

        //LETTORE RADIO e SIRENA WLS metodo di lettura differente. Il modo di lettura del tipo TR non è risultato compatibile perchè la struttura dati non contiene i valori cercati
        private String ImmagineLivelloWireless_Sirena(byte IndiceSirena, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria ) {

            // Filled by LeggiTRSirenaVR with the values read for IndiceSirena.
            Living_Sirena.T_TRSirenaVR TRSirenaVR = new Living_Sirena.T_TRSirenaVR();

            byte livellowl;
            byte Rit;
            bool trov = false;
            string testoBatt = "";
            string TestoWireless;

            //Devo leggere il valore di batteria presente in ram
            trov = myComm.LeggiTRSirenaVR(ref TRSirenaVR, IndiceSirena);
            if (trov==true) {
                // Battery is capped at 100 before display and colouring. For example, 120 shows as
                // "100%" with code 0.
                if (TRSirenaVR.VBatt > 100) TRSirenaVR.VBatt = 100;
                testoBatt = TRSirenaVR.VBatt.ToString();

                livellowl = TRSirenaVR.LivelloSegnale;
                sValLivello = livellowl.ToString() + "/7";
                sValBatteria = testoBatt + "%";

                // Same level and battery thresholds as the terminal version: level ≤ 2 → 1,
                // battery ≤ 40 → 2, 41–60 → 1.
                if (livellowl <= 2) bColorLivello = 1; // Red
                else bColorLivello = 0; // Black
                Rit = Convert.ToByte(testoBatt);
                if (Rit <= 40) bColorBatteria = 2; // Red
                else if (Rit > 40 && Rit <= 60) bColorBatteria = 1; // Orange
                else bColorBatteria = 0; // Black
              
                TestoWireless = livellowl.ToString() +"/7 - ";
                TestoWireless = TestoWireless + testoBatt + "%";
            } else {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0; // Black
                bColorBatteria = 0; // Black
                TestoWireless = "-";
            }
            
            return TestoWireless;
        }

        //TASTIERE IN WLS
        private String ImmagineLivelloWireless_Tastiera(byte IndiceLettore, byte IndiceTastiera, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria) {
            int livello = 0;
            int batteria = 0;
            byte esiste;
            string TestoWireless;

            // A return of 0 means the keypad reported values. The battery arrives as a number, so
            // no text parsing is needed.
            esiste = myComm.LeggiValoreTRWireless_Tastiera(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceTastiera), ref batteria, ref livello);

            if (esiste == 0) {
                sValLivello = livello.ToString() + "/7";
                sValBatteria = batteria.ToString() + "%";

                if (livello <= 2) bColorLivello = 1; // Red
                else bColorLivello = 0; // Black
                if (batteria <= 40) bColorBatteria = 2; // Red
                else if (batteria > 40 && batteria <= 60) bColorBatteria = 1; // Orange
                else bColorBatteria = 0; // Black

                TestoWireless = livello.ToString() + "/7 - ";
                // Reuses sValBatteria, which already ends in "%".
                TestoWireless = TestoWireless + sValBatteria;
            } else {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0; // Black
                bColorBatteria = 0; // Black
                TestoWireless = "-";
            }

            return TestoWireless;
        }

        //SONDE IN WLS
        private String ImmagineLivelloWireless_Sonda(byte IndiceLettore, byte IndiceSonda, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria) {
            int livello = 0;
            int batteria = 0;
            byte esiste;
            string TestoWireless;

            // Same scheme as the keypad reader, for a probe on reader IndiceLettore: 0 means
            // values were read, and the same colour thresholds apply.
            esiste = myComm.LeggiValoreTRWireless_Sonda(Convert.ToInt32(IndiceLettore), Convert.ToInt32(IndiceSonda), ref batteria, ref livello);

            if (esiste == 0) {
                sValLivello = livello.ToString() + "/7";
                sValBatteria = batteria.ToString() + "%";

                if (livello <= 2) bColorLivello = 1; // Red
                else bColorLivello = 0; // Black
                
                if (batteria <= 40) bColorBatteria = 2; // Red
                else if (batteria > 40 && batteria <= 60) bColorBatteria = 1; // Orange
                else bColorBatteria = 0; // Black

                TestoWireless = livello.ToString() + "/7 - ";
                TestoWireless = TestoWireless + sValBatteria;
            } else {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = 0; // Black
                bColorBatteria = 0; // Black
                TestoWireless = "-";
            }

            return TestoWireless;
        }

        

        /// <summary>
        /// Rebuilds the walk-test grid source from scratch. The source rows are cleared first so
        /// repeated refreshes do not duplicate entries, and the previously active row is restored
        /// by position.
        /// </summary>
        private void RiempitabellaWT() {
            //variabili di appoggio
            int OldIndex;

            // -1 marks that no row was active.
            OldIndex = -1;
            if (grdZoneWT.ActiveRow != null) OldIndex = grdZoneWT.ActiveRow.Index;
            //In qualche modo devo svuotare la datatable che funziona da sorgente
            //in quanto se no mi creo duplicati.
            ultraDataZoneWT.Rows.Clear();

            //riempo la data table
            for (int i1 = 0; i1 < general.MAX_NUM_TERMINALI_FISICI; i1++) {
                //condizione per verificare che il terminale fisico è configurato per la walk test e 
                //inoltre che non è Disabilitato, Terminali Logici = 0
                if (_ram.Terminali[i1].tipo_term == 0 || _ram.Terminali[i1].tipo_term == 2 || _ram.Terminali[i1].tipo_term == 3) {
                    // Types 0, 2 and 3 each add a row with the point number, description, state
                    // image and timestamp. Calling TimeStampWT here is also what records first-ON
                    // times in TimeStamps.
                    ultraDataZoneWT.Rows.Add(new Object[] { i1, _ram.Descrizioni.logici[i1].descrizione, ImmagineStatoWT(i1), TimeStampWT(i1) });
                }
                if (_ram.Terminali[i1].tipo_term == 3) {
                    // Type 3 terminals add a second row. Its description, state and timestamp come
                    // from index i1 + MAX_NUM_TERMINALI, and its first column is i1 +
                    // MAX_NUM_TERMINALI_LOGICI.
                    ultraDataZoneWT.Rows.Add(new Object[] { (i1 + general.MAX_NUM_TERMINALI_LOGICI), _ram.Descrizioni.logici[i1 + general.MAX_NUM_TERMINALI].descrizione, ImmagineStatoWT(i1 + general.MAX_NUM_TERMINALI), TimeStampWT(i1 + general.MAX_NUM_TERMINALI) });
                }
            }
            // The selection is restored by index, not by point number. If the rebuilt grid has
            // fewer rows, no row is reselected.
            if (OldIndex != -1) {
                if (grdZoneWT.Rows.Count > OldIndex) {
                    grdZoneWT.ActiveRow = grdZoneWT.Rows[OldIndex];
                }
            }
        }
    }
}
