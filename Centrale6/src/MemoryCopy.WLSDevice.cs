/*
 * Moves the setup of wireless devices between the fields of a shared Tag_RAM_Globale and the
 * panel's memory. It covers keypads, sirens, temperature probes, siren programs and the
 * per-receiver blocks of keys, sensors and extra settings. Each method packs or unpacks fixed-size
 * records at an address taken from mappaRam, and treats a 0 result from read_d_d or write_d_d as
 * success. The dispatchers switch on the first three characters of the _Firmware member, and every
 * case they list runs the same "_40" routine. The receiver writer reads each block first and
 * changes only some bytes, so fields it does not own keep the values already in the panel.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime;
using myLib;

namespace Centrale6
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Packs every keypad into two bytes, lettore then tipo, and writes the whole table in one
        /// call at eep_wls_tastiere. It returns true only when write_d_d returns 0.
        /// </summary>
        public bool ScriviWLSDevice_TASTIERE_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[2 * general.MAX_NUM_TASTIERE];

            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {

                // Entry i takes bytes 2i and 2i+1; for example, keypad 3 fills bytes 6 and 7.
                _buf[(i * 2) + 0] = _ram.TastiereViaRadio[i].lettore;
                _buf[(i * 2) + 1] = _ram.TastiereViaRadio[i].tipo;


            }
            // The length is passed twice, both times as the full table size, so a partial write of
            // the table is not possible here.
            if (write_d_d(_buf, 2 * general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, 2 * general.MAX_NUM_TASTIERE, 0xff) == 0)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Chooses the keypad write routine by firmware. The "4.0", "5.0" and default paths all
        /// call ScriviWLSDevice_TASTIERE_40, so the result is the same whatever the version string
        /// is.
        /// </summary>
        public bool ScriviWLSDevice_TASTIERE(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            // Substring(0, 3) needs _Firmware to be non-null and at least three characters long;
            // otherwise it throws before any write happens.
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale

                case "5.0":


                    _ret = ScriviWLSDevice_TASTIERE_40(ref _ram);
                    break;

                default:

                    //inizializzazione di default
                    _ret = ScriviWLSDevice_TASTIERE_40(ref _ram);
                    break;

            }

            return (_ret);

        }

        /// <summary>
        /// Reads the 16-byte program records for DS100 sirens into PrgSirena_VR_DS100[].prgsirena.
        /// It reads the whole table when quale equals LEGGI_TUTTI, and otherwise only the record at
        /// index quale.
        /// </summary>
        public bool LeggiPrgSirena_VR_DS100(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // LEGGI_TUTTI is a marker value for "all". Any other value is used directly as an
            // index and an address offset, so it must be a valid siren index.
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _lett = new byte[general.MAX_NUM_SIRENE * 16];
                
                if (read_d_d(ref _lett, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_ds100, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        for (byte j = 0; j < 16; j++)
                        {
                            // Record i sits at bytes 16i to 16i+15 of the table, so siren 2 reads
                            // bytes 32 to 47.
                            _ram.PrgSirena_VR_DS100[i].prgsirena[j] = _lett[i * 16 + j];
                        }
                    }
                }
                else
                {
                    // On a failed read nothing in _ram has been changed yet, because the copy loop
                    // runs only after a successful read.
                    return (false);
                }
            }
            else
            {
                byte[] _pacchetto = new byte[16];
                // A single record is read from base + quale*16; for example, quale = 2 reads the
                // 16 bytes starting at exf_prg_sirena_ds100 + 32.
                if (read_d_d(ref _pacchetto, 16,
                    mappaRam.exf_prg_sirena_ds100 + (quale * 16), 16, 0xff) == 0)
                {
                    for (byte i = 0; i < 16; i++)
                    {
                        _ram.PrgSirena_VR_DS100[quale].prgsirena[i] = _pacchetto[i];
                    }
                }
                else
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Mirrors LeggiPrgSirena_VR_DS100: it packs either all records or the one at index quale
        /// into 16-byte slices and writes them at the same addresses the reader uses.
        /// </summary>
        public bool ScriviPrgSirena_VR_DS100(general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _buf = new byte[general.MAX_NUM_SIRENE * 16];
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    for (byte j = 0; j < 16; j++)
                    {
                        _buf[i * 16 + j] = _ram.PrgSirena_VR_DS100[i].prgsirena[j];
                    }
                }

                // The full table is written in one call, so every DS100 siren record is rewritten,
                // including those the caller did not change.
                if (write_d_d(_buf, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_ds100, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // For a single siren, only its 16 bytes are sent, at exf_prg_sirena_ds100 +
                // quale*16, and the other records in memory are left alone.
                byte[] _pacchetto = new byte[16];
                for (byte i = 0; i < 16; i++)
                {
                    _pacchetto[i] = _ram.PrgSirena_VR_DS100[quale].prgsirena[i];
                }
                if (write_d_d(_pacchetto, 16,
                    mappaRam.exf_prg_sirena_ds100 + (quale * 16), 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }

        /// <summary>
        /// Does the same as LeggiPrgSirena_VR_DS100, but for the wireless siren program table at
        /// exf_prg_sirena_wls, filling PrgSirena_VR.
        /// </summary>
        public bool LeggiPrgSirena_VR(ref general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _lett = new byte[general.MAX_NUM_SIRENE * 16];
                if (read_d_d(ref _lett, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    // The loop is bounded by the member _MAX_NUM_SIRENE, while the buffer is sized
                    // from general.MAX_NUM_SIRENE. The first must not be larger than the second,
                    // or i*16+j runs past _lett.
                    for (byte i = 0; i < _MAX_NUM_SIRENE; i++)
                    {
                        for (byte j = 0; j < 16; j++)
                        {
                            _ram.PrgSirena_VR[i].prgsirena[j] = _lett[i * 16 + j];
                        }
                    }
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                // Single-record path: it reads 16 bytes at exf_prg_sirena_wls + quale*16 and
                // copies them into PrgSirena_VR[quale] only after the read succeeds.
                byte[] _pacchetto = new byte[16];
                if (read_d_d(ref _pacchetto, 16,
                    mappaRam.exf_prg_sirena_wls + (quale * 16), 16, 0xff) == 0)
                {
                    for (byte i = 0; i < 16; i++)
                    {
                        _ram.PrgSirena_VR[quale].prgsirena[i] = _pacchetto[i];
                    }
                }
                else
                {
                    return (false);
                }
            }
            return (true);
        }

        /// <summary>
        /// Writes the wireless siren program table, either all records at once or the 16-byte
        /// record at index quale. It uses the same layout that LeggiPrgSirena_VR reads.
        /// </summary>
        public bool ScriviPrgSirena_VR(general.Tag_RAM_Globale _ram, int quale)
        {
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] _buf = new byte[general.MAX_NUM_SIRENE * 16];
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    for (byte j = 0; j < 16; j++)
                    {
                        _buf[i * 16 + j] = _ram.PrgSirena_VR[i].prgsirena[j];
                    }
                }

                if (write_d_d(_buf, general.MAX_NUM_SIRENE * 16,
                    mappaRam.exf_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
            else
            {
                byte[] _pacchetto = new byte[16];
                for (byte i = 0; i < 16; i++)
                {
                    // Only PrgSirena_VR[quale] is packed; the other siren records are not read or
                    // sent.
                    _pacchetto[i] = _ram.PrgSirena_VR[quale].prgsirena[i];
                }
                if (write_d_d(_pacchetto, 16,
                    mappaRam.exf_prg_sirena_wls + (quale * 16), 16, 0xff) == 0)
                {
                    return (true);
                }
                else
                {
                    return (false);
                }
            }
        }


        /// <summary>
        /// Packs each siren as two bytes, lettore then tipo, and writes the table at
        /// eep_wls_sirens. This is the same layout that LeggiWLSDevice_Sirene_40 reads back.
        /// </summary>
        public bool ScriviWLSDevice_Sirene_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[2 * general.MAX_NUM_SIRENE];
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                _buf[(i * 2) + 0] = _ram.SireneViaRadio[i].lettore;
                _buf[(i * 2) + 1] = _ram.SireneViaRadio[i].tipo;

            }
            // A nonzero result from write_d_d becomes false. No part of _ram is changed either
            // way.
            if (write_d_d(_buf, 2 * general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, 2 * general.MAX_NUM_SIRENE, 0xff) == 0)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }



        /// <summary>
        /// Firmware dispatcher for writing sirens. Every branch, default included, calls
        /// ScriviWLSDevice_Sirene_40.
        /// </summary>
        public bool ScriviWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            // This throws if _Firmware is null or shorter than three characters, as the other
            // dispatchers do.
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale

                case "5.0":
                    _ret = ScriviWLSDevice_Sirene_40(ref _ram);
                    break;

                default:

                    //inizializzazione di default
                    _ret = ScriviWLSDevice_Sirene_40(ref _ram);
                    break;

            }

            return (_ret);
        }

        /// <summary>
        /// Writes the temperature probes as lettore/tipo byte pairs into the area that starts
        /// 2*MAX_NUM_TASTIERE_EVENTI bytes past eep_wls_tastiere.
        /// </summary>
        public bool ScriviWLSDevice_SondeTermiche(ref general.Tag_RAM_Globale _ram)
        {

            byte[] _buf = new byte[2 * general.MAX_NUM_SONDATERMICA];
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {

                _buf[(i * 2) + 0] = _ram.SensoreTemperaturaViaRadio[i].lettore;
                _buf[(i * 2) + 1] = _ram.SensoreTemperaturaViaRadio[i].tipo;


            }
            // The probe table's address is worked out from the keypad base plus
            // MAX_NUM_TASTIERE_EVENTI, not MAX_NUM_TASTIERE. This must stay the same as the offset
            // in LeggiWLSDevice_SondeTermiche so the two methods use the same bytes.
            if (write_d_d(_buf, 2 * general.MAX_NUM_SONDATERMICA,
                mappaRam.eep_wls_tastiere + (2 * general.MAX_NUM_TASTIERE_EVENTI), 2 * general.MAX_NUM_SONDATERMICA, 0xff) == 0)
            {                
                return (true);
            }
            else
            {
                return (false);
            }

        }


        /// <summary>
        /// Reads the temperature probe pairs from the same address ScriviWLSDevice_SondeTermiche
        /// writes to, and fills lettore, tipo and is_wireless for each probe.
        /// </summary>
        public bool LeggiWLSDevice_SondeTermiche(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _pacchetto = new byte[general.MAX_NUM_SONDATERMICA * 2];
            if (read_d_d(ref _pacchetto, general.MAX_NUM_SONDATERMICA * 2,
                mappaRam.eep_wls_tastiere + (2 * general.MAX_NUM_TASTIERE_EVENTI), general.MAX_NUM_SONDATERMICA * 2, 0xff) == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    _ram.SensoreTemperaturaViaRadio[i].lettore = _pacchetto[i * 2];
                    // is_wireless is not stored on its own; it is true whenever the tipo byte is
                    // nonzero. For example, tipo 0 gives false and tipo 3 gives true.
                    _ram.SensoreTemperaturaViaRadio[i].is_wireless = (_pacchetto[i * 2 + 1] != 0 ? true : false);
                    _ram.SensoreTemperaturaViaRadio[i].tipo = _pacchetto[i * 2 + 1];
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }       


        /// <summary>
        /// Reports whether key slot Indice of receiver IDRic has a serial (SN1, SN2, SN3) equal to
        /// the data0..data2 of any entry in _ram.keyserial.
        /// </summary>
        private bool isRadioChiaveDaSalvare(general.Tag_RAM_Globale _ram, byte IDRic, int Indice)
        {
            bool par = false;

            // Any exception, such as an index out of range or a null keyserial, is caught and
            // gives false unless a match was already found.
            try
            {
                byte data0 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN1;
                byte data1 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN2;
                byte data2 = _ram.Ricevitore_viaradio[IDRic].prg_chiavi_ricevitore[Indice].SN3;

                // The loop does not stop at the first match. Duplicate entries in keyserial do not
                // change the result, which is simply true if at least one entry matches.
                for (int i = 0; i < _ram.keyserial.Length; i++)
                {
                    if ((_ram.keyserial[i].data0 == data0) &&
                        (_ram.keyserial[i].data1 == data1) &&
                        (_ram.keyserial[i].data2 == data2))
                    {
                        par = true;
                    }
                }
            }
            catch
            {
            }

            return par;
        }


		
        /// <summary>
        /// Updates the memory of receiver quale in three steps: keys, then sensors, then extra
        /// data. Each block is read first, selected bytes are overwritten from _ram, and the block
        /// is written back. It returns true only when the sensor and extra-data steps both read and
        /// write without error. Any exception gives false.
        /// </summary>
        public bool ScriviRicevitore(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte[] _buf = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                byte[] _buf_sens = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                byte[] _buf_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

                // Each receiver owns one block per area, so its address is base + blocksize*quale;
                // receiver 0 starts at the base and receiver 1 starts one block size later.
                int exf_wls_keys = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale);
                int exf_wls_devices = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);
                int exf_prg_bs200 = mappaRam.exf_prg_bs200 + (mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale);

                // The buffers are first filled with 0xFF and are then replaced by the bytes read
                // from the device before anything is changed.
                for (int i = 0; i < _buf.Length; i++)
                {
                    _buf[i] = 0xFF;
                }

                for (int i = 0; i < _buf_sens.Length; i++)
                {
                    _buf_sens[i] = 0xFF;
                }

                for (int i = 0; i < _buf_extra.Length; i++)
                {
                    _buf_extra[i] = 0xFF;
                }


                //EEPROM RICEVITORE
                if (_ram.SharedKeys[quale].isUsato && _ram.SharedKeys[quale].SharedKey != null)
                {
                    // The key block is rewritten only when SharedKeys[quale] is marked as used and
                    // holds a non-null SharedKey. Otherwise the keys stay exactly as they are in
                    // the device.
                    if (read_d_d(ref _buf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, exf_wls_keys, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254) == 0)
                    {
                        // Key records are 33 bytes long. For each slot, only the first four bytes
                        // (SN1, SN2, SN3, Mode) are replaced, and only when isRadioChiaveDaSalvare
                        // finds that serial in keyserial. All other slots and bytes keep what was
                        // read.
                        for (int i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                        {
                            if (isRadioChiaveDaSalvare(_ram, quale, i))
                            {
                                // For example, key slot 2 writes bytes 66, 67, 68 and 69 of the
                                // key block.
                                _buf[(i * 33) + 0] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1;
                                _buf[(i * 33) + 1] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2;
                                _buf[(i * 33) + 2] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3;
                                _buf[(i * 33) + 3] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode;
                            }
                        }

                        write_d_d(_buf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, exf_wls_keys, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254);
                    }

                }

                // The sensor block is always updated, whatever the key step did. A failed read
                // here skips the extra data and ends with false.
                if (read_d_d(ref _buf_sens, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, exf_wls_devices, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254) == 0)
                {

                    for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {
                        // Sensor records are 65 bytes long: bytes 0 to 29 carry data1 to data30
                        // from _ram. Bytes 30 to 55, which include the bytes 50 to 53 that
                        // LeggiRicevitore_ALL reads as the firmware text, and byte 64 keep the
                        // values read from the device.
                        _buf_sens[(65 * i) + 0] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1;
                        _buf_sens[(65 * i) + 1] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2;
                        _buf_sens[(65 * i) + 2] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3;
                        _buf_sens[(65 * i) + 3] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4;
                        _buf_sens[(65 * i) + 4] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5;
                        _buf_sens[(65 * i) + 5] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6;
                        _buf_sens[(65 * i) + 6] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7;
                        _buf_sens[(65 * i) + 7] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8;
                        _buf_sens[(65 * i) + 8] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9;
                        _buf_sens[(65 * i) + 9] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10;

                        _buf_sens[(65 * i) + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11;
                        _buf_sens[(65 * i) + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12;
                        _buf_sens[(65 * i) + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13;
                        _buf_sens[(65 * i) + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14;
                        _buf_sens[(65 * i) + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15;
                        _buf_sens[(65 * i) + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16;
                        _buf_sens[(65 * i) + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17;
                        _buf_sens[(65 * i) + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18;
                        _buf_sens[(65 * i) + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19;
                        _buf_sens[(65 * i) + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20;

                        _buf_sens[(65 * i) + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21;
                        _buf_sens[(65 * i) + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22;
                        _buf_sens[(65 * i) + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23;
                        _buf_sens[(65 * i) + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24;
                        _buf_sens[(65 * i) + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25;
                        _buf_sens[(65 * i) + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26;
                        _buf_sens[(65 * i) + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27;
                        _buf_sens[(65 * i) + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28;
                        _buf_sens[(65 * i) + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29;
                        _buf_sens[(65 * i) + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30;

                        // The three terminal associations go into bytes 56, 57 and 58 of the
                        // record. For sensor 1, that is bytes 121, 122 and 123 of the block.
                        _buf_sens[(65 * i) + 56] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1;
                        _buf_sens[(65 * i) + 57] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2;
                        _buf_sens[(65 * i) + 58] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3;

                        // The sensor type byte data4 decides how bytes 58 to 63 are filled. The
                        // 0x06 and 0x07 cases write all six bytes, so Terminale3 in byte 58 is
                        // replaced by the fill value. The default case fills only bytes 59 to 63
                        // and leaves Terminale3 in place.
                        switch (_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4)
                        {
                            case 0x06: // terminali nc
                                _buf_sens[(65 * i) + 58] = 0xFD;
                                _buf_sens[(65 * i) + 59] = 0xFD;
                                _buf_sens[(65 * i) + 60] = 0xFD;
                                _buf_sens[(65 * i) + 61] = 0xFD;
                                _buf_sens[(65 * i) + 62] = 0xFD;
                                _buf_sens[(65 * i) + 63] = 0xFD;
                                break;
                            case 0x07: // terminali na
                                _buf_sens[(65 * i) + 58] = 0xFE;
                                _buf_sens[(65 * i) + 59] = 0xFE;
                                _buf_sens[(65 * i) + 60] = 0xFE;
                                _buf_sens[(65 * i) + 61] = 0xFE;
                                _buf_sens[(65 * i) + 62] = 0xFE;
                                _buf_sens[(65 * i) + 63] = 0xFE;
                                break;


                            default: // no terminali
                                _buf_sens[(65 * i) + 59] = 0xFF;
                                _buf_sens[(65 * i) + 60] = 0xFF;
                                _buf_sens[(65 * i) + 61] = 0xFF;
                                _buf_sens[(65 * i) + 62] = 0xFF;
                                _buf_sens[(65 * i) + 63] = 0xFF;
                                break;

                        }

                    }

                    // The extra-data block is read and written only after the sensor block has
                    // been written successfully, so a failure here leaves the new sensor data
                    // already stored.
                    if (write_d_d(_buf_sens, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, exf_wls_devices, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254) == 0)
                    {
                        //EEPROM
                        if (read_d_d(ref _buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, exf_prg_bs200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254) == 0)
                        {
                            // Only the first two bytes of the extra-data block come from _ram
                            // (data6 and data7); the remaining bytes are written back as they were
                            // read.
                            _buf_extra[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            _buf_extra[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;
                            if (write_d_d(_buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, exf_prg_bs200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254) == 0)
                            {
                                return (true);
                            }
                            else
                            {
                                return (false);
                            }
                        }
                        else
                        {
                            return (false);
                        }


                    }
                    else
                    {
                        return (false);
                    }



                }
                // This point is reached only when the sensor block could not be read.
                return (false);

            }
            catch
            {
                return (false);
            }


        }



        /// <summary>
        /// Reads an older layout with one byte per siren. The low seven bits are lettore and bit 7,
        /// tested through IsBitSet, sets is_wireless. tipo is not touched. The dispatcher below
        /// does not call it.
        /// </summary>
        public bool LeggiWLSDevice_Sirene_10_20(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[general.MAX_NUM_SIRENE];
            if (read_d_d(ref _buf, general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, general.MAX_NUM_SIRENE, 0xff) == 0)
            {
                for (byte i = 0; i < _MAX_NUM_SIRENE; i++)
                {
                    // For example, the byte 0x85 gives lettore 0x85 & 0x7F = 5, with bit 7 set.
                    _ram.SireneViaRadio[i].lettore = (byte)Convert.ToByte(_buf[i] & 0x7f);
                    _ram.SireneViaRadio[i].is_wireless = myLib.general.IsBitSet(_buf[i], 7);
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Reads the two-byte siren records written by ScriviWLSDevice_Sirene_40. It fills lettore
        /// and tipo, and sets is_wireless from tipo.
        /// </summary>
        public bool LeggiWLSDevice_Sirene_40(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _buf = new byte[2 * general.MAX_NUM_SIRENE];
            if (read_d_d(ref _buf, 2 * general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, 2 * general.MAX_NUM_SIRENE, 0xff) == 0)
            {
                // The loop bound is the _MAX_NUM_SIRENE member. It must stay no larger than
                // general.MAX_NUM_SIRENE, which sizes _buf, or i*2+1 runs past the buffer.
                for (byte i = 0; i < _MAX_NUM_SIRENE; i++)
                {

                    _ram.SireneViaRadio[i].lettore = _buf[i * 2];
                    // A nonzero tipo byte means wireless, so a cleared entry (tipo 0) reads back
                    // as not wireless.
                    _ram.SireneViaRadio[i].is_wireless = (_buf[i * 2 + 1] != 0 ? true : false);
                    _ram.SireneViaRadio[i].tipo = _buf[i * 2 + 1];
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }


        /// <summary>
        /// Firmware dispatcher for reading sirens. Every case, default included, reads the two-byte
        /// layout through LeggiWLSDevice_Sirene_40.
        /// </summary>
        public bool LeggiWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale
                case "5.0":

                    _ret = LeggiWLSDevice_Sirene_40(ref _ram);
                    break;

                default:

                    _ret = LeggiWLSDevice_Sirene_40(ref _ram);
                    break;

            }

            return (_ret);

        }

        /// <summary>
        /// Reads keypad pairs from eep_wls_tastiere in the layout that ScriviWLSDevice_TASTIERE_40
        /// writes, and sets is_wireless to true when tipo is nonzero.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere_40(ref general.Tag_RAM_Globale _ram)
        {

            byte[] _buf = new byte[general.MAX_NUM_TASTIERE * 2];
            if (read_d_d(ref _buf, general.MAX_NUM_TASTIERE * 2, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE * 2, 0xff) == 0)
            {
                // The loop is bounded by _MAX_NUM_TASTIERE while the buffer holds
                // general.MAX_NUM_TASTIERE pairs, so the member must not be larger.
                for (byte i = 0; i < _MAX_NUM_TASTIERE; i++)
                {
                    _ram.TastiereViaRadio[i].lettore = _buf[i * 2];
                    _ram.TastiereViaRadio[i].is_wireless = (_buf[i * 2 + 1] != 0 ? true : false);
                    _ram.TastiereViaRadio[i].tipo = _buf[i * 2 + 1];
                }
            }
            else
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Firmware dispatcher for reading keypads. Every path runs LeggiWLSDevice_Tastiere_40.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere(ref general.Tag_RAM_Globale _ram)
        {
            bool _ret = true;
            switch (_Firmware.Substring(0, 3))
            {
                case "4.0": //versione firmware uguale

                case "5.0":
                    _ret = LeggiWLSDevice_Tastiere_40(ref _ram);
                    break;

                default:

                    //inizializzazione di default
                    _ret = LeggiWLSDevice_Tastiere_40(ref _ram);
                    break;

            }

            return (_ret);

        }


        /// <summary>
        /// Turns four bytes from a sensor record into a label such as " fw:5.12", or into an empty
        /// string when any byte is 0x00 or 0xFF.
        /// </summary>
        private string ValutaIndicazioneFirmware(byte Buf1, byte Buf2, byte Buf3, byte Buf4)
        {
            // This local variable hides the class member _Firmware that the dispatchers read, so
            // this method does not change it.
            string _Firmware = "";
            byte[] BufFirmware = new byte[4];

            if ((Buf1 != 0x00) && (Buf2 != 0x00) && (Buf3 != 0x00) && (Buf4 != 0x00) &&
                (Buf1 != 0xFF) && (Buf2 != 0xFF) && (Buf3 != 0xFF) && (Buf4 != 0xFF))
            {
                BufFirmware[0] = Buf1;
                BufFirmware[1] = Buf2;
                BufFirmware[2] = Buf3;
                BufFirmware[3] = Buf4;

                // For example, the ASCII bytes '0','5','1','2' decode to "0512".
                _Firmware = System.Text.Encoding.ASCII.GetString(BufFirmware);
                // A dot is placed after the first two characters, so "0512" becomes "05.12".
                _Firmware = _Firmware.Substring(0, 2) + "." + _Firmware.Substring(2, 2);
                // A single leading '0' is dropped, so "05.12" becomes "5.12"; a value such as
                // "10.03" stays as it is.
                if (_Firmware.Substring(0, 1) == "0")
                {
                    _Firmware = _Firmware.Substring(1);
                }
                if (_Firmware != "")
                {
                    _Firmware = " fw:" + _Firmware;
                }
            }

            return _Firmware;
        }



        /// <summary>
        /// Loads receiver quale from its three blocks (keys, sensors, extra data) into
        /// Ricevitore_viaradio[quale]. Each read happens only if the previous one succeeded, and it
        /// returns false on the first failed read or on any exception.
        /// </summary>
        public bool LeggiRicevitore_ALL(ref general.Tag_RAM_Globale _ram, byte quale)
        {
            try
            {
                byte[] _buf = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
                byte[] _buf_sens = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
                byte[] _buf_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];

                // These addresses use the same base + blocksize*quale scheme as ScriviRicevitore,
                // so the reader and the writer use the same bytes.
                int exf_wls_keys = mappaRam.exf_wls_keys + (mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 * quale);
                int exf_wls_devices = mappaRam.exf_wls_devices + (mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200 * quale);
                int exf_prg_bs200 = mappaRam.exf_prg_bs200 + (mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200 * quale);
                // The dati flag is cleared before reading and set again only when all three blocks
                // have loaded. A false return therefore leaves dati false, even if some fields
                // were already filled.
                _ram.Ricevitore_viaradio[quale].dati = false;

                //EEPROM RICEVITORE
                if (read_d_d(ref _buf, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, exf_wls_keys, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 254) == 0)
                {

                    // From each 33-byte key record, only the first four bytes are used. For
                    // example, key 1 reads bytes 33 to 36.
                    for (int i = 0; i < _MAX_NUM_CHIAVI_BS100_BS200; i++)
                    {
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1 = _buf[(i * 33) + 0];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2 = _buf[(i * 33) + 1];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3 = _buf[(i * 33) + 2];
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode = _buf[(i * 33) + 3];
                    }


                    if (read_d_d(ref _buf_sens, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, exf_wls_devices, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 254) == 0)
                    {

                        for (int i = 0; i < _MAX_NUM_SENSORI_RICEVITORE; i++)
                        {
                            // This unpacks the 65-byte sensor records in the same layout
                            // ScriviRicevitore packs: bytes 0 to 29 become data1 to data30 and
                            // bytes 56 to 58 become the terminals.
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1 = _buf_sens[(65 * i) + 0];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2 = _buf_sens[(65 * i) + 1];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3 = _buf_sens[(65 * i) + 2];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4 = _buf_sens[(65 * i) + 3];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5 = _buf_sens[(65 * i) + 4];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6 = _buf_sens[(65 * i) + 5];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7 = _buf_sens[(65 * i) + 6];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8 = _buf_sens[(65 * i) + 7];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9 = _buf_sens[(65 * i) + 8];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10 = _buf_sens[(65 * i) + 9];

                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11 = _buf_sens[(65 * i) + 10];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12 = _buf_sens[(65 * i) + 11];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13 = _buf_sens[(65 * i) + 12];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14 = _buf_sens[(65 * i) + 13];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15 = _buf_sens[(65 * i) + 14];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16 = _buf_sens[(65 * i) + 15];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17 = _buf_sens[(65 * i) + 16];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18 = _buf_sens[(65 * i) + 17];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19 = _buf_sens[(65 * i) + 18];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20 = _buf_sens[(65 * i) + 19];

                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21 = _buf_sens[(65 * i) + 20];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22 = _buf_sens[(65 * i) + 21];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23 = _buf_sens[(65 * i) + 22];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24 = _buf_sens[(65 * i) + 23];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25 = _buf_sens[(65 * i) + 24];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26 = _buf_sens[(65 * i) + 25];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27 = _buf_sens[(65 * i) + 26];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28 = _buf_sens[(65 * i) + 27];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29 = _buf_sens[(65 * i) + 28];
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30 = _buf_sens[(65 * i) + 29];

                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1 = _buf_sens[(65 * i) + 56];
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2 = _buf_sens[(65 * i) + 57];
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3 = _buf_sens[(65 * i) + 58];
                            // Bytes 50 to 53 of each sensor record become a firmware label through
                            // ValutaIndicazioneFirmware. It is an empty string when any of those
                            // bytes is 0x00 or 0xFF.
                            _ram.Ricevitore_viaradio[quale].release_firmware[i] = 
                                ValutaIndicazioneFirmware(_buf_sens[(65 * i) + 50], _buf_sens[(65 * i) + 51],
                                                          _buf_sens[(65 * i) + 52], _buf_sens[(65 * i) + 53]);
                        }


                        //EEPROM
                        if (read_d_d(ref _buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, exf_prg_bs200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 254) == 0)
                        {
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = _buf_extra[0];
                            // data6_Copia keeps a second copy of data6 as it was read from the
                            // device.
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = _buf_extra[1];
                            // dati is set only here, after the last of the three reads has
                            // succeeded.
                            _ram.Ricevitore_viaradio[quale].dati = true;
                        }
                        else
                        {
                            return (false);
                        }

                    }
                    else
                    {
                        return (false);
                    }

                }
                else
                {
                    return (false);
                }

                return (true);
            }
            catch
            {
                return (false);
            }
        }



        /// <summary>
        /// Reads the block that marks which power stations are configured and stores its first two
        /// bytes in DevPresenti.Stazioni.
        /// </summary>
        public bool LeggiStazioniConfigurate(ref general.Tag_RAM_Globale _ram)
        {
            byte[] _dati = new byte[mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI];
            // The block's address is eep_disp_presenti plus the sizes of the eleven blocks before
            // it, in the order listed. If any of those sizes changes, this offset moves with it.
            int exf_dev_presenti = mappaRam.eep_disp_presenti + mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SL_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SENSORIBUS_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SONDETEMPERATURA_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_SCHEDETAPPARELLE_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_FLEX010R_PRESENTI +
                                                                mappaRam.MAX_NUM_STRUCT_NEBBIOGENO_PRESENTI;
            if (read_d_d(ref _dati, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, exf_dev_presenti, mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI, 0xff) == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_STAZALIMENTAZ_PRESENTI; i++)
                {
                    // BitConverter.ToUInt16 combines bytes 0 and 1 in host byte order, so the
                    // block must be at least two bytes long.
                    _ram.DevPresenti.Stazioni = BitConverter.ToUInt16(_dati, 0);
                }
            }
            else 
            {
                return (false);
            }
            return (true);
        }


    }
}
