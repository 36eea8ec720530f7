using System;

namespace Centrale5
{
    // MemoryCopy members the conversion screens, general.CopiaProgrammazioneSuBuffer10_30/31_40/_50 and frmImportSmartLiving call and the class lacked.
    public partial class MemoryCopy
    {
        /// <summary>
        /// Same setup as the constructor with customer data, for callers that have none (Centrale6's MemoryCopy
        /// has the same form).
        /// </summary>
        public MemoryCopy(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, string Firmware, string FirmwareSRC, string OP, short ModelloSRC, short ModelloDst, ref byte[] BuffPrg_eep, ref byte[] BuffPrg_exf)
            : this(ram, DatiGlobali, Firmware, FirmwareSRC, OP, ModelloSRC, ModelloDst, ref BuffPrg_eep, ref BuffPrg_exf, new globaldef.globaldatatype.DatiAnagrafici())
        {
        }

        // From firmware 3.1 the timer image is the one ScriviTimer/LeggiTimer copy: the timer records, then the
        // sunrise/sunset offsets and the site coordinates (Comm.ScriviTimer_31 writes the same).
        public Boolean ScriviTimer_31(ref general.Tag_RAM_Globale _ram, int quale) { return ScriviTimer(ref _ram, quale); }
        public Boolean LeggiTimer_31(ref general.Tag_RAM_Globale _ram, int quale) { return LeggiTimer(ref _ram, quale); }

        // Firmware 1.0 to 3.0 have the timer records alone, with no astro area (as Comm.ScriviTimer_10_30 writes
        // them): all records at exf_prg_timers when quale is 65535, else record quale.
        public Boolean ScriviTimer_10_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale, quanti = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TIMERS : 1;
            byte[] buffer = new byte[quanti * general.MAX_NUM_DATI_TIMERS];
            for (int j = 0; j < quanti; j++)
            {
                general.t_prg_timers t = _ram.Timers[primo + j];
                int x = j * general.MAX_NUM_DATI_TIMERS;
                for (int d = 0; d < general.MAX_NUM_DAYSOFWEEK; d++)
                {
                    buffer[x++] = t.week_days[d].h_on; buffer[x++] = t.week_days[d].h_on2; buffer[x++] = t.week_days[d].h_off; buffer[x++] = t.week_days[d].h_off2;
                    buffer[x++] = t.week_days[d].min_on; buffer[x++] = t.week_days[d].min_on2; buffer[x++] = t.week_days[d].min_off; buffer[x++] = t.week_days[d].min_off2;
                }
                for (int e = 0; e < general.MAX_NUM_EXCEPTIONS; e++)
                {
                    buffer[x++] = t.exceptions[e].mese_start; buffer[x++] = t.exceptions[e].giorno_start; buffer[x++] = t.exceptions[e].mese_stop; buffer[x++] = t.exceptions[e].giorno_stop;
                    buffer[x++] = t.exceptions[e].giorno.h_on; buffer[x++] = t.exceptions[e].giorno.min_on; buffer[x++] = t.exceptions[e].giorno.h_off; buffer[x++] = t.exceptions[e].giorno.min_off;
                }
                BitConverter.GetBytes(t.Aree).CopyTo(buffer, x);
            }
            return write_d_d(buffer, buffer.Length, mappaRam.exf_prg_timers + primo * general.MAX_NUM_DATI_TIMERS, buffer.Length, 255) == 0;
        }

        public Boolean LeggiTimer_10_30(ref general.Tag_RAM_Globale _ram, int quale)
        {
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale, quanti = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TIMERS : 1;
            byte[] buffer = new byte[quanti * general.MAX_NUM_DATI_TIMERS];
            if (read_d_d(ref buffer, buffer.Length, mappaRam.exf_prg_timers + primo * general.MAX_NUM_DATI_TIMERS, buffer.Length, 255) != 0) return false;
            for (int j = 0; j < quanti; j++)
            {
                general.t_prg_timers t = _ram.Timers[primo + j];
                int x = j * general.MAX_NUM_DATI_TIMERS;
                for (int d = 0; d < general.MAX_NUM_DAYSOFWEEK; d++)
                {
                    t.week_days[d].h_on = buffer[x++]; t.week_days[d].h_on2 = buffer[x++]; t.week_days[d].h_off = buffer[x++]; t.week_days[d].h_off2 = buffer[x++];
                    t.week_days[d].min_on = buffer[x++]; t.week_days[d].min_on2 = buffer[x++]; t.week_days[d].min_off = buffer[x++]; t.week_days[d].min_off2 = buffer[x++];
                }
                for (int e = 0; e < general.MAX_NUM_EXCEPTIONS; e++)
                {
                    t.exceptions[e].mese_start = buffer[x++]; t.exceptions[e].giorno_start = buffer[x++]; t.exceptions[e].mese_stop = buffer[x++]; t.exceptions[e].giorno_stop = buffer[x++];
                    t.exceptions[e].giorno.h_on = buffer[x++]; t.exceptions[e].giorno.min_on = buffer[x++]; t.exceptions[e].giorno.h_off = buffer[x++]; t.exceptions[e].giorno.min_off = buffer[x++];
                }
                t.Aree = BitConverter.ToUInt32(buffer, x);
                _ram.Timers[primo + j] = t;
            }
            return true;
        }

