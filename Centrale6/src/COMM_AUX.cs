/*
 * Reads status from the panel and corrects programmed data held in the shared _ram image.
 * LeggiInfoDevices_Termo opens the connection and fetches one 112-byte block. The block comes
 * either through MyCloud (TipoComm 4) or through get_dati_termostato, and the method decodes a
 * 64-bit on/off mask and per-slot temperatures into the caller's array. LeggiInfoDevices reads a
 * 7-byte record for one bus device over PortaSeriale and turns it into a voltage string, a
 * firmware string and a hardware type code. Both readers are repeated for the Living_Monitoring,
 * Living_Monitoring_NEW and Living_Monitoring_SIC types, so any change to the decoding must be
 * made in each copy. The two Verifica methods read _ram.DevPresenti and _cliente and rewrite
 * terminal settings in place, so those must already hold the panel's configuration.
 */
using myLib;
using Personal;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Timers;
using static myLib.general;

namespace Centrale6
{
    public partial class Comm
    {
        #region termostati

        #region Living

        #region Monitor

        /// <summary>
        /// Fills Info with the on/off flag and temperature text for each of the
        /// MAX_NUM_TASTIERE_EVENTI + MAX_NUM_SONDATERMICA slots from one 112-byte block. Returns
        /// true only when the connection opened and the read returned 0. Info must have at least
        /// that many entries, and on failure it is left unchanged.
        /// </summary>
        public bool LeggiInfoDevices_Termo(ref Living_Monitoring.InfoDevices_Termo[] Info)
        {
            byte risultato = 0;
            byte[] dati = null;
            byte[] rispostaDaDLL = null;
            int lung_dati = 0;
            // Block layout: the 8-byte on/off mask starts at offset start_info (14). The 2-byte
            // slot temperatures begin start_dev (8) bytes after it, at offset 22, and are spaced
            // inter_dev (2) bytes apart.
            byte start_info = 14;
            byte start_dev = 8;
            byte inter_dev = 2;

            personalSettings personal1 = new personalSettings();
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            UInt64 data_ctrl = 0;
            int ind_dati;
            UInt16 data;
            double temp;

            // ApriConnessione returning 0 means the link is usable. Any other value makes the
            // method return false with nothing decoded.
            if (ApriConnessione() == 0)
            {
                lung_dati = 112;

                dati = new byte[lung_dati];
                rispostaDaDLL = new byte[lung_dati];
                // TipoComm 4 sends the request through MyCloud.PrimeCommand instead of the local
                // link. Both paths send the single command byte 't' and use 112 bytes of reply.
                if (_DatiSeriale.TipoComm == 4)
                {
                    byte[] primeCommand = new byte[] { Convert.ToByte('t') };
                    // risultato takes PrimeCommand's return code directly, so only a 0 from the
                    // cloud call lets decoding proceed. HandleCloud is passed by ref, so the call
                    // can update the handle kept in _datiglob.
                    risultato = new MyCloud().PrimeCommand(personal1.prime_Url_Api_Cloud,
                                            personal1.prime_Url_Data_Cloud,
                                            62,
                                            112,
                                            primeCommand,
                                            ref rispostaDaDLL,
                                             _DatiSeriale.IDCentraleCloud,
                                            ref _datiglob.HandleCloud,
                                            _datiglob.ClientIDCloud,
                                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    // The reply is copied whatever PrimeCommand returned; a nonzero risultato
                    // still keeps it from being decoded below.
                    for (int ind = 0; ind < lung_dati; ind++)
                    {
                        dati[ind] = rispostaDaDLL[ind];
                    }
                }
                else
                {
                    // dati2 carries the command byte 't' in position 0 on entry. When
                    // get_dati_termostato returns 0, it is read back as the 112-byte reply.
                    byte[] dati2 = new byte[112];
                    dati2[0] = Convert.ToByte('t');
                    if (get_dati_termostato(dati2, 3) == 0)
                    {
                        risultato = 0;
                        for (int ind = 0; ind < lung_dati; ind++)
                        {
                            dati[ind] = dati2[ind];

                        }
                    }
                    else
                    {
                        risultato = 1;
                    }
                }
            }
            else { risultato = 1; }

            if (risultato == 0)
            {
                // Bytes 14–21 form the mask, and bit ind gives slot ind's Acceso flag, so the slot
                // count cannot usefully exceed 64.
                data_ctrl = BitConverter.ToUInt64(dati, start_info);
                // The slot count must stay at or below 45 so that the last 2-byte read (slot 44
                // reads bytes 110–111) stays inside the 112-byte block.
                for (byte ind = 0; ind < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA; ind++)
                {
                    // Offset for slot ind is 14 + 8 + 2*ind: slot 0 reads bytes 22–23 and slot 3
                    // reads bytes 28–29.
                    ind_dati = Convert.ToInt32(start_info + start_dev + (inter_dev * ind));
                    Info[ind].Acceso = myLib.general.IsBitSet64(data_ctrl, ind);
                    data = BitConverter.ToUInt16(dati, ind_dati);
                    // The raw value is divided by 10, so 215 becomes 21.5 and is shown as
                    // "21.50°C". A zero raw value stays 0, which the "#.00" format prints as
                    // ".00°C" because the integer digit is optional.
                    if (data != 0)
                    {
                        temp = Convert.ToDouble(data) / 10;
                    }
                    else
                    {
                        temp = 0;
                    }
                    Info[ind].Temperatura = temp.ToString("#.00") + "°C";
                }
            }
            return risultato == 0;
        }
        /// <summary>
        /// Same request, block layout and decoding as the Living_Monitoring overload; only the
        /// element type of Info differs, so layout changes must be repeated here.
        /// </summary>
        public bool LeggiInfoDevices_Termo(ref Living_Monitoring_NEW.InfoDevices_Termo[] Info)
        {
            byte risultato = 0;
            byte[] dati = null;
            byte[] rispostaDaDLL = null;
            int lung_dati = 0;
            byte start_info = 14;
            byte start_dev = 8;
            byte inter_dev = 2;

            personalSettings personal1 = new personalSettings();
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            UInt64 data_ctrl = 0;
            int ind_dati;
            UInt16 data;
            double temp;

            if (ApriConnessione() == 0)
            {
                lung_dati = 112;

                dati = new byte[lung_dati];
                rispostaDaDLL = new byte[lung_dati];
                if (_DatiSeriale.TipoComm == 4)
                {
                    byte[] primeCommand = new byte[] { Convert.ToByte('t') };
                    risultato = new MyCloud().PrimeCommand(personal1.prime_Url_Api_Cloud,
                                            personal1.prime_Url_Data_Cloud,
                                            62,
                                            112,
                                            primeCommand,
                                            ref rispostaDaDLL,
                                             _DatiSeriale.IDCentraleCloud,
                                            ref _datiglob.HandleCloud,
                                            _datiglob.ClientIDCloud,
                                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    for (int ind = 0; ind < lung_dati; ind++)
                    {
                        dati[ind] = rispostaDaDLL[ind];
                    }
                }
                else
                {
                    byte[] dati2 = new byte[112];
                    dati2[0] = Convert.ToByte('t');
                    if (get_dati_termostato(dati2, 3) == 0)
                    {
                        risultato = 0;
                        for (int ind = 0; ind < lung_dati; ind++)
                        {
                            dati[ind] = dati2[ind];

                        }
                    }
                    else
                    {
                        risultato = 1;
                    }
                }
            }
            else { risultato = 1; }

            if (risultato == 0)
            {
                data_ctrl = BitConverter.ToUInt64(dati, start_info);
                for (byte ind = 0; ind < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA; ind++)
                {
                    ind_dati = Convert.ToInt32(start_info + start_dev + (inter_dev * ind));
                    Info[ind].Acceso = myLib.general.IsBitSet64(data_ctrl, ind);
                    data = BitConverter.ToUInt16(dati, ind_dati);
                    if (data != 0)
                    {
                        temp = Convert.ToDouble(data) / 10;
                    }
                    else
                    {
                        temp = 0;
                    }
                    Info[ind].Temperatura = temp.ToString("#.00") + "°C";
                }
            }
            return risultato == 0;
        }
        /// <summary>
        /// Same request, block layout and decoding as the other two overloads, writing into
        /// Living_Monitoring_SIC elements.
        /// </summary>
        public bool LeggiInfoDevices_Termo(ref Living_Monitoring_SIC.InfoDevices_Termo[] Info)
        {
            byte risultato = 0;
            byte[] dati = null;
            byte[] rispostaDaDLL = null;
            int lung_dati = 0;
            byte start_info = 14;
            byte start_dev = 8;
            byte inter_dev = 2;

            personalSettings personal1 = new personalSettings();
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();

            UInt64 data_ctrl = 0;
            int ind_dati;
            UInt16 data;
            double temp;

            if (ApriConnessione() == 0)
            {
                lung_dati = 112;

                dati = new byte[lung_dati];
                rispostaDaDLL = new byte[lung_dati];
                if (_DatiSeriale.TipoComm == 4)
                {
                    byte[] primeCommand = new byte[] { Convert.ToByte('t') };
                    risultato = new MyCloud().PrimeCommand(personal1.prime_Url_Api_Cloud,
                                            personal1.prime_Url_Data_Cloud,
                                            62,
                                            112,
                                            primeCommand,
                                            ref rispostaDaDLL,
                                             _DatiSeriale.IDCentraleCloud,
                                            ref _datiglob.HandleCloud,
                                            _datiglob.ClientIDCloud,
                                            _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                    for (int ind = 0; ind < lung_dati; ind++)
                    {
                        dati[ind] = rispostaDaDLL[ind];
                    }
                }
                else
                {
                    byte[] dati2 = new byte[112];
                    dati2[0] = Convert.ToByte('t');
                    if (get_dati_termostato(dati2, 3) == 0)
                    {
                        risultato = 0;
                        for (int ind = 0; ind < lung_dati; ind++)
                        {
                            dati[ind] = dati2[ind];

                        }
                    }
                    else
                    {
                        risultato = 1;
                    }
                }
            }
            else { risultato = 1; }

            if (risultato == 0)
            {
                data_ctrl = BitConverter.ToUInt64(dati, start_info);
                for (byte ind = 0; ind < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA; ind++)
                {
                    ind_dati = Convert.ToInt32(start_info + start_dev + (inter_dev * ind));
                    Info[ind].Acceso = myLib.general.IsBitSet64(data_ctrl, ind);
                    data = BitConverter.ToUInt16(dati, ind_dati);
                    if (data != 0)
                    {
                        temp = Convert.ToDouble(data) / 10;
                    }
                    else
                    {
                        temp = 0;
                    }
                    Info[ind].Temperatura = temp.ToString("#.00") + "°C";
                }
            }
            return risultato == 0;
        }

        #endregion Monitor

        #endregion Living

        #endregion termostati

        #region infotext

        /// <summary>
        /// Reads one bus device's 7-byte record, chosen by Tipo and IndiceDevice, over PortaSeriale
        /// and fills Info. Returns false when PortaSeriale is 255 (Info untouched) or the read
        /// fails (Info blanked with a default type). Returns true whenever the read succeeds, even
        /// if isGestitaInfo rejects the record.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring.InfoDevices Info)
        {
            byte risultato = 255;
            // Record layout used below: bytes 0–1 are a little-endian raw value, bytes 2–5 an
            // ASCII firmware string, and byte 6 the hardware type code that picks the voltage
            // formula.
            byte[] dati = new byte[7];
            double value = 0.0;

            if (PortaSeriale == 255)
                return false;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            // Each Tipo passes a different selector argument to read_d_d, while the other
            // arguments are the same for all. An unknown Tipo skips the read and is handled as a
            // failed read.
            switch (Tipo)
            {
                case "TX": risultato = read_d_d(dati, 7, 8192, 7, 2, IndiceDevice, PortaSeriale); break;
                case "PR": risultato = read_d_d(dati, 7, 8192, 7, 1, IndiceDevice, PortaSeriale); break;
                case "EX": risultato = read_d_d(dati, 7, 8192, 7, 3, IndiceDevice, PortaSeriale); break;
                case "TE": risultato = read_d_d(dati, 7, 8192, 7, 11, IndiceDevice, PortaSeriale); break;
                case "TA": risultato = read_d_d(dati, 7, 8192, 7, 13, IndiceDevice, PortaSeriale); break;
                default: risultato = 1; break;
            }


            if (risultato == 0)
            {
                // When isGestitaInfo rejects the record, the else branch reports blank voltage and
                // firmware with a default type per Tipo and still returns true.
                if (isGestitaInfo(dati))
                {
                    // For PR only, SC8 and SC8_NOTIFIER hardware get "--" as voltage and jump to
                    // fine. This skips every formula, but firmware and type are still reported.
                    if (Tipo == "PR")
                    {
                        if (dati[6] == myLib.general.BUS_HW_SC8_NOTIFIER || dati[6] == myLib.general.BUS_HW_SC8)
                        {
                            Info.Voltage = "--";
                            goto fine;
                        }
                    }
                    // Raw value is dati[1]*256 + dati[0], scaled by 419.1/27648 plus 0.5: raw 864
                    // gives 13.0969 + 0.5, printed "13.60". Format "00.00" pads to two integer
                    // digits, so 5.2 prints as "05.20".
                    if (dati[6] == myLib.general.BUS_HW_TB50 || dati[6] == myLib.general.BUS_HW_BMB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SBD)
                    {
                        // SBD takes the 16-bit value divided by 1000 with no offset: bytes E8 then
                        // 32 (hex) give 13032, shown as "13.03".
                        value = Convert.ToDouble((UInt16)(dati[0] | dati[1] << 8));
                        value = value / 1000;
                        Info.Voltage = value.ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_GT1 || dati[6] == myLib.general.BUS_HW_SMT)
                    {
                        // GT1 and SMT use byte 0 alone with no scaling, so 13 prints as "13.00"
                        // and byte 1 is ignored.
                        value = Convert.ToDouble(dati[0]);
                        Info.Voltage = value.ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SNB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SAB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_STB || dati[6] == myLib.general.BUS_HW_CLT || dati[6] == myLib.general.BUS_HW_CAT)
                    {
                        // This group uses divisor 27621 and offset 0.25: raw 864 gives about
                        // 13.110 + 0.25, printed "13.36".
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CDW)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CLB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else
                    {
                        // Any hardware code not matched above uses 695/39936 plus 0.5: raw 768
                        // gives about 13.365 + 0.5, printed "13.87".
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 695) / 39936 + (0.5)).ToString("00.00");

                    }
                    // Every accepted record, including the SC8 shortcut, reaches this point, where
                    // FW is set from bytes 2–5 and TipoDispositivo from byte 6.
                    fine:
                    Info.FW = asciiEncoding.GetString(dati, 2, 4);

                    Info.TipoDispositivo = dati[6];
                    asciiEncoding = null;
                    GC.Collect();
                    return true;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    // Fallback types for a rejected record. EX gets 13 here, whereas the
                    // failed-read branch below gives EX 11.
                    switch (Tipo)
                    {
                        case "TX": { Info.TipoDispositivo = myLib.general.BUS_HW_TX10;} break;
                        case "PR": { Info.TipoDispositivo = myLib.general.BUS_HW_PRB;} break;
                        case "EX": { Info.TipoDispositivo = 13;} break;
                        case "TE": { Info.TipoDispositivo = myLib.general.BUS_HW_GLT;} break;
                        case "TA": { Info.TipoDispositivo = myLib.general.BUS_HW_GLTROLL;} break;
                        default: { Info.TipoDispositivo = 36; } break;

                    }
                    asciiEncoding = null;
                    GC.Collect();
                    return true;
                }
            }
            else
            {
                // Failed read: Voltage and FW are emptied and TipoDispositivo gets a per-Tipo
                // default. An unknown Tipo arrives here and gets BUS_HW_TX10.
                Info.Voltage = "";
                Info.FW = "";
                switch (Tipo)
                {
                    case "TX":  Info.TipoDispositivo = myLib.general.BUS_HW_TX10; break;
                    case "PR":  Info.TipoDispositivo = myLib.general.BUS_HW_PRB; break;
                    case "EX":  Info.TipoDispositivo = 11; break;
                    case "TE": Info.TipoDispositivo = myLib.general.BUS_HW_GLT; break;
                    case "TA": Info.TipoDispositivo = myLib.general.BUS_HW_GLTROLL; break;
                    default: Info.TipoDispositivo = myLib.general.BUS_HW_TX10; break;

                }
                asciiEncoding = null;
                GC.Collect();
                return false;
            }
        }

        /// <summary>
        /// Same flow as the Living_Monitoring overload, with two differences: CIT shares the CLB
        /// formula, and CLT24 reports an empty voltage instead of a computed one.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring_NEW.InfoDevices Info)
        {
            byte risultato = 255;
            byte[] dati = new byte[7];
            double value = 0.0;

            if (PortaSeriale == 255)
                return false;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            switch (Tipo)
            {
                case "TX": risultato = read_d_d(dati, 7, 8192, 7, 2, IndiceDevice, PortaSeriale); break;
                case "PR": risultato = read_d_d(dati, 7, 8192, 7, 1, IndiceDevice, PortaSeriale); break;
                case "EX": risultato = read_d_d(dati, 7, 8192, 7, 3, IndiceDevice, PortaSeriale); break;
                case "TE": risultato = read_d_d(dati, 7, 8192, 7, 11, IndiceDevice, PortaSeriale); break;
                case "TA": risultato = read_d_d(dati, 7, 8192, 7, 13, IndiceDevice, PortaSeriale); break;
                default: risultato = 1; break;
            }


            if (risultato == 0)
            {
                if (isGestitaInfo(dati))
                {
                    if (Tipo == "PR")
                    {
                        if (dati[6] == myLib.general.BUS_HW_SC8_NOTIFIER || dati[6] == myLib.general.BUS_HW_SC8)
                        {
                            Info.Voltage = "--";
                            goto fine;
                        }
                    }
                    if (dati[6] == myLib.general.BUS_HW_TB50 || dati[6] == myLib.general.BUS_HW_BMB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SBD)
                    {
                        value = Convert.ToDouble((UInt16)(dati[0] | dati[1] << 8));
                        value = value / 1000;
                        Info.Voltage = value.ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_GT1 || dati[6] == myLib.general.BUS_HW_SMT)
                    {
                        value = Convert.ToDouble(dati[0]);
                        Info.Voltage = value.ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SNB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SAB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_STB   || dati[6] == myLib.general.BUS_HW_CLT || dati[6] == myLib.general.BUS_HW_CAT )
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CDW)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CLB || dati[6] == myLib.general.BUS_HW_CIT)
                    {
                        // CIT is added to the 27621 group only in this overload.
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CLT24)
                    {
                        // CLT24 gets no voltage value, but FW and TipoDispositivo are still filled
                        // at fine.
                        Info.Voltage = "";
                    }
                    else
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 695) / 39936 + (0.5)).ToString("00.00");

                    }
                    fine:
                    Info.FW = asciiEncoding.GetString(dati, 2, 4);

