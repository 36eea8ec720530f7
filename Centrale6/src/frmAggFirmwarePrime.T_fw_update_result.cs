/*
 * Declares a nested value type holding two public bytes, result and tipo_disp.
 */
using System.IO.Ports;
using System.Windows.Forms;
using static Centrale6.frmAggFirmwarePrime;

namespace Centrale6 {
    public partial class frmAggFirmwarePrime : Form {
        /// <summary>
        /// Being a struct, each assignment copies both bytes, and new instances start with them
        /// zero.
        /// </summary>
        public struct T_fw_update_result {
            public byte result;
            public byte tipo_disp;
        }
    }
}
