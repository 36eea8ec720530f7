/*
 * Packs SmartLink (nexus) settings from the global RAM structure into fixed-layout byte buffers
 * and writes each buffer into the nexus image with write_d_sl, at addresses and lengths taken from
 * mappaRam. Two methods first read the byte at eep_sl_ricevi_deviati + 1 with read_d_sl, so each
 * can replace only its own bits of that shared byte and keep the rest. Every method returns true
 * only when all its reads and writes return zero. On the first nonzero result it returns false and
 * does not undo the writes already made.
 */
namespace Centrale6
{
    public partial class MemoryCopy
    {
        // The nexus (SmartLink) blocks, written into the nexus image as Comm's methods of the same name write
        // them to the panel (comm.PinCodiciNexus.cs, comm.ScriviNexus.cs): same layout and addresses, write_d_sl/read_d_sl on the image.

        public bool ScriviComandiDaSMS(ref general.Tag_RAM_Globale _ram)
        {
            // The buffer is fresh, so bytes 28–33 and 35–37 of each 38-byte macro record stay
            // zero. The last index written is 23*38+34 = 908, so MAX_NUM_MACRO_SL must be at least
            // 909.
            byte[] buffer = new byte[mappaRam.MAX_NUM_MACRO_SL];
            byte[] b;
            for (byte q = 0; q < 24; q++)
            {
                b = MyGetBytes(_ram.MacroSmartLink[q].descrizione);
                // The description fills exactly 16 bytes. A longer text is cut at 16 bytes, and a
                // shorter one is padded with zeros.
                for (byte k = 0; k < 16; k++)
                {
                    if (k < b.Length) buffer[k + (q * 38)] = b[k];
                    else buffer[k + (q * 38)] = (byte)0;
                }
                buffer[q * 38 + 16] = _ram.MacroSmartLink[q].tipo_macro;
                for (byte i = 0; i < 4; i++)
                    buffer[q * 38 + 17 + i] = _ram.MacroSmartLink[q].parametro[i];
                buffer[q * 38 + 21] = _ram.MacroSmartLink[q].tipo_macro2;
                for (byte i = 0; i < 4; i++)
                    buffer[q * 38 + 22 + i] = _ram.MacroSmartLink[q].paramtro2[i];
                // evento is stored low byte first: 0x0102 puts 0x02 at offset 26 and 0x01 at
                // offset 27.
                buffer[q * 38 + 27] = (byte)(_ram.MacroSmartLink[q].evento >> 8);
                buffer[q * 38 + 26] = (byte)(_ram.MacroSmartLink[q].evento);
                buffer[q * 38 + 34] = _ram.MacroSmartLink[q].conferma;
            }
            return write_d_sl(buffer, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL) == 0;
        }

        public bool ScriviTestoXinvioSMS(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
            byte[] bytebuffer;
            for (byte z = 0; z < 50; z++)
            {
                // A null text is replaced with an empty string inside _ram itself, which turns its
                // whole 140-byte slot into zeros.
                if (_ram.smsSmartLink[z].sms == null)
                    _ram.smsSmartLink[z].sms = "";
                bytebuffer = MyGetBytes(_ram.smsSmartLink[z].sms);
                // There are 50 slots of 140 bytes each, so the buffer needs at least 7000 bytes.
                // Text past 140 bytes is dropped.
                for (byte k = 0; k < 140; k++)
                {
                    if (k < bytebuffer.Length) buffer[k + (z * 140)] = bytebuffer[k];
                    else buffer[k + (z * 140)] = (byte)0;
                }
            }
            return write_d_sl(buffer, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS) == 0;
        }

