using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using Microsoft.VisualBasic;
using Personal;
using System.Windows.Forms;
using myLib;
using globaldef;
using static Centrale5.general;

namespace Centrale5
{
    /// <summary>
    /// Comm members the Centrale5 screens call and this module's Comm does not hold, as
    /// Centrale6.Comm writes them (Comm.ScriviParametriCentrale_40, Chiavi, Timer, NebbiogeniSirene, SensoriTemperaturaVideo, DescrizioniEspansioni, MapsCloudPrgSirena, ProteggiSegmentiMemoria, ArruolamentoManuale; comm.PinCodiciNexus, LeggiParametriCentrale_50).
    /// </summary>
    public partial class Comm
    {
        public bool ScriviUsciteSuTermostati(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            int num_byte = (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI) * 8 * 2;
            Byte err = 0xFF;
            if (PortaSeriale == 0xFF) return false;

            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buffer = new byte[num_byte];
                int i;

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;

                for (i = 0; i < (general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI); i++)
                {
                    // Each ushort is split into its low byte and then its high byte. Because of
                    // the masks, Convert.ToByte always gets a value from 0 to 255. For example,
                    // 0x1234 becomes 0x34, 0x12.
                    buffer[i * 16] = Convert.ToByte(_ram.out_termostato[i].estate[0] & 0xFF);
                    buffer[i * 16 + 1] = Convert.ToByte((_ram.out_termostato[i].estate[0] & 0xFF00) >> 8);
                    buffer[i * 16 + 2] = Convert.ToByte(_ram.out_termostato[i].estate[1] & 0xFF);
                    buffer[i * 16 + 3] = Convert.ToByte((_ram.out_termostato[i].estate[1] & 0xFF00) >> 8);
                    buffer[i * 16 + 4] = Convert.ToByte(_ram.out_termostato[i].estate[2] & 0xFF);
                    buffer[i * 16 + 5] = Convert.ToByte((_ram.out_termostato[i].estate[2] & 0xFF00) >> 8);
                    buffer[i * 16 + 6] = Convert.ToByte(_ram.out_termostato[i].estate[3] & 0xFF);
                    buffer[i * 16 + 7] = Convert.ToByte((_ram.out_termostato[i].estate[3] & 0xFF00) >> 8);
                    buffer[i * 16 + 8] = Convert.ToByte(_ram.out_termostato[i].inverno[0] & 0xFF);
                    buffer[i * 16 + 9] = Convert.ToByte((_ram.out_termostato[i].inverno[0] & 0xFF00) >> 8);
                    buffer[i * 16 + 10] = Convert.ToByte(_ram.out_termostato[i].inverno[1] & 0xFF);
                    buffer[i * 16 + 11] = Convert.ToByte((_ram.out_termostato[i].inverno[1] & 0xFF00) >> 8);
                    buffer[i * 16 + 12] = Convert.ToByte(_ram.out_termostato[i].inverno[2] & 0xFF);
                    buffer[i * 16 + 13] = Convert.ToByte((_ram.out_termostato[i].inverno[2] & 0xFF00) >> 8);
                    buffer[i * 16 + 14] = Convert.ToByte(_ram.out_termostato[i].inverno[3] & 0xFF);
                    buffer[i * 16 + 15] = Convert.ToByte((_ram.out_termostato[i].inverno[3] & 0xFF00) >> 8);
                }
                pb1.Value = 1;
                // The whole table is sent in a single write.
                err = write_d_d(buffer, num_byte, mappaRam.exf_prg_out_termostato, num_byte, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (err == 0) return true;
                else { MessaggioErrore(err, 1); return false; }
            }
            else
            {
                byte[] buffer = new byte[16];

                pb1.Visible = true; pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;

                buffer[0] = Convert.ToByte(_ram.out_termostato[quale].estate[0] & 0xFF);
                buffer[1] = Convert.ToByte((_ram.out_termostato[quale].estate[0] & 0xFF00) >> 8);
                buffer[2] = Convert.ToByte(_ram.out_termostato[quale].estate[1] & 0xFF);
                buffer[3] = Convert.ToByte((_ram.out_termostato[quale].estate[1] & 0xFF00) >> 8);
                buffer[4] = Convert.ToByte(_ram.out_termostato[quale].estate[2] & 0xFF);
                buffer[5] = Convert.ToByte((_ram.out_termostato[quale].estate[2] & 0xFF00) >> 8);
                buffer[6] = Convert.ToByte(_ram.out_termostato[quale].estate[3] & 0xFF);
                buffer[7] = Convert.ToByte((_ram.out_termostato[quale].estate[3] & 0xFF00) >> 8);
                buffer[8] = Convert.ToByte(_ram.out_termostato[quale].inverno[0] & 0xFF);
                buffer[9] = Convert.ToByte((_ram.out_termostato[quale].inverno[0] & 0xFF00) >> 8);
                buffer[10] = Convert.ToByte(_ram.out_termostato[quale].inverno[1] & 0xFF);
                buffer[11] = Convert.ToByte((_ram.out_termostato[quale].inverno[1] & 0xFF00) >> 8);
                buffer[12] = Convert.ToByte(_ram.out_termostato[quale].inverno[2] & 0xFF);
                buffer[13] = Convert.ToByte((_ram.out_termostato[quale].inverno[2] & 0xFF00) >> 8);
                buffer[14] = Convert.ToByte(_ram.out_termostato[quale].inverno[3] & 0xFF);
                buffer[15] = Convert.ToByte((_ram.out_termostato[quale].inverno[3] & 0xFF00) >> 8);

                // Only the 16 bytes of entry quale are written.
                err = write_d_d(buffer, 16, mappaRam.exf_prg_out_termostato + (16 * quale), 16, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (err == 0) return true;
                else { MessaggioErrore(err, 1); return false; }
            }
        }

        /// <summary>
        /// Writes roller-shutter settings to the panel: quale == 0xffff sends every shutter in one
        /// block, any other value sends only the record at that index. Returns false without
        /// touching the progress bar when no port is open (PortaSeriale == 255); on a panel error
        /// it shows the message and hides the bar.
        /// </summary>
        public bool ScriviTapparelle(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte rx_par = 255;
            ushort temp_val = 0;
            if (PortaSeriale == 255)
                return false;
            // 0xffff means "all shutters", so any real index must stay below it and below
            // general.MAX_NUM_TAPPARELLA, which is the bound of _ram.tapparelle.
            if (quale == general.LEGGI_TUTTI)
            {
                // The block is sized by mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, while the loop
                // writes MAX_NUM_TAPPARELLA records of MAX_NUM_DATI_TAPPARELLA bytes each, so that
                // product has to fit in this size.
                byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Each shutter starts at y * MAX_NUM_DATI_TAPPARELLA. For example, with a stride
                // of 20, shutter 2 begins at byte 40 and its option word lands at bytes 58 and 59.
                for (byte y = 0; y < general.MAX_NUM_TAPPARELLA; y++)
                {
                    // Every 32-bit time is stored low byte first. A value of 0x00012345 becomes 45
                    // 23 01 00.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA] = (byte)(_ram.tapparelle[y].tempo_salita & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 1] = (byte)((_ram.tapparelle[y].tempo_salita & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 2] = (byte)((_ram.tapparelle[y].tempo_salita & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 3] = (byte)((_ram.tapparelle[y].tempo_salita & 0xFF000000) >> 24);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 4] = (byte)(_ram.tapparelle[y].tempo_discesa & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 5] = (byte)((_ram.tapparelle[y].tempo_discesa & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 6] = (byte)((_ram.tapparelle[y].tempo_discesa & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 7] = (byte)((_ram.tapparelle[y].tempo_discesa & 0xFF000000) >> 24);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 8] = (byte)(_ram.tapparelle[y].tempo_aggiunto_up_dw & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 9] = (byte)((_ram.tapparelle[y].tempo_aggiunto_up_dw & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 10] = (byte)((_ram.tapparelle[y].tempo_aggiunto_up_dw & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 11] = (byte)((_ram.tapparelle[y].tempo_aggiunto_up_dw & 0xFF000000) >> 24);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 12] = (byte)(_ram.tapparelle[y].tempo_impulso_veneziana & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 13] = (byte)((_ram.tapparelle[y].tempo_impulso_veneziana & 0xFF00) >> 8);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 14] = (byte)((_ram.tapparelle[y].tempo_impulso_veneziana & 0x00FF0000) >> 16);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 15] = (byte)((_ram.tapparelle[y].tempo_impulso_veneziana & 0xFF000000) >> 24);
                    // Only the low byte of num_impulsi_veneziana is sent.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 16] = (byte)(_ram.tapparelle[y].num_impulsi_veneziana);
                    // Offset 17 is never written and stays 0. Resetting temp_val here keeps option
                    // bits from one shutter out of the next one's word.
                    temp_val = 0;
                    // Bits 0 to 9 of the option word hold the ten boolean flags in this fixed
                    // order. Bits 10 to 15 are always 0, and the panel reads the bits by position,
                    // so the order must not change.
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
                    // The 16-bit option word is stored low byte first at offsets 18 and 19.
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 18] = (byte)(temp_val & 0x00FF);
                    communication_str1[y * general.MAX_NUM_DATI_TAPPARELLA + 19] = (byte)((temp_val & 0xFF00) >> 8);
                }
                // One write covers the whole shutter table starting at exf_prg_tapp.
                rx_par = write_d_d(communication_str1, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, mappaRam.exf_prg_tapp, mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE, 255, 0, PortaSeriale);
                pb1.Value = 2;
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
                // A single-shutter write uses the same 20-byte layout as one slot of the full
                // table, so the panel reads it the same way.
                byte[] communication_str1 = new byte[general.MAX_NUM_DATI_TAPPARELLA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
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
                communication_str1[18] = (byte)(temp_val & 0x00FF);
                communication_str1[19] = (byte)((temp_val & 0xFF00) >> 8);


                pb1.Value = 1;
                // The target address is exf_prg_tapp + MAX_NUM_DATI_TAPPARELLA * quale, which puts
                // this record in the same slot the full-table write would use.
                rx_par = write_d_d(communication_str1, general.MAX_NUM_DATI_TAPPARELLA, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * quale, general.MAX_NUM_DATI_TAPPARELLA, 255, 0, PortaSeriale);
                pb1.Value = 2;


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
		/// Writes one receiver's shared key (4 bytes) and then its block of sequence numbers to the
		/// panel. Each part is written only when its isUsato flag is set. Returns false on the
		/// first failed write and reports the error, so a key written before a failed sequence
		/// write stays written.
		/// </summary>
		public bool ScriviSharedKey_SequenceNumber(general.Tag_RAM_Globale _ram, byte IDRic)
		{
			byte ee = 0xFF;
			byte[] VeByte = new byte[4];
			byte[] VeByte400 = new byte[400];
			string[] stringhe = null;
			// Aggiornamento chiave shared KEY
			if (_ram.SharedKeys[IDRic].isUsato)
			{
				// Each receiver owns 4 bytes of shared key. For example, IDRic 3 starts 12 bytes
				// past eep_shared_keys.
				int addr = Convert.ToInt32(mappaRam.eep_shared_keys + (4 * IDRic));
				stringhe = _ram.SharedKeys[IDRic].SharedKey.Split('#');
				// The key text is four decimal byte values separated by '#'. Any other field count
				// leaves VeByte as zeros, and those zeros are still written below. A field outside
				// 0..255 makes Convert.ToByte throw.
				if (stringhe.Length == 4)
				{
					VeByte[0] = Convert.ToByte(stringhe[0]);
					VeByte[1] = Convert.ToByte(stringhe[1]);
					VeByte[2] = Convert.ToByte(stringhe[2]);
					VeByte[3] = Convert.ToByte(stringhe[3]);
				}

				ee = write_d_d(VeByte, 4, addr, 4, 0xFF, 0, PortaSeriale);
				if (ee != 0)
				{
					MessaggioErrore(ee, 1);
					return false;
				}
			}

			// Aggiornamento Nonce
			if (_ram.SequenceNumber[IDRic].isUsato)
			{
				// Each receiver owns a 400-byte sequence-number block, so IDRic 2 starts 800 bytes
				// past eep_sequence_number. Slot j uses bytes j*4 to j*4+3, which fits only while
				// MAX_NUM_RADIO_KEYS is 100 or fewer.
				int addr = Convert.ToInt32(mappaRam.eep_sequence_number + (400 * IDRic));
				for (byte j = 0; j < general.MAX_NUM_RADIO_KEYS; j++)
				{
					// A null entry is written as FF FF FF FF. A malformed entry, one without four
					// fields, leaves its slot at zero.
					if (_ram.SequenceNumber[IDRic].SequenceNumber[j] != null)
					{
						stringhe = _ram.SequenceNumber[IDRic].SequenceNumber[j].Split('#');
						if (stringhe.Length == 4)
						{
							VeByte400[j * 4] = Convert.ToByte(stringhe[0]);
							VeByte400[j * 4 + 1] = Convert.ToByte(stringhe[1]);
							VeByte400[j * 4 + 2] = Convert.ToByte(stringhe[2]);
							VeByte400[j * 4 + 3] = Convert.ToByte(stringhe[3]);
						}
					}
					else
					{
						VeByte400[j * 4] = 0xFF;
						VeByte400[j * 4 + 1] = 0xFF;
						VeByte400[j * 4 + 2] = 0xFF;
						VeByte400[j * 4 + 3] = 0xFF;
					}
				}

				ee = write_d_d(VeByte400, 400, addr, 400, 0xFF, 0, PortaSeriale);
				if (ee != 0)
				{
					MessaggioErrore(ee, 1);
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// Writes the wireless siren programming with the same layout as LeggiPrgSirena_VR: 16
        /// bytes per siren, with 0xFFFF meaning all sirens in one transfer. No ack write follows,
        /// unlike ScriviPrgSirena.
        /// </summary>
        public bool ScriviPrgSirena_VR(general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte retval = 0xff;
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] buf_val = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte count, count2;
                for (count = 0; count < general.MAX_NUM_SIRENE; count++)
                {
                    for (count2 = 0; count2 < 16; count2++)
                    {
                        buf_val[count * 16 + count2] = _ram.PrgSirena_VR[count].prgsirena[count2];
                    }
                }
                pb1.Value = 1;
                retval = write_d_d(buf_val, (ushort)(general.MAX_NUM_SIRENE * 16), mappaRam.exf_prg_sirena_wls, (ushort)(general.MAX_NUM_SIRENE * 16), 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (retval == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    return false;
                }
            }
            else
            {
                byte[] buf_val = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 1;
                pb1.Value = 1;
                for (byte Count = 0; Count < 16; Count++)
                {
                    buf_val[Count] = _ram.PrgSirena_VR[quale].prgsirena[Count];
                }

                retval = write_d_d(buf_val, 16, (ushort)(mappaRam.exf_prg_sirena_wls + (quale * 16)), 16, 0xFF, Convert.ToByte(quale), PortaSeriale);
                pb1.Value = 1;
                if (retval == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore(retval, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }

        /// <summary>
        /// Stores the two cloud ports as four bytes at iep_cloud_url + 200, each port in
        /// little-endian order: EVT in bytes 0 and 1, MGM in bytes 2 and 3. Example: 8080 gives
        /// 0x90 0x1F. Only the low 16 bits are kept. Returns false only when no port is open. A
        /// write failure is shown to the user but still returns true.
        /// </summary>
        public bool ScriviPorteCloud(int PortaEVT, int PortaMGM)
        {
            byte[] MyVettParam;
            ASCIIEncoding my_1;

            MyVettParam = new byte[4];
            my_1 = new ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;
            
            MyVettParam[1] = (byte)(PortaEVT >> 8);
            MyVettParam[0] = (byte)PortaEVT;

            MyVettParam[3] = (byte)(PortaMGM >> 8);
            MyVettParam[2] = (byte)PortaMGM;
            
            if (write_d_d(MyVettParam, MyVettParam.Length, mappaRam.iep_cloud_url + 200, MyVettParam.Length, 0xFF, 0, PortaSeriale) == 0)
                MessageBox.Show("Succesfully port changed");
            else
                MessageBox.Show("Problems in port changing");
            

            return true;
        }

        /// <summary>
        /// Writes fog-generator settings from _ram to the panel, either every unit (quale 0xffff)
        /// or one unit. Only some fields are packed: the shoot time, option bit 0, fault-enable
        /// bits 8-10 and tipo_fog. Every other bit goes out with the fill value it started from.
        /// </summary>
        public bool ScriviNebbiogeni(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte curr_error = 0xff;
            ushort buffer = 0;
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

                for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 0] = _ram.nebbiogeno[i].fog.ShootTime;

                    // In the all-units path the options byte starts from 0, so option bits 1-7 are
                    // sent cleared.
                    a = 0;
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 1] = myLib.general.SetBit(a, 0x00, _ram.nebbiogeno[i].fog.Options.DisableTamper == 0x1 ? true : false);

                    // The fault word starts from 0xffff, so every fault bit except 8, 9 and 10 is
                    // sent set, whatever _ram holds for it.
                    buffer = 0xffff;
                    buffer = myLib.general.SetBit16(buffer, 0x08, _ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 0x1 ? true : false);
                    buffer = myLib.general.SetBit16(buffer, 0x09, _ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 0x1 ? true : false);
                    buffer = myLib.general.SetBit16(buffer, 0x0a, _ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 0x1 ? true : false);
                    // The word is split low byte first, matching how the read path rebuilds it.
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 2] = (byte)((buffer & 0x00ff));
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 3] = (byte)((buffer & 0xff00) >> 0x08);

                    // Bytes 4-7 of each record stay 0 in this buffer and are written as 0.
                    bufferNebb[(i * general.MAX_NUM_DATI_NEBBIOGENO) + 8] = _ram.nebbiogeno[i].tipo_fog;
                }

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
                byte[] bufferNebb = new byte[general.MAX_NUM_DATI_NEBBIOGENO];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                bufferNebb[0] = _ram.nebbiogeno[quale].fog.ShootTime;

                // In the single-unit path the options byte starts from 0xff, so option bits 1-7
                // are sent set. This differs from the all-units path.
                a = 0xff;
                bufferNebb[1] = myLib.general.SetBit(a, 0x00, _ram.nebbiogeno[quale].fog.Options.DisableTamper == 0x1 ? true : false);

                buffer = 0xffff;
                buffer = myLib.general.SetBit16(buffer, 0x08, _ram.nebbiogeno[quale].fog.FaultEnable.b08_battery_not_connected_or_faulty == 0x1 ? true : false);
                buffer = myLib.general.SetBit16(buffer, 0x09, _ram.nebbiogeno[quale].fog.FaultEnable.b09_battery_voltage_low == 0x1 ? true : false);
                buffer = myLib.general.SetBit16(buffer, 0x0a, _ram.nebbiogeno[quale].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 0x1 ? true : false);
                bufferNebb[2] = (byte)((buffer & 0x00ff));
                bufferNebb[3] = (byte)((buffer & 0xff00) >> 0x08);

                bufferNebb[8] = _ram.nebbiogeno[quale].tipo_fog;

                pb1.Value = 1;
                // Writes the whole record at the same per-unit offset the read uses, so bytes 4-7
                // of this unit are overwritten with 0.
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
        /// Writes every key's 4 serial bytes as held in _ram, including all-zero or all-0xFF
        /// entries. Unlike the merge, this replaces the whole table. No port check is made here.
        /// </summary>
        public Boolean ScriviKeyserial(general.Tag_RAM_Globale _ram)
        {

            byte res = 0xFF;
            byte[] temp = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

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
                MessaggioErrore(res, 1);
                return false;
            }
        }

        /// <summary>
        /// Writes the one time-zone byte exactly as held in _ram.Centrale.fusoOrario.
        /// </summary>
        public bool ScriviFusoOrario(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            if (PortaSeriale == 0xff)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 1;
            pb1.Value = 0;
            byte err = 0xff;
            byte[] buf = new byte[1];
            buf[0] = _ram.Centrale.fusoOrario;
            err = write_d_d(buf, 1, mappaRam.eep_fuso_orario, 1, 0xff, (byte)0, PortaSeriale);
            pb1.Value = 1;
            pb1.Visible = false;
            if (err == 0)
                return true;
            MessaggioErrore(err, 1);
            return false;
        }

		/// <summary>
		/// Writes the four periodic event times, their periods and their option flags. It returns
		/// false without touching the progress bar when no port is open (0xFF).
		/// </summary>
		public bool ScriviEP(ref general.Tag_RAM_Globale _ram, byte HM, byte HM2, byte HM3, byte HM4, ref ToolStripProgressBar pb1)
		{
			TimeSpan ds;
			byte r = 0xFF;
			byte[] s = new byte[16];
			byte[] t = new byte[8];
			byte[] u = new byte[8];
			byte[] v = new byte[4];
			if (PortaSeriale == 0xFF) {
				return false;
			}
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 100;
			pb1.Value = 0;
			pb1.Value = 10;
			//*************************** EV.PERIODICI
			ds = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			// The panel stores each timestamp as seconds since 1 January 2000, four bytes
			// little-endian. For example, 1 January 2000 at 00:01:40 is 100 seconds and is sent as
			// 64 00 00 00. The four events sit back to back at offsets 0, 4, 8 and 12.
			s[3] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[2] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[1] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[0] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			ds = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[7] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[6] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[5] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[4] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			ds = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[11] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[10] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[9] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[8] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			ds = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.Subtract(DateAndTime.DateSerial(2000, 1, 1));
			s[15] = (byte)(((long)ds.TotalSeconds & 4278190080) >> 24);
			s[14] = (byte)(((long)ds.TotalSeconds & 0xFF0000) >> 16);
			s[13] = (byte)(((long)ds.TotalSeconds & 0xFF00) >> 8);
			s[12] = (byte)(((long)ds.TotalSeconds & 0xFF) >> 0);
			// Only the two low bytes of each GetBytes result are kept, so each period is sent as a
			// 16-bit little-endian value. Any higher bits are dropped: 70000 (0x11170) becomes
			// 0x1170.
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[0]);
			t[0] = u[0];
			t[1] = u[1];
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[1]);
			t[2] = u[0];
			t[3] = u[1];
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[2]);
			t[4] = u[0];
			t[5] = u[1];
			u = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico_4[3]);
			t[6] = u[0];
			t[7] = u[1];
			// r keeps the first failing status among the timestamp, period and option writes, so
			// the success value returned below covers all three.
			r = write_d_d(s, 16, mappaRam.eep_evt_periodico, 16, 0xFF, 0, PortaSeriale);
			byte rt = write_d_d(t, 8, mappaRam.eep_periodicita, 8, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				r = rt;
			}
			//***************************  OPZIONI EV.PERIODICI
			v[0] = myLib.general.SetBit(v[0], 1, HM == 1);
			v[0] = myLib.general.SetBit(v[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
			v[1] = myLib.general.SetBit(v[1], 1, HM2 == 1);
			v[1] = myLib.general.SetBit(v[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
			v[2] = myLib.general.SetBit(v[2], 1, HM3 == 1);
			v[2] = myLib.general.SetBit(v[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
			v[3] = myLib.general.SetBit(v[3], 1, HM4 == 1);
			v[3] = myLib.general.SetBit(v[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
			byte rv = write_d_d(v, 4, mappaRam.eep_opt_per_ev, 4, 0xFF, 0, PortaSeriale);
			if (r == 0) {
				r = rv;
			}
			pb1.Value = 90;
			pb1.Value = 100;
			pb1.Visible = false;
			if (r == 0) {
				return true;
			} else {
				MessaggioErrore(r);
				return false;
			}
		}

		/// <summary>
		/// Writes longitude then latitude, 8 bytes each in BitConverter's host byte order, to the
		/// same 16 bytes that the timer routines read.
		/// </summary>
		public bool ScriviCoordinateGeografiche(ref general.Tag_RAM_Globale _ram)
		{
			byte ee = 0xFF;
			byte[] buffer = new byte[16];
			byte[] miobuffer = null;
			if (PortaSeriale == 0xFF)
			{
				return false;
			}
			miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lon);
			for (byte i = 0; i < 8; i++)
			{
				buffer[i] = miobuffer[i];
			}
			miobuffer = BitConverter.GetBytes(_ram.AstroWatch.lat);
			for (byte j = 0; j < 8; j++)
			{
				buffer[8 + j] = miobuffer[j];
			}

			ee = write_d_d(buffer, 16, Convert.ToInt32(mappaRam.exf_prg_astro_watch + mappaRam.MAX_NUM_STRUCT_ASTRO_WATCH), 16, 0xFF, 0, PortaSeriale);
			if (ee == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore(ee, 1);
			}

			return false;
		}

        /// <summary>
        /// Builds a hex string from the first three serial bytes of each key. For example, 10, 255,
        /// 3 gives "0AFF03". The fourth byte is not shown.
        /// </summary>
        public Boolean LeggiSeralNumberKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {

            byte res = 0xFF;

            if (PortaSeriale == 255)
            {
                return false;
            }

            byte[] temp = new byte[4 * general.MAX_NUM_CHIAVI];

            res = read_d_d(temp, temp.Length, mappaRam.exf_chiavi_serial, temp.Length, 255, 0, PortaSeriale);

            if (res == 0)
            {

                for (byte a = 0; a < general.MAX_NUM_CHIAVI; a++)
                {
                    // Each byte is converted from decimal text to hex and padded to 2 digits, so
                    // values below 16 keep a leading zero.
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
        /// Reads back the four bytes written by ScriviPorteCloud, using the same layout. The ref
        /// values are left unchanged when the read fails.
        /// </summary>
        public bool LeggiPorteCloud(ref int PortaEVT, ref int PortaMGM)
        {
            byte ret;

            byte[] MyVettParam;
            ASCIIEncoding my_1;

            MyVettParam = new byte[4];
            my_1 = new ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            ret = read_d_d(MyVettParam, 4, mappaRam.iep_cloud_url + 200, 4, 0xFF, 0, PortaSeriale); //byte* result, UInt16 byte_read, UInt32 addr, byte len, byte pool, byte wait, byte portaSeriale

            if(ret == 0)
            {
                // 0x90 + (0x1F << 8) = 8080.
                PortaEVT = MyVettParam[0] + (MyVettParam[1] << 8);
                PortaMGM = MyVettParam[2] + (MyVettParam[3] << 8);                
            }
            else
            {
                MessaggioErrore(ret);
                return false;
            }

            return true;
        }         

        /// <summary>
        /// Leggo Pin
        /// </summary>
        public bool LeggiPinCodici(ref String[] VettCodici)
        {
            byte[] buffer = new byte[6 * general.MAX_NUM_CODICI];
            String stringa = "";

            if (PortaSeriale == 255)
                return false;

            byte esito = read_d_d(buffer, 6 * general.MAX_NUM_CODICI, mappaRam.exf_pin_codici, 6 * general.MAX_NUM_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                if (myLib.general.IsBitSet(buffer[1], 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                    return false;
                }
                for (UInt16 i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    stringa = "";
                    for (byte j = 0; j < 6; j++)
                    {
                        if (buffer[6 * i + j] != 0xFF) stringa = stringa + Convert.ToString(buffer[6 * i + j]);
                    }
                    VettCodici[i] = stringa;
                }
                return true;
            }
            else
            {
                MessaggioErrore(esito, 0);
                return false;
            }
        }

        /// <summary>
        /// Sends command 0x65 with an all-zero 232-byte buffer and returns the 232-byte reply in
        /// RetArray. RetArray is changed only when ret is 0.
        /// </summary>
        public byte Broadcast_SerialNumber(ref byte[] RetArray)
        {
            byte ret = 0;
            byte[] MyBufferRet = null;
            byte[] MyBuffer;
            byte[] USB_Transport_new_buffer = null;
            Int32 TCPoMyBufferRetSize = 0;
            Personal.personalSettings myPers = new Personal.personalSettings();


            if (ApriConnessione() == 0)
            {
                TCPoMyBufferRetSize = 232;
                MyBufferRet = new Byte[TCPoMyBufferRetSize];
                USB_Transport_new_buffer = new Byte[TCPoMyBufferRetSize];

                if (_DatiSeriale.TipoComm == (int)enum_cloudSerialPort.CloudPort)
                {
                    MyBuffer = new Byte[TCPoMyBufferRetSize];
                    ret = new MyCloud().PrimeCommand(myPers.prime_Url_Api_Cloud, myPers.prime_Url_Data_Cloud, 0x65, TCPoMyBufferRetSize, MyBuffer,
                        ref MyBufferRet, _DatiSeriale.IDCentraleCloud, ref (_datiglob.HandleCloud), _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                    for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                    {
                        USB_Transport_new_buffer[pos] = MyBufferRet[pos];
                    }
                }
                else
                {
                    MyBuffer = new Byte[TCPoMyBufferRetSize];

                    if (qr_address_assign(MyBuffer, 3) == 0)
                    {
                        {
                            ret = 0;
                            for (int pos = 0; pos < TCPoMyBufferRetSize; pos++)
                            {
                                USB_Transport_new_buffer[pos] = MyBuffer[pos];
                            }
                        }
                    }
                    else
                    {
                        ret = 1;
                    }
                    close_port();
                }

            }
            else
            {
                ret = 1;
            }
            if (ret == 0)
            {
                //Elabora dati

                RetArray = (byte[])USB_Transport_new_buffer.Clone();

            }
            return ret;
        }

        public bool VerificaAttributiCodici_51(UInt16 Codice1, UInt16 Codice2, byte tipo_cod_utente_Codice2, ref bool IsCodicePrimario, ref bool EsistonoAreeComuni)
        {
            byte[] buffer = new byte[general.MAX_NUM_DATI_CODICI];
            byte[] buffer2 = new byte[4];
            byte tipo_cod_utente_Codice1;
            UInt32 area_comune1 = 0;
            UInt32 area_comune2 = 0;
            byte opzioni = 0;
            Int32 i = 0;
            byte esito = 0;

            if (PortaSeriale == 255)
                return false;

            esito = read_d_d(buffer, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice1), general.MAX_NUM_DATI_CODICI,
                                 255, 0, PortaSeriale);
            if (esito == 0)
            {
                i = 0;
                // In this record layout the area mask is 4 bytes wide and little-endian, and the
                // per-key fields are 4 bytes each after a 6-byte header.
                area_comune1 = (UInt32)(buffer[i] + (buffer[i + 1] << 8) + (buffer[i + 2] << 16) + (buffer[i + 3] << 24));
                i = 6 + (4 * general.MAX_TASTI_FUNZIONE) + (4 * general.MAX_TASTI_GENERICI);
                opzioni = buffer[i];
                // The user-type byte comes after the options pair and the output masks.
                i = i + 2 + general.MAX_NUM_MASK_USCITE;
                tipo_cod_utente_Codice1 = buffer[i];
                // A code is primary when its type is non-zero and at least as high as the type of
                // the code it is compared against.
                IsCodicePrimario = (tipo_cod_utente_Codice1 >= tipo_cod_utente_Codice2) && (tipo_cod_utente_Codice1 != 0);
                if (IsCodicePrimario)
                {
                    if (myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_FILTRO_CON_AREE))
                    {
                        esito = read_d_d(buffer2, 4, mappaRam.exf_prg_codici + (general.MAX_NUM_DATI_CODICI * (Int32)Codice2), 4,
                                 255, 0, PortaSeriale);
                        area_comune2 = (UInt32)(buffer2[0] + (buffer2[1] << 8) + (buffer2[2] << 16) + (buffer2[3] << 24));
                        EsistonoAreeComuni = ((area_comune1 & area_comune2) != 0);
                    }
                    else
                        EsistonoAreeComuni = true;
                }
                else
                    EsistonoAreeComuni = false;
                return true;
            }
            else
            {
                IsCodicePrimario = false;
                EsistonoAreeComuni = false;
                MessaggioErrore(esito, 0);
                return false;
            }
        }
    }
}
