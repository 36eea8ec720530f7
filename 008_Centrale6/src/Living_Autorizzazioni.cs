// Permission that a page's read and write buttons (toolStripButton1 and 2) test. Every other list and
// device page of both panel modules tests permission 24 on those two buttons (Centrale5's
// Living_SmartLAN on the very same ones), so each page's own name for it stands for 24.
namespace Centrale6
{
    public partial class Living_SensoriTemperatura
    {
        private enum AutorizMenu : byte
        {
            ANA_CENTRALI = 24,
        }
    }

    public partial class Living_SmartLAN
    {
        private enum AutorizzazioniGlobali : byte
        {
            AGG_FIRMWARE = 24,
        }
    }

    public partial class Living_Timers
    {
        private enum AutorizzazioniTAG : byte
        {
            Prog_Call_Center = 24,
        }
    }

    public partial class Living_Icone
    {
        private enum Autorizzazioni_pos : byte
        {
            os_A_RW = 24,
        }
    }
}
