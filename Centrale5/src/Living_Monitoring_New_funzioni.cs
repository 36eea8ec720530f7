/*
 * Shows the state of five DAC outputs and of the sirens on Windows Forms controls, and turns
 * several status codes into readable text. InizializzaDAC copies readings from StatoDAC into
 * labels, buttons and track bars. AggiornaSirene refreshes _ram and StatoSirene through myComm.
 * InizializzaSirene and __InizializzaSireneInfo then draw each siren's picture, info label,
 * tooltip and status icons from that shared state. The Codifica* helpers map raw bytes to display
 * strings, most of them localized through CercaStringa with _DatiGlobali.StringheGlobali.
 */
using System;
using System.Windows.Forms;
using myLib;
using System.Threading;

namespace Centrale5
{
    public partial class Living_Monitoring_New : Form
    {

        /// <summary>
        /// Fills the DAC panel from StatoDAC, using terminal n−1 for OUT n. It reads hl_terminal[0]
        /// to hl_terminal[4], so the array must hold at least five entries. With fewer, or with a
        /// null, the outer catch shows placeholders instead. SRes is only read here, and the ref
        /// has no effect on the caller.
        /// </summary>
        private void InizializzaDAC(ref string SRes)
        {
            byte Index = 0;

            try
            {

                textBox2.Text = "";
                // The text the caller passes in is shown as is in textBox2.
                textBox2.Text = SRes;

                // The outer catch never resets this label, so after a failure it keeps its
                // previous text.
                dspTensione_DAC.Text = StatoDAC.v_line.ToString() + " V";

                dspPotenza_DAC_OUT1.Text = StatoDAC.hl_terminal[0].power_trms.ToString();
                dspPotenza_DAC_OUT2.Text = StatoDAC.hl_terminal[1].power_trms.ToString();
                dspPotenza_DAC_OUT3.Text = StatoDAC.hl_terminal[2].power_trms.ToString();
                dspPotenza_DAC_OUT4.Text = StatoDAC.hl_terminal[3].power_trms.ToString();
                dspPotenza_DAC_OUT5.Text = StatoDAC.hl_terminal[4].power_trms.ToString();
     

                // For each output, IsDimmer picks the layout. A switched output shows its ON/OFF
                // buttons and power factor and hides the track bar; a dimmer output does the
                // reverse. The code label is made visible in both cases.
                if(!IsDimmer(0))
                {
                    txtCodiceUscite_DAC1.Visible = true;
                    btnON_DAC_Out1.Visible = true;
                    btnOFF_DAC_Out1.Visible = true;
                    lblPowerFactor_DAC_OUT1.Visible = true;
                    dspPowerFactor_DAC_OUT1.Visible = true;
                    // The raw power factor is divided by 1000, so 850 becomes 0.85. ToString uses
                    // the current culture, so the decimal separator can be a comma. For dimmer
                    // outputs this text is left as it was.
                    dspPowerFactor_DAC_OUT1.Text = Convert.ToDouble(Convert.ToDouble(StatoDAC.hl_terminal[0].power_factor) / 1000).ToString();
                    trackBar1.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC1.Visible = true;
                    btnON_DAC_Out1.Visible = false;
                    btnOFF_DAC_Out1.Visible = false;
                    lblPowerFactor_DAC_OUT1.Visible = false;
                    dspPowerFactor_DAC_OUT1.Visible = false;
                    trackBar1.Visible = true;
                }

                // Outputs 2 to 5 repeat the same switch. Each block touches only its own numbered
                // controls and reads terminal index n−1.
                if(!IsDimmer(1))
                {
                    txtCodiceUscite_DAC2.Visible = true;
                    btnON_DAC_Out2.Visible = true;
                    btnOFF_DAC_Out2.Visible = true;
                    lblPowerFactor_DAC_OUT2.Visible = true;
                    dspPowerFactor_DAC_OUT2.Visible = true;
                    dspPowerFactor_DAC_OUT2.Text = Convert.ToDouble(Convert.ToDouble(StatoDAC.hl_terminal[1].power_factor) / 1000).ToString();
                    trackBar2.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC2.Visible = true;
                    btnON_DAC_Out2.Visible = false;
                    btnOFF_DAC_Out2.Visible = false;
                    lblPowerFactor_DAC_OUT2.Visible = false;
                    dspPowerFactor_DAC_OUT2.Visible = false;
                    trackBar2.Visible = true;
                }

                if(!IsDimmer(2))
                {
                    txtCodiceUscite_DAC3.Visible = true;
                    btnON_DAC_Out3.Visible = true;
                    btnOFF_DAC_Out3.Visible = true;
                    lblPowerFactor_DAC_OUT3.Visible = true;
                    dspPowerFactor_DAC_OUT3.Visible = true;
                    dspPowerFactor_DAC_OUT3.Text = Convert.ToDouble(Convert.ToDouble(StatoDAC.hl_terminal[2].power_factor) / 1000).ToString();
                    trackBar3.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC3.Visible = true;
                    btnON_DAC_Out3.Visible = false;
                    btnOFF_DAC_Out3.Visible = false;
                    lblPowerFactor_DAC_OUT3.Visible = false;
                    dspPowerFactor_DAC_OUT3.Visible = false;
                    trackBar3.Visible = true;
                }

                if(!IsDimmer(3))
                {
                    txtCodiceUscite_DAC4.Visible = true;
                    btnON_DAC_Out4.Visible = true;
                    btnOFF_DAC_Out4.Visible = true;
                    lblPowerFactor_DAC_OUT4.Visible = true;
                    dspPowerFactor_DAC_OUT4.Visible = true;
                    dspPowerFactor_DAC_OUT4.Text = Convert.ToDouble(Convert.ToDouble(StatoDAC.hl_terminal[3].power_factor) / 1000).ToString();
                    trackBar4.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC4.Visible = true;
                    btnON_DAC_Out4.Visible = false;
                    btnOFF_DAC_Out4.Visible = false;
                    lblPowerFactor_DAC_OUT4.Visible = false;
                    dspPowerFactor_DAC_OUT4.Visible = false;
                    trackBar4.Visible = true;
                }

                if(!IsDimmer(4))
                {
                    txtCodiceUscite_DAC5.Visible = true;
                    btnON_DAC_Out5.Visible = true;
                    btnOFF_DAC_Out5.Visible = true;
                    lblPowerFactor_DAC_OUT5.Visible = true;
                    dspPowerFactor_DAC_OUT5.Visible = true;
                    dspPowerFactor_DAC_OUT5.Text = Convert.ToDouble(Convert.ToDouble(StatoDAC.hl_terminal[4].power_factor) / 1000).ToString();
                    trackBar5.Visible = false;
                }
                else
                {
                    txtCodiceUscite_DAC5.Visible = true;
                    btnON_DAC_Out5.Visible = false;
                    btnOFF_DAC_Out5.Visible = false;
                    lblPowerFactor_DAC_OUT5.Visible = false;
                    dspPowerFactor_DAC_OUT5.Visible = false;
                    trackBar5.Visible = true;
                }

                // Current is shown with a fixed " mA" suffix. The value is not scaled.
                dspValore_DAC_OUT1.Text = StatoDAC.hl_terminal[0].current_trms.ToString() + " mA";
                dspValore_DAC_OUT2.Text = StatoDAC.hl_terminal[1].current_trms.ToString() + " mA";
                dspValore_DAC_OUT3.Text = StatoDAC.hl_terminal[2].current_trms.ToString() + " mA";
                dspValore_DAC_OUT4.Text = StatoDAC.hl_terminal[3].current_trms.ToString() + " mA";
                dspValore_DAC_OUT5.Text = StatoDAC.hl_terminal[4].current_trms.ToString() + " mA";


                // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, and
                // the bar then falls back to 1. Each bar has its own try, so one bad value does
                // not stop the later bars from updating. Bars are set even when they are hidden
                // for non-dimmer outputs.
                try
                {
                    trackBar1.Value = (int) StatoDAC.hl_terminal[0].triac_dimm_prc;
                }
                catch
                {
                    trackBar1.Value = 1;
                }
                try
                {
                    trackBar2.Value = (int) StatoDAC.hl_terminal[1].triac_dimm_prc;
                }
                catch
                {
                    trackBar2.Value = 1;
                }
                try
                {
                    trackBar3.Value = (int)StatoDAC.hl_terminal[2].triac_dimm_prc;
                }
                catch
                {
                    trackBar3.Value = 1;
                }
                try
                {
                    trackBar4.Value = (int)StatoDAC.hl_terminal[3].triac_dimm_prc;
                }
                catch
                {
                    trackBar4.Value = 1;
                }
                try
                {
                    trackBar5.Value = (int)StatoDAC.hl_terminal[4].triac_dimm_prc;
                }
                catch
                {
                    trackBar5.Value = 1;
                }



            }
            catch            
            {
                // Reached on any exception in the try above. Readings are replaced with dashes.
                // Controls written before the failure that are not listed here, such as
                // visibility, voltage and textBox2, keep what they were given.
                dspPotenza_DAC_OUT1.Text = "----.--";
                dspPotenza_DAC_OUT2.Text = "----.--";
                dspPotenza_DAC_OUT3.Text = "----.--";
                dspPotenza_DAC_OUT4.Text = "----.--";
                dspPotenza_DAC_OUT5.Text = "----.--";
                dspPowerFactor_DAC_OUT1.Text = "----.--";
                dspPowerFactor_DAC_OUT2.Text = "----.--";
                dspPowerFactor_DAC_OUT3.Text = "----.--";
                dspPowerFactor_DAC_OUT4.Text = "----.--";
                dspPowerFactor_DAC_OUT5.Text = "----.--";

                dspValore_DAC_OUT1.Text = "----.--";
                dspValore_DAC_OUT2.Text = "----.--";
                dspValore_DAC_OUT3.Text = "----.--";
                dspValore_DAC_OUT4.Text = "----.--";
                dspValore_DAC_OUT5.Text = "----.--";

                // The bars are reset to 1, the same fallback the inner catches use.
                trackBar1.Value = 1;
                trackBar2.Value = 1;
                trackBar3.Value = 1;
                trackBar4.Value = 1;
                trackBar5.Value = 1;
            }


        }


