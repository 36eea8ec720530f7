/*
 * Reads keyboard, siren and radio-receiver data from the control panel and builds a check list
 * that flags each keyboard and siren whose three presence flags disagree. The read button first
 * reads the firmware revision, then every programmed radio receiver, then keyboards and sirens,
 * all into the shared _ram structure through Comm objects. For each device, the Check helpers then
 * work out three 0/1 flags: whether it is set in the configuration mask, whether its record is
 * marked wireless, and whether a receiver slot is associated with it. isWarningObject turns those
 * flags into a warning, which decides the red row colour and whether the _SPUNTA cell can be
 * edited. A single siren row can be refreshed in place with a lighter read, and the form's texts
 * and tab visibility come from localized strings and the client firmware version.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using xvalore = System.UInt16;
using System.Net.Sockets;
using globaldef;
using Microsoft.VisualBasic.FileIO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Printing;

namespace Centrale6
{
    public partial class Living_Servizio : Form
    {
        #region "Imposta lingua"
        /// <summary>
        /// Fills every tab caption, label and button with localized text looked up by section and
        /// index, hides tabs the client firmware cannot use, and initialises the data grid last.
        /// Several controls share one entry: every read button except the fog-device one uses
        /// section 30115, index 106, and three info labels reuse section 30115, index 105.
        /// </summary>
        private void impostalingua()
        {
            tabVerificaSireneTastiere.Tab.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 100);
            tabVerificaSensori.Tab.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 101);
            tabVerificaRadiocomandi.Tab.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 102);
            tabVerificaSonde.Tab.Text = myLib.StringheFunct.CercaStringa(30138, _DatiGlobali.StringheGlobali, 100);
            tabVerificaTapparelle.Tab.Text = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 106);
            tabVerificaNebbiogeni.Tab.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 126);

            lbl_Tab0_Q1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 103);
            lblInfoVerifica.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 104);
            lblInfoVerifica1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 105);
            btnLetturaDati.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab1_Q1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 107);
            lblInfoVerifica_Sensori.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 108);
            lblInfoVerifica_Sensori1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 109);
            btnLetturaDati_Sensori.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab2_Q1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 110);
            lblInfoVerifica_Radiocomandi.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 111);
            lblInfoVerifica_Radiocomandi1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 112);
            btnLetturaDati_Radiocomandi.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab3_Q1.Text = myLib.StringheFunct.CercaStringa(30138, _DatiGlobali.StringheGlobali, 101);
            lblInfoVerifica_Sonde.Text = myLib.StringheFunct.CercaStringa(30138, _DatiGlobali.StringheGlobali, 102);
            lblInfoVerifica_Sonde1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 105);
            btnLetturaDati_Sonde.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab4_Q1.Text = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 107);
            lblInfoVerifica_Tapparelle.Text = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 108);
            lblInfoVerifica_Tapparelle1.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 105);
            btnLetturaDati_Tapparelle.Text = myLib.StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 106);
            lbl_Tab5_Q1.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 127);
            lblInfoVerifica_Nebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 128);
            lblInfoVerifica_Nebbiogeni1.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 129);
            btnLetturaDati_Nebbiogeni.Text = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 130);

            // The probe tab appears only from firmware 3.1 and the shutter tab only from 4.0. Both
            // branches set Visible, so the tab ends up right whichever state it was in before this
            // runs.
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.1"))
            {
                tabVerificaSonde.Tab.Visible = false;
            }
            else
            {
                tabVerificaSonde.Tab.Visible = true;
            }
            if (myLib.general.FirmwareMinoreDi(_Cliente, "4.0"))
            {
                tabVerificaTapparelle.Tab.Visible = false;
            }
            else
            {
                tabVerificaTapparelle.Tab.Visible = true;
            }

            InizializzaGrigliaDati();

        }
        #endregion

        #region "Caricamento e salvataggio form -> struct"
        public void StructToForm()
        {

        }

        public void FormToStruct()
        {


        }
        #endregion

        #region "Chiusura form"
        /// <summary>
        /// On closing, the form copies its controls back into the structure through FormToStruct.
        /// </summary>
        private void Living_Wizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct();
        }
        #endregion

        /// <summary>
        /// Callers pass 1 just before a read starts and 0 when it ends, fails or throws.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(Byte Op)
        {
            if (Op == 0)
            {

            }
            else
            {

            }
        }

        /// <summary>
        /// Combines three 0/1 flags (in configuration, marked wireless, associated in a receiver)
        /// into a warning. Only the mixed patterns 001, 010, 011, 101 and 110 give true. The
        /// patterns 000 (device absent everywhere) and 111 (present and consistent) give false, as
        /// does any flag value other than 0 or 1. Example: a keyboard set in the mask, not
        /// wireless, but associated with a receiver is 1,0,1, which matches the fourth test and
        /// returns true.
        /// </summary>
        private bool isWarningObject(byte isInConf, byte isViaRadio, byte isInRicevitore)
        {
            bool isWarning;
            isWarning = false;

            if ((isInConf == 0) && (isViaRadio == 0) && (isInRicevitore == 1))
            {
                isWarning = true;
            }

            if ((isInConf == 0) && (isViaRadio == 1) && (isInRicevitore == 0))
            {
                isWarning = true;
            }

            if ((isInConf == 0) && (isViaRadio == 1) && (isInRicevitore == 1))
            {
                isWarning = true;
            }

            if ((isInConf == 1) && (isViaRadio == 0) && (isInRicevitore == 1))
            {
                isWarning = true;
            }

            if ((isInConf == 1) && (isViaRadio == 1) && (isInRicevitore == 0))
            {
                isWarning = true;
            }

            return isWarning;
        }

        /// <summary>
        /// Maps a device prefix plus the three-flag pattern to a localized message: T for
        /// keyboards, S for sirens, and D, ST, TAP and NEB for other kinds, each in its own string
        /// section. The patterns listed are the same five that isWarningObject reports as warnings.
        /// Any other code, including 000 and 111 or an unknown prefix, falls to default and returns
        /// an empty string. Example: "S101" returns index 159 of section 9848.
        /// </summary>
        private string CompilaMessaggio(string Tipo)
        {
            string Buffer;
            Buffer = "";

            switch (Tipo)
            {
                case "T001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 151);
                        break;
                    }
                case "T010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 152);
                        break;
                    }
                case "T011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 153);
                        break;
                    }
                case "T101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 154);
                        break;
                    }
                case "T110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 155);
                        break;
                    }
                case "S001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 156);
                        break;
                    }
                case "S010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 157);
                        break;
                    }
                case "S011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 158);
                        break;
                    }
                case "S101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 159);
                        break;
                    }
                case "S110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 160);
                        break;
                    }
                // Unlike the other groups, the D entries are not numbered in pattern order: 001 is
                // index 103, 101 is 104, 010 is 106, 011 is 107 and 110 is 108.
                case "D001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 103);
                        break;
                    }
                case "D010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 106);
                        break;
                    }
                case "D011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 107);
                        break;
                    }
                case "D101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 104);
                        break;
                    }
                case "D110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(9902, _DatiGlobali.StringheGlobali, 108);
                        break;
                    }
                case "ST001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 102);
                        break;
                    }
                case "ST010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 103);
                        break;
                    }
                case "ST011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 104);
                        break;
                    }
                case "ST101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 105);
                        break;
                    }
                case "ST110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30145, _DatiGlobali.StringheGlobali, 106);
                        break;
                    }
                case "TAP001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 101);
                        break;
                    }
                case "TAP010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 102);
                        break;
                    }
                case "TAP011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 103);
                        break;
                    }
                case "TAP101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 104);
                        break;
                    }
                case "TAP110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30172, _DatiGlobali.StringheGlobali, 105);
                        break;
                    }
                case "NEB001":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 132);
                        break;
                    }
                case "NEB010":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 133);
                        break;
                    }
                case "NEB011":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 134);
                        break;
                    }
                case "NEB101":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 135);
                        break;
                    }
                case "NEB110":
                    {
                        Buffer = myLib.StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 136);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

            return Buffer;
        }

        /// <summary>
        /// Returns 1 when bit Sirena of the 16-bit siren presence mask is set and 0 otherwise, so
        /// the result is a flag suitable for isWarningObject.
        /// </summary>
        private Byte CheckSirenaInCFG(general.Tag_RAM_Globale _ram, Byte Sirena)
        {
            return Convert.ToByte(myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Sirena) == true ? 1 : 0);
        }

        /// <summary>
        /// Scans every sensor slot of every receiver marked present in Radiointerfaces. Returns 1
        /// if a siren-type slot is associated with this siren, and passes that receiver's index
        /// back as text through the ref parameter.
        /// </summary>
        private Byte CheckSirenaInRicevitore(general.Tag_RAM_Globale _ram, Byte Sirena, ref String IDRicevitoreRicevitore)
        {
            Byte BufferReturn = 0;
            // Cleared first, so when nothing matches the caller gets an empty ID and not the one
            // left from the previous device checked with the same string.
            IDRicevitoreRicevitore = "";

            //SIRENA PROGRAMMATA?
            for (Int32 Q = 0; Q < _ram.Radiointerfaces.Length; Q++)
            {
                // Each Radiointerfaces byte holds eight receivers: bit BB of byte Q is receiver BB
                // + 8*Q, so Q = 1, BB = 2 is receiver 10. Indexes at or above MAX_NUM_PROXI are
                // skipped, which keeps Ricevitore_viaradio from being indexed past that limit.
                for (Byte BB = 0; BB < 8; BB++)
                {
                    //RICEVITORE PROGRAMMATO?
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[Q], BB) && (BB + 8 * Q) < general.MAX_NUM_PROXI)
                    {
                        // A slot counts as a siren slot when data4 is 7 or 5, or when the low
                        // nibble of data4 is 0xF and the low nibble of data5 is 2. Only such slots
                        // are then compared with Sirena through Terminale2 of the same slot index.
                        for (Byte Z = 0; Z < general.MAX_NUM_SENSORI_RICEVITORE; Z++)
                        {
                            //SENSORE PROGRAMMATO??
                            if ((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 == 7)
                                || (_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 == 5)
                                || (((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 & 0xF) == 0xF)
                                    && (Convert.ToByte((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data5 & 0xF)) == 2)))
                            {
                                //ASSOCIAZIONE CON LA CENTRALE ?
                                if (_ram.Ricevitore_viaradio[BB + 8 * Q].associazioni_terminali[Z].Terminale2 == Sirena)
                                {
                                    BufferReturn = 1;
                                    IDRicevitoreRicevitore = Convert.ToString((BB + 8 * Q));
                                    // This break leaves only the slot loop, and later receivers
                                    // are still scanned. When several receivers hold the siren,
                                    // the return value is 1 and the ID is that of the last
                                    // matching receiver in scan order.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return BufferReturn;
        }

        /// <summary>
        /// Returns 1 and the lettore value as text when the siren's record is flagged wireless,
        /// otherwise 0 with an empty ID. Sirena indexes SireneViaRadio directly, so it must be
        /// below that array's length.
        /// </summary>
        private Byte CheckSirenaIsViaradio(general.Tag_RAM_Globale _ram, Byte Sirena, ref String IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";

            Byte BufferReturn = Convert.ToByte(_ram.SireneViaRadio[Sirena].is_wireless == true ? 1 : 0);

            if (_ram.SireneViaRadio[Sirena].is_wireless == true)
            {
                IDRicevitoreCentrale = _ram.SireneViaRadio[Sirena].lettore.ToString();
            }

            return BufferReturn;
        }

        /// <summary>
        /// Same test as the siren check, but on bit Tast of the 32-bit keyboard presence mask.
        /// </summary>
        private Byte CheckTastieraInCFG(general.Tag_RAM_Globale _ram, Byte Tast)
        {
            return Convert.ToByte(myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Tast) == true ? 1 : 0);
        }

        /// <summary>
        /// Uses the same receiver scan as CheckSirenaInRicevitore, but a slot counts only when
        /// data4 is exactly 6 and its Terminale2 equals Tast.
        /// </summary>
        private Byte CheckTastieraInRicevitore(general.Tag_RAM_Globale _ram, Byte Tast, ref String IDRicevitoreRicevitore)
        {
            Byte BufferReturn = 0;
            IDRicevitoreRicevitore = "";

            //TASTIERA PROGRAMMATA?
            for (Int32 Q = 0; Q < _ram.Radiointerfaces.Length; Q++)
            {
                for (Byte BB = 0; BB < 8; BB++)
                {
                    //RICEVITORE PROGRAMMATO?
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[Q], BB) && (BB + 8 * Q) < general.MAX_NUM_PROXI)
                    {
                        for (Byte Z = 0; Z < general.MAX_NUM_SENSORI_RICEVITORE; Z++)
                        {
                            //TASTIERA PROGRAMMATA E ASSOCIATA CON LA CENTRALE ?
                            if ((_ram.Ricevitore_viaradio[BB + 8 * Q].prg_sensori_ricevitore[Z].data4 == 6)
                                && (_ram.Ricevitore_viaradio[BB + 8 * Q].associazioni_terminali[Z].Terminale2 == Tast))
                            {
                                BufferReturn = 1;
                                IDRicevitoreRicevitore = Convert.ToString((BB + 8 * Q));
                                // Only the slot loop ends here, so a later receiver that also
                                // matches replaces the ID.
                                break;
                            }
                        }
                    }
                }
            }

            return BufferReturn;
        }

        /// <summary>
        /// Keyboard counterpart of CheckSirenaIsViaradio, reading TastiereViaRadio at index Tast.
        /// </summary>
        private Byte CheckTastieraIsViaradio(general.Tag_RAM_Globale _ram, Byte Tast, ref String IDRicevitoreCentrale)
        {
            IDRicevitoreCentrale = "";

            Byte BufferReturn = Convert.ToByte(_ram.TastiereViaRadio[Tast].is_wireless == true ? 1 : 0);

            if (_ram.TastiereViaRadio[Tast].is_wireless == true)
            {
                IDRicevitoreCentrale = _ram.TastiereViaRadio[Tast].lettore.ToString();
            }

            return BufferReturn;
        }

        //--------------------------------------------------
        //Legge solo i ricevitori a cui sono collegati dei dispositivi
        //--------------------------------------------------
        private bool CaricaDatiRicevitori(ref general.Tag_RAM_Globale _ram, ref Label MyLbl)
        {
            // Starts true and is cleared by any failed step. A failed receiver read does not stop
            // the loop, so the remaining receivers are still attempted and only the returned value
            // reports the failure.
            bool result = true;

            try
            {
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                // The radio interface search has to succeed before any receiver is read. It gets
                // _ram by reference, and the Radiointerfaces bytes used below are read from that
                // same _ram afterwards.
                if (_comm.FindRadioInterface(ref _ram, ref toolStripProgressBar1))
                {
                    System.Threading.Thread.Sleep(1000);

                    // Packs up to four Radiointerfaces bytes into one 32-bit mask, first byte
                    // lowest. For example, {0x05, 0x01} gives 0x0105, which selects receivers 0, 2
                    // and 8. Any other array length leaves the mask at 0, so no receiver is read
                    // and the method still returns true.
                    uint ricevitori_temp = 0;

                    if (_ram.Radiointerfaces.Length == 1)
                    {
                        ricevitori_temp = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                    }

                    if (_ram.Radiointerfaces.Length == 2)
                    {
                        ricevitori_temp = Convert.ToUInt32((_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8)));
                    }

                    if (_ram.Radiointerfaces.Length == 3)
                    {
                        ricevitori_temp = Convert.ToUInt32((_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | _ram.Radiointerfaces[2] << 16));
                    }

                    if (_ram.Radiointerfaces.Length == 4)
                    {
                        ricevitori_temp = _ram.Radiointerfaces[0] | ((uint)_ram.Radiointerfaces[1] << 8) | ((uint)_ram.Radiointerfaces[2] << 16) | ((uint)_ram.Radiointerfaces[3] << 24);
                    }

                    // Qry runs up to MAX_NUM_PROXI but is also skipped from
                    // MAX_NUM_PROXI_RICEVITORE upward, so the lower of the two limits decides how
                    // many mask bits are examined.
                    Byte Qry = 0;
                    for (Qry = 0; Qry < general.MAX_NUM_PROXI; Qry++)
                    {
                        if (Qry < general.MAX_NUM_PROXI_RICEVITORE)
                        {
                            if (myLib.general.IsBitSet32(ricevitori_temp, Qry))
                            {
                                // The label counts receivers from 1, so Qry 2 shows as 3. DoEvents
                                // lets the label repaint between the blocking reads.
                                MyLbl.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 161) + " " + (Qry + 1).ToString() + " ... ";
                                Application.DoEvents();

                                // The wait cursor is set here but never reset in this method; the
                                // calling handler puts the default cursor back.
                                this.Cursor = Cursors.WaitCursor;

                                if (!_comm.LeggiRicevitore_ALL(ref _ram, Qry, ref toolStripProgressBar1))
                                {
                                    // After a failure the connection is closed and the result
                                    // cleared, but the loop goes on, and later iterations still
                                    // call LeggiRicevitore_ALL on the same _comm.
                                    _comm.ChiudiConnessione();
                                    result = false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // No radio interface found: the connection is closed and no receiver is read.
                    _comm.ChiudiConnessione();
                    result = false;
                }
            }
            catch
            {
                // Any exception clears the progress text and reports failure.
                MyLbl.Text = "";
                result = false;
            }

            return result;
        }
        //--------------------------------------------------
        //Legge solo le tastiere
        //--------------------------------------------------
        private bool CaricaDatiTastiere(ref general.Tag_RAM_Globale _ram)
        {
            // Runs four reads in order, each only if the ones before it succeeded: configured
            // keyboards, keyboard records with UInt16.MaxValue (65535) as the second argument,
            // wireless device data, and descriptions. Skipped steps keep their flag at true, so
            // the combined result still reflects the first failure.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                bool result_temp_desc = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                bool result_temp_k = _comm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1);

                if (result_temp_k)
                {
                    result_temp_wlskeypads = _comm.LeggiTastiere(ref _ram, xvalore.MaxValue, ref toolStripProgressBar1);
                }

                if (result_temp_k && result_temp_wlskeypads)
                {
                    result_temp_desc = _comm.LeggiWLSDevice_Tastiere(ref _ram);
                }

                if (result_temp_k && result_temp_wlskeypads && result_temp_desc)
                {
                    // This read's result is not kept, so a failed description read does not change
                    // the returned value.
                    _comm.LeggiDescrizioniTastiere(ref _ram, xvalore.MaxValue, ref toolStripProgressBar1);
                }

                _comm = null;

                // True only when the configuration, keyboard and wireless reads all succeeded; any
                // exception gives false instead.
                result = result_temp_k && result_temp_wlskeypads && result_temp_desc;

            }
            catch
            {
                result = false;
            }

            return result;
        }
        //--------------------------------------------------
        //Legge solo una tastiera
        //--------------------------------------------------
        private bool CaricaDatiTastiera(ref general.Tag_RAM_Globale _ram)
        {
            // A lighter variant that reads only the configured keyboards and, if that works, their
            // wireless data, with no records or descriptions.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                bool result_temp_k = _comm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1);

                if (result_temp_k)
                {
                    result_temp_wlskeypads = _comm.LeggiWLSDevice_Tastiere(ref _ram);
                }

                _comm = null;

                result = result_temp_k && result_temp_wlskeypads;

            }
            catch
            {
                result = false;
            }

            return result;
        }

        //--------------------------------------------------
        //Legge solo le sirene
        //--------------------------------------------------
        private bool CaricaDatiSirene(ref general.Tag_RAM_Globale _ram)
        {
            // Reads configured sirens, then their wireless data, then descriptions, each only
            // after the earlier reads succeeded. Unlike the keyboard loader, the description read
            // here counts toward the result.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                bool result_temp_sirens = true;
                bool result_temp_desc = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                result_temp_sirens = _comm.LeggiSireneConfigurate(ref _ram);

                if (result_temp_sirens == true)
                {
                    result_temp_wlskeypads = _comm.LeggiWLSDevice_Sirene(ref _ram);
                }

                if (result_temp_wlskeypads && result_temp_sirens && result_temp_sirens)
                {
                    result_temp_desc = _comm.LeggiDescrizioniSirene(ref _ram, xvalore.MaxValue, ref toolStripProgressBar1);
                }

                _comm = null;

                result = result_temp_sirens && result_temp_wlskeypads && result_temp_desc;

            }
            catch
            {
                result = false;
            }

            return result;
        }

        //--------------------------------------------------
        //Legge solo una sirena
        //--------------------------------------------------
        private bool CaricaDatiSirena(ref general.Tag_RAM_Globale _ram)
        {
            // The lighter siren read used when one row is refreshed: configured sirens and
            // wireless data only, with no descriptions.
            bool result = true;

            try
            {
                bool result_temp_wlskeypads = true;
                bool result_temp_sirens = true;
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);
                result_temp_sirens = _comm.LeggiSireneConfigurate(ref _ram);

                if (result_temp_sirens == true)
                {
                    result_temp_wlskeypads = _comm.LeggiWLSDevice_Sirene(ref _ram);
                }

                _comm = null;

                result = result_temp_sirens && result_temp_wlskeypads;

            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Runs the whole check in a fixed order: firmware revision, all receivers, keyboards,
        /// sirens, then rebuilds the list and marks each row. Receivers come first because the
        /// receiver-association checks read Ricevitore_viaradio, which CaricaDatiRicevitori fills.
        /// </summary>
        private void btnLetturaDati_Click(object sender, EventArgs e)
        {
            try
            {
                bool result = true;
                Byte OggCFG = 0;
                Byte OggRic25 = 0;
                Byte IsViaRadio = 0;

                Byte SirCFG = 0;
                Byte SirRic = 0;
                Byte SirViaRadio = 0;
                String IDRicevitoreRicevitore = "";
                String IDRicevitoreCentrale = "";

                // This Comm is used only for the firmware read and for closing the connection when
                // that read fails; each loader below creates its own Comm.
                var _comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, _frmMain);

                this.Cursor = Cursors.WaitCursor;
                AbilitaDisabilitaOperazioni(1);

                // If the firmware revision cannot be read, the operations and cursor are restored,
                // the connection is closed and nothing else runs.
                if (!_comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    _comm.ChiudiConnessione();
                    return;
                }

                lblOperazione.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 144);
                Application.DoEvents();

                // Keyboards and sirens are read only when every receiver read succeeded. Otherwise
                // the list and grid are left exactly as they were.
                if (CaricaDatiRicevitori(ref _ram, ref lblOperazione))
                {
                    lblOperazione.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 145);
                    Application.DoEvents();

                    // The keyboard read and the siren read both run in every case, but the rows
                    // are rebuilt only if both succeeded.
                    bool result_tast = CaricaDatiTastiere(ref _ram);
                    lblOperazione.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 146);
                    Application.DoEvents();

                    result = CaricaDatiSirene(ref _ram);

                    if (result_tast && result)
                    {
                        UDListaOggetti.Rows.Clear();
                        // Keyboard rows are added first and siren rows after them, one for each
                        // index. The columns are: type letter, index, description, three texts
                        // (147 when the flag is 1, 148 when it is 0), the three raw flags, the two
                        // receiver IDs and the warning text (149 or 150). Each Check call resets
                        // its ID string, so a device with no match gets an empty ID.
                        for (Byte Q = 0; Q < general.MAX_NUM_TASTIERE; Q++)
                        {
                            OggCFG = CheckTastieraInCFG(_ram, Q);
                            IsViaRadio = CheckTastieraIsViaradio(_ram, Q, ref IDRicevitoreCentrale);
                            OggRic25 = CheckTastieraInRicevitore(_ram, Q, ref IDRicevitoreRicevitore);
                            UDListaOggetti.Rows.Add(new object[] { "T", Q.ToString(),
                                _ram.Descrizioni.tastiere[Q].descrizione,
                                OggCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                IsViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                OggRic25 == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                OggCFG, IsViaRadio, OggRic25, IDRicevitoreCentrale, IDRicevitoreRicevitore, isWarningObject(OggCFG, IsViaRadio, OggRic25) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150) });
                        }

                        for (Byte Q = 0; Q < general.MAX_NUM_SIRENE; Q++)
                        {
                            SirCFG = CheckSirenaInCFG(_ram, Q);
                            SirViaRadio = CheckSirenaIsViaradio(_ram, Q, ref IDRicevitoreCentrale);
                            SirRic = CheckSirenaInRicevitore(_ram, Q, ref IDRicevitoreRicevitore);

                            UDListaOggetti.Rows.Add(new object[] { "S", Q.ToString(),
                                _ram.Descrizioni.sirene[Q].descrizione,
                                SirCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                SirViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                SirRic == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148),
                                SirCFG, SirViaRadio, SirRic, IDRicevitoreCentrale, IDRicevitoreRicevitore, isWarningObject(SirCFG, SirViaRadio, SirRic) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150) });
                        }
                    }


                    // Runs even when the rows were not rebuilt. It reads the raw _VAL cells again,
                    // paints warning rows red and makes _SPUNTA read-only on the rest. Colours are
                    // only set to red here; RicaricaRiga_Sirena is where a row is set back to
                    // white.
                    for (Int32 Q = 0; Q < GridListaOggetti.Rows.Count; Q++)
                    {
                        if (isWarningObject(Convert.ToByte(GridListaOggetti.Rows[Q].Cells["_CONFIGURAZIONE_VAL"].Value),
                            Convert.ToByte(GridListaOggetti.Rows[Q].Cells["_VIA_RADIO_VAL"].Value),
                            Convert.ToByte(GridListaOggetti.Rows[Q].Cells["_RICEVITORE_VAL"].Value)) == true)
                        {
                            GridListaOggetti.Rows[Q].CellAppearance.BackColor = Color.Red;
                        }
                        else
                        {
                            GridListaOggetti.Rows[Q].Cells["_SPUNTA"].Activation = Activation.NoEdit;
                        }
                    }
                }

                AbilitaDisabilitaOperazioni(0);
                lblOperazione.Text = "";
                Application.DoEvents();

                this.Cursor = Cursors.Default;

            }
            catch
            {
                // On any exception the UI is put back but the rows keep their previous content,
                // and no message is shown.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                lblOperazione.Text = "";

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Refreshes one siren row after a lighter read of configured sirens and wireless data. The
        /// receiver association is still taken from the receiver data already in _ram. Both the
        /// display texts and the raw _VAL cells are rewritten, so the grid-wide warning pass stays
        /// consistent with them. If CaricaDatiSirena fails, the row is left unchanged.
        /// </summary>
        private void RicaricaRiga_Sirena(Byte IDSirena, UltraGridRow MyRow)
        {
            Byte SirCFG = 0;
            Byte SirRic = 0;
            Byte SirViaRadio = 0;
            String IDRicevitoreRicevitore = "";
            String IDRicevitoreCentrale = "";

            //---------------------------------------
            //SIRENA
            if (CaricaDatiSirena(ref _ram))
            {
                SirCFG = CheckSirenaInCFG(_ram, IDSirena);
                SirViaRadio = CheckSirenaIsViaradio(_ram, IDSirena, ref IDRicevitoreCentrale);
                SirRic = CheckSirenaInRicevitore(_ram, IDSirena, ref IDRicevitoreRicevitore);

                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE"].Value = SirCFG == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148);
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO"].Value = SirViaRadio == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148);
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE"].Value = SirRic == 1 ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 147) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 148);
                GridListaOggetti.Rows[MyRow.Index].Cells["_CONFIGURAZIONE_VAL"].Value = SirCFG;
                GridListaOggetti.Rows[MyRow.Index].Cells["_VIA_RADIO_VAL"].Value = SirViaRadio;
                GridListaOggetti.Rows[MyRow.Index].Cells["_RICEVITORE_VAL"].Value = SirRic;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_CENTRALE"].Value = IDRicevitoreCentrale;
                GridListaOggetti.Rows[MyRow.Index].Cells["_ID_RICEVITORE_RICEVITORE"].Value = IDRicevitoreRicevitore;
                GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Value = isWarningObject(SirCFG, SirViaRadio, SirRic) ? myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 149) : myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 150);

                // Both branches set the colour and the edit state, so a red row turns white and
                // read-only once the siren is consistent, and a white row turns red and editable
                // when it is not.
                if (isWarningObject(SirCFG, SirViaRadio, SirRic))
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.Red;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.AllowEdit;
                }
                else
                {
                    GridListaOggetti.Rows[MyRow.Index].CellAppearance.BackColor = Color.White;
                    GridListaOggetti.Rows[MyRow.Index].Cells["_SPUNTA"].Activation = Activation.NoEdit;

                }
            }
        }
    }
}