        /// <summary>
        /// Read-modify-write of the 7-byte options block, as Centrale6's MemoryCopy.ScriviParametri_Opzioni_Nexus:
        /// options 41 and 46 in byte 5 bits 1 and 6, automatic APN in byte 6 bit 4. Every firmware keeps these
        /// bits in one place (Comm sends every firmware to the one _40 layout), so the 1.0-3.0 form writes the same.
        /// </summary>
        public bool ScriviParametri_Opzioni_Nexus_31(ref general.Tag_RAM_Globale _ram)
        {
            byte[] bbyte = new byte[7];
            if (read_d_d(ref bbyte, 7, mappaRam.eep_options, 7, 0xFF) != 0) return false;
            bbyte[5] = myLib.general.SetBit(bbyte[5], (byte)1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)41));
            bbyte[5] = myLib.general.SetBit(bbyte[5], (byte)6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)46));
            bbyte[6] = myLib.general.SetBit(bbyte[6], (byte)4, _ram.gprs.AUTO_APN);
            return write_d_d(bbyte, 7, mappaRam.eep_options, 7, 0xFF) == 0;
        }

        public bool ScriviParametri_Opzioni_Nexus_10_30(ref general.Tag_RAM_Globale _ram) { return ScriviParametri_Opzioni_Nexus_31(ref _ram); }

        // Keypads in the 1.0/2.0 image (no probe mask, no shutter permissions) and in the 3.0/3.1 image (an 8-byte
        // probe mask after the flags and the shutter-permission area), as Comm.LeggiTastiere_10_20/_30 read them
        // from the panel; the keypad type is not asked here, as LeggiTastiere_40 does not.
        public bool LeggiTastiere_10_20(ref general.Tag_RAM_Globale _ram, int quale) { return LeggiTastiereImmagine(_ram, quale, 0, false); }
        public bool LeggiTastiere_30(ref general.Tag_RAM_Globale _ram, int quale) { return LeggiTastiereImmagine(_ram, quale, 8, true); }

        private bool LeggiTastiereImmagine(general.Tag_RAM_Globale _ram, int quale, int byteSonde, bool conTapparelle)
        {
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale, quante = quale == general.LEGGI_TUTTI ? _MAX_NUM_TASTIERE : 1;
            int nTapp = general.MAX_NUM_TAPPARELLA / 8 + 1;
            byte[] dati = new byte[quante * general.MAX_NUM_DATI_TASTIERE];
            byte[] dom = new byte[quante * general.MAX_NUM_MASK_USCITE];
            byte[] tapp = new byte[quante * nTapp];
            if (read_d_d(ref dati, dati.Length, mappaRam.exf_prg_tastiere + general.MAX_NUM_DATI_TASTIERE * primo, dati.Length, 0xFF) != 0) return false;
            if (read_d_d(ref dom, dom.Length, mappaRam.exf_tast_domotic + general.MAX_NUM_MASK_USCITE * primo, dom.Length, 0xFF) != 0) return false;
            if (conTapparelle && read_d_d(ref tapp, tapp.Length, mappaRam.exf_enable_tapparelle + nTapp * primo, tapp.Length, 0xFF) != 0) return false;
            for (int k = 0; k < quante; k++)
            {
                int i = primo + k, x = k * general.MAX_NUM_DATI_TASTIERE;
                _ram.tastiere[i].aree = BitConverter.ToUInt32(dati, x);
                x += 4;
                for (int n = 0; n < general.MAX_NUM_F_TASTIERE; n++)
                {
                    _ram.tastiere[i].tasti_funzione[n].tipo = dati[x];
                    _ram.tastiere[i].tasti_funzione[n].parametro = BitConverter.ToUInt16(dati, x + 2);
                    _ram.tastiere[i].tasti_funzione[n].opzioni.opzioni = dati[x + 4];
                    x += 5;
                }
                _ram.tastiere[i].flags = dati[x++];
                if (byteSonde == 8) _ram.tastiere[i].sonde_temperatura = BitConverter.ToUInt64(dati, x);
                for (int j = 0; j < general.MAX_NUM_MASK_USCITE; j++) _ram.tastiere[i].domotic_out[j] = dom[k * general.MAX_NUM_MASK_USCITE + j];
                for (int j = 0; conTapparelle && j < nTapp; j++) _ram.enable_tapparelle[i].enable[j] = tapp[k * nTapp + j];
            }
            return true;
        }
    }
}
