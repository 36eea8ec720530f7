/*
 * Assigns a bus address to the device whose serial number the user types, and tidies up the form
 * on disposal. The button handler checks communication first, then sends the serial and chosen
 * address and shows a message picked from the reply. Leaving the serial box reloads that device's
 * peripheral data.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_Centrale : System.Windows.Forms.Form
    {
        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        private void btnIndirizzaDevice_Click(object sender, System.EventArgs e)

        {
            byte[] Risposta = null;
            
            // A blank or whitespace-only serial does nothing and opens no connection.
            if(txtSerialNumberDisp.Text.Trim() != "")
            {
                Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true,
                              myLib.general.TrovaFrmMain(_myForm));

                // A dead link shows a message and returns before any address is sent.
                if (!com.VerificaComunicazione())
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 109, true));
                    return;
                }

                    if (!com.AssegnaIndirizzoDispositivoBus(txtSerialNumberDisp.Text.Trim(), Convert.ToInt32(cmbIndirizziDispositivi.Value), ref Risposta))
                    {
                        // On failure, byte 32 of the reply picks the message: 0 and 1 show
                        // different strings, and any other value shows none.
                        switch (Risposta[32])
                        {
                            case 0:
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 112, true));
                                break;
                            case 1:
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 113, true));
                                break;
                        }
                    }
                   
                 com = null;
                 GC.Collect();

             }

        }

        private void txtSerialNumberDisp_Leave(object sender, EventArgs e)
        {
            // Runs every time focus leaves the box, even if the serial is unchanged.
            CaricaSchedaPeriferica(txtSerialNumberDisp.Text.Trim());
        }
        #endregion Private Methods
    }
}
