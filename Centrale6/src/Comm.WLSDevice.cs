/*
 * Reads and writes the wireless-device configuration of a control panel over the serial port, as
 * one part of the Comm class. Each Leggi or Find method reads a fixed-size byte block through
 * read_d_d, at an address taken from mappaRam, and unpacks it into the matching array of the
 * Tag_RAM_Globale passed by ref. Each Scrivi method packs the same fields back into bytes and
 * sends them with write_d_d. Most of these methods return false at once when PortaSeriale is 0xFF,
 * and a checked transfer that fails is reported through MessaggioErrore before false is returned.
 * The Annulla and Cancella methods send radio commands through EseguiComando_VIARADIO instead of
 * touching memory blocks.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Address map of the panel memory: block addresses and sizes used by every read and write
        /// below. It starts null, so it must be assigned before any method here runs, or the first
        /// access throws NullReferenceException.
        /// </summary>
        private Map mappaRam = null;

        /// <summary>
        /// Finds which radio receivers are present and reads each one's release text. A bitmask
        /// block is read into lettori and copied to _ram.Radiointerfaces, and each set bit then
        /// triggers a 7-byte read of that receiver's release record. The first failed read is
        /// reported, pb1 is hidden and false is returned, while releases already stored in _ram are
        /// kept.
        /// </summary>
        public bool FindRadioInterface(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte locerror = 0xFF, i;
            byte[] lettori = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            byte[] radioreleases = new byte[32];
            byte[] release_lettore = new byte[7];

            pb1.Visible = true;
            pb1.Minimum = 0;
            // The bar counts one step for the bitmask read, one per bitmask byte copied and one
            // more after the release reads.
            pb1.Maximum = (mappaRam.MAX_NUM_LETTORI_VIA_RADIO + 3);
            pb1.Value = 0;
            // read_d_d returns 0 on success; any other value is an error code that MessaggioErrore
            // shows.
            locerror = read_d_d(lettori, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, mappaRam.lettori_via_radio, (byte)mappaRam.MAX_NUM_LETTORI_VIA_RADIO, 0, 0, PortaSeriale);
            if (locerror == 0)
            {
                pb1.Value = 1;
                for (i = 0; i < mappaRam.MAX_NUM_LETTORI_VIA_RADIO; i++)
                {
                    _ram.Radiointerfaces[i] = lettori[i];
                    pb1.Value++;
                }
                byte indice_lettore;
                ASCIIEncoding BytetoASCII = new ASCIIEncoding();
                // Each non-zero byte is a bitmask of eight receivers; zero bytes are skipped
                // without any serial traffic.
                for (i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    if (_ram.Radiointerfaces[i] != 0)
                    {
                        for (byte j = 0; j < 8; j++)
                        {
                            if (myLib.general.IsBitSet(lettori[i], j))
                            {
                                // Receiver number is bit position plus eight per byte: bit 3 of
                                // byte 1 gives 3 + 8 = 11, whose record starts at
                                // eep_radiolettori_releases + 7 * 11 = +77. Convert.ToByte throws
                                // OverflowException if the sum passes 255.
                                indice_lettore = Convert.ToByte(j + (8 * i));
                                locerror = read_d_d(release_lettore, 7, (mappaRam.eep_radiolettori_releases + (7 * indice_lettore)), (byte)7, (byte)1, (byte)indice_lettore, PortaSeriale);
                                if (locerror == 0)
                                {
                                    // Only bytes 2 to 5 of the 7-byte record become the release
                                    // text, decoded as ASCII into slot 11 in the example above;
                                    // bytes 0, 1 and 6 are not kept.
                                    _ram.RadioReleases[(j + (8 * i))] = BytetoASCII.GetString(release_lettore, 2, 4);
                                }
                                else
                                {
                                    MessaggioErrore(locerror);
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                        }
                    }
                }
                pb1.Value++;
                pb1.Visible = false;
                return true;
            }
            MessaggioErrore(locerror);
            pb1.Visible = false;
            return false;
        }
        /// <summary>
        /// Writes the enabled-expander table. With quale equal to general.LEGGI_TUTTI the
        /// _ram.exp_wireless.abilitati bytes are written as they are. Otherwise the table is read
        /// back from the panel, the bit numbered quale is set and the result is written again, so
        /// the other expanders keep what the panel holds, not what _ram holds.
        /// </summary>
        public bool ScriviRadioExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte locerror = 0xFF;
            byte[] expaper = new byte[_ram.exp_wireless.abilitati.Length];
            if (quale == general.LEGGI_TUTTI)
            {
                for (int i = 0; i < _ram.exp_wireless.abilitati.Length; i++)
                {
                    expaper[i] = _ram.exp_wireless.abilitati[i];
                }
                locerror = write_d_d(expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, (byte)mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF, (byte)0, PortaSeriale);
                if (locerror == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(locerror);
                    return false;
                }
            }
            else
            {
                locerror = read_d_d(expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, (byte)mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF, (byte)(0), PortaSeriale);
                if (locerror == 0)
                {
                    // The first 8 bytes are read as one 64-bit mask, bit quale is set and the mask
                    // becomes the new 8-byte expaper. On a little-endian machine quale 10 sets bit
                    // 2 of byte 1. This path only sets bits and never clears them, and ToUInt64
                    // needs expaper to hold at least 8 bytes.
                    expaper = BitConverter.GetBytes(myLib.general.SetBit64(BitConverter.ToUInt64(expaper, 0), Convert.ToByte(quale), true));
                    locerror = write_d_d(expaper, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, (byte)mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF, (byte)0, PortaSeriale);
                    if (locerror == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore(locerror);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore(locerror);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the enabled-expander table through the receiver numbered _ram.Radiointerface and
        /// copies its first MAX_NUM_STRUCT_EXPANDER_PRESENTI bytes into
        /// _ram.exp_wireless.abilitati. That count must not exceed the 40-byte buffer or the length
        /// of abilitati, or the copy throws IndexOutOfRangeException.
        /// </summary>
        public bool LeggiRadioExpander(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            byte[] wireless_exp = new byte[40];
            locerror = read_d_d(wireless_exp, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, (byte)mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF, Convert.ToByte(_ram.Radiointerface), PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                {
                    _ram.exp_wireless.abilitati[i] = wireless_exp[i];
                }
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same read and copy as LeggiRadioExpander; pb1 is only hidden on exit and is never shown
        /// or moved here.
        /// </summary>
        public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte locerror = 0xFF;
            byte[] wireless_exp = new byte[40];

            locerror = read_d_d(wireless_exp, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, (byte)mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF, Convert.ToByte(_ram.Radiointerface), PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                {
                    _ram.exp_wireless.abilitati[i] = wireless_exp[i];
                }
            }
            else
            {
                MessaggioErrore(locerror);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Same as FindRadioExpander except that 0 goes to read_d_d where that method passes
        /// _ram.Radiointerface.
        /// </summary>
        public bool FindRadioExpander30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte locerror = 0xFF;
            byte[] wireless_exp = new byte[40];
            locerror = read_d_d(wireless_exp, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, (byte)mappaRam.MAX_NUM_EXP_WIRELESS, 0xFF, 0, PortaSeriale);  
            if (locerror == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                {
                    _ram.exp_wireless.abilitati[i] = wireless_exp[i];
                }
            }
            else
            {
                MessaggioErrore(locerror);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Returns true when the low nibble of the second byte of terminal quale's 3-byte record is
        /// non-zero. Returns false with no port open or on a read error.
        /// </summary>
        public bool VerificaCongruenzaWls(int quale)
        {
            byte locerror = 0xFF;
            byte[] generic_opt = new byte[2];
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            // Only the first 2 of the terminal's 3 bytes are read; terminal 5 starts at
            // exf_prg_generic_term + 15.
            locerror = read_d_d(generic_opt, 2, (mappaRam.exf_prg_generic_term + (3 * quale)), 2, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
            {
                if (general.RestituisciNibble(0, generic_opt[1]) != 0)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
        }

        /// <summary>
        /// Reads the tapparelle wireless table: two bytes per unit (lettore, tipo) and a presence
        /// bitmap with one bit per unit. If the firmware is below 4.02 nothing is read and true is
        /// returned with _ram unchanged.
        /// </summary>
        public bool LeggiWLSDevice_Tapparelle(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            Version fwversion = null;
            try
            {
                // The Version constructor throws on null, on a single number such as "4" and on
                // non-numeric text. The catch then assumes 4.01, which falls below the gate. Note
                // that "4.10" parses to minor 10 and so counts as above 4.02.
                fwversion = new Version(_ram.firmware);
            }
            catch
            {
                fwversion = new Version("4.01");
            }
            if (fwversion >= new Version("4.02"))               // le tapparelle sono a 40 come il resto, le centrali con fw < 4.02 non supportano le tapparelle a via radio
            {
                byte[] wls_tapp = new byte[general.MAX_NUM_TAPPARELLA * 2];
                // One bit per unit plus a spare byte: with 16 units the bitmap takes 16 / 8 + 1 =
                // 3 bytes.
                byte[] tapp_wls_presenti = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
                locerror = read_d_d(wls_tapp, general.MAX_NUM_TAPPARELLA * 2, mappaRam.eep_wls_tapp, general.MAX_NUM_TAPPARELLA * 2, 0xFF, 0, PortaSeriale);
                // Only the result of the pair-table read is checked; this call's return value is
                // not kept.
                read_d_d(tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, mappaRam.eep_tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, 0xFF, 0, PortaSeriale);
                if (locerror == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                    {
                        _ram.TapparelleViaRadio[i].lettore = wls_tapp[(i * 2)];
                        _ram.TapparelleViaRadio[i].tipo = wls_tapp[(i * 2) + 1];
                        // Unit i's presence flag is bit i % 8 of byte i / 8: unit 10 uses bit 2 of
                        // byte 1.
                        _ram.TapparelleViaRadio[i].is_wireless = myLib.general.IsBitSet(tapp_wls_presenti[Convert.ToByte(i / 8)], Convert.ToByte(i % 8));
                    }
                }
                else
                {
                    MessaggioErrore(locerror);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same two-block layout as the tapparelle read, with no firmware check: a lettore/tipo
        /// pair per unit plus a presence bitmap, and only the pair read's result is checked.
        /// </summary>
        public bool LeggiWLSDevice_Nebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_nebb = new byte[general.MAX_NUM_NEBBIOGENI * 2];
            byte[] nebb_wls_presenti = new byte[(general.MAX_NUM_NEBBIOGENI / 8) + 1];
            locerror = read_d_d(wls_nebb, general.MAX_NUM_NEBBIOGENI * 2, mappaRam.eep_wls_nebb, general.MAX_NUM_NEBBIOGENI * 2, 0xFF, 0, PortaSeriale);
            read_d_d(nebb_wls_presenti, (general.MAX_NUM_NEBBIOGENI / 8) + 1, mappaRam.eep_nebb_wls_presenti, (general.MAX_NUM_NEBBIOGENI / 8) + 1, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    _ram.NebbiogeniViaRadio[i].lettore = wls_nebb[(i * 2)];
                    _ram.NebbiogeniViaRadio[i].tipo = wls_nebb[(i * 2) + 1];
                    _ram.NebbiogeniViaRadio[i].is_wireless = myLib.general.IsBitSet(nebb_wls_presenti[Convert.ToByte(i / 8)], Convert.ToByte(i % 8));
                }
                return true;
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
        }
        /// <summary>
        /// Reads a lettore/tipo pair per sonda from the block at eep_wls_tastiere plus two bytes
        /// for each of the MAX_NUM_TASTIERE_EVENTI entries. No presence bitmap is used here.
        /// </summary>
        public bool LeggiWLSDevice_SondeTermiche(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_shts = new byte[general.MAX_NUM_SONDATERMICA * 2];
            locerror = read_d_d(wls_shts, general.MAX_NUM_SONDATERMICA * 2, (mappaRam.eep_wls_tastiere + (2 * general.MAX_NUM_TASTIERE_EVENTI)), general.MAX_NUM_SONDATERMICA * 2, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    _ram.SensoreTemperaturaViaRadio[i].lettore = wls_shts[(i * 2)];
                    // is_wireless is not stored on the panel; it is derived from tipo, so any
                    // non-zero tipo counts as wireless.
                    _ram.SensoreTemperaturaViaRadio[i].is_wireless = (wls_shts[(i * 2) + 1] != 0);
                    _ram.SensoreTemperaturaViaRadio[i].tipo = wls_shts[(i * 2) + 1];
                }
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads a lettore/tipo pair per sirena. is_wireless starts as tipo != 0 and is then
        /// cleared for tipo 4 as well, so only tipo values other than 0 and 4 count as wireless.
        /// </summary>
        public bool LeggiWLSDevice_Sirene_40(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_sirene = new byte[2 * general.MAX_NUM_SIRENE];
            locerror = read_d_d(wls_sirene, 2 * general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, 2 * general.MAX_NUM_SIRENE, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    _ram.SireneViaRadio[i].lettore = wls_sirene[(i * 2)];
                    _ram.SireneViaRadio[i].is_wireless = (wls_sirene[(i * 2) + 1] != 0);
                    _ram.SireneViaRadio[i].tipo = wls_sirene[(i * 2) + 1];
                    if (_ram.SireneViaRadio[i].tipo == 0 || _ram.SireneViaRadio[i].tipo == 4)
                    {
                        _ram.SireneViaRadio[i].is_wireless = false;
                    }
                }
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Picks the siren reader from the first three characters of _cliente.Firmware. Substring
        /// throws ArgumentOutOfRangeException if Firmware is shorter than three characters. Both
        /// branches call LeggiWLSDevice_Sirene_40, so the result is the same for any prefix.
        /// </summary>
        public bool LeggiWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            bool res = true;
            string firmware = _cliente.Firmware.Substring(0, 3);
            if (firmware == "4.0" || firmware == "5.0")
            {
                res = LeggiWLSDevice_Sirene_40(ref _ram);
            }
            else
            {
                res = LeggiWLSDevice_Sirene_40(ref _ram);
            }
            return res;
        }

        /// <summary>
        /// Reads the one-byte-per-keypad layout: the low 7 bits hold lettore and bit 7 is the
        /// wireless flag, so 0x85 gives lettore 5 and wireless true. tipo is not set by this
        /// layout.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere_10_20(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_tastiere = new byte[general.MAX_NUM_TASTIERE];
            locerror = read_d_d(wls_tastiere, general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    _ram.TastiereViaRadio[i].lettore = Convert.ToByte(wls_tastiere[i] & 0x7F);
                    _ram.TastiereViaRadio[i].is_wireless = myLib.general.IsBitSet(wls_tastiere[i], 7);
                }
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the two-byte-per-keypad layout (lettore, tipo); is_wireless comes from tipo being
        /// non-zero.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere_40(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_tastiere = new byte[general.MAX_NUM_TASTIERE * 2];
            locerror = read_d_d(wls_tastiere, general.MAX_NUM_TASTIERE * 2, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE * 2, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    _ram.TastiereViaRadio[i].lettore = wls_tastiere[(i * 2)];
                    _ram.TastiereViaRadio[i].is_wireless = (wls_tastiere[(i * 2) + 1] != 0);
                    _ram.TastiereViaRadio[i].tipo = (byte)wls_tastiere[(i * 2) + 1];
                }
            }
            else
            {
                MessaggioErrore(locerror);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Same prefix test as the siren reader, with the same Substring precondition; both
        /// branches use the two-byte layout of LeggiWLSDevice_Tastiere_40.
        /// </summary>
        public bool LeggiWLSDevice_Tastiere(ref general.Tag_RAM_Globale _ram)
        {
            bool res = true;
            string firmware = _cliente.Firmware.Substring(0, 3);
            if (firmware == "4.0" || firmware == "5.0")
            {
                res = LeggiWLSDevice_Tastiere_40(ref _ram);
            }
            else
            {
                res = LeggiWLSDevice_Tastiere_40(ref _ram);                 
            }

            return res;

        }
        /// <summary>
        /// Writes the tapparelle pair table and presence bitmap, under the same 4.02 gate and
        /// fallback as the read. Below the gate nothing is sent and true is returned.
        /// </summary>
        public bool ScriviWLSDevice_Tapparelle(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            byte locerror1 = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            Version fwversion = null;
            try
            {
                fwversion = new Version(_ram.firmware);
            }
            catch
            {
                fwversion = new Version("4.01");
            }
            if (fwversion >= new Version("4.02"))               // le tapparelle sono a 40 come il resto
            {
                byte[] wls_tapp = new byte[2 * general.MAX_NUM_TAPPARELLA];
                // The bitmap starts all zero and every unit's bit is set or cleared from
                // is_wireless, so spare bits in the last byte go out as 0.
                byte[] tapp_wls_presenti = new byte[(general.MAX_NUM_TAPPARELLA / 8) + 1];
                for (byte i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    wls_tapp[i * 2] = _ram.TapparelleViaRadio[i].lettore;
                    wls_tapp[(i * 2) + 1] = _ram.TapparelleViaRadio[i].tipo;
                    tapp_wls_presenti[i / 8] = myLib.general.SetBit(tapp_wls_presenti[i / 8], Convert.ToByte(i % 8), _ram.TapparelleViaRadio[i].is_wireless);
                }
                // Both blocks are written before either result is checked; true needs both to
                // return 0.
                locerror = write_d_d(wls_tapp, 2 * general.MAX_NUM_TAPPARELLA, mappaRam.eep_wls_tapp, 2 * general.MAX_NUM_TAPPARELLA, 0xFF, 0, PortaSeriale);
                locerror1 = write_d_d(tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, mappaRam.eep_tapp_wls_presenti, (general.MAX_NUM_TAPPARELLA / 8) + 1, 0xFF, 0, PortaSeriale);
                if ((locerror == 0) && (locerror1 == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(locerror, 1);
                    return false;
                }
            }
            else
                return true;
        }
        /// <summary>
        /// Writes the nebbiogeni pair table and presence bitmap, built the same way as for the
        /// tapparelle but with no firmware gate. Both writes run before their results are checked.
        /// </summary>
        public bool ScriviWLSDevice_Nebbiogeni(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            byte locerror1 = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_nebb = new byte[2 * general.MAX_NUM_NEBBIOGENI];
            byte[] nebb_wls_presenti = new byte[(general.MAX_NUM_NEBBIOGENI / 8) + 1];
            for (byte i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
            {
                wls_nebb[i * 2] = _ram.NebbiogeniViaRadio[i].lettore;
                wls_nebb[(i * 2) + 1] = _ram.NebbiogeniViaRadio[i].tipo;
                nebb_wls_presenti[i / 8] = myLib.general.SetBit(nebb_wls_presenti[i / 8], Convert.ToByte(i % 8), _ram.NebbiogeniViaRadio[i].is_wireless);
            }
            locerror = write_d_d(wls_nebb, 2 * general.MAX_NUM_NEBBIOGENI, mappaRam.eep_wls_nebb, 2 * general.MAX_NUM_NEBBIOGENI, 0xFF, 0, PortaSeriale);
            locerror1 = write_d_d(nebb_wls_presenti, (general.MAX_NUM_NEBBIOGENI / 8) + 1, mappaRam.eep_nebb_wls_presenti, (general.MAX_NUM_NEBBIOGENI / 8) + 1, 0xFF, 0, PortaSeriale);
            if ((locerror == 0) && (locerror1 == 0))
                return true;
            else
            {
                MessaggioErrore(locerror, 1);
                return false;
            }
        }
        /// <summary>
        /// Writes only lettore and tipo for each sonda. is_wireless is not sent, so on the next
        /// read it comes back as tipo != 0 whatever it was set to here. The block goes at
        /// eep_wls_tastiere plus two bytes per MAX_NUM_TASTIERE entry.
        /// </summary>
        public bool ScriviWLSDevice_SondeTermiche(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_shts = new byte[2 * general.MAX_NUM_SONDATERMICA];
            for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
            {
                wls_shts[i * 2] = _ram.SensoreTemperaturaViaRadio[i].lettore;
                wls_shts[(i * 2) + 1] = _ram.SensoreTemperaturaViaRadio[i].tipo;                
            }

            locerror = write_d_d(wls_shts, 2 * general.MAX_NUM_SONDATERMICA, (mappaRam.eep_wls_tastiere + (2 * general.MAX_NUM_TASTIERE)), 2 * general.MAX_NUM_SONDATERMICA, 0xFF, 0, PortaSeriale);

            if (locerror == 0)
                return true;
            else
            {
                MessaggioErrore(locerror, 1);
                return false;
            }
        }
        /// <summary>
        /// Same firmware-prefix dispatch as the readers; every prefix ends in
        /// ScriviWLSDevice_Sirene_40.
        /// </summary>
        public bool ScriviWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            bool res = true;
            string firmware = _cliente.Firmware.Substring(0, 3);
            if (firmware == "4.0" || firmware == "5.0")
            {
                res = ScriviWLSDevice_Sirene_40(ref _ram);
            }
            else
            {
                res = ScriviWLSDevice_Sirene_40(ref _ram);
            }
            return res;
        }
        /// <summary>
        /// Writes lettore and tipo for each sirena. is_wireless is not sent; on reading back, it is
        /// rebuilt from tipo, with 0 and 4 counting as not wireless.
        /// </summary>
        public bool ScriviWLSDevice_Sirene_40(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_sirens = new byte[2 * general.MAX_NUM_SIRENE];
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                wls_sirens[i * 2] = _ram.SireneViaRadio[i].lettore;
                wls_sirens[(i * 2) + 1] = _ram.SireneViaRadio[i].tipo;
            }
            locerror = write_d_d(wls_sirens, 2 * general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, 2 * general.MAX_NUM_SIRENE, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
                return true;
            else
            {
                MessaggioErrore(locerror, 1);
                return false;
            }
        }
        /// <summary>
        /// Same prefix dispatch for keypads; both branches write the two-byte layout.
        /// </summary>
        public bool ScriviWLSDevice_TASTIERE(ref general.Tag_RAM_Globale _ram)
        {
            bool res = true;
            string firmware = _cliente.Firmware.Substring(0, 3);
            if (firmware == "4.0" || firmware == "5.0")
            {
                res = ScriviWLSDevice_TASTIERE_40(ref _ram);
            }
            else
            {
                res = ScriviWLSDevice_TASTIERE_40(ref _ram);
            }
            return res;
        }
        /// <summary>
        /// Writes the (lettore, tipo) pair layout that LeggiWLSDevice_Tastiere_40 reads back.
        /// is_wireless is not sent; it follows tipo on the next read.
        /// </summary>
        public bool ScriviWLSDevice_TASTIERE_40(ref general.Tag_RAM_Globale _ram)
        {
            byte locerror = 0xFF;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            byte[] wls_keys = new byte[2 * general.MAX_NUM_TASTIERE];
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                wls_keys[i * 2] = _ram.TastiereViaRadio[i].lettore;
                wls_keys[(i * 2) + 1] = _ram.TastiereViaRadio[i].tipo;
            }
            locerror = write_d_d(wls_keys, 2 * general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, 2 * general.MAX_NUM_TASTIERE, 0xFF, 0, PortaSeriale);
            if (locerror == 0)
                return true;
            else
            {
                MessaggioErrore(locerror, 1);
                return false;
            }
        }

        /// <summary>
        /// Reads the per-terminal programming record of 3 bytes: an option byte, sensitivity and
        /// type_amp. Either the whole block is read (quale == general.LEGGI_TUTTI) or just terminal
        /// quale's record. The option byte unpacks as low nibble sensore_video, bit 4 is_video, bit
        /// 5 is_wireless and bit 6 free1; bit 7 is not unpacked here.
        /// </summary>
        public bool LeggiPrgGenericTerm(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte locerror = 0xFF;
            byte genericopt = 0;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] prg_generic_term = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_WLS_PGM_DATA;
                pb1.Value = 0;
                locerror = read_d_d(prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 0xFF, 0, PortaSeriale);
               
                if (locerror == 0)
                {
                    // If an exception is thrown while unpacking, the loop stops and the terminals
                    // already filled stay in _ram. The method still returns true.
                    try
                    {
                        for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                        {
                            genericopt = prg_generic_term[(i * 3)];
                            // For example, option byte 0x35 gives sensore_video 5, is_video 1,
                            // is_wireless 1 and free1 0.
                            _ram.prg_generic_term[i].generic_opt.sensore_video = Convert.ToByte(genericopt & 0x0F);
                            _ram.prg_generic_term[i].generic_opt.is_video = Convert.ToByte(myLib.general.IsBitSet(genericopt, 4) == true ? 1 : 0);
                            _ram.prg_generic_term[i].generic_opt.is_wireless = Convert.ToByte(myLib.general.IsBitSet(genericopt, 5) == true ? 1 : 0);
                            _ram.prg_generic_term[i].generic_opt.free1 = Convert.ToByte(myLib.general.IsBitSet(genericopt, 6) == true ? 1 : 0);
                            _ram.prg_generic_term[i].sensitivity = prg_generic_term[(i * 3) + 1];
                            _ram.prg_generic_term[i].type_amp = prg_generic_term[(i * 3) + 2];
                            pb1.Value++;
                        }
                    }
                    catch (Exception) { }
                }
                else
                {
                    MessaggioErrore(locerror);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] generic_opt = new byte[3];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // A single terminal's record starts at exf_prg_generic_term + 3 * quale; terminal
                // 4 starts at offset 12.
                locerror = read_d_d(generic_opt, 3, (mappaRam.exf_prg_generic_term + (3 * quale)), 3, 0xFF, 0, PortaSeriale);
                pb1.Value = 1;
                if (locerror == 0)
                {
                    genericopt = generic_opt[0];
                    _ram.prg_generic_term[quale].generic_opt.sensore_video = Convert.ToByte(genericopt & 0x0F);
                    _ram.prg_generic_term[quale].generic_opt.is_video = Convert.ToByte(myLib.general.IsBitSet(genericopt, 4) == true ? 1 : 0);
                    _ram.prg_generic_term[quale].generic_opt.is_wireless = Convert.ToByte(myLib.general.IsBitSet(genericopt, 5) == true ? 1 : 0);
                    _ram.prg_generic_term[quale].generic_opt.free1 = Convert.ToByte(myLib.general.IsBitSet(genericopt, 6) == true ? 1 : 0);
                    _ram.prg_generic_term[quale].sensitivity = generic_opt[1];
                    _ram.prg_generic_term[quale].type_amp = generic_opt[2];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(locerror);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Packs terminal records back into 3-byte form and writes either the whole block (quale ==
        /// general.LEGGI_TUTTI) or only terminal quale's 3 bytes. The option byte is built from
        /// sensore_video, then bits 4 to 7 are set or cleared from is_video, is_wireless, free1 and
        /// free2.
        /// </summary>
        public bool ScriviPrgGenericTerm(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte locerror = 0xFF;
            byte genericopt = 0;
            if (PortaSeriale == 0xFF)
            {
                return false;
            }
            if (quale == general.LEGGI_TUTTI)
            {
                byte[] prg_generic_term = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The buffer starts all zero, so any bytes past MAX_NUM_TERMINALI_LOGICI * 3 in
                // the block are written as 0.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    genericopt = 0x00;
                    genericopt = _ram.prg_generic_term[i].generic_opt.sensore_video;
                    // SetBit overwrites bits 4 to 7 of sensore_video. With sensore_video 5,
                    // is_video 1, is_wireless 1 and the free flags 0, the byte becomes 0x35; a
                    // sensore_video above 15 keeps only its low nibble.
                    genericopt = myLib.general.SetBit(genericopt, 4, (_ram.prg_generic_term[i].generic_opt.is_video == 1));
                    genericopt = myLib.general.SetBit(genericopt, 5, (_ram.prg_generic_term[i].generic_opt.is_wireless == 1));
                    genericopt = myLib.general.SetBit(genericopt, 6, (_ram.prg_generic_term[i].generic_opt.free1 == 1));
                    genericopt = myLib.general.SetBit(genericopt, 7, (_ram.prg_generic_term[i].generic_opt.free2 == 1));
                    prg_generic_term[(i * 3)] = genericopt;
                    prg_generic_term[(i * 3) + 1] = _ram.prg_generic_term[i].sensitivity;
                    prg_generic_term[(i * 3) + 2] = _ram.prg_generic_term[i].type_amp;
                }
                if (PortaSeriale == 0xFF)
                {
                    return false;
                }
                locerror = write_d_d(prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.exf_prg_generic_term, mappaRam.MAX_NUM_WLS_PGM_DATA, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (locerror == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(locerror, 1);
                    return false;
                }
            }
            else
            {
                byte[] generic_opt = new byte[3];
                if (PortaSeriale == 0xFF)
                {
                    return false;
                }
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                genericopt = 0x00;
                genericopt = _ram.prg_generic_term[quale].generic_opt.sensore_video;
                genericopt = myLib.general.SetBit(genericopt, 4, (_ram.prg_generic_term[quale].generic_opt.is_video == 1));
                genericopt = myLib.general.SetBit(genericopt, 5, (_ram.prg_generic_term[quale].generic_opt.is_wireless == 1));
                genericopt = myLib.general.SetBit(genericopt, 6, (_ram.prg_generic_term[quale].generic_opt.free1 == 1));
                genericopt = myLib.general.SetBit(genericopt, 7, (_ram.prg_generic_term[quale].generic_opt.free2 == 1));
                generic_opt[0] = genericopt;
                generic_opt[1] = _ram.prg_generic_term[quale].sensitivity;
                generic_opt[2] = _ram.prg_generic_term[quale].type_amp;
                pb1.Value = 1;
                if (PortaSeriale == 0xFF)
                {
                    return false;
                }
                // Only this terminal's 3 bytes are written, so the records of other terminals on
                // the panel stay as they are.
                locerror = write_d_d(generic_opt, 3, (mappaRam.exf_prg_generic_term + (3 * quale)), 3, 0xFF, 0, PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (locerror == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(locerror, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends command 6 and then, only if that returns 0, command 8, both to receiver 255 with
        /// the given terminal and Tipo_Dispositivo. Returns true only when both calls return 0;
        /// RicevitoreUsato is passed by ref to each call.
        /// </summary>
        public bool AnnullaArruolaSensore(ref general.Tag_RAM_Globale _ram, int IndiceTerminale, byte Tipo_Dispositivo, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, 255, (byte)IndiceTerminale, 0, 0, Tipo_Dispositivo, 0xFF, ref RicevitoreUsato) == 0)
            {
                if (EseguiComando_VIARADIO((byte)8, 255, (byte)IndiceTerminale, 0, 0, Tipo_Dispositivo, 0xFF, ref RicevitoreUsato) == 0)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Same two-command sequence for a sirena, sent to the given Ricevitore with the fixed
        /// values 0, 1 and 12 in the middle arguments.
        /// </summary>
        public bool AnnullaArruolaSirena(ref general.Tag_RAM_Globale _ram, byte IndiceSirena, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndiceSirena, 0, 1, 12, 0xFF, ref RicevitoreUsato) == 0)
            {
                if (EseguiComando_VIARADIO((byte)8, Ricevitore, IndiceSirena, 0, 1, 12, 0xFF, ref RicevitoreUsato) == 0)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Same two-command sequence for a keypad, sent to the given Ricevitore with the fixed
        /// values 1, 0 and 11 in the middle arguments.
        /// </summary>
        public bool AnnullaArruolaTastiera(ref general.Tag_RAM_Globale _ram, byte IndiceTastiera, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndiceTastiera, 1, 0, 11, 0xFF, ref RicevitoreUsato) == 0)                     // STOP ARRUOLA TASTIERA
            {
                if (EseguiComando_VIARADIO((byte)8, Ricevitore, IndiceTastiera, 1, 0, 11, 0xFF, ref RicevitoreUsato) == 0)
                {
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Sends only command 6, with the same arguments as AnnullaArruolaSirena except 0xFF where
        /// that method passes 12; true when it returns 0.
        /// </summary>
        public bool CancellaSirenaArruolata(ref general.Tag_RAM_Globale _ram, byte IndiceSirena, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndiceSirena, 0, 1, 0xFF, 0xFF, ref RicevitoreUsato) == 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Sends only command 6, with the same arguments as AnnullaArruolaTastiera except 0xFF
        /// where that method passes 11; true when it returns 0.
        /// </summary>
        public bool CancellaTastieraArruolata(ref general.Tag_RAM_Globale _ram, byte IndirizzoTastiera, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndirizzoTastiera, 1, 0, 0xFF, 0xFF, ref RicevitoreUsato) == 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Uses the longer EseguiComando_VIARADIO overload, with 0, 0, 0, 1 after the address. The
        /// nebbiogeno and sonda deletes below differ from this one only in those four values.
        /// </summary>
        public bool CancellaTapparellaArruolata(ref general.Tag_RAM_Globale _ram, byte IndirizzoSonda, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndirizzoSonda, 0, 0, 0, 1, 0xFF, 0xFF, ref RicevitoreUsato) == 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Same single command 6 as the tapparella delete, with 0, 0, 0, 2 after the address.
        /// </summary>
        public bool CancellaNebbiogenoArruolato(ref general.Tag_RAM_Globale _ram, byte IndirizzoNebbiogeno, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndirizzoNebbiogeno, 0, 0, 0, 2, 0xFF, 0xFF, ref RicevitoreUsato) == 0)
            {
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Same single command 6, with 0, 0, 1, 0 after the address; true when it returns 0.
        /// </summary>
        public bool CancellaSondaTermicaArruolata(ref general.Tag_RAM_Globale _ram, byte IndirizzoSonda, byte Ricevitore, ref byte RicevitoreUsato)
        {
            if (EseguiComando_VIARADIO((byte)6, Ricevitore, IndirizzoSonda, 0, 0, 1, 0, 0xFF, 0xFF, ref RicevitoreUsato) == 0)
            {
                return true;
            }
            else
                return false;
        }
    }
}
