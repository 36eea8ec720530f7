/*
 * Reads the peripheral data for one kind of device from the control panel into _ram through
 * myComm. It also keeps small status overlay pictures next to each peripheral picture on the
 * monitoring form. AggiornaPeriferiche first checks the firmware revision, then runs a fixed
 * sequence of myComm reads chosen by a type string, stopping at the first read that fails. The
 * image helpers come in add/remove pairs for each group box and each state (Scomparsa, Sabotaggio,
 * Attivazione). Each pair builds the same control name from a zero-based index, so the remove
 * method finds exactly what the add method created. Adding an overlay that already exists changes
 * nothing, and removing one that is absent changes nothing, so repeating a call leaves the form as
 * it was.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.IO.Ports;
using System.Data.Common;


using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

using globaldef;
using myLib;

namespace Centrale6
{
    public partial class Living_Monitoring : Form
    {
        #region Lettura delle variabili di Firmware

        /// <summary>
        /// Returns true only when the firmware check and every read for the requested Tipo succeed.
        /// At the first false the remaining reads are skipped and false is returned, so _ram may be
        /// left partly updated. A Tipo that matches no case returns true after a successful
        /// firmware check without reading anything. The reads receive _ram, and some also
        /// toolStripProgressBar1, by reference.
        /// </summary>
        private bool AggiornaPeriferiche(string Tipo)
        {

            // NEWFWLIV v.3.0.9 - INIZIO
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Only a failed firmware revision check stops and disables timer1. A failure in
                // any later read returns false with timer1 left as it was. _Cliente is passed by
                // reference, so the check can replace it.
                timer1.Stop();
                timer1.Enabled = false;
                return false;
            }
            // NEWFWLIV v.3.0.9 - FINE

            switch (Tipo)
            {
                // TTX reads the configured Tastiere list and then the Scomparse list, in that
                // order.
                case "TTX":                
                    if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    break;
                case "PRO":                
                    // 0xFFFF here and 65535 in the other description reads are the same value,
                    // written in two ways.
                    if (!myComm.LeggiDescrizioniProxi(ref _ram, 0xFFFF, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    // The configured and Scomparsi lists are read only after the descriptions
                    // succeed.
                    if (!myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    break;
                case "EXP":                
                    // The Expander case keeps the same order as Proxi: descriptions first, then
                    // the configured list, then the Scomparsi list.
                    if (!myComm.LeggiDescrizioniExpander(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    // Unlike the Tastiere and Proxi reads, the Expander configured read takes no
                    // progress bar.
                    if (!myComm.LeggiExpanderConfigurati(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    break;

                // NEWFWLIV v.3.0.9 - INIZIO
                case "TERMO":                
                    // TERMO reads the temperature sensor descriptions and lists, then also
                    // refreshes the Tastiere lists, so a TERMO refresh updates keypad data too.
                    if (!myComm.LeggiDescrizioniSensoriTemperatura(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiSensoriTemperaturaConfigurati(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiSensoriTemperaturaScomparsi(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }

                    if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }

                    // LeggiTastiereVocali receives only the _ram.TTY_SONDETEMP member by
                    // reference, not the whole _ram.
                    if (!myComm.LeggiTastiereVocali(ref _ram.TTY_SONDETEMP))
                    {
                        return false;
                    }
                    break;

                // TAPPA reads the descriptions and then the configured and Scomparse lists. Only
                // the description read takes the progress bar.
                case "TAPPA":
                    if (!myComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiTapparelleConfigurate(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiTapparelleScomparse(ref _ram))
                    {
                        return false;
                    }
                    break;
                // NEWFWLIV v.3.0.9 - FINE

                case "ALL":
                    // ALL reads the configured and Scomparsi lists for Tastiere, Proxi and
                    // Expander. It calls no description read and no TERMO or TAPPA read, so those
                    // stay as they were in _ram.
                    if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    if (!myComm.LeggiExpanderConfigurati(ref _ram))
                    {
                        return false;
                    }
                    if (!myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1))
                    {
                        return false;
                    }
                    break;
            }

            // Reached when the firmware check succeeded and the selected case, if any, completed
            // without a failed read.
            return true;
        }
        #endregion

        #region primitive img
        /// <summary>
        /// Adds the Scomparsa overlay for keypad i. i is zero-based while control names are
        /// one-based: i = 0 pairs the base picture "pbTX1" with the overlay "_pbTX_SC1". The byte i
        /// + 1 is computed as an int, so i = 255 yields "256" rather than wrapping.
        /// </summary>
        private void AggiungiIMGTXScomparsa(byte i)
        {
            string Stringa = "";

            // Find with false searches only the direct children of GrpTastierePER. An existing
            // overlay makes the call a no-op, so duplicates are not added.
            if (GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // Precondition: a child named pbTX{i+1} must exist in the group. Otherwise Find
                // returns an empty array and indexing [0] throws.
                PictureBox P = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                // The image and size are copied from the template pbTX_SC1, which every group's
                // Scomparsa overlay in this file also uses.
                _P.Image = pbTX_SC1.Image;
                _P.Name = "_pbTX_SC" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                // The position is relative to the base picture. With pbTX1 at Left 100 and Top 20,
                // the overlay sits at 145, 25. The Sabotaggio and Attivazione overlays use +65 and
                // +87, so the three sit side by side.
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 45;
                // Tag keeps the zero-based index, not the one-based number used in the name.
                _P.Tag = (byte)i;
                // The tooltip text is looked up each time an overlay is created. Entry 146 is
                // shared by every Scomparsa overlay, 147 by every Sabotaggio overlay and 149 by
                // every Attivazione overlay.
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTastierePER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the overlay created by AggiungiIMGTXScomparsa for the same i, or does nothing if
        /// none exists. The name rebuilt here must match the one set there exactly, or the overlay
        /// stays on the form.
        /// </summary>
        private void TogliIMGTXScomparsa(byte i)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false)[0];
                // RemoveByKey takes the control's Name, which equals the key just searched.
                GrpTastierePER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Same pattern as the Scomparsa overlay, using the pbTX_SA1 template and the _pbTX_SA
        /// prefix.
        /// </summary>
        private void AggiungiIMGTXSabotaggio(byte i)
        {
            string Stringa = "";

            if (GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SA1.Image;
                _P.Name = "_pbTX_SA" + (i + 1).ToString();
                _P.Width = pbTX_SA1.Width;
                _P.Height = pbTX_SA1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 65;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTastierePER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Counterpart of AggiungiIMGTXSabotaggio, with the same index-to-name rule.
        /// </summary>
        private void TogliIMGTXSabotaggio(byte i)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false)[0];
                GrpTastierePER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Attivazione overlay for keypads. In this file only the Tastiere and Proxi groups have
        /// this third overlay.
        /// </summary>
        private void AggiungiIMGTXAttivazione(byte i)
        {
            string Stringa = "";

            if (GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_AT1.Image;
                _P.Name = "_pbTX_AT" + (i + 1).ToString();
                _P.Width = pbTX_AT1.Width;
                _P.Height = pbTX_AT1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 87;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTastierePER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the _pbTX_AT overlay for index i, if present.
        /// </summary>
        private void TogliIMGTXAttivazione(byte i)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false)[0];
                GrpTastierePER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Proxi overlays reuse the pbTX_* templates and tooltips, but they live in GrpProxyPER
        /// next to base pictures named pbPR{n}. Their offsets are +40, +62 and +87, so with pbPR3
        /// at Left 200 the three overlays sit at 240, 262 and 287.
        /// </summary>
        private void AggiungiIMGPRScomparsa(byte i)
        {
            string Stringa = "";

            if (GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SC1.Image;
                _P.Name = "_pbPR_SC" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 40;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpProxyPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Mirrors AggiungiIMGPRScomparsa. The search stays within GrpProxyPER, so a keypad overlay
        /// with the same index is never touched.
        /// </summary>
        private void TogliIMGPRScomparsa(byte i)
        {
            if (GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false)[0];
                GrpProxyPER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Sabotaggio overlay for Proxi, placed at +62 from the base picture.
        /// </summary>
        private void AggiungiIMGPRSabotaggio(byte i)
        {
            string Stringa = "";

            if (GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SA1.Image;
                _P.Name = "_pbPR_SA" + (i + 1).ToString();
                _P.Width = pbTX_SA1.Width;
                _P.Height = pbTX_SA1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 62;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpProxyPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the _pbPR_SA overlay for index i, if present.
        /// </summary>
        private void TogliIMGPRSabotaggio(byte i)
        {
            if (GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false)[0];
                GrpProxyPER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Attivazione overlay for Proxi. It uses the same +87 offset as the keypad one.
        /// </summary>
        private void AggiungiIMGPRAttivazione(byte i)
        {
            string Stringa = "";

            if (GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_AT1.Image;
                _P.Name = "_pbPR_AT" + (i + 1).ToString();
                _P.Width = pbTX_AT1.Width;
                _P.Height = pbTX_AT1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 87;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpProxyPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the _pbPR_AT overlay for index i, if present.
        /// </summary>
        private void TogliIMGPRAttivazione(byte i)
        {
            if (GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false)[0];
                GrpProxyPER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Expander overlays sit at +46 and +68 from pbEX{n} in GrpExpanderPER. This group has no
        /// Attivazione overlay.
        /// </summary>
        private void AggiungiIMGEXScomparsa(byte i)
        {
            string Stringa = "";

            if (GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SC1.Image;
                _P.Name = "_pbEX_SC" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 46;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpExpanderPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the _pbEX_SC overlay for index i, if present.
        /// </summary>
        private void TogliIMGEXScomparsa(byte i)
        {
            if (GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false)[0];
                GrpExpanderPER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Sabotaggio overlay for Expander. Its image comes from pbTX_SA1, and its size is copied
        /// from pbTX_SC1.
        /// </summary>
        private void AggiungiIMGEXSabotaggio(byte i)
        {
            string Stringa = "";

            if (GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SA1.Image;
                _P.Name = "_pbEX_SA" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 68;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpExpanderPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the _pbEX_SA overlay for index i, if present.
        /// </summary>
        private void TogliIMGEXSabotaggio(byte i)
        {
            if (GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false)[0];
                GrpExpanderPER.Controls.RemoveByKey(_P.Name);
            }
        }

        // NEWFWLIV v.3.0.9 - INIZIO
        private void AggiungiIMGTERMOScomparsa(byte i)
        {
            // For the TERMO group the base picture is named pbTERM{n} while the overlays use the
            // longer _pbTERMO_ prefix, and both spellings must be kept. For example, i = 1 finds
            // "pbTERM2" and creates "_pbTERMO_SC2".
            string Stringa = "";

            if (GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SC1.Image;
                _P.Name = "_pbTERMO_SC" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 46;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTermoPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes by the same _pbTERMO_SC prefix that AggiungiIMGTERMOScomparsa sets.
        /// </summary>
        private void TogliIMGTERMOScomparsa(byte i)
        {
            if (GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false)[0];
                GrpTermoPER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Sabotaggio overlay for TERMO, placed at +68 so it sits right of the Scomparsa overlay at
        /// +46.
        /// </summary>
        private void AggiungiIMGTERMOSabotaggio(byte i)
        {
            string Stringa = "";

            if (GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SA1.Image;
                _P.Name = "_pbTERMO_SA" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 68;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTermoPER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Counterpart of AggiungiIMGTERMOSabotaggio. If the overlay is absent, nothing changes.
        /// </summary>
        private void TogliIMGTERMOSabotaggio(byte i)
        {
            if (GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false)[0];
                GrpTermoPER.Controls.RemoveByKey(_P.Name);
            }
        }

        /// <summary>
        /// TAPPA overlays follow the TERMO layout (+46, +68), with base pictures pbTAPP{n} and the
        /// _pbTAPPA_ prefix. For example, i = 0 pairs "pbTAPP1" with "_pbTAPPA_SC1".
        /// </summary>
        private void AggiungiIMGTAPPAScomparsa(byte i)
        {
            string Stringa = "";

            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // Like every add method here, this throws if the base picture for i + 1 is missing
                // from GrpTapparellePER.
                PictureBox P = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SC1.Image;
                _P.Name = "_pbTAPPA_SC" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 46;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTapparellePER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Removes the _pbTAPPA_SC overlay for index i, if present.
        /// </summary>
        private void TogliIMGTAPPAScomparsa(byte i)
        {
            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false)[0];
                GrpTapparellePER.Controls.RemoveByKey(_P.Name);
            }
        }
        /// <summary>
        /// Sabotaggio overlay for TAPPA, placed at +68 so it sits right of the Scomparsa overlay at
        /// +46.
        /// </summary>
        private void AggiungiIMGTAPPASabotaggio(byte i)
        {
            string Stringa = "";

            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox P = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];
                PictureBox _P = new PictureBox();
                _P.Image = pbTX_SA1.Image;
                _P.Name = "_pbTAPPA_SA" + (i + 1).ToString();
                _P.Width = pbTX_SC1.Width;
                _P.Height = pbTX_SC1.Height;
                _P.Top = P.Top + 5;
                _P.Left = P.Left + 68;
                _P.Tag = (byte)i;
                Stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(_P, Stringa);
                GrpTapparellePER.Controls.Add(_P);
            }
        }
        /// <summary>
        /// Counterpart of AggiungiIMGTAPPASabotaggio. If the overlay is absent, nothing changes.
        /// </summary>
        private void TogliIMGTAPPASabotaggio(byte i)
        {
            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false).Length > 0)
            {
                PictureBox _P = (PictureBox)GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false)[0];
                GrpTapparellePER.Controls.RemoveByKey(_P.Name);
            }
        }
        // NEWFWLIV v.3.0.9 - FINE
        #endregion
    }
}
