/*
 * Reads a power-supply status frame from a remote unit and sends it command and radio-device
 * frames, over a cloud service when _DatiSeriale.TipoComm is 4 and otherwise through local link
 * routines. Every operation follows the same order: it opens the link with ApriConnessione, builds
 * a request byte array, and sends it through one of two paths. The cloud path is
 * myLib.MyCloud.PrimeCommand with a numeric command code. The local path is a routine that takes
 * the array and the value 3. ChiudiPorta then releases the link. The cloud settings and handle in
 * _MyPers and _datiglob are shared by every cloud call. Replies come back either in a separate
 * buffer (cloud) or written into the request array itself (local).
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using Microsoft.Win32;
using System.ServiceModel;
using System.Security.Cryptography;

namespace Centrale6
{
    public partial class Comm
    {
    #region UTILITIES

   /// <summary>
   /// Reads the power supply status block and unpacks it into StatoPower. Fault and status flags
   /// use 2 for set, 1 for clear and 0 for no data. Returns false early without touching StatoPower
   /// when PortaSeriale is 255. Otherwise it returns whether the read succeeded; a failed read
   /// leaves the fields zeroed.
   /// </summary>
   public bool LeggiTRPower(ref general.T_PwrStatusComplete StatoPower,int IDStazione)
        {

            // StatoLetto receives the cloud reply, and StatoLetto_TMP is the request sent. On the
            // local path, StatoLetto_TMP is instead the buffer the routine fills. _comandotrama is
            // the single 48-byte frame that every decode step below reads, whichever path filled
            // it.
            byte[] StatoLetto = null;
            byte[] StatoLetto_TMP;

            byte _protlen = 0;
            byte[] _comandotrama = null;

            bool Result = false;

            // myValue holds one output voltage, in volts, while the output loop below runs.
            double myValue=0;

            // This check runs before the try block, so the early return leaves every field of
            // StatoPower exactly as the caller passed it, without clearing it to 0.
            if (PortaSeriale == 255)
            {
                return Result;
            }

           try
           {
                // ApriConnessione signals success with 0. Any other value skips both transports,
                // leaves Result false, and leads into the clearing branch further down.
                if (ApriConnessione() == 0)
                {
               
   
                    // The decode reads up to byte 47 (the last output current word sits at offsets
                    // 46 and 47), so the frame must be at least 48 bytes long.
                    _protlen = 48 ;
               
                     StatoLetto = new byte[_protlen];
                   _comandotrama = new byte[_protlen];

                    if (_DatiSeriale.TipoComm == 4)
                    {
                        // The cloud request is a single zero byte. Command code 49 asks for the
                        // frame, and _protlen tells PrimeCommand how many reply bytes to write
                        // into StatoLetto through the ref parameter.
                        StatoLetto_TMP = new byte[1];
                        StatoLetto_TMP[0] = 0;


                        // Only a return value of 0 counts as success. If the reply array held
                        // fewer than 48 bytes, the copy loop below would throw and the catch block
                        // would clear the flags.
                        if (new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 49, _protlen, StatoLetto_TMP, ref StatoLetto, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]) == 0)
                        {

                            // The byte loop counter is enough here because 48 is below the byte
                            // range limit.
                            for (byte i = 0; i < _protlen; i++)
                            {
                                _comandotrama[i] = StatoLetto[i];
                            }
                            Result = true;
                        }
                        else
                        {
                            Result = false;
                        }
                    }
                    else
                    {
                        // On the local path, one 48-byte array serves as both request and reply:
                        // get_power_values fills it in place. Setting byte 0 to zero repeats the
                        // zero that the allocation already gives.
                        StatoLetto_TMP = new byte[_protlen];

                        StatoLetto_TMP[0] = 0;


                        // The value 3 passed as the second argument is the same for every local
                        // routine called in this file.
                        if (get_power_values(StatoLetto_TMP, 3) == 0)
                        {

                            for (byte i = 0; i < _protlen; i++)
                            {
                                _comandotrama[i] = StatoLetto_TMP[i];
                            }
                            Result = true;
                        }
                        else
                        {
                            Result = false;
                        }
                    }
               
                }
                else
                {
                    Result = false;
                }
            

                // ChiudiPorta runs whether or not ApriConnessione succeeded, and before any
                // decoding, so the link is released as soon as the frame is in _comandotrama.
                ChiudiPorta();

                if (Result)
                {
                    // Segnalazioni generali
                    UInt32 _headerfaultgenerals;

                     // BitConverter reads in the host byte order, which is little-endian on usual
                     // Windows hardware, so bit 0 is the lowest bit of byte 28. Bits 0 to 22 and
                     // 30 to 31 are decoded, and bits 23 to 29 are ignored. Example: bytes 28 to
                     // 31 = 09 00 00 00 sets bits 0 and 3. That makes res_interna_batt and
                     // power_overload 2, and every other flag 1.
                     _headerfaultgenerals = System.BitConverter.ToUInt32(_comandotrama, 28);

                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 0)) StatoPower.GeneralFaultFlags.res_interna_batt = 2;else StatoPower.GeneralFaultFlags.res_interna_batt = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 1)) StatoPower.GeneralFaultFlags.short_circuit_batt = 2;else StatoPower.GeneralFaultFlags.short_circuit_batt = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 2)) StatoPower.GeneralFaultFlags.disconnected_batt = 2;else StatoPower.GeneralFaultFlags.disconnected_batt = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 3)) StatoPower.GeneralFaultFlags.power_overload = 2;else StatoPower.GeneralFaultFlags.power_overload = 1;
                   if (myLib.general.IsBitSet32(_headerfaultgenerals, 4)) StatoPower.GeneralFaultFlags.power_over_heated = 2;else StatoPower.GeneralFaultFlags.power_over_heated = 1;

                
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 5)) StatoPower.GeneralFaultFlags.gnd_fault = 2;else StatoPower.GeneralFaultFlags.gnd_fault = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 6)) StatoPower.GeneralFaultFlags.overvoltage_1 = 2;else StatoPower.GeneralFaultFlags.overvoltage_1 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 7)) StatoPower.GeneralFaultFlags.overvoltage_2 = 2;else StatoPower.GeneralFaultFlags.overvoltage_2 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 8)) StatoPower.GeneralFaultFlags.overvoltage_3 = 2;else StatoPower.GeneralFaultFlags.overvoltage_3 = 1;
                    if(myLib.general.IsBitSet32(_headerfaultgenerals,9)) StatoPower.GeneralFaultFlags.overvoltage_bus=2;else StatoPower.GeneralFaultFlags.overvoltage_bus=1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 10)) StatoPower.GeneralFaultFlags.undervoltage_1 = 2;else StatoPower.GeneralFaultFlags.undervoltage_1 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 11)) StatoPower.GeneralFaultFlags.undervoltage_2 = 2;else StatoPower.GeneralFaultFlags.undervoltage_2 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 12)) StatoPower.GeneralFaultFlags.undervoltage_3 = 2;else StatoPower.GeneralFaultFlags.undervoltage_3 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 13)) StatoPower.GeneralFaultFlags.undervoltage_bus = 2;else StatoPower.GeneralFaultFlags.undervoltage_bus = 1;

                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 14)) StatoPower.GeneralFaultFlags.short_circuit_1 = 2;else StatoPower.GeneralFaultFlags.short_circuit_1 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 15)) StatoPower.GeneralFaultFlags.short_circuit_2 = 2;else StatoPower.GeneralFaultFlags.short_circuit_2 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 16)) StatoPower.GeneralFaultFlags.short_circuit_3 = 2;else StatoPower.GeneralFaultFlags.short_circuit_3 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 17)) StatoPower.GeneralFaultFlags.short_circuit_bus = 2;else StatoPower.GeneralFaultFlags.short_circuit_bus = 1;

                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 18)) StatoPower.GeneralFaultFlags.overload_1 = 2;else StatoPower.GeneralFaultFlags.overload_1 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 19)) StatoPower.GeneralFaultFlags.overload_2 = 2;else StatoPower.GeneralFaultFlags.overload_2 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 20)) StatoPower.GeneralFaultFlags.overload_3 = 2;else StatoPower.GeneralFaultFlags.overload_3 = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 21)) StatoPower.GeneralFaultFlags.overload_bus = 2;else StatoPower.GeneralFaultFlags.overload_bus = 1;

                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 22)) StatoPower.GeneralFaultFlags.not_answer_supplier = 2;else StatoPower.GeneralFaultFlags.not_answer_supplier = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 30)) StatoPower.GeneralFaultFlags.mains_fault = 2;else StatoPower.GeneralFaultFlags.mains_fault = 1;
                    if (myLib.general.IsBitSet32(_headerfaultgenerals, 31)) StatoPower.GeneralFaultFlags.batt_low_voltage = 2;else StatoPower.GeneralFaultFlags.batt_low_voltage = 1;

                    // A successful read allocates fresh ValueString and ControlledOut arrays,
                    // replacing whatever the caller held. ValueString has six slots, but the loop
                    // below writes only slots 2 to 5, so slots 0 and 1 keep the defaults of the
                    // new array.
                    StatoPower.ValueString = new general.T_ValueString[6];
                // Segnalazioni delle  uscite
                StatoPower.ControlledOut = new general.T_ControlledOut[4];
                // For output j, the voltage word is at offset 32+2j (32, 34, 36, 38) in tenths of
                // a volt, and the current word is at 40+2j (40 to 46). Example: a voltage word of
                // 245 becomes 24.5 and the text "24.50 V". A current word of 120 becomes
                // CurrentValue 120 and the text "120 mA". The voltage only reaches the text,
                // because ControlledOut[j].VoltageValue is not assigned on this path.
                for (byte j = 0; j < 4; j++)
                {
                    //Segnalazioni delle uscite
                    myValue = Convert.ToDouble(System.BitConverter.ToUInt16(_comandotrama, 32 + j * 2) / 10d);
                    StatoPower.ControlledOut[j].CurrentValue = System.BitConverter.ToUInt16(_comandotrama, 32 + j * 2 + 8);


                    // ToString("0.00") uses the current culture, so the decimal separator follows
                    // the machine's regional settings.
                    StatoPower.ValueString[j + 2].Volt = myValue.ToString("0.00") + " V";
                    StatoPower.ValueString[j + 2].Curr = StatoPower.ControlledOut[j].CurrentValue.ToString() + " mA";

                }

                //Risposta del fornitore
                StatoPower.SupplierAnswer.batt_charger_temperature = System.BitConverter.ToUInt16(_comandotrama, 2);
                // The supplier words are stored raw, without scaling, from even offsets 2 to 20.
                // Bytes 0 to 1, 22 to 23 and 26 to 27 of the frame are never read by this method.
                StatoPower.SupplierAnswer.diodes_temperature = System.BitConverter.ToUInt16(_comandotrama, 4);
                StatoPower.SupplierAnswer.battery_temperature = System.BitConverter.ToUInt16(_comandotrama, 6);
                StatoPower.SupplierAnswer.R_BATT = System.BitConverter.ToUInt16(_comandotrama, 8);
                StatoPower.SupplierAnswer.V_BATT = System.BitConverter.ToUInt16(_comandotrama, 10);
                StatoPower.SupplierAnswer.I_SOURCE_BATT = System.BitConverter.ToUInt16(_comandotrama, 12);
                StatoPower.SupplierAnswer.I_CHARGE_BATT = System.BitConverter.ToUInt16(_comandotrama, 14);
                StatoPower.SupplierAnswer.I_OUT = System.BitConverter.ToUInt16(_comandotrama, 16);
                StatoPower.SupplierAnswer.V_OUT = System.BitConverter.ToUInt16(_comandotrama, 18);
                StatoPower.SupplierAnswer.V_SW = System.BitConverter.ToUInt16(_comandotrama, 20);

                UInt16 _StatusReg;

                // The status register is the word at offset 24. Only its high-byte bits 8..14 are
                // decoded.
                _StatusReg = System.BitConverter.ToUInt16(_comandotrama,24);
              
                // Example: a status word of 0x0300 has bits 8 and 9 set, so Main_RT and
                // BATT_in_charge become 2 and the other five become 1.
                if (myLib.general.IsBitSet16(_StatusReg, 8)) StatoPower.SupplierAnswer.StatusRegister.Main_RT = 2;else StatoPower.SupplierAnswer.StatusRegister.Main_RT = 1;
                if (myLib.general.IsBitSet16(_StatusReg, 9)) StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 2;else StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 1;
                if (myLib.general.IsBitSet16(_StatusReg, 10)) StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 2;else StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 1;
                if (myLib.general.IsBitSet16(_StatusReg, 11)) StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 2;else StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 1;
                if (myLib.general.IsBitSet16(_StatusReg, 12)) StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 2;else StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 1;
                if (myLib.general.IsBitSet16(_StatusReg, 13)) StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 2;else StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 1;
                if (myLib.general.IsBitSet16(_StatusReg, 14)) StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 2;else StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 1;
               
            }
            else // azzera le segnalazioni
            {
                    // Segnalazioni generali
                StatoPower.GeneralFaultFlags.res_interna_batt = 0 ;
                StatoPower.GeneralFaultFlags.short_circuit_batt = 0;
                StatoPower.GeneralFaultFlags.disconnected_batt = 0;
                StatoPower.GeneralFaultFlags.power_overload = 0;
                StatoPower.GeneralFaultFlags.power_over_heated = 0;
                StatoPower.GeneralFaultFlags.gnd_fault = 0;
                StatoPower.GeneralFaultFlags.overvoltage_1 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_2 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_3 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_bus = 0;
                StatoPower.GeneralFaultFlags.undervoltage_1 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_2 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_3 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_bus = 0;
                StatoPower.GeneralFaultFlags.short_circuit_1 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_2 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_3 =  0;
                StatoPower.GeneralFaultFlags.short_circuit_bus =  0;
                StatoPower.GeneralFaultFlags.overload_1 =  0;
                StatoPower.GeneralFaultFlags.overload_2 =  0;
                StatoPower.GeneralFaultFlags.overload_3 =  0;
                StatoPower.GeneralFaultFlags.overload_bus =  0;
                StatoPower.GeneralFaultFlags.not_answer_supplier =  0;
                StatoPower.GeneralFaultFlags.mains_fault =  0;
                StatoPower.GeneralFaultFlags.batt_low_voltage =  0;

                // Segnalazioni delle uscite
                for (byte j = 0; j < 4; j++)
                {
                    // This branch does not allocate arrays. It writes into the ControlledOut and
                    // ValueString arrays the caller already holds, whether the caller supplied
                    // them or a previous successful read allocated them.
                    StatoPower.ControlledOut[j].VoltageValue = 0;
                    StatoPower.ControlledOut[j].CurrentValue = 0;

                    // The protection fields, the sample counters and EnableRT are only ever
                    // written here, as 0; the success path does not decode them from the frame.
                    StatoPower.ControlledOut[j].overcurrent = 0;
                    StatoPower.ControlledOut[j].overvoltage = 0;
                    StatoPower.ControlledOut[j].undervoltage = 0;
                    StatoPower.ControlledOut[j].shortcirc = 0;
                    StatoPower.ControlledOut[j].count_voltage_sample = 0;
                    StatoPower.ControlledOut[j].count_current_sample = 0;
                    StatoPower.ControlledOut[j].EnableRT = 0;

                }
               
                //Risposta del fornitore
                StatoPower.SupplierAnswer.batt_charger_temperature = 0;
                StatoPower.SupplierAnswer.diodes_temperature = 0;
                StatoPower.SupplierAnswer.battery_temperature = 0;
                StatoPower.SupplierAnswer.R_BATT = 0;
                StatoPower.SupplierAnswer.V_BATT = 0;
                StatoPower.SupplierAnswer.I_SOURCE_BATT =0;
                StatoPower.SupplierAnswer.I_CHARGE_BATT = 0;
                StatoPower.SupplierAnswer.I_OUT = 0;
                StatoPower.SupplierAnswer.V_OUT = 0;
                StatoPower.SupplierAnswer.V_SW =0;
                
                StatoPower.SupplierAnswer.StatusRegister.Main_RT = 0;
                StatoPower.SupplierAnswer.StatusRegister.BATT_in_charge = 0;
                StatoPower.SupplierAnswer.StatusRegister.BATT_charger_limited = 0;
                StatoPower.SupplierAnswer.StatusRegister.BATT_oversink = 0;
                StatoPower.SupplierAnswer.StatusRegister.BATT_low_voltage_rt = 0;
                StatoPower.SupplierAnswer.StatusRegister.BATT_disconnect_rt = 0;
                StatoPower.SupplierAnswer.StatusRegister.VOUT_Reduced_by_THT = 0;
                // All six ValueString slots are blanked here, including slots 0 and 1, which the
                // success path never fills.
                for (byte j = 0; j < 6; j++)
                 {
                    StatoPower.ValueString[j].Volt = "";
                    StatoPower.ValueString[j].Curr = "";
                 }

                }
                // Whether the read succeeded or was cleared, the method reports the read's result.
                return Result;
            }
            catch
            {
                // Any exception from opening the link, the transport, the copy or the decode ends
                // up here. Only the fault flags and the display strings are cleared. ControlledOut
                // and SupplierAnswer keep what they held, which may include values written by a
                // decode that stopped partway.
                StatoPower.GeneralFaultFlags.res_interna_batt = 0;
                StatoPower.GeneralFaultFlags.short_circuit_batt = 0;
                StatoPower.GeneralFaultFlags.disconnected_batt = 0;
                StatoPower.GeneralFaultFlags.power_overload = 0;
                StatoPower.GeneralFaultFlags.power_over_heated = 0;
                StatoPower.GeneralFaultFlags.gnd_fault = 0;
                StatoPower.GeneralFaultFlags.overvoltage_1 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_2 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_3 = 0;
                StatoPower.GeneralFaultFlags.overvoltage_bus = 0;
                StatoPower.GeneralFaultFlags.undervoltage_1 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_2 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_3 = 0;
                StatoPower.GeneralFaultFlags.undervoltage_bus = 0;
                StatoPower.GeneralFaultFlags.short_circuit_1 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_2 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_3 = 0;
                StatoPower.GeneralFaultFlags.short_circuit_bus = 0;
                StatoPower.GeneralFaultFlags.overload_1 = 0;
                StatoPower.GeneralFaultFlags.overload_2 = 0;
                StatoPower.GeneralFaultFlags.overload_3 = 0;
                StatoPower.GeneralFaultFlags.overload_bus = 0;
                StatoPower.GeneralFaultFlags.not_answer_supplier = 0;
                StatoPower.GeneralFaultFlags.mains_fault = 0;
                StatoPower.GeneralFaultFlags.batt_low_voltage = 0;

                for (byte j = 0; j < 6; j++)
                {
                    StatoPower.ValueString[j].Volt = "";
                    StatoPower.ValueString[j].Curr = "";
                }
                Result = false;


            }


            
            // Reached only after the catch block, so the value returned here is always false.
            return Result;





        }
    
   /// <summary>
   /// Builds a command frame that starts with a six-byte PIN, sends it for CmdType 1 to 4, and
   /// returns 0 on success or 255 on any failure. Case 1 writes CMD into one per-object byte. Case
   /// 2 sets one bit in a bitmap. Cases 3 and 4 send a 16-bit object number with a mode byte.
   /// CmdType 127, and any value not listed, returns 0 without opening the link.
   /// </summary>
   public byte EseguiComando(string PIN, byte CmdType, byte CMD, int Oggetto, int Oggetto1)
        {
            int i = 0;
            byte a = 0;
            byte b = 0;
            int err = 0;
            byte result = 0;
            byte[] StatoLetto = new byte[1];
            // Padding to six characters keeps Substring(i, 1) inside the string for PINs shorter
            // than six. Only the first six characters of a longer PIN are used, and a null PIN
            // throws here.
            PIN = PIN.PadRight(6);
            byte[] StatoPar;
            byte[] Pin = new byte[6];
            byte[] ret = new byte[16];
            byte[] ret1 = new byte[16];
            byte[] ret3 = new byte[16];
          
            byte[] StatoLeggi = null;
            int protlen = 0;
            // Each character becomes its decimal value through Convert.ToByte(string), and a blank
            // becomes the marker 255. Example: "1234" pads to "1234  " and gives {1, 2, 3, 4, 255,
            // 255}. A character that is not a number throws FormatException, and because this loop
            // runs before the try block, the exception reaches the caller instead of becoming 255.
            for (i = 0; i <= 5; i++)
            {
                if (PIN.Substring(i, 1).Trim() != "")
                {
                    
                        Pin[i] = Convert.ToByte(PIN.Substring(i, 1));
                   
                }
               else
                {
                    Pin[i] = 255;

                }
        }
            try
            {
                // Each case follows the same order: open the link, fill StatoPar, send it by cloud
                // or local routine, then close the link. A nonzero result at the end means
                // failure.
                switch (CmdType)
                {
                    case 1:
                        if (ApriConnessione() == 0)
                        {
                            // protlen sets the reply size only for the cloud call; the local
                            // routines receive StatoPar alone.
                            protlen = 15;
                            StatoLeggi = new byte[protlen];
                            // The layout is six PIN bytes followed by one byte per object. Oggetto
                            // is a zero-based index, so Oggetto 0 writes CMD into byte 6 and all
                            // other object bytes stay 0. An index past general.MAX_NUM_PARTIZIONI
                            // - 1 throws IndexOutOfRangeException, which the catch block turns
                            // into 255.
                            StatoPar = new byte[general.MAX_NUM_PARTIZIONI + 6];
                            StatoPar[0] = Pin[0];
                            StatoPar[1] = Pin[1];
                            StatoPar[2] = Pin[2];
                            StatoPar[3] = Pin[3];
                            StatoPar[4] = Pin[4];
                            StatoPar[5] = Pin[5];
                            StatoPar[6 + Oggetto] = CMD;
                            if (_DatiSeriale.TipoComm == 4)
                            {
                                // The PrimeCommand return value becomes result unchanged; any
                                // nonzero code ends as 255 after the switch.
                                result = new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 3, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                            }
                            else
                            {
                                // The local routine's error code is reduced to 0 or 1 before the
                                // common check after the switch.
                                err = arm_partitions(StatoPar, 3);
                                if (err == 0)
                                {
                                    result = 0;
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                       
                        // ChiudiPorta is called on both outcomes of ApriConnessione, so every case
                        // that opens the link also closes it.
                        ChiudiPorta();
                        break;
                    case 2:
                        if (ApriConnessione() == 0)
                        {
                            protlen = 15;
                            StatoLeggi = new byte[protlen];
                            // The bitmap holds MAX_NUM_PARTIZIONI/8 + 1 bytes after the PIN, with
                            // one bit per object. Integer division rounds down, so the extra byte
                            // ensures the last objects fit.
                            StatoPar = new byte[6 + (general.MAX_NUM_PARTIZIONI / 8 + 1)];
                            StatoPar[0] = Pin[0];
                            StatoPar[1] = Pin[1];
                            StatoPar[2] = Pin[2];
                            StatoPar[3] = Pin[3];
                            StatoPar[4] = Pin[4];
                            StatoPar[5] = Pin[5];
                            // Oggetto is one-based here. Example: Oggetto 10 gives a = 6 + 9/8 = 7
                            // and b = 9%8 = 1, which is bit 1 of the second bitmap byte. With
                            // Oggetto 0, (−1)/8 truncates to 0 but (−1)%8 is −1, so Convert.ToByte
                            // throws OverflowException and the method returns 255.
                            a = Convert.ToByte((6 + (Oggetto - 1) / 8));
                            b = Convert.ToByte((Oggetto - 1) % 8);
                            // The array was just allocated as zeros, so only the object named by
                            // Oggetto is marked in the frame.
                            StatoPar[a] = myLib.general.SetBit(StatoPar[a], b, true);
                            if (_DatiSeriale.TipoComm == 4)
                            {
                                result = new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 16, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);


                            }
                            else
                            {
                                err = reset_mem(StatoPar, 3);
                                if (err == 0)
                                {
                                    result = 0;
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                 
                        ChiudiPorta();
                        break;
                    case 3:
                        if (ApriConnessione() == 0)
                        {
                            // This case expects a 16-byte reply from the cloud, one more than
                            // cases 1 and 2.
                            protlen = 16;
                            StatoLeggi = new byte[protlen];
                            StatoPar = new byte[10];
                            StatoPar[0] = Pin[0];
                            StatoPar[1] = Pin[1];
                            StatoPar[2] = Pin[2];
                            StatoPar[3] = Pin[3];
                            StatoPar[4] = Pin[4];
                            StatoPar[5] = Pin[5];
                            // Oggetto is sent as a 16-bit number, low byte first. Example: 300 =
                            // 0x012C gives byte 6 = 0x2C and byte 7 = 0x01. The masks drop bits
                            // above 15, so the Convert.ToByte calls cannot overflow.
                            StatoPar[6] = Convert.ToByte(Oggetto & 0xFF);
                            StatoPar[7] = Convert.ToByte((Oggetto & 0xFF00) >> 8);
                            // Byte 8 combines CMD and Oggetto1. CMD 0 gives 2 when Oggetto1 is 0,
                            // else 3. CMD 1 gives 0 or 1 the same way. Any other CMD leaves byte 8
                            // at 0, which is the same frame as CMD 1 with Oggetto1 0. Byte 9
                            // always stays 0.
                            switch (CMD)
                            {
                                case 0:
                                    // Inclusa
                                    if (Oggetto1 == 0)
                                    {
                                        StatoPar[8] = 2;
                                    }
                                    else
                                    {
                                        StatoPar[8] = 3;
                                    }
                                    break;
                                case 1:
                                    //Esclusa
                                    if (Oggetto1 == 0)
                                    {
                                        StatoPar[8] = 0;
                                    }
                                    else
                                    {
                                        StatoPar[8] = 1;
                                    }
                                    break;
                            }
                            // Code 9 selects this operation on the cloud path; the local path
                            // calls bypass_zone with the same frame.
                            if (_DatiSeriale.TipoComm == 4)
                            {
                                result = new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 9, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                            }
                            else
                            {
                                err = bypass_zone(StatoPar, 3);
                                if (err == 0)
                                {
                                    result = 0;
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                   
                        ChiudiPorta();
                        break;
                    case 4:
                        if (ApriConnessione() == 0)
                        {
                            // This case sets no reply size or buffer, so the cloud call receives
                            // protlen 0 and a null StatoLeggi. The object number is split as in
                            // case 3, and CMD goes into byte 8 unchanged.
                            StatoPar = new byte[10];
                            StatoPar[0] = Pin[0];
                            StatoPar[1] = Pin[1];
                            StatoPar[2] = Pin[2];
                            StatoPar[3] = Pin[3];
                            StatoPar[4] = Pin[4];
                            StatoPar[5] = Pin[5];
                            StatoPar[6] = Convert.ToByte(Oggetto & 0xFF);
                            StatoPar[7] = Convert.ToByte((Oggetto & 0xFF00) >> 8);
                            StatoPar[8] = CMD;
                            if (_DatiSeriale.TipoComm == 4)
                            {
                                result = new myLib.MyCloud().PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 8, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);

                            }
                            else
                            {
                                err = attiva_uscita(StatoPar, 3);
                                if (err == 0)
                                {
                                    result = 0;
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                           }
                        else
                        {
                            result = 1;
                        }
                  
                        ChiudiPorta();
                        break;
                    // This case does nothing and leaves result at 0, so the method returns 0
                    // without touching the link.
                    case 127:
                        break;
                }
                // Every nonzero code, from the cloud call or the local mapping, collapses to 255,
                // so callers only ever see 0 or 255.
                if (result != 0)
                {
                    return 255;
                }
                else
                {
                    return 0;
                }
            }
            catch
            {
                // This catches the index and overflow exceptions described above as well as
                // transport exceptions, and reports all of them as 255.
                return 255;
            }

        }

        /// <summary>
        /// Runs radio-device operations selected by CmdType and returns a status code from the
        /// device, passed through unchanged for 0 to 3. Case 5 enrolls a device, case 8 is the same
        /// request with device byte 255, case 6 deletes and polls while status 2 continues, and
        /// case 7 reads the enrolling status. A failed open, a transport error or an exception
        /// returns 1, the same value as status 1. LettoreUsato is written only by cases 5 and 6,
        /// and only when the exchange succeeds. Any other CmdType returns 0.
        /// </summary>
        public byte EseguiComando_VIARADIO(byte CmdType, byte Lettore, byte Dispositivo,byte isKeyPad,byte isSirena,byte Sensore,byte TipoTerminale,ref byte LettoreUsato)
        {
            var err = 0;
            byte result = 0;
            byte[] StatoLetto = new byte[1];

            byte protlen = 0;

            byte[] StatoPar;
            byte[] StatoLeggi=null;
            byte st;
            try
            {
                switch (CmdType)
                {
                    case 5:
                        if (ApriConnessione() == 0)
                        {
                            // The two-byte cloud reply carries the status in byte 0 and the value
                            // copied to LettoreUsato in byte 1.
                            protlen = 2;
                            StatoLeggi = new byte[protlen];
                            // The 15-byte request places the five selector bytes at offsets 0 to 4
                            // and TipoTerminale at offset 14. Bytes 5 to 13 stay 0.
                            StatoPar = new byte[15];
                            StatoPar[0] = Lettore;
                            StatoPar[1] = Dispositivo;
                            StatoPar[2] = isKeyPad;
                            StatoPar[3] = isSirena;
                            StatoPar[4] = Sensore;
                            StatoPar[14] = TipoTerminale;
                             if (_DatiSeriale.TipoComm == 4)
                             {
                                 myLib.MyCloud _myc;

                                 _myc = new myLib.MyCloud();
                                 // Cloud command 36 is shared with case 8. Only err decides
                                 // whether the reply bytes are read.
                                 err = _myc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 36, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                 if (err == 0)
                                 {
                                     st = StatoLeggi[0];
                                     // Statuses 0 to 3 map to themselves. Any other status byte
                                     // leaves result at its initial 0, so the caller receives 0.
                                     switch (st)
                                     {
                                         case 0: //riuscito
                                             result = 0;
                                             break;
                                         case 1: // Riconsocuto
                                             result = 1;
                                             break;
                                         case 2: //COMPLETATO
                                             result = 2;
                                             break;
                                         case 3: //NO
                                             result = 3;
                                             break;
                                     }
                                     LettoreUsato = StatoLeggi[1];
                                 }
                                 else
                                 {
                                     result = 1;
                                 }
                             }
                            else
                            { err = enroll_device(StatoPar, 3);
                            if (err == 0)
                            {
                                st = StatoPar[0];
                                switch (st)
                                {
                                    case 0: //riuscito
                                        result = 0;
                                        break;
                                    case 1: // Riconsocuto
                                        result = 1;
                                        break;
                                    case 2: //COMPLETATO
                                        result = 2;
                                        break;
                                    case 3: //NO
                                        result = 3;
                                        break;
                                }
                                LettoreUsato = StatoPar[1];
                            }
                            else
                            {
                                result = 1;
                            }
                        }
                        }
                        else
                        {
                            result = 1;
                        }
                       
                        ChiudiPorta();
                        break;
                    case 8:
                        if (ApriConnessione() == 0)
                        {
                            
                            protlen = 2;
                            StatoLeggi = new byte[protlen];
                            StatoPar = new byte[15];
                            StatoPar[0] = Lettore;
                            // This request differs from case 5 only in two bytes: byte 1 is fixed
                            // at 255 instead of Dispositivo, and byte 14 is left 0. The status is
                            // mapped the same way, but LettoreUsato is not written.
                            StatoPar[1] = 255;
                            StatoPar[2] = isKeyPad;
                            StatoPar[3] = isSirena;
                            StatoPar[4] = Sensore;
                            if (_DatiSeriale.TipoComm == 4)
                            {
                                myLib.MyCloud _myc;

                                _myc = new myLib.MyCloud();
                                
                                err = _myc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 36, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (err == 0)
                                {
                                    st = StatoLeggi[0];
                                    switch (st)
                                    {
                                        case 0: //riuscito
                                            result = 0;
                                           
                                            break;
                                        case 1: // Riconsocuto
                                            result = 1;
                                           
                                            break;
                                        case 2: //COMPLETATO
                                            result = 2;
                                           
                                            break;
                                        case 3: //NO
                                            result = 3;
                                          
                                            break;
                                    }
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                            else
                            {
                                err = enroll_device(StatoPar, 3);
                                if (err == 0)
                                {
                                    st = StatoPar[0];
                                    switch (st)
                                    {
                                        case 0: //riuscito
                                            result = 0;
                                            break;
                                        case 1: // Riconsocuto
                                            result = 1;
                                            break;
                                        case 2: //COMPLETATO
                                            result = 2;
                                            break;
                                        case 3: //NO
                                            result = 3;
                                            break;
                                    }
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                       
                        ChiudiPorta();

                        break;
                    case 6:
                        if (ApriConnessione() == 0)
                        {

                            protlen =2;
                                StatoLeggi = new byte[protlen];
                                StatoPar = new byte[15];
                            // arStatoLeggi keeps a copy of the original request because
                            // delete_wls_device overwrites StatoPar with its reply. The local
                            // polling loop restores the request from this copy before every retry.
                            byte[] arStatoLeggi=new byte[15];

                            StatoPar[0] = Lettore;
                            StatoPar[1] = Dispositivo;
                            StatoPar[2] = isKeyPad;
                            StatoPar[3] = isSirena;
                            StatoPar[4] = Sensore;
                            StatoPar[5] = 0;
                            StatoPar[6] = 0;
                            StatoPar.CopyTo(arStatoLeggi, 0);

                            if (_DatiSeriale.TipoComm == 4)
                            {
                                myLib.MyCloud _myc;

                                _myc = new myLib.MyCloud();
                               
                                // Cloud command 38 carries the delete request. The reply lands in
                                // StatoLeggi, so StatoPar stays intact and the cloud retries below
                                // can resend it unchanged.
                                err = _myc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 38, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (err == 0)
                                {
                                    st = StatoLeggi[0];
                                    switch (st)
                                    {
                                        case 0: //riuscito
                                            result = 0;
                                            break;
                                        case 1: // Riconsocuto
                                            result = 1;
                                            break;
                                        case 2: //COMPLETATO
                                            // Status 2 starts polling. The command is resent about
                                            // every 100 ms, with Application.DoEvents before and
                                            // after each call so pending window messages,
                                            // including UI handlers, run during the wait. result
                                            // takes the raw status byte, so any value other than
                                            // 2, including one outside 0 to 3, ends the loop and
                                            // is returned as is.
                                            int MyTmp = 0;
                                            do
                                            {
                                                Application.DoEvents();
                                                err = _myc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 38, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                                if (err == 0)
                                                {
                                                    result = StatoLeggi[0];
                                                }
                                                else
                                                {
                                                    result = 1;
                                                }
                                                // MyTmp counts the resends. The check runs after the
                                                // call, so the 201st resend, made when MyTmp is 200,
                                                // forces result to 1 and ends the loop. That adds up
                                                // to about 20.1 seconds of sleep plus the call
                                                // times.
                                                if (MyTmp >= 200)
                                                {
                                                    result = 1;
                                                   
                                                }
                                                MyTmp++;
                                                Application.DoEvents();
                                                Thread.Sleep(100);
                                            } while (result == (byte)2);

                                            break;
                                        // Status 3 leaves result at its initial 0.
                                        case 3: //NO


                                            break;
                                    }
                                    // LettoreUsato comes from byte 1 of the last reply received,
                                    // which is the final poll's reply when polling ran.
                                    LettoreUsato = StatoLeggi[1];
                                }
                                else
                                {
                                    result = 1;
                                }
                             }
                            else  { err = delete_wls_device(StatoPar, 3);
                            if (err == 0)
                            {
                                st = StatoPar[0];
                                switch (st)
                                {
                                    case 0: //riuscito
                                        result = 0;
                                        break;
                                    case 1: // Riconsocuto
                                        result = 1;
                                        break;
                                    case 2: //COMPLETATO
                                            // This loop has the same 201-resend limit and exit
                                            // rule as the cloud loop above.
                                            int MyTmp = 0; //200= 20secondi di esecuzione
                                            do
                                            {
                                                Application.DoEvents();
                                                // The local routine's reply overwrote StatoPar, so
                                                // the original request is restored before each
                                                // resend.
                                                arStatoLeggi.CopyTo(StatoPar, 0);

                                                err = delete_wls_device(StatoPar, 3);
                                                if (err == 0)
                                                {
                                                    result = StatoPar[0];
                                                }
                                                else
                                                {
                                                    result = 1;
                                                }
                                                if (MyTmp >= 200)
                                                {
                                                    result = 1;
                                                }
                                                MyTmp++;
                                                Application.DoEvents();
                                                Thread.Sleep(100);
                                            } while (result == (byte)2);

                                            break;
                                        case 3: //NO
                                        

                                        break;
                                }
                                // LettoreUsato takes byte 1 of the reply the local routine last
                                // wrote into StatoPar.
                                LettoreUsato = StatoPar[1];
                            }
                            else
                            {
                                result = 1;
                            }
                        }
                        }
                        else
                        {
                            result = 1;
                        }

                       
                        ChiudiPorta();
                        break;
                    case 7:
                        if (ApriConnessione() == 0)
                        {
                            // This case expects a one-byte reply holding only the status.
                            protlen = 1;
                            StatoLeggi = new byte[protlen];

                            if (_DatiSeriale.TipoComm == 4)
                            {
                                // The cloud request is a single zero byte.
                                StatoPar = new byte[1];
                             
                                 myLib.MyCloud _myc;

                                _myc = new myLib.MyCloud();
                                
                                // The PrimeCommand return value goes straight into result. If it
                                // is nonzero, the switch is skipped and that code is returned to
                                // the caller as is instead of 1. Example: a return of 5 makes the
                                // method return 5.
                                result = _myc.PrimeCommand(_MyPers.prime_Url_Api_Cloud, _MyPers.prime_Url_Data_Cloud, 37, protlen, StatoPar, ref StatoLeggi, _DatiSeriale.IDCentraleCloud, ref _datiglob.HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                                if (result == 0)
                                {
                                    st = StatoLeggi[0];
                                    // Statuses 0 to 2 map to themselves. Any other status leaves
                                    // result at 0.
                                    switch (st)
                                    {
                                        case 0: //riuscito
                                            result = 0;

                                            break;
                                        case 1: // Riconsocuto
                                            result = 1;

                                            break;
                                        case 2: //COMPLETATO
                                            result = 2;

                                            break;
                                       
                                    }
                                }
                            }
                            else
                            {
                                // On the local path, a zeroed 15-byte buffer is passed, and
                                // check_device_enrolling writes the status into byte 0.
                                StatoPar = new byte[15];
                                err = check_device_enrolling(StatoPar, 3);
                                if (err == 0)
                                {
                                    st = StatoPar[0];
                                    switch (st)
                                    {
                                        case 0: //riuscito
                                            result = 0;
                                            break;
                                        case 1: // Riconsocuto
                                            result = 1;
                                            break;
                                        case 2: //COMPLETATO
                                            result = 2;
                                            break;
                                    }
                                }
                                else
                                {
                                    result = 1;
                                }
                            }
                        }
                        else
                        {
                            result = 1;
                        }
                        
                        ChiudiPorta();

                        break;
                    
                }
                // Each case leaves its own code in result. An unlisted CmdType reaches this line
                // with the initial 0 and never opens the link.
                return result;
            }
            catch
            {
                // Any exception, such as one from a reply array too short to index, reports 1 to
                // the caller.
                result = 1;
                return result;
            }
        }
       




    #endregion
    }
}
