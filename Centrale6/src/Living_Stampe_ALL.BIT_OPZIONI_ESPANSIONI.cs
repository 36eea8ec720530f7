namespace Centrale6
{
    public partial class Living_Stampe_ALL
    {
        // Bits of VettoreOpzioniEspansioni[]: Living_Espansione stores the buzzer on output in bit 0 and the
        // tamper disabling in bit 1 (inferred: from Living_Espansione).
        private enum BIT_OPZIONI_ESPANSIONI : byte
        {
            BIT_NO_RIP_TAMPERING = 1,
        }
    }
}