        public bool ScriviComandodachiamata(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
            // Each of the 200 records takes 23 bytes: a 20-byte number, code_index, macro_index,
            // and an options byte.
            for (byte i = 0; i < 200; i++)
            {
                for (byte j = 0; j < 20; j++)
                    buffer[i * 23 + j] = _ram.NumTelSmartlink[i].numero[j];
                buffer[i * 23 + 20] = _ram.NumTelSmartlink[i].code_index;
                buffer[i * 23 + 20 + 1] = _ram.NumTelSmartlink[i].macro_index;
                // The options byte starts at zero in the new buffer. Bits 0 to 3 carry deviazione,
                // lista_nera_in, lista_nera_out and rifiuta in that order.
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 0, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.deviazione));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 1, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_in));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 2, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_out));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 3, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.rifiuta));
            }
            if (write_d_sl(buffer, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL) != 0)
                return false;
            buffer = new byte[2];
            byte[] letto = new byte[1];
            // The byte after ricevi_deviati holds option bits that other methods also set. It is
            // read first so that only bit 0 changes and the other bits survive the two-byte write.
            if (read_d_sl(ref letto, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1) != 0)
                return false;
            buffer[0] = _ram.altripar.ricevi_deviati;
            buffer[1] = general.SetBit(letto[0], 0, _ram.altripar.opzioni_generiche.IsBitSet(0));
            return write_d_sl(buffer, 2, mappaRam.eep_sl_ricevi_deviati, 2) == 0;
        }

        public bool ScriviAltriParNexus(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_VOLUME];
            buffer[0] = _ram.smartlinkvolume.bilanciamento;
            buffer[1] = _ram.smartlinkvolume.ingresso;
            buffer[2] = _ram.smartlinkvolume.uscita;
            if (write_d_sl(buffer, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME) != 0)
                return false;
            // Both values are written as one run starting at eep_sl_TEMP_REQ_CREDIT, which needs
            // the two lengths together to be at least 2.
            int len = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
            buffer = new byte[len];
            buffer[0] = _ram.altripar.intervallorichcre;
            buffer[1] = _ram.smartlinkopzioni.option_req_credit;
            if (write_d_sl(buffer, len, mappaRam.eep_sl_TEMP_REQ_CREDIT, len) != 0)
                return false;
            len = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
            buffer = new byte[len];
            // Each of the four credit-check records takes 91 bytes: 1 + 40 + 20 + 30. Record i
            // starts at i * 91, with the credit byte at offset 0, the request at 1, the reply
            // number at 41 and the reply message at 61.
            for (int i = 0; i < 4; i++)
            {
                int indice = 0;
                buffer[i * 91] = _ram.controllocredito[i].credit_byte;
                indice++;
                for (byte j = 0; j < 40; j++)
                    buffer[j + indice + i * 91] = _ram.controllocredito[i].num_e_mess_richiesta[j];
                indice += 40;
                for (byte j = 0; j < 20; j++)
                    buffer[j + indice + i * 91] = _ram.controllocredito[i].numero_risposta[j];
                indice += 20;
                for (byte j = 0; j < 30; j++)
                    buffer[j + indice + i * 91] = _ram.controllocredito[i].messaggio_risposta[j];
            }
            if (write_d_sl(buffer, len, mappaRam.eep_sl_param_req_credit, len) != 0)
                return false;
            if (write_d_sl(new byte[] { _ram.altripar.LimiteCredito }, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1) != 0)
                return false;
            if (write_d_sl(new byte[] { _ram.altripar.tempritemergency }, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1) != 0)
                return false;
            buffer = new byte[1];
            // Only bits 1 and 2 of the shared options byte are replaced here. Bit 0, which
            // ScriviComandodachiamata sets, is kept by writing back the byte that was just read.
            if (read_d_sl(ref buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1) != 0)
                return false;
            buffer[0] = general.SetBit(buffer[0], 1, _ram.altripar.opzioni_generiche.IsBitSet(1));
            buffer[0] = general.SetBit(buffer[0], 2, _ram.altripar.opzioni_generiche.IsBitSet(2));
            return write_d_sl(buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1) == 0;
        }

        /// <summary>
        /// The nexus generic options bytes, at eep_sl_opzioni_generiche of the nexus image.
        /// </summary>
        public bool ScriviOpzioniGeneriche(byte[] opzioni)
        {
            // The byte count is taken from the array, so the caller decides how many option bytes
            // are written.
            return write_d_sl(opzioni, opzioni.Length, mappaRam.eep_sl_opzioni_generiche, opzioni.Length) == 0;
        }
    }
}
