/*
 * Copies fog-generator settings and siren status between the in-memory image Tag_RAM_Globale and
 * the panel over the serial link. The raw transfers go through read_d_d and write_d_d. Every
 * method returns false at once when PortaSeriale is 0xff. On a failed transfer, methods report
 * through MessaggioErrore, with 0 for reads and 1 for writes, and return false; the siren
 * configuration, disappeared and tamper methods also rebuild 16-bit masks from the bytes read, and
 * the fog-generator methods unpack or pack bit fields. Most calls also show, step and hide a
 * ToolStripProgressBar. Fog records are moved either all in one block (quale == LEGGI_TUTTI) or
 * one record at an offset, and siren masks live at addresses found by adding the sizes of the
 * device blocks that come before them.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using myLib;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Fills _ram.nebbiogeno from the panel, either every record in one read or only record
        /// quale. Each record is MAX_NUM_DATI_NEBBIOGENO bytes: byte 0 is ShootTime, byte 1 the
        /// option bits, bytes 2–3 the fault-enable word (low byte first) and byte 8 tipo_fog. Bytes
        /// 4–7 are read but not decoded. Returns true only when the read succeeds.
        /// </summary>
        public bool LeggiNebbiogeni(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Starts as a non-zero code; read_d_d returns 0 on success, so only a real successful
            // read leads to decoding.
            byte curr_error = 0xff;
            ushort buffer;
            if (PortaSeriale == 0xff)
                return false;

            // LEGGI_TUTTI selects the bulk path; any other value is used directly as a record
            // index, both for the array slot and for the device address.
            if (quale == general.LEGGI_TUTTI)
            {
                // Tutte le strutture nebbiogeni
                byte[] bufferNebb = new byte[mappaRam.MAX_NUM_STRUCT_NEBBIOGENO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The range is one larger than the generator count and starts at 1, so the single
                // increment per record ends exactly at Maximum. For example, with 4 generators the
                // value goes 1, 2, 3, 4, 5.
                pb1.Maximum = general.MAX_NUM_NEBBIOGENI + 1;
                pb1.Value = 1;

                // One read of the whole fog area starting at exf_prg_nebbiogeno; records are laid
                // out back to back, so record i begins at i × MAX_NUM_DATI_NEBBIOGENO.
                curr_error = read_d_d(bufferNebb, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO, mappaRam.exf_prg_nebbiogeno, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO, 0xff, 0x00, PortaSeriale);
                if (curr_error == 0)
                {
                    //Ricavo i Dati dal buffer letto
                    for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                    {
                        // Each field is found by record start plus a fixed byte offset. For
                        // example, for i = 2, ShootTime is byte 2 × MAX_NUM_DATI_NEBBIOGENO + 0.
                        _ram.nebbiogeno[i].fog.ShootTime = bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 0];

                        // Byte 1 holds eight flags, one per bit: bit 0 is DisableTamper, bit 7 is
                        // DisableLed, and bits 1–6 go to the NU0_n fields. Each flag is stored as
                        // 1 or 0.
                        _ram.nebbiogeno[i].fog.Options.DisableTamper = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x00) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.NU0_1 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x01) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.NU0_2 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x02) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.NU0_3 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x03) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.NU0_4 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x04) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.NU0_5 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x05) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.NU0_6 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x06) == true ? 1 : 0);
                        _ram.nebbiogeno[i].fog.Options.DisableLed = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1], 0x07) == true ? 1 : 0);

                        // The two bytes are joined little-endian, for example 0x05 then 0x02 give
                        // 0x0205. That word has bits 0, 2 and 9 set, so heater temperature, main
                        // loop interruption and battery voltage low come out enabled, and every
                        // other flag comes out 0.
                        buffer = (ushort)(bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 2] + (bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 3] << 0x08));
                        _ram.nebbiogeno[i].fog.FaultEnable.b00_heater_temperature_exceed = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x00));
                        _ram.nebbiogeno[i].fog.FaultEnable.b01_thermal_control_fault_1 = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x01));
                        _ram.nebbiogeno[i].fog.FaultEnable.b02_interruption_main_temperature_loop = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x02));
                        _ram.nebbiogeno[i].fog.FaultEnable.b03_thermal_control_fault_2 = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x03));
                        _ram.nebbiogeno[i].fog.FaultEnable.b04_cold_junction_temperature_exceeded = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x04));
                        _ram.nebbiogeno[i].fog.FaultEnable.b05_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x05));
                        _ram.nebbiogeno[i].fog.FaultEnable.b06_out_of_spec_heater_temperature = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x06));
                        _ram.nebbiogeno[i].fog.FaultEnable.b07_invalid_crc_eeprom = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x07));

                        _ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x08));
                        _ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x09));
                        _ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0a));
                        _ram.nebbiogeno[i].fog.FaultEnable.b11_DC_supply_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0b));
                        _ram.nebbiogeno[i].fog.FaultEnable.b12_fluid_pump_overload = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0c));
                        _ram.nebbiogeno[i].fog.FaultEnable.b13_fluid_pump_shortcircuit = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0d));
                        _ram.nebbiogeno[i].fog.FaultEnable.b14_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0e));
                        _ram.nebbiogeno[i].fog.FaultEnable.b15_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0f));

                        // Byte 8 is the last field decoded; anything between byte 3 and byte 8 is
                        // ignored on read.
                        _ram.nebbiogeno[i].tipo_fog = bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 8];

                        // Stepped after each record, not after the read, so the bar shows decoding
                        // progress.
                        pb1.Value++;
                    }
                }
                else
                {
                    // On failure nothing in _ram is changed, because decoding happens only after a
                    // zero result.
                    MessaggioErrore(curr_error, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-record path: reads one record from exf_prg_nebbiogeno +
                // MAX_NUM_DATI_NEBBIOGENO × quale. The record uses the same byte layout as the
                // bulk path, but with offsets starting at 0.
                byte[] bufferNebb = new byte[general.MAX_NUM_DATI_NEBBIOGENO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // quale must be a valid index into _ram.nebbiogeno; it is not range-checked before
                // it is used in the address or the array access.
                curr_error = read_d_d(bufferNebb, general.MAX_NUM_DATI_NEBBIOGENO, mappaRam.exf_prg_nebbiogeno + general.MAX_NUM_DATI_NEBBIOGENO * quale, general.MAX_NUM_DATI_NEBBIOGENO, 0xff, 0x00, PortaSeriale);
                pb1.Value = 1;
                if (curr_error == 0)
                {
                    //Ricavo i Dati dal buffer letto
                    _ram.nebbiogeno[quale].fog.ShootTime = bufferNebb[0];

                    _ram.nebbiogeno[quale].fog.Options.DisableTamper = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x00) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.NU0_1 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x01) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.NU0_2 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x02) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.NU0_3 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x03) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.NU0_4 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x04) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.NU0_5 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x05) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.NU0_6 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x06) == true ? 1 : 0);
                    _ram.nebbiogeno[quale].fog.Options.DisableLed = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[1], 0x07) == true ? 1 : 0);

                    // Same little-endian join and bit mapping as the bulk path.
                    buffer = (ushort)(bufferNebb[2] + (bufferNebb[3] << 0x08));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b00_heater_temperature_exceed = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x00));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b01_thermal_control_fault_1 = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x01));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b02_interruption_main_temperature_loop = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x02));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b03_thermal_control_fault_2 = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x03));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b04_cold_junction_temperature_exceeded = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x04));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b05_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x05));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b06_out_of_spec_heater_temperature = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x06));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b07_invalid_crc_eeprom = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x07));

                    _ram.nebbiogeno[quale].fog.FaultEnable.b08_battery_not_connected_or_faulty = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x08));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b09_battery_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x09));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b10_DC_supply_voltage_not_connected = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0a));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b11_DC_supply_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0b));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b12_fluid_pump_overload = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0c));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b13_fluid_pump_shortcircuit = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0d));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b14_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0e));
                    _ram.nebbiogeno[quale].fog.FaultEnable.b15_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0f));

                    _ram.nebbiogeno[quale].tipo_fog = bufferNebb[8];

                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore(curr_error, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes fog-generator records back to the panel, either all in one block or only record
        /// quale. The method encodes only ShootTime, the DisableTamper bit, fault-enable bits 8–10
        /// and tipo_fog from _ram. The other bytes and bits are written with fixed values, because
        /// each record is sent whole. Returns true only when write_d_d reports 0.
        /// </summary>
        public bool ScriviNebbiogeni(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte curr_error = 0xff;
            ushort buffer = 0;
            // Seed byte for the option field. SetBit changes only bit 0, so the other seven bits
            // keep whatever this seed holds.
            byte a = 0;

            if (PortaSeriale == 0xff)
                return false;

            if (quale == general.LEGGI_TUTTI)
            {
                // Tutte le strutture nebbiogeni
                byte[] bufferNebb = new byte[mappaRam.MAX_NUM_STRUCT_NEBBIOGENO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                // The whole buffer is built before any transfer, so the panel receives a single
                // write covering all records.
                for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 0] = _ram.nebbiogeno[i].fog.ShootTime;

                    // The seed is 0 here, so in bulk writes option bits 1–7, including DisableLed,
                    // go out as 0.
                    a = 0;
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1] = myLib.general.SetBit(a, 0x00, _ram.nebbiogeno[i].fog.Options.DisableTamper == 0x1 ? true : false);

                    // Starting from 0xffff means every fault-enable bit except 8, 9 and 10 is
                    // written as set. Only those three bits follow the values in _ram. For
                    // example, if all three are 0, the word sent is 0xf8ff, which is byte 2 = 0xff
                    // and byte 3 = 0xf8.
                    buffer = 0xffff;
                    buffer = myLib.general.SetBit16(buffer, 0x08, _ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 0x1 ? true : false);
                    buffer = myLib.general.SetBit16(buffer, 0x09, _ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 0x1 ? true : false);
                    buffer = myLib.general.SetBit16(buffer, 0x0a, _ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 0x1 ? true : false);
                    // Split low byte first, matching the order the read path uses to rebuild the
                    // word.
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 2] = (byte)((buffer & 0x00ff));
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 3] = (byte)((buffer & 0xff00) >> 0x08);

                    // The buffer comes from new, so bytes 4–7 of every record are sent as 0 and
                    // overwrite whatever the panel held there.
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 8] = _ram.nebbiogeno[i].tipo_fog;
                }

                // The progress bar has only two steps here: 1 before the block write and 2 after
                // it, whatever the number of records.
                curr_error = write_d_d(bufferNebb, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO, mappaRam.exf_prg_nebbiogeno, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                if (curr_error == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(curr_error, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Single-record write to the same offset the single read uses; bytes 4–7 of this
                // record are sent as 0.
                byte[] bufferNebb = new byte[general.MAX_NUM_DATI_NEBBIOGENO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                bufferNebb[0] = _ram.nebbiogeno[quale].fog.ShootTime;

                // The seed is 0xff here, unlike the bulk path, so bits 1–7 of the option byte are
                // written as set and only bit 0 follows DisableTamper.
                a = 0xff;
                bufferNebb[1] = myLib.general.SetBit(a, 0x00, _ram.nebbiogeno[quale].fog.Options.DisableTamper == 0x1 ? true : false);

                // As in the bulk path, only bits 8–10 follow _ram; the rest of the word is sent as
                // 1s.
                buffer = 0xffff;
                buffer = myLib.general.SetBit16(buffer, 0x08, _ram.nebbiogeno[quale].fog.FaultEnable.b08_battery_not_connected_or_faulty == 0x1 ? true : false);
                buffer = myLib.general.SetBit16(buffer, 0x09, _ram.nebbiogeno[quale].fog.FaultEnable.b09_battery_voltage_low == 0x1 ? true : false);
                buffer = myLib.general.SetBit16(buffer, 0x0a, _ram.nebbiogeno[quale].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 0x1 ? true : false);
                bufferNebb[2] = (byte)((buffer & 0x00ff));
                bufferNebb[3] = (byte)((buffer & 0xff00) >> 0x08);

                bufferNebb[8] = _ram.nebbiogeno[quale].tipo_fog;

                pb1.Value = 1;
                // The record is written at exf_prg_nebbiogeno + MAX_NUM_DATI_NEBBIOGENO × quale.
                // quale is not range-checked.
                curr_error = write_d_d(bufferNebb, general.MAX_NUM_DATI_NEBBIOGENO, mappaRam.exf_prg_nebbiogeno + general.MAX_NUM_DATI_NEBBIOGENO * quale, general.MAX_NUM_DATI_NEBBIOGENO, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                if (curr_error == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(curr_error, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads one version byte from address 0x00008081 on the siren selected by quale and
        /// returns it as text in version. Returns false only when the port is unset or the read
        /// fails; an old version still returns true, with "--" as the text.
        /// </summary>
        public bool LeggiVersionesirenadascrivere(ref string version, ref Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte a = 0xff;
            byte[] vers = new byte[1];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == 0xff)
                return false;

            // quale is passed where the panel-wide reads pass 0x00, and 0x05 where they pass 0xff
            // or 0x00, so this read is aimed at the siren with that index.
            a = read_d_d(vers, 1, 0x00008081, 1, 0x05, quale, PortaSeriale);
            pb1.Value = 1;
            if (a == 0)
            {
                byte cf; byte c;
                // The high nibble is the major number and the low nibble the minor. For example,
                // 0x57 gives cf = 5 and c = 7, shown as "5.07".
                cf = Convert.ToByte((vers[0] & 0xF0) >> (byte)4);
                c = Convert.ToByte((vers[0] & 0x0F));
                // Majors below 5 are shown as "--" instead of a number; for example, 0x47 gives
                // "--".
                if (cf >= 0x05)
                {
                    version = cf.ToString() + "." + c.ToString("00");
                }
                else
                {
                    version = "--";
                }
                pb1.Value = 2;
                pb1.Visible = false;
            }
            else
            {
                MessaggioErrore(a, 0);
                pb1.Visible = false;
                return false;
            }

            return true;
        }

        public bool LeggiVersionesirena(ref Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte a = 0xff;
            byte[] vers = new byte[1];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == 0xff)
                return false;

            a = read_d_d(vers, 1, 0x00008081, 1, 0x05, quale, PortaSeriale);
            pb1.Value = 1;
            if (a == 0)
            {
                byte cf; byte c;
                cf = Convert.ToByte((vers[0] & 0xF0) >> (byte)4);
                c = Convert.ToByte((vers[0] & 0x0F));
                pb1.Value = 2;
                pb1.Visible = false;
                // The bar is hidden before the check, so it is gone whether or not the message box
                // appears.
                if (cf < 0x05)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9755, _datiglob.StringheGlobali, 0, true));
                    return false;
                }
            }
            else
            {
                MessaggioErrore(a, 0);
                pb1.Visible = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads one byte from address 0x011F on siren quale into _ram.PrgMonitorSirena. This is
        /// the same address ScriviMonitorIBUS writes.
        /// </summary>
        public bool LeggiMonitorIBUS(ref Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte a = 0xff;
            byte[] bufferEE = new byte[1];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == 0xff)
                return false;

            a = read_d_d(bufferEE, 1, 0x011F, 1, 0x05, quale, PortaSeriale);
            pb1.Value = 1;
            if (a == 0)
            {
                _ram.PrgMonitorSirena = bufferEE[0];
                pb1.Value = 2;
                pb1.Visible = false;
            }
            else
            {
                MessaggioErrore(a, 0);
                pb1.Visible = false;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reports bit 0 of the first byte just after the siren block in the disappeared-device
        /// area. A failed read counts as disappeared (true), while an unset port returns false. The
        /// method has no progress bar and shows no error message.
        /// </summary>
        public bool isNexusScomparso()
        {
            bool me = true;
            byte[] bufferEE = new byte[2];

            if (PortaSeriale == 0xff)
                return false;

            // The address is the disappeared-device base plus the sizes of the proxy, expander,
            // keypad and siren blocks, so it points to the first byte after the sirens.
            int ind = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI;

            if (read_d_d(bufferEE, 2, ind, 2, 0x00, 0x00, PortaSeriale) == 0)
            {
                me = myLib.general.IsBitSet(bufferEE[0], 0x00);
            }
            else
            {
                // Read failure is treated the same as the device being missing.
                return true;
            }

            return me;
        }

        /// <summary>
        /// Refreshes the disappeared and tampered siren masks in _ram. It does this with two reads
        /// and updates both masks only when both reads succeed.
        /// </summary>
        public bool LeggiSireneScomparse(ref Tag_RAM_Globale _ram)
        {
            byte curr_error = 0xff;
            byte curr_error1 = 0xff;
            byte[] bufferScomparse = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI];
            byte[] bufferSabotate = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI];
            byte[] myBuffTast = new byte[8];

            if (PortaSeriale == 0xff)
                return false;

            // Disappeared sirens follow the proxy, expander and keypad blocks after
            // disp_scomparsi.
            int indScomparse = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI+mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI+mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;

            // Tampered sirens follow the proxy, expander and keypad tamper blocks after
            // disp_sabotati.
            int indSabotate = mappaRam.disp_sabotati+mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI+mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI+mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE;

            curr_error = read_d_d(bufferScomparse, mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI, indScomparse, mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI, 0x00, 0x00, PortaSeriale);
            curr_error1 = read_d_d(bufferSabotate, mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI, indSabotate, mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI, 0x00, 0x00, PortaSeriale);

            // If either read fails, neither mask in _ram is changed.
            if (curr_error == 0 && curr_error1 == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI; i++)
                {
                    myBuffTast[i] = bufferScomparse[i];
                }
                // The 8-byte scratch array is zero-filled, and ToUInt16 takes its first two bytes
                // in the platform's byte order. If the block is one byte long, the high byte of
                // the mask stays 0. The array is reused for the tamper mask next, so both copies
                // fill the same leading bytes.
                _ram.DevScomparsi.Sirene = BitConverter.ToUInt16(myBuffTast, 0x00);

                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI; i++)
                {
                    myBuffTast[i] = bufferSabotate[i];
                }
                _ram.DevSabotati.Sirene = BitConverter.ToUInt16(myBuffTast, 0x00);
            }
            else
            {
                MessaggioErrore(curr_error, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the configured-siren mask into _ram.DevPresenti.Sirene. The mask comes from the
        /// presence area at eep_disp_presenti, after the proxy, expander and keypad blocks.
        /// </summary>
        public bool LeggiSireneConfigurate(ref Tag_RAM_Globale _ram)
        {
            byte curr_error = 0xff;
            byte[] bufferPresenti = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] myBuffTast = new byte[8];

            if (PortaSeriale == 0xff)
                return false;

            int indPresenti = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;

            curr_error = read_d_d(bufferPresenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, indPresenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0x00, PortaSeriale);
            if (curr_error == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    myBuffTast[i] = bufferPresenti[i];
                }
                // Built the same way as the disappeared mask: bytes are copied into a zeroed
                // 8-byte array, and its first two bytes are read as a ushort.
                _ram.DevPresenti.Sirene = BitConverter.ToUInt16(myBuffTast, 0x00);
            }
            else
            {
                MessaggioErrore(curr_error, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes _ram.PrgMonitorSirena to address 0x011F on siren quale, then writes 0xAC to
        /// 0x011D on that siren. The second write is sent only after the first succeeds, and true
        /// means both writes returned 0.
        /// </summary>
        public bool ScriviMonitorIBUS(Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte a = 0xff;
            byte[] buffer1 = new byte[1];

            if (PortaSeriale == 0xff)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            buffer1[0] = _ram.PrgMonitorSirena;
            if (write_d_d(buffer1, 1, 0x011F, 1, 0x05, quale, PortaSeriale) == 0)
            {
                // The buffer is reused for the second write, so this value replaces the monitor
                // byte only after it has been sent.
                buffer1[0] = 0xAC;
                if (write_d_d(buffer1, 1, 0x011D, 1, 0x05, quale, PortaSeriale) == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(a, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                MessaggioErrore(a, 1);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes the whole configured-siren mask from _ram to eep_sirene_presenti, with no
        /// progress bar. The mask bytes are taken in the order BitConverter.GetBytes produces them,
        /// which is the platform's byte order.
        /// </summary>
        public bool ScriviConfigurazioneSirene(Tag_RAM_Globale _ram)
        {
            byte curr_error = 0xff;

            if (PortaSeriale == 0xff)
                return false;
            
            byte[] myBuffTast = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] ind = new byte[2];

            // Only the first MAX_NUM_STRUCT_SIRENE_PRESENTI bytes are copied, so the block size
            // must not exceed the length GetBytes returns.
            ind = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
            {
                myBuffTast[i] = ind[i];
            }

            curr_error = write_d_d(myBuffTast, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0x00, PortaSeriale);
            if (curr_error == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(curr_error, 1);
                return false;
            }
        }

        /// <summary>
        /// Updates the configured-siren mask on the panel. With LEGGI_TUTTI it writes the mask held
        /// in _ram. With a siren index, it reads the mask stored at eep_sirene_presenti, sets bit
        /// quale, and writes the mask back, leaving _ram unchanged.
        /// </summary>
        public bool ScriviConfigurazioneSirene(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte curr_error = 0xff;

            if (PortaSeriale == 0xff)
                return false;

            if (quale == general.LEGGI_TUTTI)
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                byte[] myBuffTast = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] ind = new byte[2];

                ind = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    myBuffTast[i] = ind[i];
                }

                // The bulk path writes to the address built from eep_disp_presenti plus the proxy,
                // expander and keypad sizes, the same address LeggiSireneConfigurate reads. The
                // single path uses eep_sirene_presenti instead.
                int adr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI;
                curr_error = write_d_d(myBuffTast, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, adr, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                if (curr_error == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(curr_error, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else 
            {
                // Read-modify-write: the current mask is fetched first so the other sirens' bits
                // are kept when one bit is added.
                byte[] myBufferEE = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] myBuffTast = new byte[2];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                pb1.Value = 1;
                // The bytes read are copied into a 2-byte array before ToUInt16, so the block size
                // must be at most 2.
                curr_error = read_d_d(myBufferEE, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0x00, PortaSeriale);
                ushort scrivi = 0;
                if (curr_error == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    {
                        myBuffTast[i] = myBufferEE[i];
                    }
                    scrivi = BitConverter.ToUInt16(myBuffTast, 0x00);
                }
                else
                {
                    MessaggioErrore(curr_error, 0);
                    pb1.Visible = false;
                    return false;
                }
                // The bit is only ever set, never cleared, so this path can add a siren to the
                // mask but not remove one. For example, mask 0x0005 with quale = 3 becomes 0x000D.
                scrivi = myLib.general.SetBit16(scrivi, (byte)quale, true);

                myBuffTast = BitConverter.GetBytes(scrivi);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                {
                    myBufferEE[i] = myBuffTast[i];
                }

                // Written back to the same address it was read from. If this write fails, the
                // panel keeps its previous mask.
                curr_error = write_d_d(myBufferEE, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff, 0x00, PortaSeriale);
                pb1.Value = 2;
                if (curr_error == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore(curr_error, 1);
                    return false;
                }
            }
        }
    }
}
