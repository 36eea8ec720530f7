/*
 * Moves configuration blocks between the in-memory image general.Tag_RAM_Globale and the device
 * over the serial port: video sensor settings, programmable event equations, timers and counters.
 * The transfer methods return false without doing anything when PortaSeriale is 0xff. A read
 * fetches a byte block with read_d_d and unpacks fixed-size records into _ram; a write packs _ram
 * into a block and sends it with write_d_d. Multi-byte fields are little-endian. Methods taking
 * quale move every record when it equals general.LEGGI_TUTTI, otherwise only the record at base
 * address plus quale times the record size, and any nonzero transfer code goes to MessaggioErrore
 * and becomes a false return.
 */
using System;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Reads video sensor records of 122 bytes each into _ram.SensoriVideo. Each record holds a
        /// 19-byte general part at offsets 0..18, then ten 10-byte event entries starting at offset
        /// 22 (22 + 10 * 10 = 122). Bytes 19..21 are not decoded. Returns true only when the read
        /// succeeded and every requested record was unpacked.
        /// </summary>
        public bool LeggiSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // 0xff is a placeholder; r is overwritten by the read result before anyone tests it.
            byte r = 0xff;

            // 0xff marks "no port selected"; the method returns before touching the progress bar
            // and shows no message.
            if (PortaSeriale == 0xff)
                return false;

            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer must hold at least MAX_NUM_SENSORIVIDEO * 122 bytes, because the loop
                // below indexes up to that far.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One progress step per decoded record, so the bar reaches its maximum exactly
                // when the loop ends.
                pb1.Maximum = (int)general.MAX_NUM_SENSORIVIDEO;
                pb1.Value = 0;

                // The whole sensor area is fetched in one transfer starting at exf_prg_video;
                // nothing in _ram changes unless this returns 0.
                r = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, mappaRam.exf_prg_video,
                     mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, 0xff, 0x00, (byte)(PortaSeriale));

                if (r == 0)
                {
                    // The counter is a byte, so the record count cast here must stay below 256 for
                    // the loop to terminate as intended.
                    for (byte i = 0; i < (byte)(general.MAX_NUM_SENSORIVIDEO); i++)
                    {
                        // Four bytes assembled low-first; for example bytes 0x01,0x00,0x00,0x80 at
                        // record start give aree = 0x80000001.
                        _ram.SensoriVideo[i].aree = (uint)(Convert.ToUInt32(buffer[i * 122 + 0]) + (Convert.ToUInt32(buffer[i * 122 + 1]) << 8) + (Convert.ToUInt32(buffer[i * 122 + 2]) << 16) + (Convert.ToUInt32(buffer[i * 122 + 3]) << 24));
                        _ram.SensoriVideo[i].video_gen.exposure = buffer[i * 122 + 4];
                        _ram.SensoriVideo[i].video_gen.ligth_frequency = buffer[i * 122 + 5];
                        _ram.SensoriVideo[i].video_gen.saturation = buffer[i * 122 + 6];
                        _ram.SensoriVideo[i].video_gen.brightness = buffer[i * 122 + 7];
                        _ram.SensoriVideo[i].video_gen.contrast = buffer[i * 122 + 8];
                        _ram.SensoriVideo[i].video_gen.term_fisico = buffer[i * 122 + 9];
                        _ram.SensoriVideo[i].video_gen.pre_trigger.n_frames = buffer[i * 122 + 10];
                        _ram.SensoriVideo[i].video_gen.pre_trigger.frames_rate = buffer[i * 122 + 11];
                        _ram.SensoriVideo[i].video_gen.pre_trigger.risoluzione = buffer[i * 122 + 12];
                        _ram.SensoriVideo[i].video_gen.pre_trigger.qualita = buffer[i * 122 + 13];
                        _ram.SensoriVideo[i].video_gen.pre_trigger.zoom = buffer[i * 122 + 14];
                        _ram.SensoriVideo[i].video_gen.pre_trigger.audio = buffer[i * 122 + 15];
                        // Byte 16 packs four flags; bits 0..3 map to day_night_auto,
                        // ligth_frequency, flip and mirror, each stored as 0 or 1. Higher bits are
                        // ignored.
                        _ram.SensoriVideo[i].video_gen.video_gen_options.day_night_auto = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 16], 0) == true ? 1 : 0);
                        _ram.SensoriVideo[i].video_gen.video_gen_options.ligth_frequency = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 16], 1) == true ? 1 : 0);
                        _ram.SensoriVideo[i].video_gen.video_gen_options.flip = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 16], 2) == true ? 1 : 0);
                        _ram.SensoriVideo[i].video_gen.video_gen_options.mirror = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 16], 3) == true ? 1 : 0);
                        _ram.SensoriVideo[i].video_gen.video_sensor_options.sensitivity = buffer[i * 122 + 17];
                        _ram.SensoriVideo[i].video_gen.video_sensor_options.pulses_time = buffer[i * 122 + 18];

                        // Event entry j of record i starts at i*122 + 22 + j*10; for i = 1, j = 3
                        // that is 122 + 22 + 30 = 174.
                        for (byte j = 0; j < 10; j++)
                        {
                            // Event number is a 16-bit little-endian value in the first two bytes
                            // of the entry.
                            _ram.SensoriVideo[i].video_events[j].num_evento = (ushort)(buffer[i * 122 + 22 + j * 10] + (buffer[i * 122 + 22 + j * 10 + 1] << 8));
                            _ram.SensoriVideo[i].video_events[j].post_trigger.n_frames = buffer[i * 122 + 22 + j * 10 + 2];
                            _ram.SensoriVideo[i].video_events[j].post_trigger.frames_rate = buffer[i * 122 + 22 + j * 10 + 3];
                            _ram.SensoriVideo[i].video_events[j].post_trigger.risoluzione = buffer[i * 122 + 22 + j * 10 + 4];
                            _ram.SensoriVideo[i].video_events[j].post_trigger.qualita = buffer[i * 122 + 22 + j * 10 + 5];
                            _ram.SensoriVideo[i].video_events[j].post_trigger.zoom = buffer[i * 122 + 22 + j * 10 + 6];
                            _ram.SensoriVideo[i].video_events[j].post_trigger.audio = buffer[i * 122 + 22 + j * 10 + 7];
                            // Entry byte 8 is a flag byte; bits 0..3 become bianco_nero,
                            // illuminatore, pre_trigger and post_trigger as 0 or 1.
                            _ram.SensoriVideo[i].video_events[j].event_options.bianco_nero = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 22 + j * 10 + 8], 0) == true ? 1 : 0);
                            _ram.SensoriVideo[i].video_events[j].event_options.illuminatore = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 22 + j * 10 + 8], 1) == true ? 1 : 0);
                            _ram.SensoriVideo[i].video_events[j].event_options.pre_trigger = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 22 + j * 10 + 8], 2) == true ? 1 : 0);
                            _ram.SensoriVideo[i].video_events[j].event_options.post_trigger = Convert.ToByte(myLib.general.IsBitSet(buffer[i * 122 + 22 + j * 10 + 8], 3) == true ? 1 : 0);
                            _ram.SensoriVideo[i].video_events[j].intensita_illuminatore = buffer[i * 122 + 22 + j * 10 + 9];
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    // Read code 0 is passed as the second argument for read failures; the write
                    // methods pass 1.
                    MessaggioErrore(r, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else
            {
                // Single-record path: only one 122-byte record is transferred, and offsets below
                // are relative to that record instead of i*122.
                byte[] buffer = new byte[122];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps: one after the read, one after decoding.
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The device address of record quale is exf_prg_video + quale*122; quale is not
                // range-checked and also indexes SensoriVideo directly.
                r = read_d_d(buffer, 122, mappaRam.exf_prg_video + quale * 122, 122, 0xff, 0x00, (byte)(PortaSeriale));

                pb1.Value = 1;
                if (r == 0)
                {
                    _ram.SensoriVideo[quale].aree = (uint)(Convert.ToUInt32(buffer[0]) + (Convert.ToUInt32(buffer[1]) << 8) + (Convert.ToUInt32(buffer[2]) << 16) + (Convert.ToUInt32(buffer[3]) << 24));
                    _ram.SensoriVideo[quale].video_gen.exposure = buffer[4];
                    _ram.SensoriVideo[quale].video_gen.ligth_frequency = buffer[5];
                    _ram.SensoriVideo[quale].video_gen.saturation = buffer[6];
                    _ram.SensoriVideo[quale].video_gen.brightness = buffer[7];
                    _ram.SensoriVideo[quale].video_gen.contrast = buffer[8];
                    _ram.SensoriVideo[quale].video_gen.term_fisico = buffer[9];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.n_frames = buffer[10];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.frames_rate = buffer[11];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.risoluzione = buffer[12];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.qualita = buffer[13];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.zoom = buffer[14];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.audio = buffer[15];
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.day_night_auto = Convert.ToByte(myLib.general.IsBitSet(buffer[16], 0) == true ? 1 : 0);
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.ligth_frequency = Convert.ToByte(myLib.general.IsBitSet(buffer[16], 1) == true ? 1 : 0);
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.flip = Convert.ToByte(myLib.general.IsBitSet(buffer[16], 2) == true ? 1 : 0);
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.mirror = Convert.ToByte(myLib.general.IsBitSet(buffer[16], 3) == true ? 1 : 0);
                    _ram.SensoriVideo[quale].video_gen.video_sensor_options.sensitivity = buffer[17];
                    _ram.SensoriVideo[quale].video_gen.video_sensor_options.pulses_time = buffer[18];
                    for (byte i = 0; i < 10; i++)
                    {
                        // (12 + 10) equals 22, the same event-area offset used by the bulk path.
                        _ram.SensoriVideo[quale].video_events[i].num_evento = (ushort)(buffer[(12 + 10) + i * 10 + 0] + (buffer[(12 + 10) + i * 10 + 1] << 8));
                        _ram.SensoriVideo[quale].video_events[i].post_trigger.n_frames = buffer[(12 + 10) + i * 10 + 2];
                        _ram.SensoriVideo[quale].video_events[i].post_trigger.frames_rate = buffer[(12 + 10) + i * 10 + 3];
                        _ram.SensoriVideo[quale].video_events[i].post_trigger.risoluzione = buffer[(12 + 10) + i * 10 + 4];
                        _ram.SensoriVideo[quale].video_events[i].post_trigger.qualita = buffer[(12 + 10) + i * 10 + 5];
                        _ram.SensoriVideo[quale].video_events[i].post_trigger.zoom = buffer[(12 + 10) + i * 10 + 6];
                        _ram.SensoriVideo[quale].video_events[i].post_trigger.audio = buffer[(12 + 10) + i * 10 + 7];
                        _ram.SensoriVideo[quale].video_events[i].event_options.bianco_nero = Convert.ToByte(myLib.general.IsBitSet(buffer[(12 + 10) + i * 10 + 8], 0) == true ? 1 : 0);
                        _ram.SensoriVideo[quale].video_events[i].event_options.illuminatore = Convert.ToByte(myLib.general.IsBitSet(buffer[(12 + 10) + i * 10 + 8], 1) == true ? 1 : 0);
                        _ram.SensoriVideo[quale].video_events[i].event_options.pre_trigger = Convert.ToByte(myLib.general.IsBitSet(buffer[(12 + 10) + i * 10 + 8], 2) == true ? 1 : 0);
                        _ram.SensoriVideo[quale].video_events[i].event_options.post_trigger = Convert.ToByte(myLib.general.IsBitSet(buffer[(12 + 10) + i * 10 + 8], 3) == true ? 1 : 0);
                        _ram.SensoriVideo[quale].video_events[i].intensita_illuminatore = buffer[(12 + 10) + i * 10 + 9];
                    }
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore(r, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Compiles each programmable event equation string with equazione_to_eeprom_30x into a
        /// fixed record of MAX_STRUCT_EVENTO_PROGRAMMABILE bytes and writes the records to the
        /// device area at exf_equation_prg. An empty equation string is not compiled and leaves its
        /// record all zero, which LeggiEventiProgrammabili_40 turns back into an empty string.
        /// </summary>
        public bool ScriviEventiProgrammabili_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte r = 0xff;
            if (PortaSeriale == 0xff)
                return false;

            // Despite the name, LEGGI_TUTTI here selects writing every equation.
            if (quale == general.LEGGI_TUTTI)
            {
                // Equation i occupies bytes i*MAX_STRUCT_EVENTO_PROGRAMMABILE onward, so this
                // block must span MAX_NUM_PROGRAMMABILE records.
                byte[] buffer = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                // Minimum is left as the bar already has it; the two steps are "encoding done" and
                // "write done".
                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Visible = true;

                // A fresh zeroed temp buffer is used per equation. As in single-record mode, a
                // compile error stops the method before anything is sent.
                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    byte[] temp = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                    // Reset per equation so an empty string counts as success instead of carrying
                    // over the previous result.
                    r = 0;
                    if (_ram.eventoprogr[i].evprog != "")
                        r = equazione_to_eeprom_30x(_ram.eventoprogr[i].evprog, temp);

                    if (r != 0)
                    {
                        pb1.Visible = false;
                        MessaggioErroreEquazione(r);
                        return false;
                    }
                    if (r == 0)
                    {
                        // temp holds exactly one record, copied into its slot in the outgoing
                        // block.
                        for (byte j = 0; j < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; j++)
                            buffer[i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE + j] = temp[j];
                    }
                }

                pb1.Value++;
                // Only one write happens for the whole table, after every equation has compiled.
                r = (write_d_d(buffer, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xff, 0, (byte)PortaSeriale));
                pb1.Value++;
                if (r == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    // Second argument 1 marks the failure as a write error.
                    MessaggioErrore(r, 1);
                    return false;
                }
            }
            else
            {
                // Single-equation path: the buffer is the record itself, so an empty equation
                // writes a zeroed record and clears that slot on the device.
                byte[] buffer = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];

                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Visible = true;
                r = 0;
                if (_ram.eventoprogr[quale].evprog != "")
                    r = equazione_to_eeprom_30x(_ram.eventoprogr[quale].evprog, buffer);
                if (r == 0)
                {
                    pb1.Value++;
                    // Target address is exf_equation_prg plus quale record sizes, matching the
                    // slot layout of the bulk write.
                    r = write_d_d(buffer, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, mappaRam.exf_equation_prg + quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xff, 0x0, (byte)PortaSeriale);
                    pb1.Value++;
                    if (r == 0)
                    {
                        pb1.Visible = false;
                        return true;
                    }
                    else
                    {
                        pb1.Visible = false;
                        MessaggioErrore(r, 1);
                        return false;
                    }

                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErroreEquazione(r);
                    return false;
                }

            }
        }

        /// <summary>
        /// Picks the equation writer by the first three characters of _cliente.Firmware; Firmware
        /// must have at least three characters or Substring throws ArgumentOutOfRangeException.
        /// Either branch calls ScriviEventiProgrammabili_40, so the version test does not change
        /// the outcome.
        /// </summary>
        public bool ScriviEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ret = true;
            string fw_vers = _cliente.Firmware.Substring(0, 3);
            if(fw_vers=="4.0" || fw_vers=="5.0")
            {
                ret = ScriviEventiProgrammabili_40(ref _ram, quale, ref pb1);
            }
            else
            {
                ret = ScriviEventiProgrammabili_40(ref _ram, quale, ref pb1);
            }
            return ret;
        }
        /// <summary>
        /// Reads programmable event records from exf_equation_prg and decodes each back to its
        /// equation text in _ram.eventoprogr. An all-zero record means "no equation" and yields an
        /// empty string, mirroring how the writer stores empty equations.
        /// </summary>
        public bool LeggiEventiProgrammabili_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte r = 255;
                byte[] buffer = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                // One progress step per equation record.
                pb1.Maximum = (int)general.MAX_NUM_PROGRAMMABILE;
                pb1.Value = 0;
                pb1.Visible = true;
                // Here the port test comes after the bar is made visible, and this return does not
                // hide it again.
                if (PortaSeriale == 0xff)
                    return false;

                r = read_d_d(buffer, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.exf_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xff, 0x0, (byte)(PortaSeriale));
                string str = "";
                // 500 bytes is the decoding workspace given to eeprom_to_equazione_30x; its full
                // length is then converted to text.
                byte[] output = new byte[500];

                byte[] eq = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];

                if (r == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                    {
                        // Fresh zeroed buffers each iteration, so bytes decoded for a previous
                        // equation cannot bleed into the next string.
                        output = new byte[500];
                        eq = new byte[general.MAX_STRUCT_EVENTO_PROGRAMMABILE];
                        // Slices record i out of the bulk buffer: bytes
                        // i*MAX_STRUCT_EVENTO_PROGRAMMABILE up to the next record.
                        for (byte k = 0; k < general.MAX_STRUCT_EVENTO_PROGRAMMABILE; k++)
                            eq[k] = buffer[k + i * general.MAX_STRUCT_EVENTO_PROGRAMMABILE];

                        if (!general.IsArrayZero(eq))
                        {
                            // A record that fails to decode or convert becomes an empty equation
                            // instead of aborting the whole read.
                            try
                            {
                                eeprom_to_equazione_30x(eq, output);
                                // byteToStrASCII fills str by reference; str is then stored for
                                // this record.
                                byteToStrASCII(output, output.Length, ref str);
                            }
                            catch
                            {
                                str = "";
                            }
                            _ram.eventoprogr[i].evprog = str;
                        }
                        else
                            _ram.eventoprogr[i].evprog = "";
                        pb1.Value++;
                    }
                }
                else
                {
                    // On a failed read nothing in _ram.eventoprogr is changed.
                    MessaggioErrore(r, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {

                byte r = 255;
                // Single-equation path reads just one record at the slot for quale.
                byte[] buffer = new byte[(int)(general.MAX_STRUCT_EVENTO_PROGRAMMABILE)];

                pb1.Maximum = 2;
                pb1.Value = 0;
                pb1.Visible = true;
                if (PortaSeriale == 0xff)
                    return false;

                // First step marks the start of the read, second the successful read.
                pb1.Value++;
                r = read_d_d(buffer, general.MAX_STRUCT_EVENTO_PROGRAMMABILE,
                     mappaRam.exf_equation_prg + quale * general.MAX_STRUCT_EVENTO_PROGRAMMABILE, general.MAX_STRUCT_EVENTO_PROGRAMMABILE, 0xff, 0x0, (byte)(PortaSeriale));
                string str = "";
                byte[] output = new byte[500];
                if (r == 0)
                {
                    pb1.Value++;
                    if (!general.IsArrayZero(buffer))
                    {
                        // Unlike the bulk path, the decode here is not inside try/catch, so an
                        // exception from the decoder reaches the caller, and the text conversion
                        // uses byteToStrSlink instead of byteToStrASCII.
                        eeprom_to_equazione_30x(buffer, output);
                        byteToStrSlink(output, output.Length, ref str);
                        _ram.eventoprogr[quale].evprog = str;
                    }
                    else
                        _ram.eventoprogr[quale].evprog = "";
                }
                else
                {
                    MessaggioErrore(r, 0);
                    pb1.Visible = false;
                    return false;
                }
            }

            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Same dispatch as ScriviEventiProgrammabili: the first three firmware characters are
        /// tested, and both branches call LeggiEventiProgrammabili_40.
        /// </summary>
        public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ret = true;
            string fw_vers = _cliente.Firmware.Substring(0, 3);
            if (fw_vers == "4.0" || fw_vers=="5.0")
            {
                ret = LeggiEventiProgrammabili_40(ref _ram, quale, ref pb1);
            }
            else
            {
                ret = LeggiEventiProgrammabili_40(ref _ram, quale, ref pb1);
            }
            return ret;
        }

        /// <summary>
        /// Packs every timer into 19-byte records and writes the table at exf_temporizzatori in one
        /// transfer. Record layout: tempo (bytes 0..1), four start events (2..9), four reset events
        /// (10..17), option byte on_su_conteggio (18). LeggiTemporizzatori reads the same layout
        /// back.
        /// </summary>
        public bool ScriviTemporizzatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte r = 0xff;
            if (PortaSeriale == 0xff)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Record i starts at i*19; for i = 3 that is byte 57, so its option byte lands at 57 +
            // 18 = 75. The block must hold MAX_NUM_TEMPORIZZATORI * 19 bytes.
            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
            {
                buffer[i * 19 + 0] = (byte)(_ram.temporizzatori[i].tempo & 0xff);
                // Masking with 0xff00 and shifting by 8 keeps the high byte; tempo 0x1234 becomes
                // 0x34 then 0x12.
                buffer[i * 19 + 1] = (byte)((_ram.temporizzatori[i].tempo & 0xff00) >> 8);
                buffer[i * 19 + 2] = (byte)(_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff);
                buffer[i * 19 + 3] = (byte)((_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 4] = (byte)(_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff);
                buffer[i * 19 + 5] = (byte)((_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 6] = (byte)(_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff);
                buffer[i * 19 + 7] = (byte)((_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 8] = (byte)(_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff);
                buffer[i * 19 + 9] = (byte)((_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 10] = (byte)(_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff);
                buffer[i * 19 + 11] = (byte)((_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 12] = (byte)(_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff);
                buffer[i * 19 + 13] = (byte)((_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 14] = (byte)(_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff);
                buffer[i * 19 + 15] = (byte)((_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                buffer[i * 19 + 16] = (byte)(_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff);
                buffer[i * 19 + 17] = (byte)((_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                // Only the on_su_conteggio option is sent; it fills the single option byte.
                buffer[i * 19 + 18] = (byte)(_ram.temporizzatori[i].opzioni.on_su_conteggio);
            }

            // Step 1 marks the packed buffer as ready; step 2 follows the write whatever its
            // result.
            pb1.Value = 1;

            r = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.exf_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xff, 0x00, PortaSeriale);

            pb1.Value = 2;
            // The bar is hidden before r is checked, so it disappears on success and failure
            // alike.
            pb1.Visible = false;

            if (r == 0)
                return true;

            MessaggioErrore(r, 1);
            return false;
        }

        /// <summary>
        /// Packs ten counters into 21-byte records and writes them at exf_contatori in one
        /// transfer. Layout: num_impulsi (0..1), tempo_autoreset (2..3), four reset events (4..11),
        /// four start events (12..19), option byte free (20). Reset events come before start
        /// events, the reverse of the timer layout.
        /// </summary>
        public bool ScriviContatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte r = 0xff;
            if (PortaSeriale == 0xff)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // The count is the literal 10, so the block must be at least 10*21 = 210 bytes; the
            // last record spans bytes 189..209.
            for (byte i = 0; i < 10; i++)
            {
                buffer[i * 21 + 0] = (byte)(_ram.contatori[i].num_impulsi & 0xff);
                buffer[i * 21 + 1] = (byte)((_ram.contatori[i].num_impulsi & 0xff00) >> 8);
                buffer[i * 21 + 2] = (byte)(_ram.contatori[i].tempo_autoreset & 0xff);
                buffer[i * 21 + 3] = (byte)((_ram.contatori[i].tempo_autoreset & 0xff00) >> 8);
                buffer[i * 21 + 4] = (byte)(_ram.contatori[i].evento_reset[0].evento_fronte & 0xff);
                buffer[i * 21 + 5] = (byte)((_ram.contatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 6] = (byte)(_ram.contatori[i].evento_reset[1].evento_fronte & 0xff);
                buffer[i * 21 + 7] = (byte)((_ram.contatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 8] = (byte)(_ram.contatori[i].evento_reset[2].evento_fronte & 0xff);
                buffer[i * 21 + 9] = (byte)((_ram.contatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 10] = (byte)(_ram.contatori[i].evento_reset[3].evento_fronte & 0xff);
                buffer[i * 21 + 11] = (byte)((_ram.contatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 12] = (byte)(_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff);
                buffer[i * 21 + 13] = (byte)((_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 14] = (byte)(_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff);
                buffer[i * 21 + 15] = (byte)((_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 16] = (byte)(_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff);
                buffer[i * 21 + 17] = (byte)((_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
                buffer[i * 21 + 18] = (byte)(_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff);
                buffer[i * 21 + 19] = (byte)((_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);
                // opzioni.free is copied as a whole byte with no masking.
                buffer[i * 21 + 20] = _ram.contatori[i].opzioni.free;
            }

            pb1.Value = 1;

            // As for timers, one transfer writes the whole table, so a failure leaves the device
            // table in whatever state write_d_d left it.
            r = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.exf_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xff, 0x00, PortaSeriale);

            pb1.Value = 2;
            pb1.Visible = false;

            if (r == 0)
                return true;

            MessaggioErrore(r, 1);
            return false;
        }

        /// <summary>
        /// Reads the timer table from exf_temporizzatori and unpacks it with the 19-byte layout
        /// that ScriviTemporizzatori writes.
        /// </summary>
        public bool LeggiTemporizzatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte r = 0xff;
            if (PortaSeriale == 0xff)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];

            pb1.Visible = true;
            pb1.Minimum = 0;
            // One step per timer decoded.
            pb1.Maximum = (int)general.MAX_NUM_TEMPORIZZATORI;
            pb1.Value = 0;

            r = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.exf_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xff, 0x00, PortaSeriale);
            if (r == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
                {
                    // Little-endian pair; bytes 0x34,0x12 at the record start give tempo 0x1234.
                    _ram.temporizzatori[i].tempo = (ushort)(buffer[i * 19 + 0] + (buffer[i * 19 + 1] << 8));
                    _ram.temporizzatori[i].evento_di_start[0].evento_fronte = (ushort)(buffer[i * 19 + 2] + (buffer[i * 19 + 3] << 8));
                    _ram.temporizzatori[i].evento_di_start[1].evento_fronte = (ushort)(buffer[i * 19 + 4] + (buffer[i * 19 + 5] << 8));
                    _ram.temporizzatori[i].evento_di_start[2].evento_fronte = (ushort)(buffer[i * 19 + 6] + (buffer[i * 19 + 7] << 8));
                    _ram.temporizzatori[i].evento_di_start[3].evento_fronte = (ushort)(buffer[i * 19 + 8] + (buffer[i * 19 + 9] << 8));

                    _ram.temporizzatori[i].evento_reset[0].evento_fronte = (ushort)(buffer[i * 19 + 10] + (buffer[i * 19 + 11] << 8));
                    _ram.temporizzatori[i].evento_reset[1].evento_fronte = (ushort)(buffer[i * 19 + 12] + (buffer[i * 19 + 13] << 8));
                    _ram.temporizzatori[i].evento_reset[2].evento_fronte = (ushort)(buffer[i * 19 + 14] + (buffer[i * 19 + 15] << 8));
                    _ram.temporizzatori[i].evento_reset[3].evento_fronte = (ushort)(buffer[i * 19 + 16] + (buffer[i * 19 + 17] << 8));

                    _ram.temporizzatori[i].opzioni.on_su_conteggio = buffer[i * 19 + 18];
                    pb1.Value++;
                }
            }
            else
            {
                // On a failed read no timer in _ram is modified.
                MessaggioErrore(r, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads the counter table from exf_contatori and unpacks ten 21-byte records with the
        /// layout ScriviContatori writes, reset events before start events.
        /// </summary>
        public bool LeggiContatori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte r = 0xff;
            if (PortaSeriale == 0xff)
                return false;

            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];

            pb1.Visible = true;
            pb1.Minimum = 0;
            // Fixed at 10 to match the literal counter count used in the loop.
            pb1.Maximum = 10;
            pb1.Value = 0;
            r = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.exf_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xff, 0x00, PortaSeriale);
            if (r == 0)
            {
                for (byte i = 0; i < 10; i++)
                {
                    // Record i starts at i*21; for i = 2 num_impulsi comes from bytes 42..43 and
                    // the option byte from byte 62.
                    _ram.contatori[i].num_impulsi = (ushort)(buffer[i * 21 + 0] + (buffer[i * 21 + 1] << 8));
                    _ram.contatori[i].tempo_autoreset = (ushort)(buffer[i * 21 + 2] + (buffer[i * 21 + 3] << 8));
                    _ram.contatori[i].evento_reset[0].evento_fronte = (ushort)(buffer[i * 21 + 4] + (buffer[i * 21 + 5] << 8));
                    _ram.contatori[i].evento_reset[1].evento_fronte = (ushort)(buffer[i * 21 + 6] + (buffer[i * 21 + 7] << 8));
                    _ram.contatori[i].evento_reset[2].evento_fronte = (ushort)(buffer[i * 21 + 8] + (buffer[i * 21 + 9] << 8));
                    _ram.contatori[i].evento_reset[3].evento_fronte = (ushort)(buffer[i * 21 + 10] + (buffer[i * 21 + 11] << 8));

                    _ram.contatori[i].evento_di_start[0].evento_fronte = (ushort)(buffer[i * 21 + 12] + (buffer[i * 21 + 13] << 8));
                    _ram.contatori[i].evento_di_start[1].evento_fronte = (ushort)(buffer[i * 21 + 14] + (buffer[i * 21 + 15] << 8));
                    _ram.contatori[i].evento_di_start[2].evento_fronte = (ushort)(buffer[i * 21 + 16] + (buffer[i * 21 + 17] << 8));
                    _ram.contatori[i].evento_di_start[3].evento_fronte = (ushort)(buffer[i * 21 + 18] + (buffer[i * 21 + 19] << 8));

                    _ram.contatori[i].opzioni.free = buffer[i * 21 + 20];
                    pb1.Value++;
                }
            }
            else
            {
                // A failed read leaves _ram.contatori unchanged and reports the code as a read
                // error.
                MessaggioErrore(r, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

    }
}
