/*
 * Reads the status of the Nexus module and of wireless terminals, sirens, keypads and probes
 * through myComm, and turns it into label text, colours, images and grid rows on this form.
 * InizializzaNexusInfo fills the Nexus labels in one pass. The ImmagineLivelloWireless family each
 * return a "level/7 - battery%" string and set text and colour codes through ref parameters.
 * RiempitabellaWT rebuilds the terminal grid, and for each row it uses DeterminaStatoWT, which
 * reads one bit of WTZoneRealTime.TRWTZone, and TimeStampWT, which keeps the first-seen-ON time in
 * the shared TimeStamps array.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC
    {
        /// <summary>
        /// Refreshes every Nexus label from the device. If the firmware revision cannot be read,
        /// the method returns before touching any control, so the previous values stay on screen.
        /// After that it clears each label and makes it visible, so no field keeps text from an
        /// earlier call. Every branch below either fills a label or clears it.
        /// </summary>
        private void InizializzaNexusInfo()
        {
            // CodificaGuastiNexus sets this through ref while it decodes the trouble bits, and it
            // then decides whether the troubles icon is shown.
            bool Warning = false;
            InfoDevices info;
            // These stay 0 unless the 4G registration-limited branch reads them from the device.
            byte registrationStatusDevice = 0;
            byte registrationCSStatusDevice = 0;
            byte registrationPsStatusDevice = 0;
            byte registrationEPSStatusDevice = 0;

            // A failed firmware read ends the refresh here with no message to the user.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                return;
            }
            this.lbliNX_Voltage.Text = "";
            this.lbliNX_Voltage.Visible = true;
            this.lbliNX_Firmware.Text = "";
            this.lbliNX_Firmware.Visible = true;
            this.lbliNX_Operatore.Text = "";
            this.lbliNX_Operatore.Visible = true;
            this.lbliNX_Credito.Text = "";
            this.lbliNX_Credito.Visible = true;
            this.lbliNX_Troubles.Text = "";
            this.lbliNX_Troubles.Visible = true;
            this.lblFieldLevel.Text = "";
            this.lblFieldLevel.Visible = true;
            // The signal image stays hidden until valid Nexus data has been read.
            this.pbField.Visible = false;
            this.lbliNX_GSMModuleRevision.Text = "";
            this.lbliNX_GSMModuleRevision.Visible = true;
            this.lbliNX_IMEI.Text = "";
            this.lbliNX_IMEI.Visible = true;
            this.lblGPRSPresente.Text = "";
            this.lblGPRSPresente.Visible = true;

            info = new InfoDevices();

            // When the Nexus is reported missing, the else branch shows only the red warning text
            // in the voltage label.
            if (!myComm.isNexusScomparso())
            {
                // An info block whose FW and Voltage are both empty counts as no answer, and it
                // gets the same red warning text as a missing Nexus.
                myComm.LeggiInfoNexus(ref info);
                if ((info.FW == "") && (info.Voltage == ""))
                {
                    lbliNX_Voltage.ForeColor = Color.Red;
                    lbliNX_Voltage.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
                }
                else
                {
                    // The tamper icon is updated only in this path. On the no-answer and missing
                    // paths it keeps its earlier visibility.
                    pbNexusSabotato.Visible = myComm.isNexusSabotato();
                    toolTip1.SetToolTip(pbNexusSabotato, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147));

                    // The additional info read fills the remaining fields of the same InfoDevices
                    // instance. It runs only after the basic read has returned something.
                    myComm.LeggiInfoNexus_Aggiuntive(ref info);

                    lbliNX_Voltage.ForeColor = Color.Black;
                    lbliNX_Voltage.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149) + " " + info.Voltage;
                    lbliNX_Firmware.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148) + " " + info.FW;
                    lbliNX_Operatore.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 177) + " " + info.Operatore;
                    lbliNX_Credito.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 179) + " " + info.Credito.ToString();
                    lblFieldLevel.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 178) + " " + info.Campo.ToString();
                    // The troubles label is a header followed by a newline, and the decoded
                    // trouble text is appended after it.
                    lbliNX_Troubles.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 180) + ":" + System.Environment.NewLine;
                    lbliNX_Troubles.Text += CodificaGuastiNexus(info.Guasti, ref Warning);
                    pbiNX_Troubles.Visible = Warning;
                    pbField.Visible = true;
                    // Campo is mapped to one of six images: 0 to image 0, then one image for each
                    // band of 20. For example, Campo 45 falls in 41–60 and shows image 3. A value
                    // above 100 matches no branch, so pbField keeps whatever image it already had.
                    if (info.Campo == 0)
                        pbField.Image = imageList8.Images[0];
                    else if ((info.Campo >= 1) & (info.Campo <= 20))
                        pbField.Image = imageList8.Images[1];
                    else if ((info.Campo >= 21) & (info.Campo <= 40))
                        pbField.Image = imageList8.Images[2];
                    else if ((info.Campo >= 41) & (info.Campo <= 60))
                        pbField.Image = imageList8.Images[3];
                    else if ((info.Campo >= 61) & (info.Campo <= 80))
                        pbField.Image = imageList8.Images[4];
                    else if ((info.Campo >= 81) & (info.Campo <= 100))
                        pbField.Image = imageList8.Images[5];

                    this.lbliNX_GSMModuleRevision.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189) + " " + info.GsmModuleRevision;

                    this.lbliNX_IMEI.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190) + " " + info.IMEI;

                    // Only the value 1 counts as GPRS present. Any other value gives the red text.
                    if (info.GprsPresente == 1)
                    {
                        this.lblGPRSPresente.ForeColor = Color.Black;
                        this.lblGPRSPresente.Text = StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 100);
                    }
                    else
                    {
                        this.lblGPRSPresente.ForeColor = Color.Red;
                        this.lblGPRSPresente.Text = StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 101);
                    }

                    // The 3G panel and its fields are filled only for new-generation devices.
                    // Older devices hide the panel and clear its labels in the else branch.
                    if(info.NexusNuovaGenerazione == true)
                    {
                        this.pnl3G.Visible = true;
                        // When this trouble bit is set, the RAT label shows a fixed text instead
                        // of the decoded RAT value.
                        if (general.IsBitSet(info.Guasti, (byte)(C2_Guasti_c_3G_E_NO_VOCE.NO_VOCE_E_DATI)))
                        {
                            this.lblRAT.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101) + " " + StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 102);
                        }
                        else
                        {
                            this.lblRAT.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101) + " " + CodificaRAT(info.RAT);
                        }

                        // Bit 0 of Battery marks the reading as present, and the upper seven bits
                        // hold the percentage. For example, Battery 201 (binary 11001001) has bit
                        // 0 set, and 201 >> 1 = 100, so the label shows "100%".
                        if (general.IsBitSet(info.Battery, 0))
                        {
                            byte percetualeBatteria = (byte)(Convert.ToByte(info.Battery >> 1));
                            if((percetualeBatteria >= 0) && (percetualeBatteria <= 100))
                            {
                                this.lblBatteryStatus.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 103) + " " + Convert.ToByte(info.Battery >> 1).ToString() + "%";
                            }
                            else
                            {
                                this.lblBatteryStatus.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 103) + "--";
                            }
                        }
                        else
                        {
                            this.lblBatteryStatus.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 104);
                        }

                        // Exactly one of the two model pictures is shown for a known model. For
                        // any other value both are hidden and the label is cleared.
                        switch (info.Modello)
                        {
                            case (byte)(TIPO_MODELLO_MSR_3G.NEXUS_3GU):
                            {
                                this.lblModello.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 105); ;
                                this.pbModello_Nexus3GP.Visible = false;
                                this.pbModello_Nexus3GU.Visible = true;
                                break;
                            }
                            case (byte)(TIPO_MODELLO_MSR_3G.NEXUS_3GP):
                            {
                                this.lblModello.Text = StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 106); ;
                                this.pbModello_Nexus3GP.Visible = true;
                                this.pbModello_Nexus3GU.Visible = false;
                                break;
                            }
                            default:
                            {
                                this.lblModello.Text = "";
                                this.pbModello_Nexus3GP.Visible = false;
                                this.pbModello_Nexus3GU.Visible = false;
                                break;
                            }
                        }

                        // The VoLTE and registration-limit labels apply only to 4G devices. Other
                        // new-generation devices get them cleared.
                        if (info.Nexus4G)
                        {
                            this.lblServizioVoLTE.Visible = true;
                            if (info.Volte_presente)
                            {
                                this.lblServizioVoLTE.ForeColor = Color.Black;
                                this.lblServizioVoLTE.Text = (StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 102));
                            }
                            else
                            {
                                this.lblServizioVoLTE.ForeColor = Color.Red;
                                this.lblServizioVoLTE.Text = (StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 103));
                            }

                            this.lblReg_cs_limited.Visible = true;
                            // The registration states are read from the device only when the CS
                            // registration is limited. That costs an extra call and happens in
                            // this case alone.
                            if (info.reg_cs_limited)
                            {
                                this.lblReg_cs_limited.ForeColor = Color.Red;
                                this.lblReg_cs_limited.Text = (StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 100));

                                myComm.LeggiLimitazioniRegistrazioneDispositivo(ref registrationStatusDevice, ref registrationCSStatusDevice, ref registrationPsStatusDevice, ref registrationEPSStatusDevice);

                                this.lblReg_cs_limited_Info.Visible = true;
                                // Each of the four states is decoded with its own key and put on
                                // its own line of the info label.
                                this.lblReg_cs_limited_Info.Text = CodificaStatiRegistrazione("DEV_STATUS", registrationStatusDevice) + System.Environment.NewLine +
                                                                   CodificaStatiRegistrazione("CS_STATUS", registrationCSStatusDevice) + System.Environment.NewLine +
                                                                   CodificaStatiRegistrazione("PS_STATUS", registrationPsStatusDevice) + System.Environment.NewLine +
                                                                   CodificaStatiRegistrazione("EPS_STATUS", registrationEPSStatusDevice);


                            }
                            else
                            {
                                // Clearing the text here keeps a previous limited-registration
                                // report from staying on screen.
                                this.lblReg_cs_limited.ForeColor = Color.Black;
                                this.lblReg_cs_limited.Text = "";
                                this.lblReg_cs_limited_Info.Text = "";
                            }
                        }
                        else
                        {
                            this.lblServizioVoLTE.Text = "";
                            this.lblReg_cs_limited.Text = "";
                            this.lblReg_cs_limited_Info.Text = "";
                        }
                    }
                    else
                    {
                        this.pnl3G.Visible = false;
                        this.lblRAT.Text = "";
                        this.lblBatteryStatus.Text = "";
                        this.lblServizioVoLTE.Text = "";
                        this.lblReg_cs_limited.Text = "";
                        this.lblReg_cs_limited_Info.Text = "";
                    }
                }
            }
            else
            {
                // A missing Nexus reuses the no-answer text in red, and the other labels stay
                // empty from the reset above.
                this.lbliNX_Voltage.ForeColor = Color.Red;
                this.lbliNX_Voltage.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
            }            
        }

        /// <summary>
        /// Maps a terminal's live bit to a picture. A set bit gives the ON image, and an off bit
        /// gives null, which leaves the grid cell empty. DeterminaStatoWT can only return 0 or 1,
        /// so the default case is never reached through this call.
        /// </summary>
        private Image ImmagineStatoWT(int Fisico)
        {
            Image retValImage;

            switch (DeterminaStatoWT(Fisico))
            {
                case 0:     //TERMINALE OFF
                    retValImage = null;
                    break;
                case 1:     //TERMINALE ON
                    retValImage = pbWTON.Image;
                    break;
                default:
                    retValImage = null;
                    break;
            }

            return retValImage;
        }

        /// <summary>
        /// Picks out the bit for terminal punt from the packed TRWTZone array, with eight terminals
        /// per byte, and returns 0 or 1. For example, punt 10 gives byte offset 1 and bit 2, so the
        /// mask is 4 and the shift is 2. Basso is 0, so it does not change the offset.
        /// </summary>
        private byte DeterminaStatoWT(int punt)
        {
            byte riferimento = 0;
            byte shift = 0;
            int Basso = 0;
            //HighByte-Byte Offset-Bit Offset = Byte offset complessivo
            int ByteOffset = (punt / 8) + Basso;
            // Each case pairs a one-bit mask with its shift, so masking and then shifting moves
            // the selected bit down to bit 0.
            switch (punt % 8) //BitMask Off = mask del valore, ShiftInBit-Bit Offset come viene shiftato il bit in ToObserver.
            {
                case 0:
                    riferimento = 1;
                    shift = 0;
                    break;
                case 1:
                    riferimento = 2;
                    shift = 1;
                    break;
                case 2:
                    riferimento = 4;
                    shift = 2;
                    break;
                case 3:
                    riferimento = 8;
                    shift = 3;
                    break;
                case 4:
                    riferimento = 16;
                    shift = 4;
                    break;
                case 5:
                    riferimento = 32;
                    shift = 5;
                    break;
                case 6:
                    riferimento = 64;
                    shift = 6;
                    break;
                case 7:
                    riferimento = 128;
                    shift = 7;
                    break;
            }
            return Convert.ToByte((this.WTZoneRealTime.TRWTZone[ByteOffset] & riferimento) >> shift);
        }

        /// <summary>
        /// Gives the time a terminal was first seen ON, using TimeStamps[punt] as a cache where an
        /// empty string means not stamped yet. The first ON call stores the current time and later
        /// ON calls return the stored one. An OFF terminal returns "" and leaves its stored stamp
        /// in place, so the next ON shows the earlier time again.
        /// </summary>
        private string TimeStampWT(int punt)
        {
            string currentTimeStamp = System.DateTime.Now.ToString();
            if (DeterminaStatoWT(punt) == 1)
            {
                if (TimeStamps[punt] == "")
                {
                    TimeStamps[punt] = currentTimeStamp;
                    return currentTimeStamp;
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

        /// <summary>
        /// Reads the signal level and battery of the wireless terminal Fisico. On success it
        /// returns "level/7 - battery%" and sets the text and colour codes through ref. It returns
        /// "" when the terminal is not a radio terminal, and "-" when its receiver cannot be found
        /// or the read fails. The receiver index ends up in ric, and 255 means not found.
        /// </summary>
        private string ImmagineLivelloWireless(int Fisico, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria, ref byte ric)
        {
            byte pktgruppo = 0;
            byte RetVal = 0;
            byte watt;
            double RevisioneFwRicevitore = 0;
            int LivelloSegnale = 0;
            int Livello = 0;
            int VersioneModuloProtocollo = 0;
            string ValBatt = "";
            string RetStringa = "";

            // IsTerminaleViaRadio fills pktgruppo and VersioneModuloProtocollo, and the calls
            // below use both.
            if (general.IsTerminaleViaRadio(this._Cliente.Firmware, Fisico, this._ram.exp_wireless.abilitati, this._Cliente.Modello, ref pktgruppo, ref VersioneModuloProtocollo) == true)
            {
                // RevisioneFwRicevitore is still 0 at this point, so the receiver firmware
                // revision is read on every call.
                if (RevisioneFwRicevitore == 0)
                    RevisioneFwRicevitore = myComm.LeggiRevisioneFW_RicevitoreRadio1(this._ram, pktgruppo);

                ric = myComm.TrovaRicevitore(ref _ram, 0, pktgruppo);
                if (ric != 255)
                {
                    // The receiver type is read again and stored in _ram on each call, before it
                    // is used to choose the read method.
                    this._ram.Ricevitore_viaradio[ric].TipoRicevitore = myComm.VerificaTipoRicevitore(ric);

                    if (this._ram.Ricevitore_viaradio[ric].TipoRicevitore == (int)Centrale6.Comm.TipoRicevitore.Ric_Mono)
                    {
                        // Mono receivers with firmware 1.06 or later, and every other receiver
                        // type, use the read that returns a battery value. Older mono receivers
                        // use the older read, and battery is set to 0 when LivelloSegnale is 0 and
                        // to 100 otherwise.
                        if (RevisioneFwRicevitore >= 1.06)
                            RetVal = myComm.LeggiValoreTRWireless1(Fisico, 2, pktgruppo, VersioneModuloProtocollo, ref LivelloSegnale, ref Livello, ref ValBatt);
                        else
                        {
                            RetVal = myComm.LeggiValoreTRWireless(Fisico, 2, pktgruppo, VersioneModuloProtocollo, ref LivelloSegnale, ref Livello);
                            if (LivelloSegnale == 0)
                                ValBatt = "0";
                            else
                                ValBatt = "100";
                        }
                    }
                    else
                        RetVal = myComm.LeggiValoreTRWireless1(Fisico, 2, pktgruppo, VersioneModuloProtocollo, ref LivelloSegnale, ref Livello, ref ValBatt);

                    // A return value of 0 means the read succeeded. For example, Livello 2 and
                    // ValBatt "55" give "2/7" in orange, a battery colour of orange (41–60), and
                    // the string "2/7 - 55%".
                    if (RetVal == 0)
                    {
                        sValLivello = Livello.ToString() + "/7";
                        sValBatteria = ValBatt + "%";
                        if (Livello <= 2)
                            bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                        else
                            bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                        // ValBatt is converted to a byte for the colour thresholds: 40 or less is
                        // red, 41–60 is orange, and above 60 is black.
                        watt = System.Convert.ToByte(ValBatt);
                        if (watt <= 40)
                            bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ROSSO;
                        else if ((watt > 40) && (watt <= 60))
                            bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                        else
                            bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                        RetStringa += Livello.ToString() + "/7 - ";
                        RetStringa += ValBatt + "%";
                    }
                    else
                    {
                        sValLivello = "-";
                        sValBatteria = "-";
                        bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                        bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                        RetStringa = "-";
                    }
                }
                else
                {
                    sValLivello = "-";
                    sValBatteria = "-";
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                    RetStringa = "-";
                }
            }
            else
            {
                // Non-radio terminals return an empty string, not "-". Callers can use this to
                // tell "not wireless" apart from "wireless but unreadable".
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                RetStringa = "";
            }
            return RetStringa;
        }

        /// <summary>
        /// Same result format as ImmagineLivelloWireless, but for a radio siren read by index
        /// through LeggiTRSirenaVR, with "-" on a failed read.
        /// </summary>
        private string ImmagineLivelloWireless_Sirena(byte IndiceSirena, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria)
        {
            byte watt;
            int LivelloSegnale = 0;
            Living_Sirena.T_TRSirenaVR tr;
            tr = new Living_Sirena.T_TRSirenaVR();
            string ValBatt = "";
            string RetStringa = "";

            
            if (myComm.LeggiTRSirenaVR(ref tr, IndiceSirena) == true)
            {
                // VBatt is capped at 100 before it is formatted. This keeps the percentage within
                // range and the later Convert.ToByte within byte range.
                if (tr.VBatt > 100) tr.VBatt = 100;
                ValBatt = tr.VBatt.ToString();
                LivelloSegnale = tr.LivelloSegnale;
                sValLivello = LivelloSegnale.ToString() + "/7";
                sValBatteria = ValBatt + "%";
                // Levels 2 and below are shown in orange, higher levels in black.
                if (LivelloSegnale <= 2)
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                else
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                watt = System.Convert.ToByte(ValBatt);
                if (watt <= 40)
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ROSSO;
                else if ((watt > 40) && (watt <= 60))
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                else
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                RetStringa += LivelloSegnale.ToString() + "/7 - ";
                RetStringa += ValBatt + "%";

                
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                RetStringa = "-";
            }
            return RetStringa;
        }
        /// <summary>
        /// Reads the keypad at IndiceTastiera on reader IndiceLettore. Here the percentage and
        /// battery colour come from LivelloSegnale, while Livello gives the "/7" value. A non-zero
        /// return code gives "-" and black colours.
        /// </summary>
        private string ImmagineLivelloWireless_Tastiera(byte IndiceLettore, byte IndiceTastiera, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria)
        {
            int LivelloSegnale = 0;
            int Livello = 0;
            string RetStringa = "";


            if (myComm.LeggiValoreTRWireless_Tastiera(System.Convert.ToInt32(IndiceLettore), System.Convert.ToInt32(IndiceTastiera), ref LivelloSegnale, ref Livello) == 0)
            {
                sValLivello = Livello.ToString() + "/7";
                sValBatteria = LivelloSegnale.ToString() + "%";
                if (Livello <= 2)
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                else
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                if (LivelloSegnale <= 40)
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ROSSO;
                else if ((LivelloSegnale > 40) && (LivelloSegnale <= 60))
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                else
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                RetStringa += Livello.ToString() + "/7 - ";
                // sValBatteria already ends in "%", so it is appended as it is.
                RetStringa += sValBatteria;
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;

                RetStringa = "-";
            }
            return RetStringa;
        }

        /// <summary>
        /// Same as the keypad version but for the probe at IndiceSonda. LivelloSegnale gives the
        /// percentage and its red/orange/black colour, and Livello gives the "/7" level.
        /// </summary>
        private string ImmagineLivelloWireless_Sonda(byte IndiceLettore, byte IndiceSonda, ref string sValLivello, ref string sValBatteria, ref byte bColorLivello, ref byte bColorBatteria)
        {
            int LivelloSegnale = 0;
            int Livello = 0;
            string RetStringa = "";


            if (myComm.LeggiValoreTRWireless_Sonda(System.Convert.ToInt32(IndiceLettore), System.Convert.ToInt32(IndiceSonda), ref LivelloSegnale, ref Livello) == 0)
            {
                sValLivello = Livello.ToString() + "/7";
                sValBatteria = LivelloSegnale.ToString() + "%";
                if (Livello <= 2)
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                else
                    bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                if (LivelloSegnale <= 40)
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ROSSO;
                else if ((LivelloSegnale > 40) && (LivelloSegnale <= 60))
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.ARANCIONE;
                else
                    bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                RetStringa += Livello.ToString() + "/7 - ";
                RetStringa += sValBatteria;
            }
            else
            {
                sValLivello = "-";
                sValBatteria = "-";
                bColorLivello = (byte)CUSTOM_COLORI_INDICATORI.NERO;
                bColorBatteria = (byte)CUSTOM_COLORI_INDICATORI.NERO;

                RetStringa = "-";
            }
            return RetStringa;
        }

        /// <summary>
        /// Rebuilds the terminal data source from _ram.Terminali and keeps the user's selected row.
        /// Each row holds the terminal number, description, status image and first-ON timestamp.
        /// Calling TimeStampWT here also stamps any terminal that has just turned ON.
        /// </summary>
        private void RiempitabellaWT()
        {
            // -1 means no row was selected before the refresh.
            int row_index = -1;

            if (this.grdZoneWT.ActiveRow != null)
                row_index = this.grdZoneWT.ActiveRow.Index;
            // Clearing the source drops the grid's active row, which is why its index is saved
            // first.
            this.ultraDataZoneWT.Rows.Clear();
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // Terminal types 0, 2 and 3 get a row for their own index. Other types are left
                // out of the grid.
                if ((this._ram.Terminali[i].tipo_term == 0) || (this._ram.Terminali[i].tipo_term == 2) || (this._ram.Terminali[i].tipo_term == 3))
                    this.ultraDataZoneWT.Rows.Add(new object[] { i, this._ram.Descrizioni.logici[i].descrizione, this.ImmagineStatoWT(i), this.TimeStampWT(i) });

                // Type 3 terminals get a second row. Its number is shifted by
                // MAX_NUM_TERMINALI_LOGICI, and its description, state bit and timestamp come from
                // index i + MAX_NUM_TERMINALI.
                if (this._ram.Terminali[i].tipo_term == 3)
                    this.ultraDataZoneWT.Rows.Add(new object[] { i + general.MAX_NUM_TERMINALI_LOGICI, this._ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI].descrizione, this.ImmagineStatoWT(i + general.MAX_NUM_TERMINALI), this.TimeStampWT(i + general.MAX_NUM_TERMINALI) });
            }
            // The saved selection is restored only if the rebuilt grid still has that many rows.
            // Otherwise no row is made active.
            if ((row_index != -1) && (this.grdZoneWT.Rows.Count > row_index))
                this.grdZoneWT.ActiveRow = this.grdZoneWT.Rows[row_index];
        }
    }
}
