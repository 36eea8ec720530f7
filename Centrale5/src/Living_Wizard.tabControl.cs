/*
 * Handles wizard tab and connection events. Opening the tab keyed "INV" recomputes the eight send
 * flags bInvia_S0 to bInvia_S7 and greys out the summary label of each section that has no data. A
 * radio group switches the visible connection group between USB, LAN and cloud. The cloud button
 * logs in, then stores the token and quotas in _DatiGlobali under the typed user name and fills
 * the panel combo. The key search button reads a bitmap from the receiver and lists the key
 * numbers whose bit is clear.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using myLib;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;

namespace Centrale5
{
    public partial class Living_Wizard : Form
    {
        /// <summary>
        /// Only the tab keyed "INV" does any work here. Each section gets a flag that is true when
        /// it has data, and its label is white with dark grey text when the flag is true, or light
        /// grey with pale text when it is false.
        /// </summary>
        private void tabWizard_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            #region tab "Opzioni", chk "Riepilogo opzioni"
            if (e.Tab.Key.ToString() == "INV")
            {
                // Section 0 is judged by a non-empty text box; sections 1 to 7 are judged by
                // whether their wizard list has any items.
                if (txt_Tab0_Q3_R1.Text != "")
                {
                    bInvia_S0 = true;

                    lblRiepilogoSezione0.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione0.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S0 = false;

                    lblRiepilogoSezione0.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione0.ForeColor = Color.FromArgb(200, 200, 200);
                }
                if (lstWizardAree.Items.Count > 0)
                {
                    bInvia_S1 = true;

                    lblRiepilogoSezione1.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione1.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S1 = false;

                    lblRiepilogoSezione1.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione1.ForeColor = Color.FromArgb(200, 200, 200);
                }
                if (lstWizardScenari.Items.Count > 0)
                {
                    bInvia_S2 = true;

                    lblRiepilogoSezione2.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione2.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S2 = false;

                    lblRiepilogoSezione2.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione2.ForeColor = Color.FromArgb(200, 200, 200);
                }
                if (lstWizardTerminali.Items.Count > 0)
                {
                    bInvia_S3 = true;

                    lblRiepilogoSezione3.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione3.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S3 = false;

                    lblRiepilogoSezione3.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione3.ForeColor = Color.FromArgb(200, 200, 200);
                }
                if (lstWizardNumTel.Items.Count > 0)
                {
                    bInvia_S4 = true;

                    lblRiepilogoSezione4.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione4.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S4 = false;

                    lblRiepilogoSezione4.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione4.ForeColor = Color.FromArgb(200, 200, 200);
                }
                if (lstWizardContactID.Items.Count > 0)
                {
                    bInvia_S5 = true;

                    lblRiepilogoSezione5.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione5.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S5 = false;

                    lblRiepilogoSezione5.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione5.ForeColor = Color.FromArgb(200, 200, 200);
                }
                if (lstWizardSIAIP.Items.Count > 0)
                {
                    bInvia_S6 = true;

                    lblRiepilogoSezione6.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione6.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S6 = false;

                    lblRiepilogoSezione6.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione6.ForeColor = Color.FromArgb(200, 200, 200);
                }
                // Section 7 follows the wireless device list that the plus and minus buttons
                // rebuild.
                if (lstWizardDispViaRadio.Items.Count > 0)
                {
                    bInvia_S7 = true;

                    lblRiepilogoSezione7.BackColor = Color.FromArgb(255, 255, 255);
                    lblRiepilogoSezione7.ForeColor = Color.FromArgb(102, 102, 102);
                }
                else
                {
                    bInvia_S7 = false;

                    lblRiepilogoSezione7.BackColor = Color.FromArgb(238, 238, 238);
                    lblRiepilogoSezione7.ForeColor = Color.FromArgb(200, 200, 200);
                }
            }
            #endregion
        }

        #region Gestioni varie
        /// <summary>
        /// Shows the group matching the checked radio button. When none of the three is checked,
        /// visibility is left as it was.
        /// </summary>
        private void rb_Tab0_Q1_R_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_Tab0_Q1_R1.Checked) //tipo di connessione = USB
            {
                gbConnUsb.Visible = true;
                gbConnLan.Visible = false;
                gbConnCloud.Visible = false;
            }
            else if (rb_Tab0_Q1_R2.Checked)  //tipo di connessione = LAN
            {
                gbConnUsb.Visible = false;
                gbConnLan.Visible = true;
                gbConnCloud.Visible = false;
            }
            else if (rb_Tab0_Q1_R3.Checked)  //tipo di connessione = CLOUD
            {
                gbConnUsb.Visible = false;
                gbConnLan.Visible = false;
                gbConnCloud.Visible = true;
            }
        }
        /// <summary>
        /// Logs in to the cloud with the typed user name and password. On success it stores the
        /// token and quota per user and fills the panel combo; on failure it only shows a message.
        /// The wait cursor is shown for the duration of the calls.
        /// </summary>
        private void btnConnCloud_Check_Click(object sender, EventArgs e)
        {
            // The client ID is the CPU id and the MAC address joined by a hyphen. The same ID is
            // sent with every cloud call below.
            string clientID = string.Concat(MachineInfo.GetCPUId(), "-", MachineInfo.GetMACAddress());
            string token = "";
            byte ret = 0;
            int assigned = 0;
            int used = 0;

            Cursor = Cursors.WaitCursor;
            Personal.personalSettings personal = new Personal.personalSettings();

            // The client ID is stored globally before the login call, so it is kept even when the
            // login fails.
            _DatiGlobali.ClientIDCloud = clientID;

            MyCloud cloud = new MyCloud();
            ret = cloud.Login(personal.prime_Url_Api_Cloud, txtConnCloud_Utente.Text, txtConnCloud_Pass.Text, clientID, ref token);
            // A return value of 0 is treated as success; any other value goes to the error
            // message.
            if (ret == 0)
            {
                // The token, assigned quota and used quota are each stored under the user name: an
                // existing key is overwritten and a new one is added.
                if (_DatiGlobali.TokenCloud.ContainsKey(txtConnCloud_Utente.Text))
                    _DatiGlobali.TokenCloud[txtConnCloud_Utente.Text] = token;
                else
                    _DatiGlobali.TokenCloud.Add(txtConnCloud_Utente.Text, token);

                // The panel list is filled by reference into slot 5 of CommSettings, with the
                // client's panel type and model passed as arguments.
                cloud.LeggiCentraliCliente(personal.prime_Url_Api_Cloud, clientID, token, _Cliente.TipoCentrale, (int)_Cliente.Modello, ref _DatiGlobali.CommSettings[5].ListaCentraliCloud);
                cloud.LeggiQuotaInstallatore(personal.prime_Url_Api_Cloud, clientID, token, ref assigned, ref used);
                if (_DatiGlobali.QuotaAssigned.ContainsKey(txtConnCloud_Utente.Text))
                    _DatiGlobali.QuotaAssigned[txtConnCloud_Utente.Text] = assigned;
                else
                    _DatiGlobali.QuotaAssigned.Add(txtConnCloud_Utente.Text, assigned);
                if (_DatiGlobali.QuotaUsed.ContainsKey(txtConnCloud_Utente.Text))
                    _DatiGlobali.QuotaUsed[txtConnCloud_Utente.Text] = used;
                else
                    _DatiGlobali.QuotaUsed.Add(txtConnCloud_Utente.Text, used);

                // The combo is rebuilt from that list, with IdCentrale as each item's value and
                // Name as its text.
                cmbConnCloud_Centrale.Items.Clear();
                for (int iCentr = 0; iCentr < _DatiGlobali.CommSettings[5].ListaCentraliCloud.Length; iCentr++)
                {
                    cmbConnCloud_Centrale.Items.Add(_DatiGlobali.CommSettings[5].ListaCentraliCloud[iCentr].IdCentrale, _DatiGlobali.CommSettings[5].ListaCentraliCloud[iCentr].Name);
                }
                // The first panel is selected when there is one; an empty list leaves no
                // selection.
                if (cmbConnCloud_Centrale.Items.Count > 0)
                    cmbConnCloud_Centrale.SelectedIndex = 0;
                else
                    cmbConnCloud_Centrale.SelectedIndex = -1;

                txtClientIDCloud.Text = clientID;
                txtTokenCloud.Text = token;
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 107, true));
            }
            cloud = null;
            Cursor = Cursors.Default;
        }      
        /// <summary>
        /// Asks the receiver for its key data and lists in the key combo every key number from 0 to
        /// MAX_NUM_CHIAVI - 1 whose bit is clear, using the key's description as item text.
        /// </summary>
        private void btnCercaChiaviDisp_Click(object sender, EventArgs e)
        {
            byte[] chiaviPerRicevitore = null;
            UInt16 adr_BIT = 0;
            Byte position_BIT = 0;

            Comm commCtrl = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));

            // KeyEnroll fills chiaviPerRicevitore by reference, using the first entry of
            // IndirizzoRicevitore as the receiver address.
            commCtrl.KeyEnroll(2, general.IndirizzoRicevitore[0], 0, ref chiaviPerRicevitore);

            cmbChiavi_KEY_DispWireless.Items.Clear();
            for (UInt16 i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                // Key i maps to byte 126 + i / 8 and bit i % 8. For example, key 10 is bit 2 of
                // byte 127.
                adr_BIT = Convert.ToUInt16(i / 8);
                position_BIT = Convert.ToByte(i % 8);

                // The array must hold at least 126 + MAX_NUM_CHIAVI / 8 bytes, rounded up, for
                // every key in the loop to be read.
                if (!general.IsBitSet(chiaviPerRicevitore[126 + adr_BIT], position_BIT))
                    cmbChiavi_KEY_DispWireless.Items.Add(i, _ram.Descrizioni.chiavi[i].descrizione);
            }
            // The first listed key is selected when any key was added.
            if (cmbChiavi_KEY_DispWireless.Items.Count > 0)
                cmbChiavi_KEY_DispWireless.SelectedIndex = 0;

            commCtrl = null;
        }



        #endregion


    } // chiude Living_Wizard
} // chiude namespace
