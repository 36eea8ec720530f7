/*
 * Lets the user view and set installer-code options on the connected unit reached through Comm.
 * The unit has a 32-bit enable mask, held in _ram.AbilitazioniCodInst2 and mirrored by checkboxes,
 * and two installer PINs. Every device handler follows the same order: create a Comm, show the
 * wait cursor, then call LeggiRevisioneFirmware with the stored installer code and stop if it
 * returns false. Writes are then wrapped between Programmazione_ON_OFF("ON") and ("OFF"), and the
 * connection is closed at the end. Exceptions are swallowed so that only the cursor is reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;


namespace Centrale6
{
    public partial class Living_Codici : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies every checkbox into its own bit of the enable mask. Each SetBit32 result is
        /// assigned back and fed into the next call, so the updates build on one another. Leaving
        /// out an assignment would drop that checkbox's bit from the value the write handler sends.
        /// </summary>
        private void FormToStruct_AbilitazioniCodInst2()
        {
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Parametri, chkParametri.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Terminali, chkTerminali.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Zone, chkZone.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Uscite, chkUscite.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.WalkTest, chkWalkTest.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Telefono, chkTelefono.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Eventi, chkEventi.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Timers, chkTimers.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Aree, chkAree.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Codici, chkCodici.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.CodInstallatore, chkCodInstallatore.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Chiavi, chkChiavi.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.ScenariInserimento, chkScenariInserimento.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Macro, chkMacro.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Espansioni, chkEspansioni.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Tastiere, chkTastiere.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Lettori, chkLettori.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Sirene, chkSirene.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.SondeTemperatura, chkSondeTemperatura.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.ModDomotici, chkModDomotici.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.AcquPerif, chkAcquPerif.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Lingua, chkLingua.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.Messaggi, chkMessaggi.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.ParFabbrica, chkParFabbrica.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.FunzUtente, chkFunzUtente.Checked);
            _ram.AbilitazioniCodInst2 = myLib.general.SetBit32(_ram.AbilitazioniCodInst2, globaldef.EnumAbilitazioniCodInst2.AltroParatetri, chkAltriParatetri.Checked);
        }

        #region ChangePin
        /// <summary>
        /// Changes the first installer PIN, stored on the device under the index equal to
        /// MAX_NUM_CODICI_PER_PIN. The second PIN uses the next index.
        /// </summary>
        private void btnCambiaCodiceInstallatore1_Click(object sender, EventArgs e)
        {
            ushort NumPin = System.Convert.ToUInt16(general.MAX_NUM_CODICI_PER_PIN);
            // Comm is created outside the try so that the close call after the catch can reach it.
            // It runs after both success and a swallowed exception.
            Comm miaCom = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;

            try
            {

                // The firmware check authenticates with the currently stored installer code. On
                // failure, the connection is closed here because the early return skips the close
                // at the end.
                if (miaCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    // Chiude connessione con Tastiera/centrale
                    miaCom.ChiudiConnessione();
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                // The PIN must be 4 to 6 characters after trimming. For example, " 12345 " trims
                // to 5 and is accepted. "123" is rejected: a message is shown, the box is cleared
                // and refocused, and nothing is sent to the device.
                if (txtPINInstallatore1.Text.Trim().Length < 4 || txtPINInstallatore1.Text.Trim().Length > 6)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, _datiglob.StringheGlobali, 118, true));
                    txtPINInstallatore1.Text = "";
                    txtPINInstallatore1.Focus();
                }
                else
                {
                    // Programming mode is switched on before the PIN change. It is switched off
                    // only when ModificaPinUtente returns true.
                    miaCom.Programmazione_ON_OFF("ON");

                    if (miaCom.ModificaPinUtente(NumPin, txtPINInstallatore1.Text.Trim()) == true)
                    {
                        miaCom.Programmazione_ON_OFF("OFF");
                        // Updating the stored installer code lets later firmware checks on this
                        // form authenticate with the new PIN instead of the old one.
                        _ram.Centrale.CodiceInstallatore = txtPINInstallatore1.Text.Trim();
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9494, _datiglob.StringheGlobali, 0, true));
                    }
                }

                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Chiude connessione con Tastiera/centrale
            miaCom.ChiudiConnessione();

        }

        /// <summary>
        /// Same flow as the first PIN handler, using index MAX_NUM_CODICI_PER_PIN + 1 and the
        /// second text box. On success no local field is updated, so
        /// _ram.Centrale.CodiceInstallatore keeps its previous value.
        /// </summary>
        private void btnCambiaCodiceInstallatore2_Click(object sender, EventArgs e)
        {
            ushort NumPin = System.Convert.ToUInt16(general.MAX_NUM_CODICI_PER_PIN + 1);
            Comm miaCom = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;

            try
            {

                if (miaCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    // Chiude connessione con Tastiera/centrale
                    miaCom.ChiudiConnessione();
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                if (txtPINInstallatore2.Text.Trim().Length < 4 || txtPINInstallatore2.Text.Trim().Length > 6)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(21013, _datiglob.StringheGlobali, 118, true));
                    txtPINInstallatore2.Text = "";
                    txtPINInstallatore2.Focus();
                }
                else
                {
                    miaCom.Programmazione_ON_OFF("ON");

                    if (miaCom.ModificaPinUtente(NumPin, txtPINInstallatore2.Text.Trim()) == true)
                    {
                        miaCom.Programmazione_ON_OFF("OFF");
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9494, _datiglob.StringheGlobali, 0, true));
                    }
                }

                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Chiude connessione con Tastiera/centrale
            miaCom.ChiudiConnessione();
        }

        /// <summary>
        /// Toggles the masking of the PIN box held in the button's Tag. The Tag must hold a
        /// MaskedTextBox, or the cast throws.
        /// </summary>
        private void btnShow_Click(System.Object sender, System.EventArgs e)
        {
            Button btnSender = (Button)sender;
            MaskedTextBox txtBox = (MaskedTextBox)btnSender.Tag;
            // PasswordChar '\0' means the characters are currently visible.
            bool currStatus = txtBox.PasswordChar == '\0';

            // If the text is visible (currStatus true), it becomes masked with '*', the button
            // shows image 0 and the tooltip uses string 103. If it is masked, '\0' reveals it,
            // with image 1 and string 104.
            txtBox.PasswordChar = currStatus ? '*' : '\0';
            btnSender.Image = imageList1.Images[!currStatus ? 1 : 0];

            toolTip.SetToolTip(btnSender, currStatus ? myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 103, true)
                                               : myLib.StringheFunct.CercaStringa(30203, _datiglob.StringheGlobali, 104, true));
        }

        #endregion ChangePin

        /// <summary>
        /// Reads the enable mask from the device and shows it in the checkboxes.
        /// </summary>
        private void btnLeggiAbilitazioneCodice2_Click(object sender, EventArgs e)
        {
            Comm miaCom = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;

            try
            {
                // The code fields are saved from the form into _ram before talking to the device.
                FormToStruct_Codici();

                if (miaCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    // Chiude connessione con Tastiera/centrale
                    miaCom.ChiudiConnessione();
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                // The mask is filled by reference straight into _ram.
                // StructToForm_AbilitazioniCodInst2 then refreshes the checkboxes from it, so the
                // form shows only what was read.
                miaCom.LeggiAbilitazioniCodiceInstallatore2(ref _ram.AbilitazioniCodInst2);
                StructToForm_AbilitazioniCodInst2();

                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Chiude connessione con Tastiera/centrale
            miaCom.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the checkbox state to the device as the enable mask.
        /// </summary>
        private void btnScriviAbilitazioneCodice2_Click(object sender, EventArgs e)
        {
            Comm miaCom = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            Cursor = Cursors.WaitCursor;

            try
            {
                // The mask is rebuilt from the checkboxes first, so the value sent matches what
                // the user sees. This happens before the firmware check, so _ram is updated even
                // if that check fails.
                FormToStruct_AbilitazioniCodInst2();

                if (miaCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
                {
                    // Chiude connessione con Tastiera/centrale
                    miaCom.ChiudiConnessione();
                    Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }

                miaCom.Programmazione_ON_OFF("ON");

                // Programming mode is turned off only when the write reports success. In every
                // case the connection is still closed below.
                if (miaCom.ScriviAbilitazioniCodiceInstallatore2(_ram.AbilitazioniCodInst2))
                    miaCom.Programmazione_ON_OFF("OFF");

                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception)
            {
                Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Chiude connessione con Tastiera/centrale
            miaCom.ChiudiConnessione();
        }

        /// <summary>
        /// Frees the designer-created components only on an explicit dispose, when disposing is
        /// true. The base Form dispose is called last.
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
