/*
 * Fills the monitoring form's page for a five-output dimmer module (DAC) and its siren panel, and
 * turns raw status bytes into display text. InizializzaDAC copies values from the shared StatoDAC
 * state into labels, and uses IsDimmer for each output to choose between on/off buttons and a
 * trackbar. AggiornaSirene runs a chain of myComm reads that fill _ram and StatoSirene, and stops
 * at the first failure. InizializzaSirene and __InizializzaSireneInfo then draw each siren slot
 * from that shared state, so they show whatever the last successful read stored. CodificaRAT,
 * CodificaGuastiNexus and CodificaStatiRegistrazione map codes to short tags or to texts from the
 * localized string table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace Centrale6
{
    /// <summary>
    /// Form per managere le funzioni di monitoraggip di una centrale
    /// </summary>
    public partial class Living_Monitoring : Form
    {
        #region MODULI DIMMER

        /// <summary>
        /// Inizializzazione pagina DAC e dati
        /// </summary>
        /// <param name="SRes">La risposta raw.</param>
        private void InizializzaDAC(ref string SRes)
        {
            // Any exception in this block falls to the catch below, which blanks every reading at
            // once. For example, if hl_terminal has fewer than five entries, indexing it throws
            // IndexOutOfRangeException.
            try
            {
                // The raw response in SRes is shown exactly as received, replacing any earlier
                // text.
                textBox2.Text = "";
                textBox2.Text = SRes;

                // v_line is joined to " V" as it is, with no formatting or scaling.
                dspTensione_DAC.Text = StatoDAC.v_line + " V";

                // Power values are shown with their default ToString formatting and no unit,
                // unlike the current labels below, which add " mA".
                dspPotenza_DAC_OUT1.Text = StatoDAC.hl_terminal[0].power_trms.ToString();
                dspPotenza_DAC_OUT2.Text = StatoDAC.hl_terminal[1].power_trms.ToString();
                dspPotenza_DAC_OUT3.Text = StatoDAC.hl_terminal[2].power_trms.ToString();
                dspPotenza_DAC_OUT4.Text = StatoDAC.hl_terminal[3].power_trms.ToString();
                dspPotenza_DAC_OUT5.Text = StatoDAC.hl_terminal[4].power_trms.ToString();

                // IsDimmer chooses the layout for each output. A plain output shows ON/OFF buttons
                // and its power factor, and hides the trackbar. A dimmer output hides the buttons
                // and the power factor, and shows the trackbar. The output code field is visible
                // in both cases. The same pattern repeats for outputs 1 to 5.
                if (!IsDimmer(0))
                {
                    txtCodiceUscite_DAC1.Visible = true;
                    btnON_DAC_Out1.Visible = true;
                    btnOFF_DAC_Out1.Visible = true;
                    lblPowerFactor_DAC_OUT1.Visible = true;
                    dspPowerFactor_DAC_OUT1.Visible = true;
                    // power_factor is held in thousandths, so dividing by 1000 gives the ratio.
                    // For example, 950 is shown as 0.95. ToString uses the current culture, so the
                    // decimal separator can be a comma. In the dimmer branch this text is not
                    // refreshed, so the hidden label keeps its old value.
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

                if (!IsDimmer(1))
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

                if (!IsDimmer(2))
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

                if (!IsDimmer(3))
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

                if (!IsDimmer(4))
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

                // Current is shown in milliamps, with default integer or number formatting.
                dspValore_DAC_OUT1.Text = StatoDAC.hl_terminal[0].current_trms.ToString() + " mA";
                dspValore_DAC_OUT2.Text = StatoDAC.hl_terminal[1].current_trms.ToString() + " mA";
                dspValore_DAC_OUT3.Text = StatoDAC.hl_terminal[2].current_trms.ToString() + " mA";
                dspValore_DAC_OUT4.Text = StatoDAC.hl_terminal[3].current_trms.ToString() + " mA";
                dspValore_DAC_OUT5.Text = StatoDAC.hl_terminal[4].current_trms.ToString() + " mA";

                // A TrackBar throws ArgumentOutOfRangeException when Value is set outside its
                // Minimum..Maximum range. This inner catch sets 1 instead, so one bad dimming
                // value does not reach the outer catch and blank every other reading. The cast to
                // int drops any fraction before the range check.
                try { trackBar1.Value = (int)StatoDAC.hl_terminal[0].triac_dimm_prc; } catch { trackBar1.Value = 1; }
                try { trackBar2.Value = (int)StatoDAC.hl_terminal[1].triac_dimm_prc; } catch { trackBar2.Value = 1; }
                try { trackBar3.Value = (int)StatoDAC.hl_terminal[2].triac_dimm_prc; } catch { trackBar3.Value = 1; }
                try { trackBar4.Value = (int)StatoDAC.hl_terminal[3].triac_dimm_prc; } catch { trackBar4.Value = 1; }
                try { trackBar5.Value = (int)StatoDAC.hl_terminal[4].triac_dimm_prc; } catch { trackBar5.Value = 1; }


            }
            catch
            {
                // On failure, power, power factor and current all show the same placeholder. The
                // voltage label, textBox2 and the visibility of each control are left as the try
                // block last set them.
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

                // Resetting to 1 only works while 1 lies inside each trackbar's range. Otherwise
                // this assignment throws, and the exception leaves the method.
                trackBar1.Value = 1;
                trackBar2.Value = 1;
                trackBar3.Value = 1;
                trackBar4.Value = 1;
                trackBar5.Value = 1;
            }

        }

        /// <summary>
        /// Verifica se l'impianto è aggiornabile
        /// </summary>
        /// <returns><c>true</c> if [is aggiornabile dac]; otherwise, <c>false</c>.</returns>
        private bool isAggiornabileDAC()
        {
            // Performs no check and returns true on every call.
            return true;
        }

        #endregion

        #region SIRENE

        /// <summary>
        /// Reads, in a fixed order, the firmware revision, siren descriptions, configured sirens,
        /// the DevScomparsi data, StatoSirene and the wireless device data. It returns false at the
        /// first read that fails, and later reads are skipped, so _ram can be left partly
        /// refreshed. An exception from any read also gives false. The result is true only when all
        /// six reads succeed.
        /// </summary>
        private bool AggiornaSirene()
        {
            try
            {
                // Only a failed firmware read stops and disables timer1, so its Tick events stop
                // firing. Failures of the later reads leave the timer running, so polling can try
                // again.
                if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    timer1.Stop();
                    timer1.Enabled = false;
                    return false;
                }
                // The progress bar is passed by ref so the description read can move it while it
                // works.
                if (!myComm.LeggiDescrizioniSirene(ref _ram, 0xffff, ref toolStripProgressBar1))
                {
                    return false;
                }
                if (!myComm.LeggiSireneConfigurate(ref _ram))
                {
                    return false;
                }
                if (!myComm.LeggiSireneScomparse(ref _ram))
                {
                    return false;
                }
                // This read fills StatoSirene, whose Byte1 and Byte2 bits InizializzaSirene turns
                // into status icons.
                if (!myComm.LeggiTRSirena1(ref StatoSirene))
                {
                    return false;
                }
                if (!myComm.LeggiWLSDevice_Sirene(ref _ram))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Redraws every siren slot from _ram and StatoSirene. If the firmware read fails, it
        /// returns before touching any control.
        /// </summary>
        private void InizializzaSirene()
        {
            string szInfo = "";

            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return;

            Centrale6.Living_Monitoring.InfoDevices infoDev;

            // Controls are found by names built from the 1-based slot number. For example, i = 0
            // gives pbSI1, lblSI1, lblInfoSI1 and lbl1_Grp1..lbl1_Grp3. Find with false searches
            // only the direct children of GrpSirene. If a control is missing, [0] throws
            // IndexOutOfRangeException, which this method does not catch.
            for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                PictureBox pb = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
                Label lblDescr = (Label)GrpSirene.Controls.Find("lblSI" + (i + 1).ToString(), false)[0];
                Label lblInfo = (Label)GrpSirene.Controls.Find("lblInfoSI" + (i + 1).ToString(), false)[0];
                Label lbl_Grp1 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp1", false)[0];
                Label lbl_Grp2 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp2", false)[0];
                Label lbl_Grp3 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp3", false)[0];
                pb.Visible = true;
                lblDescr.Visible = true;

                // The description is written for every slot, whether or not a siren is present.
                lblDescr.Text = _ram.Descrizioni.sirene[i].descrizione;

                // Bit i of DevPresenti.Sirene marks slot i as present. For example, a mask of
                // 0x0005 means slots 0 and 2 are present.
                if (general.IsBitSet16(_ram.DevPresenti.Sirene, (byte)i))
                {
                    // When a present siren also has its DevScomparsi bit set, it gets its own
                    // image and message. The continue then skips the tooltip, the group labels and
                    // the status icons, so those keep what an earlier pass left.
                    if (general.IsBitSet16(_ram.DevScomparsi.Sirene, (byte)i))
                    {
                        pb.BackgroundImage = imageList5.Images[1];
                        lblInfo.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lblInfo.Visible = true;
                        lblInfo.Refresh();
                        continue;
                    }

                    // Wireless sirens of tipo 1 or 2 get images 3 or 4. Any other tipo leaves the
                    // previous background image in place. Wired sirens get image 0.
                    if (_ram.SireneViaRadio[i].is_wireless)
                    {
                        if (_ram.SireneViaRadio[i].tipo == 1)
                            pb.BackgroundImage = imageList5.Images[3];
                        else if (_ram.SireneViaRadio[i].tipo == 2)
                            pb.BackgroundImage = imageList5.Images[4];
                    }
                    else
                        pb.BackgroundImage = imageList5.Images[0];

                    pb.Refresh();

                    // A new InfoDevices is made for each slot, and the wireless or wired read
                    // fills it. No outcome of the read is checked here, so the label shows
                    // whatever infoDev holds after the call.
                    infoDev = new Living_Monitoring.InfoDevices();
                    if (_ram.SireneViaRadio[i].is_wireless)
                        myComm.LeggiInfoSireneVR((byte)i, ref infoDev);
                    else
                        myComm.LeggiInfoSirene((byte)i, ref infoDev);

                    lblInfo.ForeColor = Color.Black;
                    lblInfo.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " +
                        infoDev.FW + " - ";
                    // The same Voltage field gets a percent unit for wireless sirens and volts for
                    // wired ones.
                    if (_ram.SireneViaRadio[i].is_wireless)
                        lblInfo.Text += infoDev.Voltage + " %";
                    else
                        lblInfo.Text += infoDev.Voltage + " V";
                    lblInfo.Visible = true;
                    lblInfo.Refresh();

                    // Tooltip text for a present siren. It is applied at the end of the loop body.
                    szInfo = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);

                    lbl_Grp1.Visible = true;
                    lbl_Grp2.Visible = true;
                    lbl_Grp3.Visible = true;

                    if (general.IsBitSet16(_ram.DevScomparsi.Sirene, (byte)i))
                        AggiungiIMG_SIRENA("ALL_SCO", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_SCO", (byte)i);

                    // Each status bit adds its icon tag when set and removes it when clear, so the
                    // icons follow the latest StatoSirene on every pass. Byte1 bits 0 to 7 map in
                    // order to ALL_SIR, LAM, LES, LEP, TAM, FOA, CUT and TER. For example, Byte1 =
                    // 0x05 adds ALL_SIR and ALL_LES and removes the other six.
                    if (general.IsBitSet(StatoSirene[i].Byte1, 0))
                        AggiungiIMG_SIRENA("ALL_SIR", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_SIR", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 1))
                        AggiungiIMG_SIRENA("ALL_LAM", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_LAM", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 2))
                        AggiungiIMG_SIRENA("ALL_LES", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_LES", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 3))
                        AggiungiIMG_SIRENA("ALL_LEP", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_LEP", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 4))
                        AggiungiIMG_SIRENA("ALL_TAM", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_TAM", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 5))
                        AggiungiIMG_SIRENA("ALL_FOA", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_FOA", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 6))
                        AggiungiIMG_SIRENA("ALL_CUT", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_CUT", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte1, 7))
                        AggiungiIMG_SIRENA("ALL_TER", (byte)i);
                    else
                        TogliIMG_SIRENA("ALL_TER", (byte)i);

                    // Byte2 bits 0 to 6 map in order to GUA_SPK, GUA_BAT, GUA_RBA, STA_INL,
                    // STA_UFA, STA_URE and STA_PRG. Bit 7 of Byte2 is not read here.
                    if (general.IsBitSet(StatoSirene[i].Byte2, 0))
                        AggiungiIMG_SIRENA("GUA_SPK", (byte)i);
                    else
                        TogliIMG_SIRENA("GUA_SPK", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte2, 1))
                        AggiungiIMG_SIRENA("GUA_BAT", (byte)i);
                    else
                        TogliIMG_SIRENA("GUA_BAT", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte2, 2))
                        AggiungiIMG_SIRENA("GUA_RBA", (byte)i);
                    else
                        TogliIMG_SIRENA("GUA_RBA", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte2, 3))
                        AggiungiIMG_SIRENA("STA_INL", (byte)i);
                    else
                        TogliIMG_SIRENA("STA_INL", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte2, 4))
                        AggiungiIMG_SIRENA("STA_UFA", (byte)i);
                    else
                        TogliIMG_SIRENA("STA_UFA", (byte)i);

                    if (general.IsBitSet(StatoSirene[i].Byte2, 5))
                        AggiungiIMG_SIRENA("STA_URE", (byte)i);
                    else
                        TogliIMG_SIRENA("STA_URE", (byte)i);


                    if (general.IsBitSet(StatoSirene[i].Byte2, 6))
                        AggiungiIMG_SIRENA("STA_PRG", (byte)i);
                    else
                        TogliIMG_SIRENA("STA_PRG", (byte)i);
                }
                else
                {
                    // For an absent slot, the group labels are hidden and every status tag is
                    // removed, so a siren that is no longer present keeps no stale icons. lblInfo
                    // is left unchanged in this branch.
                    pb.BackgroundImage = imageList5.Images[6];
                    szInfo = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                    lbl_Grp1.Visible = false;
                    lbl_Grp2.Visible = false;
                    lbl_Grp3.Visible = false;

                    TogliIMG_SIRENA("ALL_SCO", (byte)i);
                    TogliIMG_SIRENA("ALL_SIR", (byte)i);
                    TogliIMG_SIRENA("ALL_LAM", (byte)i);
                    TogliIMG_SIRENA("ALL_LES", (byte)i);
                    TogliIMG_SIRENA("ALL_LEP", (byte)i);
                    TogliIMG_SIRENA("ALL_TAM", (byte)i);
                    TogliIMG_SIRENA("ALL_FOA", (byte)i);
                    TogliIMG_SIRENA("ALL_CUT", (byte)i);
                    TogliIMG_SIRENA("ALL_TER", (byte)i);
                    TogliIMG_SIRENA("GUA_SPK", (byte)i);
                    TogliIMG_SIRENA("GUA_BAT", (byte)i);
                    TogliIMG_SIRENA("GUA_RBA", (byte)i);
                    TogliIMG_SIRENA("STA_INL", (byte)i);
                    TogliIMG_SIRENA("STA_UFA", (byte)i);
                    TogliIMG_SIRENA("STA_URE", (byte)i);
                    TogliIMG_SIRENA("STA_PRG", (byte)i);
                }

                // Reached by every slot except those that took the continue above.
                toolTip1.SetToolTip(pb, szInfo);
            }
        }

        /// <summary>
        /// Draws a smaller, info-only view using the pbiSI picture boxes. It sets Image rather than
        /// BackgroundImage and uses imageList6 and imageList10. It does not change descriptions,
        /// group labels or status icons. Like InizializzaSirene, it returns early if the firmware
        /// read fails.
        /// </summary>
        private void __InizializzaSireneInfo()
        {
            string szInfo = "";

            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                return;

            Centrale6.Living_Monitoring.InfoDevices infoDev;
            for (short i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                PictureBox pb = (PictureBox)GrpSirene.Controls.Find("pbiSI" + (i + 1).ToString(), false)[0];
                Label lblInfo = (Label)GrpSirene.Controls.Find("lblInfoSI" + (i + 1).ToString(), false)[0];

                pb.Visible = true;

                // Clearing lblInfo first means an absent slot ends with an empty info label. A
                // present slot fills it in again below.
                lblInfo.Text = "";

                if (general.IsBitSet16(_ram.DevPresenti.Sirene, (byte)i))
                {
                    // This tooltip text is chosen before the DevScomparsi check, but the continue
                    // there still skips SetToolTip for those slots.
                    szInfo = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144, true);


                    if (general.IsBitSet16(_ram.DevScomparsi.Sirene, (byte)i))
                    {
                        // The DevScomparsi case and the absent case both use image 28, so only
                        // lblInfo tells them apart.
                        pb.Image = imageList6.Images[28];
                        lblInfo.Text = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147, true);
                        lblInfo.Visible = true;
                        lblInfo.Refresh();
                        continue;
                    }

                    // Here the device info is read before the image is chosen, the reverse of the
                    // order in InizializzaSirene. As in that method, no outcome of the read is
                    // checked.
                    infoDev = new Living_Monitoring.InfoDevices();
                    if (_ram.SireneViaRadio[i].is_wireless)
                        myComm.LeggiInfoSireneVR((byte)i, ref infoDev);
                    else
                        myComm.LeggiInfoSirene((byte)i, ref infoDev);

                    if (_ram.SireneViaRadio[i].is_wireless)
                    {
                        // The image rules match InizializzaSirene: tipo 1, tipo 2 or wired each
                        // get their own image. Any other wireless tipo keeps the previous image.
                        if (_ram.SireneViaRadio[i].tipo == 1)
                            pb.Image = imageList6.Images[33];
                        else if (_ram.SireneViaRadio[i].tipo == 2)
                            pb.Image = imageList10.Images[0];
                    }
                    else
                        pb.Image = imageList6.Images[18];

                    pb.Refresh();

                    lblInfo.ForeColor = Color.Black;

                    lblInfo.Text = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101, true) + ": " +
                        infoDev.FW + " - ";
                    if (_ram.SireneViaRadio[i].is_wireless)
                        lblInfo.Text += infoDev.Voltage + " %";
                    else
                        lblInfo.Text += infoDev.Voltage + " V";

                    lblInfo.Visible = true;
                    lblInfo.Refresh();
                }
                else
                {
                    // An absent slot gets only its image and tooltip, and its info label stays
                    // empty.
                    pb.Image = imageList6.Images[28];
                    szInfo = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145, true);

                    pb.Refresh();
                }
                toolTip1.SetToolTip(pb, szInfo);
            }
        }

        #endregion

        #region FUNZIONI GENERICHE

        /// <summary>
        /// Maps RAT codes 0 to 7 to short tags. Codes 0 and 1 both give 2G, and codes 4 to 6 all
        /// give H. Any value above 7 gives an empty string.
        /// </summary>
        private string CodificaRAT(byte RAT)
        {
            string szRAT = "";
            switch (RAT)
            {
                case 0:
                    szRAT = "2G";
                    break;
                case 1:
                    szRAT = "2G";
                    break;
                case 2:
                    szRAT = "3G";
                    break;
                case 3:
                    szRAT = "E";
                    break;
                case 4:
                    szRAT = "H";
                    break;
                case 5:
                    szRAT = "H";
                    break;
                case 6:
                    szRAT = "H";
                    break;
                case 7:
                    szRAT = "4G";
                    break;
            }
            return szRAT;
        }

        /// <summary>
        /// Builds one line for each set bit of Fault, checked from bit 0 to bit 7, and each line
        /// ends with a newline. For example, Fault = 0x0A sets bits 1 and 3 and gives two lines.
        /// Bit 1 takes its text from string group 30060, and the other bits use group 9802.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            bEsito = true;
            string szGuasto = "";
            if (general.IsBitSet(Fault, 0))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 1))
                szGuasto += StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 100, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 2))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 3))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 4))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 5))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 6))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186, true) + Environment.NewLine;

            if (general.IsBitSet(Fault, 7))
                szGuasto += StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187, true) + Environment.NewLine;

            // A zero Fault leaves the text empty. bEsito then becomes false, and a single message
            // without a trailing newline is returned. Any set bit leaves bEsito true.
            if (szGuasto == "")
            {
                bEsito = false;
                szGuasto = StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188, true);
            }
            return szGuasto;
        }

        /// <summary>
        /// The result is the prefix for Tipo, a space, and the text for stato. An unrecognized Tipo
        /// gives an empty prefix, so the result starts with a space.
        /// </summary>
        private string CodificaStatiRegistrazione(string Tipo, byte stato)
        {
            string szTipo = "";
            string szStato = "";
            switch (Tipo)
            {
                case "DEV_STATUS":
                    szTipo = StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 101, true); // “DEV”
                    break;
                case "CS_STATUS":
                    szTipo = StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 102, true); // “CS”
                    break;
                case "PS_STATUS":
                    szTipo = StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 103, true); // “PS”
                    break;
                case "EPS_STATUS":
                    szTipo = StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 104, true); // “EPS”
                    break;
            }

            switch (stato)
            {
                case 0:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 105, true); // NON INIZIATA
                    break;
                case 1:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 106, true); // IN CORSO
                    break;
                case 2:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 107, true); // LEARNING
                    break;
                case 3:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 108, true); // RSSI
                    break;
                case 4:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 109, true); // ATTESA
                    break;
                case 5:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 110, true); // CONCLUSO
                    break;
                // Codes 6 to 10 share one message and add the numeric code. For example, stato 7
                // gives "<prefix> <message> (7)". Any code above 10 gets the message from the
                // default branch, also with its code in parentheses.
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 111, true) + " " + "(" + stato.ToString() + ")"; // FALLITA
                    break;
                default:
                    szStato = szTipo + " " + StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 112, true) + " " + "(" + stato.ToString() + ")"; // --
                    break;
            }
            return szStato;
        }


        #endregion

    }
}
