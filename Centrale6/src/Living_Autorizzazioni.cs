// Permissions that a page's toolbar tests. Every other list and device page of both panel modules
// tests permission 24 on its read and write buttons (toolStripButton1 and 2; Centrale5's
// Living_SmartLAN on the very same ones) and 25 on its print button, toolStripButton3 with tooltip 9100 (Costanti.Autorizzazioni), so
// each page's own name for them stands for those numbers.
namespace Centrale6
{
    public partial class Living_SensoriTemperatura
    {
        private enum AutorizMenu : byte
        {
            ANA_CENTRALI = 24,
            ANA_CENTRALI_LEG = 25,
        }
    }

    public partial class Living_SmartLAN
    {
        private enum AutorizzazioniGlobali : byte
        {
            AGG_FIRMWARE = 24,
            AGG_CENTRALE_REMOTA = 25,
        }
    }

    public partial class Living_Timers
    {
        private enum AutorizzazioniTAG : byte
        {
            Prog_Call_Center = 24,
            Lettura_Call_Center = 25,
        }
    }

    public partial class Living_Icone
    {
        private enum Autorizzazioni_pos : byte
        {
            os_A_RW = 24,
            os_A_W = 25,
        }
    }
}
