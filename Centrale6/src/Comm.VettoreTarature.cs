/*
 * Reads and writes blocks of panel memory with read_d_d and write_d_d at addresses taken from
 * mappaRam, and mirrors them into the shared general.Tag_RAM_Globale structure: the calibration
 * vector, the NVR configuration block, wireless receiver device and key records, and a 4-byte
 * enable mask. Many methods return false at once when PortaSeriale equals 0xff, move a
 * ToolStripProgressBar through fixed steps, and on a nonzero error code call MessaggioErrore and
 * return false. Where quale equals general.LEGGI_TUTTI a whole block moves in one transfer;
 * otherwise only the byte at base address plus quale moves. The calibration vector is split by
 * index, with the keypad entries first and the probe entries right after them, so the keypad and
 * probe methods work on slices of the same array. ScriviSchedaNVR and LeggiInformazioniEnroll_Lite
 * chain other transfers in a fixed order and stop at the first failure.
 */
using System;
using System.ServiceModel.Security;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using Personal;
using System.Linq;


namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Runs five writes in a fixed order: the integration option, the NVR data,
        /// videoverification, terminals and events. Each step starts only if the one before
        /// returned true, and each receives pb2 for its own progress. pb1 counts completed steps
        /// from 0 to 5. The method returns true only when all five succeed, and any earlier data
        /// already written stays on the panel when a later step fails.
        /// </summary>
        public bool ScriviSchedaNVR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1, ref ToolStripProgressBar pb2)
        {
            // Stays false unless the fifth step succeeds, so every early exit and the catch path
            // report failure.
            bool bRit = false;
            bool bPar1 = false;
            bool bPar2 = false;
            bool bPar3 = false;
            bool bPar4 = false;
            bool bPar5 = false;

            try
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The maximum of 5 matches the five steps, and each success adds one, so the bar
                // is full only when every step has passed.
                pb1.Maximum = 0x05;
                pb1.Value = 0;

                bPar1 = ScriviOpzioneIntegrazioneNVR(ref _ram, ref pb2);
                if (bPar1)
                {
                    pb1.Value++;

                    // The same 0xFFFF (65535) selector is passed to this write and to the three
                    // writes that follow.
                    bPar2 = ScriviNVR(ref _ram, 0xFFFF, ref pb2);

                    // At each nesting level the outer flags are already known to be true, so
                    // entering a block depends only on the newest flag.
                    if (bPar1)
                    {
                        if (bPar2)
                        {
                            pb1.Value++;
                            bPar3 = ScriviVideoverifica(ref _ram, 0xffff, ref pb2);
                            if (bPar1)
                            {
                                if (bPar2)
                                {
                                    if (bPar3)
                                    {
                                        pb1.Value++;
                                        // Scrittura terminali
                                        bPar4 = ScriviTerminali_NVR(ref _ram, 65535, ref pb2, null);
                                        if (bPar1)
                                        {
                                            if (bPar2)
                                            {
                                                if (bPar3)
                                                {
                                                    if (bPar4)
                                                    {
                                                        pb1.Value++;
                                                        // Scrittura eventi
                                                        bPar5 = ScriviEventi_NVR(ref _ram, 65535, ref pb2);
                                                        if (bPar1)
                                                        {
                                                            if (bPar2)
                                                            {
                                                                if (bPar3)
                                                                {
                                                                    if (bPar4)
                                                                    {
                                                                        if (bPar5)
                                                                        {
                                                                            pb1.Value++;
                                                                            bRit = true;
                                                                        }

                                                                    }

                                                                }

                                                            }

                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } // if (bPar1)

            }
            catch
            {
                // An exception thrown by any of the five steps ends the whole sequence with
                // generic error code 1. bRit is still false at this point, so the caller sees a
                // failure.
                MessaggioErrore(1, 0);
                pb1.Visible = false;
                return bRit;
            }

            pb1.Visible = false;

            return bRit;
        }	// ScriviSchedaNVR

        /// <summary>
        /// Sets the enabled byte of one NVR or of all NVRs with a read-modify-write of the whole
        /// NVR configuration block. The method reads MAX_NUM_STRUCT_NVR bytes at exf_nvr_config,
        /// patches only the enabled bytes from _ram.nvr_prog, and writes the full block back, so
        /// every other byte keeps the value the panel returned. pb1 goes from 1 to 2 around the
        /// write.
        /// </summary>
        public bool ScriviNvrAbilitazioneInvioEventi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            const byte VALORE_INIZIALE_UBYTE = 0xFF;
            byte bErrore = VALORE_INIZIALE_UBYTE;

            // Nothing is sent and no progress bar is shown when this check fails.
            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            byte[] bBufferTotale;
            byte[] bBuffer;
            byte[] nr;

            int iStartingPosition;
            int quanti;
            byte c1;

            // invio a tutti i terminali
            if (quale == general.LEGGI_TUTTI)
            {
                bBufferTotale = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                nr = new byte[general.MAX_CARATTERI_NOME_NVR];
                bBuffer = new byte[general.MAX_CARATTERI_SERIALE_NVR];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 1;

                // Offset of the enabled byte inside each NVR record. The byte for NVR n sits at n
                // * MAX_NUM_DATI_NVR + iStartingPosition. For example, with records of 100 bytes
                // and a start of 20, NVR 2's flag is byte 220.
                iStartingPosition = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                quanti = iStartingPosition + general.MAX_CARATTERI_NOME_NVR + 10 + general.MAX_CARATTERI_SERIALE_NVR
                    + general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR
                    ;

                // A failed read aborts before anything is written, so the panel block is never
                // overwritten with a mostly empty buffer.
                bErrore = read_d_d(bBufferTotale, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);
                if (bErrore != 0)
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }
                // c1 is a byte, so MAX_NUM_NVR must not exceed 255 or the loop condition could
                // never turn false.
                for (c1 = 0; c1 < general.MAX_NUM_NVR; c1++)
                {
                    bBufferTotale[c1 * general.MAX_NUM_DATI_NVR + iStartingPosition] = _ram.nvr_prog.nvr[c1].enabled;
                }
                // The whole block goes back to the panel, including all bytes this method did not
                // touch, exactly as they were read.
                bErrore = write_d_d(bBufferTotale, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);

                pb1.Value = 2;


                if (bErrore == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    // In this method a failed read passes 0 and a failed write passes 1 as the
                    // second argument to MessaggioErrore.
                    MessaggioErrore(bErrore, 1);
                    pb1.Visible = false;
                    return false;
                }
            } // programmo tutti I terminali
            else
            {
                bBufferTotale = new byte[mappaRam.MAX_NUM_STRUCT_NVR];

                nr = new byte[general.MAX_CARATTERI_NOME_NVR];
                bBuffer = new byte[general.MAX_CARATTERI_SERIALE_NVR];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 1;

                iStartingPosition = general.MAX_NUM_ZONE_NVR * general.MAX_NUM_DATI_SMART_EVENTI + 4;
                quanti = iStartingPosition + general.MAX_CARATTERI_NOME_NVR + 10 + general.MAX_CARATTERI_SERIALE_NVR
                    + general.MAX_NUM_ALARM_EVENT_PER_NVR * general.MAX_NUM_DATI_ALARM_EVENT_NVR
                    ;

                // Here, as in the all-NVR branch, a failed read aborts before anything is
                // written. This keeps the panel block from being overwritten with a mostly empty
                // buffer.
                bErrore = read_d_d(bBufferTotale, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);
                // Only this NVR's enabled byte changes. The read must succeed first, so the other
                // NVRs' bytes are written back unchanged.
                if (bErrore == 0)
                {
                    // quale indexes both the record in the buffer and _ram.nvr_prog.nvr, so it
                    // must be a valid NVR index. There is no try block here, so an out-of-range
                    // value throws to the caller.
                    bBufferTotale[quale * general.MAX_NUM_DATI_NVR + iStartingPosition] = _ram.nvr_prog.nvr[quale].enabled;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    return false;
                }

                bErrore = write_d_d(bBufferTotale, mappaRam.MAX_NUM_STRUCT_NVR, mappaRam.exf_nvr_config, mappaRam.MAX_NUM_STRUCT_NVR, 0xff, 0, PortaSeriale);
                pb1.Value = 2;


                if (bErrore == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(bErrore, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }	// ScriviNvrAbilitazioneInvioEventi

        /// <summary>
        /// Returns 1 when bit 0 of byte 13 in the status reply is set, and 0 otherwise. It also
        /// returns 0 when the connection cannot be opened or the command fails, so a 0 cannot tell
        /// a clear bit from a failure. The request goes out only when ApriConnessione returns 0.
        /// </summary>
        public byte LeggiGSMPresenzaVoLTE()
        {
            byte stato;

            byte[] buffer = new byte[1];

            byte[] buffer_risposta = null;
            int quanti_comando;

            // A new personalSettings instance is created on each call to read the cloud API and
            // data URLs used below.
            personalSettings _Pers = new personalSettings();

            if (ApriConnessione() == 0)
            {
                // When TipoComm is 4 the request goes through myLib.MyCloud.PrimeCommand; any
                // other value uses read_status over the local link.
                if (_DatiSeriale.TipoComm == 4)
                {
                    // 13 + 1 + 40 = 54 bytes, so index 13, read below, is always inside the reply
                    // buffer.
                    quanti_comando = 13 + 1 + 40;
                    buffer_risposta = new byte[quanti_comando];

                    myLib.MyCloud c = new myLib.MyCloud();
                    if (c.PrimeCommand(_Pers.prime_Url_Api_Cloud, _Pers.prime_Url_Data_Cloud, 13, quanti_comando, buffer, ref buffer_risposta, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                    {
                        // IsBitSet gives a bool, and Convert.ToByte turns true into 1 and false
                        // into 0.
                        stato = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer_risposta[13], 0));
                    }
                    else
                        stato = 0;
                }
                else
                {
                    // comando di stato
                    buffer = new byte[13 + 1 + 40];
                    // The serial path reuses buffer, resized to the same 54 bytes, as the reply
                    // target of read_status.
                    if (read_status(buffer, 3) == 0)
                        stato = (byte)Convert.ToByte(myLib.general.IsBitSet(buffer[13], 0));
                    else
                        stato = 0;
                }

            }
            else
            {
                stato = 0;
            }

            return stato;
        }   // LeggiGSMPresenzaVoLTE

        /// <summary>
        /// Loads calibration values from the panel block at exf_adjust_temperature into
        /// _ram.VettoreTarature. With LEGGI_TUTTI it reads MAX_NUM_TARATURE bytes and replaces the
        /// array. Otherwise it reads one byte at the base address plus quale into entry quale,
        /// which needs VettoreTarature to already exist and hold that index. pb1 goes 0, then 1
        /// after the read, then 2 after the copy.
        /// </summary>
        public bool LeggiVettoreTarature(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte bErrore = 0xFF;

            ASCIIEncoding ed = new ASCIIEncoding();

            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            if (quale == general.LEGGI_TUTTI)    // lettura di tutte le tarature
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 0;

                // If the read fails, _ram keeps its previous vector unchanged, because the copy
                // happens only on success.
                bErrore = read_d_d(buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xff, 0, PortaSeriale);
                pb1.Value = 1;

                if (bErrore == 0x00)
                {
                    // copia del vettore di tarature
                    _ram.VettoreTarature = (byte[])buffer.Clone();
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {   // solo la taratura specificata
                // Entry i of the vector maps to panel address exf_adjust_temperature + i. For
                // example, quale 3 reads that address plus 3 into VettoreTarature[3].
                byte[] buffer = new byte[1];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 0;

                bErrore = read_d_d(buffer, 1, mappaRam.exf_adjust_temperature + quale, 1, 0xff, 0, PortaSeriale);
                pb1.Value = 1;

                if (bErrore == 0x00)
                {
                    // copia del vettore di tarature
                    _ram.VettoreTarature[quale] = buffer[0];
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Same transfer as LeggiVettoreTarature, but in the all case it copies only the first
        /// MAX_NUM_TARATURE_TASTIERE bytes into the existing array in place. Entries beyond that
        /// keep their current values, even though the whole block is read.
        /// </summary>
        public bool LeggiVettoreTaratureTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte bErrore = 0xFF;

            ASCIIEncoding ed = new ASCIIEncoding();

            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            if (quale == general.LEGGI_TUTTI)    // lettura di tutte le tastiere
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 0;

                bErrore = read_d_d(buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xff, 0, PortaSeriale);
                pb1.Value = 1;

                if (bErrore == 0x00)
                {
                    // copia del vettore di tarature
                    Array.Copy(buffer, 0, _ram.VettoreTarature, 0, general.MAX_NUM_TARATURE_TASTIERE);
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {   // solo la taratura specificata
                // In the single case quale is an absolute index into the whole vector, not an
                // index inside the keypad slice.
                byte[] buffer = new byte[1];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 0;

                bErrore = read_d_d(buffer, 1, mappaRam.exf_adjust_temperature + quale, 1, 0xff, 0, PortaSeriale);
                pb1.Value = 1;

                if (bErrore == 0x00)
                {
                    // copia del vettore di tarature
                    _ram.VettoreTarature[quale] = buffer[0];
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Same transfer as LeggiVettoreTarature, but in the all case it copies only the probe
        /// slice, the MAX_NUM_TARATURE_SONDE entries that follow the keypad entries. For example,
        /// with 8 keypad and 4 probe entries, indices 8 to 11 are updated and 0 to 7 are left
        /// alone.
        /// </summary>
        public bool LeggiVettoreTaratureSonde(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte bErrore = 0xFF;

            ASCIIEncoding ed = new ASCIIEncoding();

            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            if (quale == general.LEGGI_TUTTI)    // lettura di tutte le sonde
            {
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 0;

                bErrore = read_d_d(buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xff, 0, PortaSeriale);
                pb1.Value = 1;

                if (bErrore == 0x00)
                {
                    // copia del vettore di tarature
                    Array.Copy(buffer, general.MAX_NUM_TARATURE_TASTIERE, _ram.VettoreTarature, general.MAX_NUM_TARATURE_TASTIERE, general.MAX_NUM_TARATURE_SONDE);
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {   // solo la taratura specificata
                // quale is again an absolute vector index: a probe entry is addressed as keypad
                // count plus its position in the probe slice.
                byte[] buffer = new byte[1];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 0;

                bErrore = read_d_d(buffer, 1, mappaRam.exf_adjust_temperature + quale, 1, 0xff, 0, PortaSeriale);
                pb1.Value = 1;

                if (bErrore == 0x00)
                {
                    // copia del vettore di tarature
                    _ram.VettoreTarature[quale] = buffer[0];
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Writes _ram.VettoreTarature back to exf_adjust_temperature, either the whole
        /// MAX_NUM_TARATURE bytes or the single byte at base plus quale. pb1 is hidden before any
        /// error message is shown. The result depends only on the write_d_d code.
        /// </summary>
        public bool ScriviVettoreTarature(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte bErrore = 0xFF;

            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            if (quale == general.LEGGI_TUTTI)
            {
                // tutto
                byte[] buffer = new byte[general.MAX_NUM_TARATURE];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;

                // copia del vettore di tarature
                buffer = (byte[])_ram.VettoreTarature.Clone();


                pb1.Value = 1;

                bErrore = write_d_d(buffer, general.MAX_NUM_TARATURE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE, 0xff, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (bErrore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore(bErrore, 1);
                    return false;
                }

            }
            else
            {
                // solo una taratura

                byte[] buffer = new byte[1];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 1;

                // Vector index and address offset are the same number, which matches the layout
                // LeggiVettoreTarature reads.
                buffer[0] = _ram.VettoreTarature[quale];

                bErrore = write_d_d(buffer, 1, mappaRam.exf_adjust_temperature + quale, 1, 0xff, 0, PortaSeriale);
                pb1.Value = 2;

                pb1.Visible = false;

                if (bErrore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore(bErrore, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes only the keypad slice: the first MAX_NUM_TARATURE_TASTIERE entries go to the
        /// start of the calibration block. Panel bytes after that slice are not sent, so the probe
        /// values on the panel stay as they were.
        /// </summary>
        public bool ScriviVettoreTaratureTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte bErrore = 0xFF;

            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            if (quale == general.LEGGI_TUTTI)
            {
                // tutto
                byte[] buffer = new byte[general.MAX_NUM_TARATURE_TASTIERE];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;

                // copia del vettore di tarature
                Array.Copy(_ram.VettoreTarature, 0, buffer, 0, general.MAX_NUM_TARATURE_TASTIERE);

                pb1.Value = 1;

                bErrore = write_d_d(buffer, general.MAX_NUM_TARATURE_TASTIERE, mappaRam.exf_adjust_temperature, general.MAX_NUM_TARATURE_TASTIERE, 0xff, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (bErrore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore(bErrore, 1);
                    return false;
                }

            }
            else
            {
                // solo una taratura

                byte[] buffer = new byte[1];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 1;

                buffer[0] = _ram.VettoreTarature[quale];

                bErrore = write_d_d(buffer, 1, mappaRam.exf_adjust_temperature + quale, 1, 0xff, 0, PortaSeriale);
                pb1.Value = 2;

                pb1.Visible = false;

                if (bErrore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore(bErrore, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Writes only the probe slice. Its first entry goes to exf_adjust_temperature +
        /// MAX_NUM_TARATURE_TASTIERE, which is the same offset LeggiVettoreTaratureSonde reads it
        /// from, so panel and vector stay aligned. For example, with 8 keypad entries,
        /// VettoreTarature[8] is written to base address plus 8.
        /// </summary>
        public bool ScriviVettoreTaratureSonde(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte bErrore = 0xFF;

            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            if (quale == general.LEGGI_TUTTI)
            {
                // tutto
                byte[] buffer = new byte[general.MAX_NUM_TARATURE_SONDE];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;

                // copia del vettore di tarature
                Array.Copy(_ram.VettoreTarature, general.MAX_NUM_TARATURE_TASTIERE, buffer, 0, general.MAX_NUM_TARATURE_SONDE);

                pb1.Value = 1;

                bErrore = write_d_d(buffer, general.MAX_NUM_TARATURE_SONDE, mappaRam.exf_adjust_temperature + general.MAX_NUM_TARATURE_TASTIERE, general.MAX_NUM_TARATURE_SONDE, 0xff, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (bErrore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore(bErrore, 1);
                    return false;
                }

            }
            else
            {
                // solo una taratura

                byte[] buffer = new byte[1];

                // nuoco codice per messaggi paralleli
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 0x02;
                pb1.Value = 1;

                // quale here is an absolute vector index, not a position inside the probe slice,
                // matching the address base plus quale.
                buffer[0] = _ram.VettoreTarature[quale];

                bErrore = write_d_d(buffer, 1, mappaRam.exf_adjust_temperature + quale, 1, 0xff, 0, PortaSeriale);
                pb1.Value = 2;

                pb1.Visible = false;

                if (bErrore == 0x00)
                    return true;
                else
                {
                    MessaggioErrore(bErrore, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// When bit 59 of _ram.Centrale.Opzioni is clear, clears the programming of every NVR index
        /// from 0 to MAX_NUM_NVR - 1; when the bit is set, nothing changes. It works on the class's
        /// _ram member rather than on a parameter.
        /// </summary>
        private void VerificaProgrammazioneNvr(frmMain _myForm)
        {
            if (!myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 59))
            {
                //la centrale non e' TALMENEX Smart Live o E080E quindi potrebbe aver perso la configurazione eliminando la telecamera che la gestiva
                for (int i = 0; i < general.MAX_NUM_NVR; i++)
                {
                    // Every single-event entry whose nvr field matches the current index is
                    // cleared. Because all indices are visited, every entry linked to any NVR in
                    // range is cleared.
                    for (int t = 0; t < _ram.nvr_prog.nvr_prg_single_event.Length; t++)
                    {
                        if (_ram.nvr_prog.nvr_prg_single_event[t].nvr == i)
                        {
                            // The event code is the base code plus the zone number. For example,
                            // zone 5 clears ALLARME_ZONA + 5 and ESCLUSIONE_ZONA + 5, and the zone
                            // itself is also passed as the last argument.
                            general.PulisciEvento(ref _ram, _datiglob, _cliente, general.ALLARME_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[t].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[t].zona));
                            general.PulisciEvento(ref _ram, _datiglob, _cliente, general.ESCLUSIONE_ZONA + Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[t].zona), Convert.ToUInt16(_ram.nvr_prog.nvr_prg_single_event[t].zona));
                            // Smart events are cleared by the entry position t, not by zone.
                            general.PulisciEventiSmart(ref _ram, _cliente, _datiglob, t);
                        }
                    }
                    // These three clean-ups run once per NVR index, whether or not any event entry
                    // referred to it.
                    general.PulisciVideoverifica(ref _ram, _cliente, _datiglob, i);
                    general.PulisciNvr(ref _ram, _cliente, _datiglob, i);
                    general.PulisciConfigurazioneNVR(ref _ram, _cliente, _datiglob, i);
                }
            }
        }

        /// <summary>
        /// Sends a 0x80-byte command with only byte 6 set, all other bytes zero. It goes through
        /// MyCloud.PrimeCommand when TipoComm is 4, or through gen_command otherwise. It returns
        /// true only when the chosen call returns 0, and false when the port check fails, when
        /// ApriConnessione does not return 0, or when an exception occurs.
        /// </summary>
        public bool InvocaBroadcastNvr()
        {
            byte[] buffer = null;
            byte[] buffer_comando;
            int quanti_comando = 0;
            byte[] buffer_risposta = null;
            bool bRit = false;


            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            try
            {
                if (ApriConnessione() == 0)
                {
                    // The loops below count with a byte, so this length must stay below 256 for
                    // them to end.
                    quanti_comando = 0x080;     // lunghezza massima buffer comando
                    buffer = new byte[quanti_comando];
                    buffer_risposta = new byte[quanti_comando];
                    if (_DatiSeriale.TipoComm == 4)
                    {
                        buffer_comando = new byte[quanti_comando];
                        buffer_comando[6] = 0x0E;
                        myLib.MyCloud c = new myLib.MyCloud();
                        // The cloud reply lands in buffer and is then copied into buffer_risposta,
                        // which is local to this method.
                        if (c.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 100, quanti_comando, buffer_comando, ref buffer, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                        {
                            for (byte b = 0; b < quanti_comando; b++)
                            {
                                buffer_risposta[b] = buffer[b];
                            }
                            bRit = true;
                        }
                        else
                            bRit = false;
                    }
                    else
                    {
                        buffer_comando = new byte[quanti_comando];
                        buffer_comando[6] = 0x0E;
                        // The copy below takes its bytes from buffer_comando, the same array that
                        // was handed to gen_command.
                        if (gen_command(buffer_comando, 3) == 0)
                        {
                            for (byte b = 0; b < quanti_comando; b++)
                            {
                                buffer_risposta[b] = buffer_comando[b];
                                bRit = true;
                            }
                        }
                        else
                            bRit = false;
                    }
                }
                else
                {
                    bRit = false;
                }
            }
            catch
            {
                // An exception returns whatever bRit holds at that moment, which is false unless
                // the copy had already finished.
                return bRit;
            }
            return bRit;
        }   // InvocaBroadcastNvr

        /// <summary>
        /// Reads the device, key and extra blocks of receiver indRic and fills
        /// _ram.BufferDispositivi_R and _ram.BufferChiavi_R. The order is fixed: devices, then
        /// keys, then extra. A failed read stops the later reads, but the records parsed before it
        /// stay in _ram. Only when all three reads succeed are the raw buffers passed to
        /// general.Carica_RicevitoreViaRadio_Da_BufferDispositivi and true returned.
        /// </summary>
        public bool LeggiRicevitore_R_BufferDispositivi_BufferChiavi(ref general.Tag_RAM_Globale _ram, int indRic)
        {
            bool bRitorno = true;
            try
            {
                byte bErrore = 0xFF;

                // Each receiver's block sits at the base address plus block size times indRic. For
                // example, indRic 2 reads from exf_wls_devices + 2 *
                // MAX_NUM_PRG_SENSORI_RICEVITORE_BS200.
                int BufferDispositivi_R_adr = mappaRam.exf_wls_devices + ((int)mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * indRic);
                int BufferChiavi_R_adr = mappaRam.exf_wls_keys + ((int)mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * indRic);
                int BufferExtra_R_adr = mappaRam.exf_prg_bs200 + ((int)mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * indRic);

                byte[] BufferDispositivi_R = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                byte[] BufferChiavi_R = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                byte[] BufferExtra_R = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

                // The dictionary is created on first use, and an entry for indRic is added only if
                // missing. An existing array is reused and its records are overwritten.
                if (_ram.BufferDispositivi_R == null)
                {
                    _ram.BufferDispositivi_R = new Dictionary<int, general.t_BufferDispositivo_Ricevitore[]>();
                }

                if (!_ram.BufferDispositivi_R.ContainsKey(indRic))
                {
                    _ram.BufferDispositivi_R.Add(indRic, new general.t_BufferDispositivo_Ricevitore[general.MAX_NUM_SENSORI_RICEVITORE]);
                }

                // The devices block must hold at least MAX_NUM_SENSORI_RICEVITORE * 65 bytes.
                // Otherwise the slicing below throws, and the catch reports error 1.
                bErrore = read_d_d(BufferDispositivi_R, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, BufferDispositivi_R_adr, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 0xFE, 0, PortaSeriale);
                if (bErrore == 0)
                {
                    for (byte x = 0; x < general.MAX_NUM_SENSORI_RICEVITORE; x++)
                    {
                        //inizializzazione del buffer dispositivo
                        _ram.BufferDispositivi_R[indRic][x].BufferDispositivo = new byte[65];
                        //caricamento dal BufferDispositivi_R[]
                        for (int t = 0; t < 65; t++)
                        {
                            // Record x takes raw bytes x*65 through x*65+64. For example, record 3
                            // covers bytes 195 to 259.
                            _ram.BufferDispositivi_R[indRic][x].BufferDispositivo[t] = BufferDispositivi_R[x * 65 + t];
                        }
                        //SN
                        _ram.BufferDispositivi_R[indRic][x].SN = myLib.general.ConvertAny2Any(_ram.BufferDispositivi_R[indRic][x].BufferDispositivo[0].ToString(), 10, 16).PadLeft(2, '0');
                        _ram.BufferDispositivi_R[indRic][x].SN += myLib.general.ConvertAny2Any(_ram.BufferDispositivi_R[indRic][x].BufferDispositivo[1].ToString(), 10, 16).PadLeft(2, '0');
                        _ram.BufferDispositivi_R[indRic][x].SN += myLib.general.ConvertAny2Any(_ram.BufferDispositivi_R[indRic][x].BufferDispositivo[2].ToString(), 10, 16).PadLeft(2, '0');
                        //T1
                        _ram.BufferDispositivi_R[indRic][x].T1 = _ram.BufferDispositivi_R[indRic][x].BufferDispositivo[56];
                        //T2
                        _ram.BufferDispositivi_R[indRic][x].T2 = _ram.BufferDispositivi_R[indRic][x].BufferDispositivo[57];
                        //T3
                        _ram.BufferDispositivi_R[indRic][x].T3 = _ram.BufferDispositivi_R[indRic][x].BufferDispositivo[58];
                        //Tipo
                        _ram.BufferDispositivi_R[indRic][x].Tipo = _ram.BufferDispositivi_R[indRic][x].BufferDispositivo[3];
                        //progressivo
                        _ram.BufferDispositivi_R[indRic][x].Progressivo = _ram.BufferDispositivi_R[indRic][x].BufferDispositivo[64];
                    }
                    if (_ram.BufferChiavi_R == null)
                    {
                        _ram.BufferChiavi_R = new Dictionary<int, general.t_BufferDispositivo_Ricevitore[]>();
                    }

                    if (!_ram.BufferChiavi_R.ContainsKey(indRic))
                    {
                        // Key records get their own array of MAX_NUM_CHIAVI_BS100_BS200 entries,
                        // created only when indRic has none yet.
                        _ram.BufferChiavi_R.Add(indRic, new general.t_BufferDispositivo_Ricevitore[general.MAX_NUM_CHIAVI_BS100_BS200]);
                    }

                    bErrore = read_d_d(BufferChiavi_R, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, BufferChiavi_R_adr, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 0xFE, 0, PortaSeriale);
                    if (bErrore == 0)
                    {
                        for (byte y = 0; y < general.MAX_NUM_CHIAVI_BS100_BS200; y++)
                        {
                            //inizializzazione del buffer dispositivo
                            _ram.BufferChiavi_R[indRic][y].BufferDispositivo = new byte[33];
                            //caricamento dal BufferChiavi_R[]
                            for (int t = 0; t < 33; t++)
                            {
                                // Key records are 33 bytes long: record y covers bytes y*33
                                // through y*33+32, so record 2 covers 66 to 98. Progressivo is
                                // taken from byte 32.
                                _ram.BufferChiavi_R[indRic][y].BufferDispositivo[t] = BufferChiavi_R[y * 33 + t];
                            }
                            //SN
                            _ram.BufferChiavi_R[indRic][y].SN = myLib.general.ConvertAny2Any(_ram.BufferChiavi_R[indRic][y].BufferDispositivo[0].ToString(), 10, 16).PadLeft(2, '0');
                            _ram.BufferChiavi_R[indRic][y].SN += myLib.general.ConvertAny2Any(_ram.BufferChiavi_R[indRic][y].BufferDispositivo[1].ToString(), 10, 16).PadLeft(2, '0');
                            _ram.BufferChiavi_R[indRic][y].SN += myLib.general.ConvertAny2Any(_ram.BufferChiavi_R[indRic][y].BufferDispositivo[2].ToString(), 10, 16).PadLeft(2, '0');
                            //progressivo
                            _ram.BufferChiavi_R[indRic][y].Progressivo = _ram.BufferChiavi_R[indRic][y].BufferDispositivo[32];
                        }
                        //lettura dell'extra
                        bErrore = read_d_d(BufferExtra_R, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, BufferExtra_R_adr, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 0xFE, 0, PortaSeriale);
                        if (bErrore == 0)
                        {
                            // This call receives the raw read buffers, not the parsed dictionary
                            // records built above.
                            general.Carica_RicevitoreViaRadio_Da_BufferDispositivi(ref _ram, indRic, BufferDispositivi_R, BufferChiavi_R, BufferExtra_R);
                            return true;
                        }
                        else
                        {
                            MessaggioErrore(bErrore, 0);
                            bRitorno = false;
                        }
                    }
                    else
                    {
                        MessaggioErrore(bErrore, 0);
                        bRitorno = false;
                    }
                }
                else
                {
                    MessaggioErrore(bErrore, 0);
                    bRitorno = false;
                }


            }
            catch
            {
                // Any exception, including an index that runs past a raw buffer, ends with generic
                // error code 1 and false.
                MessaggioErrore(1, 0);
                bRitorno = false;
            }

            return bRitorno;
        }   // LeggiRicevitore_R

        /// <summary>
        /// Finds the radio interfaces on the panel and then reads every receiver they report. If
        /// FindRadioInterface fails, the method shows string 9454, zeroes _ram.Radiointerfaces,
        /// closes the connection and returns false. Otherwise the result is true unless an
        /// exception occurs. Each receiver read reports its own errors, but its false result does
        /// not change the value returned here.
        /// </summary>
        public bool LeggiRicevitore_ALL_BufferDispositivi_BufferChiavi(frmMain _Mainform, ref general.Tag_RAM_Globale _ram)
        {

            bool bRitorno = true;
            try
            {
                //ricerca dei ricevitori sulla centrale
                if (!FindRadioInterface(ref _ram, ref _Mainform.toolStripProgressBar1))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9454, _datiglob.StringheGlobali, 0, true));
                    // pulizia della variabile
                    for (byte x = 0; x < _ram.Radiointerfaces.Length; x++)
                    {
                        _ram.Radiointerfaces[x] = 0;
                    }
                    ChiudiConnessione();
                    return false;
                }

                //scorrimento tra i ricevitori sulla centrale
                for (int x = 0; x < _ram.Radiointerfaces.Length; x++)
                {
                    //scorrimento tra le unità dei ricevitori
                    for (byte i = 0; i < 8; i++)
                    {
                        //se il ricevitore è presente lo leggo
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[x], i) && i + (8 * x) < general.MAX_NUM_PROXI)
                        {
                            LeggiRicevitore_R_BufferDispositivi_BufferChiavi(ref _ram, i + (8 * x));
                        }
                    }
                }
            }
            catch
            {
                MessaggioErrore(1, 0);
                bRitorno = false;
            }

            return bRitorno;
        }   // LeggiRicevitore_ALL_BufferDispositivi_BufferChiavi

        /// <summary>
        /// Runs twelve reads in a fixed order: terminals, special terminal programming, configured
        /// expanders, radio interfaces, radio expanders, configured keypads, keypads, keypad
        /// descriptions, configured sirens, siren descriptions, wireless keypads and wireless
        /// sirens. It returns false at the first one that fails and true only if all succeed. Data
        /// loaded by earlier steps stays in the class's _ram member. There is no try block, so
        /// exceptions reach the caller.
        /// </summary>
        public bool LeggiInformazioniEnroll_Lite(frmMain Mainform)
        {
            bool bRitorno = true;

            // lettura di tutti i terminali
            if (!LeggiTerminali(ref _ram, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // lettura programmazione speciale terminali
            if (!LeggiPrgGenericTerm(ref _ram, 0xFFFF, ref Mainform.toolStripProgressBar1))
            {
                return false;
            }

            // Lettura dei ricevitori e sirene configurati a bordo
            if (!LeggiExpanderConfigurati(ref _ram))
            {
                return false;
            }

            // MEGA RFSS
            if (!FindRadioInterface(ref _ram, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // EXP RFSS
            if (!FindRadioExpander(ref _ram, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // lettura tastiere configurate
            if (!LeggiTastiereConfigurate(ref _ram, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // Lettura di tutte le tastiere
            if (!LeggiTastiere(ref _ram, 0xFFFF, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // tastiere
            if (!LeggiDescrizioniTastiere(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // sirene configurate
            if (!LeggiSireneConfigurate(ref _ram))
            {
                return false;
            }

            // sirene
            if (!LeggiDescrizioniSirene(ref _ram, 0xffff, ref Mainform.toolStripProgressBar2))
            {
                return false;
            }

            // tastiere WLS
            if (!LeggiWLSDevice_Tastiere(ref _ram))
            {
                return false;
            }

            // sirene WLS
            if (!LeggiWLSDevice_Sirene(ref _ram))
            {
                return false;
            }

            return bRitorno;
        }   // LeggiInformazioniEnroll_Lite

        /// <summary>
        /// Reads 4 bytes at eep_code_2_enable and assembles them little-endian, with stato[0] as
        /// the lowest byte. For example, bytes 01 02 00 00 give 0x0201 = 513. On failure
        /// AbilitazioniCodInst2 is left unchanged and generic error code 1 is reported instead of
        /// read_d_d's own code.
        /// </summary>
        public bool LeggiAbilitazioniCodiceInstallatore2(ref uint AbilitazioniCodInst2)
        {
            if (PortaSeriale == 0xff) return false; // C'è qualcosa che non va...

            byte[] stato = new byte[4];
            if (read_d_d(stato, 4, mappaRam.eep_code_2_enable, stato.Length, 0xff, 0, PortaSeriale) == 0)
            {
                // The sum is computed as int and goes negative when stato[3] is 0x80 or more. In
                // the default unchecked context the cast to uint keeps the same 32 bits.
                AbilitazioniCodInst2 = (uint)(stato[0] + (stato[1] << 8) + (stato[2] << 16) + (stato[3] << 24));
            }
            else
            {
                MessaggioErrore(1, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The inverse of LeggiAbilitazioniCodiceInstallatore2: it splits the value into four
        /// little-endian bytes and writes them to eep_code_2_enable. For example, 513 becomes 01 02
        /// 00 00. A write failure and an exception both report generic error code 1 and return
        /// false.
        /// </summary>
        public bool ScriviAbilitazioniCodiceInstallatore2(uint AbilitazioniCodInst2)
        {
            try
            {
                byte[] stato = new byte[4];

                for (int x = 0; x < 4; x++)
                {
                    // Each shift followed by the byte cast keeps only the low 8 bits, so stato[1]
                    // holds bits 8 to 15, and so on.
                    stato[0] = (byte)(AbilitazioniCodInst2 >> 0);
                    stato[1] = (byte)(AbilitazioniCodInst2 >> 8);
                    stato[2] = (byte)(AbilitazioniCodInst2 >> 16);
                    stato[3] = (byte)(AbilitazioniCodInst2 >> 24);
                }

                if (write_d_d(stato, 4, mappaRam.eep_code_2_enable, 4, 0xff, 0, PortaSeriale) == 0)
                {
                    return true;
                }

                MessaggioErrore(1, 0);
                return false;
            }


            catch
            {
                MessaggioErrore(1, 0);
                return false;
            }
        }

        /// <summary>
        /// Holds a 16-bit tipo and a 32-bit indice. As a struct it is copied by value on
        /// assignment.
        /// </summary>
        private struct out_logger_t
        {
            public UInt16 tipo;
            public UInt32 indice;
        }


        /// <summary>
        /// Plain value type with two uint, two ushort and one ushort count field. Copies made by
        /// assignment are independent.
        /// </summary>
        public struct t_term_smart_read
        {
            public uint addr_da;
            public uint addr_a;
            public ushort ev_da;
            public ushort ev_a;
            public ushort quanti;
        };

        /// <summary>
        /// Four uint fields in a value type. Like the struct above, it is copied whole on
        /// assignment or when passed by value.
        /// </summary>
        public struct t_gen_smart_write
        {
            public uint from;
            public uint num;
            public uint index;
            public uint support;
        };
    }
}
