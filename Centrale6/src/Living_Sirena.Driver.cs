using System.Runtime.InteropServices;

namespace Centrale6
{
    public partial class Living_Sirena
    {
        // Status of the GPRS server of the panel driver, as frmMain declares it (3: server on).
        [DllImport("libdriver.dll", EntryPoint = "server_status_sl_gprs", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte server_status_sl_gprs();
    }
}