        /// <summary>
        /// Returns true on every call: the local starts false and is set to true before the return.
        /// </summary>
        private bool isAggiornabileDAC()
        {
            bool isAggiornabileDAC = false;
            isAggiornabileDAC = true;

            return isAggiornabileDAC;
        }

        /// <summary>
        /// Refreshes siren data in _ram and StatoSirene through a fixed series of myComm reads. It
        /// returns false at the first read that fails or on any exception, and true only when all
        /// six succeed. Reads that finish before a failure have already written into the shared
        /// state.
        /// </summary>
        private bool AggiornaSirene()
        {
            try
            {
                // Only a failed firmware-revision check switches timer1 off, and it stays off
                // until something starts it again. The later failures return false and leave the
                // timer running.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false; // non devo aggiornare le info
                }

                // The next four reads all pass _ram by ref. They are in the same ref-passed state
                // that InizializzaSirene later reads for descriptions, presence, missing flags and
                // radio settings.
                if (!myComm.LeggiDescrizioniSirene(ref _ram, 0xffff, ref toolStripProgressBar1))
                    return false;

                if (!myComm.LeggiSireneConfigurate(ref _ram))
                    return false;

                if (!myComm.LeggiSireneScomparse(ref _ram))
                    return false;

                // This read fills StatoSirene, whose Byte1 and Byte2 drive the status icons in
                // InizializzaSirene.
                if (!myComm.LeggiTRSirena1(ref StatoSirene))
                    return false;

                if (!myComm.LeggiWLSDevice_Sirene(ref _ram))
                    return false;

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Draws every siren slot from _ram and StatoSirene, so AggiornaSirene should have
        /// refreshed them first. For each slot it sets the picture, description, info label, group
        /// labels, tooltip and 16 status icons. There is no try here, so any exception reaches the
        /// caller.
        /// </summary>
        private void InizializzaSirene()
        {
            string sToolTip = "";

            // On a failed firmware check it returns without drawing anything and leaves timer1
            // untouched.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return; // non devo aggiornare le info

            InfoDevices infoSirena;
            PictureBox PictureSirena;
            Label LabelSirena, LabelInfoSirena;
            Label LabelGrp1Sirena, LabelGrp2Sirena, LabelGrp3Sirena;

            // Slot t uses controls named with t+1. For example, t=0 uses pbSI1, lblSI1, lblInfoSI1
            // and lbl1_Grp1 to lbl1_Grp3.
            for (short t = 0; t < general.MAX_NUM_SIRENE; t++)
            {
                // Find with false searches only the direct children of GrpSirene. If a control is
                // missing, [0] throws IndexOutOfRangeException.
                PictureSirena = (PictureBox)GrpSirene.Controls.Find("pbSI" + (t + 1).ToString(), false)[0];
                LabelSirena = (Label)GrpSirene.Controls.Find("lblSI" + (t + 1).ToString(), false)[0];
                LabelInfoSirena = (Label)GrpSirene.Controls.Find("lblInfoSI" + (t + 1).ToString(), false)[0];
                LabelGrp1Sirena = (Label)GrpSirene.Controls.Find("lbl" + (t + 1).ToString() + "_Grp1", false)[0];
                LabelGrp2Sirena = (Label)GrpSirene.Controls.Find("lbl" + (t + 1).ToString() + "_Grp2", false)[0];
                LabelGrp3Sirena = (Label)GrpSirene.Controls.Find("lbl" + (t + 1).ToString() + "_Grp3", false)[0];

                PictureSirena.Visible = true;
                LabelSirena.Visible = true;

                // The description text is set before the presence check, so even absent slots show
                // it.
                LabelSirena.Text = _ram.Descrizioni.sirene[t].descrizione;


                // Bit t of the 16-bit DevPresenti.Sirene mask marks the slot as present, and the
                // same bit in DevScomparsi.Sirene marks it as missing.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, System.Convert.ToByte(t)))
                {
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, System.Convert.ToByte(t)))
                    {
                        // A present but missing siren gets image 1 and a localized message. No
                        // device info is read for it.
                        PictureSirena.BackgroundImage = imageList5.Images[1];
                        LabelInfoSirena.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        LabelInfoSirena.Visible = true;
                        LabelInfoSirena.Refresh();
                    }
                    else
                    {
                        // Wired sirens get image 0, and wireless ones get image 3 for tipo 1 or
                        // image 4 for tipo 2. Any other tipo leaves the previous background image
                        // in place.
                        if (_ram.SireneViaRadio[t].is_wireless)
                        {
                            if (_ram.SireneViaRadio[t].tipo == 1)
                                PictureSirena.BackgroundImage = imageList5.Images[3];
                            else if (_ram.SireneViaRadio[t].tipo == 2)
                                PictureSirena.BackgroundImage = imageList5.Images[4];
                        }
                        else
                            PictureSirena.BackgroundImage = imageList5.Images[0];
                        
                        PictureSirena.Refresh();

                        /* Mostro l'informazione della versione firmware e tensione/batteria SIRENA/SIRENA VR. */
                        infoSirena = new InfoDevices();

                        // Wireless and wired sirens use different info reads. The return value is
                        // not checked, so the label is built from whatever infoSirena holds
                        // afterwards.
                        if (_ram.SireneViaRadio[t].is_wireless)
                            myComm.LeggiInfoSireneVR(Convert.ToByte(t), ref infoSirena);
                        else
                            myComm.LeggiInfoSirene(Convert.ToByte(t), ref infoSirena);

                        LabelInfoSirena.ForeColor = System.Drawing.Color.Black;
                        // The label reads as the localized caption, then ": ", the firmware, then
                        // " - " and the voltage. The suffix is " %" for wireless sirens and " V"
                        // for wired ones; for example FW 1.2 and Voltage 13 on a wired siren end
                        // in "1.2 - 13 V".
                        LabelInfoSirena.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoSirena.FW + " - ";
                        if (_ram.SireneViaRadio[t].is_wireless)
                            LabelInfoSirena.Text = LabelInfoSirena.Text + infoSirena.Voltage + " %";
                        else
                            LabelInfoSirena.Text = LabelInfoSirena.Text + infoSirena.Voltage + " V";

                        LabelInfoSirena.Visible = true;
                        LabelInfoSirena.Refresh();
                    }

                    // Present slots, missing or not, share this tooltip and show their three group
                    // labels.
                    sToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                    LabelGrp1Sirena.Visible = true;
                    LabelGrp2Sirena.Visible = true;
                    LabelGrp3Sirena.Visible = true;

                    // Every present slot either adds or removes each of the 16 icon tags on every
                    // pass, so icons from an earlier refresh are cleared when the bit drops.
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, System.Convert.ToByte(t)))
                        AggiungiIMG_SIRENA("ALL_SCO", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_SCO", System.Convert.ToByte(t));


                    // Byte1 bits 0 to 7 map in order to ALL_SIR, ALL_LAM, ALL_LES, ALL_LEP,
                    // ALL_TAM, ALL_FOA, ALL_CUT and ALL_TER.
                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 0))
                        AggiungiIMG_SIRENA("ALL_SIR", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_SIR", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 1))
                        AggiungiIMG_SIRENA("ALL_LAM", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_LAM", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 2))
                        AggiungiIMG_SIRENA("ALL_LES", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_LES", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 3))
                        AggiungiIMG_SIRENA("ALL_LEP", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_LEP", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 4))
                        AggiungiIMG_SIRENA("ALL_TAM", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_TAM", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 5))
                        AggiungiIMG_SIRENA("ALL_FOA", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_FOA", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 6))
                        AggiungiIMG_SIRENA("ALL_CUT", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_CUT", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte1, 7))
                        AggiungiIMG_SIRENA("ALL_TER", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("ALL_TER", System.Convert.ToByte(t));



                    // Byte2 bits 0 to 2 map to the GUA_ tags SPK, BAT and RBA.
                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 0))
                        AggiungiIMG_SIRENA("GUA_SPK", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("GUA_SPK", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 1))
                        AggiungiIMG_SIRENA("GUA_BAT", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("GUA_BAT", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 2))
                        AggiungiIMG_SIRENA("GUA_RBA", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("GUA_RBA", System.Convert.ToByte(t));



                    // Byte2 bits 3 to 6 map to the STA_ tags INL, UFA, URE and PRG. Bit 7 of Byte2
                    // is not read.
                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 3))
                        AggiungiIMG_SIRENA("STA_INL", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("STA_INL", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 4))
                        AggiungiIMG_SIRENA("STA_UFA", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("STA_UFA", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 5))
                        AggiungiIMG_SIRENA("STA_URE", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("STA_URE", System.Convert.ToByte(t));

                    if (myLib.general.IsBitSet(StatoSirene[t].Byte2, 6))
                        AggiungiIMG_SIRENA("STA_PRG", System.Convert.ToByte(t));
                    else
                        TogliIMG_SIRENA("STA_PRG", System.Convert.ToByte(t));

                }
                else
                {
                    // An absent slot gets image 6 and its own tooltip, and its group labels are
                    // hidden. Its info label is not changed here.
                    PictureSirena.BackgroundImage = imageList5.Images[6];
                    sToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                    LabelGrp1Sirena.Visible = false;
                    LabelGrp2Sirena.Visible = false;
                    LabelGrp3Sirena.Visible = false;

                    // The same 16 tags are removed unconditionally, so an absent slot shows no
                    // status icons.
                    TogliIMG_SIRENA("ALL_SCO", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_SIR", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_LAM", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_LES", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_LEP", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_TAM", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_FOA", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_CUT", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("ALL_TER", System.Convert.ToByte(t));

                    TogliIMG_SIRENA("GUA_SPK", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("GUA_BAT", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("GUA_RBA", System.Convert.ToByte(t));

                    TogliIMG_SIRENA("STA_INL", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("STA_UFA", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("STA_URE", System.Convert.ToByte(t));
                    TogliIMG_SIRENA("STA_PRG", System.Convert.ToByte(t));

                }

                // The tooltip is attached to the picture whichever branch ran.
                toolTip1.SetToolTip(PictureSirena, sToolTip);
            }
        }

        /// <summary>
        /// A lighter variant of InizializzaSirene. It targets the pbiSI pictures, sets Image rather
        /// than BackgroundImage, uses imageList6 and imageList10, and draws no group labels or
        /// status icons. It has the same firmware gate, the same control-lookup rules and the same
        /// unchecked info reads.
        /// </summary>
        private void __InizializzaSireneInfo()
        {
            string sToolTip = "";

            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return; // non devo aggiornare le info

            InfoDevices infoSir;
            PictureBox PictureSirena;
            Label LabelInfoSirena;

            for (short t = 0; t < general.MAX_NUM_SIRENE; t++)
            {

                PictureSirena = (PictureBox)GrpSirene.Controls.Find("pbiSI" + (t + 1).ToString(), false)[0];
                LabelInfoSirena = (Label)GrpSirene.Controls.Find("lblInfoSI" + (t + 1).ToString(), false)[0];

                PictureSirena.Visible = true;
                // The info label is cleared at the start of every pass, so absent slots end up
                // with an empty label here, unlike in InizializzaSirene.
                LabelInfoSirena.Text = "";

                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, System.Convert.ToByte(t)))
                {
                    sToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                    /* Mostro l'icona per indicare se la periferica è stata cancellata. */
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, System.Convert.ToByte(t)))
                    {
                        // Missing sirens use the same image as absent slots, imageList6 index 28,
                        // but they also get a localized message.
                        PictureSirena.Image = imageList6.Images[28];
                        LabelInfoSirena.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        LabelInfoSirena.Visible = true;
                        LabelInfoSirena.Refresh();
                    }
                    else
                    {

                        /* Mostro l'informazione della versione firmware e tensione/batteria SIRENA/SIRENA VR. */
                        infoSir = new InfoDevices();
                        if (_ram.SireneViaRadio[t].is_wireless)
                            myComm.LeggiInfoSireneVR(Convert.ToByte(t), ref infoSir);
                        else
                            myComm.LeggiInfoSirene(Convert.ToByte(t), ref infoSir);

                        // Here the info read happens before the image is chosen. Tipo 2 takes its
                        // image from imageList10, and any tipo other than 1 or 2 keeps the old
                        // image.
                        if (_ram.SireneViaRadio[t].is_wireless)
                        {
                            if (_ram.SireneViaRadio[t].tipo == 1)
                                PictureSirena.Image = imageList6.Images[33];
                            else if (_ram.SireneViaRadio[t].tipo == 2)
                                PictureSirena.Image = imageList10.Images[0];
                        }
                        else
                            PictureSirena.Image = imageList6.Images[18];

                        PictureSirena.Refresh();

                        LabelInfoSirena.ForeColor = System.Drawing.Color.Black;
                        LabelInfoSirena.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + infoSir.FW + " - ";
                        if (_ram.SireneViaRadio[t].is_wireless)
                            LabelInfoSirena.Text = LabelInfoSirena.Text + infoSir.Voltage + " %";
                        else
                            LabelInfoSirena.Text = LabelInfoSirena.Text + infoSir.Voltage + " V";

                        LabelInfoSirena.Visible = true;
                        LabelInfoSirena.Refresh();
                    }
                }
                else
                {
                    // Absent slots get a picture and a tooltip only.
                    PictureSirena.Image = imageList6.Images[28];
                    sToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                    PictureSirena.Refresh();
                }
                toolTip1.SetToolTip(PictureSirena, sToolTip);
            }
        }

        /// <summary>
        /// Maps a radio access technology code to a short network label. Codes 0 and 1 both give
        /// "2G", and codes 4 to 6 all give "H"; for example RAT 5 returns "H".
        /// </summary>
        private string CodificaRAT(byte RAT)
        {
            string SRes = "";
            switch (RAT)
            {
                case 0: //IDLE
                    SRes = "2G";
                    break;

                case 1: //2G
                    SRes = "2G";
                    break;

                case 2: //3G
                    SRes = "3G";
                    break;

                case 3: //EDGE
                    SRes = "E";
                    break;

                case 4: //HSDPA
                    SRes = "H";
                    break;

                case 5: //HSUPA
                    SRes = "H";
                    break;

                case 6: //HSDPA_HSUPA
                    SRes = "H";
                    break;

                case 7: //4G
                    SRes = "4G";
                    break;
            }


            // Any code above 7 matches no case and returns an empty string.
            return SRes;
        }

        /// <summary>
        /// Builds one localized line per set bit of Fault, from bit 0 to bit 7, so the lines appear
        /// in bit order. bEsito is true when at least one bit is set. For example, Fault 0x05 sets
        /// bits 0 and 2 and yields two lines, each ending in NewLine.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            bEsito = true;
            string SRes = "";

            if (myLib.general.IsBitSet(Fault, 0))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181, true) + System.Environment.NewLine;
            // Bit 1 takes its text from a different string group than the other bits.
            if (myLib.general.IsBitSet(Fault, 1))
                SRes = SRes + myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 100, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 2))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 3))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 4))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 5))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 6))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186, true) + System.Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 7))
                SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187, true) + System.Environment.NewLine;
            // Every appended entry ends with NewLine, so SRes is empty only when Fault is 0. In
            // that case bEsito becomes false and the result is a single string with no trailing
            // NewLine.
            if (SRes == "")
            {
                bEsito = false;
                SRes = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188, true);
            }
            return SRes;
        }


        /// <summary>
        /// Builds a label from a registration type and a state code, joined by a space.
        /// </summary>
        private string CodificaStatiRegistrazione(string Tipo, byte stato)
        {
            string sTipo = "";
            string SRes = "";

            // The match is exact and case-sensitive. An unknown Tipo leaves sTipo empty, so the
            // result starts with a space.
            switch (Tipo)
            {
                case "DEV_STATUS":
                    sTipo = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 101, true);
                    break;
                case "CS_STATUS":
                    sTipo = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 102, true);
                    break;
                case "PS_STATUS":
                    sTipo = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 103, true);
                    break;
                case "EPS_STATUS":
                    sTipo = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 104, true);
                    break;
            }

            // States 0 to 5 each have their own text, and the bare text is returned without the
            // number.
            switch (stato)
            {
                case 0:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 105, true);
                    break;
                case 1:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 106, true);
                    break;
                case 2:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 107, true);
                    break;
                case 3:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 108, true);
                    break;
                case 4:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 109, true);
                    break;
                case 5:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 110, true);
                    break;
                case 6:
                // States 6 to 10 share one text and append the code in parentheses. For example,
                // ("CS_STATUS", 8) yields the CS text, a space, the shared text and " (8)".
                case 7:
                case 8:
                case 9:
                case 10:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 111, true) + " (" + stato.ToString() + ")";
                    break;
                // Codes 11 to 255 fall through to another shared text, again with the code
                // appended in parentheses.
                default:
                    SRes = sTipo + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 112, true) + " (" + stato.ToString() + ")";
                    break;
            }

            return SRes;
        }
    }
}
