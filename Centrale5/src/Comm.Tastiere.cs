using System;

namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Direction of the transfer that failed, passed to MessaggioErrore as lett_scr (its name:
        /// lettura, scrittura). No code gives the codes: numbered in that order (inferred).
        /// </summary>
        public enum operazione_com : byte
        {
            LETTURA = 0,
            SCRITTURA = 1,
        }

        /// <summary>
        /// Output types of tipizzazioni_terminale[].tipo_uscita: frmAggiungiDispositiviBus writes 9
        /// for a fog generator's output in the same steps (relay bit, ShootTime + 1) Comm.VerificaProgrammazione takes.
        /// </summary>
        public enum TipiUscite : byte
        {
            USC_NEBBIOGENO = 9,
        }

        /// <summary>
        /// Writes the whole keypad-present mask from RAM in the 1.0/2.0 layout, with no progress
        /// bar, as ScriviConfigurazioneTastiere_30 does for the 32-bit layout: only the low 16 bits
        /// of the mask are sent, as ScriviConfigurazioneTastiere_10_20 with quale 65535 sends them.
        /// Returns true only when the panel acknowledges with ERR_NONE.
        /// </summary>
        public bool ScriviConfigurazioneTastiere_10_20(general.Tag_RAM_Globale _ram)
        {
            byte esito = globaldef.codici_errori.ERR_UNDEF;

            if (PortaSeriale == 255) return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            buffer[0] = (byte)(_ram.DevPresenti.Tastiere & 0x000000ff);
            buffer[1] = (byte)((_ram.DevPresenti.Tastiere & 0x0000ff00) >> 8);

            int addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            esito = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);

            if (esito == globaldef.codici_errori.ERR_NONE) return true;

            MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));
            return false;
        }
    }
}
