using System;

namespace Centrale5
{
    public partial class Living_Centrale
    {
        /// <summary>
        /// The Modbus code and port can be edited only while Modbus is on, as chkDHCP_CheckedChanged does for
        /// the static address fields; the values stay as they are.
        /// </summary>
        private void ckbModbus_CheckedChanged(object sender, EventArgs e)
        {
            lblCodeModbus.Enabled = ckbModbus.Checked;
            cmbCodeModBase.Enabled = ckbModbus.Checked;
            lblPortModbus.Enabled = ckbModbus.Checked;
            nudPortModbus.Enabled = ckbModbus.Checked;
        }
    }
}
