/*
 * Gives the fog-generator part of the monitoring form its text, icons and commands.
 * ModelloNebbiogeno and TipoDispositivoNebbiogeno turn a device code byte into display text from
 * StringheFunct.CercaStringa, and ModelloNebbiogeno also sets a PictureBox background from
 * imageList12. A mouse-enter handler turns fault-label text into a multi-line tooltip. Two button
 * handlers read a device index from the button's Tag, check infoDevices_Nebbiogeni, and send a
 * command through myComm.
 */
using Infragistics.Win.UltraWinToolTip;
using myLib;
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Sets the image on control as a side effect and returns the text. For example, tipo 51
        /// gives entry 158 of group 30190 and image 2. Unknown codes return an empty string and
        /// image 0, so the control always gets a new image.
        /// </summary>
        private string ModelloNebbiogeno(byte tipo, PictureBox control)
        {
            string testo = "";
            switch (tipo)
            {
                case 49:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 156, true);
                    control.BackgroundImage = imageList12.Images[2];
                    break;
                case 50:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 157, true);
                    control.BackgroundImage = imageList12.Images[2];
                    break;
                case 51:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 158, true);
                    control.BackgroundImage = imageList12.Images[2];
                    break;
                case 52:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 159, true);
                    control.BackgroundImage = imageList12.Images[2];
                    break;
                case 53:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 160, true);
                    control.BackgroundImage = imageList12.Images[2];
                    break;
                case 68:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 161, true);
                    control.BackgroundImage = imageList12.Images[1];
                    break;
                // Hex cases are 10, 12, 14 and 15 in decimal, so they cannot clash with the
                // decimal codes 49 to 75.
                case 0x0a:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 100, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                case 0x0c:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 101, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                case 0x0e:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 102, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                case 0x0f:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 103, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                case 70:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 104, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                case 74:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 105, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                case 75:
                    testo = StringheFunct.CercaStringa(30205, _DatiGlobali.StringheGlobali, 106, true);
                    control.BackgroundImage = imageList12.Images[3];
                    break;
                default:
                    testo = "";
                    control.BackgroundImage = imageList12.Images[0];
                    break;
            }
            return testo;
        }
        /// <summary>
        /// Only codes 55, 69 and 68 give text, and any other code returns an empty string. Code 68
        /// maps to entry 164 here but to 161 in ModelloNebbiogeno, so the two methods differ for
        /// the same byte.
        /// </summary>
        private string TipoDispositivoNebbiogeno(byte tipo)
        {
            string testo = "";
            switch (tipo)
            {
                case 55:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 162, true);
                    break;
                case 69:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 163, true);
                    break;
                case 68:
                    testo = StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 164, true);
                    break;
            }
            return testo;
        }

        /// <summary>
        /// The sender must be a Label, or the cast throws. Each period becomes a line break, so
        /// "A.B" shows on two lines. A new tooltip replaces the old one on each entry.
        /// </summary>
        private void MouseEnterGuastiNebbiogeno(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            UltraToolTipInfo toolTipInfo = new UltraToolTipInfo();
            toolTipInfo.ToolTipText = label.Text.Replace(".", "\n");
            ultraToolTipManagerNB.SetUltraToolTip(label, toolTipInfo);
        }

        private void btnSpruzzo_Click(object sender, EventArgs e)
        {
            // Tag must convert to a byte that is a valid index into infoDevices_Nebbiogeni. A
            // missing or non-numeric Tag throws here.
            byte index = Convert.ToByte((sender as Button).Tag);
            // Because of &&, the confirmation box appears only for a present device. A missing
            // device is skipped silently.
            if (infoDevices_Nebbiogeni[index].isPresente && MessageBox.Show(StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 179, true), StringheFunct.CercaStringa(30190, _DatiGlobali.StringheGlobali, 178, true)
                            , MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Differs from the reset handler only in the last argument, 8 instead of 4.
                myComm.EseguiComando_Spruzzo_Reset_Serbatorio(15, index, 8);
            }
        }
        /// <summary>
        /// Unlike the spray handler, this one sends its command without asking for confirmation.
        /// </summary>
        private void btnResetLiquido_Click(object sender, EventArgs e)
        {
            byte index = Convert.ToByte((sender as Button).Tag);
            if (infoDevices_Nebbiogeni[index].isPresente)
            {
                myComm.EseguiComando_Spruzzo_Reset_Serbatorio(15, index, 4);
            }
        }
        /// <summary>
        /// Frees designer components only when disposing is true, then always calls the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
