using System.IO.Ports;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmAggFirmwarePrime : Form
    {
        /// <summary>
        /// Struttura per la gestione del firmware relativo a una centrale Prime connessa ... al PC
        /// </summary>
        public struct T_fw_update_result
        {
            /// <summary>
            /// Result code of one firmware update, stored as a single byte.
            /// </summary>
            public byte result;
            /// <summary>
            /// Kind of device that was updated, also stored as a single byte.
            /// </summary>
            public byte tipo_disp;
        }
    }
}
