/*
 * Moves panel configuration between the in-memory record _ram and byte images reached through
 * read_d_d/write_d_d and, for the nexus blocks, read_d_sl/write_d_sl, treating any nonzero
 * transfer result as failure. Descriptions go through one generic reader and one generic writer
 * behind thin per-category wrappers. Shutter, fog generator and thermostat records share one
 * pattern: LEGGI_TUTTI selects the whole block from record 0, any other quale one record at base
 * plus record size times quale. Presence words sit at addresses summed from the sizes of the
 * blocks before them. Two nexus writers update different bits of one shared byte by reading it
 * first.
 */
using System;

namespace Centrale5
{
    /// <summary>
    /// The description blocks (16 bytes an entry) that the conversion and import forms read from and write into
    /// the image, at the addresses InizializzaIndirizziStringhe gives; family 6's MemoryCopy.ScriviDescrizioni (the writers) is the
    /// model, the readers are its mirror; then the device configuration and nexus writers those forms call
    /// (family 6's MemoryCopy.ComandiDaSMS and .ScriviNebbiogeniTapparelle the model) and the readers that mirror them.
    /// </summary>
    public partial class MemoryCopy
    {
        /// <summary>
        /// The panel models InizializzaVariabili_1_2/_3/_4 switch on (TipoCentrale). Values inferred from
        /// general.InizializzaVariabili_31's model branches: 0 has 10 areas, 1 has 20, 2 and 3 have 30, as here.
        /// </summary>
        public enum enum_versione
        {
            Basic_Version = 0,
            Expandable_Version = 1,
            Advanced_Version = 2,
            SPORTING_Version = 3
        }

        /// <summary>
        /// Reads 16-byte descriptions from the image block at indirizzo, the mirror of ScriviDescrizioni: all of
        /// them (quale 0xFFFF) from a block of lunghezza bytes, else only description quale at its place in the block.
        /// Comm's readers of the same name take the same bytes from the panel.
        /// </summary>
        private bool LeggiDescrizioni(general.t_descr[] descrizioni, int numero, int lunghezza, int indirizzo, int quale)
        {
            // Both branches read before touching descrizioni, so a failed read returns false and
            // leaves every entry as it was.
            byte[] buffer;
            if (quale == general.LEGGI_TUTTI)
            {
                // Whole mode reads lunghezza bytes in one call and decodes entry i from offset
                // i*16, so lunghezza must be at least numero*16 for every entry to find its 16
                // bytes in the buffer.
                buffer = new byte[lunghezza];
                if (read_d_d(ref buffer, lunghezza, indirizzo, lunghezza, 255) != 0)
                    return false;
                for (int i = 0; i < numero; i++)
                    descrizioni[i].descrizione = MyGetString(buffer, i * 16, 16);
                return true;
            }
            // Single mode reads entry quale at indirizzo + quale*16, so quale 3 reads the 16 bytes
            // at indirizzo+48; quale is not checked here, and descrizioni[quale] must exist.
            buffer = new byte[16];
            if (read_d_d(ref buffer, 16, indirizzo + quale * 16, 16, 255) != 0)
                return false;
            descrizioni[quale].descrizione = MyGetString(buffer, 0, 16);
            return true;
        }

        /// <summary>
        /// Each wrapper only binds one category's array, entry count, block length and address; the
        /// reading and the LEGGI_TUTTI choice happen in LeggiDescrizioni.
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
            return LeggiDescrizioni(_ram.Descrizioni.tapparelle, general.MAX_NUM_TAPPARELLA, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, AddressTAPPARELLE, quale);
        }

        public bool LeggiDescrizioniSensoriTemperatura(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return LeggiDescrizioni(_ram.Descrizioni.sondatermica, general.MAX_NUM_SONDATERMICA, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, AddressTEMPERATURA, quale);
        }

        /// <summary>
        /// Stations and fog generators are offered only in whole-block form: the literal 0xFFFF is
        /// passed as quale and takes the whole-block branch, since LEGGI_TUTTI holds that value.
        /// </summary>
        public bool LeggiDescrizioniStazioni(ref general.Tag_RAM_Globale _ram)
        {
            return LeggiDescrizioni(_ram.Descrizioni.stazione, general.MAX_NUM_STAZIONI, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, AddressSTAZIONI, 0xFFFF);
        }

