/*
 * Refreshes the monitoring form's copy of the panel data for one peripheral group and draws status
 * badges over each peripheral's picture. AggiornaPeriferiche reads the firmware revision first. It
 * then runs a fixed chain of reads into _ram for the requested group and stops at the first read
 * that fails. The other methods come in add/remove pairs for each group and badge kind. Each add
 * builds a PictureBox named from a prefix plus the one-based index, copies the image and size of a
 * keyboard template picture, places it next to that peripheral's own picture and gives it a
 * tooltip. Each remove rebuilds the same name to find the badge, so both halves of a pair must
 * build it identically.
 */
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using globaldef;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : Form
    {
        #region FUNZIONI

        /// <summary>
        /// Returns true only when the firmware check and every read for the group named by Tipo
        /// succeed. The recognised values are "TTX", "PRO", "EXP", "TERMO", "TAPPA" and "ALL". Any
        /// other value matches no case and returns true after the firmware check alone.
        /// </summary>
        private bool AggiornaPeriferiche(string Tipo)
        {
            // The firmware revision is read into _Cliente before any peripheral read, so when it
            // fails nothing in _ram is touched.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                // Only this failure stops and disables timer1. Failures of the later reads return
                // false and leave the timer as it was.
                timer1.Stop();
                timer1.Enabled = false;
                return false;

            }
            // Each case chains its reads with early returns. When a read fails, _ram keeps
            // whatever the earlier reads of the same case already wrote. The order of calls within
            // a case is the order in which they reach the panel.
            switch (Tipo)
            {
                case "TTX":
                    // _ram and the progress bar are passed by ref, so each read can update the
                    // shared data the form displays and move the bar.
                    if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                        return false;
                    break;
                case "PRO":
                    // The description read takes 65535, as do the expander, temperature-sensor and
                    // tapparelle description reads. It runs before the configured and disappeared
                    // lists of the same group.
                    if (!myComm.LeggiDescrizioniProxi(ref _ram, 65535, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1))
                        return false;
                    break;
                case "EXP":
                    if (!myComm.LeggiDescrizioniExpander(ref _ram, 65535, ref toolStripProgressBar1))
                        return false;
                    // Unlike the proxi reads, the configured-expander read gets no progress bar.
                    if (!myComm.LeggiExpanderConfigurati(ref _ram))
                        return false;
                    if (!myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1))
                        return false;
                    break;
                case "TERMO":
                    // TERMO reads sensor descriptions and the configured and disappeared sensors,
                    // then the keyboard lists as in "TTX". Last it reads the voice keyboards.
                    if (!myComm.LeggiDescrizioniSensoriTemperatura(ref _ram, 65535, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiSensoriTemperaturaConfigurati(ref _ram))
                        return false;
                    if (!myComm.LeggiSensoriTemperaturaScomparsi(ref _ram))
                        return false;
                    if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                        return false;
                    // This is the only read here that receives a single field of _ram by ref
                    // rather than the whole structure.
                    if (!myComm.LeggiTastiereVocali(ref _ram.TTY_SONDETEMP))
                        return false;
                    break;
                case "TAPPA":
                    // The tapparelle configured and disappeared reads, like the temperature-sensor
                    // ones, take only _ram.
                    if (!myComm.LeggiDescrizioniTapparelle(ref _ram, 65535, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiTapparelleConfigurate(ref _ram))
                        return false;
                    if (!myComm.LeggiTapparelleScomparse(ref _ram))
                        return false;
                    break;
                // ALL reads only the configured and disappeared lists of keyboards, proxi and
                // expanders. It does no description read and reads no temperature sensors or
                // tapparelle.
                case "ALL":
                    if (!myComm.LeggiTastiereConfigurate(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiTastiereScomparse(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiProxiConfigurati(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiProxiScomparsi(ref _ram, ref toolStripProgressBar1))
                        return false;
                    if (!myComm.LeggiExpanderConfigurati(ref _ram))
                        return false;
                    if (!myComm.LeggiExpanderScomparsi(ref _ram, ref toolStripProgressBar1))
                        return false;
                    break;
            }
            // Also reached for an unrecognised Tipo, with only the firmware revision refreshed.
            return true;
        }
        #endregion
        #region FUNZIONI PER AGGIORNAMENTO IMMAGINI
        #region DI TASTIERE
        // TASTIERE
        private void AggiungiIMGTXScomparsa(byte i)
        {
            string stringa = "";
            // Adds the disappearance badge for zero-based keyboard index i only if no control with
            // its name exists, so repeated calls leave a single badge. For example, i = 2 builds
            // "_pbTX_SC3" and anchors it to "pbTX3". With false, Find searches only the direct
            // children of GrpTastierePER.
            if (GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // The keyboard picture must be a direct child of the group. If Find returns an
                // empty array, the [0] index throws IndexOutOfRangeException.
                PictureBox pbPanel = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                PictureBox pbTX_SC = new PictureBox();
                // Image and size are copied from the template pbTX_SC1. The disappearance badges
                // of every other group use the same template.
                pbTX_SC.Image = pbTX_SC1.Image;
                pbTX_SC.Name = "_pbTX_SC" + (i + 1).ToString();
                pbTX_SC.Width = pbTX_SC1.Width;
                pbTX_SC.Height = pbTX_SC1.Height;
                // The badge sits 5 pixels below the top of the keyboard picture and 45 pixels
                // right of its left edge. The sabotage and activation badges use 65 and 87, so the
                // three sit in one row.
                pbTX_SC.Top = pbPanel.Top + 5;
                pbTX_SC.Left = pbPanel.Left + 45;
                // Tag keeps the zero-based index, while the name carries index + 1.
                pbTX_SC.Tag = i;
                // The tooltip text comes from CercaStringa with 146. Every disappearance badge in
                // this file uses 146, every sabotage badge 147 and every activation badge 149,
                // with the same other arguments.
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbTX_SC, stringa);
                GrpTastierePER.Controls.Add(pbTX_SC);
            }
        }

        /// <summary>
        /// Removes the badge added by AggiungiIMGTXScomparsa for the same i by rebuilding its name.
        /// When no such control exists, the call does nothing.
        /// </summary>
        private void TogliIMGTXScomparsa(byte i)
        {
            Control[] ctrls = GrpTastierePER.Controls.Find("_pbTX_SC" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTX_SC = (PictureBox)ctrls[0];
                // The control is removed from the group by the name just found, which is the same
                // name the add method gave it.
                GrpTastierePER.Controls.RemoveByKey(pbTX_SC.Name);
            }
        }

        private void AggiungiIMGTXSabotaggio(byte i)
        {
            string stringa = "";
            // Same pattern as the disappearance badge, with the name prefix "_pbTX_SA" and the
            // template pbTX_SA1. For example, i = 0 gives "_pbTX_SA1" anchored to "pbTX1".
            if (GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                PictureBox pbTX_SA = new PictureBox();
                pbTX_SA.Image = pbTX_SA1.Image;
                pbTX_SA.Name = "_pbTX_SA" + (i + 1).ToString();
                pbTX_SA.Width = pbTX_SA1.Width;
                pbTX_SA.Height = pbTX_SA1.Height;
                pbTX_SA.Top = pbPanel.Top + 5;
                // The offset of 65 puts the sabotage badge right of the disappearance badge, which
                // sits at 45.
                pbTX_SA.Left = pbPanel.Left + 65;
                pbTX_SA.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbTX_SA, stringa);
                GrpTastierePER.Controls.Add(pbTX_SA);
            }
        }

        /// <summary>
        /// Removes the sabotage badge for keyboard i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGTXSabotaggio(byte i)
        {
            Control[] ctrls = GrpTastierePER.Controls.Find("_pbTX_SA" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTX_SA = (PictureBox)ctrls[0];
                GrpTastierePER.Controls.RemoveByKey(pbTX_SA.Name);
            }
        }

        private void AggiungiIMGTXAttivazione(byte i)
        {
            string stringa = "";
            // The activation badge uses the prefix "_pbTX_AT" and the template pbTX_AT1. It is the
            // third in the row, at offset 87.
            if (GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0];
                PictureBox pbTX_AT = new PictureBox();
                pbTX_AT.Image = pbTX_AT1.Image;
                pbTX_AT.Name = "_pbTX_AT" + (i + 1).ToString();
                pbTX_AT.Width = pbTX_AT1.Width;
                pbTX_AT.Height = pbTX_AT1.Height;
                pbTX_AT.Top = pbPanel.Top + 5;
                pbTX_AT.Left = pbPanel.Left + 87;
                pbTX_AT.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(pbTX_AT, stringa);
                GrpTastierePER.Controls.Add(pbTX_AT);
            }
        }

        /// <summary>
        /// Removes the activation badge for keyboard i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGTXAttivazione(byte i)
        {
            Control[] ctrls = GrpTastierePER.Controls.Find("_pbTX_AT" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTX_AT = (PictureBox)ctrls[0];
                GrpTastierePER.Controls.RemoveByKey(pbTX_AT.Name);
            }
        }
        #endregion
        #region DI PROXI
        /// <summary>
        /// The proxi badges follow the keyboard pattern inside GrpProxyPER, anchored to "pbPR" + (i
        /// + 1). They reuse the keyboard templates pbTX_SC1, pbTX_SA1 and pbTX_AT1 for image and
        /// size.
        /// </summary>
        private void AggiungiIMGPRScomparsa(byte i)
        {
            string stringa = "";
            // The existence check is on "_pbPR_SC" + (i + 1), so a proxi badge and a keyboard
            // badge with the same index never collide: they carry different prefixes and live in
            // different groups.
            if (GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // The proxi picture must be a direct child of GrpProxyPER, or the [0] index
                // throws.
                PictureBox pbPanel = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                PictureBox pbPR_SC = new PictureBox();
                pbPR_SC.Image = pbTX_SC1.Image;
                pbPR_SC.Name = "_pbPR_SC" + (i + 1).ToString();
                pbPR_SC.Width = pbTX_SC1.Width;
                pbPR_SC.Height = pbTX_SC1.Height;
                pbPR_SC.Top = pbPanel.Top + 5;
                // The proxi offsets are 40, 62 and 87, so the first two badges sit slightly
                // further left than on keyboards.
                pbPR_SC.Left = pbPanel.Left + 40;
                pbPR_SC.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbPR_SC, stringa);
                GrpProxyPER.Controls.Add(pbPR_SC);
            }
        }

        /// <summary>
        /// Removes the proxi disappearance badge for index i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGPRScomparsa(byte i)
        {
            Control[] ctrls = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbPR_SC = (PictureBox)ctrls[0];
                GrpProxyPER.Controls.RemoveByKey(pbPR_SC.Name);
            }
        }

        /// <summary>
        /// The proxi sabotage badge uses the pbTX_SA1 image and sits 62 pixels right of the proxi
        /// picture.
        /// </summary>
        private void AggiungiIMGPRSabotaggio(byte i)
        {
            string stringa = "";
            if (GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                PictureBox pbPR_SA = new PictureBox();
                pbPR_SA.Image = pbTX_SA1.Image;
                pbPR_SA.Name = "_pbPR_SA" + (i + 1).ToString();
                pbPR_SA.Width = pbTX_SA1.Width;
                pbPR_SA.Height = pbTX_SA1.Height;
                pbPR_SA.Top = pbPanel.Top + 5;
                pbPR_SA.Left = pbPanel.Left + 62;
                pbPR_SA.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbPR_SA, stringa);
                GrpProxyPER.Controls.Add(pbPR_SA);
            }
        }

        /// <summary>
        /// Removes the proxi sabotage badge for index i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGPRSabotaggio(byte i)
        {
            Control[] ctrls = GrpProxyPER.Controls.Find("_pbPR_SA" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbPR_SA = (PictureBox)ctrls[0];
                GrpProxyPER.Controls.RemoveByKey(pbPR_SA.Name);
            }
        }

        /// <summary>
        /// The proxi activation badge uses pbTX_AT1 and shares the keyboard offset of 87.
        /// </summary>
        private void AggiungiIMGPRAttivazione(byte i)
        {
            string stringa = "";
            if (GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0];
                PictureBox pbPR_AT = new PictureBox();
                pbPR_AT.Image = pbTX_AT1.Image;
                pbPR_AT.Name = "_pbPR_AT" + (i + 1).ToString();
                pbPR_AT.Width = pbTX_AT1.Width;
                pbPR_AT.Height = pbTX_AT1.Height;
                pbPR_AT.Top = pbPanel.Top + 5;
                pbPR_AT.Left = pbPanel.Left + 87;
                pbPR_AT.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 149, true);
                toolTip1.SetToolTip(pbPR_AT, stringa);
                GrpProxyPER.Controls.Add(pbPR_AT);
            }
        }

        /// <summary>
        /// Removes the proxi activation badge for index i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGPRAttivazione(byte i)
        {
            Control[] ctrls = GrpProxyPER.Controls.Find("_pbPR_AT" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbPR_AT = (PictureBox)ctrls[0];
                GrpProxyPER.Controls.RemoveByKey(pbPR_AT.Name);
            }
        }
        #endregion
        #region DI EXPANDER
        /// <summary>
        /// The expander group has only disappearance and sabotage badges. They are anchored to
        /// "pbEX" + (i + 1) inside GrpExpanderPER, at offsets 46 and 68.
        /// </summary>
        private void AggiungiIMGEXScomparsa(byte i)
        {
            string stringa = "";
            if (GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // The expander picture must be a direct child of GrpExpanderPER, or the [0] index
                // throws.
                PictureBox pbPanel = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                PictureBox pbEX_SC = new PictureBox();
                pbEX_SC.Image = pbTX_SC1.Image;
                pbEX_SC.Name = "_pbEX_SC" + (i + 1).ToString();
                pbEX_SC.Width = pbTX_SC1.Width;
                pbEX_SC.Height = pbTX_SC1.Height;
                pbEX_SC.Top = pbPanel.Top + 5;
                pbEX_SC.Left = pbPanel.Left + 46;
                pbEX_SC.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbEX_SC, stringa);
                GrpExpanderPER.Controls.Add(pbEX_SC);
            }
        }

        /// <summary>
        /// Removes the expander disappearance badge for index i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGEXScomparsa(byte i)
        {
            Control[] ctrls = GrpExpanderPER.Controls.Find("_pbEX_SC" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbEX_SC = (PictureBox)ctrls[0];
                GrpExpanderPER.Controls.RemoveByKey(pbEX_SC.Name);
            }
        }

        /// <summary>
        /// The sabotage image comes from pbTX_SA1, while width and height are copied from pbTX_SC1.
        /// </summary>
        private void AggiungiIMGEXSabotaggio(byte i)
        {
            string stringa = "";
            if (GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpExpanderPER.Controls.Find("pbEX" + (i + 1).ToString(), false)[0];
                PictureBox pbEX_SA = new PictureBox();
                pbEX_SA.Image = pbTX_SA1.Image;
                pbEX_SA.Name = "_pbEX_SA" + (i + 1).ToString();
                pbEX_SA.Width = pbTX_SC1.Width;
                pbEX_SA.Height = pbTX_SC1.Height;
                pbEX_SA.Top = pbPanel.Top + 5;
                pbEX_SA.Left = pbPanel.Left + 68;
                pbEX_SA.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbEX_SA, stringa);
                GrpExpanderPER.Controls.Add(pbEX_SA);
            }
        }

        /// <summary>
        /// Removes the expander sabotage badge for index i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGEXSabotaggio(byte i)
        {
            Control[] ctrls = GrpExpanderPER.Controls.Find("_pbEX_SA" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbEX_SA = (PictureBox)ctrls[0];
                GrpExpanderPER.Controls.RemoveByKey(pbEX_SA.Name);
            }
        }
        #endregion
        #region DI TERMO
        /// <summary>
        /// The temperature-sensor badges live in GrpTermoPER, at offsets 45 and 65. The sensor
        /// picture prefix is "pbTERM", while the badge prefix is "_pbTERMO". For example, i = 0
        /// gives "_pbTERMO_SC1" next to "pbTERM1".
        /// </summary>
        private void AggiungiIMGTERMOScomparsa(byte i)
        {
            string stringa = "";
            if (GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // The sensor picture must be a direct child of GrpTermoPER, or the [0] index
                // throws.
                PictureBox pbPanel = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];
                PictureBox pbTERMO_SC = new PictureBox();
                pbTERMO_SC.Image = pbTX_SC1.Image;
                pbTERMO_SC.Name = "_pbTERMO_SC" + (i + 1).ToString();
                pbTERMO_SC.Width = pbTX_SC1.Width;
                pbTERMO_SC.Height = pbTX_SC1.Height;
                pbTERMO_SC.Top = pbPanel.Top + 5;
                pbTERMO_SC.Left = pbPanel.Left + 45;
                pbTERMO_SC.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbTERMO_SC, stringa);
                GrpTermoPER.Controls.Add(pbTERMO_SC);
            }
        }

        /// <summary>
        /// Removes the temperature-sensor disappearance badge for index i, doing nothing if it is
        /// absent.
        /// </summary>
        private void TogliIMGTERMOScomparsa(byte i)
        {
            Control[] ctrls = GrpTermoPER.Controls.Find("_pbTERMO_SC" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTERMO_SC = (PictureBox)ctrls[0];
                GrpTermoPER.Controls.RemoveByKey(pbTERMO_SC.Name);
            }
        }

        /// <summary>
        /// Like the expander sabotage badge, this one takes its image from pbTX_SA1 and its size
        /// from pbTX_SC1.
        /// </summary>
        private void AggiungiIMGTERMOSabotaggio(byte i)
        {
            string stringa = "";
            if (GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpTermoPER.Controls.Find("pbTERM" + (i + 1).ToString(), false)[0];
                PictureBox pbTERMO_SA = new PictureBox();
                pbTERMO_SA.Image = pbTX_SA1.Image;
                pbTERMO_SA.Name = "_pbTERMO_SA" + (i + 1).ToString();
                pbTERMO_SA.Width = pbTX_SC1.Width;
                pbTERMO_SA.Height = pbTX_SC1.Height;
                pbTERMO_SA.Top = pbPanel.Top + 5;
                pbTERMO_SA.Left = pbPanel.Left + 65;
                pbTERMO_SA.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbTERMO_SA, stringa);
                GrpTermoPER.Controls.Add(pbTERMO_SA);
            }
        }

        /// <summary>
        /// Removes the temperature-sensor sabotage badge for index i, doing nothing if it is
        /// absent.
        /// </summary>
        private void TogliIMGTERMOSabotaggio(byte i)
        {
            Control[] ctrls = GrpTermoPER.Controls.Find("_pbTERMO_SA" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTERMO_SA = (PictureBox)ctrls[0];
                GrpTermoPER.Controls.RemoveByKey(pbTERMO_SA.Name);
            }
        }
        #endregion
        #region DI TAPPARELLE
        /// <summary>
        /// The tapparelle badges live in GrpTapparellePER and use the same offsets as the expander
        /// badges, 46 and 68. The anchor picture prefix is "pbTAPP", while the badge prefix is
        /// "_pbTAPPA".
        /// </summary>
        private void AggiungiIMGTAPPAScomparsa(byte i)
        {
            string stringa = "";
            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false).Length == 0)
            {
                // The tapparella picture must be a direct child of GrpTapparellePER, or the [0]
                // index throws.
                PictureBox pbPanel = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];
                PictureBox pbTAPPA_SC = new PictureBox();
                pbTAPPA_SC.Image = pbTX_SC1.Image;
                pbTAPPA_SC.Name = "_pbTAPPA_SC" + (i + 1).ToString();
                pbTAPPA_SC.Width = pbTX_SC1.Width;
                pbTAPPA_SC.Height = pbTX_SC1.Height;
                pbTAPPA_SC.Top = pbPanel.Top + 5;
                pbTAPPA_SC.Left = pbPanel.Left + 46;
                pbTAPPA_SC.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(pbTAPPA_SC, stringa);
                GrpTapparellePER.Controls.Add(pbTAPPA_SC);
            }
        }

        /// <summary>
        /// Removes the tapparella disappearance badge for index i, doing nothing if it is absent.
        /// </summary>
        private void TogliIMGTAPPAScomparsa(byte i)
        {
            Control[] ctrls = GrpTapparellePER.Controls.Find("_pbTAPPA_SC" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTAPPA_SC = (PictureBox)ctrls[0];
                GrpTapparellePER.Controls.RemoveByKey(pbTAPPA_SC.Name);
            }
        }

        /// <summary>
        /// The sabotage badge takes its image from pbTX_SA1 and its size from pbTX_SC1. It sits at
        /// offset 68, right of the disappearance badge.
        /// </summary>
        private void AggiungiIMGTAPPASabotaggio(byte i)
        {
            string stringa = "";
            if (GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false).Length == 0)
            {
                PictureBox pbPanel = (PictureBox)GrpTapparellePER.Controls.Find("pbTAPP" + (i + 1).ToString(), false)[0];
                PictureBox pbTAPPA_SA = new PictureBox();
                pbTAPPA_SA.Image = pbTX_SA1.Image;
                pbTAPPA_SA.Name = "_pbTAPPA_SA" + (i + 1).ToString();
                pbTAPPA_SA.Width = pbTX_SC1.Width;
                pbTAPPA_SA.Height = pbTX_SC1.Height;
                pbTAPPA_SA.Top = pbPanel.Top + 5;
                pbTAPPA_SA.Left = pbPanel.Left + 68;
                pbTAPPA_SA.Tag = i;
                stringa = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 147, true);
                toolTip1.SetToolTip(pbTAPPA_SA, stringa);
                GrpTapparellePER.Controls.Add(pbTAPPA_SA);
            }
        }

        /// <summary>
        /// Removes the tapparella sabotage badge for index i, doing nothing if it is absent.
        /// Because i is a byte, i + 1 is computed as an int, so i = 255 builds "_pbTAPPA_SA256"
        /// without wrapping.
        /// </summary>
        private void TogliIMGTAPPASabotaggio(byte i)
        {
            Control[] ctrls = GrpTapparellePER.Controls.Find("_pbTAPPA_SA" + (i + 1).ToString(), false);
            if (ctrls.Length != 0)
            {
                PictureBox pbTAPPA_SA = (PictureBox)ctrls[0];
                GrpTapparellePER.Controls.RemoveByKey(pbTAPPA_SA.Name);
            }
        }
        #endregion
        #endregion
    }
}
