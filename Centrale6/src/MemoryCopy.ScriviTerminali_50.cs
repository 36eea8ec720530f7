/*
 * Serialises the panel's global RAM image into fixed-layout byte blocks and sends each block to a
 * device memory address through write_d_d, with the reverse path through read_d_d for icons,
 * keypad presence and the Nexus flag. ScriviTerminali_50 is the main routine: it packs terminals,
 * zones, fixed outputs, contact IDs, probes, dimmers and cloud masks into local arrays, then
 * writes them in a fixed sequence that stops at the first non-zero result. The private Riempi*
 * helpers and ScriviUInt32 define the per-record layouts and are shared by the bulk writer and
 * ScriviTerminaliSuBuffer_31. Multi-byte values packed by hand are little-endian; those packed
 * with BitConverter follow the machine's byte order.
 */
using System;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Returns true only when every block write reports 0. Before building the blocks it clears
        /// bit 0 of each entry of _ram.VettoreAltreOpzioniUscite in the caller's structure, so that
        /// change remains even if a later write fails.
        /// </summary>
        public bool ScriviTerminali_50(ref general.Tag_RAM_Globale _ram)
        {
            // Each buffer is sized from the same expression later passed to write_d_d as its
            // length, so the packing loops and the write calls must change together.
            byte[] datiTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] descrizioniTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            byte[] datiZone = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] datiUscite = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] descrizioniUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] contactId = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] opzioniZone = new byte[general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING];
            // Monostable times take 4 bytes per entry: logical terminals first, then fixed outputs
            // starting at index MAX_NUM_TERMINALI_LOGICI.
            byte[] monostabili = new byte[(general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4];
            // Unlike the monostable block, type and pulse records place fixed outputs after
            // MAX_NUM_TERMINALI entries, not after MAX_NUM_TERMINALI_LOGICI, so the two index
            // bases must not be mixed.
            byte[] tipizzazioni = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4];
            byte[] impulsi = new byte[(general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28];
            byte[] sondeNtc = new byte[(general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2];
            // Five dimmer records per expander, each 10 bytes long.
            byte[] dimmer = new byte[general.MAX_NUM_EXPANDER * 5 * 10];
            byte[] maschereCloud = new byte[general.MAX_NUM_MASK_USCITE * 2];

            // Terminali logici
            for (int terminale = 0; terminale < general.MAX_NUM_TERMINALI_LOGICI; terminale++)
            {
                RiempiDatiTerminale(ref _ram, datiTerminali, terminale);
                // The stored value is multiplied by 10 in uint arithmetic. For example, 30 becomes
                // 300 and is written as 2C 01 00 00.
                ScriviUInt32(_ram.Terminali[terminale].tempo_mono_300 * 10u, monostabili, terminale * 4);
                RiempiTipizzazione(ref _ram, tipizzazioni, terminale);
                RiempiPulseSettings(ref _ram, impulsi, terminale);
            }

            // Zone e descrizioni dei terminali
            for (int zona = 0; zona < general.MAX_NUM_TERMINALI_LOGICI * 2; zona++)
            {
                // Each logical terminal owns two zones, so this loop runs twice as many times as
                // the terminal loop. Padding to 16 characters lets the 16-byte copy below take a
                // full slot; anything past the first 16 bytes is dropped.
                byte[] descrizione = MyGetBytes(_ram.Descrizioni.logici[zona].descrizione.PadRight(16, ' '));
                Array.Copy(descrizione, 0, descrizioniTerminali, zona * 16, 16);

                int offset = zona * general.MAX_NUM_DATI_ZONE;
                // The 32-bit area mask is stored low byte first. For example, 0x00000105 becomes
                // 05 01 00 00.
                datiZone[offset] = (byte)(_ram.Zone[zona].Aree & 0xFFu);
                datiZone[offset + 1] = (byte)((_ram.Zone[zona].Aree & 0xFF00u) >> 8);
                datiZone[offset + 2] = (byte)((_ram.Zone[zona].Aree & 0xFF0000u) >> 16);
                datiZone[offset + 3] = (byte)((_ram.Zone[zona].Aree & 0xFF000000u) >> 24);
                datiZone[offset + 4] = _ram.Zone[zona].tipo_zona;
                datiZone[offset + 5] = _ram.Zone[zona].opzioni;
                datiZone[offset + 6] = _ram.Zone[zona].opzioni1;
                datiZone[offset + 7] = _ram.Zone[zona].cicli;
                datiZone[offset + 8] = _ram.Zone[zona].durata;
                // A stored sensitivity of 128 is written as 0; every other value passes through
                // unchanged. The same rule applies to tempo_mono for outputs and terminals.
                datiZone[offset + 9] = _ram.Zone[zona].sensibilita == 128 ? (byte)0 : _ram.Zone[zona].sensibilita;
                datiZone[offset + 10] = _ram.Zone[zona].impulsi;
                // opzioni2 is kept out of the 11-byte zone record and goes to its own
                // one-byte-per-zone block.
                opzioniZone[zona] = _ram.Zone[zona].opzioni2;
            }

            // Uscite fisse
            for (int uscita = 0; uscita < general.MAX_NUM_USCITE_FISSE; uscita++)
            {
                // Fixed outputs use a 2-byte record: monostable time, with 128 written as 0,
                // followed by the option byte.
                datiUscite[uscita * 2] = _ram.Uscite[uscita].tempo_mono == 128 ? (byte)0 : _ram.Uscite[uscita].tempo_mono;
                datiUscite[uscita * 2 + 1] = _ram.Uscite[uscita].opt_out.opzioni;

                byte[] descrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[uscita].descrizione.PadRight(16, ' '));
                Array.Copy(descrizione, 0, descrizioniUscite, uscita * 16, 16);

                // Fixed-output monostables follow the logical terminals in the same
                // 4-byte-per-entry block, at entry uscita + MAX_NUM_TERMINALI_LOGICI.
                ScriviUInt32(_ram.Uscite[uscita].tempo_mono_300 * 10u, monostabili, (uscita + general.MAX_NUM_TERMINALI_LOGICI) * 4);
                RiempiTipizzazione(ref _ram, tipizzazioni, uscita + general.MAX_NUM_TERMINALI);
                RiempiPulseSettings(ref _ram, impulsi, uscita + general.MAX_NUM_TERMINALI);
            }

            // Contact ID dei terminali fisici
            for (int indice = 0; indice < general.MAX_NUM_TERMINALI_FISICI * 2; indice++)
            {
                // There are two 16-bit contact IDs per physical terminal, each stored low byte
                // first, which fills the 4 * MAX_NUM_TERMINALI_FISICI buffer exactly.
                contactId[2 * indice + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[indice] >> 8);
                contactId[2 * indice] = (byte)_ram.VettoreContactIDTerminaliFisici[indice];
            }

            // Sonde termiche
            for (int indice = 0; indice < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI; indice++)
            {
                // Keypad-event probes come first, then thermal-probe events, each as a 16-bit
                // value stored low byte first.
                sondeNtc[2 * indice + 1] = (byte)(_ram.prg_ntc[indice] >> 8);
                sondeNtc[2 * indice] = (byte)_ram.prg_ntc[indice];
            }

            // Dimmer degli expander
            for (int indice = 0; indice < general.MAX_NUM_EXPANDER * 5; indice++)
            {
                // Reads up_dw_dimmer from index 10. The write address later adds 100, which
                // matches skipping ten 10-byte records, so source and destination stay aligned.
                int offset = indice * 10;
                // BitConverter fills bytes 0–1 of the record, so byte 2 is the next free slot. The
                // events at offsets 4 and 6 each take two bytes the same way.
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + indice].quale_uscita).CopyTo(dimmer, offset);
                dimmer[offset + 2] = _ram.up_dw_dimmer[10 + indice].dummy;
                dimmer[offset + 3] = _ram.up_dw_dimmer[10 + indice].rampa;
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + indice].eventi[0]).CopyTo(dimmer, offset + 4);
                BitConverter.GetBytes(_ram.up_dw_dimmer[10 + indice].eventi[1]).CopyTo(dimmer, offset + 6);
                dimmer[offset + 8] = _ram.up_dw_dimmer[10 + indice].dummy_1[0];
                dimmer[offset + 9] = _ram.up_dw_dimmer[10 + indice].dummy_1[1];
            }

            // Maschere cloud delle uscite
            for (int indice = 0; indice < general.MAX_NUM_MASK_USCITE; indice++)
            {
                // The block holds all enable masks first, then all disable masks, each
                // MAX_NUM_MASK_USCITE bytes long.
                maschereCloud[indice] = _ram.ena_dis_out_cloud.ena_out_cloud[indice];
                maschereCloud[general.MAX_NUM_MASK_USCITE + indice] = _ram.ena_dis_out_cloud.dis_out_cloud[indice];
            }

            for (int indice = 0; indice < _ram.VettoreAltreOpzioniUscite.Length; indice++)
            {
                // Clears bit 0 in place in the caller's structure, not in a copy, before the array
                // is cloned for writing.
                _ram.VettoreAltreOpzioniUscite[indice] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[indice], (byte)0, false);
            }

            // Clones are written so the byte arrays passed to write_d_d are separate from the _ram
            // arrays. Each write covers MAX_NUM_TERMINALI_LOGICI + 5 bytes, starting at the
            // beginning of the clone.
            byte[] altreOpzioniUscite = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            byte[] iconeUsciteOn = (byte[])_ram.VettoreIconeUscite_ON.Clone();

            // Scrittura in sequenza: ci si ferma al primo errore
            byte esito = write_d_d(datiTerminali, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.exf_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255);
            // Each later write runs only while esito is still 0. After a failure the remaining
            // blocks are skipped, but blocks already written stay written.
            if (esito == 0)
                esito = write_d_d(descrizioniTerminali, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, AddressTERMINALI, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 255);
            if (esito == 0)
                esito = write_d_d(datiZone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.exf_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 255);
            if (esito == 0)
                esito = write_d_d(datiUscite, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.exf_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2, 255);
            if (esito == 0)
                esito = write_d_d(descrizioniUscite, general.MAX_NUM_USCITE_FISSE * 16, AddressUSCITE, general.MAX_NUM_USCITE_FISSE * 16, 255);
            if (esito == 0)
                esito = write_d_d(contactId, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.exf_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 255);
            if (esito == 0)
                esito = write_d_d(altreOpzioniUscite, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.exf_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            if (esito == 0)
                esito = write_d_d(iconeUsciteOn, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            if (esito == 0)
                esito = write_d_d(opzioniZone, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, mappaRam.exf_opt_zone_1, general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING, 255);
            if (esito == 0)
            {
                // The OFF icon array is cloned only if every earlier write succeeded.
                byte[] iconeUsciteOff = (byte[])_ram.VettoreIconeUscite_OFF.Clone();
                esito = write_d_d(iconeUsciteOff, general.MAX_NUM_TERMINALI_LOGICI + 5, mappaRam.eep_icon_out_off, general.MAX_NUM_TERMINALI_LOGICI + 5, 255);
            }
            if (esito == 0)
                esito = write_d_d(monostabili, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_new_monostable, (general.MAX_NUM_TERMINALI_LOGICI + general.MAX_NUM_USCITE_FISSE) * 4, 255);
            if (esito == 0)
                esito = write_d_d(tipizzazioni, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, mappaRam.exf_tipizzazioni_terminale, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 4, 255);
            if (esito == 0)
                esito = write_d_d(impulsi, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, mappaRam.exf_pulse_settings, (general.MAX_NUM_TERMINALI + general.MAX_NUM_USCITE_FISSE) * 28, 255);
            if (esito == 0)
                esito = write_d_d(sondeNtc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, mappaRam.exf_prg_ntc, (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 2, 255);
            if (esito == 0)
                esito = write_d_d(dimmer, general.MAX_NUM_EXPANDER * 5 * 10, mappaRam.exf_up_dw_dimmer + 100, general.MAX_NUM_EXPANDER * 5 * 10, 255);
            if (esito == 0)
                esito = write_d_d(maschereCloud, general.MAX_NUM_MASK_USCITE * 2, mappaRam.exf_ena_out_cloud, general.MAX_NUM_MASK_USCITE * 2, 255);

            // Any non-zero result from the last write attempted becomes false.
            return esito == 0;
        }

        /// <summary>
        /// Builds the same 12-byte-per-terminal layout that ScriviTerminali_50 writes to
        /// exf_prg_terminals, but only returns it in MyBuff. It replaces the caller's array with a
        /// new one and sends nothing to the device.
        /// </summary>
        public void ScriviTerminaliSuBuffer_31(ref byte[] MyBuff)
        {
            MyBuff = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            for (int terminale = 0; terminale < general.MAX_NUM_TERMINALI_LOGICI; terminale++)
            {
                RiempiDatiTerminale(ref _ram, MyBuff, terminale);
            }
        }

        /// <summary>
        /// quale equal to general.LEGGI_TUTTI writes every logical terminal in one block; any other
        /// value is used as an index. Each terminal record is 3 bytes: packed options, sensitivity,
        /// type_amp.
        /// </summary>
        public bool ScriviPrgGenericTerm(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                for (int terminale = 0; terminale < general.MAX_NUM_TERMINALI_LOGICI; terminale++)
                {
                    // Records are packed back to back. Any bytes of the MAX_NUM_WLS_PGM_DATA
                    // buffer past 3 * MAX_NUM_TERMINALI_LOGICI stay zero and are still written.
                    buffer[terminale * 3] = OpzioniGenericTerm(ref _ram, terminale);
                    buffer[terminale * 3 + 1] = _ram.prg_generic_term[terminale].sensitivity;
                    buffer[terminale * 3 + 2] = _ram.prg_generic_term[terminale].type_amp;
                }
                return write_d_d(buffer, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 255) == 0;
            }

            byte[] singolo = new byte[3];
            singolo[0] = OpzioniGenericTerm(ref _ram, quale);
            singolo[1] = _ram.prg_generic_term[quale].sensitivity;
            singolo[2] = _ram.prg_generic_term[quale].type_amp;
            // A single record goes to its own slot. For example, quale = 2 writes 3 bytes at
            // exf_prg_generic_term + 6.
            return write_d_d(singolo, 3, mappaRam.exf_prg_generic_term + 3 * quale, 3, 255) == 0;
        }

        /// <summary>
        /// Reads icon bitmaps into _ram.Icona, either all of them or only the one at index quale.
        /// On a failed read it returns false before touching _ram.
        /// </summary>
        public bool LeggiIcone(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                // Reads the whole icon area in one call, then splits it into
                // MAX_NUM_DATI_ICONA-byte slices, one per icon.
                if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.exf_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 255) != 0)
                    return false;

                for (int icona = 0; icona < _MAX_NUM_ICONE; icona++)
                {
                    for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
                    {
                        _ram.Icona[icona].DatiIco.dati[dato] = buffer[icona * general.MAX_NUM_DATI_ICONA + dato];
                    }
                }
            }
            else
            {
                byte[] buffer = new byte[general.MAX_NUM_DATI_ICONA];
                // Icon quale starts at exf_icon_16x20 + MAX_NUM_DATI_ICONA * quale, the same slot
                // ScriviIcone writes.
                if (read_d_d(ref buffer, general.MAX_NUM_DATI_ICONA, mappaRam.exf_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 255) != 0)
                    return false;

                for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
                {
                    _ram.Icona[quale].DatiIco.dati[dato] = buffer[dato];
                }
            }
            return true;
        }

        /// <summary>
        /// Mirror of LeggiIcone: the same address layout, with icons packed back to back at
        /// MAX_NUM_DATI_ICONA bytes each.
        /// </summary>
        public bool ScriviIcone(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                for (int icona = 0; icona < general.MAX_NUM_ICONE; icona++)
                {
                    for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
                    {
                        buffer[icona * general.MAX_NUM_DATI_ICONA + dato] = _ram.Icona[icona].DatiIco.dati[dato];
                    }
                }
                return write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_ICONA, mappaRam.exf_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 255) == 0;
            }

            byte[] singola = new byte[general.MAX_NUM_DATI_ICONA];
            for (int dato = 0; dato < general.MAX_NUM_DATI_ICONA; dato++)
            {
                singola[dato] = _ram.Icona[quale].DatiIco.dati[dato];
            }
            return write_d_d(singola, general.MAX_NUM_DATI_ICONA, mappaRam.exf_icon_16x20 + general.MAX_NUM_DATI_ICONA * quale, general.MAX_NUM_DATI_ICONA, 255) == 0;
        }

        public bool LeggiTastiereConfigurate_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            // The keypad-presence block comes after the proxi and expander presence blocks within
            // the eep_disp_presenti area. ScriviConfigurazioneTastiere_40 uses the same address.
            int indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 255) != 0)
                return false;

            // Rebuilds the 32-bit keypad mask from four bytes, low byte first. For example, 01 00
            // 00 80 gives 0x80000001.
            _ram.DevPresenti.Tastiere = buffer[0] + ((uint)buffer[1] << 8) + ((uint)buffer[2] << 16) + ((uint)buffer[3] << 24);
            return true;
        }

        public bool LeggiTastiereConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            bool esito;
            // Takes the first three characters of _Firmware, so a string shorter than three
            // characters throws here.
            string versione = _Firmware.Substring(0, 3);
            if (versione == "4.0" || versione == "5.0")
            {
                esito = LeggiTastiereConfigurate_40(ref _ram);
            }
            else
            {
                esito = LeggiTastiereConfigurate_40(ref _ram);
            }
            return esito;
        }

        public bool LeggiPresenzaNexus(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[1];
            int indirizzo = IndirizzoPresenzaNexus();
            if (read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_SLBUS, indirizzo, mappaRam.MAX_NUM_STRUCT_SLBUS, 255) != 0)
                return false;

            // Only bit 0 of the byte is read back; Nexus becomes 1 or 0.
            _ram.DevPresenti.Nexus = (byte)(myLib.general.IsBitSet(buffer[0], (byte)0) ? 1 : 0);
            return true;
        }

        public bool ScriviPresenzaNexus(general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[1];
            int indirizzo = IndirizzoPresenzaNexus();
            // Writes the whole Nexus byte as stored, not just bit 0.
            buffer[0] = _ram.DevPresenti.Nexus;
            return write_d_d(buffer, 1, indirizzo, 1, 255) == 0;
        }

        public bool ScriviConfigurazioneTastiere_40(general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            // Splits the 32-bit mask low byte first, the exact inverse of
            // LeggiTastiereConfigurate_40.
            buffer[0] = (byte)(_ram.DevPresenti.Tastiere & 0xFFu);
            buffer[1] = (byte)((_ram.DevPresenti.Tastiere & 0xFF00u) >> 8);
            buffer[2] = (byte)((_ram.DevPresenti.Tastiere & 0xFF0000u) >> 16);
            buffer[3] = (byte)((_ram.DevPresenti.Tastiere & 0xFF000000u) >> 24);
            int indirizzo = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            return write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 255) == 0;
        }

        private int IndirizzoPresenzaNexus()
        {
            // The Nexus byte follows the proxi, expander, keypad and siren presence blocks, in
            // that order.
            return mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI;
        }

        /// <summary>
        /// Fills the 12-byte terminal record: five thresholds, balance, three levels, monostable
        /// time with 128 written as 0, output options, then terminal type. The stride is
        /// MAX_NUM_DATI_TERMINALI, so any bytes beyond the 12th in each record stay zero.
        /// </summary>
        private static void RiempiDatiTerminale(ref general.Tag_RAM_Globale ram, byte[] buffer, int terminale)
        {
            int offset = terminale * general.MAX_NUM_DATI_TERMINALI;
            buffer[offset] = ram.Terminali[terminale].soglie[0];
            buffer[offset + 1] = ram.Terminali[terminale].soglie[1];
            buffer[offset + 2] = ram.Terminali[terminale].soglie[2];
            buffer[offset + 3] = ram.Terminali[terminale].soglie[3];
            buffer[offset + 4] = ram.Terminali[terminale].soglie[4];
            buffer[offset + 5] = ram.Terminali[terminale].bilanciamento;
            buffer[offset + 6] = ram.Terminali[terminale].livelli_1;
            buffer[offset + 7] = ram.Terminali[terminale].livelli_2;
            buffer[offset + 8] = ram.Terminali[terminale].livelli_3;
            buffer[offset + 9] = ram.Terminali[terminale].tempo_mono == 128 ? (byte)0 : ram.Terminali[terminale].tempo_mono;
            buffer[offset + 10] = ram.Terminali[terminale].opt_out.opzioni;
            buffer[offset + 11] = ram.Terminali[terminale].tipo_term;
        }

        /// <summary>
        /// Writes 4 bytes per entry: output type, a spare byte, input type, a spare byte. indice is
        /// the entry number, not a byte offset.
        /// </summary>
        private static void RiempiTipizzazione(ref general.Tag_RAM_Globale ram, byte[] buffer, int indice)
        {
            buffer[indice * 4] = ram.tipizzazioni_terminale[indice].tipo_uscita;
            buffer[indice * 4 + 1] = ram.tipizzazioni_terminale[indice].disponibile_1;
            buffer[indice * 4 + 2] = ram.tipizzazioni_terminale[indice].tipo_ingresso;
            buffer[indice * 4 + 3] = ram.tipizzazioni_terminale[indice].disponibile_2;
        }

        /// <summary>
        /// Writes a 28-byte record. The offsets give the layout: a block threshold at 0, two-byte
        /// fields at 4, 6 and 8, two single bytes at 10 and 11, and four values at 12, 16, 20 and
        /// 24. BitConverter fields use the machine's byte order.
        /// </summary>
        private static void RiempiPulseSettings(ref general.Tag_RAM_Globale ram, byte[] buffer, int indice)
        {
            int offset = indice * 28;
            BitConverter.GetBytes(ram.pulse_settings[indice].soglia_blocco).CopyTo(buffer, offset);
            BitConverter.GetBytes(ram.pulse_settings[indice].tempo_blocco).CopyTo(buffer, offset + 4);
            BitConverter.GetBytes(ram.pulse_settings[indice].isteresi).CopyTo(buffer, offset + 6);
            BitConverter.GetBytes(ram.pulse_settings[indice].impulsi_um).CopyTo(buffer, offset + 8);
            buffer[offset + 10] = ram.pulse_settings[indice].tipo_terminale;
            buffer[offset + 11] = ram.pulse_settings[indice].offset_temp;
            BitConverter.GetBytes(ram.pulse_settings[indice].available_1).CopyTo(buffer, offset + 12);
            BitConverter.GetBytes(ram.pulse_settings[indice].available_2).CopyTo(buffer, offset + 16);
            BitConverter.GetBytes(ram.pulse_settings[indice].available_3).CopyTo(buffer, offset + 20);
            BitConverter.GetBytes(ram.pulse_settings[indice].available_4).CopyTo(buffer, offset + 24);
        }

        /// <summary>
        /// Starts from sensore_video and then sets or clears bits 4 to 7 from the is_video,
        /// is_wireless, free1 and free2 flags. A flag counts as on only when it equals exactly 1,
        /// and bits 0 to 3 come from sensore_video.
        /// </summary>
        private static byte OpzioniGenericTerm(ref general.Tag_RAM_Globale ram, int indice)
        {
            byte opzioni = ram.prg_generic_term[indice].generic_opt.sensore_video;
            opzioni = myLib.general.SetBit(opzioni, (byte)4, ram.prg_generic_term[indice].generic_opt.is_video == 1);
            opzioni = myLib.general.SetBit(opzioni, (byte)5, ram.prg_generic_term[indice].generic_opt.is_wireless == 1);
            opzioni = myLib.general.SetBit(opzioni, (byte)6, ram.prg_generic_term[indice].generic_opt.free1 == 1);
            opzioni = myLib.general.SetBit(opzioni, (byte)7, ram.prg_generic_term[indice].generic_opt.free2 == 1);
            return opzioni;
        }

        /// <summary>
        /// Writes valore little-endian into four bytes starting at offset. For example, 300 (0x12C)
        /// becomes 2C 01 00 00.
        /// </summary>
        private static void ScriviUInt32(uint valore, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)(valore & 0xFFu);
            buffer[offset + 1] = (byte)((valore & 0xFF00u) >> 8);
            buffer[offset + 2] = (byte)((valore & 0xFF0000u) >> 16);
            buffer[offset + 3] = (byte)((valore & 0xFF000000u) >> 24);
        }
    }
}
