using System.IO;
using System.Threading;

namespace Centrale5
{
    // The members Living_Centrale's serial-number acquisition uses and no piece holds.
    public partial class Living_Centrale
    {
        // Cancels the acquisition loop that chbStartStop starts.
        private CancellationTokenSource cts;

        // Bits of Centrale.Opzioni (inferred: Living_Centrale.StructToForm reads and writes uceOraLegaleAutomatica at bit 28).
        private enum CentraleOpzioni : byte
        {
            Centrale_Opzioni_Bit64_AbilitaPassaggioOra = 28,
        }

        // Kind of system that answers the serial-number request: 0 none, 1 radio, 2 GSM, 3 GSM 4G (inferred: from
        // the comment on the same reply in Centrale6's Living_Centrale.EventiForm).
        private enum Sistema_Tipo : byte
        {
            Radio = 1,
            GSM = 2,
            GSM4G = 3,
        }

        // Stand-in for the cloud service state: nothing in the program turns the service on, so the
        // serial-number loop is never started; the serial found last is kept here.
        private static class Cloud_Centrale
        {
            public static bool Abilita_Servizio_Cloud;
            public static string Id_Circle = "";
            public static string SerialNumber = "";
        }

        // Writes one line of the cloud log to NomeFile in the data folder, added at the end when Accoda is true.
        private void LogFileCloud(string NomeFile, string Testo, bool Accoda)
        {
            string percorso = Path.Combine(_DatiGlobali.path_data, NomeFile);
            if (Accoda)
                File.AppendAllText(percorso, Testo);
            else
                File.WriteAllText(percorso, Testo);
        }
    }
}