                    Info.TipoDispositivo = dati[6];
                    asciiEncoding = null;
                    GC.Collect();
                    return true;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    switch (Tipo)
                    {
                        case "TX": { Info.TipoDispositivo = myLib.general.BUS_HW_TX10; } break;
                        case "PR": { Info.TipoDispositivo = myLib.general.BUS_HW_PRB; } break;
                        case "EX": { Info.TipoDispositivo = 13; } break;
                        case "TE": { Info.TipoDispositivo = myLib.general.BUS_HW_GLT; } break;
                        case "TA": { Info.TipoDispositivo = myLib.general.BUS_HW_GLTROLL; } break;
                        default: { Info.TipoDispositivo = 36; } break;

                    }
                    asciiEncoding = null;
                    GC.Collect();
                    return true;
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                switch (Tipo)
                {
                    case "TX": Info.TipoDispositivo = myLib.general.BUS_HW_TX10; break;
                    case "PR": Info.TipoDispositivo = myLib.general.BUS_HW_PRB; break;
                    case "EX": Info.TipoDispositivo = 11; break;
                    case "TE": Info.TipoDispositivo = myLib.general.BUS_HW_GLT; break;
                    case "TA": Info.TipoDispositivo = myLib.general.BUS_HW_GLTROLL; break;
                    default: Info.TipoDispositivo = myLib.general.BUS_HW_TX10; break;

                }
                asciiEncoding = null;
                GC.Collect();
                return false;
            }
        }

        /// <summary>
        /// Same flow and the same hardware-code-to-formula mapping as the Living_Monitoring
        /// overload, writing into a Living_Monitoring_SIC record.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring_SIC.InfoDevices Info)
        {
            byte risultato = 255;
            byte[] dati = new byte[7];
            double value = 0.0;

            if (PortaSeriale == 255)
                return false;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            switch (Tipo)
            {
                case "TX": risultato = read_d_d(dati, 7, 8192, 7, 2, IndiceDevice, PortaSeriale); break;
                case "PR": risultato = read_d_d(dati, 7, 8192, 7, 1, IndiceDevice, PortaSeriale); break;
                case "EX": risultato = read_d_d(dati, 7, 8192, 7, 3, IndiceDevice, PortaSeriale); break;
                case "TE": risultato = read_d_d(dati, 7, 8192, 7, 11, IndiceDevice, PortaSeriale); break;
                case "TA": risultato = read_d_d(dati, 7, 8192, 7, 13, IndiceDevice, PortaSeriale); break;
                default: risultato = 1; break;
            }


            if (risultato == 0)
            {
                if (isGestitaInfo(dati))
                {
                    if (Tipo == "PR")
                    {
                        if (dati[6] == myLib.general.BUS_HW_SC8_NOTIFIER || dati[6] == myLib.general.BUS_HW_SC8)
                        {
                            Info.Voltage = "--";
                            goto fine;
                        }
                    }
                    if (dati[6] == myLib.general.BUS_HW_TB50 || dati[6] == myLib.general.BUS_HW_BMB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SBD)
                    {
                        value = Convert.ToDouble((UInt16)(dati[0] | dati[1] << 8));
                        value = value / 1000;
                        Info.Voltage = value.ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_GT1 || dati[6] == myLib.general.BUS_HW_SMT)
                    {
                        value = Convert.ToDouble(dati[0]);
                        Info.Voltage = value.ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SNB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_SAB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27648 + (0.5)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_STB || dati[6] == myLib.general.BUS_HW_CLT || dati[6] == myLib.general.BUS_HW_CAT)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CDW)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else if (dati[6] == myLib.general.BUS_HW_CLB)
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 419.1) / 27621 + (0.25)).ToString("00.00");
                    }
                    else
                    {
                        Info.Voltage = (((double)(dati[1] * 256 + dati[0]) * 695) / 39936 + (0.5)).ToString("00.00");

                    }
                    fine:
                    Info.FW = asciiEncoding.GetString(dati, 2, 4);

                    Info.TipoDispositivo = dati[6];
                    asciiEncoding = null;
                    GC.Collect();
                    return true;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    switch (Tipo)
                    {
                        case "TX": { Info.TipoDispositivo = myLib.general.BUS_HW_TX10; } break;
                        case "PR": { Info.TipoDispositivo = myLib.general.BUS_HW_PRB; } break;
                        case "EX": { Info.TipoDispositivo = 13; } break;
                        case "TE": { Info.TipoDispositivo = myLib.general.BUS_HW_GLT; } break;
                        case "TA": { Info.TipoDispositivo = myLib.general.BUS_HW_GLTROLL; } break;
                        default: { Info.TipoDispositivo = 36; } break;

                    }
                    asciiEncoding = null;
                    GC.Collect();
                    return true;
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                switch (Tipo)
                {
                    case "TX": Info.TipoDispositivo = myLib.general.BUS_HW_TX10; break;
                    case "PR": Info.TipoDispositivo = myLib.general.BUS_HW_PRB; break;
                    case "EX": Info.TipoDispositivo = 11; break;
                    case "TE": Info.TipoDispositivo = myLib.general.BUS_HW_GLT; break;
                    case "TA": Info.TipoDispositivo = myLib.general.BUS_HW_GLTROLL; break;
                    default: Info.TipoDispositivo = myLib.general.BUS_HW_TX10; break;

                }
                asciiEncoding = null;
                GC.Collect();
                return false;
            }
        }

        #endregion infotext

        #region controllo_di_coerenza

        /// <summary>
        /// Handles each device flagged in the 16-bit Nebbiogeni mask. It finds the device's mapped
        /// terminal and forces its settings: bit 1 of opt_out.opzioni set, tempo_mono_300 taken
        /// from ShootTime, and tipo_uscita set to TIPO_NEBBIOGENO. Terminals of devices not flagged
        /// are left as they are.
        /// </summary>
        private void VerificaProgrammazioneNebbiogeni()
        {
            short Indice_Globale = 0;
            for (int ind = 0; ind < general.MAX_NUM_NEBBIOGENI; ind++)
            {
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, Convert.ToByte(ind)) == true)
                {
                    // TrovaIndiceCorrispondente maps firmware, model, category 10, device index
                    // and sub-index 0 to a global terminal index. The expander check below uses
                    // the same lookup with category 2.
                    Indice_Globale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 10, Convert.ToInt16(ind), 0);
                    _ram.Terminali[Indice_Globale].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[Indice_Globale].opt_out.opzioni, 1, true);
                    // Example: a ShootTime of 5 is stored as 6.
                    _ram.Terminali[Indice_Globale].tempo_mono_300 = Convert.ToUInt32(_ram.nebbiogeno[ind].fog.ShootTime + 1);//viene modificato il tempo di scatto perchè la centrale si spegne troppo presto 
                    _ram.tipizzazioni_terminale[Indice_Globale].tipo_uscita = general.TIPO_NEBBIOGENO;
                }
            }
        }

        /// <summary>
        /// For each present expander whose type in VettoreTipoEspansioni is MRL8, checks its five
        /// terminals and rewrites settings that are not accepted there. Terminals whose tipo_term
        /// is not named in the switch are left unchanged.
        /// </summary>
        private void VerificaProgrammazioneRagnettiDomotici()
        {
            short Indice_Globale = 0;
            for (int ind = 0; ind < general.MAX_NUM_EXPANDER; ind++)
            {
                if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, Convert.ToByte(ind)) && _ram.VettoreTipoEspansioni[ind] == myLib.general.BUS_HW_MRL8)
                {
                    // Sub-indices 0–4 go to the lookup; each expander and sub-index pair maps to
                    // one global terminal.
                    for (short ind1 = 0; ind1 < 5; ind1++)
                    {
                        Indice_Globale = general.TrovaIndiceCorrispondente(_cliente.Firmware, _cliente.Modello, 2, Convert.ToInt16(ind), ind1);
                        switch (_ram.Terminali[Indice_Globale].tipo_term)
                        {
                            // TIPO_ABILITAZIONE_PROVVISTO terminals keep their settings as
                            // programmed.
                            case myLib.general.TIPO_ABILITAZIONE_PROVVISTO:
                                {
                                    // continue moves to the next of the five terminals; nothing
                                    // follows the switch, so it acts like break.
                                    continue;
                                }
                            case myLib.general.TIPO_INTERNO:
                            case myLib.general.TIPO_RITARDATO:
                                {

                                    // Only single or double balanced supervision is kept; any
                                    // other balancing becomes single balanced.
                                    if (_ram.Terminali[Indice_Globale].bilanciamento != myLib.general.SINGOLA_SORVEGLIANZA_BILANCIATO && _ram.Terminali[Indice_Globale].bilanciamento != myLib.general.DOPPIA_SORVEGLIANZA_BILANCIATO)
                                    {
                                        _ram.Terminali[Indice_Globale].bilanciamento = myLib.general.SINGOLA_SORVEGLIANZA_BILANCIATO;
                                    }
                                    // Accepted pulse selections are NO, ROBBERY, PULSES, TAMPER
                                    // and GENERAL_ALARM. Any other selection is reset to NO,
                                    // together with single balanced supervision.
                                    if (_ram.pulse_settings[Indice_Globale].tipo_terminale == myLib.general.PULSE_SEL_NO || _ram.pulse_settings[Indice_Globale].tipo_terminale == myLib.general.PULSE_SEL_ROBBERY || _ram.pulse_settings[Indice_Globale].tipo_terminale == myLib.general.PULSE_SEL_PULSES || _ram.pulse_settings[Indice_Globale].tipo_terminale == myLib.general.PULSE_SEL_TAMPER || _ram.pulse_settings[Indice_Globale].tipo_terminale == myLib.general.PULSE_SEL_GENERAL_ALARM)
                                    {
                                    }
                                    else
                                    {
                                        _ram.pulse_settings[Indice_Globale].tipo_terminale = myLib.general.PULSE_SEL_NO;
                                        _ram.Terminali[Indice_Globale].bilanciamento = myLib.general.SINGOLA_SORVEGLIANZA_BILANCIATO;
                                    }


                                    continue;
                                }

                            // TIPO_CONTROLLO_ROBBERY terminals are rewritten as TIPO_INTERNO and
                            // follow the same balancing rule. Their pulse selection must be NO;
                            // any other value is reset to NO with single balanced supervision.
                            case myLib.general.TIPO_CONTROLLO_ROBBERY:
                                {
                                    _ram.Terminali[Indice_Globale].tipo_term = myLib.general.TIPO_INTERNO;
                                    if (_ram.Terminali[Indice_Globale].bilanciamento != myLib.general.SINGOLA_SORVEGLIANZA_BILANCIATO && _ram.Terminali[Indice_Globale].bilanciamento != myLib.general.DOPPIA_SORVEGLIANZA_BILANCIATO)
                                    {
                                        _ram.Terminali[Indice_Globale].bilanciamento = myLib.general.SINGOLA_SORVEGLIANZA_BILANCIATO;
                                    }
                                    if (_ram.pulse_settings[Indice_Globale].tipo_terminale != myLib.general.PULSE_SEL_NO)
                                    {
                                        _ram.pulse_settings[Indice_Globale].tipo_terminale = myLib.general.PULSE_SEL_NO;
                                        _ram.Terminali[Indice_Globale].bilanciamento = myLib.general.SINGOLA_SORVEGLIANZA_BILANCIATO;

                                    }
                                    continue;
                                }
                        }
                    }
                }
            }
        }

        #endregion controllo_di_coerenza
    }
}
