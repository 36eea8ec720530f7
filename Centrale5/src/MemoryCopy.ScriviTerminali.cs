/*
 * Copies the terminal, zone and output settings from a RAM structure into the device's memory map.
 * ScriviTerminali_30 first flattens each group of settings into its own byte buffer, with
 * multi-byte values in little-endian order. It then writes the buffers through write_d_d one after
 * another in a fixed order. Each write is attempted only if every earlier write returned 0, so the
 * first failure stops the chain. The method returns true only when every status byte ends at 0.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using DorraLia;
using myLib;
using System.Text;
#region UTILITY_PRODUZIONE
using Infragistics.Win.UltraWinTree;
using Infragistics.Shared;
using System.Security.Cryptography;

#endregion

namespace Centrale5
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Returns true when all twelve buffers were written with status 0. _ram is passed by
        /// reference but is only read here.
        /// </summary>
        public bool ScriviTerminali_30(ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding ascii;

            ascii = new ASCIIEncoding();

            // Every status starts at 255 rather than 0. A write that is skipped because an earlier
            // one failed therefore still counts as a failure in the final sum.
            byte _a = 255;   //0 = tutto ok
            byte _b = 255;   //0 = tutto ok
            byte _c = 255;   //0 = tutto ok
            byte _d = 255;   //0 = tutto ok
            byte _f = 255;   //0 = tutto ok
            byte _g = 255;   //0 = tutto ok
            byte _h = 255;   //0 = tutto ok
            byte _l = 255;   //0 = tutto ok
            byte _m = 255;   //0 = tutto ok
            byte _n = 255;   //0 = tutto ok
            byte _o = 255;   //0 = tutto ok
            byte _p = 255;   //0 = tutto ok
            int _e;

            // Each logical terminal gets a block of MAX_NUM_DATI_TERMINALI bytes, and the loop
            // below fills offsets 0 to 11 of it.
            byte[] _D = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] _N = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];   //Descrizioni Terminali
            byte[] _Z = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];    //Zone
            byte[] _U = new byte[general.MAX_NUM_USCITE_FISSE * 2];	//Uscite OnBoard
            byte[] _K = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] _C = new byte[general.MAX_NUM_TERMINALI_FISICI * 4]; //CONTACT ID
            byte[] _A = null;	//ADD OPTIONS
            byte[] _IC = null;	//ICONE ON
            byte[] _T = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            byte[] _IO = null;	//ICONE OFF
            // Four bytes per entry. Terminals fill the first MAX_NUM_TERMINALI_LOGICI slots, and
            // each fixed output follows at slot MAX_NUM_TERMINALI_LOGICI + its index.
            byte[] _TEMPO_MONO = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];	//ADD Tempo monostabile
            // Four bytes per entry. Terminals sit at slot index, and fixed outputs sit at slot
            // MAX_NUM_TERMINALI + index.
            byte[] _TIPIZZAZIONI = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];	//ADD 10.1 Tipizzazioni Terminali e Uscite
            byte[] output = new byte[16];

            UInt32 trip_time;

            for (_e = 0; _e < general.MAX_NUM_TERMINALI_LOGICI; _e++)
            {
                // The five threshold bytes go to offsets 0 to 4 of the terminal's block.
                _D[_e * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[_e].soglie[0];
                _D[_e * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[_e].soglie[1];
                _D[_e * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[_e].soglie[2];
                _D[_e * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[_e].soglie[3];
                _D[_e * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[_e].soglie[4];

                _D[_e * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[_e].bilanciamento;

                _D[_e * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[_e].livelli_1;

                _D[_e * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[_e].livelli_2;

                _D[_e * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[_e].livelli_3;

                // A stored tempo_mono of 0x80 is written as 0, and any other value is copied
                // unchanged.
                if (_ram.Terminali[_e].tempo_mono == 0x80)
                {
                    _D[_e * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                }
                else
                {
                    _D[_e * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[_e].tempo_mono;
                }

                _D[_e * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[_e].opt_out.opzioni;

                _D[_e * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[_e].tipo_term;	//ADD 10.1 //Aggiunto 14.0

                // The stored value is multiplied by 10 before encoding; for example,
                // tempo_mono_300 = 300 gives 3000 (0x00000BB8).
                trip_time = _ram.Terminali[_e].tempo_mono_300 * 10;

                // Little-endian order: 3000 becomes B8 0B 00 00 at offsets 0 to 3 of the
                // terminal's slot.
                _TEMPO_MONO[_e * 4] = (byte)(trip_time & 0xFF);
                _TEMPO_MONO[_e * 4 + 1] = (byte)((trip_time & 0xFF00) >> 8);
                _TEMPO_MONO[_e * 4 + 2] = (byte)((trip_time & 0xFF0000) >> 16);
                _TEMPO_MONO[_e * 4 + 3] = (byte)(trip_time >> 24);

                _TIPIZZAZIONI[_e * 4] = _ram.tipizzazioni_terminale[_e].tipo_uscita;
                _TIPIZZAZIONI[_e * 4 + 1] = _ram.tipizzazioni_terminale[_e].disponibile_1;
                _TIPIZZAZIONI[_e * 4 + 2] = _ram.tipizzazioni_terminale[_e].tipo_ingresso;
                _TIPIZZAZIONI[_e * 4 + 3] = _ram.tipizzazioni_terminale[_e].disponibile_2; //Aggiunto 14.0
            }

            // Runs over twice MAX_NUM_TERMINALI_LOGICI entries. Each index fills one 16-byte
            // description in _N, one MAX_NUM_DATI_ZONE-byte block in _Z and one byte of _T.
            for (_e = 0; _e < general.MAX_NUM_TERMINALI_LOGICI * 2; _e++)
            {
                // Short or empty descriptions are padded with spaces to 16 characters. The loop
                // below copies only output[0] to output[15], so any further bytes are dropped.
                output = MyGetBytes(_ram.Descrizioni.logici[_e].descrizione.PadRight(16, ' '));

                for (byte i = 0; i < 16; i++)
                {
                    _N[_e * 16 + i] = output[i];
                }

                // The 32-bit Aree value is split low byte first into offsets 0 to 3 of the zone
                // block.
                _Z[_e * general.MAX_NUM_DATI_ZONE] = (byte)(_ram.Zone[_e].Aree & 0x000000FF);
                _Z[_e * general.MAX_NUM_DATI_ZONE + 1] = (byte)((_ram.Zone[_e].Aree & 0x0000FF00) >> 8);
                _Z[_e * general.MAX_NUM_DATI_ZONE + 2] = (byte)((_ram.Zone[_e].Aree & 0x00FF0000) >> 16);
                _Z[_e * general.MAX_NUM_DATI_ZONE + 3] = (byte)((_ram.Zone[_e].Aree & 0xFF000000) >> 24);
                _Z[_e * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[_e].tipo_zona;
                _Z[_e * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[_e].opzioni;
                _Z[_e * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[_e].opzioni1;
                _Z[_e * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[_e].cicli;
                _Z[_e * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[_e].durata;
                // Same rule as for tempo_mono: a sensibilita of 0x80 is stored as 0.
                if (_ram.Zone[_e].sensibilita == 0x80)
                {
                    _Z[_e * general.MAX_NUM_DATI_ZONE + 9] = 0;
                }
                else
                {
                    _Z[_e * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[_e].sensibilita;
                }

                _Z[_e * general.MAX_NUM_DATI_ZONE + 10] = _ram.Zone[_e].impulsi;

                // _T holds one opzioni2 byte per entry, indexed directly by the loop counter.
                _T[_e] = _ram.Zone[_e].opzioni2;
            }

            // Each fixed output contributes two bytes to _U (time at the even index, options at
            // the odd one), a 16-byte description to _K, one time slot and one typing slot.
            for (_e = 0; _e < general.MAX_NUM_USCITE_FISSE; _e++)
            {
                // Same 0x80 to 0 mapping as used for the terminals.
                if (_ram.Uscite[_e].tempo_mono == 0x80)
                {
                    _U[_e * 2] = 0;
                }
                else
                {
                    _U[_e * 2] = _ram.Uscite[_e].tempo_mono;
                }

                _U[_e * 2 + 1] = _ram.Uscite[_e].opt_out.opzioni;

                output = MyGetBytes(_ram.Descrizioni.uscitefisse[_e].descrizione.PadRight(16, ' '));

                for (byte i = 0; i < 16; i++)
                {
                    _K[_e * 16 + i] = output[i];
                }

                // Same ×10 scaling and little-endian packing as for the terminals, placed after
                // the terminals' slots.
                trip_time = _ram.Uscite[_e].tempo_mono_300 * 10;

                _TEMPO_MONO[(general.MAX_NUM_TERMINALI_LOGICI + _e) * 4] = (byte)(trip_time & 0x000000FF);
                _TEMPO_MONO[(general.MAX_NUM_TERMINALI_LOGICI + _e) * 4 + 1] = (byte)((trip_time & 0x0000FF00) >> 8);
                _TEMPO_MONO[(general.MAX_NUM_TERMINALI_LOGICI + _e) * 4 + 2] = (byte)((trip_time & 0x00FF0000) >> 16);
                _TEMPO_MONO[(general.MAX_NUM_TERMINALI_LOGICI + _e) * 4 + 3] = (byte)(trip_time >> 24);

                // Typings for fixed outputs are read from tipizzazioni_terminale starting at
                // MAX_NUM_TERMINALI, and stored at the same slot number in the buffer.
                _TIPIZZAZIONI[(general.MAX_NUM_TERMINALI + _e) * 4] = 
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + _e].tipo_uscita;

                _TIPIZZAZIONI[(general.MAX_NUM_TERMINALI + _e) * 4 + 1] =
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + _e].disponibile_1;

                _TIPIZZAZIONI[(general.MAX_NUM_TERMINALI + _e) * 4 + 2] =
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + _e].tipo_ingresso;

                _TIPIZZAZIONI[(general.MAX_NUM_TERMINALI + _e) * 4 + 3] =
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + _e].disponibile_2;
            }

            // Each contact ID is a 16-bit value stored low byte first. For example, 0x1234 puts 34
            // at index 2*_e and 12 at index 2*_e + 1.
            for (_e = 0; _e < general.MAX_NUM_TERMINALI_FISICI * 2; _e++)
            {
                _C[2 * _e + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[_e] >> 8);
                _C[2 * _e] = (byte)_ram.VettoreContactIDTerminaliFisici[_e];
            }

            // Cloning gives write_d_d separate arrays rather than the RAM structure's own option
            // and icon arrays.
            _A = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            _IC = (byte[])_ram.VettoreIconeUscite_ON.Clone();


            // Terminal data is written first, and every later write is guarded by all earlier
            // status bytes being 0. Each call passes the buffer, its length, the target address,
            // the length again and 255.
            _m = write_d_d(_D, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255);

            if (_m == 0)
            {
                _a = write_d_d(_N, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressTERMINALI, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 255);
            }
            // The single & evaluates every comparison without short-circuiting. This has no effect
            // here, because each operand only reads a local byte.
            if (_m == 0 & _a == 0)
            {
                _b = write_d_d(_Z, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0))
            {
                _n = write_d_d(_U, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0))
            {
                _c = write_d_d(_K, general.MAX_NUM_USCITE_FISSE * 16, AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0))
            {
                _g = write_d_d(_C, general.MAX_NUM_TERMINALI_FISICI * 2 * 2, mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 2 * 2, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0) & (_g == 0))
            {
                // The options buffer and both icon buffers are written with a length of
                // MAX_NUM_TERMINALI_LOGICI + 5, whatever the size of the cloned arrays.
                _h = write_d_d(_A, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0) & (_g == 0) & (_h == 0))
            {
                _l = write_d_d(_IC, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0) & (_g == 0) & (_h == 0) & (_l == 0))
            {
                // The zone opzioni2 bytes are written with a length of MAX_NUM_ZONE +
                // MAX_NUM_ZONE_DOUBLING, which is the size of _T.
                _o = write_d_d(_T, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0) & (_g == 0) & (_h == 0) & (_l == 0) & (_o == 0))
            {
                // The OFF icon array is cloned only when this write is reached, unlike the ON
                // icons cloned above.
                _IO = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                _p = write_d_d(_IO, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            }
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0) & (_g == 0) & (_h == 0) & (_l == 0) & (_o == 0) & (_p == 0))
            {   //Aggiunto 10.1 MONOSTABILI
                // Writes the ×10 times for terminals and fixed outputs in a single call that
                // covers both groups of four-byte slots.
                _d = write_d_d(_TEMPO_MONO, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 255);
            }
            // Last step in the chain: the typings for terminals and fixed outputs are written
            // together.
            if ((_m == 0) & (_a == 0) & (_b == 0) & (_n == 0) & (_c == 0) & (_g == 0) & (_h == 0) & (_l == 0) & (_o == 0) & (_p == 0) & (_d == 0))
            {   //Aggiunto 10.1 TIPIZZAZIONI
                //Aggiunto 20.9.4, ricopia anche le uscite impianto
                _f = write_d_d(_TIPIZZAZIONI, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 255);
            }
            // The statuses are non-negative bytes, so their sum is 0 only if every one is 0. Any
            // skipped write keeps its 255 and makes the method return false.
            if (_m + _a + _b + _n + _c + _g + _h + _l + _o + _p + _d + _f == 0)
            {
                return true;
            }
            return false;
        }
    }
}
