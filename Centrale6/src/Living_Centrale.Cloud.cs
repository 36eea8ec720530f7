using System.IO;
using System.Threading;

namespace Centrale6
{
    public partial class Living_Centrale
    {
        // Bits of _ram.Centrale.Opzioni: the automatic daylight-saving change is bit 28, the bit
        // StructToForm_ParametriCentrale/FormToStruct read and write for uceOraLegaleAutomatica (inferred: from
        // Living_Centrale.ImpostaLingua and .FormToStruct).
        private enum CentraleOpzioni : byte
        {
            Centrale_Opzioni_Bit64_AbilitaPassaggioOra = 28,
        }

        // System kinds RitornaTipoSistema gives, as the comment in AcquisisciSerialNumberAsync lists them
        // (0 error, 1 radio, 2 GSM, 3 GSM 4G).
        private enum Sistema_Tipo : byte
        {
            Radio = 1,
            GSM = 2,
            GSM4G = 3,
        }

        /// <summary>The panel's cloud identity during the serial-number acquisition.</summary>
        private sealed class T_CloudCentrale
        {
            public string SerialNumber = "";
            public string Id_Circle = "";
            public bool Abilita_Servizio_Cloud;
        }

        private readonly T_CloudCentrale _cloudCentrale = new T_CloudCentrale();

        // The acquisition runs only for a cloud-compatible panel, the setting uceCompatibileCloud shows
        // (ModalitaCloud 1, Living_Centrale.ImpostaLingua).
        private T_CloudCentrale Cloud_Centrale
        {
            get
            {
                _cloudCentrale.Abilita_Servizio_Cloud = _ram.Centrale.ModalitaCloud == 1;
                return _cloudCentrale;
            }
        }

        // Cancels the acquisition loop that chbStartStop starts.
        private CancellationTokenSource cts;

        /// <summary>Writes (or, with append, adds) text to the named file in the data folder.</summary>
        private void LogFileCloud(string NomeFile, string Testo, bool append)
        {
            string percorso = _DatiGlobali.path_data + "\\" + NomeFile;
            if (append)
                File.AppendAllText(percorso, Testo);
            else
                File.WriteAllText(percorso, Testo);
        }
    }
}
