/*
 * Fills the description arrays, radio expander flags, temperature probe mask and shutter records
 * of a general.Tag_RAM_Globale from the memory image through read_d_d, each method reading one
 * block at a fixed image address. The description wrappers all pass through one private reader
 * that takes either a whole block or one 16-byte slot, and LeggiTapparelle makes the same
 * whole-or-one choice for its fixed-size records. Each method returns false as soon as read_d_d
 * gives a nonzero result, before anything in _ram is written for that call; otherwise it returns
 * true. The methods keep no state of their own, so they can be called in any order.
 */
using System;

namespace Centrale6
{
    /// <summary>
    /// The description readers frmImportSmartLiving calls on the image: the mirror of MemoryCopy.ScriviDescrizioni's writers
    /// (same blocks and addresses), and the radio expander, temperature probe and shutter readers that mirror
    /// MemoryCopy.ScriviNebbiogeniTapparelle's writers.
    /// </summary>
    public partial class MemoryCopy
    {
        /// <summary>
        /// Reads 16-byte descriptions from the image block at indirizzo, the mirror of ScriviDescrizioni: all of
        /// them (quale 0xFFFF) from a block of lunghezza bytes, else only description quale at its place in the block.
        /// Comm's readers of the same name take the same bytes from the panel.
        /// </summary>
        private bool LeggiDescrizioni(general.t_descr[] descrizioni, int numero, int lunghezza, int indirizzo, int quale)
        {
            byte[] buffer;
            // With quale equal to general.LEGGI_TUTTI, the whole block is fetched in one read and
            // then cut into 16-byte descriptions. lunghezza must cover numero * 16 bytes so that
            // the slices at i * 16 stay inside the buffer.
            if (quale == general.LEGGI_TUTTI)
            {
                buffer = new byte[lunghezza];
                if (read_d_d(ref buffer, lunghezza, indirizzo, lunghezza, 255) != 0)
                    return false;
                // Slot i starts at byte i * 16, so for numero 3 the descriptions come from bytes
                // 0-15, 16-31 and 32-47.
                for (int i = 0; i < numero; i++)
                    descrizioni[i].descrizione = MyGetString(buffer, i * 16, 16);
                return true;
            }
            // A single description is read straight from its own slot, so only 16 bytes are
            // requested. For quale 3 the read starts at indirizzo + 48 and fills only
            // descrizioni[3]. quale is not range-checked here, so it must be below the array's
            // length.
            buffer = new byte[16];
            if (read_d_d(ref buffer, 16, indirizzo + quale * 16, 16, 255) != 0)
                return false;
            descrizioni[quale].descrizione = MyGetString(buffer, 0, 16);
            return true;
        }

