/*
 * Refreshes two areas of the Living_Monitoring_NEW form from device data: the siren group and the
 * Nexus and GSM4G communicator panels. AggiornaPagina_Sirene goes through every siren slot and
 * finds its controls by composed names inside GrpSirene. It turns presence bits in _ram and the
 * two status bytes in StatoSirene into an icon, an info line, a tooltip and a set of flag images,
 * which it adds or removes through AggiungiIMG_SIRENA and TogliIMG_SIRENA.
 * InizializzaNexus_GSM4G_Info queries the central unit through myComm, first for the Nexus and
 * then for the GSM4G module, and the Codifica helpers turn raw fault bytes, RAT codes and
 * registration states into label text.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using System.CodeDom;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Redraws every siren slot from 0 to general.MAX_NUM_SIRENE - 1 using only data already
        /// held in _ram, StatoSirene and Info_SIRENE; it makes no myComm calls, so whatever fills
        /// those structures must run first for the page to show current values. A slot whose bit is
        /// set in _ram.DevPresenti.Sirene gets a type icon, a firmware/voltage line and its status
        /// flags; any other slot gets a fixed icon and has every flag removed.
        /// </summary>
        private void AggiornaPagina_Sirene()
        {
            // Siren status bytes:
            //  Byte1 - alarm states
            //  Byte2 - faults and status

            /////////////Sirene
            string sNoteSirena;
            PictureBox pb_Sirena;
            Label lblSI, lblInfo, lblSI_Grp1, lblSI_Grp2, lblSI_Grp3;

            // Both branches of the loop overwrite sNoteSirena, so this empty value never reaches
            // SetToolTip; it only gives the variable a definite assignment.
            sNoteSirena = "";
            for (Int16 i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                // Controls are found by name: slot i uses pbSI{i+1}, lblSI{i+1}, lblInfoSI{i+1}
                // and lbl{i+1}_Grp1..3, so slot 0 uses pbSI1 and lbl1_Grp1. Find with false
                // searches only the direct children of GrpSirene, and [0] throws
                // IndexOutOfRangeException when no control has that name. The designer therefore
                // needs one full set per slot up to MAX_NUM_SIRENE.
                pb_Sirena = (PictureBox)GrpSirene.Controls.Find("pbSI" + (i + 1).ToString(), false)[0];
                lblSI = (Label)GrpSirene.Controls.Find("lblSI" + (i + 1).ToString(), false)[0];
                lblInfo = (Label)GrpSirene.Controls.Find("lblInfoSI" + (i + 1).ToString(), false)[0];
                lblSI_Grp1 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp1", false)[0];
                lblSI_Grp2 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp2", false)[0];
                lblSI_Grp3 = (Label)GrpSirene.Controls.Find("lbl" + (i + 1).ToString() + "_Grp3", false)[0];

                // Icon and name are shown for every slot, present or not; only the icon image,
                // tooltip and group labels depend on presence.
                pb_Sirena.Visible = true;
                lblSI.Visible = true;
                lblSI.Text = _ram.Descrizioni.sirene[i].descrizione;
                // Bit i of the presence mask selects this slot. Convert.ToByte(i) throws
                // OverflowException above 255, so the loop index must stay within a byte.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(i)) == true)
                {
                    // A set bit in DevScomparsi.Sirene takes precedence over the type icon: the
                    // siren is present in configuration but marked as disappeared, so it gets
                    // image 1 and a fixed info text instead of firmware and voltage.
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i)) == true)
                    {
                        pb_Sirena.BackgroundImage = imageList5.Images[1];
                        lblInfo.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 147);
                        lblInfo.Visible = true;
                        lblInfo.Refresh();
                    }
                    else
                    {
                        // The icon depends on the wireless flag and tipo. Wireless tipo 1, 2 and 3
                        // map to images 3, 4 and 7; any other wireless tipo assigns nothing, so
                        // the previous background stays. Wired tipo 4 maps to image 8, and every
                        // other wired tipo maps to image 0.
                        if (_ram.SireneViaRadio[i].is_wireless == true)
                        {
                            if (_ram.SireneViaRadio[i].tipo == 1) pb_Sirena.BackgroundImage = imageList5.Images[3];
                            else if (_ram.SireneViaRadio[i].tipo == 2) pb_Sirena.BackgroundImage = imageList5.Images[4];
                            else if (_ram.SireneViaRadio[i].tipo == 3) pb_Sirena.BackgroundImage = imageList5.Images[7];
                        }
                        else
                        {
                            if (_ram.SireneViaRadio[i].tipo == 4) pb_Sirena.BackgroundImage = imageList5.Images[8];
                            else pb_Sirena.BackgroundImage = imageList5.Images[0];
                        }
                        // Refresh forces an immediate repaint instead of waiting for the message
                        // loop, so the new icon appears while the loop continues with the next
                        // slots.
                        pb_Sirena.Refresh();
                        lblInfo.ForeColor = Color.Black;
                        // Builds "<text>: FW - voltage" with a unit chosen by connection type. For
                        // example, a wired siren with FW "1.2" and Voltage "13.5" gives "<text>:
                        // 1.2 - 13.5 V", while a wireless one shows its Voltage value followed by
                        // " %".
                        lblInfo.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 101) + ": " + Info_SIRENE[i].FW + " - ";
                        if (_ram.SireneViaRadio[i].is_wireless == true) lblInfo.Text = lblInfo.Text + Info_SIRENE[i].Voltage + " %";
                        else lblInfo.Text = lblInfo.Text + Info_SIRENE[i].Voltage + " V";
                        lblInfo.Visible = true;
                        lblInfo.Refresh();
                    }

                    // Present sirens and absent ones use different entries of the same string
                    // group (144 and 145) for the icon tooltip applied at the end of the
                    // iteration.
                    sNoteSirena = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 144);
                    // The three group labels are shown only for present sirens and are hidden
                    // again in the absent branch.
                    lblSI_Grp1.Visible = true;
                    lblSI_Grp2.Visible = true;
                    lblSI_Grp3.Visible = true;

                    // Presenza Device
                    if (myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(i)) == true)
                        AggiungiIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    // Allarme su Device
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 0) == true)
                        AggiungiIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    // Each status bit is mirrored onto one key. A set bit calls AggiungiIMG_SIRENA
                    // and a clear bit calls TogliIMG_SIRENA, so the state of every key is
                    // rewritten on each refresh instead of accumulating. Byte1 bits 0 to 7 drive
                    // the ALL_ keys after ALL_SCO, in this order.
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 1) == true)
                        AggiungiIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 2) == true)
                        AggiungiIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 3) == true)
                        AggiungiIMG_SIRENA("ALL_LEP", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_LEP", Convert.ToByte(i));

                    // Byte1 bits 4 to 7 continue the same pattern. All eight bits of Byte1 are
                    // consumed, so a new alarm bit would need a new byte.
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 4) == true)
                        AggiungiIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 5) == true)
                        AggiungiIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 6) == true)
                        AggiungiIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte1, 7) == true)
                        AggiungiIMG_SIRENA("ALL_TER", Convert.ToByte(i));
                    else TogliIMG_SIRENA("ALL_TER", Convert.ToByte(i));

                    // Byte2 bits 0 to 2 drive the GUA_ keys and bits 3 to 6 drive the STA_ keys;
                    // bit 7 of Byte2 is not read.
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 0) == true)
                        AggiungiIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    else TogliIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 1) == true)
                        AggiungiIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    else TogliIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 2) == true)
                        AggiungiIMG_SIRENA("GUA_RBA", Convert.ToByte(i));
                    else TogliIMG_SIRENA("GUA_RBA", Convert.ToByte(i));

                    // Bits 3 to 6 of Byte2 use STA_ keys; the key names passed here must match
                    // those used in the removal list of the absent branch.
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 3) == true)
                        AggiungiIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    else TogliIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 4) == true)
                        AggiungiIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    else TogliIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 5) == true)
                        AggiungiIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    else TogliIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    if (myLib.general.IsBitSet(StatoSirene[i].Byte2, 6) == true)
                        AggiungiIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                    else TogliIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                }
                else
                {
                    // An absent siren gets image 6 regardless of type or wireless flag.
                    pb_Sirena.BackgroundImage = imageList5.Images[6];
                    sNoteSirena = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 145);
                    lblSI_Grp1.Visible = false;
                    lblSI_Grp2.Visible = false;
                    lblSI_Grp3.Visible = false;

                    // Removes exactly the 16 keys handled in the present branch, so a siren that
                    // drops out keeps no flag from its last reading. Any key added above must also
                    // be added to this list.
                    TogliIMG_SIRENA("ALL_SCO", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_SIR", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LAM", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LES", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_LEP", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_TAM", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_FOA", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_CUT", Convert.ToByte(i));
                    TogliIMG_SIRENA("ALL_TER", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_SPK", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_BAT", Convert.ToByte(i));
                    TogliIMG_SIRENA("GUA_RBA", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_INL", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_UFA", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_URE", Convert.ToByte(i));
                    TogliIMG_SIRENA("STA_PRG", Convert.ToByte(i));
                }

                // The tooltip is attached to the icon on every pass, replacing any earlier text
                // for that PictureBox.
                toolTip1.SetToolTip(pb_Sirena, sNoteSirena);
            }
        }

        /// <summary>
        /// Maps a radio access technology code to a short label: 0 and 1 give "2G", 2 gives "3G", 3
        /// gives "E", 4 to 6 give "H" and 7 gives "4G". Any other code leaves the result as the
        /// empty string, so the caller shows only its label prefix.
        /// </summary>
        private string CodificaRAT(byte RAT)
        {
            string Rat_C = "";

            switch (RAT)
            {
                case 0: Rat_C = "2G"; break;
                case 1: Rat_C = "2G"; break;
                case 2: Rat_C = "3G"; break;
                case 3: Rat_C = "E"; break;
                case 4: Rat_C = "H"; break;
                case 5: Rat_C = "H"; break;
                case 6: Rat_C = "H"; break;
                case 7: Rat_C = "4G"; break;
            }

            return Rat_C;
        }

        /// <summary>
        /// Builds one line per set bit of Fault, checking bits 0 to 7 in order, and adds a GPRS
        /// line when is_nexus_g is 1 and GprsPresente is 0. Each line ends with a newline; for
        /// example, Fault 0x05 (bits 0 and 2) gives two lines. bEsito reports whether any line was
        /// added, and the caller uses it to show its trouble icon.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, byte is_nexus_g, byte GprsPresente, ref bool bEsito)
        {
            bEsito = true;
            string strGuasti = "";

            if (myLib.general.IsBitSet(Fault, 0) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 181) + Environment.NewLine; //Voltage
            if (myLib.general.IsBitSet(Fault, 1) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 100) + Environment.NewLine; //Modulo non trovato
            if (myLib.general.IsBitSet(Fault, 2) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 182) + Environment.NewLine; // MIN SIM
            if (myLib.general.IsBitSet(Fault, 3) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 183) + Environment.NewLine; // SPENTA
            if (myLib.general.IsBitSet(Fault, 4) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 184) + Environment.NewLine; // GUASTO MDM
            if (myLib.general.IsBitSet(Fault, 5) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 185) + Environment.NewLine; // SIM NON OK
            if (myLib.general.IsBitSet(Fault, 6) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 186) + Environment.NewLine; // RTC
            if (myLib.general.IsBitSet(Fault, 7) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 187) + Environment.NewLine; // SENSIBILITA' ANTENNA
            if ((is_nexus_g == 1) && (GprsPresente == 0)) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(30121, _DatiGlobali.StringheGlobali, 105) + Environment.NewLine; //Nessun dato GPRS disponibile

            // With no fault lines, bEsito becomes false and a single fallback entry replaces the
            // empty text, so the caller's label is never left with only a header.
            if (strGuasti == "") 
            {
                bEsito = false;
                strGuasti = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188);
            }

            return strGuasti;
        }

        /// <summary>
        /// Overload used for the GSM4G module. It reads only bits 2, 4 and 5 of Fault and takes its
        /// texts from group 30121, so Fault 0x01 yields the fallback text and bEsito false even
        /// though a bit is set. The empty-result handling matches the three-argument version.
        /// </summary>
        private string CodificaGuastiNexus(byte Fault, ref bool bEsito)
        {
            bEsito = true;
            string strGuasti = "";

            if (myLib.general.IsBitSet(Fault, 2) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(30121, _DatiGlobali.StringheGlobali, 102) + Environment.NewLine; // MIN SIM
            if (myLib.general.IsBitSet(Fault, 4) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(30121, _DatiGlobali.StringheGlobali, 104) + Environment.NewLine; // GUASTO MDM
            if (myLib.general.IsBitSet(Fault, 5) == true) strGuasti = strGuasti + myLib.StringheFunct.CercaStringa(30121, _DatiGlobali.StringheGlobali, 105) + Environment.NewLine; // SIM NON OK
     
            if (strGuasti == "")
            {
                bEsito = false;
                strGuasti = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 188);
            }

            return strGuasti;
        }

        /// <summary>
        /// Returns a "&lt;prefix&gt; &lt;state&gt;" line. The prefix comes from one of four Tipo
        /// keys, and an unknown key leaves it empty, so the line starts with a space. States 0 to 5
        /// each have their own entry, 6 to 10 share entry 111, and anything above 10 uses entry
        /// 112; the last two also append the raw value, so stato 8 gives "&lt;prefix&gt;
        /// &lt;entry111&gt; (8)".
        /// </summary>
        private string CodificaStatiRegistrazione(string Tipo, byte stato)
        {
            string TipoReg="";
            string MessStato="";
            switch(Tipo)
            {
                case "DEV_STATUS":
                    TipoReg = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 101);
                    break;
                case "CS_STATUS":
                    TipoReg = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 102);
                    break;
                case "PS_STATUS":
                    TipoReg = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 103);
                    break;
                case "EPS_STATUS":
                    TipoReg = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 104);
                    break;
            }
            switch(stato)
            {
                case 0:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 105);
                    break;
                case 1:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 106);
                    break;
                case 2:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 107);
                    break;
                case 3:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 108);
                    break;
                case 4:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 109);
                    break;
                case 5:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 110);
                    break;
                case 6:
                case 7:
                case 8:
                case 9:
                case 10:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 111)+" ("+stato.ToString()+")";
                    break;
                default:
                    MessStato = TipoReg + " " + myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 112) + " (" + stato.ToString() + ")";
                    break;
            }

            return MessStato;
        }

        /// <summary>
        /// Fills the Nexus panel and then the GSM4G panel with live reads through myComm. The
        /// firmware revision is read first, and on failure the method returns before any label is
        /// touched, leaving the previous contents. Otherwise the Nexus section resets its labels,
        /// checks presence and disappearance, and then reads basic and additional info. The GSM4G
        /// section follows whatever the Nexus outcome.
        /// </summary>
        private void InizializzaNexus_GSM4G_Info()
        {
            // pnl3G
            //          lblRAT
            //          lblBatteryStatus
            //          lblModello
            //          lblServizioVoLTE
            //          lblReg_cs_limited
            //          lblReg_cs_limited_Info
            //          pbModello_Nexus3GP
            //          pbModello_Nexus3GU


            bool bEsito = false;
            // Nexus is reassigned to a new InfoDevices before each section, so values read for the
            // Nexus cannot leak into the GSM4G display.
            InfoDevices Nexus = new InfoDevices();
            // The four registration values are filled only when the Nexus reports limited
            // registration.
            byte lReg_cs_bxdev = 0, lReg_cs = 0, lReg_ps = 0, lReg_eps = 0;

            if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore) == false) return;

            // Labels are blanked before any read so that every failure path below shows only its
            // error text in lbliNX_Voltage, with no stale values from an earlier call.
            pbiNX_Troubles.Visible = false;
            pbField.Visible = false;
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
            lbliNX_GSMModuleRevision.Text = "";
            lbliNX_GSMModuleRevision.Visible = true;
            lbliNX_IMEI.Text = "";
            lbliNX_IMEI.Visible = true;
            lblGPRSPresente.Text = "";
            lblGPRSPresente.Visible = true;

            Nexus = new InfoDevices();
            
            
            //          NEXUS
            myComm.LeggiPresenzaNexus(ref _ram);
            // LeggiPresenzaNexus writes the presence flag into _ram, and only the exact value 1
            // counts as present.
            if (_ram.DevPresenti.Nexus == 1)
            {
                // Absent, disappeared or silent devices all produce the same red text in
                // lbliNX_Voltage and leave the other labels blank.
                if (myComm.isNexusScomparso() == false)
                {
                    myComm.LeggiInfoNexus(ref Nexus);

                    // A reply with both FW and Voltage empty is treated as no answer from the
                    // device.
                    if ((Nexus.FW == "") && (Nexus.Voltage == ""))
                    {
                        lbliNX_Voltage.ForeColor = Color.Red;
                        lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
                    }
                    else
                    {
                        // The tamper icon's visibility and tooltip are updated only on this
                        // successful path.
                        pbNexusSabotato.Visible = myComm.isNexusSabotato();
                        toolTip1.SetToolTip(pbNexusSabotato, myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147));

                        // Additional info is requested only after the basic read returned data,
                        // and it fills more fields of the same Nexus object used by the labels
                        // below.
                        myComm.LeggiInfoNexus_Aggiuntive(ref Nexus);
                        lbliNX_Voltage.ForeColor = Color.Black;
                        lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 149) + " " + Nexus.Voltage;
                        lbliNX_Firmware.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 148) + " " + Nexus.FW;
                        lbliNX_Operatore.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 177) + " " + Nexus.Operatore;
                        lbliNX_Credito.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 179) + " " + Nexus.Credito.ToString();
                        lblFieldLevel.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 178) + " " + Nexus.Campo.ToString();

                        // The header is followed by the decoded fault lines, and bEsito from
                        // CodificaGuastiNexus decides whether the trouble icon is shown.
                        lbliNX_Troubles.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 180) + ":" + Environment.NewLine;
                        lbliNX_Troubles.Text += CodificaGuastiNexus(Nexus.Guasti, Nexus.is_nexus_g, Nexus.GprsPresente, ref bEsito);
                        if (bEsito == true) pbiNX_Troubles.Visible = true;
                        else pbiNX_Troubles.Visible = false;

                        // Campo is banded into six signal images: 0 gives image 0, 1–20 image 1,
                        // 21–40 image 2, 41–60 image 3, 61–80 image 4 and 81–100 image 5, so Campo
                        // 55 gives image 3. A value outside 0–100 matches no branch and keeps the
                        // previous Image.
                        pbField.Visible = true;
                        if (Nexus.Campo == 0) pbField.Image = imageList8.Images[0];
                        else if ((Nexus.Campo >= 1) & (Nexus.Campo <= 20)) pbField.Image = imageList8.Images[1];
                        else if ((Nexus.Campo >= 21) & (Nexus.Campo <= 40)) pbField.Image = imageList8.Images[2];
                        else if ((Nexus.Campo >= 41) & (Nexus.Campo <= 60)) pbField.Image = imageList8.Images[3];
                        else if ((Nexus.Campo >= 61) & (Nexus.Campo <= 80)) pbField.Image = imageList8.Images[4];
                        else if ((Nexus.Campo >= 81) & (Nexus.Campo <= 100)) pbField.Image = imageList8.Images[5];

                        lbliNX_GSMModuleRevision.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189) + " " + Nexus.GsmModuleRevision;
                        lbliNX_IMEI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190) + " " + Nexus.IMEI;

                        // Any GprsPresente other than 1 is shown in red as absent.
                        if (Nexus.GprsPresente == 1)
                        {
                            lblGPRSPresente.ForeColor = Color.Black;
                            lblGPRSPresente.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 100); // Presente
                        }
                        else
                        {
                            lblGPRSPresente.ForeColor = Color.Red;
                            lblGPRSPresente.Text = myLib.StringheFunct.CercaStringa(9850, _DatiGlobali.StringheGlobali, 101); // Assente
                        }

                        // The 3G panel and its labels apply only to new-generation devices; for
                        // the others the panel is hidden and its texts cleared.
                        if(Nexus.NexusNuovaGenerazione == true)
                        {
                            pnl3G.Visible = true;

                            // When bit 3 of Guasti is set, a fixed text replaces the decoded RAT;
                            // the same bit also appears in the trouble list built above.
                            if (myLib.general.IsBitSet(Nexus.Guasti, 3) == true) lblRAT.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101) + " " + myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 102);
                            else lblRAT.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101) + " " + CodificaRAT(Nexus.RAT);

                            // Battery packs a valid flag in bit 0 and a percentage in the upper
                            // bits, read by shifting right once. For example, 201 (0xC9) has bit 0
                            // set and 201 >> 1 = 100, so it shows "100%", while 203 gives 101 and
                            // falls back to "--". With bit 0 clear, a separate text is shown.
                            if(myLib.general.IsBitSet(Nexus.Battery,0) == true)
                            {
                                if ((Convert.ToByte(Nexus.Battery >> 1) >= 0) && (Convert.ToByte(Nexus.Battery >> 1) <= 100))
                                {
                                    lblBatteryStatus.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 103) + " " + Convert.ToByte(Nexus.Battery >> 1).ToString() + "%";
                                }
                                else
                                {
                                    lblBatteryStatus.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 103) + "--";
                                }                                
                            }    
                            else lblBatteryStatus.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 104);
                            
                            // Modello 6 shows the GU picture and 7 the GP picture; any other value
                            // hides both and empties lblModello.
                            switch(Nexus.Modello)
                            {
                                case 6:
                                    lblModello.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 105); 
                                    pbModello_Nexus3GP.Visible=false;
                                    pbModello_Nexus3GU.Visible=true;
                                break;
                                case 7:
                                    lblModello.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 106);
                                    pbModello_Nexus3GP.Visible = true;
                                    pbModello_Nexus3GU.Visible = false;
                                    break;
                                default:
                                    lblModello.Text = "";
                                    pbModello_Nexus3GP.Visible = false;
                                    pbModello_Nexus3GU.Visible = false;
                                    break;
                            }
                            
                            // VoLTE and registration limits are shown only for 4G devices;
                            // otherwise their texts are cleared.
                            if(Nexus.Nexus4G == true)
                            {
                                lblServizioVoLTE.Visible = true;
                                if(Nexus.Volte_presente == true)
                                {
                                    lblServizioVoLTE.ForeColor = Color.Black;
                                    lblServizioVoLTE.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 102); // VoLTE presente
                                }
                                else
                                {
                                    lblServizioVoLTE.ForeColor = Color.Red;
                                    lblServizioVoLTE.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 103); // VoLTE assente
                                }
                                
                                lblReg_cs_limited.Visible = true;
                                if(Nexus.reg_cs_limited == true)
                                {
                                    lblReg_cs_limited.ForeColor = Color.Red;
                                    lblReg_cs_limited.Text = myLib.StringheFunct.CercaStringa(30142, _DatiGlobali.StringheGlobali, 100); // Limitazioni registrazione

                                    // The detailed registration states require a further read,
                                    // done only when limits are reported. They are formatted as
                                    // four lines in the order device, CS, PS and EPS.
                                    myComm.LeggiLimitazioniRegistrazioneDispositivo(ref lReg_cs_bxdev,ref lReg_cs,ref lReg_ps,ref lReg_eps);
                                    lblReg_cs_limited_Info.Visible = true;
                                    lblReg_cs_limited_Info.Text = CodificaStatiRegistrazione("DEV_STATUS",lReg_cs_bxdev) + Environment.NewLine 
                                                                + CodificaStatiRegistrazione("CS_STATUS",lReg_cs) + Environment.NewLine
                                                                + CodificaStatiRegistrazione("PS_STATUS",lReg_ps) + Environment.NewLine
                                                                + CodificaStatiRegistrazione("EPS_STATUS",lReg_eps);
                                }
                                else
                                {
                                    // Without limits, both the header and the detail text are
                                    // blanked so that no earlier detail remains.
                                    lblReg_cs_limited.ForeColor = Color.Black;
                                    lblReg_cs_limited.Text = "";
                                    lblReg_cs_limited_Info.Text = "";
                                }
                            }
                            else
                            {
                                lblServizioVoLTE.Text = "";                                
                                lblReg_cs_limited.Text = "";
                                lblReg_cs_limited_Info.Text = "";
                            }
                        }
                        else
                        {
                            // Older devices hide the panel and clear the labels that a previous
                            // new-generation reading might have filled.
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
                    // The device is present but flagged as disappeared, so the same red text is
                    // used as for no reply.
                    lbliNX_Voltage.ForeColor = Color.Red;
                    lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
                }
            }
            else
            {
                // The Nexus is not reported as present.
                lbliNX_Voltage.ForeColor = Color.Red;
                lbliNX_Voltage.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
            }



            //      GSM4G
            pbi4G_Troubles.Visible = false;
            // The GSM4G section resets its own labels in the same way and runs after the Nexus
            // section regardless of how that section ended.
            pb4GField.Visible = false;
            lbli4G_Operatore.Text = "";
            lbli4G_Operatore.Visible = true;
            lbli4G_Troubles.Text = "";
            lbli4G_Troubles.Visible = true;
            lbli4G_GSMModuleRevision.Text = "";
            lbli4G_GSMModuleRevision.Visible = true;
            lbli4G_IMEI.Text = "";
            lbli4G_IMEI.Visible = true;
            lbli4G_ICCID.Text = "";
            lbli4G_ICCID.Visible = true;
            lbli4G_APN.Text = "";
            lbli4G_APN.Visible = true;
            lbl4GFieldLevel.Text = "";
            lbl4GFieldLevel.Visible = true;
            lbl4GRAT.Text = "";
            lbl4GRAT.Visible = true;
            lblServizioVoLTE_GSM.Text = "";

            // A fresh object keeps Nexus values out of this section; bEsito is reused but is
            // overwritten by the CodificaGuastiNexus call below.
            Nexus = new InfoDevices();

            myComm.LeggiInfoGSM4G(ref Nexus);
            // ResultGsm4G 0 means data is available, 3 gets its own message, and any other value
            // gets the same text as a missing Nexus.
            if (Nexus.ResultGsm4G == 0)
            {
                lbli4G_Operatore.ForeColor = Color.Black;
                lbli4G_Operatore.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 177) + " " + Nexus.Operatore;

                // Builds the supported technologies from Flags bits 1 to 3, joined by "-". When
                // bit 1 is clear the string starts with "-" and that dash is stripped, so bits 2
                // and 3 give "3G-4G" and all three give "2G-3G-4G". Bit 0 is not read, and no bits
                // give an empty suffix.
                string s = "";
                if (myLib.general.IsBitSet(Nexus.Flags, 1) == true) s += "2G";
                if (myLib.general.IsBitSet(Nexus.Flags, 2) == true) s += "-3G";
                if (myLib.general.IsBitSet(Nexus.Flags, 3) == true) s += "-4G";
                if (s.StartsWith("-")) s = s.Substring(1);
                lbl4GRAT.Text = myLib.StringheFunct.CercaStringa(30060, _DatiGlobali.StringheGlobali, 101) + " " + s;

                lbli4G_GSMModuleRevision.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189) + " " + Nexus.GsmModuleRevision;

                lbli4G_Troubles.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 180) + ":" + Environment.NewLine;
                // The two-argument overload is used here, so only bits 2, 4 and 5 of Guasti can
                // show as troubles for this module.
                lbli4G_Troubles.Text += CodificaGuastiNexus(Nexus.Guasti, ref bEsito);
                if (bEsito == true) pbi4G_Troubles.Visible = true;
                else pbi4G_Troubles.Visible = false;

                lbli4G_IMEI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190) + " " + Nexus.IMEI;
                // The ICCID label uses a literal prefix instead of an entry from the string table.
                lbli4G_ICCID.Text = "_ICCID " + Nexus.ICCID;

                lbl4GFieldLevel.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 178) + " " + Nexus.Campo.ToString();
                pb4GField.Visible = true;
                // Same six-band mapping of Campo to signal images as in the Nexus section.
                if (Nexus.Campo == 0) pb4GField.Image = imageList8.Images[0];
                else if ((Nexus.Campo >= 1) & (Nexus.Campo <= 20)) pb4GField.Image = imageList8.Images[1];
                else if ((Nexus.Campo >= 21) & (Nexus.Campo <= 40)) pb4GField.Image = imageList8.Images[2];
                else if ((Nexus.Campo >= 41) & (Nexus.Campo <= 60)) pb4GField.Image = imageList8.Images[3];
                else if ((Nexus.Campo >= 61) & (Nexus.Campo <= 80)) pb4GField.Image = imageList8.Images[4];
                else if ((Nexus.Campo >= 81) & (Nexus.Campo <= 100)) pb4GField.Image = imageList8.Images[5];

                lbli4G_GSMModuleRevision.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 189) + " " + Nexus.GsmModuleRevision;
                lbli4G_IMEI.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 190) + " " + Nexus.IMEI;

                // The APN is not part of the InfoDevices read and comes from a separate call.
                lbli4G_APN.Text = myLib.StringheFunct.CercaStringa(9803, _DatiGlobali.StringheGlobali, 101) + " " + myComm.LeggiSOLO_APNGsm4G();

                lblServizioVoLTE_GSM.Visible = true;
                // VoLTE presence also comes from a separate call, and only a return of 1 counts as
                // present.
                if (myComm.LeggiGSMPresenzaVoLTE() == 1)
                {
                    lblServizioVoLTE_GSM.ForeColor = Color.Black;
                    lblServizioVoLTE_GSM.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 102); // VoLTE presente
                }
                else
                {
                    lblServizioVoLTE_GSM.ForeColor = Color.Red;
                    lblServizioVoLTE_GSM.Text = myLib.StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 103); // VoLTE assente
                }
            }
            else if (Nexus.ResultGsm4G == 3)
            {
                // Result 3 shows its own red message, and the remaining GSM4G labels stay blank.
                lbli4G_Operatore.ForeColor = Color.Red;
                lbli4G_Operatore.Text = myLib.StringheFunct.CercaStringa(30167, _DatiGlobali.StringheGlobali, 0);
            }
            else
            {
                // Any other non-zero result shows the generic unavailable text.
                lbli4G_Operatore.ForeColor = Color.Red;
                lbli4G_Operatore.Text = myLib.StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 169);
            }
        }
    }
}
