/*
 * Reads the panel's terminal, zone and output configuration over the serial port and copies it
 * into the caller's Tag_RAM_Globale. LeggiTerminali picks a reading routine from the first three
 * characters of the firmware string. The 1.0/2.0 and 3.x routines chain read helpers that each
 * return a byte status, where 0 means success, and stop issuing reads after the first failure.
 * Only when every read succeeded are the raw buffers unpacked into terminals, zones, fixed
 * outputs, descriptions and Contact ID codes; otherwise the first failing status goes to
 * MessaggioErrore. A ToolStripProgressBar is shown during the operation and hidden on both return
 * paths.
 */
using global::Centrale5;
using global::CrystalDecisions.Shared;
using global::CrystalDecisions.Windows.Forms;
using global::Infragistics.Win.UltraWinGrid;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Data;
using global::System.Diagnostics;
using global::System.Drawing;
using global::System.Runtime.CompilerServices;
using global::System.Text;
using global::System.Windows.Forms;
using global::System.Windows.Forms.DataVisualization.Charting;
namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Reads the fixed-output descriptions in two steps. It first reads a 4-byte address from
        /// the fixed RAM location mappaRam.k_sw_str_rele, then reads 16 bytes per fixed output
        /// starting at that address. Returns 0 only when both reads returned 0, and 1 otherwise, so
        /// the specific read_d_d error code is not passed on to the caller.
        /// </summary>
        private byte LeggiUsciteDescr(ref byte[] temp)
        {
            byte esito = 0;
            byte[] bufferIndirizzo = new byte[4];
            int indirizzo = 0;
            byte esitoIndirizzo = read_d_d(bufferIndirizzo, 4, mappaRam.k_sw_str_rele, 4, 0, 0, PortaSeriale);
            // The address is assembled little-endian, with the lowest byte first: bytes 0x00,
            // 0x10, 0x02, 0x00 give 0x00021000.
            indirizzo = bufferIndirizzo[0] + (bufferIndirizzo[1] << 8) + (bufferIndirizzo[2] << 16) + (bufferIndirizzo[3] << 24);
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            // This second read is issued whatever the first one returned; the combined check below
            // decides the result.
            esito = read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 16, indirizzo, general.MAX_NUM_USCITE_FISSE * 16, 255, 0, PortaSeriale);
            if (esitoIndirizzo == 0 & esito == 0)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Reads all zone records in one block from mappaRam.exf_prg_zones: 2 *
        /// MAX_NUM_TERMINALI_LOGICI records of MAX_NUM_DATI_ZONE bytes each. Returns read_d_d's
        /// status unchanged, and the buffer is allocated at that size before the read.
        /// </summary>
        private byte LeggiZone(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            return read_d_d(temp, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 255, 0, PortaSeriale);
        }
        /// <summary>
        /// Reads two bytes per fixed output from mappaRam.exf_prg_term_onboard; the callers unpack
        /// them as the monostable time followed by the option byte.
        /// </summary>
        private byte LeggiUsciteFisse(ref byte[] temp)
        {
            temp = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            return read_d_d(temp, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 255, 0, PortaSeriale);
        }
        /// <summary>
        /// Dispatches on the first three characters of _cliente.Firmware. "1.0" and "2.0" share one
        /// routine, and "3.0" and "3.1" share another. Any other prefix falls through to the 5.0
        /// routine, so a firmware string starting "6.2" is read as 5.0. A string shorter than three
        /// characters makes Substring throw before any read is attempted.
        /// </summary>
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    return this.LeggiTerminali_10_20(ref _ram, ref pb1);
                case "3.0":
                case "3.1":
                    return this.LeggiTerminali_30(ref _ram, ref pb1);
                case "4.0":
                    return this.LeggiTerminali_40(ref _ram, ref pb1);
                case "5.0":
                    return this.LeggiTerminali_50(ref _ram, ref pb1);
            }
            return this.LeggiTerminali_50(ref _ram, ref pb1);
        }
        /// <summary>
        /// Routine for 1.0/2.0 firmware. Performs eight reads in a fixed order and writes into _ram
        /// only when all of them succeeded, so a failed read leaves _ram as it was. Returns true on
        /// success and false after reporting the error.
        /// </summary>
        public bool LeggiTerminali_10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Each status starts at 255, so a read that is skipped because an earlier one failed
            // still counts as non-zero in the checks below.
            byte esitoLogici = 255;
            byte esitoDescr = 255;
            byte esitoZone = 255;
            byte esitoUscite = 255;
            byte esitoUsciteDescr = 255;
            byte esitoContactID = 255;
            byte esitoOpzioni = 255;
            byte esitoIcone = 255;
            int i = 0;
            byte[] datiLogici = null;
            byte[] datiDescr = null;
            byte[] datiZone = null;
            byte[] datiUscite = null;
            byte[] datiUsciteDescr = null;
            byte[] datiContactID = null;
            byte[] datiOpzioni = null;
            byte[] datiIcone = null;
            // The progress bar has two steps: 1 while reading from the panel, and 2 once decoding
            // into _ram begins.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            // Each following read runs only if every earlier status is 0. Non-short-circuit & is
            // harmless here because the operands are plain comparisons with no side effects.
            esitoLogici = this.LeggiTerminaliLogici(ref datiLogici);
            if (esitoLogici == 0)
            {
                esitoDescr = this.LeggiTerminaliDescr(ref datiDescr);
            }
            if (esitoLogici == 0 & esitoDescr == 0)
            {
                esitoZone = this.LeggiZone(ref datiZone);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0)
            {
                esitoUscite = this.LeggiUsciteFisse(ref datiUscite);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0)
            {
                esitoUsciteDescr = this.LeggiUsciteDescr(ref datiUsciteDescr);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0)
            {
                esitoContactID = this.LeggiContactIDTerm(ref datiContactID);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0)
            {
                esitoOpzioni = this.LeggiOpzioniUscite(ref datiOpzioni);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0 & esitoOpzioni == 0)
            {
                esitoIcone = this.LeggiIconeUscite(ref datiIcone);
            }
            // All eight reads succeeded, so every buffer is non-null and the copy into _ram can
            // start.
            if (esitoLogici == 0 && esitoDescr == 0 && esitoZone == 0 && esitoUscite == 0 && esitoUsciteDescr == 0 && esitoContactID == 0 && esitoOpzioni == 0 && esitoIcone == 0)
            {
                pb1.Value = 2;
                i = 0;
                // Each logical terminal takes MAX_NUM_DATI_TERMINALI bytes in datiLogici, and only
                // the first 12 are decoded. With a record size of N, terminal 2 starts at byte 2N,
                // and 2N+5 holds its bilanciamento.
                while (i < general.MAX_NUM_TERMINALI_LOGICI)
                {
                    _ram.Terminali[i].soglie[0] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[i].soglie[1] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[i].soglie[2] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[i].soglie[3] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[i].soglie[4] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[i].bilanciamento = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[i].livelli_1 = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[i].livelli_2 = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[i].livelli_3 = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[i].tempo_mono = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[i].opt_out.opzioni = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[i].tipo_term = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 11];
                    i++;
                }
                // Any exception while decoding descriptions or zones is swallowed. The loop stops
                // at the failing index, entries from that index on keep their previous values, and
                // the method still returns true.
                try
                {
                    i = 0;
                    while (i < general.MAX_NUM_TERMINALI_LOGICI * 2)
                    {
                        _ram.vettdescrizioni_par[i] = datiDescr[i];
                        // Entry i's description is the 16-byte slice starting at i * 16, converted
                        // by MyGetString. The loop covers 2 * MAX_NUM_TERMINALI_LOGICI entries,
                        // matching the number of zone records LeggiZone reads.
                        _ram.Descrizioni.logici[i].descrizione = MyGetString(datiDescr, i * 16, 16);
                        _ram.descrizioni_par[i] = MyGetString(datiDescr, i * 16, 16);
                        // Aree is a 32-bit little-endian value from bytes 0 to 3 of the zone
                        // record: bytes 0x05, 0x00, 0x00, 0x00 give 5. Bytes 4 to 10 then map
                        // one-to-one onto the byte fields below.
                        _ram.Zone[i].Aree = Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE]) + (Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE + 1]) << 8) + (Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE + 2]) << 16) + (Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE + 3]) << 24);
                        _ram.Zone[i].tipo_zona = datiZone[i * general.MAX_NUM_DATI_ZONE + 4];
                        _ram.Zone[i].opzioni = datiZone[i * general.MAX_NUM_DATI_ZONE + 5];
                        _ram.Zone[i].opzioni1 = datiZone[i * general.MAX_NUM_DATI_ZONE + 6];
                        _ram.Zone[i].cicli = datiZone[i * general.MAX_NUM_DATI_ZONE + 7];
                        _ram.Zone[i].durata = datiZone[i * general.MAX_NUM_DATI_ZONE + 8];
                        _ram.Zone[i].sensibilita = datiZone[i * general.MAX_NUM_DATI_ZONE + 9];
                        _ram.Zone[i].impulsi = datiZone[i * general.MAX_NUM_DATI_ZONE + 10];
                        i++;
                    }
                }
                catch (Exception)
                {
                }
                i = 0;
                // Fixed outputs take two bytes each in datiUscite and a 16-byte description each
                // in datiUsciteDescr. This loop is outside the try, so an exception here
                // propagates to the caller.
                while (i < general.MAX_NUM_USCITE_FISSE)
                {
                    _ram.Uscite[i].tempo_mono = datiUscite[i * 2];
                    _ram.Uscite[i].opt_out.opzioni = datiUscite[i * 2 + 1];
                    _ram.Descrizioni.uscitefisse[i].descrizione = MyGetString(datiUsciteDescr, i * 16, 16);
                    i++;
                }
                // Clone gives _ram its own copies of the option and icon arrays rather than
                // references to the local read buffers.
                _ram.VettoreAltreOpzioniUscite = (byte[])datiOpzioni.Clone();
                _ram.VettoreIconeUscite_ON = (byte[])datiIcone.Clone();
                i = 0;
                // Contact ID codes are 16-bit values stored low byte first, two per physical
                // terminal slot: bytes 0x34, 0x12 give 0x1234.
                while (i < general.MAX_NUM_TERMINALI_FISICI * 2)
                {
                    _ram.VettoreContactIDTerminaliFisici[i] = (ushort)(datiContactID[2 * i + 1] << 8 | datiContactID[2 * i]);
                    i++;
                }
                pb1.Visible = false;
                return true;
            }
            // Because skipped reads keep status 255, this nested else-chain reports only the first
            // read that failed. Each call passes that status with 0 as the second argument.
            if (esitoLogici != 0)
            {
                MessaggioErrore(esitoLogici, 0);
            }
            else
            {
                if (esitoDescr != 0)
                {
                    MessaggioErrore(esitoDescr, 0);
                }
                else
                {
                    if (esitoZone != 0)
                    {
                        MessaggioErrore(esitoZone, 0);
                    }
                    else
                    {
                        if (esitoUscite != 0)
                        {
                            MessaggioErrore(esitoUscite, 0);
                        }
                        else
                        {
                            if (esitoUsciteDescr != 0)
                            {
                                MessaggioErrore(esitoUsciteDescr, 0);
                            }
                            else
                            {
                                if (esitoContactID != 0)
                                {
                                    MessaggioErrore(esitoContactID, 0);
                                }
                                else
                                {
                                    if (esitoOpzioni != 0)
                                    {
                                        MessaggioErrore(esitoOpzioni, 0);
                                    }
                                    else
                                    {
                                        if (esitoIcone != 0)
                                        {
                                            MessaggioErrore(esitoIcone, 0);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Failure path: _ram was not touched, since every copy happens inside the success
            // branch above.
            pb1.Visible = false;
            return false;
        }
        /// <summary>
        /// Routine for 3.0/3.1 firmware. It follows the same steps as the 1.0/2.0 routine, adding
        /// four more reads in order: an extra zone option byte, output OFF icons, monostable times
        /// and output typings. Results are written into _ram only if all twelve reads succeed.
        /// </summary>
        public bool LeggiTerminali_30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esitoLogici = 255;
            byte esitoDescr = 255;
            byte esitoZone = 255;
            byte esitoUscite = 255;
            byte esitoUsciteDescr = 255;
            byte esitoContactID = 255;
            byte esitoOpzioni = 255;
            byte esitoIcone = 255;
            byte esitoOptZone1 = 255;
            byte esitoIconeOff = 255;
            byte esitoTempi = 255;
            byte esitoTipizzazioni = 255;
            int i = 0;
            byte[] datiLogici = null;
            byte[] datiDescr = null;
            byte[] datiZone = null;
            byte[] datiUscite = null;
            byte[] datiUsciteDescr = null;
            byte[] datiContactID = null;
            byte[] datiOpzioni = null;
            byte[] datiIcone = null;
            byte[] datiOptZone1 = null;
            byte[] datiIconeOff = null;
            byte[] datiTempi = null;
            byte[] datiTipizzazioni = null;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;
            esitoLogici = this.LeggiTerminaliLogici(ref datiLogici);
            if (esitoLogici == 0)
            {
                esitoDescr = this.LeggiTerminaliDescr(ref datiDescr);
            }
            if (esitoLogici == 0 & esitoDescr == 0)
            {
                esitoZone = this.LeggiZone(ref datiZone);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0)
            {
                esitoUscite = this.LeggiUsciteFisse(ref datiUscite);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0)
            {
                esitoUsciteDescr = this.LeggiUsciteDescr(ref datiUsciteDescr);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0)
            {
                esitoContactID = this.LeggiContactIDTerm(ref datiContactID);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0)
            {
                esitoOpzioni = this.LeggiOpzioniUscite(ref datiOpzioni);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0 & esitoOpzioni == 0)
            {
                esitoIcone = this.LeggiIconeUscite(ref datiIcone);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0 & esitoOpzioni == 0 & esitoIcone == 0)
            {
                // The four extra reads continue the same chain: each runs only when every earlier
                // status, including those shared with the 1.0/2.0 sequence, is 0.
                esitoOptZone1 = this.LeggiOptZone1(ref datiOptZone1);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0 & esitoOpzioni == 0 & esitoIcone == 0 & esitoOptZone1 == 0)
            {
                esitoIconeOff = this.LeggiIconeUscite_OFF(ref datiIconeOff);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0 & esitoOpzioni == 0 & esitoIcone == 0 & esitoOptZone1 == 0 & esitoIconeOff == 0)
            {
                esitoTempi = this.LeggiTempiMonostabiliUscite(ref datiTempi);
            }
            if (esitoLogici == 0 & esitoDescr == 0 & esitoZone == 0 & esitoUscite == 0 & esitoUsciteDescr == 0 & esitoContactID == 0 & esitoOpzioni == 0 & esitoIcone == 0 & esitoOptZone1 == 0 & esitoIconeOff == 0 & esitoTempi == 0)
            {
                esitoTipizzazioni = this.LeggiTipizzazioniUscite(ref datiTipizzazioni);
            }
            // All twelve reads succeeded, so every buffer, including the four extra ones, is
            // non-null.
            if (esitoLogici == 0 && esitoDescr == 0 && esitoZone == 0 && esitoUscite == 0 && esitoUsciteDescr == 0 && esitoContactID == 0 && esitoOpzioni == 0 && esitoIcone == 0 && esitoOptZone1 == 0 && esitoIconeOff == 0 && esitoTempi == 0 && esitoTipizzazioni == 0)
            {
                pb1.Value = 2;
                i = 0;
                while (i < general.MAX_NUM_TERMINALI_LOGICI)
                {
                    _ram.Terminali[i].soglie[0] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI];
                    _ram.Terminali[i].soglie[1] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[i].soglie[2] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[i].soglie[3] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[i].soglie[4] = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[i].bilanciamento = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[i].livelli_1 = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[i].livelli_2 = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[i].livelli_3 = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[i].tempo_mono = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[i].opt_out.opzioni = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[i].tipo_term = datiLogici[i * general.MAX_NUM_DATI_TERMINALI + 11];
                    // Monostable times are 4-byte little-endian values, with logical terminals
                    // first, at index i * 4. The stored tempo_mono_300 is the raw value divided by
                    // 10 with integer division, so 1234 becomes 123.
                    uint tempo = Convert.ToUInt32(datiTempi[i * 4]) + (Convert.ToUInt32(datiTempi[i * 4 + 1]) << 8) + (Convert.ToUInt32(datiTempi[i * 4 + 2]) << 16) + (Convert.ToUInt32(datiTempi[i * 4 + 3]) << 24);
                    _ram.Terminali[i].tempo_mono_300 = Convert.ToUInt32(tempo / 10u);
                    // Typing records are 4 bytes each: output type, a spare byte, input type and
                    // another spare byte. An output type above 9 is reset to 0, so 12 becomes 0
                    // while 9 is kept.
                    _ram.tipizzazioni_terminale[i].tipo_uscita = datiTipizzazioni[i * 4];
                    if (_ram.tipizzazioni_terminale[i].tipo_uscita > 9)
                    {
                        _ram.tipizzazioni_terminale[i].tipo_uscita = 0;
                    }
                    _ram.tipizzazioni_terminale[i].disponibile_1 = datiTipizzazioni[i * 4 + 1];
                    _ram.tipizzazioni_terminale[i].tipo_ingresso = datiTipizzazioni[i * 4 + 2];
                    _ram.tipizzazioni_terminale[i].disponibile_2 = datiTipizzazioni[i * 4 + 3];
                    i++;
                }
                try
                {
                    i = 0;
                    while (i < general.MAX_NUM_TERMINALI_LOGICI * 2)
                    {
                        _ram.vettdescrizioni_par[i] = datiDescr[i];
                        _ram.Descrizioni.logici[i].descrizione = MyGetString(datiDescr, i * 16, 16);
                        _ram.descrizioni_par[i] = MyGetString(datiDescr, i * 16, 16);
                        _ram.Zone[i].Aree = Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE]) + (Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE + 1]) << 8) + (Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE + 2]) << 16) + (Convert.ToUInt32(datiZone[i * general.MAX_NUM_DATI_ZONE + 3]) << 24);
                        _ram.Zone[i].tipo_zona = datiZone[i * general.MAX_NUM_DATI_ZONE + 4];
                        _ram.Zone[i].opzioni = datiZone[i * general.MAX_NUM_DATI_ZONE + 5];
                        _ram.Zone[i].opzioni1 = datiZone[i * general.MAX_NUM_DATI_ZONE + 6];
                        _ram.Zone[i].cicli = datiZone[i * general.MAX_NUM_DATI_ZONE + 7];
                        _ram.Zone[i].durata = datiZone[i * general.MAX_NUM_DATI_ZONE + 8];
                        _ram.Zone[i].sensibilita = datiZone[i * general.MAX_NUM_DATI_ZONE + 9];
                        _ram.Zone[i].impulsi = datiZone[i * general.MAX_NUM_DATI_ZONE + 10];
                        // opzioni2 takes one byte per zone from datiOptZone1. This is inside the
                        // try, so a buffer shorter than the zone count stops the loop silently.
                        _ram.Zone[i].opzioni2 = datiOptZone1[i];
                        i++;
                    }
                }
                catch (Exception)
                {
                }
                i = 0;
                while (i < general.MAX_NUM_USCITE_FISSE)
                {
                    _ram.Uscite[i].tempo_mono = datiUscite[i * 2];
                    _ram.Uscite[i].opt_out.opzioni = datiUscite[i * 2 + 1];
                    _ram.Descrizioni.uscitefisse[i].descrizione = MyGetString(datiUsciteDescr, i * 16, 16);
                    // The times of fixed outputs follow the logical terminals' times. With
                    // MAX_NUM_TERMINALI_LOGICI = L, output 0 is read from bytes 4L to 4L+3 and is
                    // also divided by 10.
                    uint tempo = Convert.ToUInt32(datiTempi[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4]) + (Convert.ToUInt32(datiTempi[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 1]) << 8) + (Convert.ToUInt32(datiTempi[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 2]) << 16) + (Convert.ToUInt32(datiTempi[(general.MAX_NUM_TERMINALI_LOGICI + i) * 4 + 3]) << 24);
                    _ram.Uscite[i].tempo_mono_300 = Convert.ToUInt32(tempo / 10u);
                    // Fixed-output typings are placed after general.MAX_NUM_TERMINALI entries,
                    // both in the source buffer and in tipizzazioni_terminale. The same reset to 0
                    // applies to output types above 9.
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = Convert.ToByte(datiTipizzazioni[(general.MAX_NUM_TERMINALI + i) * 4]);
                    if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita > 9)
                    {
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = 0;
                    }
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_1 = Convert.ToByte(datiTipizzazioni[(general.MAX_NUM_TERMINALI + i) * 4 + 1]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_ingresso = Convert.ToByte(datiTipizzazioni[(general.MAX_NUM_TERMINALI + i) * 4 + 2]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_2 = Convert.ToByte(datiTipizzazioni[(general.MAX_NUM_TERMINALI + i) * 4 + 3]);
                    i++;
                }
                _ram.VettoreAltreOpzioniUscite = (byte[])datiOpzioni.Clone();
                _ram.VettoreIconeUscite_ON = (byte[])datiIcone.Clone();
                // Only this routine reads and fills the OFF icon array; the 1.0/2.0 routine leaves
                // VettoreIconeUscite_OFF as it was.
                _ram.VettoreIconeUscite_OFF = (byte[])datiIconeOff.Clone();
                i = 0;
                while (i < general.MAX_NUM_TERMINALI_FISICI * 2)
                {
                    _ram.VettoreContactIDTerminaliFisici[i] = (ushort)(datiContactID[2 * i + 1] << 8 | datiContactID[2 * i]);
                    i++;
                }
                pb1.Visible = false;
                return true;
            }
            // Same first-failure reporting as the 1.0/2.0 routine, extended with the four extra
            // statuses in their read order.
            if (esitoLogici != 0)
            {
                MessaggioErrore(esitoLogici, 0);
            }
            else
            {
                if (esitoDescr != 0)
                {
                    MessaggioErrore(esitoDescr, 0);
                }
                else
                {
                    if (esitoZone != 0)
                    {
                        MessaggioErrore(esitoZone, 0);
                    }
                    else
                    {
                        if (esitoUscite != 0)
                        {
                            MessaggioErrore(esitoUscite, 0);
                        }
                        else
                        {
                            if (esitoUsciteDescr != 0)
                            {
                                MessaggioErrore(esitoUsciteDescr, 0);
                            }
                            else
                            {
                                if (esitoContactID != 0)
                                {
                                    MessaggioErrore(esitoContactID, 0);
                                }
                                else
                                {
                                    if (esitoOpzioni != 0)
                                    {
                                        MessaggioErrore(esitoOpzioni, 0);
                                    }
                                    else
                                    {
                                        if (esitoIcone != 0)
                                        {
                                            MessaggioErrore(esitoIcone, 0);
                                        }
                                        else
                                        {
                                            if (esitoOptZone1 != 0)
                                            {
                                                MessaggioErrore(esitoOptZone1, 0);
                                            }
                                            else
                                            {
                                                if (esitoIconeOff != 0)
                                                {
                                                    MessaggioErrore(esitoIconeOff, 0);
                                                }
                                                else
                                                {
                                                    if (esitoTempi != 0)
                                                    {
                                                        MessaggioErrore(esitoTempi, 0);
                                                    }
                                                    else
                                                    {
                                                        if (esitoTipizzazioni != 0)
                                                        {
                                                            MessaggioErrore(esitoTipizzazioni, 0);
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
            // On failure the progress bar is hidden and false is returned, with _ram unchanged.
            pb1.Visible = false;
            return false;
        }
    }
}