        public bool LeggiDescrizioniNebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            return LeggiDescrizioni(_ram.Descrizioni.nebbiogeno, general.MAX_NUM_NEBBIOGENI, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, AddressNEBBIOGENI, 0xFFFF);
        }

        /// <summary>
        /// Writes 16-byte descriptions into the image at the address InizializzaIndirizziStringhe gives their
        /// block: all of them (quale 0xFFFF) in a block of lunghezza bytes, else only description quale at its
        /// place in the block. Comm's writers of the same name send the same bytes to the panel.
        /// </summary>
        private bool ScriviDescrizioni(general.t_descr[] descrizioni, int numero, int lunghezza, int indirizzo, int quale)
        {
            // The writer encodes from descrizioni and never assigns to it, so a failed write
            // leaves _ram unchanged.
            byte[] buffer;
            if (quale == general.LEGGI_TUTTI)
            {
                // The buffer starts zeroed, so any bytes of the block past numero*16 are written
                // as zeros; MyGetBytes must yield at least 16 bytes for each Array.Copy, and only
                // the first 16 are copied.
                buffer = new byte[lunghezza];
                for (int i = 0; i < numero; i++)
                    Array.Copy(MyGetBytes(descrizioni[i].descrizione, 16), 0, buffer, i * 16, 16);
                return write_d_d(buffer, lunghezza, indirizzo, lunghezza, 255) == 0;
            }
            // Single mode writes only the 16 bytes of entry quale at indirizzo + quale*16, so the
            // other entries of the block keep what the image already holds.
            buffer = MyGetBytes(descrizioni[quale].descrizione, 16);
            return write_d_d(buffer, 16, indirizzo + quale * 16, 16, 255) == 0;
        }

        /// <summary>
        /// As with the readers, each wrapper binds one category's array, count, block length and
        /// address, and the same quale addresses the same 16 bytes that the matching Leggi wrapper
        /// reads.
        /// </summary>
        public bool ScriviDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.aree, general.MAX_NUM_PARTIZIONI, mappaRam.MAX_NUM_DESCRIZIONI_AREE, AddressAREE, quale);
        }

        public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.codici, general.MAX_NUM_CODICI, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, AddressCODICI, quale);
        }

        public bool ScriviDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.proxi, general.MAX_NUM_PROXI, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, AddressPROXI, quale);
        }

        public bool ScriviDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.tastiere, general.MAX_NUM_TASTIERE, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, AddressTASTIERE, quale);
        }

        public bool ScriviDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.expander, general.MAX_NUM_EXPANDER, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, AddressEXPANDER, quale);
        }

        public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.chiavi, general.MAX_NUM_CHIAVI, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, AddressCHIAVI, quale);
        }

        public bool ScriviDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.telefono, general.MAX_NUM_TELEFONO, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, AddressNUMTEL, quale);
        }

        public bool ScriviDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.modins, general.MAX_NUM_MODI_INS, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, AddressMODINS, quale);
        }

        public bool ScriviDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.timers, general.MAX_NUM_TIMERS, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, AddressTIMERS, quale);
        }

        public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.sirene, general.MAX_NUM_SIRENE, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, AddressSIRENE, quale);
        }

        public bool ScriviDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.eventiprogrammabili, general.MAX_NUM_PROGRAMMABILE, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, AddressEVPROG, quale);
        }

        public bool ScriviDescrizioniTapparelle(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.tapparelle, general.MAX_NUM_TAPPARELLA, mappaRam.MAX_NUM_DESCRIZIONI_TAPPARELLE, AddressTAPPARELLE, quale);
        }

        public bool ScriviDescrizioniSensoriTemperatura(ref general.Tag_RAM_Globale _ram, int quale)
        {
            return ScriviDescrizioni(_ram.Descrizioni.sondatermica, general.MAX_NUM_SONDATERMICA, mappaRam.MAX_NUM_DESCRIZIONI_SENSORETEMPERATURA, AddressTEMPERATURA, quale);
        }

        public bool ScriviDescrizioniStazioni(ref general.Tag_RAM_Globale _ram)
        {
            return ScriviDescrizioni(_ram.Descrizioni.stazione, general.MAX_NUM_STAZIONI, mappaRam.MAX_NUM_DESCRIZIONI_STAZIONIALIMENTAZIONE, AddressSTAZIONI, 0xFFFF);
        }

        public bool ScriviDescrizioniNebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            return ScriviDescrizioni(_ram.Descrizioni.nebbiogeno, general.MAX_NUM_NEBBIOGENI, mappaRam.MAX_NUM_DESCRIZIONI_NEBBIOGENI, AddressNEBBIOGENI, 0xFFFF);
        }

        /// <summary>
        /// The enabled radio expanders, read from the block ScriviRadioExpander writes (Comm's reader of the
        /// same name takes it from the panel).
        /// </summary>
        public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram)
        {
            // The buffer holds 40 bytes, so MAX_NUM_EXP_WIRELESS must not exceed 40; abilitati is
            // filled only after the read succeeds.
            byte[] wireless_exp = new byte[40];
            if (read_d_d(ref wireless_exp, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF) != 0)
                return false;
            // The copy takes MAX_NUM_STRUCT_EXPANDER_PRESENTI bytes; any of them past the read
            // length are still zero from the fresh buffer.
            for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                _ram.exp_wireless.abilitati[i] = wireless_exp[i];
            return true;
        }

        /// <summary>
        /// The temperature probes present, from where ScriviSensoriTemperaturaConfigurati writes them.
        /// </summary>
        public bool LeggiSensoriTemperaturaConfigurati(ref general.Tag_RAM_Globale _ram)
        {
            // The address is eep_disp_presenti plus the sizes of the PROXI, EXPANDER, TASTIERE,
            // SIRENE, SL, SENSORIBUS and SENSORIVIDEO presence blocks, the same sum
            // ScriviSensoriTemperaturaConfigurati uses and the first part of
            // IndirizzoNebbiogeniPresenti.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
            if (read_d_d(ref communication_str1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, app_1, mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI, 255) != 0)
                return false;
            // ToUInt16 takes the first two bytes in host order, low byte first on little-endian
            // machines, so bytes 0x05, 0x01 give 0x0105; the block must be at least two bytes
            // long.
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
            // Whole mode starts at record 0 with MAX_NUM_TAPPARELLA records over
            // MAX_NUM_STRUCT_SCHEDETAPPARELLE bytes; single mode reads one record of
            // MAX_NUM_DATI_TAPPARELLA bytes at exf_prg_tapp + record size * quale.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TAPPARELLA : 1;
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE : general.MAX_NUM_DATI_TAPPARELLA;
            byte[] vMemoria = new byte[lunghezza];
            // Nothing in _ram changes unless this read succeeds.
            if (read_d_d(ref vMemoria, lunghezza, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * primo, lunghezza, 255) != 0)
                return false;
            for (int n = 0; n < numero; n++)
            {
                int y = primo + n;
                // o is the record's offset in the buffer, counted from the first record read,
                // while y indexes _ram; in single mode o is 0 and y is quale.
                int o = n * general.MAX_NUM_DATI_TAPPARELLA;
                uint t1 = BitConverter.ToUInt32(vMemoria, o);
                uint t2 = BitConverter.ToUInt32(vMemoria, o + 4);
                uint t3 = BitConverter.ToUInt32(vMemoria, o + 8);
                uint t4 = BitConverter.ToUInt32(vMemoria, o + 12);
                // The 0xFFFFFFFF test applies only in whole mode; a single-record read copies
                // every time as read, even 0xFFFFFFFF, so a time stored as 0xFFFFFFFF comes back
                // only through the single-record form.
                if (quale != general.LEGGI_TUTTI || t1 != uint.MaxValue) _ram.tapparelle[y].tempo_salita = t1;
                if (quale != general.LEGGI_TUTTI || t2 != uint.MaxValue) _ram.tapparelle[y].tempo_discesa = t2;
                if (quale != general.LEGGI_TUTTI || t3 != uint.MaxValue) _ram.tapparelle[y].tempo_aggiunto_up_dw = t3;
                if (quale != general.LEGGI_TUTTI || t4 != uint.MaxValue) _ram.tapparelle[y].tempo_impulso_veneziana = t4;
                // Byte 16 holds the slat pulse count and byte 17 is not decoded; the count and the
                // option bits are taken even where the times were kept.
                _ram.tapparelle[y].num_impulsi_veneziana = vMemoria[o + 16];
                // Options is little-endian from bytes 18-19: 0x21, 0x02 give 0x0221, setting bits
                // 0, 5 and 9, so funz_autonomo, funz_veneziana and funz_2_pulsante_rele become
                // true and the other seven false; bits 10-15 are ignored.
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

        // Device configuration blocks copied into the image, laid out as Comm's writers of the same name send
        // them to the panel (family 6's MemoryCopy.ScriviNebbiogeniTapparelle the model; ScriviUscteSuTermostati under the name its callers use).

        public bool ScriviSensoriTemperaturaConfigurati(general.Tag_RAM_Globale _ram)
        {
            // Same address as LeggiSensoriTemperaturaConfigurati, so a successful write followed
            // by a read gives back the same word.
            int app_1 = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI + mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI + mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                        mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI + mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI;
            byte[] communication_str1 = new byte[mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI];
            // GetBytes yields the word in host order and the loop copies its first
            // MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI bytes, which must not exceed the byte size
            // of SensoriTemperatura.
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
            // _ram.firmware is parsed with System.Version; a null, empty or one-part string such
            // as "4" throws and is taken as 4.01, which skips the write and still returns true.
            Version fwversion;
            try
            {
                fwversion = new Version(_ram.firmware);
            }
            catch
            {
                fwversion = new Version("4.01");
            }
            // Version compares components as numbers, so "4.1" (minor 1) is below 4.02 (minor 2)
            // and also skips, while "4.02" and "4.10" go on to write.
            if (fwversion < new Version("4.02"))
                return true;
            // Each shutter takes two bytes, lettore then tipo, and one presence bit at bit i%8 of
            // byte i/8, so shutter 11 is bit 3 of byte 1; the bit array has MAX_NUM_TAPPARELLA/8 +
            // 1 bytes, one spare and left zero when the count is a multiple of 8.
            byte[] wls_tapp = new byte[2 * general.MAX_NUM_TAPPARELLA];
            byte[] tapp_wls_presenti = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
            for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
            {
                wls_tapp[i * 2] = _ram.TapparelleViaRadio[i].lettore;
                wls_tapp[(i * 2) + 1] = _ram.TapparelleViaRadio[i].tipo;
                tapp_wls_presenti[i / 8] = myLib.general.SetBit(tapp_wls_presenti[i / 8], Convert.ToByte(i % 8), _ram.TapparelleViaRadio[i].is_wireless);
            }
            // Both writes run even if the first fails; the result is true only when both return 0.
            byte locerror = write_d_d(wls_tapp, 2 * general.MAX_NUM_TAPPARELLA, mappaRam.eep_wls_tapp, 2 * general.MAX_NUM_TAPPARELLA, 0xFF);
            byte locerror1 = write_d_d(tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, mappaRam.eep_tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, 0xFF);
            return locerror == 0 && locerror1 == 0;
        }

        public bool ScriviWLSDevice_Nebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            // Same packing as ScriviWLSDevice_Tapparelle but with no firmware check: lettore and
            // tipo per fog generator at eep_wls_nebb, presence bit i%8 of byte i/8 at
            // eep_nebb_wls_presenti, and both writes run before the results are combined.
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
            // In whole mode abilitati is copied unchanged, so bits can be both set and cleared
            // this way.
            byte[] expaper = new byte[_ram.exp_wireless.abilitati.Length];
            if (quale == general.LEGGI_TUTTI)
            {
                for (int i = 0; i < _ram.exp_wireless.abilitati.Length; i++)
                    expaper[i] = _ram.exp_wireless.abilitati[i];
            }
            else
            {
                // Single mode is read-modify-write: it reads the stored block, sets one bit and
                // writes it back, so other expanders keep their stored bits and no bit is cleared
                // in this branch.
                if (read_d_d(ref expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF) != 0)
                    return false;
                // The bit is set in the 64-bit host-order value of the first eight bytes, so on a
                // little-endian machine expander 10 lands at bit 2 of byte 1, and the eight bytes
                // of that value replace expaper; Convert.ToByte throws for quale below 0 or above
                // 255.
                expaper = BitConverter.GetBytes(myLib.general.SetBit64(BitConverter.ToUInt64(expaper, 0), Convert.ToByte(quale), true));
            }
            return write_d_d(expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF) == 0;
        }

        /// <summary>
        /// Address of the fog generators' presence bits among the present devices (Comm.ExpanderStazioni.cs).
        /// </summary>
        private int IndirizzoNebbiogeniPresenti()
        {
            // The sum follows the stored order of the presence blocks: temperature probes, then
            // SCHEDETAPPARELLE and FLEX010R, then fog generators; ScriviConfigurazioneStazioni
            // adds the fog block size to this, so a size change here moves both words.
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
            // Low byte first: Nebbiogeni 0x0103 is stored as 0x03, 0x01; the array must have at
            // least two bytes, and any further bytes are written as zeros.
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
            // The station word follows the fog generator word directly, so its address is
            // IndirizzoNebbiogeniPresenti() plus MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, and its bytes
            // are packed low first as in ScriviConfigurazioneNebbiogeni.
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
            // Mode choice matches LeggiNebbiogeni, so the same quale addresses the same bytes in
            // both.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_NEBBIOGENI : 1;
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_NEBBIOGENO : general.MAX_NUM_DATI_NEBBIOGENO;
            // a is the starting value of byte 1: SetBit changes only bit 0 from DisableTamper, so
            // bits 1-7 are 0 in whole mode and 1 in single mode.
            byte a = quale == general.LEGGI_TUTTI ? (byte)0 : (byte)0xFF;
            byte[] bufferNebb = new byte[lunghezza];
            for (int n = 0; n < numero; n++)
            {
                int i = primo + n;
                int o = n * general.MAX_NUM_DATI_NEBBIOGENO;
                bufferNebb[o + 0] = _ram.nebbiogeno[i].fog.ShootTime;
                bufferNebb[o + 1] = myLib.general.SetBit(a, 0x00, _ram.nebbiogeno[i].fog.Options.DisableTamper == 0x1);
                // The fault word starts at 0xFFFF and only bits 8, 9 and 10 follow _ram; with all
                // three fields 0 it becomes 0xF8FF, stored as 0xFF then 0xF8 in bytes 2-3.
                ushort buffer = 0xffff;
                buffer = myLib.general.SetBit16(buffer, 0x08, _ram.nebbiogeno[i].fog.FaultEnable.b08_battery_not_connected_or_faulty == 0x1);
                buffer = myLib.general.SetBit16(buffer, 0x09, _ram.nebbiogeno[i].fog.FaultEnable.b09_battery_voltage_low == 0x1);
                buffer = myLib.general.SetBit16(buffer, 0x0a, _ram.nebbiogeno[i].fog.FaultEnable.b10_DC_supply_voltage_not_connected == 0x1);
                bufferNebb[o + 2] = (byte)(buffer & 0x00ff);
                bufferNebb[o + 3] = (byte)((buffer & 0xff00) >> 0x08);
                // Bytes 4-7 and every byte after 8 are never set and go out as zero.
                bufferNebb[o + 8] = _ram.nebbiogeno[i].tipo_fog;
            }
            // A single record goes to exf_prg_nebbiogeno + record size * quale; in whole mode
            // lunghezza must hold MAX_NUM_NEBBIOGENI records.
            return write_d_d(bufferNebb, lunghezza, mappaRam.exf_prg_nebbiogeno + general.MAX_NUM_DATI_NEBBIOGENO * primo, lunghezza, 0xff) == 0;
        }

        /// <summary>
        /// Shutter records as Comm.ScriviTapparelle lays them out (four little-endian times, the slat pulses,
        /// the option bits at 18-19): all of them (quale 0xFFFF) or only record quale.
        /// </summary>
        public bool ScriviTapparelle(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Mode choice and addresses match LeggiTapparelle, so the same quale covers the same
            // bytes in both.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TAPPARELLA : 1;
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE : general.MAX_NUM_DATI_TAPPARELLA;
            byte[] communication_str1 = new byte[lunghezza];
            for (int n = 0; n < numero; n++)
            {
                int y = primo + n;
                int o = n * general.MAX_NUM_DATI_TAPPARELLA;
                // Times are laid down with BitConverter in host order, the order LeggiTapparelle
                // decodes, at offsets 0, 4, 8 and 12 of the record.
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_salita).CopyTo(communication_str1, o);
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_discesa).CopyTo(communication_str1, o + 4);
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_aggiunto_up_dw).CopyTo(communication_str1, o + 8);
                BitConverter.GetBytes((uint)_ram.tapparelle[y].tempo_impulso_veneziana).CopyTo(communication_str1, o + 12);
                // Byte 17 stays 0, and option bits 10-15 stay 0 because temp_val starts at 0.
                communication_str1[o + 16] = (byte)(_ram.tapparelle[y].num_impulsi_veneziana);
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
                // Bits 0-9 follow the order LeggiTapparelle reads; funz_autonomo and
                // funz_veneziana alone give 0x0021, stored as 0x21, 0x00 at bytes 18-19.
                communication_str1[o + 18] = (byte)(temp_val & 0x00FF);
                communication_str1[o + 19] = (byte)((temp_val & 0xFF00) >> 8);
            }
            return write_d_d(communication_str1, lunghezza, mappaRam.exf_prg_tapp + general.MAX_NUM_DATI_TAPPARELLA * primo, lunghezza, 255) == 0;
        }

        /// <summary>
        /// Thermostat outputs, four summer and four winter words a thermostat, as Comm.ScriviUsciteSuTermostati
        /// writes them: all (quale 0xFFFF) or only thermostat quale.
        /// </summary>
        public bool ScriviUscteSuTermostati(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Each thermostat takes 16 bytes, summer words at 0-7 and winter words at 8-15; in
            // whole mode the count is MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA_EVENTI,
            // starting at 0.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI : 1;
            byte[] buffer = new byte[numero * 16];
            for (int n = 0; n < numero; n++)
            {
                for (int k = 0; k < 4; k++)
                {
                    // Word k of record n goes to n*16 + 2k for summer and n*16 + 8 + 2k for
                    // winter, in host order; the cast to ushort keeps 16 bits of each value.
                    BitConverter.GetBytes((ushort)_ram.out_termostato[primo + n].estate[k]).CopyTo(buffer, n * 16 + 2 * k);
                    BitConverter.GetBytes((ushort)_ram.out_termostato[primo + n].inverno[k]).CopyTo(buffer, n * 16 + 8 + 2 * k);
                }
            }
            // A single thermostat q is written at exf_prg_out_termostato + 16*q, so thermostat 3's
            // winter word 2 lands at exf_prg_out_termostato + 48 + 12.
            return write_d_d(buffer, numero * 16, mappaRam.exf_prg_out_termostato + 16 * primo, numero * 16, 0xFF) == 0;
        }

        // The nexus (SmartLink) blocks, written into the nexus image as Comm's writers of the same name send them
        // to the panel: same layout and addresses (family 6's MemoryCopy.ComandiDaSMS the model).

        public bool ScriviComandiDaSMS(ref general.Tag_RAM_Globale _ram)
        {
            // Twenty-four macros of 38 bytes: description at 0-15, cut or zero-filled to 16 bytes,
            // tipo_macro at 16, parametro at 17-20, tipo_macro2 at 21, paramtro2 at 22-25, evento
            // at 26-27, conferma at 34; bytes 28-33 and 35-37 stay 0.
            byte[] buffer = new byte[mappaRam.MAX_NUM_MACRO_SL];
            byte[] b;
            // MAX_NUM_MACRO_SL must be at least 24*38 = 912; macro 2 starts at 76, so its evento
            // low byte is at 102.
            for (byte q = 0; q < 24; q++)
            {
                b = MyGetBytes(_ram.MacroSmartLink[q].descrizione);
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
                // Evento is stored low byte at 26, high byte at 27; only its low 16 bits are kept.
                buffer[q * 38 + 27] = (byte)(_ram.MacroSmartLink[q].evento >> 8);
                buffer[q * 38 + 26] = (byte)(_ram.MacroSmartLink[q].evento);
                buffer[q * 38 + 34] = _ram.MacroSmartLink[q].conferma;
            }
            // write_d_sl targets the nexus image, a different store from the one read_d_d and
            // write_d_d use.
            return write_d_sl(buffer, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL) == 0;
        }

        public bool ScriviTestoXinvioSMS(ref general.Tag_RAM_Globale _ram)
        {
            byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
            byte[] bytebuffer;
            // Fifty texts of 140 bytes each: text z starts at z*140, so text 3 covers 420-559, and
            // MAX_NUM_STRUCT_SMS must be at least 7000.
            for (byte z = 0; z < 50; z++)
            {
                // A null text is replaced by an empty string in _ram itself before encoding, so
                // the caller sees the change, and it is written as 140 zeros.
                if (_ram.smsSmartLink[z].sms == null)
                    _ram.smsSmartLink[z].sms = "";
                bytebuffer = MyGetBytes(_ram.smsSmartLink[z].sms);
                // Encoded bytes past 140 are dropped and shorter texts are zero-filled.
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
            // Two hundred entries of 23 bytes: numero at 0-19, code_index at 20, macro_index at 21
            // and option bits 0-3 at 22 (deviazione, lista_nera_in, lista_nera_out, rifiuta);
            // entry 5's option byte is at 137.
            byte[] buffer = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
            for (byte i = 0; i < 200; i++)
            {
                for (byte j = 0; j < 20; j++)
                    buffer[i * 23 + j] = _ram.NumTelSmartlink[i].numero[j];
                buffer[i * 23 + 20] = _ram.NumTelSmartlink[i].code_index;
                buffer[i * 23 + 20 + 1] = _ram.NumTelSmartlink[i].macro_index;
                // Byte 22 starts at 0 in the fresh buffer, so bits 4-7 stay 0; Convert.ToBoolean
                // turns any nonzero option into a set bit.
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 0, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.deviazione));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 1, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_in));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 2, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_out));
                buffer[i * 23 + 20 + 2] = general.SetBit(buffer[i * 23 + 20 + 2], 3, System.Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.rifiuta));
            }
            // If the table write fails the method stops before the ricevi_deviati pair is touched.
            if (write_d_sl(buffer, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL) != 0)
                return false;
            buffer = new byte[2];
            byte[] letto = new byte[1];
            // The byte after ricevi_deviati is shared: bit 0 is set here while ScriviAltriParNexus
            // sets bits 1 and 2, so it is read first and only bit 0 is replaced, from bit 0 of
            // opzioni_generiche.
            if (read_d_sl(ref letto, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1) != 0)
                return false;
            buffer[0] = _ram.altripar.ricevi_deviati;
            buffer[1] = general.SetBit(letto[0], 0, myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 0));
            // Both bytes go back in one two-byte write at eep_sl_ricevi_deviati, ricevi_deviati
            // first.
            return write_d_sl(buffer, 2, mappaRam.eep_sl_ricevi_deviati, 2) == 0;
        }

        public bool ScriviAltriParNexus(ref general.Tag_RAM_Globale _ram)
        {
            // Bilanciamento, ingresso and uscita fill bytes 0-2 of the volume block; any further
            // bytes of MAX_NUM_VOLUME are written as 0.
            byte[] buffer = new byte[mappaRam.MAX_NUM_VOLUME];
            buffer[0] = _ram.smartlinkvolume.bilanciamento;
            buffer[1] = _ram.smartlinkvolume.ingresso;
            buffer[2] = _ram.smartlinkvolume.uscita;
            if (write_d_sl(buffer, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME) != 0)
                return false;
            // The request interval and the request option go out as one contiguous block whose
            // length is the sum of both sizes: intervallorichcre at byte 0, option_req_credit at
            // byte 1, the rest 0.
            int len = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
            buffer = new byte[len];
            buffer[0] = _ram.altripar.intervallorichcre;
            buffer[1] = _ram.smartlinkopzioni.option_req_credit;
            if (write_d_sl(buffer, len, mappaRam.eep_sl_TEMP_REQ_CREDIT, len) != 0)
                return false;
            len = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
            buffer = new byte[len];
            // Four credit records of 91 bytes: credit_byte at 0, request text at 1-40, reply
            // number at 41-60, reply message at 61-90; record 2's reply number starts at 182 + 41
            // = 223, and MAX_NUM_PAR_REQ_CREDITO must be at least 364.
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
            // Each write ends the method on failure, so blocks already written stay written and
            // later ones are skipped.
            if (write_d_sl(buffer, len, mappaRam.eep_sl_param_req_credit, len) != 0)
                return false;
            if (write_d_sl(new byte[] { _ram.altripar.LimiteCredito }, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1) != 0)
                return false;
            if (write_d_sl(new byte[] { _ram.altripar.tempritemergency }, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1) != 0)
                return false;
            // Read-modify-write of the byte shared with ScriviComandodachiamata: bits 1 and 2 come
            // from opzioni_generiche bits 1 and 2, while bit 0 and bits 3-7 keep their stored
            // value.
            buffer = new byte[1];
            if (read_d_sl(ref buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1) != 0)
                return false;
            buffer[0] = general.SetBit(buffer[0], 1, myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 1));
            buffer[0] = general.SetBit(buffer[0], 2, myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 2));
            return write_d_sl(buffer, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1) == 0;
        }

        /// <summary>
        /// The nexus generic options bytes, at eep_sl_opzioni_generiche of the nexus image.
        /// </summary>
        public bool ScriviOpzioniGeneriche(byte[] opzioni)
        {
            // The array's length fixes how many bytes are written from eep_sl_opzioni_generiche; a
            // null array throws on opzioni.Length.
            return write_d_sl(opzioni, opzioni.Length, mappaRam.eep_sl_opzioni_generiche, opzioni.Length) == 0;
        }

        /// <summary>
        /// Thermostat outputs, four summer and four winter words a thermostat, read back from where
        /// ScriviUscteSuTermostati writes them, as Comm.LeggiUsciteSuTermostati reads them from the panel:
        /// all (quale 0xFFFF) or only thermostat quale.
        /// </summary>
        public bool LeggiUscteSuTermostati(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Same count, address and offsets as ScriviUscteSuTermostati, so writing and then
            // reading the same quale returns the 16-bit values stored; _ram changes only after a
            // successful read.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA_EVENTI : 1;
            byte[] buffer = new byte[numero * 16];
            if (read_d_d(ref buffer, numero * 16, mappaRam.exf_prg_out_termostato + 16 * primo, numero * 16, 0xFF) != 0)
                return false;
            for (int n = 0; n < numero; n++)
            {
                for (int k = 0; k < 4; k++)
                {
                    _ram.out_termostato[primo + n].estate[k] = BitConverter.ToUInt16(buffer, n * 16 + 2 * k);
                    _ram.out_termostato[primo + n].inverno[k] = BitConverter.ToUInt16(buffer, n * 16 + 8 + 2 * k);
                }
            }
            return true;
        }

        /// <summary>
        /// Fog generator records read back from where ScriviNebbiogeni writes them, decoded as
        /// Comm.LeggiNebbiogeni does (byte 0 shoot time, byte 1 option bits, bytes 2-3 fault-enable word,
        /// byte 8 tipo_fog): all of them (quale 0xFFFF) or only record quale.
        /// </summary>
        public bool LeggiNebbiogeni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Same mode choice and addresses as ScriviNebbiogeni; _ram changes only after the read
            // succeeds.
            int primo = quale == general.LEGGI_TUTTI ? 0 : quale;
            int numero = quale == general.LEGGI_TUTTI ? general.MAX_NUM_NEBBIOGENI : 1;
            int lunghezza = quale == general.LEGGI_TUTTI ? mappaRam.MAX_NUM_STRUCT_NEBBIOGENO : general.MAX_NUM_DATI_NEBBIOGENO;
            byte[] bufferNebb = new byte[lunghezza];
            if (read_d_d(ref bufferNebb, lunghezza, mappaRam.exf_prg_nebbiogeno + general.MAX_NUM_DATI_NEBBIOGENO * primo, lunghezza, 0xff) != 0)
                return false;
            ushort buffer;
            for (int n = 0; n < numero; n++)
            {
                int o = n * general.MAX_NUM_DATI_NEBBIOGENO;
                _ram.nebbiogeno[primo + n].fog.ShootTime = bufferNebb[o + 0];
                // All eight bits of byte 1 are decoded; after a whole-block ScriviNebbiogeni bits
                // 1-7 read back 0, after a single-record write they read back 1.
                _ram.nebbiogeno[primo + n].fog.Options.DisableTamper = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x00) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.NU0_1 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x01) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.NU0_2 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x02) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.NU0_3 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x03) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.NU0_4 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x04) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.NU0_5 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x05) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.NU0_6 = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x06) == true ? 1 : 0);
                _ram.nebbiogeno[primo + n].fog.Options.DisableLed = Convert.ToByte(myLib.general.IsBitSet(bufferNebb[o + 1], 0x07) == true ? 1 : 0);
                // The fault word is little-endian from bytes 2-3 and bits 0-11 are decoded; since
                // ScriviNebbiogeni leaves the bits other than 8-10 at 1, a stored 0xF8FF gives
                // bits 0-7 and 11 set and bits 8-10 clear.
                buffer = (ushort)(bufferNebb[o + 2] + (bufferNebb[o + 3] << 0x08));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b00_heater_temperature_exceed = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x00));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b01_thermal_control_fault_1 = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x01));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b02_interruption_main_temperature_loop = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x02));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b03_thermal_control_fault_2 = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x03));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b04_cold_junction_temperature_exceeded = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x04));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b05_reserved = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x05));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b06_out_of_spec_heater_temperature = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x06));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b07_invalid_crc_eeprom = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x07));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b08_battery_not_connected_or_faulty = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x08));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b09_battery_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x09));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b10_DC_supply_voltage_not_connected = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0a));
                _ram.nebbiogeno[primo + n].fog.FaultEnable.b11_DC_supply_voltage_low = Convert.ToByte(myLib.general.IsBitSet16(buffer, 0x0b));
            }
            return true;
        }

        /// <summary>
        /// The fog generators present, from where ScriviConfigurazioneNebbiogeni writes them.
        /// </summary>
        public bool LeggiNebbiogeniConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            // Low byte first, as ScriviConfigurazioneNebbiogeni stores it: bytes 0x03, 0x01 give
            // 0x0103; _ram changes only after the read succeeds.
            byte[] Datiprx = new byte[mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI];
            if (read_d_d(ref Datiprx, mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, IndirizzoNebbiogeniPresenti(), mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI, 0xFF) != 0)
                return false;
            _ram.DevPresenti.Nebbiogeni = (ushort)(Datiprx[0] + (Datiprx[1] << 8));
            return true;
        }
    }
}
