/*
 * Moves per-key configuration between the in-memory global RAM image and the device, using
 * read_d_d and write_d_d on the port held in PortaSeriale; every routine treats a result of 0 from
 * those calls as success, and most of them return false at once when PortaSeriale is 255. Key
 * records are packed byte by byte, little-endian, into fixed-size slots, and the enable and
 * acquired-key flags are bitmaps with one bit per key. The `_Aggiorna` variants first read the
 * current device block, merge local data into it and write the whole block back. The plain write
 * variants overwrite the block with the local copy. Read routines change the RAM image only after
 * a successful transfer, and failures go to MessaggioErrore.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using StringIO = System.IO;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using Infragistics.Win.UltraWinTree;
using System.ServiceModel;
using System.ServiceModel.Description;
using onvif.services;

namespace Centrale6
{
    public partial class Comm
    {

        #region chiavi

        /// <summary>
        /// Reads either every key record (quale equal to general.LEGGI_TUTTI) or the single record
        /// at index quale, together with its enable bit, into _ram.Chiavi. It returns false when no
        /// port is set or either transfer fails. In the bulk case the progress bar counts keys; in
        /// the single case it steps 0, 1, 2.
        /// </summary>
        public Boolean LeggiChiavi_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            int i;

            // Starts non-zero so a read that is never performed can't look like a success.
            byte res = 0xFF;

            // A port value of 255 means no port, so nothing is read and _ram is left unchanged.
            if (PortaSeriale == 255)
            {
                return false;
            }

            // legge tutte le chiavi
            if (quale == general.LEGGI_TUTTI)
            {
                // One buffer for all records: key i occupies MAX_NUM_DATI_CHIAVI bytes starting at
                // i * MAX_NUM_DATI_CHIAVI, so MAX_NUM_STRUCT_CHIAVI must be at least
                // MAX_NUM_CHIAVI times that size or the loop below indexes past the end.
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // One bit per key, rounded up with a spare byte; for example, 100 keys would need
                // 100 / 8 + 1 = 13 bytes.
                byte[] tempChiavi_abilitate = new byte[general.MAX_NUM_CHIAVI / 8 + 1];
                
               
                
                // progress bar
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar's maximum is the key count because the loop below advances it once per
                // key.
                pb1.Maximum = (int)general.MAX_NUM_CHIAVI;
                pb1.Value = 0;

                // legge la eproom relativa alle chiavi abilitate
                res = read_d_d(tempChiavi_abilitate, general.MAX_NUM_CHIAVI / 8 + 1, mappaRam.eep_chiavi_abilitate, general.MAX_NUM_CHIAVI / 8 + 1, 0xFF, 0, PortaSeriale);
                
                
                // The record block is read first because it is the left operand of the condition;
                // the enable-bitmap result saved in res must also be 0 before any key in _ram is
                // touched.
                if (read_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale)==0 && res == 0) 
                {
                    // Every slot from 0 to MAX_NUM_CHIAVI - 1 is decoded, so _ram.Chiavi must hold
                    // at least that many entries.
                    for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // chiavi abilitate
                        _ram.Chiavi[i].abilitato = VerificaAbilitazioneChiave(tempChiavi_abilitate, (ushort)i);
                        // aree fissa chiave
                        _ram.Chiavi[i].aree = (uint)(Convert.ToUInt32(temp[i * general.MAX_NUM_DATI_CHIAVI]) + (Convert.ToUInt32(temp[i * general.MAX_NUM_DATI_CHIAVI + 1]) << 8) + (Convert.ToUInt32(temp[i * general.MAX_NUM_DATI_CHIAVI + 2]) << 16) + (Convert.ToUInt32(temp[i * general.MAX_NUM_DATI_CHIAVI + 3]) << 24));
                        // macro chiave
                        _ram.Chiavi[i].macro_chiave.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 4];
                        // Each macro takes four bytes: type at +0, an unused byte at +1, then a
                        // 16-bit parameter low byte first at +2/+3; for example, bytes 0x34, 0x12
                        // give 0x1234. The first four bytes of the record hold aree the same way,
                        // so 01 02 00 80 gives 0x80000201.
                        _ram.Chiavi[i].macro_chiave.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 6] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 7] << 8));
                        // macro chiave 1
                        _ram.Chiavi[i].macro_chiave1.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 8];
                        _ram.Chiavi[i].macro_chiave1.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 10] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 11] << 8));
                        // macro chiave 2
                        _ram.Chiavi[i].macro_chiave2.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 12];
                        _ram.Chiavi[i].macro_chiave2.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 14] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 15] << 8));
                        // macro chiave 3
                        _ram.Chiavi[i].macro_chiave3.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 16];
                        _ram.Chiavi[i].macro_chiave3.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 18] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 19] << 8));
                        // macro chiave 4
                        _ram.Chiavi[i].macro_chiave4.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 20];
                        _ram.Chiavi[i].macro_chiave4.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 22] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 23] << 8));
                        // macro chiave 5
                        _ram.Chiavi[i].macro_chiave5.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 24];
                        _ram.Chiavi[i].macro_chiave5.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 26] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 27] << 8));
                        // macro chiave 6
                        _ram.Chiavi[i].macro_chiave6.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 28];
                        _ram.Chiavi[i].macro_chiave6.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 30] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 31] << 8));
                        // macro chiave 7
                        _ram.Chiavi[i].macro_chiave7.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 32];
                        _ram.Chiavi[i].macro_chiave7.parametro = (ushort)(temp[i * general.MAX_NUM_DATI_CHIAVI + 34] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 35] << 8));
                        // opzioni
                        _ram.Chiavi[i].opzioni.byte_opzioni=temp[i * general.MAX_NUM_DATI_CHIAVI + 36];
                        // timer erogazione macroe
                        _ram.Chiavi[i].timer=temp[i * general.MAX_NUM_DATI_CHIAVI + 37];
                        
                        //progressbar
                        pb1.Value = pb1.Value+1;
                    }
                }
                else
                {
                    // The bar is hidden on this path as well, and the method returns false before
                    // any key in _ram has been changed.
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return false;
                }
                
                pb1.Visible = false;
                
            }

            // legge una sola chiave
            else
            {
                
               
                // A single record buffer; offsets inside it match the offsets used by the bulk
                // loop with i = 0.
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] tempChiavi_abilitate = new byte[1];
                
                // progress bar
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                // Only the bitmap byte that holds this key is read: byte quale / 8, so key 13 is
                // in byte 1.
                res = read_d_d(tempChiavi_abilitate, 1, mappaRam.eep_chiavi_abilitate + quale / 8, 1, 255, 0, PortaSeriale);


                // The record is read from the start of the key's slot, exf_prg_chiavi + quale *
                // MAX_NUM_DATI_CHIAVI, so quale must be a valid key index.
                byte res1=read_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale);
                
                pb1.Value = 1;

                if (res1 == 0 && res==0)
                {
                    // Picks bit quale % 8 of the single byte read above; for key 13 this is bit 5.
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(tempChiavi_abilitate[0], Convert.ToByte(quale % 8));

                    // aree fissa chiave
                    _ram.Chiavi[quale].aree = (uint)(Convert.ToUInt32(temp[0]) + (Convert.ToUInt32(temp[1]) << 8) + (Convert.ToUInt32(temp[2]) << 16) + (Convert.ToUInt32(temp[3]) << 24));
                    // macro chiave
                    _ram.Chiavi[quale].macro_chiave.tipo = temp[4];
                    // Same layout as the bulk path: type at 4, byte 5 skipped, parameter
                    // little-endian at 6 and 7, repeated every four bytes through macro 7 at 32 to
                    // 35; options are at 36 and the timer at 37.
                    _ram.Chiavi[quale].macro_chiave.parametro = (ushort)(temp[6] + (temp[7] << 8));
                    // macro chiave 1
                    _ram.Chiavi[quale].macro_chiave1.tipo = temp[8];
                    _ram.Chiavi[quale].macro_chiave1.parametro = (ushort)(temp[10] + (temp[11] << 8));
                    // macro chiave 2
                    _ram.Chiavi[quale].macro_chiave2.tipo = temp[12];
                    _ram.Chiavi[quale].macro_chiave2.parametro = (ushort)(temp[14] + (temp[15] << 8));
                    // macro chiave 3
                    _ram.Chiavi[quale].macro_chiave3.tipo = temp[16];
                    _ram.Chiavi[quale].macro_chiave3.parametro = (ushort)(temp[18] + (temp[19] << 8));
                    // macro chiave 4
                    _ram.Chiavi[quale].macro_chiave4.tipo = temp[20];
                    _ram.Chiavi[quale].macro_chiave4.parametro = (ushort)(temp[22] + (temp[23] << 8));
                    // macro chiave 5
                    _ram.Chiavi[quale].macro_chiave5.tipo = temp[24];
                    _ram.Chiavi[quale].macro_chiave5.parametro = (ushort)(temp[26] + (temp[27] << 8));
                    // macro chiave 6
                    _ram.Chiavi[quale].macro_chiave6.tipo = temp[28];
                    _ram.Chiavi[quale].macro_chiave6.parametro = (ushort)(temp[30] + (temp[31] << 8));
                    // macro chiave 7
                    _ram.Chiavi[quale].macro_chiave7.tipo = temp[32];
                    _ram.Chiavi[quale].macro_chiave7.parametro = (ushort)(temp[34] + (temp[35] << 8));
                    // opzioni
                    _ram.Chiavi[quale].opzioni.byte_opzioni=temp[36];
                    // timer erogazione macroe
                    _ram.Chiavi[quale].timer=temp[37];

                    //progressbar
                    pb1.Value = 2;

                }
                else
                {
                    // On failure the record and enable flag for this key keep their previous
                    // values in _ram.
                    MessaggioErrore(1, 0);
                    pb1.Visible = false;
                    return false;
                }
                
                pb1.Visible = false;

            }



            return true;
        }

        /// <summary>
        /// Entry point for reading keys. Whatever the firmware prefix, the work is done by
        /// LeggiChiavi_40, with the same quale and progress bar.
        /// </summary>
        public Boolean LeggiChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            
            bool ret;

                // Substring(0, 3) throws if Firmware is shorter than three characters, and it
                // fails if Firmware is null, so a firmware string must already be loaded before
                // this is called.
                string strTemp = _cliente.Firmware.Substring(0, 3);
                
                if (strTemp == "4.0" || strTemp == "5.0")
                {
                    ret = LeggiChiavi_40(ref _ram, quale, ref pb1);
                    return ret;
                }

                ret = LeggiChiavi_40(ref _ram, quale, ref pb1);
                
                return ret;
            
        }
        
        /// <summary>
        /// Writes the record of every key (quale equal to general.LEGGI_TUTTI) or of one key to the
        /// device. It uses exactly the byte layout that LeggiChiavi_40 decodes, so a read after a
        /// write returns the same values. The enable bitmap is not written here.
        /// </summary>
        public Boolean ScriviChiavi_40(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            ushort i;
            byte res = 0xFF;
            
            if (PortaSeriale == 255)
            {
                return false;
            }
            
            if (quale == general.LEGGI_TUTTI)
            {
                // The whole record block is built in memory and sent in a single write_d_d call;
                // it is not sent key by key.
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                

                // progress bar
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    // aree is split low byte first, the reverse of the shift-and-add used when
                    // reading.
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 0] = (byte)(_ram.Chiavi[i].aree & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 1] = (byte)((_ram.Chiavi[i].aree & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 2] = (byte)((_ram.Chiavi[i].aree & 0xFF0000) >> 16);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 3] = (byte)((_ram.Chiavi[i].aree & 0xFF000000) >> 24);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 4] = (byte)(_ram.Chiavi[i].macro_chiave.tipo);
                    // The unused byte after each macro type is always written as 0, so every byte
                    // of the record has a defined value.
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 5] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 6] = (byte)(_ram.Chiavi[i].macro_chiave.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 7] = (byte)((_ram.Chiavi[i].macro_chiave.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 8] = (byte)(_ram.Chiavi[i].macro_chiave1.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 9] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 10] = (byte)(_ram.Chiavi[i].macro_chiave1.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 11] = (byte)((_ram.Chiavi[i].macro_chiave1.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 12] = (byte)(_ram.Chiavi[i].macro_chiave2.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 13] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 14] = (byte)(_ram.Chiavi[i].macro_chiave2.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 15] = (byte)((_ram.Chiavi[i].macro_chiave2.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 16] = (byte)(_ram.Chiavi[i].macro_chiave3.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 17] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 18] = (byte)(_ram.Chiavi[i].macro_chiave3.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 19] = (byte)((_ram.Chiavi[i].macro_chiave3.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 20] = (byte)(_ram.Chiavi[i].macro_chiave4.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 21] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 22] = (byte)(_ram.Chiavi[i].macro_chiave4.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 23] = (byte)((_ram.Chiavi[i].macro_chiave4.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 24] = (byte)(_ram.Chiavi[i].macro_chiave5.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 25] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 26] = (byte)(_ram.Chiavi[i].macro_chiave5.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 27] = (byte)((_ram.Chiavi[i].macro_chiave5.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 28] = (byte)(_ram.Chiavi[i].macro_chiave6.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 29] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 30] = (byte)(_ram.Chiavi[i].macro_chiave6.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 31] = (byte)((_ram.Chiavi[i].macro_chiave6.parametro & 0xFF00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 32] = (byte)(_ram.Chiavi[i].macro_chiave7.tipo);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 33] = (byte)0;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 34] = (byte)(_ram.Chiavi[i].macro_chiave7.parametro & 0xFF);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 35] = (byte)((_ram.Chiavi[i].macro_chiave7.parametro & 0xFF00) >> 8);
                    // Options and timer are stored as single raw bytes at the end of the record,
                    // offsets 36 and 37.
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 36] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 37] = _ram.Chiavi[i].timer;
                }
                pb1.Value = 1;

                // Writes MAX_NUM_STRUCT_CHIAVI bytes from exf_prg_chiavi, which replaces every key
                // record in one transfer.
                byte res1 = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.exf_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale);
                 
                // Only the result of the record write decides success here; res is set to 0 so the
                // check below depends on res1 alone.
                res = 0;
                
                
                pb1.Value = 2;
                
                // The bar is hidden before the result is checked, so it disappears on both success
                // and failure.
                pb1.Visible = false;
                
                if (res1 != 0 || res != 0)
                {
                    // The second argument is 1 on this write path and 0 on the read paths, which
                    // sets write errors apart from read errors when MessaggioErrore is called.
                    MessaggioErrore(1, 1);
                    return false;
                }

            }
            else
            {
                
                // Packs only the chosen key and writes it to its own slot, so the records of other
                // keys on the device are not touched.
                byte[] temp = new byte[general.MAX_NUM_DATI_CHIAVI];

                // progress bar
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                

                temp[0] = (byte)(_ram.Chiavi[quale].aree & 0xFF);
                temp[1] = (byte)((_ram.Chiavi[quale].aree & 0xFF00) >> 8);
                temp[2] = (byte)((_ram.Chiavi[quale].aree & 0xFF0000) >> 16);
                temp[3] = (byte)((_ram.Chiavi[quale].aree & 0xFF000000) >> 24);
                temp[4] = (byte)(_ram.Chiavi[quale].macro_chiave.tipo);
                temp[5] = (byte)0;
                temp[6] = (byte)(_ram.Chiavi[quale].macro_chiave.parametro & 0xFF);
                temp[7] = (byte)((_ram.Chiavi[quale].macro_chiave.parametro & 0xFF00) >> 8);
                temp[8] = (byte)(_ram.Chiavi[quale].macro_chiave1.tipo);
                temp[9] = (byte)0;
                temp[10] = (byte)(_ram.Chiavi[quale].macro_chiave1.parametro & 0xFF);
                temp[11] = (byte)((_ram.Chiavi[quale].macro_chiave1.parametro & 0xFF00) >> 8);
                temp[12] = (byte)(_ram.Chiavi[quale].macro_chiave2.tipo);
                temp[13] = (byte)0;
                temp[14] = (byte)(_ram.Chiavi[quale].macro_chiave2.parametro & 0xFF);
                temp[15] = (byte)((_ram.Chiavi[quale].macro_chiave2.parametro & 0xFF00) >> 8);
                temp[16] = (byte)(_ram.Chiavi[quale].macro_chiave3.tipo);
                temp[17] = (byte)0;
                temp[18] = (byte)(_ram.Chiavi[quale].macro_chiave3.parametro & 0xFF);
                temp[19] = (byte)((_ram.Chiavi[quale].macro_chiave3.parametro & 0xFF00) >> 8);
                temp[20] = (byte)(_ram.Chiavi[quale].macro_chiave4.tipo);
                temp[21] = (byte)0;
                temp[22] = (byte)(_ram.Chiavi[quale].macro_chiave4.parametro & 0xFF);
                temp[23] = (byte)((_ram.Chiavi[quale].macro_chiave4.parametro & 0xFF00) >> 8);
                temp[24] = (byte)(_ram.Chiavi[quale].macro_chiave5.tipo);
                temp[25] = (byte)0;
                temp[26] = (byte)(_ram.Chiavi[quale].macro_chiave5.parametro & 0xFF);
                temp[27] = (byte)((_ram.Chiavi[quale].macro_chiave5.parametro & 0xFF00) >> 8);
                temp[28] = (byte)(_ram.Chiavi[quale].macro_chiave6.tipo);
                temp[29] = (byte)0;
                temp[30] = (byte)(_ram.Chiavi[quale].macro_chiave6.parametro & 0xFF);
                temp[31] = (byte)((_ram.Chiavi[quale].macro_chiave6.parametro & 0xFF00) >> 8);
                temp[32] = (byte)(_ram.Chiavi[quale].macro_chiave7.tipo);
                temp[33] = (byte)0;
                temp[34] = (byte)(_ram.Chiavi[quale].macro_chiave7.parametro & 0xFF);
                temp[35] = (byte)((_ram.Chiavi[quale].macro_chiave7.parametro & 0xFF00) >> 8);
                temp[36] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                temp[37] = _ram.Chiavi[quale].timer;

                pb1.Value = 1;


                // The target address uses the same slot arithmetic as the single-key read,
                // exf_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI.
                byte res1 = write_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.exf_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale);
                
                res = 0;
                
                pb1.Value = 2;
                
                pb1.Visible = false;


                if (res1 != 0 || res != 0)
                {
                    MessaggioErrore(1, 1);
                    return false;
                }

            }


            return true;
        }

        #endregion

        /// <summary>
        /// Entry point for writing keys. Like LeggiChiavi, it reads a three-character firmware
        /// prefix, so Firmware must not be null or shorter than three characters, and it hands the
        /// write to ScriviChiavi_40.
        /// </summary>
        public Boolean ScriviChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool ret;

            string strTemp = _cliente.Firmware.Substring(0, 3);
            
            if (strTemp == "4.0" || strTemp == "5.0")
            {
                ret = ScriviChiavi_40(ref _ram, quale, ref pb1);
                return ret;
            }

            ret = ScriviChiavi_40(ref _ram, quale, ref pb1);

           
            return ret;

        }

        /// <summary>
        /// Merges the local enable bitmap into the device bitmap. The device block is read, each
        /// bit set locally is ORed in, and the result is written back. Bits already set on the
        /// device stay set, and this never clears a bit; for example, device 0000_0101 with local
        /// 0000_0011 is written back as 0000_0111.
        /// </summary>
        public bool ScriviUserKeyEnabled_Aggiorna(ref general.Tag_RAM_Globale _ram)
        {


            byte res = 0xFF;
            // The buffer is sized from the local bitmap, so the number of bytes read and written
            // follows User_Key_Enable.Length.
            byte[] temp = new byte[_ram.User_Key_Enable.Length];

            if (PortaSeriale == 255)
            {
                return false;
            }

            // aggiorna
            if (read_d_d(temp, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 255, 0, PortaSeriale) == 0)
            {
                // Walks every bit of the local bitmap: bit a is in byte a / 8 at position a % 8.
                for (int a = 0; a < _ram.User_Key_Enable.Length * 8; a++)
                {
                    if (myLib.general.IsBitSet(_ram.User_Key_Enable[a / 8], Convert.ToByte(a % 8)) == true) temp[a / 8] = myLib.general.SetBit(temp[a / 8], Convert.ToByte(a % 8), true);
                }

                // The merged bitmap replaces the whole enable block in a single write.
                res = write_d_d(temp, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 255, 0, PortaSeriale);
                if (res == 0)
                {
                    return true;
                }
                else
                {
                    if (res != 0) MessaggioErrore(res, 0);
                    return false;
                }


            }
            else
            {
                // A failed initial read returns false without calling MessaggioErrore and without
                // writing anything.
                return false;
            }


        }

        /// <summary>
        /// Overwrites the whole enable bitmap on the device with the local copy, so bits cleared
        /// locally are cleared on the device too, unlike ScriviUserKeyEnabled_Aggiorna.
        /// </summary>
        public bool ScriviUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte res = 0xFF;
            byte[] temp = new byte[_ram.User_Key_Enable.Length];
            

            if (PortaSeriale == 255)
            {
                return false;
            }

            // The local bitmap is copied byte for byte into a separate buffer before it is sent.
            for (int a = 0; a < _ram.User_Key_Enable.Length; a++)
            {
                temp[a] = _ram.User_Key_Enable[a];
            }

            res = write_d_d(temp, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 255, 0, PortaSeriale);
            if (res == 0)
            {
                return true;
            }
            else
            {
                 MessaggioErrore(res, 0);
                return false;
            }
        }
        /// <summary>
        /// Loads the enable bitmap from eep_chiavi_abilitate into _ram.User_Key_Enable, replacing
        /// all of it. On a failed read _ram is not changed and the error code goes to
        /// MessaggioErrore.
        /// </summary>
        public bool LeggiUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {


            byte res = 0xFF;

            if (PortaSeriale == 255)
            {
                return false;
            }

            byte[] temp = new byte[_ram.User_Key_Enable.Length];

            // The read goes into a temporary buffer, so a failed transfer never leaves a partly
            // updated bitmap in _ram.
            res = read_d_d(temp, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 255, 0, PortaSeriale);
            if (res == 0)
            {
                for (byte a = 0; a < _ram.User_Key_Enable.Length; a++)
                {
                    _ram.User_Key_Enable[a] = temp[a];
                }
            }
            else
            {

                MessaggioErrore(res, 0);
                return false;
            }

            




            return true;

        }
        /// <summary>
        /// Does the same read, OR and write-back merge as ScriviUserKeyEnabled_Aggiorna, but on the
        /// acquired-key bitmap at eep_chiavi_programmate, using _ram.User_Key_Acquisite as the
        /// local source.
        /// </summary>
        public bool ScriviUserKeyAcquisite_Aggiorna(ref general.Tag_RAM_Globale _ram)
        {
            

            byte res = 0xFF;
            byte[] temp = new byte[_ram.User_Key_Enable.Length];

            if (PortaSeriale == 255)
            {
                return false;
            }

            // aggiorna
            if (read_d_d(temp, _ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, _ram.User_Key_Acquisite.Length, 255, 0, PortaSeriale) == 0)
            {
                // Goes through MAX_NUM_CHIAVI bits, bit a in byte a / 8 at position a % 8, and
                // only sets bits, so keys already marked on the device stay marked.
                for (int a = 0; a < general.MAX_NUM_CHIAVI; a++)
                {
                    if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[a / 8], Convert.ToByte(a % 8)) == true) temp[a / 8] = myLib.general.SetBit(temp[a / 8], Convert.ToByte(a % 8), true);
                }



                res = write_d_d(temp, _ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, _ram.User_Key_Acquisite.Length, 255, 0, PortaSeriale);
                if (res == 0)
                {
                    return true;
                }
                else
                {
                    if (res != 0) MessaggioErrore(res, 0);
                    return false;
                }


            }
            else
            {
                // As with the enable merge, a failed read returns false without reporting an error
                // and without writing.
                return false;
            }

        }
        /// <summary>
        /// Overwrites the acquired-key bitmap on the device with the local one, so bits cleared
        /// locally are cleared on the device as well.
        /// </summary>
        public bool ScriviUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            byte res = 0xFF;
            byte[] temp = new byte[_ram.User_Key_Enable.Length];

            if (PortaSeriale == 255)
            {
                return false;
            }

            for (int a = 0; a < _ram.User_Key_Acquisite.Length; a++)
            {
                temp[a] = _ram.User_Key_Acquisite[a];
            }

            res = write_d_d(temp, _ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, _ram.User_Key_Acquisite.Length, 255, 0, PortaSeriale);
            if (res == 0)
            {
                return true;
            }
            else
            {
                if (res != 0) MessaggioErrore(res, 0);
                return false;
            }
        }
        /// <summary>
        /// Replaces _ram.User_Key_Acquisite with the device bitmap at eep_chiavi_programmate, and
        /// only after the read has succeeded.
        /// </summary>
        public bool LeggiUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {
            byte res = 0xFF;

            if (PortaSeriale == 255)
            {
                return false;
            }

            byte[] temp = new byte[_ram.User_Key_Acquisite.Length];

            res = read_d_d(temp, _ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, _ram.User_Key_Acquisite.Length, 255, 0, PortaSeriale);

            if (res == 0)
            {
                for (byte a = 0; a < _ram.User_Key_Acquisite.Length; a++)
                {
                    _ram.User_Key_Acquisite[a] = temp[a];
                }
            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Merges the local key serials into the device's serial table. Each key owns four bytes at
        /// a * 4. A key's slot is overwritten only when its local bytes are neither all 0 nor all
        /// 255. Slots of other keys keep what the device already held, and the whole table is then
        /// written back.
        /// </summary>
        public Boolean ScriviKeyserial_Aggiorna(general.Tag_RAM_Globale _ram)
        {

            byte res = 0xFF;
            byte[] temp = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

            // The current table is read first so that slots skipped below go back to the device
            // unchanged.
            res = read_d_d(temp, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 255, 0, PortaSeriale);
            if (res == 0)
            {

                for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
                {
                    // This test and the next one together skip a key whose four bytes are all 0 or
                    // all 255. For example, 00 00 00 00 and FF FF FF FF are skipped, while 00 FF
                    // 00 FF is written.
                    if (_ram.keyserial[a].data0 != 0 || _ram.keyserial[a].data1 != 0 || _ram.keyserial[a].data2 != 0 || _ram.keyserial[a].data3 != 0)
                    {
                        if (_ram.keyserial[a].data0 != 255 || _ram.keyserial[a].data1 != 255 || _ram.keyserial[a].data2 != 255 || _ram.keyserial[a].data3 != 255)
                        {
                            // Serial bytes are stored in order data0 to data3 at offsets a * 4 to
                            // a * 4 + 3.
                            temp[a * 4] = _ram.keyserial[a].data0;
                            temp[(1 + (a * 4))] = _ram.keyserial[a].data1;
                            temp[(2 + (a * 4))] = _ram.keyserial[a].data2;
                            temp[(3 + (a * 4))] = _ram.keyserial[a].data3;
                        }
                    }
                }


                res = write_d_d(temp, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 255, 0, PortaSeriale);
                if (res == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(res, 1);
                    return false;
                }
            }
            else
            {
                // A failed initial read returns false without calling MessaggioErrore.
                return false;
            }
        }
        /// <summary>
        /// Builds a text form of each key's serial from the serial table and stores it in
        /// _ram.SerialNumber_Key_Acquisite[a]. On a failed read, no entry is changed.
        /// </summary>
        public Boolean LeggiSeralNumberKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {

            byte res = 0xFF;

            if (PortaSeriale == 255)
            {
                return false;
            }

            // Four bytes per key, the same slot size used by the other serial routines.
            byte[] temp = new byte[4 * general.MAX_NUM_CHIAVI];

            res = read_d_d(temp, temp.Length, mappaRam.exf_chiavi_serial, temp.Length, 255, 0, PortaSeriale);

            if (res == 0)
            {

                for (byte a = 0; a < general.MAX_NUM_CHIAVI; a++)
                {
                    // Each of the first three bytes of the slot is turned into a decimal string,
                    // passed to ConvertAny2Any with 10 and 16, and left-padded with '0' to at
                    // least two characters before the three parts are joined. The fourth byte of
                    // the slot is not part of the string.
                    _ram.SerialNumber_Key_Acquisite[a] = myLib.general.ConvertAny2Any(temp[a * 4].ToString(), 10, 16).PadLeft(2, '0') +
                                                                        myLib.general.ConvertAny2Any(temp[(a * 4) + 1].ToString(), 10, 16).PadLeft(2, '0') +
                                                                        myLib.general.ConvertAny2Any(temp[(a * 4) + 2].ToString(), 10, 16).PadLeft(2, '0');

                }
            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes every key's four serial bytes into the table with no filtering, which replaces
        /// the whole serial table on the device.
        /// </summary>
        public Boolean ScriviKeyserial(general.Tag_RAM_Globale _ram)
        {

            byte res = 0xFF;
            byte[] temp = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

            // Key a goes to bytes a * 4 to a * 4 + 3, the same layout ScriviKeyserial_Aggiorna and
            // LeggiKeySerial use.
            for (int a = 0; a < general.MAX_NUM_CHIAVI; a++)
            {
                temp[a * 4] = _ram.keyserial[a].data0;
                temp[(1 + (a * 4))] = _ram.keyserial[a].data1;
                temp[(2 + (a * 4))] = _ram.keyserial[a].data2;
                temp[(3 + (a * 4))] = _ram.keyserial[a].data3;
            }

            res = write_d_d(temp, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 255, 0, PortaSeriale);
            if (res == 0)
            {
                return true;
            }
            else
            {
                // Passes 1 as the second argument, the same value the other write paths use.
                MessaggioErrore(res, 1);
                return false;
            }
        }

        /// <summary>
        /// Reads the serial table and splits it back into data0 to data3 for each key; it is the
        /// exact inverse of ScriviKeyserial's packing.
        /// </summary>
        public Boolean LeggiKeySerial(ref general.Tag_RAM_Globale _ram)
        {

            byte res = 0xFF;

            if (PortaSeriale == 255)
            {
                return false;
            }

            // The whole table is read in one transfer; _ram.keyserial is only updated after it
            // succeeds.
            byte[] temp = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

            res = read_d_d(temp, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.exf_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 255, 0, PortaSeriale);

            if (res == 0)
            {
                for (ushort a = 0; a < general.MAX_NUM_CHIAVI; a++)
                {
                    _ram.keyserial[a].data0 = temp[a * 4];
                    _ram.keyserial[a].data1 = temp[(a * 4) + 1];
                    _ram.keyserial[a].data2 = temp[(a * 4) + 2];
                    _ram.keyserial[a].data3 = temp[(a * 4) + 3];
                }
            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For the entry at index IDRic, reads the four-byte shared key and then its block of
        /// sequence numbers, stores each as text, and marks the entry as used. If the shared-key
        /// read fails, the method returns before the sequence block is read.
        /// </summary>
        public Boolean LeggiSharedKey_SequenceNumber(ref general.Tag_RAM_Globale _ram, byte IDRic)
        {

            byte res = 0xFF;
            byte[] temp = new byte[4];
            int prqShared_Address = 0;
            // Fixed 400-byte block, so MAX_NUM_RADIO_KEYS must be at most 100 for the four-byte
            // entries decoded below to fit.
            byte[] tempSeq = new byte[400];

            if (PortaSeriale == 255)
            {
                return false;
            }

            // SHARED KEY
            prqShared_Address = System.Convert.ToInt32(mappaRam.eep_shared_keys + (4 * IDRic));
            res = read_d_d(temp, 4, prqShared_Address, 4, 255, 0, PortaSeriale);
            if (res == 0)
            {
                _ram.SharedKeys[IDRic].isUsato = true;
                // The four bytes are written as decimal numbers joined by '#'; for example, 10, 0,
                // 255, 7 becomes "10#0#255#7".
                _ram.SharedKeys[IDRic].SharedKey = temp[0] + "#" + temp[1] + "#" + temp[2] + "#" + temp[3];

            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }

            // SEQUENCE NUMBER
            prqShared_Address = System.Convert.ToInt32(mappaRam.eep_sequence_number + (400 * IDRic));
            res = read_d_d(tempSeq, 400, prqShared_Address, 400, 255, 0, PortaSeriale);
            if (res == 0)
            {
                _ram.SequenceNumber[IDRic].isUsato = true;
                for (int a = 0; a < general.MAX_NUM_RADIO_KEYS; a++)
                {
                    // Sequence number a is bytes a * 4 to a * 4 + 3 of the block, formatted with
                    // '#' in the same way as the shared key.
                    _ram.SequenceNumber[IDRic].SequenceNumber[a] = tempSeq[a * 4] + "#" + tempSeq[a * 4 + 1] + "#" + tempSeq[a * 4 + 2] + "#" + tempSeq[a * 4 + 3];

                }
            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }



            return true;

        }

    }

}