        /// <summary>
        /// Each public wrapper only binds one category: its array in _ram.Descrizioni, its entry
        /// count, its block size from mappaRam and its image address. For example, the areas use
        /// general.MAX_NUM_PARTIZIONI as the count with AddressAREE.
        /// </summary>
        public bool LeggiDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.aree, general.MAX_NUM_PARTIZIONI, mappaRam.MAX_NUM_DESCRIZIONI_AREE, AddressAREE, quale);
        }

        public bool LeggiDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.codici, general.MAX_NUM_CODICI, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, AddressCODICI, quale);
        }

        public bool LeggiDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.proxi, general.MAX_NUM_PROXI, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, AddressPROXI, quale);
        }

        public bool LeggiDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.tastiere, general.MAX_NUM_TASTIERE, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, AddressTASTIERE, quale);
        }

        public bool LeggiDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.expander, general.MAX_NUM_EXPANDER, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, AddressEXPANDER, quale);
        }

        public bool LeggiDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.chiavi, general.MAX_NUM_CHIAVI, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, AddressCHIAVI, quale);
        }

        public bool LeggiDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.telefono, general.MAX_NUM_TELEFONO, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, AddressNUMTEL, quale);
        }

        public bool LeggiDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.modins, general.MAX_NUM_MODI_INS, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, AddressMODINS, quale);
        }

        public bool LeggiDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.timers, general.MAX_NUM_TIMERS, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, AddressTIMERS, quale);
        }

        public bool LeggiDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.sirene, general.MAX_NUM_SIRENE, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, AddressSIRENE, quale);
        }

        public bool LeggiDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.eventiprogrammabili, general.MAX_NUM_PROGRAMMABILE, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, AddressEVPROG, quale);
        }

        public bool LeggiDescrizioniTapparelle(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Shutter names sit in their own block at AddressTAPPARELLE, apart from the shutter
            // timing records that LeggiTapparelle reads from mappaRam.exf_prg_tapp.
            return LeggiDescrizioni(_ram.Descrizioni.tapparelle, general.MAX_NUM_TAPPARELLA, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, AddressTAPPARELLE, quale);
        }

        public bool LeggiDescrizioniSensoriTemperatura(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.sondatermica, general.MAX_NUM_SONDATERMICA, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, AddressTEMPERATURA, quale);
        }

        /// <summary>
        /// The enabled radio expanders, read from the block ScriviRadioExpander writes (Comm's reader of the
        /// same name takes it from the panel).
        /// </summary>
        public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram)
        {
            byte[] wireless_exp = new byte[40];
            // The read takes mappaRam.MAX_NUM_EXP_WIRELESS bytes from mappaRam.eep_exp_wireless; a
            // failed read returns before any flag is copied.
            if (read_d_d(ref wireless_exp, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF) != 0)
                return false;
            // One byte per expander slot is copied unchanged into _ram.exp_wireless.abilitati, for
            // MAX_NUM_STRUCT_EXPANDER_PRESENTI slots.
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                _ram.exp_wireless.abilitati[i] = wireless_exp[i];
            return true;
        }

        /// <summary>
        /// The temperature probes present, from where ScriviSensoriTemperaturaConfigurati writes them.
        /// </summary>
        public bool LeggiSensoriTemperaturaConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            // The probe block comes right after the presence blocks for proxi, expanders, keypads,
            // sirens, SL devices, bus sensors and video sensors. Its address is therefore
            // eep_disp_presenti plus all of their sizes, and changing any of those sizes moves
            // this address.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
            if (read_d_d(ref communication_str1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 255) != 0)
                return false;
            // Only the first two bytes of the block are used; BitConverter.ToUInt16 combines them
            // into the probe mask.
            _ram.DevPresenti.SensoriTemperatura = BitConverter.ToUInt16(communication_str1, 0);
            return true;
        }

        /// <summary>
        /// Shutter records in Comm.LeggiTapparelle's layout (four little-endian times, the slat pulses, the option
        /// bits 0-9 at 18-19): all of them (quale 0xFFFF), where a time of 0xFFFFFFFF keeps the value in _ram as
        /// in Comm, or only record quale.
        /// </summary>
        public bool LeggiTapparelle(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // primo, numero and lunghezza choose between reading every record from the start of
            // the block and reading just one record. For quale 2 they give primo 2, numero 1 and
            // one record of MAX_NUM_DATI_TAPPARELLA bytes, read from exf_prg_tapp + 2 *
            // MAX_NUM_DATI_TAPPARELLA.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TAPPARELLA : 1;
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE : general.MAX_NUM_DATI_TAPPARELLA;
            byte[] vMemoria = new byte[lunghezza];
            if (read_d_d(ref vMemoria, lunghezza, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * primo, lunghezza, 255) != 0)
                return false;
            for (int n = 0; n < numero; n++)
            {
                // y indexes _ram.tapparelle, while o indexes the buffer, which begins at record
                // primo. In single-record mode y is therefore quale and o is 0.
                int y = primo + n;
                int o = n * general.MAX_NUM_DATI_TAPPARELLA;
                uint t1 = BitConverter.ToUInt32(vMemoria, o);
                uint t2 = BitConverter.ToUInt32(vMemoria, o + 4);
                uint t3 = BitConverter.ToUInt32(vMemoria, o + 8);
                uint t4 = BitConverter.ToUInt32(vMemoria, o + 12);
                // The 0xFFFFFFFF test applies only when all records are read. A single-record read
                // always overwrites all four times, even when a value is 0xFFFFFFFF.
                if (quale != general.LEGGI_TUTTI || t1 != uint.MaxValue) _ram.tapparelle[y].tempo_salita = t1;
                if (quale != general.LEGGI_TUTTI || t2 != uint.MaxValue) _ram.tapparelle[y].tempo_discesa = t2;
                if (quale != general.LEGGI_TUTTI || t3 != uint.MaxValue) _ram.tapparelle[y].tempo_aggiunto_up_dw = t3;
                if (quale != general.LEGGI_TUTTI || t4 != uint.MaxValue) _ram.tapparelle[y].tempo_impulso_veneziana = t4;
                // The slat pulse count and the option flags are always overwritten; byte 17 of the
                // record is never read.
                _ram.tapparelle[y].num_impulsi_veneziana = vMemoria[o + 16];
                // The low byte of the options is at 18 and the high byte at 19. Bytes 0x21 and
                // 0x02 give 0x0221, which sets bits 0, 5 and 9, so funz_autonomo, funz_veneziana
                // and funz_2_pulsante_rele become true and the other seven flags false.
                ushort Options = (ushort)(vMemoria[o + 18] + (vMemoria[o + 19] << 8));
                _ram.tapparelle[y].tapp_options.funz_autonomo = myLib.general.IsBitSet16(Options, 0);
                _ram.tapparelle[y].tapp_options.funz_smart = myLib.general.IsBitSet16(Options, 1);
                _ram.tapparelle[y].tapp_options.funz_singolo_pulsante = myLib.general.IsBitSet16(Options, 2);
                _ram.tapparelle[y].tapp_options.funz_singolo_pulsante_long_press = myLib.general.IsBitSet16(Options, 3);
                _ram.tapparelle[y].tapp_options.funz_senza_pulsanti = myLib.general.IsBitSet16(Options, 4);
                _ram.tapparelle[y].tapp_options.funz_veneziana = myLib.general.IsBitSet16(Options, 5);
                _ram.tapparelle[y].tapp_options.funz_1_interruttore_rele = myLib.general.IsBitSet16(Options, 6);
                _ram.tapparelle[y].tapp_options.funz_2_interruttore_rele = myLib.general.IsBitSet16(Options, 7);
                _ram.tapparelle[y].tapp_options.funz_1_pulsante_rele = myLib.general.IsBitSet16(Options, 8);
                _ram.tapparelle[y].tapp_options.funz_2_pulsante_rele = myLib.general.IsBitSet16(Options, 9);
            }
            return true;
        }
    }
}
