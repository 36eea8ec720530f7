using System;
using System.Text;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        // Bit of the user_options byte that Comm.WIFIVerifica requires for tele-assistance. The first commit holds no layout
        // of that byte: placeholder data.
        public enum s_useroptions_t : byte
        {
            FLAG_ENABLE_TELE_ASSISTANCE = 0,
        }

        // Receiver kinds of Ricevitore_viaradio[].TipoRicevitore: Living_Monitoring.NexusWireless and Living_Monitoring_NEW.Wireless
        // take the mono-receiver branch for type 0 (inferred: from those twins).
        public enum TipoRicevitore : byte
        {
            Ric_Mono = 0,
        }

        /// <summary>
        /// Shows that the panel's firmware asks for the newer web release (system status bit 6, Comm.WIFIVerifica), as a
        /// warning, where Messaggio shows plain text.
        /// </summary>
        public void MessaggioVersioneFirmwareWeb(string testo)
        {
            MessageBox.Show(testo, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Reply of the serial-number broadcast (Broadcast_SerialNumber): the serial in bytes 0-13 and the control
        // mode (Inim.Live.ModiDiControllo) in byte 32, as Living_Centrale.AcquisisciSerialNumberAsync reads them. Where the reply carries the
        // system kind is not in the first commit: placeholder data.
        public const int IDX_TIPO_SISTEMA = 33;

        /// <summary>
        /// Sends the serial-number broadcast and keeps the reply as ret's current message (the one before becomes
        /// its last message). Counts each answered request in sollecita_ok; false when the panel does not answer.
        /// </summary>
        public bool RitornaComandoOK(ref uint sollecita_ok, ref uint lettura_ok, ref CommRetMessage ret, SS_tiposon tipo)
        {
            byte[] risposta = null;
            if (Broadcast_SerialNumber(ref risposta) != 0 || risposta == null)
                return false;
            ret.NuovoMessaggio(risposta);
            sollecita_ok++;
            return true;
        }

        /// <summary>
        /// Repeats the broadcast, up to tentativi times, while the panel is still checking its type (control mode
        /// ControlloTipoCentrale), as Living_Centrale.AcquisisciSerialNumberAsync polls; then copies lunghezza bytes from inizio of the reply
        /// into ret.bMessage. True, and one more in lettura_ok, when the panel reports a serial number found.
        /// </summary>
        public bool EffettuaLetturaVolatile(ref CommRetMessage ret, SSntf ntf, int lunghezza, int inizio, int tentativi, ref uint lettura_ok)
        {
            byte[] risposta = ret.GetActualMessage();
            for (int i = 0; i < tentativi && risposta[32] == (byte)Inim.Live.ModiDiControllo.ControlloTipoCentrale; i++)
            {
                byte[] nuova = null;
                if (Broadcast_SerialNumber(ref nuova) != 0 || nuova == null)
                    return false;
                ret.NuovoMessaggio(nuova);
                risposta = nuova;
            }
            Array.Copy(risposta, inizio, ret.bMessage, 0, lunghezza);
            if (risposta[32] != (byte)Inim.Live.ModiDiControllo.TrovatoSN)
                return false;
            lettura_ok++;
            return true;
        }

        /// <summary>System kind of the reply (1 radio, 2 GSM, 3 GSM 4G), 0 when no serial was found or the kind is unknown.</summary>
        public uint RitornaTipoSistema(CommRetMessage ret)
        {
            byte[] risposta = ret.GetActualMessage();
            if (risposta[32] != (byte)Inim.Live.ModiDiControllo.TrovatoSN)
                return 0;
            byte tipo = risposta[IDX_TIPO_SISTEMA];
            return (tipo >= 1 && tipo <= 3) ? tipo : 0u;
        }

        /// <summary>The serial number of the reply: its first 14 bytes as ASCII, as Living_Centrale.AcquisisciSerialNumberAsync reads it.</summary>
        public string RitornaSerialNumber(CommRetMessage ret)
        {
            return Encoding.ASCII.GetString(ret.GetActualMessage(), 0, 14).TrimEnd('\0');
        }
    }
}

namespace Centrale6
{
    // Request and notification kinds of the serial-number acquisition (Living_Centrale.EventiForm). The broadcast has a
    // single form, so they only name the caller's request: placeholder data.
    public enum SS_tiposon : byte
    {
        SeEsisteSolitamenteIlProblema_MR8 = 0,
    }

    public enum SSntf : byte
    {
        sntfHW01 = 0,
    }

    /// <summary>
    /// The replies of one serial-number acquisition: the current and the previous broadcast reply, and the buffers
    /// the caller copies them into (232 bytes, the reply's size in Broadcast_SerialNumber).
    /// </summary>
    public class CommRetMessage
    {
        public const int DIM_MESSAGGIO = 232;
        public byte[] bMessage = new byte[DIM_MESSAGGIO];
        public byte[] TipoMessaggio = new byte[DIM_MESSAGGIO];
        public bool MessaggioRicevutoNonCorretto;
        private byte[] _ultimo = new byte[DIM_MESSAGGIO];
        private byte[] _attuale = new byte[DIM_MESSAGGIO];

        public void NuovoMessaggio(byte[] messaggio)
        {
            _ultimo = _attuale;
            _attuale = new byte[DIM_MESSAGGIO];
            Array.Copy(messaggio, _attuale, Math.Min(messaggio.Length, DIM_MESSAGGIO));
        }

        public byte[] GetLastMessage()
        {
            return (byte[])_ultimo.Clone();
        }

        public byte[] GetActualMessage()
        {
            return (byte[])_attuale.Clone();
        }
    }
}
