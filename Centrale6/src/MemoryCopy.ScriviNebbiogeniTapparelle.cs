/*
 * Each method turns part of a general.Tag_RAM_Globale into a byte buffer and stores it with
 * write_d_d at an address taken from mappaRam, treating a status of 0 as success. The record
 * writers take quale: the all-records value packs every record into one buffer written at the
 * block start, and any other value packs one record written at base + record size * quale. The
 * presence addresses are the sum of the preceding block sizes, counted from eep_disp_presenti.
 * ScriviRadioExpander's single mode reads the block back first, so it makes two transfers.
 */
using System;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        // Device configuration blocks general.CopiaProgrammazioneSuBuffer_40 copies into the image, laid out as Comm's methods of the same
        // name write them to the panel (Comm.WLSDevice.cs, Comm.SensoriTemperaturaVideo.cs).

        public bool ScriviSensoriTemperaturaConfigurati(general.Tag_RAM_Globale _ram)
        {
            // The temperature-sensor presence bytes come right after the video-sensor block. The
            // offset is built with the same sum as IndirizzoNebbiogeniPresenti, stopping earlier
            // in the chain.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
            // GetBytes returns as many bytes as the field's type holds, low byte first on a
            // little-endian machine. If MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI were larger than
            // that count, the copy loop below would index past the array.
            byte[] communication_str1_1 = BitConverter.GetBytes(_ram.DevPresenti.SensoriTemperatura);
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI; i++)
                communication_str1[i] = communication_str1_1[i];
            return write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 255) == 0;
        }

        /// <summary>
        /// Firmware before 4.02 keeps no radio shutters: nothing to write, as in Comm.
        /// </summary>
        public bool ScriviWLSDevice_Tapparelle(ref general.Tag_RAM_Globale _ram)
        {
            Version fwversion;
            // The Version constructor throws on a null or malformed string. That case is treated
            // as 4.01, so the method then returns true without writing anything.
            try
            {
                fwversion = new Version(_ram.firmware);
            }
            catch
            {
                fwversion = new Version("4.01");
            }
            // For example, "4.01" or an unparsable firmware string returns here, and "4.02" or
            // later continues to the writes.
            if (fwversion < new Version("4.02"))
                return true;
            // Each shutter takes two bytes, lettore first and then tipo, so shutter i sits at 2*i.
            byte[] wls_tapp = new byte[2 * general.MAX_NUM_TAPPARELLA];
            // One presence bit per shutter. Dividing by 8 and adding 1 always leaves room for a
            // spare byte: with 16 shutters the buffer is 3 bytes, and the last one stays 0.
            byte[] tapp_wls_presenti = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
            for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                wls_tapp[i * 2] = _ram.TapparelleViaRadio[i].lettore;
                wls_tapp[(i * 2) + 1] = _ram.TapparelleViaRadio[i].tipo;
                // Shutter i maps to byte i/8, bit i%8. For example, shutter 10 lands in byte 1,
                // bit 2.
                tapp_wls_presenti[i / 8] = myLib.general.SetBit(tapp_wls_presenti[i / 8], Convert.ToByte(i % 8), _ram.TapparelleViaRadio[i].is_wireless);
            }
            // Both writes are attempted even if the first one fails. The result is true only when
            // both statuses are 0.
            byte locerror = write_d_d(wls_tapp, 2 * general.MAX_NUM_TAPPARELLA, mappaRam.eep_wls_tapp, 2 * general.MAX_NUM_TAPPARELLA, 0xFF);
            byte locerror1 = write_d_d(tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, mappaRam.eep_tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, 0xFF);
            return locerror == 0 && locerror1 == 0;
        }

        /// <summary>
        /// Uses the same two-byte record and presence-bitmap layout as the shutters, but with no
        /// firmware check.
        /// </summary>
        public bool ScriviWLSDevice_Nebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            byte[] wls_nebb = new byte[2 * general.MAX_NUM_NEBBIOGENI];
            byte[] nebb_wls_presenti = new byte[(general.MAX_NUM_NEBBIOGENI / 8) + 1];
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                wls_nebb[i * 2] = _ram.NebbiogeniViaRadio[i].lettore;
                wls_nebb[(i * 2) + 1] = _ram.NebbiogeniViaRadio[i].tipo;
                nebb_wls_presenti[i / 8] = myLib.general.SetBit(nebb_wls_presenti[i / 8], Convert.ToByte(i % 8), _ram.NebbiogeniViaRadio[i].is_wireless);
            }
            byte locerror = write_d_d(wls_nebb, 2 * general.MAX_NUM_NEBBIOGENI, mappaRam.eep_wls_nebb, 2 * general.MAX_NUM_NEBBIOGENI, 0xFF);
            byte locerror1 = write_d_d(nebb_wls_presenti, (general.MAX_NUM_NEBBIOGENI / 8) + 1, mappaRam.eep_nebb_wls_presenti, (general.MAX_NUM_NEBBIOGENI / 8) + 1, 0xFF);
            return locerror == 0 && locerror1 == 0;
        }

        /// <summary>
        /// quale 0xFFFF writes the enabled-expander block whole; another value sets that expander's bit in it.
        /// </summary>
        public bool ScriviRadioExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte[] expaper = new byte[_ram.exp_wireless.abilitati.Length];
            // In all mode the in-memory bytes are copied as they are, so bits cleared in abilitati
            // are cleared in the panel too.
            if (quale == general.LEGGI_TUTTI)
            {
                for (int i = 0; i < _ram.exp_wireless.abilitati.Length; i++)
                    expaper[i] = _ram.exp_wireless.abilitati[i];
            }
            else
            {
                // Single mode reads the current block first, so the other expanders' bits are
                // kept. A failed read returns false before anything is written.
                if (read_d_d(ref expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF) != 0)
                    return false;
                // ToUInt64 needs at least 8 bytes in expaper, and GetBytes gives back exactly 8.
                // Only bit quale is set and none is cleared: quale 9 sets byte 1, bit 1 on a
                // little-endian machine. Convert.ToByte throws OverflowException for a quale
                // outside 0..255.
                expaper = BitConverter.GetBytes(myLib.general.SetBit64(BitConverter.ToUInt64(expaper, 0), Convert.ToByte(quale), true));
            }
            return write_d_d(expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF) == 0;
        }

        /// <summary>
        /// Address of the fog generators' presence bits among the present devices (Comm.ExpanderStazioni.cs).
        /// </summary>
        private int IndirizzoNebbiogeniPresenti()
        {
            // This skips every presence block that precedes the fog generators, in order.
            // ScriviConfigurazioneStazioni adds the fog block size to this value to reach the next
            // block.
            return mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI
                 + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI
                 + mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI
                 + mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI + mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI
                 + mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI;
        }

        /// <summary>
        /// The fog generators present, as Comm.ScriviNebbiogeniConfigurati writes them.
        /// </summary>
        public bool ScriviConfigurazioneNebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI];
            // The 16-bit mask is stored low byte first, so 0x0103 is written as 03 01. This needs
            // a block size of at least 2, and any further bytes are sent as 0.
            Datiprx[0] = (byte)(_ram.DevPresenti.Nebbiogeni & 0x00FF);
            Datiprx[1] = (byte)((_ram.DevPresenti.Nebbiogeni & 0xFF00) >> 8);
            return write_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, IndirizzoNebbiogeniPresenti(), mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, 0xFF) == 0;
        }

        /// <summary>
        /// The power stations present, right after the fog generators, as Comm.ScriviConfigurazioneStazioni
        /// writes all of them.
        /// </summary>
        public bool ScriviConfigurazioneStazioni(ref general.Tag_RAM_Globale _ram)
        {
            // The station presence block starts where the fog generator block ends.
            int indirizzo = IndirizzoNebbiogeniPresenti() + mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI;
            byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI];
            Datiprx[0] = (byte)(_ram.DevPresenti.Stazioni & 0x00FF);
            Datiprx[1] = (byte)((_ram.DevPresenti.Stazioni & 0xFF00) >> 8);
            return write_d_d(Datiprx, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, indirizzo, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xFF) == 0;
        }

        /// <summary>
        /// Fog generator records as Comm.ScriviNebbiogeni lays them out: all of them (quale 0xFFFF) or only
        /// record quale; byte 1 starts from 0 in the whole block and from 0xFF in a single record, as there.
        /// </summary>
        public bool ScriviNebbiogeni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // For example, quale 3 gives primo 3, numero 1 and a buffer of one record, written at
            // exf_prg_nebbiogeno + 3 * MAX_NUM_DATI_NEBBIOGENO.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_NEBBIOGENI : 1;
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_NEBBIOGENO : general.MAX_NUM_DATI_NEBBIOGENO;
            byte a = quale == general.LEGGI_TUTTI ? (byte)0 : (byte)0xFF;
            byte[] bufferNebb = new byte[lunghezza];
            for (int n = 0; n < numero; n++)
            {
                int i = primo + n;
                // In single mode n is only 0, so the record is built at offset 0 of its one-record
                // buffer.
                int o = n * general.MAX_NUM_DATI_NEBBIOGENO;
                bufferNebb[o + 0] = _ram.nebbiogeno[i].fog.ShootTime;
                bufferNebb[o + 1] = myLib.general.SetBit(a, 0x00, _ram.nebbiogeno[i].fog.Options.DisableTamper == 0x1);
                // The fault word starts with all bits at 1, and only bits 8 to 10 follow the
                // flags. With all three flags clear it becomes 0xF8FF, sent as FF F8.
                ushort buffer = 0xffff;
                buffer = myLib.general.SetBit16(buffer, 0x08, _ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 0x1);
                buffer = myLib.general.SetBit16(buffer, 0x09, _ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 0x1);
                buffer = myLib.general.SetBit16(buffer, 0x0a, _ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 0x1);
                bufferNebb[o + 2] = (byte)(buffer & 0x00ff);
                bufferNebb[o + 3] = (byte)((buffer & 0xff00) >> 0x08);
                // Bytes 4 to 7 of each record are not set and go out as 0. The record size must
                // therefore be at least 9.
                bufferNebb[o + 8] = _ram.nebbiogeno[i].tipo_fog;
            }
            // In all mode primo is 0, so the buffer lands at the block start.
            return write_d_d(bufferNebb, lunghezza, mappaRam.exf_prg_nebbiogeno + general.MAX_NUM_DATI_NEBBIOGENO * primo, lunghezza, 0xff) == 0;
        }

        /// <summary>
        /// Shutter records as Comm.ScriviTapparelle lays them out (four little-endian times, the slat pulses,
        /// the option bits at 18-19): all of them (quale 0xFFFF) or only record quale.
        /// </summary>
        public bool ScriviTapparelle(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TAPPARELLA : 1;
            // The whole-block length must hold MAX_NUM_TAPPARELLA records of
            // MAX_NUM_DATI_TAPPARELLA bytes, or the last offsets fall outside the buffer.
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE : general.MAX_NUM_DATI_TAPPARELLA;
            byte[] communication_str1 = new byte[lunghezza];
            for (int n = 0; n < numero; n++)
            {
                int y = primo + n;
                int o = n * general.MAX_NUM_DATI_TAPPARELLA;
                // Each time is cast to a 32-bit value and stored low byte first: 1500 becomes DC
                // 05 00 00.
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_salita).CopyTo(communication_str1, o);
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_discesa).CopyTo(communication_str1, o + 4);
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_aggiunto_up_dw).CopyTo(communication_str1, o + 8);
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_impulso_veneziana).CopyTo(communication_str1, o + 12);
                // The cast keeps only the low 8 bits of the pulse count. Byte 17 is never set and
                // stays 0.
                communication_str1[o + 16] = (byte)(_ram.tapparelle[y].num_impulsi_veneziana);
                // Only bits 0 to 9 are set from the options, and bits 10 to 15 are sent as 0.
                ushort temp_val = 0;
                temp_val = myLib.general.SetBit16(temp_val, 0, _ram.tapparelle[y].tapp_options.funz_autonomo);
                temp_val = myLib.general.SetBit16(temp_val, 1, _ram.tapparelle[y].tapp_options.funz_smart);
                temp_val = myLib.general.SetBit16(temp_val, 2, _ram.tapparelle[y].tapp_options.funz_singolo_pulsante);
                temp_val = myLib.general.SetBit16(temp_val, 3, _ram.tapparelle[y].tapp_options.funz_singolo_pulsante_long_press);
                temp_val = myLib.general.SetBit16(temp_val, 4, _ram.tapparelle[y].tapp_options.funz_senza_pulsanti);
                temp_val = myLib.general.SetBit16(temp_val, 5, _ram.tapparelle[y].tapp_options.funz_veneziana);
                temp_val = myLib.general.SetBit16(temp_val, 6, _ram.tapparelle[y].tapp_options.funz_1_interruttore_rele);
                temp_val = myLib.general.SetBit16(temp_val, 7, _ram.tapparelle[y].tapp_options.funz_2_interruttore_rele);
                temp_val = myLib.general.SetBit16(temp_val, 8, _ram.tapparelle[y].tapp_options.funz_1_pulsante_rele);
                temp_val = myLib.general.SetBit16(temp_val, 9, _ram.tapparelle[y].tapp_options.funz_2_pulsante_rele);
                communication_str1[o + 18] = (byte)(temp_val & 0x00FF);
                communication_str1[o + 19] = (byte)((temp_val & 0xFF00) >> 8);
            }
            // The single-record address matches the record offset used in the all-records buffer.
            return write_d_d(communication_str1, lunghezza, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * primo, lunghezza, 255) == 0;
        }

        /// <summary>
        /// Thermostat outputs, four summer and four winter words a thermostat, as Comm.ScriviUsciteSuTermostati
        /// writes them: all (quale 0xFFFF) or only thermostat quale.
        /// </summary>
        public bool ScriviUsciteSuTermostati(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            // All mode covers MAX_NUM_TASTIERE_EVENTI plus MAX_NUM_SONDATERMICA_EVENTI thermostats
            // in one transfer.
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI : 1;
            // Each thermostat takes 16 bytes: the summer words at 0-7, then the winter words at
            // 8-15.
            byte[] buffer = new byte[numero * 16];
            for (int n = 0; n < numero; n++)
            {
                for (int k = 0; k < 4; k++)
                {
                    // For example, thermostat n = 2 with k = 1 puts its summer word at 34 and its
                    // winter word at 42. The ushort cast keeps the low 16 bits, stored low byte
                    // first.
                    BitConverter.GetBytes((ushort)_ram.out_termostato[primo + n].estate[k]).CopyTo(buffer, n * 16 + 2 * k);
                    BitConverter.GetBytes((ushort)_ram.out_termostato[primo + n].inverno[k]).CopyTo(buffer, n * 16 + 8 + 2 * k);
                }
            }
            // The address is the block base plus 16 bytes for each thermostat before primo.
            return write_d_d(buffer, numero * 16, mappaRam.exf_prg_out_termostato + 16 * primo, numero * 16, 0xFF) == 0;
        }
    }
}
