/*
 * Moves configuration between the in-memory image passed as general.Tag_RAM_Globale and the device
 * on PortaSeriale: the tapparelle timing and option records, the temperature-probe presence and
 * scomparsi/sabotati masks, and the video-sensor presence mask and per-sensor records. Each method
 * first returns false when PortaSeriale is 255. It then packs fields into a byte buffer low byte
 * first, or unpacks what read_d_d filled in, and calls write_d_d or read_d_d with an address built
 * from mappaRam constants. A return of 0 from those calls means success; any other value goes to
 * MessaggioErrore and the method returns false. Methods given a ToolStripProgressBar step it over
 * a 0..2 range as the transfer proceeds.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Sends tapparelle settings to the device. When quale equals general.LEGGI_TUTTI, every
        /// record is packed into one buffer and written at mappaRam.exf_prg_tapp. Otherwise only
        /// record quale is written, at exf_prg_tapp + quale * MAX_NUM_DATI_TAPPARELLA, so quale
        /// must then be a valid index into _ram.tapparelle. Returns true only when write_d_d
        /// returns 0.
        /// </summary>
        public bool ScriviTapparelle(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Starts at a non-zero value, so it only means success once a transfer call has set it
            // to 0.
            byte rx_par = 255;
            ushort temp_val = 0;
            // A PortaSeriale of 255 ends the call before the progress bar is touched or
            // MessaggioErrore is called.
            if (PortaSeriale == 255)
                return false;
            // The same record layout is used in both branches; only the buffer size and the target
            // address differ.
            if (quale == general.LEGGI_TUTTI)
            {
                // Sized by MAX_NUM_STRUCT_SCHEDETAPPARELLE, which must be at least
                // MAX_NUM_TAPPARELLA * MAX_NUM_DATI_TAPPARELLA. MAX_NUM_DATI_TAPPARELLA must be at
                // least 20 so that the flag word at offsets 18 and 19 fits. Any byte not written
                // below, such as offset 17, stays at the zero the new array starts with.
                byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE];
                // In this branch the bar starts at 1 of 2 and reaches 2 after the single bulk
                // write.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Record y starts at y * MAX_NUM_DATI_TAPPARELLA, so the records sit back to back
                // in the buffer in the order of _ram.tapparelle.
                for (byte y = 0; y < general.MAX_NUM_TAPPARELLA; y++)
                {
                    // Each 32-bit time is split low byte first into four bytes. For example,
                    // tempo_salita = 0x00012C34 gives 0x34, 0x2C, 0x01, 0x00 at offsets 0 to 3 of
                    // the record.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA] = (byte)(_ram.tapparelle[y].tempo_salita & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 1] = (byte)((_ram.tapparelle[y].tempo_salita & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 2] = (byte)((_ram.tapparelle[y].tempo_salita & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 3] = (byte)((_ram.tapparelle[y].tempo_salita & 0xFF000000) >> 24);
                    // The down time takes record offsets 4 to 7, in the same byte order as the up
                    // time.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 4] = (byte)(_ram.tapparelle[y].tempo_discesa & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 5] = (byte)((_ram.tapparelle[y].tempo_discesa & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 6] = (byte)((_ram.tapparelle[y].tempo_discesa & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 7] = (byte)((_ram.tapparelle[y].tempo_discesa & 0xFF000000) >> 24);
                    // tempo_aggiunto_up_dw takes record offsets 8 to 11.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 8] = (byte)(_ram.tapparelle[y].tempo_aggiunto_up_dw & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 9] = (byte)((_ram.tapparelle[y].tempo_aggiunto_up_dw & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 10] = (byte)((_ram.tapparelle[y].tempo_aggiunto_up_dw & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 11] = (byte)((_ram.tapparelle[y].tempo_aggiunto_up_dw & 0xFF000000) >> 24);
                    // tempo_impulso_veneziana takes record offsets 12 to 15.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 12] = (byte)(_ram.tapparelle[y].tempo_impulso_veneziana & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 13] = (byte)((_ram.tapparelle[y].tempo_impulso_veneziana & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 14] = (byte)((_ram.tapparelle[y].tempo_impulso_veneziana & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 15] = (byte)((_ram.tapparelle[y].tempo_impulso_veneziana & 0xFF000000) >> 24);
                    // Only the low 8 bits of num_impulsi_veneziana are kept, because the value is
                    // cast to byte.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 16] = (byte)(_ram.tapparelle[y].num_impulsi_veneziana);
                    // The flag word is reset for each record, so options from the previous record
                    // never carry over.
                    temp_val = 0;
                    // The ten tapp_options flags map to bits 0 to 9 in this fixed order, and bits
                    // 10 to 15 stay 0. For example, funz_smart and funz_veneziana set alone give
                    // bits 1 and 5, which is 0x0022.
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
                    // The flag word goes low byte first into record offsets 18 and 19. With 0x0022
                    // that is 0x22 at offset 18 and 0x00 at offset 19.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 18] = (byte)(temp_val & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 19] = (byte)((temp_val & 0xFF00) >> 8);
                }
                // Writes the whole buffer in one call at the start of the tapparelle area. The
                // buffer length is passed both as the buffer size and as the count.
                rx_par = write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, mappaRam.exf_prg_tapp, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, 255, 0, PortaSeriale);
                pb1.Value = 2;
                // The bar is hidden on both outcomes. MessaggioErrore gets the device code
                // together with 1, which this file passes after every failed write.
                if (rx_par == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(rx_par, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // Holds exactly one record, with the same offsets as a record in the bulk buffer.
                byte[] communication_str1 = new byte[general.MAX_NUM_DATI_TAPPARELLA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Same packing as the bulk branch, but at offsets relative to the start of this
                // single record.
                communication_str1[0] = (byte)(_ram.tapparelle[quale].tempo_salita & 0x00FF);
                communication_str1[1] = (byte)((_ram.tapparelle[quale].tempo_salita & 0xFF00) >> 8);
                communication_str1[2] = (byte)((_ram.tapparelle[quale].tempo_salita & 0x00FF0000) >> 16);
                communication_str1[3] = (byte)((_ram.tapparelle[quale].tempo_salita & 0xFF000000) >> 24);
                communication_str1[4] = (byte)(_ram.tapparelle[quale].tempo_discesa & 0x00FF);
                communication_str1[5] = (byte)((_ram.tapparelle[quale].tempo_discesa & 0xFF00) >> 8);
                communication_str1[6] = (byte)((_ram.tapparelle[quale].tempo_discesa & 0x00FF0000) >> 16);
                communication_str1[7] = (byte)((_ram.tapparelle[quale].tempo_discesa & 0xFF000000) >> 24);
                communication_str1[8] = (byte)(_ram.tapparelle[quale].tempo_aggiunto_up_dw & 0x00FF);
                communication_str1[9] = (byte)((_ram.tapparelle[quale].tempo_aggiunto_up_dw & 0xFF00) >> 8);
                communication_str1[10] = (byte)((_ram.tapparelle[quale].tempo_aggiunto_up_dw & 0x00FF0000) >> 16);
                communication_str1[11] = (byte)((_ram.tapparelle[quale].tempo_aggiunto_up_dw & 0xFF000000) >> 24);
                communication_str1[12] = (byte)(_ram.tapparelle[quale].tempo_impulso_veneziana & 0x00FF);
                communication_str1[13] = (byte)((_ram.tapparelle[quale].tempo_impulso_veneziana & 0xFF00) >> 8);
                communication_str1[14] = (byte)((_ram.tapparelle[quale].tempo_impulso_veneziana & 0x00FF0000) >> 16);
                communication_str1[15] = (byte)((_ram.tapparelle[quale].tempo_impulso_veneziana & 0xFF000000) >> 24);
                communication_str1[16] = (byte)(_ram.tapparelle[quale].num_impulsi_veneziana);
                // Built the same way as the bulk flag word: bit n holds the n-th option in the
                // listed order.
                temp_val = 0;
                temp_val = myLib.general.SetBit16(temp_val, 0, _ram.tapparelle[quale].tapp_options.funz_autonomo);
                temp_val = myLib.general.SetBit16(temp_val, 1, _ram.tapparelle[quale].tapp_options.funz_smart);
                temp_val = myLib.general.SetBit16(temp_val, 2, _ram.tapparelle[quale].tapp_options.funz_singolo_pulsante);
                temp_val = myLib.general.SetBit16(temp_val, 3, _ram.tapparelle[quale].tapp_options.funz_singolo_pulsante_long_press);
                temp_val = myLib.general.SetBit16(temp_val, 4, _ram.tapparelle[quale].tapp_options.funz_senza_pulsanti);
                temp_val = myLib.general.SetBit16(temp_val, 5, _ram.tapparelle[quale].tapp_options.funz_veneziana);
                temp_val = myLib.general.SetBit16(temp_val, 6, _ram.tapparelle[quale].tapp_options.funz_1_interruttore_rele);
                temp_val = myLib.general.SetBit16(temp_val, 7, _ram.tapparelle[quale].tapp_options.funz_2_interruttore_rele);
                temp_val = myLib.general.SetBit16(temp_val, 8, _ram.tapparelle[quale].tapp_options.funz_1_pulsante_rele);
                temp_val = myLib.general.SetBit16(temp_val, 9, _ram.tapparelle[quale].tapp_options.funz_2_pulsante_rele);
                // The flag word is stored in the same slot as in the bulk layout; offset 17 stays
                // 0.
                communication_str1[18] = (byte)(temp_val & 0x00FF);
                communication_str1[19] = (byte)((temp_val & 0xFF00) >> 8);


                // Here the bar goes 0, then 1 just before the write, then 2 after it.
                pb1.Value = 1;
                // The address is the tapparelle base plus quale whole records. For example, quale
                // = 3 writes at exf_prg_tapp + 3 * MAX_NUM_DATI_TAPPARELLA, which overwrites only
                // that record on the device.
                rx_par = write_d_d(communication_str1, general.MAX_NUM_DATI_TAPPARELLA, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * quale, general.MAX_NUM_DATI_TAPPARELLA, 255, 0, PortaSeriale);
                pb1.Value = 2;


                // Same result handling as the bulk branch: 0 returns true, and any other code is
                // reported and returns false.
                if (rx_par == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(rx_par, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the two temperature-probe status words, scomparsi and sabotati, and stores them in
        /// _ram.DevScomparsi and _ram.DevSabotati. Both values are only stored when both reads
        /// return 0; otherwise _ram is left unchanged and the method returns false.
        /// </summary>
        public bool LeggiSensoriTemperaturaScomparsi(ref general.Tag_RAM_Globale _ram)
        {
            byte rx_par = 255;
            byte rx_par2 = 255;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE];
            byte[] communication_str2 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE];
            if (PortaSeriale == 255)
                return false;
            // The temperature-probe scomparsi block is located by adding the sizes of all the
            // blocks placed before it to mappaRam.disp_scomparsi, ending with the video-sensor
            // block.
            int app_1 = mappaRam.disp_scomparsi + mappaRam.MAX_NUM_STRUCT_PROXI_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE + mappaRam.MAX_NUM_STRUCT_SIRENE_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_SL_SCOMPARSI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_SCOMPARSI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_SCOMPARSI;
            // The sabotati address is built the same way from mappaRam.disp_sabotati and the
            // matching _SABOTATI block sizes, so both lists share the same block order.
            int app_2 = mappaRam.disp_sabotati + mappaRam.MAX_NUM_STRUCT_PROXI_SABOTATI + mappaRam.MAX_NUM_STRUCT_EXPANDER_SABOTATI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_SABOTATE + mappaRam.MAX_NUM_STRUCT_SIRENE_SABOTATI + mappaRam.MAX_NUM_STRUCT_SL_SABOTATI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_SABOTATI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_SABOTATI;

            // Both reads always run, because the check below uses a non-short-circuit & and comes
            // after both calls. These reads pass 0 where the reads of presenti blocks in this file
            // pass 255.
            rx_par = read_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE, app_1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SCOMPARSE, 0, 0, PortaSeriale);
            rx_par2 = read_d_d(communication_str2, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE, app_2, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_SABOTATE, 0, 0, PortaSeriale);
            // Each buffer must hold at least two bytes, since only the first two bytes of each are
            // used.
            if (rx_par == 0 & rx_par2 == 0)
            {
                // The first two bytes form a 16-bit value, low byte first. For example, bytes
                // 0x05, 0x01 give 0x0105.
                _ram.DevScomparsi.SensoriTemperatura = (ushort)(communication_str1[0] + (communication_str1[1] << 8));
                _ram.DevSabotati.SensoriTemperatura = (ushort)(communication_str2[0] + (communication_str2[1] << 8));
            }
            else
            {
                // The code passed to MessaggioErrore is the one from the scomparsi read, with 0,
                // the value this file passes after every failed read.
                MessaggioErrore(rx_par, 0);
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// Reads the temperature-probe presenti word from the device into
        /// _ram.DevPresenti.SensoriTemperatura. On failure the error is reported, _ram is left
        /// unchanged and the method returns false.
        /// </summary>
        public bool LeggiSensoriTemperaturaConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            byte rx_par = 255;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
            byte[] communication_str1_1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];

            if (PortaSeriale == 255)
                return false;

            // The address is mappaRam.eep_disp_presenti plus the sizes of every presenti block
            // placed before the temperature probes, the last of them being the video-sensor block.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
            // The call reads MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI bytes into the first buffer.
            rx_par = read_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 255, 0, PortaSeriale);
            if (rx_par == 0)
            {
                // Copies the received bytes into the second buffer, which is then decoded.
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI; i++)
                    communication_str1_1[i] = communication_str1[i];

                // BitConverter.ToUInt16 reads the first two bytes in the machine's byte order,
                // which is low byte first on little-endian hosts. It throws if the buffer is
                // shorter than two bytes.
                _ram.DevPresenti.SensoriTemperatura = BitConverter.ToUInt16(communication_str1_1, 0);
            }
            else
            {
                MessaggioErrore(rx_par, 0);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Writes _ram.DevPresenti.SensoriTemperatura to the same device address that
        /// LeggiSensoriTemperaturaConfigurati reads from. The block is never read back here, so the
        /// device block takes exactly the value held in _ram.
        /// </summary>
        public bool ScriviSensoriTemperaturaConfigurati(general.Tag_RAM_Globale _ram)
        {
            byte rx_par = 255;
             if (PortaSeriale == 255)
                return false;
            
            // Computed exactly as in LeggiSensoriTemperaturaConfigurati, so both methods use the
            // same device address.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
            byte[] communication_str1_1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];

            // BitConverter.GetBytes on a ushort returns a two-byte array in machine byte order, so
            // the loop below fits only while MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI is at most
            // 2.
            communication_str1_1 = BitConverter.GetBytes(_ram.DevPresenti.SensoriTemperatura);

            // Copies the encoded value into the buffer that is sent.
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI; i++)
                communication_str1[i] = communication_str1_1[i];

            // A return of 0 is the only success; any other code is reported with 1, as for every
            // write in this file.
            rx_par = write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 255, 0, PortaSeriale);
            if (rx_par == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore(rx_par, 1);
                return false;
            }
        }


        /// <summary>
        /// Reads the video-sensor presenti word from the device into _ram.DevPresenti.SensoriVideo.
        /// The progress bar is shown for the read and hidden on both outcomes.
        /// </summary>
        public bool LeggiSensoriVideoConfigurati(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte rx_par = 255;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];

            if (PortaSeriale == 255)
                return false;
            
            // The bar starts at 1 of 2 and moves to 2 only after a successful read.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            // This sum stops after the SL block, so the video-sensor presenti block comes straight
            // after SL. That is why the temperature-probe address adds
            // MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI on top of this same sum.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI;

            // The buffer must hold at least two bytes, because only bytes 0 and 1 are decoded.
            rx_par = read_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 255, 0, PortaSeriale);
            if (rx_par == 0)
            {
                // The value is assembled low byte first. For example, bytes 0x13, 0x00 give
                // 0x0013.
                _ram.DevPresenti.SensoriVideo  = (ushort)(communication_str1[0] + (communication_str1[1] << 8));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore(rx_par, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Updates the video-sensor presenti word on the device. With general.LEGGI_TUTTI it writes
        /// the whole word from _ram.DevPresenti.SensoriVideo. With any other quale it reads the
        /// current word from the device, sets bit quale and writes the result back. That second
        /// path sets a bit but never clears one, and leaves _ram unchanged.
        /// </summary>
        public bool ScriviConfigurazioneSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte rx_par = 255;
            if (PortaSeriale == 255)
                return false;

            // This is the same address LeggiSensoriVideoConfigurati reads from.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI;

            // Choosing LEGGI_TUTTI replaces the device word with the copy in _ram; any other value
            // merges one bit into what the device already holds.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Both bytes come from _ram.DevPresenti.SensoriVideo, low byte first.
                communication_str1[0] = (byte)(_ram.DevPresenti.SensoriVideo & 0xFF);
                communication_str1[1] = (byte)((_ram.DevPresenti.SensoriVideo & 0xFF00) >> 8);
                // A failure here is reported with 1 and the bar is hidden before returning false.
                rx_par = write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 255, 0, PortaSeriale);
                if (rx_par == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(rx_par, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                // This path needs two bytes from the device, so the buffer is filled by read_d_d
                // before it is changed.
                byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];
                // The read happens before the bar is shown, so the bar stays as it was if
                // PortaSeriale is 255.
                rx_par = read_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 255, 0, PortaSeriale);

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                ushort temp_val = 0;
                if (rx_par == 0)
                {
                    // The current word is rebuilt low byte first from the two bytes just read.
                    temp_val = (ushort)(communication_str1[0] + (communication_str1[1] << 8));
                }
                else
                {
                    MessaggioErrore(rx_par, 0);
                    return false;
                }
                // Only bit quale is forced to 1 and all other bits keep their read value. For
                // example, a device word of 0x0003 with quale = 4 becomes 0x0013.
                temp_val = myLib.general.SetBit16(temp_val, (byte)quale, true);
                communication_str1[0] = (byte)(temp_val & 0x00FF);
                communication_str1[1] = (byte)((temp_val & 0xFF00) >> 8);
                // The updated word is written at mappaRam.eep_video_presenti, using the same
                // length as the read.
                rx_par = write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 255, 0, PortaSeriale);
                if (rx_par == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(rx_par, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends the per-sensor video configuration to the device. Each sensor is a 122-byte record
        /// holding general settings followed by ten 10-byte event entries. LEGGI_TUTTI writes all
        /// MAX_NUM_SENSORIVIDEO records back to back at mappaRam.exf_prg_video. Any other quale
        /// writes one record at exf_prg_video + quale * 122.
        /// </summary>
        public bool ScriviSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte rx_par = 255;
            if (PortaSeriale == 255)
                return false;
           
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Record y starts at y * 122, so MAX_NUM_STRUCT_SENSORIVIDEO must be at least
                // MAX_NUM_SENSORIVIDEO * 122. For example, sensor 1 starts at byte 122.
                for (byte y = 0; y < general.MAX_NUM_SENSORIVIDEO; y++)
                {
                    // aree is split low byte first into record offsets 0 to 3.
                    communication_str1[y * 122] = (byte)(_ram.SensoriVideo[y].aree & 0x000000ff);
                    communication_str1[y * 122 + 1] = (byte)((_ram.SensoriVideo[y].aree & 0x0000ff00) >> 8);
                    communication_str1[y * 122 + 2] = (byte)((_ram.SensoriVideo[y].aree & 0x00ff0000) >> 16);
                    communication_str1[y * 122 + 3] = (byte)((_ram.SensoriVideo[y].aree & 0xff000000) >> 24);

                    // Record offsets 4 to 15 each take a single byte: six video_gen settings, then
                    // six pre_trigger settings.
                    communication_str1[y * 122 + 4] = _ram.SensoriVideo[y].video_gen.exposure;
                    communication_str1[y * 122 + 5] = _ram.SensoriVideo[y].video_gen.ligth_frequency;
                    communication_str1[y * 122 + 6] = _ram.SensoriVideo[y].video_gen.saturation;
                    communication_str1[y * 122 + 7] = _ram.SensoriVideo[y].video_gen.brightness;
                    communication_str1[y * 122 + 8] = _ram.SensoriVideo[y].video_gen.contrast;
                    communication_str1[y * 122 + 9] = _ram.SensoriVideo[y].video_gen.term_fisico;
                    communication_str1[y * 122 + 10] = _ram.SensoriVideo[y].video_gen.pre_trigger.n_frames;
                    communication_str1[y * 122 + 11] = _ram.SensoriVideo[y].video_gen.pre_trigger.frames_rate;
                    communication_str1[y * 122 + 12] = _ram.SensoriVideo[y].video_gen.pre_trigger.risoluzione;
                    communication_str1[y * 122 + 13] = _ram.SensoriVideo[y].video_gen.pre_trigger.qualita;
                    communication_str1[y * 122 + 14] = _ram.SensoriVideo[y].video_gen.pre_trigger.zoom;
                    communication_str1[y * 122 + 15] = _ram.SensoriVideo[y].video_gen.pre_trigger.audio;
                    // Offset 16 is cleared before its four option bits are set. Each bit is 1 only
                    // when the option field equals exactly 1, so any other value gives 0.
                    communication_str1[y * 122 + 16] = (byte)0x00;
                    communication_str1[y * 122 + 16] = myLib.general.SetBit(communication_str1[y * 122 + 16], (byte)0, _ram.SensoriVideo[y].video_gen.video_gen_options.day_night_auto == 1);
                    communication_str1[y * 122 + 16] = myLib.general.SetBit(communication_str1[y * 122 + 16], (byte)1, _ram.SensoriVideo[y].video_gen.video_gen_options.ligth_frequency == 1);
                    communication_str1[y * 122 + 16] = myLib.general.SetBit(communication_str1[y * 122 + 16], (byte)2, _ram.SensoriVideo[y].video_gen.video_gen_options.flip == 1);
                    communication_str1[y * 122 + 16] = myLib.general.SetBit(communication_str1[y * 122 + 16], (byte)3, _ram.SensoriVideo[y].video_gen.video_gen_options.mirror == 1);
                    // Offsets 17 and 18 hold the two sensor options. Offsets 19 to 21 are not
                    // written and stay at zero from the array allocation.
                    communication_str1[y * 122 + 17] = _ram.SensoriVideo[y].video_gen.video_sensor_options.sensitivity;
                    communication_str1[y * 122 + 18] = _ram.SensoriVideo[y].video_gen.video_sensor_options.pulses_time;

                    // Ten event entries of 10 bytes each start at record offset 22, so entry k
                    // begins at 22 + 10 * k. The last entry ends at offset 121, which fills the
                    // 122-byte record. For example, sensor 1, event 3 begins at 122 + 22 + 30 =
                    // 174.
                    for (byte k = 0; k < 10; k++)
                    {
                        // num_evento takes the first two bytes of the entry, low byte first.
                        communication_str1[y * 122 + 22 + k * 10] = (byte)(_ram.SensoriVideo[y].video_events[k].num_evento & 0x00ff);
                        communication_str1[y * 122 + 22 + k * 10 + 1] = (byte)((_ram.SensoriVideo[y].video_events[k].num_evento & 0xff00) >> 8);
                        communication_str1[y * 122 + 22 + k * 10 + 2] = _ram.SensoriVideo[y].video_events[k].post_trigger.n_frames;
                        communication_str1[y * 122 + 22 + k * 10 + 3] = _ram.SensoriVideo[y].video_events[k].post_trigger.frames_rate;
                        communication_str1[y * 122 + 22 + k * 10 + 4] = _ram.SensoriVideo[y].video_events[k].post_trigger.risoluzione;
                        communication_str1[y * 122 + 22 + k * 10 + 5] = _ram.SensoriVideo[y].video_events[k].post_trigger.qualita;
                        communication_str1[y * 122 + 22 + k * 10 + 6] = _ram.SensoriVideo[y].video_events[k].post_trigger.zoom;
                        communication_str1[y * 122 + 22 + k * 10 + 7] = _ram.SensoriVideo[y].video_events[k].post_trigger.audio;
                        // The entry's option byte is cleared, then bits 0 to 3 are set from
                        // bianco_nero, illuminatore, pre_trigger and post_trigger, each only when
                        // equal to 1. Entry byte 9 holds intensita_illuminatore.
                        communication_str1[y * 122 + 22 + k * 10 + 8] = (byte)0x00;
                        communication_str1[y * 122 + 22 + k * 10 + 8] = myLib.general.SetBit(communication_str1[y * 122 + 22 + k * 10 + 8], (byte)0, _ram.SensoriVideo[y].video_events[k].event_options.bianco_nero == 1);
                        communication_str1[y * 122 + 22 + k * 10 + 8] = myLib.general.SetBit(communication_str1[y * 122 + 22 + k * 10 + 8], (byte)1, _ram.SensoriVideo[y].video_events[k].event_options.illuminatore == 1);
                        communication_str1[y * 122 + 22 + k * 10 + 8] = myLib.general.SetBit(communication_str1[y * 122 + 22 + k * 10 + 8], (byte)2, _ram.SensoriVideo[y].video_events[k].event_options.pre_trigger == 1);
                        communication_str1[y * 122 + 22 + k * 10 + 8] = myLib.general.SetBit(communication_str1[y * 122 + 22 + k * 10 + 8], (byte)3, _ram.SensoriVideo[y].video_events[k].event_options.post_trigger == 1);
                        communication_str1[y * 122 + 22 + k * 10 + 9] = _ram.SensoriVideo[y].video_events[k].intensita_illuminatore;
                    }
                }
                // The bar moves to 1 only after all records are packed, and is hidden right after
                // the write, before the result is checked.
                pb1.Value = 1;
                // All sensors are written in one call covering the whole
                // MAX_NUM_STRUCT_SENSORIVIDEO bytes.
                rx_par = write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, mappaRam.exf_prg_video, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, 255, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (rx_par == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(rx_par, 1);
                    return false;
                }
            }
            else
            {
                // One record uses the same 122-byte layout and offsets as each record of the bulk
                // buffer.
                byte[] communication_str1 = new byte[122];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packing matches the bulk branch field for field. quale must be a valid index
                // into _ram.SensoriVideo.
                communication_str1[0] = (byte)(_ram.SensoriVideo[quale].aree & 0x000000ff);
                communication_str1[1] = (byte)((_ram.SensoriVideo[quale].aree & 0x0000ff00) >> 8);
                communication_str1[2] = (byte)((_ram.SensoriVideo[quale].aree & 0x00ff0000) >> 16);
                communication_str1[3] = (byte)((_ram.SensoriVideo[quale].aree & 0xff000000) >> 24);
                communication_str1[4] = _ram.SensoriVideo[quale].video_gen.exposure;
                communication_str1[5] = _ram.SensoriVideo[quale].video_gen.ligth_frequency;
                communication_str1[6] = _ram.SensoriVideo[quale].video_gen.saturation;
                communication_str1[7] = _ram.SensoriVideo[quale].video_gen.brightness;
                communication_str1[8] = _ram.SensoriVideo[quale].video_gen.contrast;
                communication_str1[9] = _ram.SensoriVideo[quale].video_gen.term_fisico;
                communication_str1[10] = _ram.SensoriVideo[quale].video_gen.pre_trigger.n_frames;
                communication_str1[11] = _ram.SensoriVideo[quale].video_gen.pre_trigger.frames_rate;
                communication_str1[12] = _ram.SensoriVideo[quale].video_gen.pre_trigger.risoluzione;
                communication_str1[13] = _ram.SensoriVideo[quale].video_gen.pre_trigger.qualita;
                communication_str1[14] = _ram.SensoriVideo[quale].video_gen.pre_trigger.zoom;
                communication_str1[15] = _ram.SensoriVideo[quale].video_gen.pre_trigger.audio;
                communication_str1[16] = (byte)0x00;
                communication_str1[16] = myLib.general.SetBit(communication_str1[16], (byte)0, _ram.SensoriVideo[quale].video_gen.video_gen_options.day_night_auto == 1);
                communication_str1[16] = myLib.general.SetBit(communication_str1[16], (byte)1, _ram.SensoriVideo[quale].video_gen.video_gen_options.ligth_frequency == 1);
                communication_str1[16] = myLib.general.SetBit(communication_str1[16], (byte)2, _ram.SensoriVideo[quale].video_gen.video_gen_options.flip == 1);
                communication_str1[16] = myLib.general.SetBit(communication_str1[16], (byte)3, _ram.SensoriVideo[quale].video_gen.video_gen_options.mirror == 1);
                communication_str1[17] = _ram.SensoriVideo[quale].video_gen.video_sensor_options.sensitivity;
                communication_str1[18] = _ram.SensoriVideo[quale].video_gen.video_sensor_options.pulses_time;
                // As in the bulk branch, entry i begins at 22 + 10 * i, its option byte at +8 is
                // rebuilt from zero, and +9 holds intensita_illuminatore.
                for (byte i = 0; i < 10; i++)
                {
                    communication_str1[22 + i * 10] = (byte)(_ram.SensoriVideo[quale].video_events[i].num_evento & 0x00ff);
                    communication_str1[22 + i * 10 + 1] = (byte)((_ram.SensoriVideo[quale].video_events[i].num_evento & 0xff00) >> 8);
                    communication_str1[22 + i * 10 + 2] = _ram.SensoriVideo[quale].video_events[i].post_trigger.n_frames;
                    communication_str1[22 + i * 10 + 3] = _ram.SensoriVideo[quale].video_events[i].post_trigger.frames_rate;
                    communication_str1[22 + i * 10 + 4] = _ram.SensoriVideo[quale].video_events[i].post_trigger.risoluzione;
                    communication_str1[22 + i * 10 + 5] = _ram.SensoriVideo[quale].video_events[i].post_trigger.qualita;
                    communication_str1[22 + i * 10 + 6] = _ram.SensoriVideo[quale].video_events[i].post_trigger.zoom;
                    communication_str1[22 + i * 10 + 7] = _ram.SensoriVideo[quale].video_events[i].post_trigger.audio;
                    communication_str1[22 + i * 10 + 8] = 0x00;
                    communication_str1[22 + i * 10 + 8] = myLib.general.SetBit(communication_str1[22 + i * 10 + 8], (byte)0, _ram.SensoriVideo[quale].video_events[i].event_options.bianco_nero == 1);
                    communication_str1[22 + i * 10 + 8] = myLib.general.SetBit(communication_str1[22 + i * 10 + 8], (byte)1, _ram.SensoriVideo[quale].video_events[i].event_options.illuminatore == 1);
                    communication_str1[22 + i * 10 + 8] = myLib.general.SetBit(communication_str1[22 + i * 10 + 8], (byte)2, _ram.SensoriVideo[quale].video_events[i].event_options.pre_trigger == 1);
                    communication_str1[22 + i * 10 + 8] = myLib.general.SetBit(communication_str1[22 + i * 10 + 8], (byte)3, _ram.SensoriVideo[quale].video_events[i].event_options.post_trigger == 1);
                    communication_str1[22 + i * 10 + 9] = _ram.SensoriVideo[quale].video_events[i].intensita_illuminatore;
                }
                pb1.Value = 1;
                // The address skips quale whole records. For example, quale = 2 writes 122 bytes
                // at exf_prg_video + 244, leaving the other sensors' records on the device as they
                // were.
                rx_par = write_d_d(communication_str1, 122, mappaRam.exf_prg_video + quale * 122, 122, 255, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (rx_par == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(rx_par, 1);
                    return false;
                }
            }
        }
    }
}
