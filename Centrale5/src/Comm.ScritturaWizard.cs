namespace Centrale5
{
    // The single writes Living_Wizard sends for the items it created: the panel's description and one terminal,
    // at the addresses and in the layout the block writes use (ScriviParametriCentrale_40/_50, ScriviTerminali_40/_50).
    public partial class Comm
    {
        /// <summary>
        /// Writes the panel's description, space-padded to 50 characters, where ScriviParametriCentrale writes it.
        /// </summary>
        public bool ScriviDescrizioneCentrale(general.Tag_RAM_Globale _ram)
        {
            if (PortaSeriale == 0xff) return false;
            byte[] descrizione = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            return write_d_d(descrizione, 50, mappaRam.exf_peppe_data, 50, 0xFF, 0, PortaSeriale) == 0;
        }

        /// <summary>
        /// Writes terminal quale's MAX_NUM_DATI_TERMINALI configuration bytes: its slot of the exf_prg_terminals
        /// block, filled as ScriviTerminali_40/_50 fill it (a tempo_mono of 128 is sent as 0).
        /// </summary>
        public bool ScriviTerminale(general.Tag_RAM_Globale _ram, int quale)
        {
            if (PortaSeriale == 0xff) return false;
            general.t_prg_terminals t = _ram.Terminali[quale];
            byte[] dati = new byte[general.MAX_NUM_DATI_TERMINALI];
            for (int i = 0; i < 5; i++) dati[i] = t.soglie[i];
            dati[5] = t.bilanciamento;
            dati[6] = t.livelli_1;
            dati[7] = t.livelli_2;
            dati[8] = t.livelli_3;
            dati[9] = t.tempo_mono == 128 ? (byte)0 : t.tempo_mono;
            dati[10] = t.opt_out.opzioni;
            dati[11] = t.tipo_term;
            return write_d_d(dati, dati.Length, mappaRam.exf_prg_terminals + quale * general.MAX_NUM_DATI_TERMINALI, dati.Length, 0xFF, 0, PortaSeriale) == 0;
        }
    }
}
