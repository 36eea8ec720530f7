/*
 * Refreshes a monitoring form for two kinds of devices read from a control panel: the five outputs
 * of a DAC module and the sirens, up to general.MAX_NUM_SIRENE of them. AggiornaSirene passes _ram
 * and StatoSirene by reference to a chain of myComm reads. InizializzaSirene then draws presence,
 * loss, type, firmware, voltage and status icons from those same shared fields, so the read should
 * come before the redraw for the screen to be current. InizializzaDAC only renders the StatoDAC
 * field, which has to be filled elsewhere beforehand. The Codifica helpers turn raw codes and
 * bitmasks into text, mostly through the localized string table.
 */
using Infragistics.Win.UltraWinTabControl;
using myLib;
using System;
using System.Drawing;
using System.ServiceModel;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {





        /// <summary>
        /// Copies SRes into textBox2 and the StatoDAC readings into the five output panels. For
        /// each output, IsDimmer picks one of two layouts: on/off buttons plus a power factor
        /// display, or a dimmer trackbar. StatoDAC.hl_terminal must hold at least five entries. Any
        /// exception in the outer block, such as a short array or a null StatoDAC, jumps to the
        /// catch. The catch overwrites readings with placeholders but leaves the voltage text and
        /// every control's visibility as they were.
        /// </summary>
        private void InizializzaDAC(ref string SRes)
        {
            try
            {
                textBox2.Text = "";
                textBox2.Text = SRes;

                // Line voltage is shown with a " V" suffix, while the power values below are shown
                // with no unit.
                dspTensione_DAC.Text = StatoDAC.v_line.ToString() + " V";

                // Each output panel N reads hl_terminal[N-1], so index 0 feeds OUT1 and index 4
                // feeds OUT5.
                dspPotenza_DAC_OUT1.Text = StatoDAC.hl_terminal[0].power_trms.ToString();
                dspPotenza_DAC_OUT2.Text = StatoDAC.hl_terminal[1].power_trms.ToString();
                dspPotenza_DAC_OUT3.Text = StatoDAC.hl_terminal[2].power_trms.ToString();
                dspPotenza_DAC_OUT4.Text = StatoDAC.hl_terminal[3].power_trms.ToString();
                dspPotenza_DAC_OUT5.Text = StatoDAC.hl_terminal[4].power_trms.ToString();

                // For a plain output, show the ON/OFF buttons and the power factor and hide the
                // trackbar. For a dimmer, do the reverse. The output code text box stays visible
                // in both layouts.
                if (IsDimmer(0) == false)
                {
                    txtCodiceUscite_DAC1.Visible = true;
                    btnON_DAC_Out1.Visible = true;
                    btnOFF_DAC_Out1.Visible = true;
                    lblPowerFactor_DAC_OUT1.Visible = true;
                    dspPowerFactor_DAC_OUT1.Visible = true;
                    // The raw power factor is divided by 1000 before display, so a raw 850 becomes
                    // 0.85, formatted by the current culture. This is only computed in the
                    // non-dimmer layout, where the display is visible.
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

                // Same layout switch for output 2 (hl_terminal[1]).
                if (IsDimmer(1) == false)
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

                // Same layout switch for output 3 (hl_terminal[2]).
                if (IsDimmer(2) == false)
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

                // Same layout switch for output 4 (hl_terminal[3]).
                if (IsDimmer(3) == false)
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


                // Same layout switch for output 5 (hl_terminal[4]).
                if (IsDimmer(4) == false)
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

                // RMS current values are shown with an " mA" suffix.
                dspValore_DAC_OUT1.Text = StatoDAC.hl_terminal[0].current_trms.ToString() + " mA";
                dspValore_DAC_OUT2.Text = StatoDAC.hl_terminal[1].current_trms.ToString() + " mA";
                dspValore_DAC_OUT3.Text = StatoDAC.hl_terminal[2].current_trms.ToString() + " mA";
                dspValore_DAC_OUT4.Text = StatoDAC.hl_terminal[3].current_trms.ToString() + " mA";
                dspValore_DAC_OUT5.Text = StatoDAC.hl_terminal[4].current_trms.ToString() + " mA";

                // TrackBar.Value throws ArgumentOutOfRangeException when given a level outside the
                // bar's Minimum..Maximum. Each bar has its own try, so one bad level falls back to
                // 1 without skipping the remaining outputs.
                try
                {
                    trackBar1.Value = (int)StatoDAC.hl_terminal[0].triac_dimm_prc;
                }
                catch
                {
                    trackBar1.Value = 1;
                }

                // Same per-bar fallback for output 2.
                try
                {
                    trackBar2.Value = (int)StatoDAC.hl_terminal[1].triac_dimm_prc;
                }
                catch
                {
                    trackBar2.Value = 1;
                }

                // Same per-bar fallback for output 3.
                try
                {
                    trackBar3.Value = (int)StatoDAC.hl_terminal[2].triac_dimm_prc;
                }
                catch
                {
                    trackBar3.Value = 1;
                }

                // Same per-bar fallback for output 4.
                try
                {
                    trackBar4.Value = (int)StatoDAC.hl_terminal[3].triac_dimm_prc;
                }
                catch
                {
                    trackBar4.Value = 1;
                }

                // Same per-bar fallback for output 5.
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
                // Fallback when any earlier step threw: every power, power factor and current
                // display gets the placeholder. Values already written before the failure are
                // replaced too.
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

                // All five trackbars are reset to 1, the same value used by the per-bar fallbacks
                // above.
                trackBar1.Value = 1;
                trackBar2.Value = 1;
                trackBar3.Value = 1;
                trackBar4.Value = 1;
                trackBar5.Value = 1;
            }
        }

        /// <summary>
        /// Returns true unconditionally, so every caller that checks it treats the DAC as
        /// updatable.
        /// </summary>
        private bool isAggiornabileDAC()
        {
            return true;
        }
        
        /// <summary>
        /// Reads siren data from the panel in a fixed order and stops at the first step that
        /// returns false. The result is false on any failed step or exception and true only when
        /// all six reads succeed. The descriptions, configured and missing sirens, and wireless
        /// device info go into _ram, and the per-siren status bytes go into StatoSirene.
        /// InizializzaSirene later reads all of these.
        /// </summary>
        private bool AggiornaSirene()
        {
            try
            {
                // Only the firmware revision check stops and disables timer1 when it fails. The
                // later failures just return false and leave the timer running.
                if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false) { timer1.Stop(); timer1.Enabled = false;  return false; }

                // toolStripProgressBar1 is handed to the description read along with the 0xFFFF
                // argument.
                if (myComm.LeggiDescrizioniSirene(ref _ram, 0xFFFF, ref toolStripProgressBar1) == false) return false;

                if (myComm.LeggiSireneConfigurate(ref _ram) == false) return false;

                if (myComm.LeggiSireneScomparse(ref _ram) == false) return false;

                // Fills StatoSirene, whose Byte1 and Byte2 bits drive the alarm, fault and state
                // icons in InizializzaSirene.
                if (myComm.LeggiTRSirena1(ref StatoSirene) == false) return false;

                if (myComm.LeggiWLSDevice_Sirene(ref _ram) == false) return false;

                return true;
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// Redraws every siren slot from _ram and StatoSirene. It does nothing if the firmware
        /// revision check fails. Controls are found by name with a 1-based suffix: pbSI1, lblSI1,
        /// lblInfoSI1 and lbl1_Grp1..3 for the first siren. Find(...)[0] throws if a control is
        /// missing, and this method has no catch. A present siren shows a lost image and message,
        /// or a type image plus firmware and voltage read from the device. Every icon key is then
        /// added or removed to match the status bits. An absent siren gets the empty image, its
        /// group labels are hidden and all its icons are removed.
        /// </summary>
        private void InizializzaSirene()
        {
            string _MyToolTip = "";

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false) return;
            {
                InfoDevices _Sirena = new InfoDevices();
                PictureBox _pbObjSirena;
                Label _lblED, _lblInfoFaultSI, _lblBattSI, _lblCutSI, _lblProgram;
                for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Loop index i is 0-based while control names are 1-based, so i = 2 looks up
                    // pbSI3, lblSI3 and lbl3_Grp1.
                    _pbObjSirena = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
                    _lblED = (Label)GrpSirene.Controls.Find("lblSI" + (i + 1).ToString(), false)[0];
                    _lblInfoFaultSI = (Label)GrpSirene.Controls.Find("lblInfoSI" + (i + 1).ToString(), false)[0];
                    _lblBattSI = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp1", false)[0];
                    _lblCutSI = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp2", false)[0];
                    _lblProgram = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp3", false)[0];

                    _pbObjSirena.Visible = true;
                    _lblED.Visible = true;

                    // The description label is set for every slot, present or not.
                    _lblED.Text = _ram.Descrizioni.sirene[i].descrizione;
                    // Bit i of the 16-bit presence mask marks slot i as present. For example, a
                    // mask of 0x0005 makes slots 0 and 2 (sirens 1 and 3) present.
                    if (general.IsBitSet16(_ram.DevPresenti.Sirene, (byte)i))
                    {
                        // A siren that is present but also flagged in DevScomparsi.Sirene gets
                        // image 1 and the localized missing message. Its device info is not read.
                        if (general.IsBitSet16(_ram.DevScomparsi.Sirene, (byte)i))
                        {
                            _pbObjSirena.BackgroundImage = imageList5.Images[1];

                            _lblInfoFaultSI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                            _lblInfoFaultSI.Visible = true;
                            _lblInfoFaultSI.Refresh();
                        }
                        else
                        {
                            // Wireless sirens get image 3 for WL_SIREN or image 4 for
                            // WL_SMALLSIREN. Any other wireless type leaves the background image
                            // unchanged. Wired sirens get image 0.
                            if (_ram.SireneViaRadio[i].is_wireless)
                            {
                                if (_ram.SireneViaRadio[i].tipo == (byte)general.Tipo_WL_IDAtto.WL_SIREN)
                                    _pbObjSirena.BackgroundImage = imageList5.Images[3];
                                else if (_ram.SireneViaRadio[i].tipo == (byte)general.Tipo_WL_IDAtto.WL_SMALLSIREN)
                                    _pbObjSirena.BackgroundImage = imageList5.Images[4];
                            }
                            else
                                _pbObjSirena.BackgroundImage = imageList5.Images[0];

                            _pbObjSirena.Refresh();

                            // A fresh InfoDevices per siren keeps the previous siren's FW and
                            // Voltage from showing if this read does not fill them.
                            _Sirena = new InfoDevices(); //pulizia
                            // The wireless flag chooses between the radio and wired info reads.
                            // The return value of either read is not checked.
                            if (_ram.SireneViaRadio[i].is_wireless == true)
                                myComm.LeggiInfoSireneVR((byte)i, ref _Sirena);
                            else
                                myComm.LeggiInfoSirene((byte)i, ref _Sirena);

                            _lblInfoFaultSI.ForeColor = Color.Black;
                            // Builds "label: FW - voltage". Wireless sirens get a " %" suffix and
                            // wired ones " V", so FW 2.1 with Voltage 13 on a wired siren ends in
                            // ": 2.1 - 13 V".
                            _lblInfoFaultSI.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + _Sirena.FW + " - ";
                            if (_ram.SireneViaRadio[i].is_wireless == true)
                                _lblInfoFaultSI.Text = _lblInfoFaultSI.Text + _Sirena.Voltage + " %";
                            else
                                _lblInfoFaultSI.Text = _lblInfoFaultSI.Text + _Sirena.Voltage + " V";
                            _lblInfoFaultSI.Visible = true;
                            _lblInfoFaultSI.Refresh();

                        }

                        // Tooltip text for a present siren. The two-digit siren number is appended
                        // after the if/else.
                        _MyToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                        _lblBattSI.Visible = true;
                        _lblCutSI.Visible = true;
                        _lblProgram.Visible = true;

                        #region " ALLARMI "
                        // Each icon is explicitly added when its condition holds and removed when
                        // it does not. Every redraw therefore clears icons whose condition has
                        // gone away.
                        if (general.IsBitSet16(_ram.DevScomparsi.Sirene, (byte)i)) AggiungiIMG_SIRENA("ALL_SCO", (byte)i);
                        else TogliIMG_SIRENA("ALL_SCO", (byte)i);

                        // Byte1 bits 0 to 7 map in order to ALL_SIR, ALL_LAM, ALL_LES, ALL_LEP,
                        // ALL_TAM, ALL_FOA, ALL_CUT and ALL_TER.
                        if (general.IsBitSet(StatoSirene[i].Byte1, 0)) AggiungiIMG_SIRENA("ALL_SIR", (byte)i);
                        else TogliIMG_SIRENA("ALL_SIR", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 1)) AggiungiIMG_SIRENA("ALL_LAM", (byte)i);
                        else TogliIMG_SIRENA("ALL_LAM", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 2)) AggiungiIMG_SIRENA("ALL_LES", (byte)i);
                        else TogliIMG_SIRENA("ALL_LES", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 3)) AggiungiIMG_SIRENA("ALL_LEP", (byte)i);
                        else TogliIMG_SIRENA("ALL_LEP", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 4)) AggiungiIMG_SIRENA("ALL_TAM", (byte)i);
                        else TogliIMG_SIRENA("ALL_TAM", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 5)) AggiungiIMG_SIRENA("ALL_FOA", (byte)i);
                        else TogliIMG_SIRENA("ALL_FOA", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 6)) AggiungiIMG_SIRENA("ALL_CUT", (byte)i);
                        else TogliIMG_SIRENA("ALL_CUT", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte1, 7)) AggiungiIMG_SIRENA("ALL_TER", (byte)i);
                        else TogliIMG_SIRENA("ALL_TER", (byte)i);
                        #endregion

                        #region " UTENZA O BAT GUASTA "
                        // Byte2 bits 0 to 2 map to the GUA_SPK, GUA_BAT and GUA_RBA fault icons.
                        if (general.IsBitSet(StatoSirene[i].Byte2, 0)) AggiungiIMG_SIRENA("GUA_SPK", (byte)i);
                        else TogliIMG_SIRENA("GUA_SPK", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte2, 1)) AggiungiIMG_SIRENA("GUA_BAT", (byte)i);
                        else TogliIMG_SIRENA("GUA_BAT", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte2, 2)) AggiungiIMG_SIRENA("GUA_RBA", (byte)i);
                        else TogliIMG_SIRENA("GUA_RBA", (byte)i);
                        #endregion

                        #region " STATI "
                        // Byte2 bits 3 to 6 map to the STA_ state icons. Bit 7 of Byte2 is not
                        // examined.
                        if (general.IsBitSet(StatoSirene[i].Byte2, 3)) AggiungiIMG_SIRENA("STA_INL", (byte)i);
                        else TogliIMG_SIRENA("STA_INL", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte2, 4)) AggiungiIMG_SIRENA("STA_UFA", (byte)i);
                        else TogliIMG_SIRENA("STA_UFA", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte2, 5)) AggiungiIMG_SIRENA("STA_URE", (byte)i);
                        else TogliIMG_SIRENA("STA_URE", (byte)i);

                        if (general.IsBitSet(StatoSirene[i].Byte2, 6)) AggiungiIMG_SIRENA("STA_PRG", (byte)i);
                        else TogliIMG_SIRENA("STA_PRG", (byte)i);
                        #endregion
                    }
                    else
                    {
                        // Absent slot: empty image 6, a different tooltip string and hidden group
                        // labels. The info label is left as it was.
                        _pbObjSirena.BackgroundImage = imageList5.Images[6];
                        _MyToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                        _lblBattSI.Visible = false;
                        _lblCutSI.Visible = false;
                        _lblProgram.Visible = false;

                        #region " ALLARMI "
                        // Every icon key is removed, so a siren that disappears does not keep
                        // icons from an earlier redraw.
                        TogliIMG_SIRENA("ALL_SCO", (byte)i);
                        TogliIMG_SIRENA("ALL_SIR", (byte)i);
                        TogliIMG_SIRENA("ALL_LAM", (byte)i);
                        TogliIMG_SIRENA("ALL_LES", (byte)i);
                        TogliIMG_SIRENA("ALL_LEP", (byte)i);
                        TogliIMG_SIRENA("ALL_TAM", (byte)i);
                        TogliIMG_SIRENA("ALL_FOA", (byte)i);
                        TogliIMG_SIRENA("ALL_CUT", (byte)i);
                        TogliIMG_SIRENA("ALL_TER", (byte)i);
                        #endregion

                        #region " UTENZA O BAT GUASTA "
                        TogliIMG_SIRENA("GUA_SPK", (byte)i);
                        TogliIMG_SIRENA("GUA_BAT", (byte)i);
                        TogliIMG_SIRENA("GUA_RBA", (byte)i);
                        #endregion

                        #region " STATI "
                        TogliIMG_SIRENA("STA_INL", (byte)i);
                        TogliIMG_SIRENA("STA_UFA", (byte)i);
                        TogliIMG_SIRENA("STA_URE", (byte)i);
                        TogliIMG_SIRENA("STA_PRG", (byte)i);
                        #endregion
                    }
                    // The siren number is appended zero-padded to two digits, so i = 0 adds " 01".
                    _MyToolTip += " " + (i + 1).ToString("00");
                    toolTip1.SetToolTip(_pbObjSirena, _MyToolTip);
                }
            }
        }

        /// <summary>
        /// Draws a simpler siren view: a device image and an info line per slot, with no status
        /// icons or group labels. It uses the pbiSI controls and sets Image, not BackgroundImage,
        /// from imageList6 and imageList10. It also returns early if the firmware check fails.
        /// Unlike InizializzaSirene, it clears each info label first, chooses the tooltip before
        /// the missing check, and also treats WL_SMALLSIREN_850 as a small siren.
        /// </summary>
        private void __InizializzaSireneInfo()
        {
            string _MyToolTip = "";

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false) return;
            {
                InfoDevices _Sirena = new InfoDevices();
                PictureBox _pbObjSirena;
                Label _lblInfoFaultSI;
                for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    _pbObjSirena = (PictureBox)GrpSirene.Controls.Find("pbiSI" + (i + 1).ToString(), false)[0];
                    _lblInfoFaultSI = (Label)GrpSirene.Controls.Find("lblInfoSI" + (i + 1).ToString(), false)[0];

                    _pbObjSirena.Visible = true;
                    // Cleared first so an absent slot ends with an empty info line instead of
                    // leftover text.
                    _lblInfoFaultSI.Text = "";

                    if (general.IsBitSet16(_ram.DevPresenti.Sirene, (byte)i))
                    {
                        _MyToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                        if (general.IsBitSet16(_ram.DevScomparsi.Sirene, (byte)i))
                        {
                            // A present but missing siren shares image 28 with absent slots and
                            // gets the missing message.
                            _pbObjSirena.Image = imageList6.Images[28];

                            _lblInfoFaultSI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                            _lblInfoFaultSI.Visible = true;
                            _lblInfoFaultSI.Refresh();
                        }
                        else
                        {
                            _Sirena = new InfoDevices(); //pulizia
                            if (_ram.SireneViaRadio[i].is_wireless)
                                myComm.LeggiInfoSireneVR((byte)i, ref _Sirena);
                            else
                                myComm.LeggiInfoSirene((byte)i, ref _Sirena);

                            if (_ram.SireneViaRadio[i].is_wireless == true)
                            {
                                // WL_SIREN uses imageList6 image 33. Both small-siren types use
                                // imageList10 image 0. Another wireless type leaves the image
                                // unchanged. Wired sirens use imageList6 image 18.
                                if (_ram.SireneViaRadio[i].tipo == (byte)general.Tipo_WL_IDAtto.WL_SIREN)
                                    _pbObjSirena.Image = imageList6.Images[33];
                                else if ((_ram.SireneViaRadio[i].tipo == (byte)general.Tipo_WL_IDAtto.WL_SMALLSIREN) || (_ram.SireneViaRadio[i].tipo == (byte)general.Tipo_WL_IDAtto.WL_SMALLSIREN_850))
                                    _pbObjSirena.Image = imageList10.Images[0];
                            }
                            else
                                _pbObjSirena.Image = imageList6.Images[18];

                            _pbObjSirena.Refresh();

                            _lblInfoFaultSI.ForeColor = Color.Black;
                            // Same "label: FW - voltage" format as in InizializzaSirene, with %
                            // for wireless and V for wired.
                            _lblInfoFaultSI.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " + _Sirena.FW + " - ";
                            if (_ram.SireneViaRadio[i].is_wireless)
                                _lblInfoFaultSI.Text = _lblInfoFaultSI.Text + _Sirena.Voltage + " %";
                            else
                                _lblInfoFaultSI.Text = _lblInfoFaultSI.Text + _Sirena.Voltage + " V";
                            _lblInfoFaultSI.Visible = true;
                            _lblInfoFaultSI.Refresh();

                        }
                    }
                    else
                    {
                        // Absent slot: image 28 and the not-present tooltip string, with the info
                        // label left empty by the earlier clear.
                        _pbObjSirena.Image = imageList6.Images[28];
                        _MyToolTip = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);
                        _pbObjSirena.Refresh();
                    }
                    // Appends the two-digit siren number to the tooltip, as in InizializzaSirene.
                    _MyToolTip += " " + (i + 1).ToString("00");
                    toolTip1.SetToolTip(_pbObjSirena, _MyToolTip);
                }
            }
        }


        /// <summary>
        /// Maps a RAT code to a short label: 0 and 1 give "2G", 2 gives "3G", 3 gives "E", 4 to 6
        /// give "H" and 7 gives "4G". Any other value returns an empty string.
        /// </summary>
        private string CodificaRAT(byte RAT)
        {
            string SRes = "";
            switch (RAT)
            {
                case 0:
                    SRes = "2G";
                    break;
                case 1:
                    SRes = "2G";
                    break;
                case 2:
                    SRes = "3G";
                    break;
                case 3:
                    SRes = "E";
                    break;
                case 4:
                    SRes = "H";
                    break;
                case 5:
                    SRes = "H";
                    break;
                case 6:
                    SRes = "H";
                    break;
                case 7:
                    SRes = "4G";
                    break;
                default:
                    break;
            };
            return SRes;
        }

        /// <summary>
        /// Builds a list with one localized line per set bit of Fault, from bit 0 up, each followed
        /// by a newline. Bit 1 comes from table 30060 and the rest from table 9802. Fault 0x05
        /// yields the lines for bits 0 and 2. bEsito reports whether any bit was set.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            bEsito = true;
            string SRes = "";
            if (myLib.general.IsBitSet(Fault, 0)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 1)) SRes = SRes + myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 100, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 2)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 3)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 4)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 5)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185, true) + Environment.NewLine;

            if (myLib.general.IsBitSet(Fault, 6)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186, true) + Environment.NewLine;
            if (myLib.general.IsBitSet(Fault, 7)) SRes = SRes + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187, true) + Environment.NewLine;

            // With no bits set, the method returns a single no-fault string with no trailing
            // newline and sets bEsito to false.
            if (SRes == "")
            {
                bEsito = false;
                SRes = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188, true);
            }

            return SRes;
        }

        /// <summary>
        /// Composes the label chosen by Tipo, a space, and the text for stato. An unrecognized Tipo
        /// leaves the label empty, so the result starts with a space.
        /// </summary>
        private string CodificaStatiRegistrazione(string Tipo, byte stato)
        {
            string SRes = "";
            string SEmail = "";
            switch (Tipo)
            {
                case "DEV_STATUS":
                    SEmail = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 101, true);
                    break;
                case "CS_STATUS":
                    SEmail = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 102, true);
                    break;
                case "PS_STATUS":
                    SEmail = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 103, true);
                    break;
                case "EPS_STATUS":
                    SEmail = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 104, true);
                    break;
                default:
                    break;
            }

            // States 0 to 5 each have their own string. States 6 to 10 share one string with the
            // number appended, and any other value uses a second string with the number. For
            // example, stato 8 gives label + " " + text 111 + " (8)".
            switch (stato)
            {
                case 0:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 105, true);
                    break;
                case 1:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 106, true);
                    break;
                case 2:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 107, true);
                    break;
                case 3:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 108, true);
                    break;
                case 4:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 109, true);
                    break;
                case 5:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 110, true);
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 111, true) + " (" + stato.ToString() + ")";
                    break;
                default:
                    SRes = SEmail + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 112, true) + " (" + stato.ToString() + ")";
                    break;
            };

            return SRes;
        }
    }

    
}
