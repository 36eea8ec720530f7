using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        // Bit of the user_options byte that Comm.4 requires for tele-assistance. The first commit holds no layout
        // of that byte: placeholder data.
        public enum s_useroptions_t : byte
        {
            FLAG_ENABLE_TELE_ASSISTANCE = 0,
        }

        // Receiver kinds of Ricevitore_viaradio[].TipoRicevitore: Living_Monitoring.14 and Living_Monitoring_NEW.16
        // take the mono-receiver branch for type 0 (inferred: from those twins).
        public enum TipoRicevitore : byte
        {
            Ric_Mono = 0,
        }

        /// <summary>
        /// Shows that the panel's firmware asks for the newer web release (system status bit 6, Comm.4), as a
        /// warning, where Messaggio shows plain text.
        /// </summary>
        public void MessaggioVersioneFirmwareWeb(string testo)
        {
            MessageBox.Show(testo, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
