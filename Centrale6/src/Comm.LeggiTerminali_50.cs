/*
 * Reads the panel's whole terminal, zone and output configuration as a fixed sequence of block
 * reads, then unpacks the returned byte buffers into the shared _ram structure. LeggiTerminali
 * chooses the reader from the first three characters of the firmware string: "4.0" goes to
 * LeggiTerminali_40 and every other value goes to LeggiTerminali_50. LeggiTerminali_50 runs
 * sixteen reads one after another, and each runs only when all earlier ones returned 0. Nothing is
 * decoded until all sixteen succeed. On success the buffers are copied field by field into _ram
 * and true is returned; on failure the first nonzero code goes to MessaggioErrore, false is
 * returned and _ram is not written.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using myLib;
using Microsoft.Win32;

namespace Centrale6
{
    public partial class Comm
    {

        #region METODI PER LETTURA TERMINALI,ZONE,USCITEFISSE E CONFIGURAZIONE CENTRALE TRAMITE IP

        /// <summary>
        /// LEGGE TUTTA LA DATA DAL FIRMWARE 5.0
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="pb1"></param>
        /// <returns></returns>
        public bool LeggiTerminali_50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Every status starts at 0xff, so a read that is skipped because an earlier one failed
            // still counts as nonzero. This keeps the final all-zero test false and lets the error
            // chain at the end report the earliest failing read.
            byte cr1 = 0xff;
            byte cr2 = 0xff;
            byte cr3 = 0xff;
            byte cr4 = 0xff;
            byte cr5 = 0xff;
            byte cr6 = 0xff;
            byte cr7 = 0xff;
            byte cr8 = 0xff;
            byte cr9 = 0xff;
            byte cr10 = 0xff;
            byte cr11 = 0xff;
            byte cr12 = 0xff;
            byte cr13 = 0xff;
            byte cr14 = 0xff;
            byte cr15 = 0xff;
            byte cr16 = 0xff;

            int i = 0;

            // Each buffer is filled by its matching read method through ref and stays null when
            // that read is skipped.
            byte[] dati_terminali = null;
            byte[] descr_terminali = null;
            byte[] dati_zone = null;
            byte[] dati_uscite = null;
            byte[] descr_uscite = null;
            byte[] contactid_term = null;
            byte[] others_dati_uscite = null;
            byte[] icone_on_uscite = null;
            byte[] opt_zone = null;
            byte[] icone_off_uscite = null;
            byte[] tmpTempiMono = null;
            byte[] tmpTipizzazUscite = null;
            byte[] pulse_settings = null;
            byte[] prg_ntc = null;
            byte[] up_dw_dimmer = null;
            byte[] ena_dis_out_cloud = null;
            UInt32 tmptimesordine = 0;
            //Init della progressbar
            pb1.Visible = true;
            // The bar has two steps: value 1 while reading and value 2 once every read has
            // returned 0. It is hidden again on both return paths.
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            //DATI TERMINALI PER GIALLO
            cr1 = LeggiTerminaliLogici(ref dati_terminali);
            // The reads form a strict chain in which each one runs only if every earlier status is
            // 0, so the first failure stops all further reads from the panel.
            if (cr1 == 0)
                cr2 = LeggiTerminaliDescr(ref descr_terminali);

            if ((cr1 == 0) & (cr2 == 0))
                cr3 = LeggiZone(ref dati_zone);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0))
                cr4 = LeggiUsciteFisse(ref dati_uscite);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0))
                cr5 = LeggiUsciteDescr(ref descr_uscite);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0))
                cr6 = LeggiContactIDTerm(ref contactid_term);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0))
                cr7 = LeggiOpzioniUscite(ref others_dati_uscite);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0))
                cr8 = LeggiIconeUscite(ref icone_on_uscite);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0))
                cr9 = LeggiOptZone1(ref opt_zone);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0))
                cr10 = LeggiIconeUscite_OFF(ref icone_off_uscite);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0))
                cr11 = LeggiTempiMonostabiliUscite(ref tmpTempiMono);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0) & (cr11 == 0))
                cr12 = LeggiTipizzazioniUscite(ref tmpTipizzazUscite);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0) & (cr11 == 0) & (cr12 == 0))
                cr13 = LeggiPulseSettings(ref pulse_settings);

            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0) & (cr11 == 0) & (cr12 == 0) & (cr13 == 0))
                cr14 = LeggiPrgNTC(ref prg_ntc);
            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0) & (cr11 == 0) & (cr12 == 0) & (cr13 == 0) & (cr14 == 0))
                cr15 = LeggiPrg_UP_DOWN_Dimmer(ref up_dw_dimmer);
            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0) & (cr11 == 0) & (cr12 == 0) & (cr13 == 0) & (cr14 == 0) & (cr15 == 0))
                cr16 = Leggi_Ena_Dis_Out_Cloud(ref ena_dis_out_cloud);

            // Decoding happens only when all sixteen statuses are 0, so every buffer indexed below
            // has been filled by its read.
            if ((cr1 == 0) & (cr2 == 0) & (cr3 == 0) & (cr4 == 0) & (cr5 == 0) & (cr6 == 0) & (cr7 == 0) & (cr8 == 0) & (cr9 == 0) & (cr10 == 0) & (cr11 == 0) & (cr12 == 0) & (cr13 == 0) & (cr14 == 0) & (cr15 == 0) & (cr16 == 0))
            {
                pb1.Value = 2;
                
                i = 0;
                // Each logical terminal has a record of MAX_NUM_DATI_TERMINALI bytes starting at i
                // * MAX_NUM_DATI_TERMINALI. Offsets 0 to 4 are the five thresholds, and offsets 5
                // to 11 each map one byte to one of the remaining fields.
                for (; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    _ram.Terminali[i].soglie[0] = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 0];
                    _ram.Terminali[i].soglie[1] = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 1];
                    _ram.Terminali[i].soglie[2] = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 2];
                    _ram.Terminali[i].soglie[3] = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 3];
                    _ram.Terminali[i].soglie[4] = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 4];
                    _ram.Terminali[i].bilanciamento = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 5];
                    _ram.Terminali[i].livelli_1 = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 6];
                    _ram.Terminali[i].livelli_2 = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 7];
                    _ram.Terminali[i].livelli_3 = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 8];
                    _ram.Terminali[i].tempo_mono = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 9];
                    _ram.Terminali[i].opt_out.opzioni = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 10];
                    _ram.Terminali[i].tipo_term = dati_terminali[i * general.MAX_NUM_DATI_TERMINALI + 11];

                    // Tempo monostabile su 4 byte, devo riorganizzarli nel giusto ordine
                    tmptimesordine = System.Convert.ToUInt32(tmpTempiMono[(i * 4) + 0]) +
                                        (System.Convert.ToUInt32(tmpTempiMono[(i * 4) + 1]) << 8) +
                                        (System.Convert.ToUInt32(tmpTempiMono[(i * 4) + 2]) << 16) +
                                        (System.Convert.ToUInt32(tmpTempiMono[(i * 4) + 3]) << 24);
                    // The four bytes at i*4 are joined low byte first, then divided by 10 with
                    // integer division. For example, bytes 0x10, 0x27, 0x00, 0x00 give 10000,
                    // which is stored as 1000; a raw 10009 would also give 1000.
                    _ram.Terminali[i].tempo_mono_300 = System.Convert.ToUInt32(tmptimesordine / 10);

                    //TIPIZZAZIONE
                    _ram.tipizzazioni_terminale[i].tipo_uscita = tmpTipizzazUscite[(i * 4) + 0];

                    // Output types above 9 are reset to 0, so a stored 12 becomes 0, while values
                    // 0 to 9 pass through unchanged.
                    if (_ram.tipizzazioni_terminale[i].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[i].tipo_uscita = 0;

                    // The other three bytes of the 4-byte typing entry at i*4 are copied as read,
                    // with no range check.
                    _ram.tipizzazioni_terminale[i].disponibile_1 = tmpTipizzazUscite[(i * 4) + 1];
                    _ram.tipizzazioni_terminale[i].tipo_ingresso = tmpTipizzazUscite[(i * 4) + 2];
                    _ram.tipizzazioni_terminale[i].disponibile_2 = tmpTipizzazUscite[(i * 4) + 3];
                }
                //DESCRIZIONI TERMINALI E DATI ZONE
                try
                {
                    // An exception anywhere in this block ends the loop at that index and is
                    // discarded. Entries from that index on keep whatever values _ram already
                    // held, and the fixed outputs below are still decoded.
                    i = 0;
                    for (; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
                    {
                        _ram.vettdescrizioni_par[i] = descr_terminali[i];  //variabile temporacanea usata durante l'invio parametri per capire se l'utente ha modificato la desc
                        // Descriptions are fixed 16-byte slots, so entry i is taken from bytes
                        // i*16 to i*16+15 through MyGetString, and the same text is stored in two
                        // places.
                        _ram.Descrizioni.logici[i].descrizione = MyGetString(descr_terminali, i * 16, 16);
                        _ram.descrizioni_par[i] = MyGetString(descr_terminali, i * 16, 16);

                        //DATI ZONE
                        _ram.Zone[i].Aree = System.Convert.ToUInt32(dati_zone[i * general.MAX_NUM_DATI_ZONE + 0]) +
                                            (System.Convert.ToUInt32(dati_zone[i * general.MAX_NUM_DATI_ZONE + 1]) << 8) +
                                            (System.Convert.ToUInt32(dati_zone[i * general.MAX_NUM_DATI_ZONE + 2]) << 16) +
                                            (System.Convert.ToUInt32(dati_zone[i * general.MAX_NUM_DATI_ZONE + 3]) << 24);
                        // Zone records are MAX_NUM_DATI_ZONE bytes long. The bytes at offsets 0 to
                        // 3 are combined low byte first into the 32-bit Aree value above, and
                        // offsets 4 to 10 are single bytes.
                        _ram.Zone[i].tipo_zona = dati_zone[i * general.MAX_NUM_DATI_ZONE + 4];
                        _ram.Zone[i].opzioni = dati_zone[i * general.MAX_NUM_DATI_ZONE + 5];
                        _ram.Zone[i].opzioni1 = dati_zone[i * general.MAX_NUM_DATI_ZONE + 6];
                        _ram.Zone[i].cicli = dati_zone[i * general.MAX_NUM_DATI_ZONE + 7];
                        _ram.Zone[i].durata = dati_zone[i * general.MAX_NUM_DATI_ZONE + 8];
                        _ram.Zone[i].sensibilita = dati_zone[i * general.MAX_NUM_DATI_ZONE + 9];
                        _ram.Zone[i].impulsi = dati_zone[i * general.MAX_NUM_DATI_ZONE + 10];
                        // opzioni2 comes from a separate buffer with one byte per zone, so it is
                        // indexed by i directly rather than by record offset.
                        _ram.Zone[i].opzioni2 = opt_zone[i];
                    }
                }
                catch { }

                //DATI USCITE FISSE PER VERDE
                i = 0;
                // Fixed outputs use two bytes each in dati_uscite, with the time at i*2 and the
                // options at i*2+1. Their descriptions use 16-byte slots, the same as the
                // terminals.
                for (; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    _ram.Uscite[i].tempo_mono = dati_uscite[i * 2];
                    _ram.Uscite[i].opt_out.opzioni = dati_uscite[i * 2 + 1];
                    _ram.Descrizioni.uscitefisse[i].descrizione = MyGetString(descr_uscite, i * 16, 16);

                    // Output times follow the logical terminals in the same buffer, so output i
                    // starts at (MAX_NUM_TERMINALI_LOGICI + i) * 4. Each time is joined low byte
                    // first and divided by 10, the same way as the terminal times.
                    tmptimesordine = System.Convert.ToUInt32(tmpTempiMono[((general.MAX_NUM_TERMINALI_LOGICI + i) * 4) + 0]) +
                                        (System.Convert.ToUInt32(tmpTempiMono[((general.MAX_NUM_TERMINALI_LOGICI + i) * 4) + 1]) << 8) +
                                        (System.Convert.ToUInt32(tmpTempiMono[((general.MAX_NUM_TERMINALI_LOGICI + i) * 4) + 2]) << 16) +
                                        (System.Convert.ToUInt32(tmpTempiMono[((general.MAX_NUM_TERMINALI_LOGICI + i) * 4) + 3]) << 24);
                    _ram.Uscite[i].tempo_mono_300 = System.Convert.ToUInt32(tmptimesordine / 10);

                    //TIPIZZAZIONE USCITE FISSE
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = Convert.ToByte(tmpTipizzazUscite[(general.MAX_NUM_TERMINALI + i) * 4 + 0]);
                    // Output typings sit after the first MAX_NUM_TERMINALI entries, at entry
                    // MAX_NUM_TERMINALI + i in both the buffer and _ram. Types above 9 are reset
                    // to 0, as for terminals.
                    if (_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita > 9)
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita = 0;

                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_1 = Convert.ToByte(tmpTipizzazUscite[(general.MAX_NUM_TERMINALI + i) * 4 + 1]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_ingresso = Convert.ToByte(tmpTipizzazUscite[(general.MAX_NUM_TERMINALI + i) * 4 + 2]);
                    _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].disponibile_2 = Convert.ToByte(tmpTipizzazUscite[(general.MAX_NUM_TERMINALI + i) * 4 + 3]);

                }
                //OPZIONI RIDISPONIBILE
                _ram.VettoreAltreOpzioniUscite = (byte[])others_dati_uscite.Clone();
                //ICONE UTENTE
                _ram.VettoreIconeUscite_ON = (byte[])icone_on_uscite.Clone();
                //ICONE UTENTE DA UTILIZZARE IN STATO INATTIVO
                _ram.VettoreIconeUscite_OFF = (byte[])icone_off_uscite.Clone();
                // LEGGO TABELLA CID PER I TERMINALI FISICI
                i = 0;
                // Each 16-bit Contact ID code takes two bytes, low byte first, so bytes 0x34, 0x12
                // give 0x1234. The loop covers MAX_NUM_TERMINALI_FISICI * 2 codes and therefore
                // reads twice that many bytes.
                for (; i < (general.MAX_NUM_TERMINALI_FISICI * 2); i++)
                {
                    _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)((contactid_term[(2 * i) + 1] << 8) | (contactid_term[2 * i]));
                }

                // Lettura Pulse Settings
                for (int indice = 0; indice < (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE); indice++)
                {
                    // Pulse settings are 28-byte records, one for each terminal and fixed output.
                    // BitConverter reads the float at offset 0 and the 16-bit values at offsets 4,
                    // 6 and 8 in the machine's byte order; for indice 2 the record spans bytes 56
                    // to 83.
                    _ram.pulse_settings[indice].soglia_blocco = System.BitConverter.ToSingle(pulse_settings, indice * 28);
                    _ram.pulse_settings[indice].tempo_blocco = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 4);
                    _ram.pulse_settings[indice].isteresi = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 6);
                    _ram.pulse_settings[indice].impulsi_um = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 8);
                    // Byte 10 is passed through SetBit with bit 7 and false before it is stored,
                    // while byte 11 is stored as read.
                    _ram.pulse_settings[indice].tipo_terminale = myLib.general.SetBit(pulse_settings[indice * 28 + 10], 7, false);
                    _ram.pulse_settings[indice].offset_temp = pulse_settings[indice * 28 + 11];
                    // The four spare fields sit 4 bytes apart, at offsets 12, 16, 20 and 24, but
                    // only the first two bytes of each are read.
                    _ram.pulse_settings[indice].available_1 = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 12);
                    _ram.pulse_settings[indice].available_2 = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 16);
                    _ram.pulse_settings[indice].available_3 = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 20);
                    _ram.pulse_settings[indice].available_4 = System.BitConverter.ToUInt16(pulse_settings, indice * 28 + 24);
                }
                
                for (int n = 0; n < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); n++)
                {
                    // Each NTC program value is two bytes, low byte first, so bytes 0xE8, 0x03
                    // give 1000. There is one entry for each of MAX_NUM_TASTIERE_EVENTI +
                    // MAX_NUM_SONDATERMICA_EVENTI.
                    _ram.prg_ntc[n] = (UInt16)(Convert.ToUInt16(prg_ntc[n * 2]) + (Convert.ToUInt16(prg_ntc[(n * 2) + 1]) << 8));
                }

                // Lettura UP_DOWN_Dimmer
                for (int indice = 0; indice < (general.MAX_NUM_EXPANDER*5); indice++) //5 è il numero massimo di dimmer per ogni scheda espansione
                {
                    // Dimmer records are 10 bytes each and are written from entry 10 of
                    // _ram.up_dw_dimmer onward, so entries 0 to 9 are not changed. For example,
                    // indice 3 fills entry 13 from bytes 30 to 39.
                    _ram.up_dw_dimmer[10 + indice].quale_uscita = System.BitConverter.ToUInt16(up_dw_dimmer, indice*10);
                    _ram.up_dw_dimmer[10 + indice].dummy = up_dw_dimmer[indice * 10 + 2];
                    _ram.up_dw_dimmer[10 + indice].rampa = up_dw_dimmer[indice * 10 + 3];
                    // Offsets 4 and 6 hold the two 16-bit event values, and offsets 8 and 9 are
                    // copied byte by byte into dummy_1.
                    _ram.up_dw_dimmer[10 + indice].eventi[0] = System.BitConverter.ToUInt16(up_dw_dimmer,indice*10+4);
                    _ram.up_dw_dimmer[10 + indice].eventi[1] = System.BitConverter.ToUInt16(up_dw_dimmer,indice*10+6);
                    _ram.up_dw_dimmer[10 + indice].dummy_1[0] = up_dw_dimmer[indice * 10 + 8];
                    _ram.up_dw_dimmer[10 + indice].dummy_1[1] = up_dw_dimmer[indice * 10 + 9];
                }
                // Lettura Ena_Dis_Out_Cloud
                for (int indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
                {
                    // The buffer holds two masks of MAX_NUM_MASK_USCITE bytes back to back. The
                    // first half goes to ena_out_cloud and the second half goes to dis_out_cloud
                    // at the same index.
                    _ram.ena_dis_out_cloud.ena_out_cloud[indice] = ena_dis_out_cloud[indice];
                    _ram.ena_dis_out_cloud.dis_out_cloud[indice] = ena_dis_out_cloud[general.MAX_NUM_MASK_USCITE + indice];
                }
            }
            else
            {
                // Skipped reads keep 0xff and the chain stops at the first failure, so this chain
                // passes exactly one code to MessaggioErrore, and it belongs to the read that
                // failed.
                if (cr1 != 0)
                    MessaggioErrore(cr1, 0);
                else if (cr2 != 0)
                    MessaggioErrore(cr2, 0);
                else if (cr3 != 0)
                    MessaggioErrore(cr3, 0);
                else if (cr4 != 0)
                    MessaggioErrore(cr4, 0);
                else if (cr5 != 0)
                    MessaggioErrore(cr5, 0);
                else if (cr6 != 0)
                    MessaggioErrore(cr6, 0);
                else if (cr7 != 0)
                    MessaggioErrore(cr7, 0);
                else if (cr8 != 0)
                    MessaggioErrore(cr8, 0);
                else if (cr9 != 0)
                    MessaggioErrore(cr9, 0);
                else if (cr10 != 0)
                    MessaggioErrore(cr10, 0);
                else if (cr11 != 0)
                    MessaggioErrore(cr11, 0);
                else if (cr12 != 0)
                    MessaggioErrore(cr12, 0);
                else if (cr13 != 0)
                    MessaggioErrore(cr13, 0);
                else if (cr14 != 0)
                    MessaggioErrore(cr14, 0);
                else if (cr15 != 0)
                    MessaggioErrore(cr15, 0);
                else if (cr16 != 0)
                    MessaggioErrore(cr16, 0);

                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;

        }
        /// <summary>
        /// LEGGE TUTTA LA DATA IN BASE AL FIRMWARE DELLA CENTRALE
        /// </summary>
        /// <param name="_ram"></param>
        /// <param name="pb1"></param>
        /// <returns></returns>
     
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // This initial true is always replaced by the chosen reader's result.
            bool rit = true;

            // Only the first three characters of the firmware string are compared, so any string
            // beginning with "4.0" goes to the 4.0 reader. A string shorter than three characters
            // makes Substring throw.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    rit = LeggiTerminali_40(ref _ram, ref pb1);
                    break;

                case "5.0":
                    rit = LeggiTerminali_50(ref _ram, ref pb1);
                    break;

                // Any prefix other than "4.0" is handled by the 5.0 reader, the same as "5.0"
                // itself.
                default:
                    rit = LeggiTerminali_50(ref _ram, ref pb1);
                    break;
            }

            return rit;
        }
        #endregion

    }
}
