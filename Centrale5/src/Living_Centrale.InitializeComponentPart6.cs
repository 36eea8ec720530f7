/*
 * Creates the last IP-test rows and a Modbus/UPnP group on the IP tab. grpTestIP is grown to 162
 * high so that rows at y 46, 73 and 100 and the note at y 130 fit. Riga places each
 * caption-and-field pair at the y it is given.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Centrale
    {
        /// <summary>
        /// The controls the page declares and its code fills (StructToForm, FormToStruct, the language setup) that no
        /// InitializeComponent part creates: the rest of the IP connection test (attempts, address, port and the
        /// interval note, under the interval row of grpTestIP) and the Modbus/UPnP services, in a group below it on
        /// the same tab. A plain layout in the style of the parts around it.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.lblTestConnessioneIP_Tentativi = new Infragistics.Win.Misc.UltraLabel();
            this.nudTestConnessioneIP_Tentativi = new NumericUpDown();
            this.lblTestConnessioneIP_IPAddress = new Infragistics.Win.Misc.UltraLabel();
            this.txtTestConnessioneIP_IPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblTestConnessioneIP_Porta = new Infragistics.Win.Misc.UltraLabel();
            this.nudTestConnessioneIP_Porta = new NumericUpDown();
            this.lblTestConnessioneIP_IntervalloInfo = new Infragistics.Win.Misc.UltraLabel();
            this.grbModbus = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbModbus = new CheckBox();
            this.lblCodeModbus = new Label();
            this.cmbCodeModBase = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPortModbus = new Label();
            this.nudPortModbus = new NumericUpDown();
            this.chkAbilitaUPNP = new CheckBox();

            this.grpTestIP.Size = new Size(659, 162);
            Riga(this.grpTestIP, this.lblTestConnessioneIP_Tentativi, "lblTestConnessioneIP_Tentativi", "_Tentativi", this.nudTestConnessioneIP_Tentativi, "nudTestConnessioneIP_Tentativi", 46);
            Riga(this.grpTestIP, this.lblTestConnessioneIP_IPAddress, "lblTestConnessioneIP_IPAddress", "_Indirizzo IP", this.txtTestConnessioneIP_IPAddress, "txtTestConnessioneIP_IPAddress", 73);
            this.txtTestConnessioneIP_IPAddress.InputMask = "999\\.999\\.999\\.999";
            Riga(this.grpTestIP, this.lblTestConnessioneIP_Porta, "lblTestConnessioneIP_Porta", "_Porta", this.nudTestConnessioneIP_Porta, "nudTestConnessioneIP_Porta", 100);
            this.nudTestConnessioneIP_Tentativi.Maximum = 65535;
            this.nudTestConnessioneIP_Porta.Maximum = 65535;
            this.lblTestConnessioneIP_IntervalloInfo.Location = new Point(8, 130);
            this.lblTestConnessioneIP_IntervalloInfo.Name = "lblTestConnessioneIP_IntervalloInfo";
            this.lblTestConnessioneIP_IntervalloInfo.Size = new Size(640, 24);
            this.grpTestIP.Controls.Add(this.lblTestConnessioneIP_IntervalloInfo);

            this.grbModbus.Location = new Point(8, 595);
            this.grbModbus.Name = "grbModbus";
            this.grbModbus.Size = new Size(659, 80);
            this.grbModbus.Text = "_Modbus";
            this.ckbModbus.Location = new Point(8, 19);
            this.ckbModbus.Name = "ckbModbus";
            this.ckbModbus.Size = new Size(315, 24);
            this.ckbModbus.Text = "_Abilita Modbus";
            this.ckbModbus.CheckedChanged += new System.EventHandler(this.ckbModbus_CheckedChanged);
            this.chkAbilitaUPNP.Location = new Point(330, 19);
            this.chkAbilitaUPNP.Name = "chkAbilitaUPNP";
            this.chkAbilitaUPNP.Size = new Size(315, 24);
            this.chkAbilitaUPNP.Text = "_Abilita UPnP";
            this.grbModbus.Controls.Add(this.ckbModbus);
            this.grbModbus.Controls.Add(this.chkAbilitaUPNP);
            Riga(this.grbModbus, this.lblCodeModbus, "lblCodeModbus", "_Codice", this.cmbCodeModBase, "cmbCodeModBase", 48);
            this.lblPortModbus.Location = new Point(330, 48);
            this.lblPortModbus.Name = "lblPortModbus";
            this.lblPortModbus.Size = new Size(120, 24);
            this.lblPortModbus.Text = "_Porta";
            this.nudPortModbus.Location = new Point(455, 50);
            this.nudPortModbus.Name = "nudPortModbus";
            this.nudPortModbus.Size = new Size(100, 20);
            this.nudPortModbus.Maximum = 65535;
            this.grbModbus.Controls.Add(this.lblPortModbus);
            this.grbModbus.Controls.Add(this.nudPortModbus);
            this.tpConnessioneIP.Controls.Add(this.grbModbus);
        }

        /// <summary>One row of a group: the caption at the left, its field at x 197 (the rows of grpTestIP).</summary>
        private static void Riga(Control gruppo, Control etichetta, string nomeEtichetta, string testo, Control campo, string nomeCampo, int y)
        {
            etichetta.Location = new Point(8, y);
            etichetta.Name = nomeEtichetta;
            etichetta.Size = new Size(182, 24);
            etichetta.Text = testo;
            // The caption ends at x 190 (8 + 182), so the field starts 7 pixels after it. It sits
            // 2 pixels lower so the 20-high box is centred in the 24-high row.
            campo.Location = new Point(197, y + 2);
            campo.Name = nomeCampo;
            campo.Size = new Size(120, 20);
            // Locations are relative to gruppo once the controls are added to it.
            gruppo.Controls.Add(etichetta);
            gruppo.Controls.Add(campo);
        }
    }
}
