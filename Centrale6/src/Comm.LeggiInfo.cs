/*
 * Reads status and identification data from devices on the serial line, and for the 4G module
 * optionally from a cloud service, and turns the raw byte blocks into display values. Most readers
 * follow one pattern: return false at once when PortaSeriale is 255, read fixed-size buffers with
 * read_d_d or read_d_sl, and treat a zero return as success. On success they decode little-endian
 * words, fixed-width ASCII slices and flag bits into the ref InfoDevices structure. On failure
 * most of them blank the text fields, call GC.Collect and return false. The Nexus readers check
 * their block with isGestitaInfoNexus before filling Info, and LeggiValori and LeggiValori1 keep
 * 50-slot rolling sample arrays up to date.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Security.Cryptography;
using static Centrale6.Living_Monitoring;
using globaldef;
using myLib;
using Personal;

using System.IO.Ports;

using System.Security.AccessControl;
using System.Net.Sockets;
using System.IO.Pipes;




namespace Centrale6
{
    public partial class Comm
    {
        /// <summary>
        /// Reads one 11-byte sample for the terminal at AddressLettore and appends it to two
        /// 50-slot rolling series. Both arrays must hold at least 50 elements, and index 49 is
        /// always the newest sample. VerificaTerminale decides whether Riga2 gets a fresh value,
        /// while Riga1 is updated whenever the read succeeds. If read_d_d returns nonzero, nothing
        /// is shifted and both arrays stay exactly as they were.
        /// </summary>
        public void LeggiValori(byte AddressLettore, byte TerminaleFisico,ref object[] Riga1, ref object[] Riga2, frmAnalisiCampo.T_PrgMap[] PrgMap)
        {
            bool Esci = false;
            int i;
            byte TipoTerminale = 0;
            byte[] Temp = new byte[11];
            object[] tempsalvataggio = new object[49];

            if (read_d_d(Temp, 11, 1280, 11, 1, AddressLettore, PortaSeriale) == 0)
            {
                // Byte 3 of the reply carries the terminal type. VerificaTerminale compares it
                // with TerminaleFisico and the PrgMap entries, so the Riga2 update depends on this
                // byte.
                TipoTerminale = Temp[3];
                // verifico che i dati letti siano relativi al terminale che dovevo leggere
                Esci = VerificaTerminale(AddressLettore, TipoTerminale, TerminaleFisico, PrgMap);

                // Shifts every slot one place toward index 0, dropping the oldest value and
                // leaving index 49 to be overwritten below. The loop runs before the decode, so on
                // a successful read the series always advances by exactly one position.
                for (i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }
                UInt16 TotalePic;
                // Bytes 4 and 5 form a little-endian word. Its largest value, 255 + 256*255 =
                // 65535, still fits the UInt16 conversion, so the conversion cannot overflow.
                TotalePic = Convert.ToUInt16(Temp[4] + (256 * Temp[5]));
                // Reinterprets the word as signed 16-bit: 0xFFFE (65534) becomes (65535 - 65534 +
                // 1) * -1 = -2, while 0x7FFF stays 32767. Negative results are stored as a boxed
                // int and non-negative ones as a boxed UInt16, so readers of these arrays should
                // convert the value rather than cast to a single type.
                if (TotalePic >= 32768)
                {
                    Riga1[49] = (65535 - TotalePic + 1) * -1;
                }
                else
                {
                    Riga1[49] = TotalePic; // la grandezza
                }

                // Riga2 takes bytes 0 and 1 through the same signed conversion, but only when the
                // reply belongs to the expected terminal.
                if (Esci)
                {
                    TotalePic = Convert.ToUInt16(Temp[0] + (256 * Temp[1]));
                    if (TotalePic >= 32768)
                    {
                        Riga2[49] = (65535 - TotalePic + 1) * -1;
                    }
                    else
                    {
                        Riga2[49] = TotalePic; // la grandezza
                    }
                }
                else // in caso di riscontro di indirizzo errato del terminale, metto un valore costante
                {
                    // Repeats the previous newest value, so the Riga2 series stays flat instead of
                    // taking a reading from another terminal.
                    Riga2[49] = Riga2[48];
                }
            }
        }

        /// <summary>
        /// Lettura di parametri di funzionamento sensori avanzati
        /// </summary>
        public byte LeggiValori1(byte AddressLettore, ref object[] Riga1, ref object[] Riga2, ref object[] Riga3, ref object[] Riga4, ref byte Batteria, ref UInt32 NumeroAllarmi, ref UInt32 OreFunzionamento, ref UInt32 NumeroAllarmiTotali, ref UInt32 OreFunzionamentoTotali, ref UInt16 ConteggioAllarmiPIR, ref UInt16 ConteggioAllarmiMW, ref UInt16 ConteggioAllarmiMEMS, ref UInt16 ConteggioAllarmiPROXI)
        {
            // Reads a 5-byte record whose first byte selects its meaning. Tags 101 to 104 carry
            // counters that go into the ref parameters, and any other first byte means a sample of
            // four values plus a battery byte. The four arrays need at least 50 elements and shift
            // on every successful read. After a counter record, slots 48 and 49 therefore both
            // hold the previous newest sample. The read_d_d code is returned unchanged, and no ref
            // value is touched when it is nonzero.
            int i;
            byte Errore;
            byte[] Temp = new byte[5];
            

            Errore = read_d_d(Temp, 5, 1290, 5, 1, AddressLettore, PortaSeriale);
            if (Errore == 0)
            {
                for (i = 1; i < 50; i++)
                {
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                    Riga3[i - 1] = Riga3[i];
                    Riga4[i - 1] = Riga4[i];
                }

                if (Temp[0] == 101)
                {
                    // Alarm counts under tags 101 and 102 are little-endian words multiplied by
                    // 16: with bytes 1 and 2 equal to 3 and 1, the result is (3 + 1*256)*16 =
                    // 4144. Operating hours under tag 101 are not multiplied, unlike the totals
                    // under tag 102.
                    NumeroAllarmi = (uint)((Temp[1] + (Temp[2] << 8))*16);
                    OreFunzionamento = (uint)((Temp[3] + (Temp[4] << 8)));
                    // Batteria becomes 255 on every counter record, so after such a record it does
                    // not hold a battery reading.
                    Batteria = 255;
                }
                else if (Temp[0] == 102)
                {
                    NumeroAllarmiTotali = (uint)((Temp[1] + (Temp[2] << 8)) * 16);
                    OreFunzionamentoTotali = (uint)((Temp[3] + (Temp[4] << 8)) * 16);
                    Batteria = 255;
                }
                else if (Temp[0] == 103)
                {
                    // Tags 103 and 104 each carry two raw little-endian 16-bit counters, taken
                    // without the ×16 factor.
                    ConteggioAllarmiPIR = (UInt16)(Temp[1] + (Temp[2] << 8));
                    ConteggioAllarmiMW = (UInt16)(Temp[3] + (Temp[4] << 8));
                    Batteria = 255;
                }
                else if (Temp[0] == 104)
                {
                    ConteggioAllarmiMEMS = (UInt16)(Temp[1] + (Temp[2] << 8));
                    ConteggioAllarmiPROXI = (UInt16)(Temp[3] + (Temp[4] << 8));
                    Batteria = 255;
                }

                else
                {
                    // Any first byte other than 101 to 104 marks a plain sample. Bytes 1 to 4
                    // become the newest points of the four series, and byte 0 itself becomes the
                    // battery value.
                    Riga1[49] = Temp[1];
                    Riga2[49] = Temp[2];
                    Riga3[49] = Temp[3];
                    Riga4[49] = Temp[4];
                    Batteria = Temp[0]; // la grandezza
                }
            }
            return Errore;
        }

        /// <summary>
        /// Ritorna vero se trovato la corrispondenza della versione gestita
        /// </summary>
        public bool isGestitaInfo(byte[] temp)
        {
            // Checks a device information block. temp needs at least 7 bytes: a raw voltage word
            // in bytes 0-1, four ASCII firmware characters in bytes 2-5 and the device type in
            // byte 6. The type first picks the scale for the voltage word, then the switch decides
            // whether that scaled value must fall in a range. Every case also requires a dot as
            // the second firmware character.
            double Temp = 0;
            string tempString = "";
            byte tempTipo = 0;
            bool bRis = false;
            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();
            // verifico il tipo di dispositivo
            if (temp[6] == 3 || temp[6] == 14)// is2
            {
                // Types 3 and 14 use the 419.1/27648 scale plus 0.5. Word 1024 (bytes 0x00, 0x04)
                // gives 1024*419.1/27648 + 0.5 ≈ 16.02, which lies inside the 8-17 window of the
                // switch's default case.
                Temp = (double)((temp[1] * 256) + temp[0]) * 419.1 / 27648 + 0.5;
            }
            else if (temp[6] == 24) //SBDV
            {
                // Type 24 reads the word as thousandths, so 12000 becomes 12.0 and passes the
                // default window.
                Temp = Convert.ToDouble((UInt16)((temp[0] | (temp[1] << 8))))/1000;
            }
            else if (temp[6] == 32 || temp[6] == 57)   // cix
            {
                // Types 32 and 57 take byte 0 alone. The value is therefore 0 to 255 and is later
                // checked against 0 to 100.
                Temp = Convert.ToDouble(temp[0]);
            }
            else if (temp[6] == 41 || temp[6] == 42 || temp[6] == 43 || temp[6] == 44)   // sirena filare
            {
                // Types 41 to 44 share the scale of types 3 and 14 and fall into the default case
                // of the switch.
                Temp = (double)((temp[1] * 256) + temp[0]) * 419.1 / 27648 + 0.5;
            }
            else // isdit..
            {
                // Every other type uses the 695/39936 scale plus 0.5. For types 0, 1 and 63 the
                // switch ignores this value.
                Temp = (double)((temp[1] * 256) + temp[0]) * 695 / 39936 + 0.5;
            }

            // verifico il fw del Dispositivo
            tempString = Asc.GetString(temp, 2, 4);
            // verifico il tipo di dispositivo
            tempTipo = temp[6];

            // The firmware text is the ASCII decoding of bytes 2-5, where any byte above 127
            // becomes '?'. Types 0, 1 and 63 pass on the dot alone, and types 32 and 57 need a
            // value from 0 to 100. Every other type, including 3, 14, 24 and 41 to 44, needs a
            // scaled value from 8 to 17, with both bounds inclusive.
            switch (tempTipo)
            {
                case 0: // is3/is4/IBRID-PLUS 
                case 1: // is5/reflex/oasis/is4ir
                    // A firmware text such as "1.05" passes because its second character is '.',
                    // while "105 " fails.
                    if (tempString.Substring(1, 1) == ".") 
                    {
                        bRis = true;
                    }
                    else
                    {
                        bRis = false;
                    }
                    break;
                case 32: // cix
                case 57: // sbdv_rf
                    // Here Temp is the raw byte 0, so a byte of 101 or more rejects the block even
                    // when the firmware text is well formed.
                    if ((Temp >= 0 && Temp <= 100) && (tempString.Substring(1, 1) == "."))
                    {
                        bRis = true;
                    }
                    else
                    {
                        bRis = false;
                    }
                    break;
                case 63: //Sirena elite rev2
                    if (tempString.Substring(1, 1) == ".")
                    {
                        bRis = true;
                    }
                    else
                    {
                        bRis = false;
                    }
                    break;
                default:
                    // Example for type 24: word 7500 gives 7.5, which is below 8 and makes the
                    // method return false.
                    if ((Temp >= 8 && Temp <= 17) && (tempString.Substring(1, 1) == "."))
                    {
                        bRis = true;
                    }
                    else
                    {
                        bRis = false;
                    }
                    break;
            }
            return bRis;

        }
        /// <summary>
        /// Ritorna vero se trovato la corrispondenza della versione di nexus gestita
        /// </summary>
        public bool isGestitaInfoNexus(byte[] temp)
        {
            // Applies the same kind of test as isGestitaInfo's default case, with a single
            // 695/39936 scale, no 0.5 offset and an upper bound of 20. Only bytes 0 to 5 are read.
            // For example, bytes 0xB2, 0x02 give word 690, and 690*695/39936 ≈ 12.01 passes if
            // byte 3 is '.'.
            double Temp = 0;
            string tempString = "";
            bool bRis = false;
            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();
            // verifico il tipo di dispositivo
            Temp = (double)((temp[1] * 256) + temp[0]) * 695 / 39936;

            // verifico il fw del Dispositivo
            tempString = Asc.GetString(temp, 2, 4);
            

            // Both bounds are inclusive, so a scaled value of exactly 8.0 or 20.0 is accepted.
            if (Temp >= 8 && Temp <= 20  && tempString.Substring(1, 1) == ".")
            {
                bRis = true;
            }
            else
            {
                bRis = false;
            }
            return bRis;

        }
        /// <summary>
        /// Lettura delle informazioni dell'isolatore
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring.InfoDevices Info)
        {
            // Issues two reads to the isolator at IndiceIsolatore before checking either result: a
            // one-byte firmware code and a two-byte voltage sample. Both must return 0. On success
            // Info.FW and Info.Voltage are set and true is returned. On any read error both fields
            // are cleared and false is returned, and no other Info field is written.
            byte ErroreVersione = 0xFF;
            byte ErroreTensione = 0xFF;
            byte[] TempFabbrica = new byte[1];
            byte[] Temp = new byte[2];
            byte tempfw;

            string Firmware = "";

            // A PortaSeriale of 255 returns false at once and leaves Info unchanged.
            if (PortaSeriale == 255)
            {
                return false;
            }
            

            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 1, 0x8080, 1, 6, IndiceIsolatore, PortaSeriale); // è un is
            // This read runs even when the firmware read above has already failed, because the two
            // codes are checked together afterwards.
            ErroreTensione = read_d_d(Temp, 2, 262, 2, 6, IndiceIsolatore, PortaSeriale);

            if (ErroreVersione == 0 && ErroreTensione == 0)
            {
                // Only the low six bits form the version code, so the top two bits of the byte
                // never affect the firmware string.
                tempfw = Convert.ToByte(TempFabbrica[0] & 0x3f) ;
                switch (tempfw)
                {
                    // Codes 0x10 to 0x14 and 0x20 map to fixed strings. Without its entry, 0x20
                    // would reach the default branch and be shown as "3.00".
                    case 0x10:
                        Firmware = REV_10;
                        break;
                    case 0x11:
                        Firmware = "1.01";
                        break;
                    case 0x12:
                        Firmware = "1.02";
                        break;
                    case 0x13:
                        Firmware = "1.03";
                        break;
                    case 0x14:
                        Firmware = "1.04";
                        break;
                    case 0x20:
                        Firmware = "1.04*";
                        break;
                    default:
                        // The major digit is the first decimal digit of (code & 0x30), which is
                        // one of 0, 16, 32 or 48. Code 0x25 gives "3." and its low nibble 5 gives
                        // "05", so "3.05". Code 0x1A gives "1.10", because nibbles of 10 or more
                        // are not padded.
                        Firmware = ((tempfw & 0x30).ToString()).Substring(0, 1) + ".";
                        if ((tempfw & 0x0f) < 10)
                        {
                            Firmware = Firmware + "0" + ((tempfw & 0x0f).ToString());
                        }
                        else
                        {
                            Firmware = Firmware + (tempfw & 0x0f).ToString();
                        }
                        break;
                }

                Info.FW = Firmware;

                // A first voltage byte of 0xFF is treated as no reading and leaves the voltage
                // blank.
                if (Temp[0] != 0xff)
                {
                    // The first byte is shifted left by two, added to the second, and scaled by
                    // 156.25/10000. Bytes 200 and 0 give 800*156.25/10000 = 12.5, shown as
                    // "12.50". The "#.00" format drops the leading zero, so 0.5 would appear as
                    // ".50".
                    Info.Voltage = (156.25 * (((Temp[0] << 2) + Temp[1])) / 10000).ToString("#.00");
                }
                else
                {
                    Info.Voltage = "";
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                System.GC.Collect();
                return false;
            }
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Lettura delle informazioni del Nexus
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring.InfoDevices Info)
        {
            // Reads the 22-byte Nexus information block and fills Info only if isGestitaInfoNexus
            // accepts it. It returns false only when the port is 255 or the read fails. A rejected
            // block clears Voltage and FW but still returns true, so callers must check FW as well
            // as the result. Fields not written here keep their earlier values.
            byte ErroreVersione = 0xFF;
            byte[] TempFabbrica = new byte[22];
            byte[] Temp = new byte[1];

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 22, 0x2000, 22, 7, 0, PortaSeriale);
            

            // Any nonzero read code skips the validation and decoding entirely.
            if (ErroreVersione == 0)
            {
                if (isGestitaInfoNexus(TempFabbrica))
                {
                    // Voltage uses the 419.1/27648 + 0.5 scale, not the 695/39936 scale used by
                    // the validation. Word 690 is shown as 690*419.1/27648 + 0.5 ≈ 10.96 and
                    // formatted "10.96".
                    Info.Voltage = (((double)((TempFabbrica[1] * 256) + TempFabbrica[0]) * 419.1 / 27648 + 0.5)).ToString("00.00");
                    // Block layout after the voltage word: bytes 2-5 firmware text, 6-15 operator
                    // text, 16 Campo, 17 Credito, 18 Guasti, 19 flag bits, 20 Battery, 21 RAT.
                    Info.FW = Asc.GetString(TempFabbrica, 2, 4);
                    Info.Operatore = Asc.GetString(TempFabbrica, 6, 10);
                    
                    // Rescales 0-255 to 0-100 with integer division. A byte of 128 gives 12800/255
                    // = 50 and 255 gives 100, so the byte conversion cannot overflow.
                    Info.Campo = Convert.ToByte(TempFabbrica[16] * 100 / 255);
                    // Only credit values 0 to 98 are shown as numbers; 0xFF and anything from 99
                    // upward appear as "--".
                    if (TempFabbrica[17] != 0xff && TempFabbrica[17] < 99)
                        Info.Credito = TempFabbrica[17].ToString();
                    else
                        Info.Credito = "--";
                    Info.Guasti = TempFabbrica[18];

                    // Bit 0 of byte 19 drives GprsPresente. Bit 1 marks a new-generation unit, and
                    // only then are bits 2, 3 and 4 read as Nexus4G, Volte_presente and
                    // reg_cs_limited. Without bit 1, all three are forced to false.
                    if (general.IsBitSet(TempFabbrica[19], 0))
                    {
                        Info.GprsPresente = 0x01;
                    }
                    else
                    {
                        Info.GprsPresente = 0x00;
                    }

                    if (general.IsBitSet(TempFabbrica[19], 1))
                    {
                        Info.NexusNuovaGenerazione = true;
                        // modello
                        Info.Modello = 0xff;
                        // Modello is set to 0xff on both branches, so the block never supplies a
                        // model value.
                        Info.Nexus4G = general.IsBitSet(TempFabbrica[19], 2);
                        Info.Volte_presente = general.IsBitSet(TempFabbrica[19], 3);
                        Info.reg_cs_limited = general.IsBitSet(TempFabbrica[19], 4);
                    }
                    else
                    {
                        Info.NexusNuovaGenerazione = false;
                        // modello
                        Info.Nexus4G = false;
                        Info.Volte_presente = false;
                        Info.reg_cs_limited = false;
                        Info.Modello = 0xff;
                    }

                    Info.Battery = TempFabbrica[20];
                    Info.RAT = TempFabbrica[21];

                    Info.TipoDispositivo = 0;
                }
                else
                {
                    // A block that fails isGestitaInfoNexus leaves every other Info field from an
                    // earlier call as it was.
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect(); 
            return true;
        }
        /// <summary>
        /// Lettura delle informazioni del Nexus NEW
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring_NEW.InfoDevices Info)
        {
            // Uses the same read, validation and decoding as the Living_Monitoring overload,
            // writing into a Living_Monitoring_NEW.InfoDevices. It returns true even when the
            // block is rejected, in which case only Voltage and FW are cleared.
            byte ErroreVersione = 0xFF;
            byte[] TempFabbrica = new byte[22];
            byte[] Temp = new byte[1];

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 22, 0x2000, 22, 7, 0, PortaSeriale);


            if (ErroreVersione == 0)
            {
                if (isGestitaInfoNexus(TempFabbrica))
                {
                    // The displayed voltage uses 419.1/27648 + 0.5, while acceptance was decided
                    // with the 695/39936 scale.
                    Info.Voltage = (((double)((TempFabbrica[1] * 256) + TempFabbrica[0]) * 419.1 / 27648 + 0.5)).ToString("00.00");
                    Info.FW = Asc.GetString(TempFabbrica, 2, 4);
                    Info.Operatore = Asc.GetString(TempFabbrica, 6, 10);

                    // Integer rescale of 0-255 to 0-100; for example, 51 gives 5100/255 = 20.
                    Info.Campo = Convert.ToByte(TempFabbrica[16] * 100 / 255);
                    // Credit values of 99 or more and 0xFF are shown as "--".
                    if (TempFabbrica[17] != 0xff && TempFabbrica[17] < 99)
                        Info.Credito = TempFabbrica[17].ToString();
                    else
                        Info.Credito = "--";
                    Info.Guasti = TempFabbrica[18];

                    if (general.IsBitSet(TempFabbrica[19], 0))
                    {
                        Info.GprsPresente = 0x01;
                    }
                    else
                    {
                        Info.GprsPresente = 0x00;
                    }

                    // Bits 2 to 4 of byte 19 are only read when bit 1 is set; otherwise the three
                    // flags are false.
                    if (general.IsBitSet(TempFabbrica[19], 1))
                    {
                        Info.NexusNuovaGenerazione = true;
                        // modello
                        Info.Modello = 0xff;
                        Info.Nexus4G = general.IsBitSet(TempFabbrica[19], 2);
                        Info.Volte_presente = general.IsBitSet(TempFabbrica[19], 3);
                        Info.reg_cs_limited = general.IsBitSet(TempFabbrica[19], 4);
                    }
                    else
                    {
                        Info.NexusNuovaGenerazione = false;
                        // modello
                        Info.Nexus4G = false;
                        Info.Volte_presente = false;
                        Info.reg_cs_limited = false;
                        Info.Modello = 0xff;
                    }

                    Info.Battery = TempFabbrica[20];
                    Info.RAT = TempFabbrica[21];

                    Info.TipoDispositivo = 0;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Fetches the 698-byte status block of the 4G module and decodes it into Info. The block
        /// comes from the cloud when TipoComm is 4, and from read_gsm_4g_data otherwise. The method
        /// returns 0 on success. It returns 1 when the connection or the direct read fails or
        /// anything throws, and otherwise passes on the nonzero code from PrimeCommand. Info is
        /// only written when the result is 0.
        /// </summary>
        public int LeggiInfoGSM4G(ref Living_Monitoring_NEW.InfoDevices Info)
        {
            byte ErroreVersione = 0;
            



            byte[] TempFabbrica;
            UInt16 lunghezza = 0;
            byte[] TempFabbrica2 = null;

            byte[] result_op = null;
            byte[] result_net = null;

            try
            {
                // Byte layout: 0 ResultGsm4G, 1 Guasti, 2 Flags, 3 CSQ, 34-53 IMSI, 54-77 ICCID,
                // 78-97 operator code, and 98-697 free text with the "Revision:" and "IMEI:"
                // lines. Since 98 + 600 = 698, the length must stay in step with that text slice.
                lunghezza = 698;
                TempFabbrica2 = new byte[lunghezza];
                TempFabbrica = new byte[lunghezza];
                // ApriConnessione must return 0 before either source is queried. Any nonzero code
                // it returns is reported as 1, not passed on.
                ErroreVersione = (byte)ApriConnessione();
                byte[] ram;
                Personal.personalSettings personal = new Personal.personalSettings();

                if (ErroreVersione == 0)
                {
                    // RILEVAMENTO (CARICO LA RAM DAL CLOUD)
                    if (_DatiSeriale.TipoComm == 4)
                    {
                        ram = new byte[32];

                     


                        Debug.WriteLine("[insertDati--> uploadListino]: [prima userCloud]");
                        // PrimeCommand gets command 94, the requested length and a 32-byte ram
                        // buffer, and fills TempFabbrica2 by reference. It also receives
                        // _datiglob.HandleCloud by reference, and its return code becomes the
                        // method's result.
                        ErroreVersione = new MyCloud().PrimeCommand(personal.prime_Url_Api_Cloud,
                            personal.prime_Url_Data_Cloud, 94, lunghezza, ram, ref TempFabbrica2, _DatiSeriale.IDCentraleCloud, 
                            ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]
                            );
                        Debug.WriteLine("[insertDati--> uploadListino]: [POST userCloud]");

                        // This copy runs before the PrimeCommand code is checked. It needs
                        // TempFabbrica2 to hold at least 698 bytes; a shorter or null array
                        // throws, the catch handles it, and the method returns 1.
                        for (int i = 0; i < lunghezza; i++)
                        {
                            TempFabbrica[i] = TempFabbrica2[i];
                        }
                    }
                    else // COLLAUDO CENTRALE SUL TERMINALE (MI FACCIO GIRARE IL PROGRAMMA IN USB)
                    {
                        ram = new byte[lunghezza];

                        ram[0] = 0x00;

                        // read_gsm_4g_data fills ram in place. Zero means success, and any other
                        // value is reported as 1.
                        if (read_gsm_4g_data(ram, 3) == 0)
                        {
                            ErroreVersione = 0;

                            for (int i = 0; i < lunghezza; i++)
                            {
                                TempFabbrica[i] = ram[i];
                            }
                        }
                        else
                        {
                            ErroreVersione = 1;
                        }
                    }
                }
                else
                {
                    ErroreVersione = 1;
                }

                if (ErroreVersione == 0)
                {
                    System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();
                    // The character class contains no space, so each capture stops at the first
                    // whitespace after the label.
                    string revision = "Revision: ([A-Za-z0-9!'#%&'()*+,-./:;<=>?@^_|]+)";
                    string ime = "IMEI: ([A-Za-z0-9!'#%&'()*+,-./:;<=>?@^_|]+)";
                    Match tsts;


                    // Bytes 0 to 3 are copied raw, and CSQ is stored in Campo without any
                    // rescaling, unlike the Nexus readers.
                    Info.ResultGsm4G = TempFabbrica[0];
                    Info.Guasti = TempFabbrica[1];
                    Info.Flags = TempFabbrica[2];

                    Info.Campo = TempFabbrica[3]; // CSQ
                    // The fixed-width ASCII fields are NUL-padded, and Replace strips the padding.
                    // Bytes above 127 decode as '?'.
                    Info.IMSI = (Asc.GetString(TempFabbrica, 34, 20)).Replace("\0", "");
                    Info.ICCID = (Asc.GetString(TempFabbrica, 54, 24)).Replace("\0", "");

                    result_op = new byte[200];
                    result_net = new byte[200];

                    // Costruisco prima short e poi long operator. GSM7
                    // est: CNT+F, Welt.de, S.fr, S.it
                    byte[] operatore = new byte[20]; 
                    // The operator code and the IMSI are copied into their own 20-byte arrays for
                    // dll_get_operator_name. That call writes short and long names into result_op
                    // and result_net.
                    Array.Copy(TempFabbrica, 78, operatore, 0, 20);

                    byte[] imsix = new byte[20];
                    Array.Copy(TempFabbrica, 34, imsix, 0, 20);

                     if (dll_get_operator_name(operatore,imsix,null,null, null, result_op, result_net) == 0)
                     {
                         // Both 200-byte results are decoded, trimmed and stripped of NULs, then
                         // joined with a space. A nonzero return from the name lookup shows "--"
                         // instead.
                         Info.Operatore = Asc.GetString(result_op).Trim().Replace("\0", "") + " " +
                             Asc.GetString(result_net).Trim().Replace("\0", "");
                     }
                     else
                     {
                         Info.Operatore = "--";
                     }

                    // Only the 600-byte text slice is searched. Trim runs before the NULs are
                    // removed, so whitespace in front of trailing NULs stays.
                    string tess = (Asc.GetString(TempFabbrica, 98, 600)).Trim().Replace("\0", "");

                    // DATA
                    tsts = Regex.Match(tess, revision);
                    // With no match, Match.ToString() yields an empty string, so GsmModuleRevision
                    // becomes "" rather than failing the call.
                    string revisionx = tsts.ToString().Replace("Revision:", "").Trim();
                    Info.GsmModuleRevision = revisionx;

                    // IMEI
                    tsts = Regex.Match(tess, ime);
                    // The same applies to the IMEI: the text after "IMEI:" up to the next
                    // whitespace, or "" when the label is absent.
                    string imeix = tsts.ToString().Replace("IMEI:", "").Trim();
                    Info.IMEI = imeix;
                }
                return ErroreVersione;
            }
            catch (Exception ex)
            {
                // Any exception from the connection, the cloud call or the parsing returns 1. Info
                // may already be partly written by then.
                return 1;
            }
            finally
            {
                TempFabbrica = null;
                TempFabbrica2 = null;
            }
            
        }

        /// <summary>
        /// LeggiIMEI Nexus
        /// </summary>
        public bool Leggi_IMEI_Nexus(ref String IMEI)
        {
            // Reads the 17-byte IMEI field with read_d_sl and keeps the trimmed text before the
            // first NUL. A read error sets IMEI to "" and returns false. A PortaSeriale of 255
            // also returns false, but leaves IMEI untouched.
            byte[] Buffer = new byte[17];

            if (PortaSeriale == 255)
            {
                return false;
            }

            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            string[] fwNEX;
            if (read_d_sl(Buffer, 17, (UInt16)mappaRam.eep_sl_imei_code, 17  , 255) == 0)
            {

                IMEI = Asc.GetString(Buffer);

                // separo il fw dalla stringa nexus
                fwNEX = IMEI.Split('\0');
                // String.Split always returns at least one element, so this test always holds and
                // the first piece is used. A buffer without any NUL keeps all 17 characters.
                if (fwNEX.Length > 0)
                {
                    IMEI = fwNEX[0].Trim();
                }
            }
            else
            {
                IMEI = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Lettura delle informazioni del Nexus
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring_SIC.InfoDevices Info)
        {
            byte ErroreVersione = 0xFF;
            byte[] TempFabbrica = new byte[22];
            byte[] Temp = new byte[1];

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 22, 0x2000, 22, 7, 0, PortaSeriale);


            if (ErroreVersione == 0)
            {
                if (isGestitaInfoNexus(TempFabbrica))
                {
                    Info.Voltage = (((double)((TempFabbrica[1] * 256) + TempFabbrica[0]) * 419.1 / 27648 + 0.5)).ToString("00.00");
                    Info.FW = Asc.GetString(TempFabbrica, 2, 4);
                    Info.Operatore = Asc.GetString(TempFabbrica, 6, 10);

                    Info.Campo = Convert.ToByte(TempFabbrica[16] * 100 / 255);
                    if (TempFabbrica[17] != 0xff && TempFabbrica[17] < 99)
                        Info.Credito = TempFabbrica[17].ToString();
                    else
                        Info.Credito = "--";
                    Info.Guasti = TempFabbrica[18];

                    if (general.IsBitSet(TempFabbrica[19], 0))
                    {
                        Info.GprsPresente = 0x01;
                    }
                    else
                    {
                        Info.GprsPresente = 0x00;
                    }

                    if (general.IsBitSet(TempFabbrica[19], 1))
                    {
                        Info.NexusNuovaGenerazione = true;
                        // modello
                        Info.Modello = 0xff;
                        Info.Nexus4G = general.IsBitSet(TempFabbrica[19], 2);
                        Info.Volte_presente = general.IsBitSet(TempFabbrica[19], 3);
                        Info.reg_cs_limited = general.IsBitSet(TempFabbrica[19], 4);
                    }
                    else
                    {
                        Info.NexusNuovaGenerazione = false;
                        // modello
                        Info.Nexus4G = false;
                        Info.Volte_presente = false;
                        Info.reg_cs_limited = false;
                        Info.Modello = 0xff;
                    }

                    Info.Battery = TempFabbrica[20];
                    Info.RAT = TempFabbrica[21];

                    Info.TipoDispositivo = 0;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }


        /// <summary>
        /// Lettura limitazioni di inserimento dispositivi GPRS
        /// </summary>
        public bool LeggiLimitazioniRegistrazioneDispositivo(ref byte bInfo1, ref byte bInfo2, ref byte bInfo3, ref byte bInfo4)
        {
            // Copies four raw bytes from CMD_AREA_INSERIMENTI_ADDRESS into the four ref
            // parameters. On a read error all four become 0 and false is returned. A PortaSeriale
            // of 255 returns false without changing them.
            byte ErroreGenerale = 0xFF;

            byte[] Temp = new byte[4];
            
            if (PortaSeriale == 255)
            {
                return false;
            }

            
            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // The read always starts at offset 0 of the buffer, so bInfo1 to bInfo4 map to the
            // bytes in reading order.
            ErroreGenerale = read_d_d(Temp, 4, CMD_AREA_INSERIMENTI_ADDRESS, 4, 7, 0, PortaSeriale);

            if (ErroreGenerale == 0)
            {
                bInfo1 = Temp[0];
                bInfo2 = Temp[1];
                bInfo3 = Temp[2];
                bInfo4 = Temp[3];
            }
            else
            {
                bInfo1 = 0;
                bInfo2 = 0;
                bInfo3 = 0;
                bInfo4 = 0;
                return false;
            }
            System.GC.Collect();
            return true;
        }


        /// <summary>
        /// Lettura delle informazioni del nexus (aggiuntive)
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring.InfoDevices Info)
        {
            // Issues three independent reads: the GSM module revision (30 bytes), the IMEI (17
            // bytes) and a 6-byte block at CMD_DAC_DIMMING_ADDRESS. All three run even when an
            // earlier one fails, and the data is used only if all three return 0. On failure IMEI
            // and GsmModuleRevision become "", is_nexus_g becomes 0, and false is returned.
            byte ErroreFW = 0xFF;
            byte ErroreIMEI = 0xFF;
            byte ErroreNNG = 0xFF;
            byte[] TempFabbrica = new byte[30];
            byte[] TempFabbrica1 = new byte[17];
            byte[] TempFabbrica2 = new byte[6];


            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreFW = read_d_sl(TempFabbrica, 30, (UInt16)mappaRam.eep_sl_GSM_module_revision, 30, 255);
            ErroreIMEI = read_d_sl(TempFabbrica1, 17, (UInt16)mappaRam.eep_sl_imei_code, 17, 255);
            // Only byte 4 of this 6-byte block is used below, for the is_nexus_g flag.
            ErroreNNG = read_d_sl(TempFabbrica2, 6, CMD_DAC_DIMMING_ADDRESS, 6, 255);

            
            // A single nonzero code discards all three results, including reads that succeeded.
            if (ErroreFW == 0 && ErroreIMEI == 0  && ErroreNNG == 0)
            {
                // Both strings are cut at their first NUL and trimmed, so a value shorter than its
                // field loses the padding; a field with no NUL keeps its full width. is_nexus_g
                // below is 1 when bit 1 of byte 4 in the 6-byte block is set, else 0.
                Info.IMEI = Asc.GetString(TempFabbrica1);
                
                string[] fwNEX;
                // separo il fw dalla stringa nexus
                fwNEX = Info.IMEI.Split('\0');
                if (fwNEX.Length > 0)
                {
                    Info.IMEI = fwNEX[0].Trim();
                }

                // The revision field is 30 bytes wide, so a revision string fills at most 30
                // characters.
                Info.GsmModuleRevision = Asc.GetString(TempFabbrica);

                // separo il fw dalla stringa nexus
                fwNEX = Info.GsmModuleRevision.Split('\0');
                if (fwNEX.Length > 0)
                {
                    Info.GsmModuleRevision = fwNEX[0].Trim();
                }

                // Nexus G
                Info.is_nexus_g = Convert.ToByte((general.IsBitSet(TempFabbrica2[4], 1) ? 0x01 : 0x00));
                
            }
            else
            {
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0x00;
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }
        /// <summary>
        /// Lettura delle informazioni del nexus (aggiuntive)
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring_NEW.InfoDevices Info)
        {
            // Same three reads and decoding as the Living_Monitoring overload, writing into a
            // Living_Monitoring_NEW.InfoDevices.
            byte ErroreFW = 0xFF;
            byte ErroreIMEI = 0xFF;
            byte ErroreNNG = 0xFF;
            byte[] TempFabbrica = new byte[30];
            byte[] TempFabbrica1 = new byte[17];
            byte[] TempFabbrica2 = new byte[6];


            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreFW = read_d_sl(TempFabbrica, 30, (UInt16)mappaRam.eep_sl_GSM_module_revision, 30, 255);
            ErroreIMEI = read_d_sl(TempFabbrica1, 17, (UInt16)mappaRam.eep_sl_imei_code, 17, 255);
            ErroreNNG = read_d_sl(TempFabbrica2, 6, CMD_DAC_DIMMING_ADDRESS, 6, 255);


            // All three reads must return 0; otherwise the three fields are cleared and false is
            // returned.
            if (ErroreFW == 0 && ErroreIMEI == 0 && ErroreNNG == 0)
            {
                Info.IMEI = Asc.GetString(TempFabbrica1);

                string[] fwNEX;
                // separo il fw dalla stringa nexus
                fwNEX = Info.IMEI.Split('\0');
                if (fwNEX.Length > 0)
                {
                    Info.IMEI = fwNEX[0].Trim();
                }

                Info.GsmModuleRevision = Asc.GetString(TempFabbrica);

                // separo il fw dalla stringa nexus
                fwNEX = Info.GsmModuleRevision.Split('\0');
                if (fwNEX.Length > 0)
                {
                    Info.GsmModuleRevision = fwNEX[0].Trim();
                }

                // Nexus G
                Info.is_nexus_g = Convert.ToByte((general.IsBitSet(TempFabbrica2[4], 1) ? 0x01 : 0x00));

            }
            else
            {
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0x00;
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }
        /// <summary>
        /// Lettura delle informazioni del nexus (aggiuntive)
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring_SIC.InfoDevices Info)
        {
            // Same three reads and decoding as the Living_Monitoring overload, writing into a
            // Living_Monitoring_SIC.InfoDevices.
            byte ErroreFW = 0xFF;
            byte ErroreIMEI = 0xFF;
            byte ErroreNNG = 0xFF;
            byte[] TempFabbrica = new byte[30];
            byte[] TempFabbrica1 = new byte[17];
            byte[] TempFabbrica2 = new byte[6];


            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreFW = read_d_sl(TempFabbrica, 30, (UInt16)mappaRam.eep_sl_GSM_module_revision, 30, 255);
            ErroreIMEI = read_d_sl(TempFabbrica1, 17, (UInt16)mappaRam.eep_sl_imei_code, 17, 255);
            ErroreNNG = read_d_sl(TempFabbrica2, 6, CMD_DAC_DIMMING_ADDRESS, 6, 255);


            // All three reads must return 0; otherwise the three fields are cleared and false is
            // returned.
            if (ErroreFW == 0 && ErroreIMEI == 0 && ErroreNNG == 0)
            {
                Info.IMEI = Asc.GetString(TempFabbrica1);

                string[] fwNEX;
                // separo il fw dalla stringa nexus
                fwNEX = Info.IMEI.Split('\0');
                if (fwNEX.Length > 0)
                {
                    Info.IMEI = fwNEX[0].Trim();
                }

                Info.GsmModuleRevision = Asc.GetString(TempFabbrica);

                // separo il fw dalla stringa nexus
                fwNEX = Info.GsmModuleRevision.Split('\0');
                if (fwNEX.Length > 0)
                {
                    Info.GsmModuleRevision = fwNEX[0].Trim();
                }

                // Nexus G
                Info.is_nexus_g = Convert.ToByte((general.IsBitSet(TempFabbrica2[4], 1) ? 0x01 : 0x00));

            }
            else
            {
                Info.IMEI = "";
                Info.GsmModuleRevision = "";
                Info.is_nexus_g = 0x00;
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }
        /// <summary>
        /// Lettura delle informazioni della sirena filare
        /// </summary>
        public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring.InfoDevices Info)
        {
            // Reads a 7-byte block from the siren at IndiceSirena. Bytes 2-5 are firmware text,
            // and byte 0 is shown in Voltage as a whole number capped at 100. On a read error both
            // fields are cleared and false is returned.
            byte ErroreGenerale = 0xFF;
            byte[] Temp = new byte[7];

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();


            ErroreGenerale = read_d_d(Temp, 7, 0x2000, 7, 5, IndiceSirena, PortaSeriale);

            if (ErroreGenerale == 0)
            {
                Info.FW = Asc.GetString(Temp, 2, 4);
                // Values above 100 are clamped: 130 shows "100", while 87 shows "87".
                if (Temp[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = ((Byte)Temp[0]).ToString();
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Lettura delle informazioni della sirena filare
        /// </summary>
        public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring_NEW.InfoDevices Info)
        {
            // Same 7-byte read and decoding as the Living_Monitoring overload, writing into a
            // Living_Monitoring_NEW.InfoDevices.
            byte ErroreGenerale = 0xFF;
            byte[] Temp = new byte[7];

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();


            ErroreGenerale = read_d_d(Temp, 7, 0x2000, 7, 5, IndiceSirena, PortaSeriale);

            if (ErroreGenerale == 0)
            {
                Info.FW = Asc.GetString(Temp, 2, 4);
                // Byte 0 is clamped to 100 before it is turned into text.
                if (Temp[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = ((Byte)Temp[0]).ToString();
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Lettura delle informazioni della sirena filare
        /// </summary>
        public bool LeggiInfoSireneVR(byte IndiceSirena, ref Living_Monitoring_SIC.InfoDevices Info)
        {
            // Same 7-byte read and decoding as the Living_Monitoring overload, writing into a
            // Living_Monitoring_SIC.InfoDevices.
            byte ErroreGenerale = 0xFF;
            byte[] Temp = new byte[7];

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();


            ErroreGenerale = read_d_d(Temp, 7, 0x2000, 7, 5, IndiceSirena, PortaSeriale);

            if (ErroreGenerale == 0)
            {
                Info.FW = Asc.GetString(Temp, 2, 4);
                // Byte 0 is clamped to 100 before it is turned into text.
                if (Temp[0] > 100)
                {
                    Info.Voltage = "100";
                }
                else
                {
                    Info.Voltage = ((Byte)Temp[0]).ToString();
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Lettura delle informazioni della sirena filare
        /// </summary>
        public bool LeggiInfoSirene_DS100(byte IndiceSirena,ref Living_Monitoring_NEW.InfoDevices Info)
        {
            // Reads a 6-byte block: bytes 0-1 are a little-endian word in thousandths shown as
            // Voltage, and bytes 2-5 are firmware text. Bytes 0xE8, 0x35 give 13800, shown as
            // "13.80".
            byte[] Temp = new byte[6];

            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 255)
            {
                return false;
            }

            // Unlike the other siren readers, this one catches exceptions from the read or the
            // decoding and reports them as false with both fields cleared.
            try
            {
                if (read_d_d(Temp, 6, 0x2000, 6, 5, IndiceSirena, PortaSeriale) == 0)
                {
                    Info.Voltage = ((UInt16)(Temp[0] + (Temp[1] << 8)) / 1000.0).ToString("00.00");
                    Info.FW = Asc.GetString(Temp, 2, 4);
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    Asc = null;
                    System.GC.Collect();
                    return false;
                }
                Asc = null;
            }
            catch (Exception ex)
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Lettura delle informazioni della sirena filare
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring.InfoDevices Info)
        {
            // Reads a one-byte version code at 0x8081 and a one-byte voltage at 263 from the siren
            // at IndiceSirena, and both reads must succeed. A code of 0x53 triggers a third read
            // of the 7-byte block at 0x2000, which supplies the firmware text and a word-based
            // voltage. Any other code is split into nibbles for FW, and the earlier voltage byte
            // is scaled.
            byte ErroreVersione = 0xFF;
            byte ErroreTensione = 0xFF;
            byte[] TempFabbrica = new byte[1];
            byte[] Temp = new byte[1];
            byte Ver;
            byte Rel;

            string Firmware = "";
            
            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 1, 0x8081, 1, 5, IndiceSirena, PortaSeriale); // è un sirena
            // This read runs even if the version read failed, because both codes are checked
            // together.
            ErroreTensione = read_d_d(Temp, 1, 263, 1, 5, IndiceSirena, PortaSeriale);

            if (ErroreVersione == 0 && ErroreTensione == 0)
            {

                if (TempFabbrica[0] == 0x53)
                {
                    // Temp is replaced here, so the single voltage byte from the second read is
                    // not used on this path.
                    Temp = new byte[7];
                    if (read_d_d(Temp, 7, 0x2000, 7, 5, IndiceSirena, PortaSeriale) == 0)
                    {
                        // This scale differs from the Nexus one, with a 27621 divisor and a 0.25
                        // offset. Word 690 gives 690*419.1/27621 + 0.25 ≈ 10.72, shown as "10.72".
                        Info.Voltage = (((double)((Temp[1] * 256) + Temp[0]) * 419.1 / 27621 + 0.25)).ToString("00.00");
                        Info.FW = Asc.GetString(Temp, 2, 4);
                    }
                    else
                    {
                        Info.Voltage = "";
                        Info.FW = "";
                        Asc = null;
                        System.GC.Collect();
                        return false;
                    }
                }
                else
                {
                    
                    // The high nibble is the version and the low nibble the release, padded to two
                    // digits: 0x23 gives "2.03" and 0x1C gives "1.12".
                    Ver = Convert.ToByte((TempFabbrica[0] & 0xf0) >> 4);
                    Rel = Convert.ToByte((TempFabbrica[0] & 0x0f));

                    Firmware = Ver.ToString() + "." + Rel.ToString("00");

                    Info.FW = Firmware;

                    if (Temp[0] != 0xff)
                    {
                        // Each count is worth 0.0650390625: byte 200 gives 13.0078125, shown as
                        // "13.01". A byte of 0xFF means no reading and leaves Voltage blank.
                        Info.Voltage = (0.0650390625 * Temp[0]).ToString("#.00");
                    }
                    else
                    {
                        Info.Voltage = "";
                    }

                }

                
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }

        /// <summary>
        /// Same three-step siren read and decoding as the Living_Monitoring overload, writing into
        /// a Living_Monitoring_NEW.InfoDevices. It returns false on a port of 255 or on any failed
        /// read.
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring_NEW.InfoDevices Info)
        {
            byte ErroreVersione = 0xFF;
            byte ErroreTensione = 0xFF;
            byte[] TempFabbrica = new byte[1];
            byte[] Temp = new byte[1];
            byte Ver;
            byte Rel;

            string Firmware = "";

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 1, 0x8081, 1, 5, IndiceSirena, PortaSeriale); // è un sirena
            ErroreTensione = read_d_d(Temp, 1, 263, 1, 5, IndiceSirena, PortaSeriale);

            if (ErroreVersione == 0 && ErroreTensione == 0)
            {

                // A code of 0x53 replaces the one-byte voltage with the 7-byte block read below.
                if (TempFabbrica[0] == 0x53)
                {
                    Temp = new byte[7];
                    if (read_d_d(Temp, 7, 0x2000, 7, 5, IndiceSirena, PortaSeriale) == 0)
                    {
                        Info.Voltage = (((double)((Temp[1] * 256) + Temp[0]) * 419.1 / 27621 + 0.25)).ToString("00.00");
                        Info.FW = Asc.GetString(Temp, 2, 4);
                    }
                    else
                    {
                        Info.Voltage = "";
                        Info.FW = "";
                        Asc = null;
                        System.GC.Collect();
                        return false;
                    }
                }
                else
                {

                    // The nibble split gives, for example, 0x23 as "2.03".
                    Ver = Convert.ToByte((TempFabbrica[0] & 0xf0) >> 4);
                    Rel = Convert.ToByte((TempFabbrica[0] & 0x0f));

                    Firmware = Ver.ToString() + "." + Rel.ToString("00");

                    Info.FW = Firmware;

                    if (Temp[0] != 0xff)
                    {
                        Info.Voltage = (0.0650390625 * Temp[0]).ToString("#.00");
                    }
                    else
                    {
                        Info.Voltage = "";
                    }

                }


            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }
        /// <summary>
        /// Lettura delle informazioni della sirena filare
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring_SIC.InfoDevices Info)
        {
            // Same three-step siren read and decoding as the Living_Monitoring overload, writing
            // into a Living_Monitoring_SIC.InfoDevices.
            byte ErroreVersione = 0xFF;
            byte ErroreTensione = 0xFF;
            byte[] TempFabbrica = new byte[1];
            byte[] Temp = new byte[1];
            byte Ver;
            byte Rel;

            string Firmware = "";

            if (PortaSeriale == 255)
            {
                return false;
            }


            System.Text.ASCIIEncoding Asc = new System.Text.ASCIIEncoding();

            // Firmware
            ErroreVersione = read_d_d(TempFabbrica, 1, 0x8081, 1, 5, IndiceSirena, PortaSeriale); // è un sirena
            ErroreTensione = read_d_d(Temp, 1, 263, 1, 5, IndiceSirena, PortaSeriale);

            if (ErroreVersione == 0 && ErroreTensione == 0)
            {

                // A code of 0x53 replaces the one-byte voltage with the 7-byte block read below.
                if (TempFabbrica[0] == 0x53)
                {
                    Temp = new byte[7];
                    if (read_d_d(Temp, 7, 0x2000, 7, 5, IndiceSirena, PortaSeriale) == 0)
                    {
                        Info.Voltage = (((double)((Temp[1] * 256) + Temp[0]) * 419.1 / 27621 + 0.25)).ToString("00.00");
                        Info.FW = Asc.GetString(Temp, 2, 4);
                    }
                    else
                    {
                        Info.Voltage = "";
                        Info.FW = "";
                        Asc = null;
                        System.GC.Collect();
                        return false;
                    }
                }
                else
                {

                    Ver = Convert.ToByte((TempFabbrica[0] & 0xf0) >> 4);
                    Rel = Convert.ToByte((TempFabbrica[0] & 0x0f));

                    Firmware = Ver.ToString() + "." + Rel.ToString("00");

                    Info.FW = Firmware;

                    if (Temp[0] != 0xff)
                    {
                        // Byte 200 gives 13.0078125, shown as "13.01"; 0xFF leaves Voltage blank.
                        Info.Voltage = (0.0650390625 * Temp[0]).ToString("#.00");
                    }
                    else
                    {
                        Info.Voltage = "";
                    }

                }


            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                Asc = null;
                System.GC.Collect();
                return false;
            }
            Asc = null;
            System.GC.Collect();
            return true;
        }      
    }
}
