/*
 * Moves user-code records, a code-options bit, the user-code enable bytes and siren patterns
 * between the in-memory Tag_RAM_Globale image and the panel, using read_d_d and write_d_d on
 * PortaSeriale. Read methods fetch raw bytes into a local buffer and check for a zero result. Only
 * then do they unpack little-endian fields into _ram. Write methods pack _ram fields into the same
 * byte layout that the read side expects and send each memory block in one transfer. Every public
 * method returns false at once when PortaSeriale is 255, and reports a failed transfer through
 * MessaggioErrore before returning false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

using myLib;

namespace Centrale6
{
    public partial class Comm
    {
        #region CODICI

        /// <summary>
        /// Reads either every user-code record or the single record at index quale into
        /// _ram.Codici, unpacking each record from a fixed-stride byte block of MAX_NUM_DATI_CODICI
        /// bytes. Returns true only when the transfer result is 0. On failure _ram.Codici is left
        /// exactly as it was, because fields are assigned only after a successful read.
        /// </summary>
        public bool LeggiCodici(ref Centrale6.general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ris = 255;

            int conta = 0;
            // A port value of 255 stops the method before the progress bar is touched or any
            // transfer is attempted.
            if (PortaSeriale == 255)
            {
                return false;
            }

            // Any quale equal to general.LEGGI_TUTTI selects the bulk path. Every other value is
            // used directly as an index into _ram.Codici and into the panel address, with no range
            // check here.
            if (quale == general.LEGGI_TUTTI)
            {
                // The indexing below reaches MAX_NUM_CODICI * MAX_NUM_DATI_CODICI bytes, so
                // MAX_NUM_STRUCT_CODICI must be at least that large or the unpacking throws
                // IndexOutOfRangeException.
                byte[] dati_local = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts parsed records rather than transfer progress, since the whole
                // block arrives in the single read just below.
                pb1.Maximum = (int)Centrale6.general.MAX_NUM_CODICI;
                pb1.Value = 0;
                ris = read_d_d(dati_local, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255, 0, PortaSeriale);
                // A non-zero result skips all assignments, so a partial or failed read never
                // leaves half-updated records.
                if (ris == 0)
                {
                    for (int conta2 = 0; conta2 < Centrale6.general.MAX_NUM_CODICI; conta2++)
                    {
                        // Record conta2 starts at conta2 * MAX_NUM_DATI_CODICI, and aree is its
                        // first four bytes, least significant first. For example, the bytes 0x01,
                        // 0x02, 0x00, 0x00 give 0x00000201 = 513.
                        _ram.Codici[conta2].aree = (UInt32)(((UInt32)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI)]) + ((UInt32)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI) + 1] << 8) + ((UInt32)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI) + 2] << 16) + ((UInt32)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI) + 3] << 24));
                        _ram.Codici[conta2].menu_abilitati = (UInt16)((UInt16)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI) + 4] + ((UInt16)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI) + 5] << 8));
                        // Keys start at record offset 6, after the 4 bytes of aree and the 2 bytes
                        // of menu_abilitati.
                        conta = 6;
                        for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_FUNZIONE; conta1++)
                        {
                            // Each key takes 4 bytes: tipo, one byte that is skipped on read (and
                            // written as 0 by ScriviCodici), then parametro as a little-endian
                            // 16-bit value.
                            _ram.Codici[conta2].tasti_funzione[conta1].tipo = dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta)];
                            conta = conta + 2;
                            // For example, bytes 0x34 then 0x12 at conta and conta+1 give
                            // parametro 0x1234.
                            _ram.Codici[conta2].tasti_funzione[conta1].parametro = (ushort)((UInt16)dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] + ((UInt16)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta) + 1] << 8));
                            conta = conta + 2;
                        }
                        for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_GENERICI; conta1++)
                        {
                            _ram.Codici[conta2].tasti_generici[conta1].tipo = dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta)];
                            conta = conta + 2;
                            _ram.Codici[conta2].tasti_generici[conta1].parametro = (ushort)((UInt16)dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] + ((UInt16)dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta) + 1] << 8));
                            conta = conta + 2;
                        }
                        // The generic keys are laid out with the same 4-byte pattern as the
                        // function keys. They are followed by single bytes for byte_opzioni and
                        // timer, then one byte per output mask.
                        _ram.Codici[conta2].opzioni.byte_opzioni = dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta)];
                        conta = conta + 1;
                        _ram.Codici[conta2].timer = dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta)];
                        conta = conta + 1;
                        for (byte conta1 = 0; conta1 < Centrale6.general.MAX_NUM_MASK_USCITE; conta1++)
                        {
                            _ram.Codici[conta2].out_enable[conta1] = dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta)];
                            conta = conta + 1;
                        }

                        // tipo_cod_utente is the last field. The record layout therefore needs 6 +
                        // 4*MAX_TASTI_FUNZIONE + 4*MAX_TASTI_GENERICI + 2 + MAX_NUM_MASK_USCITE +
                        // 1 bytes, which must fit within MAX_NUM_DATI_CODICI.
                        _ram.Codici[conta2].tipo_cod_utente = dati_local[(conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta)];

                        pb1.Value += 1;
                    }
                }
                else
                {
                    // Mode argument 0 is passed on this read path. The bar is hidden before
                    // returning, so it does not stay visible after an error.
                    MessaggioErrore(ris, 0);
                    pb1.Visible = false;

                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-record path: only one stride is transferred, and offsets are relative to
                // the start of this buffer.
                byte[] dati_local = new byte[Centrale6.general.MAX_NUM_DATI_CODICI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The panel address is the record base plus quale strides. For example, quale = 3
                // reads from exf_prg_codici + 3 * MAX_NUM_DATI_CODICI.
                ris = read_d_d(dati_local, Centrale6.general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (quale * Centrale6.general.MAX_NUM_DATI_CODICI), Centrale6.general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale);
                pb1.Value = 1;
                if (ris == 0)
                {
                    conta = 0;
                    _ram.Codici[quale].aree = (UInt32)(((UInt32)dati_local[0]) + ((UInt32)dati_local[1] << 8) + ((UInt32)dati_local[2] << 16) + ((UInt32)dati_local[3] << 24));
                    _ram.Codici[quale].menu_abilitati = (UInt16)((UInt16)dati_local[4] + ((UInt16)dati_local[5] << 8));
                    conta = 6;
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_FUNZIONE; conta1++)
                    {
                        // Same field layout as the bulk branch, with the record base fixed at 0.
                        _ram.Codici[quale].tasti_funzione[conta1].tipo = dati_local[conta];
                        conta = conta + 2;
                        _ram.Codici[quale].tasti_funzione[conta1].parametro = (ushort)((UInt16)dati_local[conta] + ((UInt16)dati_local[conta + 1] << 8));
                        conta = conta + 2;
                    }
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_GENERICI; conta1++)
                    {
                        _ram.Codici[quale].tasti_generici[conta1].tipo = dati_local[conta];
                        conta = conta + 2;
                        _ram.Codici[quale].tasti_generici[conta1].parametro = (ushort)((UInt16)dati_local[conta] + ((UInt16)dati_local[conta + 1] << 8));
                        conta = conta + 2;
                    }
                    _ram.Codici[quale].opzioni.byte_opzioni = dati_local[conta];
                    conta = conta + 1;
                    _ram.Codici[quale].timer = dati_local[conta];
                    conta = conta + 1;
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_NUM_MASK_USCITE; conta1++)
                    {
                        _ram.Codici[quale].out_enable[conta1] = dati_local[conta];
                        conta = conta + 1;
                    }

                    _ram.Codici[quale].tipo_cod_utente = dati_local[conta];

                    pb1.Value = 2;

                }
                else
                {
                    MessaggioErrore(ris, 0);
                    pb1.Visible = false;

                    return false;
                }
                pb1.Visible = false;
            }

            return true;

        }

        /// <summary>
        /// Reads the three bytes at eep_options and copies one bit from them into
        /// _ram.Centrale.Opzioni, leaving every other bit of Opzioni unchanged. The quale argument
        /// takes no part in the result.
        /// </summary>
        public bool LeggiOpzioniCodici(ref Centrale6.general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ris = 255;
            byte[] dati_local = new byte[3];

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            ris = read_d_d(dati_local, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale);
            pb1.Value = 1;
            if (ris == 0)
            {
                // Bit 2 of the third byte read (dati_local[2]) becomes bit 18 of the 64-bit
                // Opzioni value. ScriviOpzioniCodici applies the reverse mapping.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)(18), myLib.general.IsBitSet(dati_local[2], 2));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(ris, 0);
                pb1.Visible = false;

                return false;
            }
            pb1.Visible = false;

            return true;

        }



        /// <summary>
        /// Writes bit 18 of _ram.Centrale.Opzioni back into bit 2 of the third byte at eep_options,
        /// as a read-modify-write. The other 23 bits of the three-byte block keep whatever the
        /// panel currently holds.
        /// </summary>
        public bool ScriviOpzioniCodici(ref Centrale6.general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ris = 255;
            byte[] dati_local = new byte[3];

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // The bar is set to its middle step before the read, so it shows 1 of 2 throughout
            // both transfers.
            pb1.Value = 1;

            // Reading first is what preserves the untouched bits. Writing a fresh zeroed buffer
            // would clear them.
            ris = read_d_d(dati_local, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale);

            // The write happens only if the read returned 0. Otherwise ris keeps the read's
            // failure code, and that code is what gets reported below.
            if (ris == 0)
            {
                dati_local[2] = myLib.general.SetBit(dati_local[2], (byte)2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)(18)));
                ris = write_d_d(dati_local, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale);
            }

            // The bar finishes and is hidden whether or not either transfer succeeded.
            pb1.Value = 2;
            pb1.Visible = false;

            if (ris == 0)
            {
                return true;
            }
            else
            {
                // Mode argument 1 is passed here, on this write path.
                MessaggioErrore(ris, 1);
                return false;
            }


        }


        /// <summary>
        /// Packs either all user-code records or the one at index quale from _ram.Codici into the
        /// byte layout that LeggiCodici decodes, then sends it with a single write_d_d. Returns
        /// true only when that write returns 0.
        /// </summary>
        public bool ScriviCodici(ref Centrale6.general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ris = 255;

            int conta = 0;
            if (PortaSeriale == 255)
            {
                return false;
            }

            if (quale == general.LEGGI_TUTTI)
            {

                // The new array starts zeroed, so any bytes of each stride past tipo_cod_utente
                // are sent as 0.
                byte[] dati_local = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar has only three states here: 0 while packing, 1 during the write, and 2
                // when done. It is not advanced per record.
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (int conta2 = 0; conta2 < Centrale6.general.MAX_NUM_CODICI; conta2++)
                {
                    conta = 0;
                    // aree is split into four bytes, least significant first. For example,
                    // 0x00000201 yields 0x01, 0x02, 0x00, 0x00.
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[conta2].aree & 0x000000FF);
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[conta2].aree & 0x0000FF00) >> 8);
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + 2] = (byte)((_ram.Codici[conta2].aree & 0x00FF0000) >> 16);
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[conta2].aree & 0xFF000000) >> 24);
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + 4] = (byte)(_ram.Codici[conta2].menu_abilitati & 0x00FF);
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + 5] = (byte)((_ram.Codici[conta2].menu_abilitati & 0xFF00) >> 8);
                    conta = 6;
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_FUNZIONE; conta1++)
                    {
                        // tipo is truncated to one byte by the cast.
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = (byte)_ram.Codici[conta2].tasti_funzione[conta1].tipo;
                        conta = conta + 1;
                        // The byte between tipo and parametro is always sent as 0. The read side
                        // skips this byte.
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = 0;
                        conta = conta + 1;
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = (byte)(_ram.Codici[conta2].tasti_funzione[conta1].parametro & 0x00FF);
                        conta = conta + 1;
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = (byte)((_ram.Codici[conta2].tasti_funzione[conta1].parametro & 0xFF00) >> 8);
                        conta = conta + 1;
                    }
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_GENERICI; conta1++)
                    {
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = (byte)_ram.Codici[conta2].tasti_generici[conta1].tipo;
                        conta = conta + 1;
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = 0;
                        conta = conta + 1;
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = (byte)(_ram.Codici[conta2].tasti_generici[conta1].parametro & 0x00FF);
                        conta = conta + 1;
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = (byte)((_ram.Codici[conta2].tasti_generici[conta1].parametro & 0xFF00) >> 8);
                        conta = conta + 1;
                    }
                    // byte_opzioni and timer follow the keys at the same offsets that LeggiCodici
                    // reads them from.
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = _ram.Codici[conta2].opzioni.byte_opzioni;
                    conta = conta + 1;
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = _ram.Codici[conta2].timer;
                    conta = conta + 1;
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_NUM_MASK_USCITE; conta1++)
                    {
                        dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = _ram.Codici[conta2].out_enable[conta1];
                        conta = conta + 1;
                    }

                    // Completes one record. The next record starts a full MAX_NUM_DATI_CODICI
                    // bytes later, regardless of how many bytes were filled.
                    dati_local[conta2 * Centrale6.general.MAX_NUM_DATI_CODICI + conta] = _ram.Codici[conta2].tipo_cod_utente;

                }
                pb1.Value = 1;
                // All records go out in one transfer of MAX_NUM_STRUCT_CODICI bytes, starting at
                // exf_prg_codici.
                ris = write_d_d(dati_local, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (ris == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(ris, 1);
                    return false;
                }

            }
            else
            {

                // The single-record buffer is one stride long and is zeroed on creation, like the
                // bulk buffer.
                byte[] dati_local = new byte[Centrale6.general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                conta = 0;
                // Same layout as the bulk branch, with offsets starting at 0 instead of quale *
                // MAX_NUM_DATI_CODICI.
                dati_local[0] = (byte)(_ram.Codici[quale].aree & 0x000000FF);
                dati_local[1] = (byte)((_ram.Codici[quale].aree & 0x0000FF00) >> 8);
                dati_local[2] = (byte)((_ram.Codici[quale].aree & 0x00FF0000) >> 16);
                dati_local[3] = (byte)((_ram.Codici[quale].aree & 0xFF000000) >> 24);
                dati_local[4] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00FF);
                dati_local[5] = (byte)((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);
                conta = 6;
                for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_FUNZIONE; conta1++)
                {
                    dati_local[conta] = (byte)_ram.Codici[quale].tasti_funzione[conta1].tipo;
                    conta = conta + 1;
                    dati_local[conta] = 0;
                    conta = conta + 1;
                    dati_local[conta] = (byte)(_ram.Codici[quale].tasti_funzione[conta1].parametro & 0x00FF);
                    conta = conta + 1;
                    dati_local[conta] = (byte)((_ram.Codici[quale].tasti_funzione[conta1].parametro & 0xFF00) >> 8);
                    conta = conta + 1;
                }
                for (byte conta1 = 0; conta1 < Centrale6.general.MAX_TASTI_GENERICI; conta1++)
                {
                    dati_local[conta] = (byte)_ram.Codici[quale].tasti_generici[conta1].tipo;
                    conta = conta + 1;
                    dati_local[conta] = 0;
                    conta = conta + 1;
                    // Casting straight to byte keeps the low 8 bits, giving the same value as
                    // masking with 0x00FF does for the function keys above.
                    dati_local[conta] = (byte)(_ram.Codici[quale].tasti_generici[conta1].parametro);
                    conta = conta + 1;
                    dati_local[conta] = (byte)(_ram.Codici[quale].tasti_generici[conta1].parametro >> 8);
                    conta = conta + 1;

                }
                dati_local[conta] = _ram.Codici[quale].opzioni.byte_opzioni;
                conta = conta + 1;
                dati_local[conta] = _ram.Codici[quale].timer;
                conta = conta + 1;
                for (byte conta1 = 0; conta1 < Centrale6.general.MAX_NUM_MASK_USCITE; conta1++)
                {
                    dati_local[conta] = _ram.Codici[quale].out_enable[conta1];
                    conta = conta + 1;
                }

                dati_local[conta] = _ram.Codici[quale].tipo_cod_utente;


                pb1.Value = 1;
                // Writes only this record's stride, at exf_prg_codici + quale *
                // MAX_NUM_DATI_CODICI, so the other records on the panel are not rewritten.
                ris = write_d_d(dati_local, Centrale6.general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (quale * Centrale6.general.MAX_NUM_DATI_CODICI), Centrale6.general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (ris == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(ris, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Copies the whole _ram.User_Code_Enable array into a buffer of the same length and writes
        /// it to eep_user_code_enable in one transfer. The number of bytes sent always equals the
        /// array's current length.
        /// </summary>
        public bool ScriviUserCodeEnabled(ref Centrale6.general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding encoder = new System.Text.ASCIIEncoding();
            byte ris = 255;
            byte[] dati_local = new byte[_ram.User_Code_Enable.Length];

            if (PortaSeriale == 255)
            {
                return false;
            }

            for (int conta2 = 0; conta2 < (_ram.User_Code_Enable.Length); conta2++)
            {
                dati_local[conta2] = _ram.User_Code_Enable[conta2];
            }

            // Both length arguments use the array length, so the panel region must be at least
            // that many bytes.
            ris = write_d_d(dati_local, (_ram.User_Code_Enable.Length), mappaRam.eep_user_code_enable, (_ram.User_Code_Enable.Length), 255, 0, PortaSeriale);

            if (ris == 0)
            {
                return true;
            }
            else
            {
                // Mode argument 0 is passed here even though this is a write.
                MessaggioErrore(ris, 0);
                return false;
            }
        }

        /// <summary>
        /// Reads _ram.User_Code_Enable.Length bytes from eep_user_code_enable back into that array.
        /// No progress bar is involved.
        /// </summary>
        public bool LeggiUserCodeEnabled(ref Centrale6.general.Tag_RAM_Globale _ram)
        {
            byte ris = 255;

            if (PortaSeriale == 255)
            {
                return false;
            }
            // The buffer is sized from the current array, so the array must already exist with its
            // final length before the call.
            byte[] dati_local = new byte[_ram.User_Code_Enable.Length];
            ris = read_d_d(dati_local, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 255, 0, PortaSeriale);

            if (ris == 0)
            {
                // Bytes are copied into _ram only after a zero result, so a failed read leaves the
                // existing enable bytes untouched.
                for (byte conta = 0; conta < _ram.User_Code_Enable.Length; conta++)
                {
                    _ram.User_Code_Enable[conta] = dati_local[conta];
                }
            }
            else
            {
                MessaggioErrore(ris, 0);
                return false;
            }

            return true;
        }



        #endregion CODICI

        #region PATTERN SIRENE

        /// <summary>
        /// Reads the siren patterns into _ram.PatternSirene. The first 10 patterns always come from
        /// the block at exf_pattern_sirena. When the firmware number is at least 402, the patterns
        /// from index 10 up to MAX_NUM_PATTERN_SIRENE come from a second block at
        /// exf_pattern_sirena_2.
        /// </summary>
        public bool LeggiPatternSirene(ref Centrale6.general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ris = 255;
            byte[] data_local = new byte[Centrale6.general.MAX_NUM_DATI_PATTERN * 10];
            byte[] data_local_402 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN_402];
            bool compila420 = false;

            try
            {
                // The character at index 1 is removed before parsing. For example, "4.02" becomes
                // "402", which gives true, and "3.10" becomes "310", which gives false. A null or
                // non-numeric firmware string throws inside the try, and the empty catch leaves
                // compila420 false.
                compila420 = Convert.ToInt32(_ram.firmware.Remove(1, 1)) >= 402;
            }
            catch { }
            // Unlike the code methods, the firmware check runs before this port check, but it has
            // no side effects.
            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Value = 0;

            byte ret, ret1;
            // The first block is 10 strides of MAX_NUM_DATI_PATTERN bytes and is read for every
            // firmware version.
            ret1 = read_d_d(data_local, Centrale6.general.MAX_NUM_DATI_PATTERN * 10, mappaRam.exf_pattern_sirena, Centrale6.general.MAX_NUM_DATI_PATTERN * 10, 255, 0, PortaSeriale);

            // The second read is attempted even when the first one has already failed.
            if (compila420)
            {
                ret = read_d_d(data_local_402, mappaRam.MAX_NUM_STRUCT_PATTERN_402, mappaRam.exf_pattern_sirena_2,
                    mappaRam.MAX_NUM_STRUCT_PATTERN_402, 255, 0, PortaSeriale);
            }
            else
            {
                // Setting ret to 0 lets the combined check below depend only on the first read for
                // older firmware.
                ret = 0;
            }
            #region Prepara dati da aggiornare in variabile _ram
            // Patterns are updated only when every attempted read succeeded, so _ram.PatternSirene
            // is never partly refreshed.
            if (ret1 == 0 && ret == 0)
            {
                if (!compila420)
                {
                    // The bar counts patterns parsed, and its Maximum is set only here on the
                    // success path.
                    pb1.Maximum = 10;
                    for (byte conta1 = 0; conta1 < 10; conta1++)
                    {
                        // Each pattern uses seven single bytes at the start of its stride: sound,
                        // sound duration, level, flash selection, flash duration, Opzioni1 and
                        // Opzioni2.
                        _ram.PatternSirene[conta1].att_sel_suono_sirena = (byte)data_local[conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN];
                        _ram.PatternSirene[conta1].att_durata_sirena = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 1];
                        _ram.PatternSirene[conta1].att_livello_sirena = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 2];
                        _ram.PatternSirene[conta1].att_sel_lamp_flash = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 3];
                        _ram.PatternSirene[conta1].att_durata_flash = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 4];
                        _ram.PatternSirene[conta1].Opzioni1 = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 5];
                        _ram.PatternSirene[conta1].Opzioni2 = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 6];
                        pb1.Value += 1;
                    }
                }
                else
                {
                    // With the newer firmware, every pattern index up to MAX_NUM_PATTERN_SIRENE is
                    // filled from one of the two buffers.
                    pb1.Maximum = Centrale6.general.MAX_NUM_PATTERN_SIRENE;
                    for (byte conta1 = 0; conta1 < Centrale6.general.MAX_NUM_PATTERN_SIRENE; conta1++)
                    {
                        if (conta1 <= 9)
                        {
                            // 0-9 normali
                            _ram.PatternSirene[conta1].att_sel_suono_sirena = (byte)data_local[conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN];
                            _ram.PatternSirene[conta1].att_durata_sirena = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 1];
                            _ram.PatternSirene[conta1].att_livello_sirena = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 2];
                            _ram.PatternSirene[conta1].att_sel_lamp_flash = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 3];
                            _ram.PatternSirene[conta1].att_durata_flash = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 4];
                            _ram.PatternSirene[conta1].Opzioni1 = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 5];
                            _ram.PatternSirene[conta1].Opzioni2 = (byte)data_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 6];
                        }
                        else
                        {
                            // Patterns from 10 upward are rebased to the start of the second
                            // buffer. For example, pattern 12 reads from offset 2 *
                            // MAX_NUM_DATI_PATTERN in data_local_402. This requires
                            // MAX_NUM_STRUCT_PATTERN_402 to cover (MAX_NUM_PATTERN_SIRENE - 10)
                            // strides.
                            _ram.PatternSirene[conta1].att_sel_suono_sirena = (byte)data_local_402[(conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN];
                            _ram.PatternSirene[conta1].att_durata_sirena = (byte)data_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 1];
                            _ram.PatternSirene[conta1].att_livello_sirena = (byte)data_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 2];
                            _ram.PatternSirene[conta1].att_sel_lamp_flash = (byte)data_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 3];
                            _ram.PatternSirene[conta1].att_durata_flash = (byte)data_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 4];
                            _ram.PatternSirene[conta1].Opzioni1 = (byte)data_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 5];
                            _ram.PatternSirene[conta1].Opzioni2 = (byte)data_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 6];
                        }
                        pb1.Value += 1;
                    }
                }
            }
            else
            {
                // A fixed code of 1 is passed instead of either read's result, so the message does
                // not distinguish which read failed.
                MessaggioErrore(1, 1);
                pb1.Visible = false;

                return false;
            }
            #endregion
            pb1.Visible = false;
            return true;


        }

        /// <summary>
        /// Writes the siren patterns back to the panel in the same split layout that
        /// LeggiPatternSirene reads. Patterns 0 to 9 go to exf_pattern_sirena. For firmware 402 and
        /// later, the remaining patterns also go to exf_pattern_sirena_2. Returns true only when
        /// every write attempted returned 0.
        /// </summary>
        public bool ScriviPatternSirene(Centrale6.general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ris = 255, ris2 = 255;
            byte[] dati_local = new byte[(Centrale6.general.MAX_NUM_DATI_PATTERN * 10)];
            byte[] dati_local_402 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN_402];
            bool compila420 = false;
            try
            {
                // Same firmware test as in LeggiPatternSirene. A parse failure falls back to the
                // 10-pattern layout.
                compila420 = Convert.ToInt32(_ram.firmware.Remove(1, 1)) >= 402;
            }
            catch { }

            if (PortaSeriale == 255)
            {
                return false;
            }

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Older firmware: only the first 10 patterns are packed and sent, so any entries above
            // 9 in _ram are ignored.
            if (!compila420)
            {
                dati_local = new byte[(10 * Centrale6.general.MAX_NUM_DATI_PATTERN)];
                for (byte conta1 = 0; conta1 < 10; conta1++)
                {
                    dati_local[conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN] = (byte)_ram.PatternSirene[conta1].att_sel_suono_sirena;
                    dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 1] = (byte)_ram.PatternSirene[conta1].att_durata_sirena;
                    dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 2] = (byte)_ram.PatternSirene[conta1].att_livello_sirena;
                    dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 3] = (byte)_ram.PatternSirene[conta1].att_sel_lamp_flash;
                    dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 4] = _ram.PatternSirene[conta1].att_durata_flash;
                    dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 5] = _ram.PatternSirene[conta1].Opzioni1;
                    dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 6] = _ram.PatternSirene[conta1].Opzioni2;
                }
                pb1.Value = 1;
                // One transfer covers all 10 strides of the first block.
                ris = write_d_d(dati_local, (Centrale6.general.MAX_NUM_DATI_PATTERN * 10), mappaRam.exf_pattern_sirena,
                       (Centrale6.general.MAX_NUM_DATI_PATTERN * 10), 255, 0, PortaSeriale);
                // With no second block to write, ris2 is set to 0 so that only the first write
                // decides the result.
                ris2 = 0;
                pb1.Value = 2;
            }
            else
            {
                // Indexes 0 to 9 fill the first buffer. Higher indexes fill the second buffer,
                // rebased by subtracting 10.
                for (byte conta1 = 0; conta1 < Centrale6.general.MAX_NUM_PATTERN_SIRENE; conta1++)
                {
                    if (conta1 <= 9)
                    {
                        dati_local[conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN] = (byte)_ram.PatternSirene[conta1].att_sel_suono_sirena;
                        dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 1] = (byte)_ram.PatternSirene[conta1].att_durata_sirena;
                        dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 2] = (byte)_ram.PatternSirene[conta1].att_livello_sirena;
                        dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 3] = (byte)_ram.PatternSirene[conta1].att_sel_lamp_flash;
                        dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 4] = _ram.PatternSirene[conta1].att_durata_flash;
                        dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 5] = _ram.PatternSirene[conta1].Opzioni1;
                        dati_local[(conta1 * Centrale6.general.MAX_NUM_DATI_PATTERN) + 6] = _ram.PatternSirene[conta1].Opzioni2;
                    }
                    else
                    {
                        dati_local_402[(conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN] = (byte)_ram.PatternSirene[conta1].att_sel_suono_sirena;
                        dati_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 1] = (byte)_ram.PatternSirene[conta1].att_durata_sirena;
                        dati_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 2] = (byte)_ram.PatternSirene[conta1].att_livello_sirena;
                        dati_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 3] = (byte)_ram.PatternSirene[conta1].att_sel_lamp_flash;
                        dati_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 4] = _ram.PatternSirene[conta1].att_durata_flash;
                        dati_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 5] = _ram.PatternSirene[conta1].Opzioni1;
                        dati_local_402[((conta1 - 10) * Centrale6.general.MAX_NUM_DATI_PATTERN) + 6] = _ram.PatternSirene[conta1].Opzioni2;
                    }
                }
                pb1.Value = 1;
                ris = write_d_d(dati_local, (Centrale6.general.MAX_NUM_DATI_PATTERN * 10), mappaRam.exf_pattern_sirena,
                       (Centrale6.general.MAX_NUM_DATI_PATTERN * 10), 255, 0, PortaSeriale);
                // The second block is written even if the first write failed, so the panel can be
                // left with one block updated and the other not.
                ris2 = write_d_d(dati_local_402, mappaRam.MAX_NUM_STRUCT_PATTERN_402,
                       mappaRam.exf_pattern_sirena_2, 
                       mappaRam.MAX_NUM_STRUCT_PATTERN_402, 255, 0, PortaSeriale);
                pb1.Value = 2;
            }
                
            
            pb1.Visible = false;

            // Both results must be 0. A failure of either write is reported with the fixed code 1.
            if (ris == 0 && ris2 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(1, 1);
                return false;
            }
        }

        #endregion PATTERN SIRENE

        /// <summary>
        /// Tests bit i of a bitmap stored eight bits per byte in temp1: i / 8 selects the byte and
        /// i % 8 selects the bit within it. temp1 must have more than i / 8 elements.
        /// </summary>
        private bool VerificaAbilitazioneChiave(byte[] temp1, ushort i)
        {
            byte byt_kd;
            byte byt_kb;
            // For example, i = 19 gives byte index 2 and bit 3. Convert.ToByte throws
            // OverflowException once i / 8 exceeds 255, that is, for i of 2048 or more.
            byt_kd = Convert.ToByte(i / 8);
            byt_kb = Convert.ToByte(i % 8);
            // The bit number follows the numbering of myLib.general.IsBitSet, the same helper that
            // LeggiOpzioniCodici uses on single bytes.
            return (myLib.general.IsBitSet(temp1[byt_kd], byt_kb));
        }


        }
}
