/*
 * Reads and writes the keyboard part of the panel configuration over the serial link, moving data
 * between device memory and the Tag_RAM_Globale structure the caller passes in. The public
 * ScriviConfigurazioneTastiere and LeggiTastiere overloads choose a worker from the first three
 * characters of _cliente.Firmware: "1.0" and "2.0" go to the _10_20 workers, and every other value
 * goes to the _30 workers. Writes touch only the keyboard presence bitmask, which is stored right
 * after the proxy and expander masks. Reads copy fixed-size keyboard records and output masks,
 * plus, on newer firmware, shutter enable bytes and a second block of probe records. Every worker
 * returns false at once when PortaSeriale is 255 and reports failed transfers through
 * MessaggioErrore; where a progress bar is passed, each worker drives it and hides it again on
 * every exit after the port check.
 */
using System;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Writes the whole keyboard presence mask from _ram.DevPresenti.Tastiere as four
        /// little-endian bytes. For example, 0x00000105 goes out as 05 01 00 00, which sets bits 0,
        /// 2 and 8. It returns true only when write_d_d reports ERR_NONE. Otherwise it reports the
        /// code through MessaggioErrore, tagged as a write, and returns false.
        /// </summary>
        public bool ScriviConfigurazioneTastiere_30(general.Tag_RAM_Globale _ram)
        {
            bool risp = false;
            byte esito = globaldef.codici_errori.ERR_UNDEF;

            // Returns false before any transfer, and without an error message, when PortaSeriale
            // is 255.
            if (PortaSeriale == 255) return false;

            // MAX_NUM_STRUCT_TASTIERE_PRESENTI must be at least 4, or the stores below throw
            // IndexOutOfRangeException. Any bytes past the fourth stay zero, because a new array
            // starts zeroed.
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            buffer[0] = (byte)(_ram.DevPresenti.Tastiere & 0x000000ff);
            buffer[1] = (byte)((_ram.DevPresenti.Tastiere & 0x0000ff00) >> 8);
            buffer[2] = (byte)((_ram.DevPresenti.Tastiere & 0x00ff0000) >> 16);
            buffer[3] = (byte)((_ram.DevPresenti.Tastiere & 0xff000000) >> 24);

            // The keyboard mask sits after the proxy and expander masks, so its address is the
            // presence-area base plus the sizes of those two masks. The same sum is used by every
            // mask read and write in this file.
            int addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;
            //--scrittura maschera definizione tastiere presenti--
            esito = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);
            
            if (esito == codici_errori.ERR_NONE) return true;

            MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));

            // risp is never changed from false, so this path always returns false.
            return risp;

        }
        /// <summary>
        /// Chooses the mask writer from the first three characters of the firmware string, so
        /// "3.1.7" is matched as "3.1". Substring(0, 3) throws ArgumentOutOfRangeException if the
        /// string is shorter than three characters.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(general.Tag_RAM_Globale _ram)
        {
            bool risp;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    risp = ScriviConfigurazioneTastiere_10_20(_ram);
                    break;

                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    risp = ScriviConfigurazioneTastiere_30(_ram);
                    break;
                // For example, "6.0" lands here and gets the four-byte mask writer.
                default:
                    //assumiamo che il firmware sia l'ultimo--
                    risp = ScriviConfigurazioneTastiere_30(_ram);
                    break;
            }
            return risp;
        }
        /// <summary>
        /// Mask writer for firmware 1.0 and 2.0. When quale equals general.LEGGI_TUTTI, it
        /// overwrites the stored mask with the low 16 bits of DevPresenti.Tastiere. Any other quale
        /// is treated as a keyboard index, and only that keyboard's bit is added by a
        /// read-modify-write. The progress bar runs from 0 to 2. _ram is only read here, even
        /// though it is passed by ref.
        /// </summary>
        public bool ScriviConfigurazioneTastiere_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = globaldef.codici_errori.ERR_UNDEF;


            int addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;

            if (PortaSeriale == 255) return false;

            
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Only the two low bytes are copied: bits 16 to 31 of DevPresenti.Tastiere are
                // dropped, and any further buffer bytes are sent as zero.
                buffer[0] = (byte)(_ram.DevPresenti.Tastiere & 0x000000ff);
                buffer[1] = (byte)((_ram.DevPresenti.Tastiere & 0x0000ff00) >> 8);
                //--scrittura maschera definizione tastiere presenti--
                esito = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);
                if (esito == codici_errori.ERR_NONE)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));
                pb1.Visible = false;
                return false;
            }
            
            //singola tastiera
            else
            {
                // Reading the stored mask first keeps every other keyboard's bit as it is on the
                // device, not as it is held in _ram.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                //leggo la maschera
                esito = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                UInt16 maschera = 0;
                // Assembles the stored mask low byte first: bytes 05 01 give 0x0105.
                if (esito == codici_errori.ERR_NONE) maschera = (UInt16)(buffer[0] + (buffer[1] << 8));
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }

                // SetBit16 is called with true, so this path can add keyboard quale to the mask
                // but offers no way to drop one.
                maschera = myLib.general.SetBit16(maschera, (byte)quale, true);
                // Only the first two bytes are replaced; any later bytes are written back exactly
                // as they were read.
                buffer[0] = (byte)(maschera & 0xff);
                buffer[1] = (byte)((maschera & 0xff00) >> 8);

                //riscrivo la maschera
                esito = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);

                if (esito == codici_errori.ERR_NONE)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Mask writer for firmware 3.0 and later. The all-keyboards path sends all four bytes of
        /// DevPresenti.Tastiere. The single-keyboard path is the same 16-bit read-modify-write as
        /// the 1.0/2.0 variant.
        /// </summary>
        public bool ScriviConfigurazioneTastiere_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = globaldef.codici_errori.ERR_UNDEF;


            int addr = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI;

            if (PortaSeriale == 255) return false;


            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Four bytes, low byte first, so bits 16 to 31 of DevPresenti.Tastiere reach the
                // device here, unlike in the 1.0/2.0 variant.
                buffer[0] = (byte)(_ram.DevPresenti.Tastiere & 0x000000ff);
                buffer[1] = (byte)((_ram.DevPresenti.Tastiere & 0x0000ff00) >> 8);
                buffer[2] = (byte)((_ram.DevPresenti.Tastiere & 0x00ff0000) >> 16);
                buffer[3] = (byte)((_ram.DevPresenti.Tastiere & 0xff000000) >> 24);
                //--scrittura maschera definizione tastiere presenti--
                esito = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);
                if (esito == codici_errori.ERR_NONE)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));
                pb1.Visible = false;
                return false;
            }

            //singola tastiera
            else
            {
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                //leggo la maschera
                esito = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                UInt16 maschera = 0;
                if (esito == codici_errori.ERR_NONE) maschera = (UInt16)(buffer[0] + (buffer[1] << 8));
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));
                    pb1.Visible = false;
                    return false;
                }

                // Only the low 16 bits are rebuilt, so bytes 2 and 3 of the stored mask pass
                // through unchanged.
                maschera = myLib.general.SetBit16(maschera, (byte)quale, true);
                buffer[0] = (byte)(maschera & 0xff);
                buffer[1] = (byte)((maschera & 0xff00) >> 8);

                //riscrivo la maschera
                esito = write_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, addr, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xff, 0, PortaSeriale);

                if (esito == codici_errori.ERR_NONE)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                MessaggioErrore(esito, (byte)(operazione_com.SCRITTURA));
                pb1.Visible = false;
                return false;
            }
        }
        /// <summary>
        /// Dispatches the ref overload by the same firmware prefix as the other
        /// ScriviConfigurazioneTastiere, forwarding quale and the progress bar.
        /// </summary>
        public bool ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool risp;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    risp = ScriviConfigurazioneTastiere_10_20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    risp = ScriviConfigurazioneTastiere_30(ref _ram, quale, ref pb1);
                    break;
                default:
                    //assumiamo che il firmware sia l'ultimo--
                    risp = ScriviConfigurazioneTastiere_30(ref _ram, quale, ref pb1);
                    break;
            }
            return risp;
        }
        /// <summary>
        /// Reads keyboard configuration for firmware 1.0/2.0 into _ram.tastiere. With LEGGI_TUTTI,
        /// it fetches the whole record block and the whole output-mask block in two transfers, then
        /// unpacks every keyboard. Otherwise it fetches only keyboard quale's record and mask
        /// bytes. The second transfer is attempted only after the first succeeds, and _ram changes
        /// only when both succeed.
        /// </summary>
        public bool LeggiTastiere_10_20(ref general.Tag_RAM_Globale _ram, int quale,ref ToolStripProgressBar pb1)
        {
            byte esito = globaldef.codici_errori.ERR_UNDEF;
            byte esito2 = globaldef.codici_errori.ERR_UNDEF;


            if (PortaSeriale == 255) return false;

            
            if (quale == general.LEGGI_TUTTI)
            {
                // buffer holds consecutive records of MAX_NUM_DATI_TASTIERE bytes, one per
                // keyboard. buffer2 holds MAX_NUM_MASK_USCITE bytes per keyboard.
                byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buffer2 = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One progress step per keyboard, advanced at the end of each loop pass.
                pb1.Maximum = (int)general.MAX_NUM_TASTIERE;
                pb1.Value = 0;
                esito = read_d_d(buffer, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xff, 0, PortaSeriale);
                // If the record read fails, esito2 keeps ERR_UNDEF and the combined test below
                // fails without a second transfer.
                if (esito == codici_errori.ERR_NONE)
                    esito2 = read_d_d(buffer2, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xff, 0, PortaSeriale);

                if (esito == codici_errori.ERR_NONE && esito2 == codici_errori.ERR_NONE)
                {
                    // addr is the offset inside the current record and restarts at 4 for each
                    // keyboard, after the area bytes. It is a byte, so a record layout longer than
                    // 255 bytes would wrap it.
                    byte addr=0;
                    for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        // Areas form a 32-bit little-endian value: record bytes 01 00 00 80 give
                        // 0x80000001.
                        _ram.tastiere[i].aree = Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(buffer[i * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        addr = 4;
                        // Each function key takes five bytes: tipo, one byte that is not read, a
                        // little-endian 16-bit parametro, and opzioni. Key 0 uses offsets 4, 5
                        // (skipped), 6-7 and 8. Key 1 starts at 9, so key n starts at 4 + 5n.
                        for (byte n = 0; n < general.MAX_NUM_F_TASTIERE; n++)
                        {
                            _ram.tastiere[i].tasti_funzione[n].tipo = buffer[i * general.MAX_NUM_DATI_TASTIERE + addr];
                            addr += 2;
                            _ram.tastiere[i].tasti_funzione[n].parametro = (UInt16)(buffer[i * general.MAX_NUM_DATI_TASTIERE + addr] + (buffer[i * general.MAX_NUM_DATI_TASTIERE + 1 + addr] << 8));
                            addr += 2;
                            _ram.tastiere[i].tasti_funzione[n].opzioni.opzioni = buffer[i * general.MAX_NUM_DATI_TASTIERE + addr];
                            addr++;
                        }
                        // flags follow the last function key, at offset 4 + 5 *
                        // MAX_NUM_F_TASTIERE.
                        _ram.tastiere[i].flags = buffer[i * general.MAX_NUM_DATI_TASTIERE + addr];
                        

                        // The type is asked of the device through LeggiTipoTastiera only when bit
                        // i is set in the presence mask already held in _ram. A keyboard whose bit
                        // is clear keeps its previous TipoTastiera.
                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
                        {
                            _ram.tastiere[i].TipoTastiera = LeggiTipoTastiera(i);
                        }

                        for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            // Output-mask bytes are laid out keyboard by keyboard: keyboard i's
                            // byte j is at i * MAX_NUM_MASK_USCITE + j.
                            _ram.tastiere[i].domotic_out[j] = buffer2[i * general.MAX_NUM_MASK_USCITE + j];
                        }


                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }
            }
            //singola tastiera
            else
            {
                // Only one record and one keyboard's mask bytes are transferred. For example,
                // quale 3 reads its record from exf_prg_tastiere + 3 * MAX_NUM_DATI_TASTIERE.
                byte[] buffer = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] buffer2 = new byte[general.MAX_NUM_MASK_USCITE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                //leggo
                esito = read_d_d(buffer, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xff, 0, PortaSeriale);

                if (esito == codici_errori.ERR_NONE) esito2 = read_d_d(buffer2, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * quale, general.MAX_NUM_MASK_USCITE, 0xff, 0, PortaSeriale);

                // Step 1 is shown whether or not the reads succeeded; step 2 is shown only after
                // unpacking.
                pb1.Value = 1;
                byte addr=0;
                if (esito == codici_errori.ERR_NONE && esito2 == codici_errori.ERR_NONE)
                {
                    // Same record layout as the full read, with offsets starting at 0 because the
                    // buffer holds one record.
                    _ram.tastiere[quale].aree = Convert.ToUInt32(buffer[0]) + (Convert.ToUInt32(buffer[1]) << 8) + (Convert.ToUInt32(buffer[2]) << 16) + (Convert.ToUInt32(buffer[3]) << 24);
                    addr = 4;
                    for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = buffer[addr];
                        addr += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(buffer[addr] + (buffer[addr + 1] << 8));
                        addr += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = buffer[addr];
                        addr++;
                    }
                    _ram.tastiere[quale].flags = buffer[addr];
                    
                    // Convert.ToByte throws OverflowException for a quale outside 0 to 255. quale
                    // must also be a valid index into _ram.tastiere.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(quale)))
                    {
                        _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera(Convert.ToByte(quale));
                    }
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = buffer2[i];
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }

            }
            // Shared success exit for both branches: hide the bar and report true.
            pb1.Visible = false;

            return true;
        }

        /// <summary>
        /// Keyboard reader for firmware 3.0 and later. It works like the 1.0/2.0 reader, but each
        /// record also carries an eight-byte sonde_temperatura after flags, and a third block of
        /// shutter enable bytes is read into _ram.enable_tapparelle. Once the record read succeeds,
        /// the output-mask and shutter reads are both attempted regardless of each other's result.
        /// Nothing in _ram changes unless all three reads succeed.
        /// </summary>
        public bool LeggiTastiere_30(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = globaldef.codici_errori.ERR_UNDEF;
            byte esito2 = globaldef.codici_errori.ERR_UNDEF;
            byte esito3 = globaldef.codici_errori.ERR_UNDEF;

            if (PortaSeriale == 255) return false;


            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bufferConfiguraizoniTastiere = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                byte[] buffer_uscite_domo = new byte[general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE];
                // Each keyboard gets MAX_NUM_TAPPARELLA / 8 + 1 shutter bytes. Because of integer
                // division, both 16 and 20 give 3.
                byte[] buffer_enable_tapp = new byte[general.MAX_NUM_TASTIERE * ((general.MAX_NUM_TAPPARELLA / 8) + 1)];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = (int)general.MAX_NUM_TASTIERE;
                pb1.Value = 0;
                // The record block is read first; the other two reads run only if it succeeds.
                esito = read_d_d(bufferConfiguraizoniTastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.exf_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xff, 0, PortaSeriale);
                if (esito == codici_errori.ERR_NONE)
                {
                    esito2 = read_d_d(buffer_uscite_domo, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic, general.MAX_NUM_TASTIERE * general.MAX_NUM_MASK_USCITE, 0xff, 0, PortaSeriale);
                    esito3 = read_d_d(buffer_enable_tapp, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), mappaRam.exf_enable_tapparelle, general.MAX_NUM_TASTIERE * (general.MAX_NUM_TAPPARELLA / 8 + 1), 0xff, 0, PortaSeriale);
                }

                if (esito == codici_errori.ERR_NONE && esito2 == codici_errori.ERR_NONE && esito3 == codici_errori.ERR_NONE)
                {
                    byte addr = 0;
                    for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                    {
                        _ram.tastiere[i].aree = Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        addr = 4;
                        for (byte n = 0; n < general.MAX_NUM_F_TASTIERE; n++)
                        {
                            _ram.tastiere[i].tasti_funzione[n].tipo = bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr];
                            addr += 2;
                            _ram.tastiere[i].tasti_funzione[n].parametro = (UInt16)(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr] + (bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 1 + addr] << 8));
                            addr += 2;
                            _ram.tastiere[i].tasti_funzione[n].opzioni.opzioni = bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr];
                            addr++;
                        }
                        _ram.tastiere[i].flags = bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr];
                        // In this layout flags are followed by more data, so addr moves past them.
                        addr++;
                        // sonde_temperatura is a 64-bit little-endian value starting at offset 5 +
                        // 5 * MAX_NUM_F_TASTIERE. Bytes 01 00 00 00 00 00 00 00 give 1, and a 01
                        // in the last byte alone gives 1 << 56.
                        _ram.tastiere[i].sonde_temperatura = Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 0]) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 1]) << 8) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 2]) << 16) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 3]) << 24) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 4]) << 32) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 5]) << 40) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 6]) << 48) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 7]) << 56);
                        addr += 8;

                        // In the full read, the type is fetched only for keyboards set in
                        // DevPresenti and not set in DevScomparsi. The single-keyboard branch
                        // below checks DevPresenti alone.
                        if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i) && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, i))
                        {
                            _ram.tastiere[i].TipoTastiera = LeggiTipoTastiera(i);
                        }

                        for (byte j = 0; j < general.MAX_NUM_MASK_USCITE; j++)
                        {
                            _ram.tastiere[i].domotic_out[j] = buffer_uscite_domo[i * general.MAX_NUM_MASK_USCITE + j];
                        }

                        for (byte j = 0; j < general.MAX_NUM_TAPPARELLA / 8 + 1; j++)
                        {
                            // Shutter bytes are copied per keyboard with a stride of
                            // MAX_NUM_TAPPARELLA / 8 + 1 into _ram.enable_tapparelle[i].
                            _ram.enable_tapparelle[i].enable[j] = buffer_enable_tapp[i * (general.MAX_NUM_TAPPARELLA / 8 + 1) + j];
                        }
                        // One progress step per keyboard.
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }
            }
            //singola tastiera
            else
            {
                // Each of the three reads uses keyboard quale's offset within its own block. For
                // example, the shutter bytes start at exf_enable_tapparelle + (MAX_NUM_TAPPARELLA
                // / 8 + 1) * quale.
                byte[] bufferConfiguraizoniTastiere = new byte[general.MAX_NUM_DATI_TASTIERE];
                byte[] buffer_uscite_domo = new byte[general.MAX_NUM_MASK_USCITE];
                byte[] buffer_enable_tapp = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                //leggo
                esito = read_d_d(bufferConfiguraizoniTastiere, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xff, 0, PortaSeriale);

                if (esito == codici_errori.ERR_NONE)
                {
                    esito2 = read_d_d(buffer_uscite_domo, general.MAX_NUM_MASK_USCITE, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * quale, general.MAX_NUM_MASK_USCITE, 0xff, 0, PortaSeriale);
                    esito3 = read_d_d(buffer_enable_tapp, (general.MAX_NUM_TAPPARELLA / 8) + 1, mappaRam.exf_enable_tapparelle + ((general.MAX_NUM_TAPPARELLA / 8) + 1) * quale, (general.MAX_NUM_TAPPARELLA / 8) + 1, 0xff, 0, PortaSeriale);
                }
                pb1.Value = 1;
                byte addr = 0;
                if (esito == codici_errori.ERR_NONE && esito2 == codici_errori.ERR_NONE && esito3 == codici_errori.ERR_NONE)
                {
                    _ram.tastiere[quale].aree = Convert.ToUInt32(bufferConfiguraizoniTastiere[0]) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[1]) << 8) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[2]) << 16) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[3]) << 24);
                    addr = 4;
                    for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.tastiere[quale].tasti_funzione[i].tipo = bufferConfiguraizoniTastiere[addr];
                        addr += 2;
                        _ram.tastiere[quale].tasti_funzione[i].parametro = (UInt16)(bufferConfiguraizoniTastiere[addr] + (bufferConfiguraizoniTastiere[addr + 1] << 8));
                        addr += 2;
                        _ram.tastiere[quale].tasti_funzione[i].opzioni.opzioni = bufferConfiguraizoniTastiere[addr];
                        addr++;
                    }
                    _ram.tastiere[quale].flags = bufferConfiguraizoniTastiere[addr];
                    addr++;
                    // Same eight-byte probe field as in the full read, at offset 5 + 5 *
                    // MAX_NUM_F_TASTIERE of the single record.
                    _ram.tastiere[quale].sonde_temperatura = Convert.ToUInt64(bufferConfiguraizoniTastiere[addr]) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 1]) << 8) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 2]) << 16) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 3]) << 24) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 4]) << 32) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 5]) << 40) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 6]) << 48) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 7]) << 56);
                    addr += 8;
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(quale)))
                    {
                        _ram.tastiere[quale].TipoTastiera = LeggiTipoTastiera(Convert.ToByte(quale));
                    }
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.tastiere[quale].domotic_out[i] = buffer_uscite_domo[i];
                    }
                    for (byte i = 0; i < (general.MAX_NUM_TAPPARELLA / 8) + 1; i++)
                    {
                        _ram.enable_tapparelle[quale].enable[i] = buffer_enable_tapp[i];
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }
            }
            pb1.Visible = false;

            return true;
        }
        /// <summary>
        /// Reads the probe records that follow the keyboard records in the same memory block. They
        /// use the same MAX_NUM_DATI_TASTIERE-byte layout and are unpacked into
        /// _ram.sondetemperatura. Only areas, function keys, flags and sonde_temperatura are
        /// copied; there is no type query, output mask or shutter data. With LEGGI_TUTTI it unpacks
        /// MAX_NUM_SONDATERMICA_EVENTI records; otherwise it reads the one record at index quale.
        /// </summary>
        public bool LeggiSondeTermiche(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = globaldef.codici_errori.ERR_UNDEF;

            if (PortaSeriale == 255) return false;


            if (quale == general.LEGGI_TUTTI)
            {
                byte[] bufferConfiguraizoniTastiere = new byte[mappaRam.MAX_NUM_STRUCT_SONDE];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The caller's bar gets its own range here, so after LeggiTastiere_30 it restarts
                // from zero.
                pb1.Maximum = (int)general.MAX_NUM_SONDATERMICA_EVENTI;
                pb1.Value = 0;
                // The block starts MAX_NUM_TASTIERE_EVENTI records past exf_prg_tastiere. Probe
                // record i is therefore at exf_prg_tastiere + (MAX_NUM_TASTIERE_EVENTI + i) *
                // MAX_NUM_DATI_TASTIERE.
                esito = read_d_d(bufferConfiguraizoniTastiere, mappaRam.MAX_NUM_STRUCT_SONDE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE, mappaRam.MAX_NUM_STRUCT_SONDE, 0xff, 0, PortaSeriale);

                if (esito == codici_errori.ERR_NONE)
                {
                    byte addr = 0;
                    for (byte i = 0; i < general.MAX_NUM_SONDATERMICA_EVENTI; i++)
                    {
                        // Same unpacking as the keyboard records in LeggiTastiere_30: areas at
                        // 0-3, five bytes per function key, then flags and the eight-byte probe
                        // field.
                        _ram.sondetemperatura[i].aree = Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 0]) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 1]) << 8) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 2]) << 16) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 3]) << 24);
                        addr = 4;
                        for (byte n = 0; n < general.MAX_NUM_F_TASTIERE; n++)
                        {
                            _ram.sondetemperatura[i].tasti_funzione[n].tipo = bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr];
                            addr += 2;
                            _ram.sondetemperatura[i].tasti_funzione[n].parametro = (UInt16)(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr] + (bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + 1 + addr] << 8));
                            addr += 2;
                            _ram.sondetemperatura[i].tasti_funzione[n].opzioni.opzioni = bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr];
                            addr++;
                        }
                        _ram.sondetemperatura[i].flags = bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr];
                        addr++;
                        _ram.sondetemperatura[i].sonde_temperatura = Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 0]) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 1]) << 8) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 2]) << 16) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 3]) << 24) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 4]) << 32) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 5]) << 40) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 6]) << 48) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[i * general.MAX_NUM_DATI_TASTIERE + addr + 7]) << 56);
                        

                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }
            }
            //singola tastiera
            else
            {
                // The single record is at the block base plus quale records, so quale indexes both
                // the device block and _ram.sondetemperatura.
                byte[] bufferConfiguraizoniTastiere = new byte[general.MAX_NUM_DATI_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                //leggo
                esito = read_d_d(bufferConfiguraizoniTastiere, general.MAX_NUM_DATI_TASTIERE, mappaRam.exf_prg_tastiere + general.MAX_NUM_TASTIERE_EVENTI * general.MAX_NUM_DATI_TASTIERE + general.MAX_NUM_DATI_TASTIERE * quale, general.MAX_NUM_DATI_TASTIERE, 0xff, 0, PortaSeriale);

                pb1.Value = 1;
                byte addr = 0;
                if (esito == codici_errori.ERR_NONE)
                {
                    _ram.sondetemperatura[quale].aree = Convert.ToUInt32(bufferConfiguraizoniTastiere[0]) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[1]) << 8) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[2]) << 16) + (Convert.ToUInt32(bufferConfiguraizoniTastiere[3]) << 24);
                    addr = 4;
                    for (byte i = 0; i < general.MAX_NUM_F_TASTIERE; i++)
                    {
                        _ram.sondetemperatura[quale].tasti_funzione[i].tipo = bufferConfiguraizoniTastiere[addr];
                        addr += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[i].parametro = (UInt16)(bufferConfiguraizoniTastiere[addr] + (bufferConfiguraizoniTastiere[addr + 1] << 8));
                        addr += 2;
                        _ram.sondetemperatura[quale].tasti_funzione[i].opzioni.opzioni = bufferConfiguraizoniTastiere[addr];
                        addr++;
                    }
                    _ram.sondetemperatura[quale].flags = bufferConfiguraizoniTastiere[addr];
                    addr++;
                    _ram.sondetemperatura[quale].sonde_temperatura = Convert.ToUInt64(bufferConfiguraizoniTastiere[addr]) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 1]) << 8) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 2]) << 16) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 3]) << 24) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 4]) << 32) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 5]) << 40) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 6]) << 48) + (Convert.ToUInt64(bufferConfiguraizoniTastiere[addr + 7]) << 56);
                    addr += 8;

                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(esito, (byte)(operazione_com.LETTURA));
                    pb1.Visible = false;
                    return false;
                }

            }
            pb1.Visible = false;

            return true;
        }
        /// <summary>
        /// Reads keyboards and, for every firmware except 1.0/2.0, the probe records as well. For
        /// 1.0/2.0, bRisp2 keeps its initial true, so only the keyboard read decides the result. On
        /// newer firmware, LeggiSondeTermiche runs even when the keyboard read failed, with the
        /// same quale and progress bar.
        /// </summary>
        public bool LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool bRisp1, bRisp2 = true;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    bRisp1 = LeggiTastiere_10_20(ref _ram, quale, ref pb1);
                    break;

                case "3.0":
                case "3.1":
                case "4.0":
                case "5.0":
                    bRisp1 = LeggiTastiere_30(ref _ram, quale, ref pb1);
                    bRisp2 = LeggiSondeTermiche(ref _ram, quale, ref pb1);
                    break;
                default:
                    //assumiamo che il firmware sia l'ultimo--
                    bRisp1 = LeggiTastiere_30(ref _ram, quale, ref pb1);
                    bRisp2 = LeggiSondeTermiche(ref _ram, quale, ref pb1);
                    break;
            }


            // Both results are already computed, so & gives the same value as &&. The result is
            // true only when every read that ran succeeded.
            return bRisp1 & bRisp2;
        }

    }
}
