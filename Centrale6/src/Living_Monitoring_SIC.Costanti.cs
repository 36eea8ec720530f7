namespace Centrale6
{
    public partial class Living_Monitoring_SIC
    {
        // Fault bit of the communicator's info (Guasti) meaning no voice and no data: Living_Monitoring.NexusWireless and
        // Living_Monitoring_NEW.SireneNexus show the same two strings for bit 3 (inferred: from those twins).
        private enum C2_Guasti_c_3G_E_NO_VOCE : byte
        {
            NO_VOCE_E_DATI = 3,
        }

        // Communicator models of info.Modello: Living_Monitoring.NexusWireless shows the 3GU picture for 6 and the 3GP
        // picture for 7 (inferred: from Living_Monitoring.NexusWireless).
        private enum TIPO_MODELLO_MSR_3G : byte
        {
            NEXUS_3GU = 6,
            NEXUS_3GP = 7,
        }

        // Output address of a DAC channel: Living_Monitoring.Comandi computes 10 + (bus address - 1) * 5 + channel
        // (inferred: from Living_Monitoring.Comandi).
        private const int Dac_IndirizzoInBusOffset = 10;
        private const int MAX_NUM_HL_OUT_DAC = 5;

        private static class SeriNuove
        {
            public const int SCELTA_INDIRIZZO_BUSCOMPLETO = 1;
        }
    }
}
