using System;
using System.Text;
using System.Windows.Forms;
using globaldef;
using myLib;
namespace Centrale5
{
    public partial class Comm
    {
        /// <summary>
        /// Reads the firmware text and device-type byte of one peripheral, chosen by the two-letter
        /// Tipo code, and stores them in the matching slot of _ram. Each branch first writes an
        /// empty firmware and a fixed default type, so a reply that is not accepted leaves those
        /// defaults rather than older values. It returns false only when the port is 255; every
        /// other path returns true, so the result does not tell whether the device answered.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice,  ref general.Tag_RAM_Globale _ram)
        {
            byte[] localReadArray;
            bool IsSystem2=false;

            // A port value of 255 makes the method return before any slot in _ram is touched.
            if (this.PortaSeriale == 255)
            {
                return false;
            }
            // In every branch the firmware is the four bytes at offsets 2 to 5 of the reply,
            // decoded as ASCII text.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // A Tipo code that matches no case changes nothing in _ram and still returns true.
            switch (Tipo)
            {
                case "TX":
                    _ram.tastiere[IndiceDevice].info.firmware = "";
                    _ram.tastiere[IndiceDevice].info.tipo_dispositivo = 5;
                    // For the 7-byte replies, the firmware sits at offsets 2 to 5 and the device
                    // type at offset 6.
                    localReadArray = new byte[7];
                    // The return value of read_d_d is not used here; isGestitaInfo checks the
                    // buffer, and if it rejects it the defaults set above stay in place. Across
                    // the 7-byte branches only the fifth argument changes: 2 for TX, 1 for PR, 3
                    // for EX, 11 for TE, 13 for TA, 16 for AL, 15 for NE and 5 for SI.
                    read_d_d(localReadArray, 7, 8192, 7, 2, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray))
                        break;
                    _ram.tastiere[IndiceDevice].info.firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.tastiere[IndiceDevice].info.tipo_dispositivo = localReadArray[6];
                    break;

                case "PR":
                    // Same sequence as TX, writing into _ram.proxi with default type 1.
                    _ram.proxi[IndiceDevice].info.firmware = "";
                    _ram.proxi[IndiceDevice].info.tipo_dispositivo = 1;
                    localReadArray = new byte[7];
                    read_d_d(localReadArray, 7, 8192, 7, 1, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray)) 
                        break;
                       
                    _ram.proxi[IndiceDevice].info.firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.proxi[IndiceDevice].info.tipo_dispositivo = localReadArray[6];
                    break;

                case "EX":
                    // Expander info is held directly in info_expander, not inside an info member
                    // as for keyboards and proxi.
                    _ram.info_expander[IndiceDevice].firmware = "";
                    _ram.info_expander[IndiceDevice].tipo_dispositivo = 13;
                    localReadArray = new byte[7];
                    read_d_d(localReadArray, 7, 8192, 7, 3, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray)) 
                        break;
                       
                    _ram.info_expander[IndiceDevice].firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.info_expander[IndiceDevice].tipo_dispositivo = localReadArray[6];
                    break;

                case "TE":
                    // Same sequence for the temperature probe slot, with default type 41.
                    _ram.info_termostato[IndiceDevice].firmware = "";
                    _ram.info_termostato[IndiceDevice].tipo_dispositivo = 41;
                    localReadArray = new byte[7];
                    read_d_d(localReadArray, 7, 8192, 7, 11, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray))
                        break;

                    _ram.info_termostato[IndiceDevice].firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.info_termostato[IndiceDevice].tipo_dispositivo = localReadArray[6];
                    break;

                case "TA":
                    // Same sequence for the tapparelle slot, with default type 42.
                    _ram.tapparelle[IndiceDevice].info.firmware = "";
                    _ram.tapparelle[IndiceDevice].info.tipo_dispositivo = 42;
                    localReadArray = new byte[7];
                    read_d_d(localReadArray, 7, 8192, 7, 13, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray))
                        break;

                    _ram.tapparelle[IndiceDevice].info.firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.tapparelle[IndiceDevice].info.tipo_dispositivo = localReadArray[6];
                    break;

                case "AL":
                    // Same sequence for the station slot, with default type 54.
                    _ram.info_stazioni[IndiceDevice].firmware = "";
                    _ram.info_stazioni[IndiceDevice].tipo_dispositivo = 54;
                    localReadArray = new byte[7];
                    read_d_d(localReadArray, 7, 8192, 7, 16, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray)) 
                        break;
                   
                    _ram.info_stazioni[IndiceDevice].firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.info_stazioni[IndiceDevice].tipo_dispositivo = localReadArray[6];
                    break;

                case "NE":
                    // Same sequence for the nebbiogeno slot, with default type 69.
                    _ram.nebbiogeno[IndiceDevice].info.firmware = "";
                    _ram.nebbiogeno[IndiceDevice].info.tipo_dispositivo = 69;
                    localReadArray = new byte[7];
                    read_d_d(localReadArray, 7, 8192, 7, 15, IndiceDevice, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray)) 
                        break;
                       
                    _ram.nebbiogeno[IndiceDevice].info.firmware = encoding.GetString(localReadArray, 2, 4);
                    _ram.nebbiogeno[IndiceDevice].info.tipo_dispositivo = localReadArray[6];
                    break;

                case "NX":
                    
                    // info_nexus is a single slot, so IndiceDevice is not used and the read is
                    // made with index 0.
                    _ram.info_nexus.firmware = "";
                    _ram.info_nexus.tipo_dispositivo = 16;
                    // The Nexus reply is 22 bytes; firmware is still at offsets 2 to 5, but the
                    // type comes from flags in byte 19 instead of byte 6.
                    localReadArray = new byte[22];
                    read_d_d(localReadArray, 22, 8192, 22, 7, (byte)0, this.PortaSeriale);
                    if (!this.isGestitaInfo(localReadArray))
                        break;
                
                    _ram.info_nexus.firmware = encoding.GetString(localReadArray, 2, 4);

                    // Bit 2 is read only when bit 1 is set; with bit 1 clear, IsSystem2 keeps its
                    // initial false.
                    if (myLib.general.IsBitSet(localReadArray[19], 1))//primo bit   
                        IsSystem2 = myLib.general.IsBitSet(localReadArray[19], 2);

                    // Type 51 is set only when both bits are set; otherwise it is 16, the same as
                    // the default, so a rejected reply and a plain one give the same type.
                    if (IsSystem2)
                        _ram.info_nexus.tipo_dispositivo = 51;
                    else
                        _ram.info_nexus.tipo_dispositivo = 16;
                        // Despite its indentation this break ends the NX case and runs after
                        // either branch of the if.
                        break;

                case "SI":
                    // Sirens do not call isGestitaInfo; a read counts as good only when read_d_d
                    // returns 0.
                    _ram.info_sirene[IndiceDevice].firmware = "";
                    _ram.info_sirene[IndiceDevice].tipo_dispositivo = 18;
                    localReadArray = new byte[7];

                    // Wireless sirens and sirens with tipo 4 use the same 7-byte info read as the
                    // other device families.
                    if (_ram.SireneViaRadio[IndiceDevice].is_wireless == true)
                    {
                        if (read_d_d(localReadArray, 7, 8192, 7, 5, IndiceDevice, this.PortaSeriale) == 0)
                        {
                            _ram.info_sirene[IndiceDevice].firmware = encoding.GetString(localReadArray, 2, 4);
                            _ram.info_sirene[IndiceDevice].tipo_dispositivo = localReadArray[6];
                        }
                    }
                    else if (_ram.SireneViaRadio[IndiceDevice].tipo == 4)
                    {
                        if (read_d_d(localReadArray, 7, 8192, 7, 5, IndiceDevice, this.PortaSeriale) == 0)
                        {
                            _ram.info_sirene[IndiceDevice].firmware = encoding.GetString(localReadArray, 2, 4);
                            _ram.info_sirene[IndiceDevice].tipo_dispositivo = localReadArray[6];
                        }
                    }
                    else
                    {
                        // Other sirens first get a 1-byte read, and its value picks how the
                        // firmware is filled in; any other value, or a nonzero result, leaves the
                        // defaults.
                        if (read_d_d(localReadArray, 1, 0x8081, 1, 5, IndiceDevice, this.PortaSeriale) == 0)
                        {
                            if (localReadArray[0] == 82)
                            {
                                // For this reply the firmware is set to the fixed text "5.02" and
                                // the type to 18, with no further read.
                                _ram.info_sirene[IndiceDevice].firmware = "5.02";
                                _ram.info_sirene[IndiceDevice].tipo_dispositivo = 18;
                            }
                            else if (localReadArray[0] == 53)
                            {
                                // The second read reuses localReadArray, so the byte tested above
                                // is overwritten by the full reply.
                                if (read_d_d(localReadArray, 7, 8192, 7, 5, IndiceDevice, this.PortaSeriale) == 0)
                                {
                                    _ram.info_sirene[IndiceDevice].firmware = encoding.GetString(localReadArray, 2, 4);
                                    _ram.info_sirene[IndiceDevice].tipo_dispositivo = localReadArray[6];
                                }
                            }
                        }
                    }
                    break;


            }
            encoding = null;
            // A full garbage collection is forced at the end of each call, so a refresh through
            // AggiornaDatiPeriferiche runs one collection per device read.
            GC.Collect();
            return true;


        }



        /// <summary>
        /// Walks each device family and, for each index whose bit is set in DevPresenti and clear
        /// in DevScomparsi, calls LeggiInfoDevices to refresh that device's info in _ram. The
        /// families use masks of different widths, tested with the matching IsBitSet16, IsBitSet32,
        /// IsBitSet64 or IsBitSet_Array helper. An exception stops the remaining families and
        /// returns false, while info already written stays in _ram.
        /// </summary>
        public bool AggiornaDatiPeriferiche(ref general.Tag_RAM_Globale _ram)
        {

            try
            {
                short Index;

                for (Index = 0; Index < general.MAX_NUM_TASTIERE; Index++)
                {
                    // A device that is present but also marked as disappeared is skipped and keeps
                    // its previous info.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("TX", System.Convert.ToByte(Index), ref _ram);
                }

                for (Index = 0; Index < general.MAX_NUM_PROXI; Index++)
                {
                    // The proxi presence masks are 64 bits wide, unlike the 32-bit keyboard masks.
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet64(_ram.DevScomparsi.Proxi, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("PR", System.Convert.ToByte(Index), ref _ram);
                }


                //---LEGGO FIRMWARE/DEVICE TYPE EXPANDER
                for (Index = 0; Index < general.MAX_NUM_EXPANDER; Index++)
                {
                    // Expander presence is held in an array mask and tested with IsBitSet_Array.
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet_Array(_ram.DevScomparsi.Expander, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("EX", System.Convert.ToByte(Index), ref _ram);
                }

                //---LEGGO FIRMWARE/DEVICE TYPE TASTIERE
                for (Index = 0; Index < general.MAX_NUM_TASTIERE_EVENTI; Index++)
                {
                    // The loop runs up to MAX_NUM_TASTIERE_EVENTI, but the Index <
                    // MAX_NUM_TASTIERE test comes first and short-circuits, so higher indices
                    // never reach the bit tests or _ram.tastiere. Only keyboards whose
                    // TTY_SONDETEMP bit is also set are read in this pass.
                    if (Index < general.MAX_NUM_TASTIERE && myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tastiere, System.Convert.ToByte(Index))
                        && myLib.general.IsBitSet32(_ram.TTY_SONDETEMP, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("TX", System.Convert.ToByte(Index), ref _ram);
                }


                //---LEGGO FIRMWARE SONDE TEMP
                for (Index = 0; Index < general.MAX_NUM_SONDATERMICA; Index++)
                {
                    // Temperature probes use 16-bit presence masks.
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet16(_ram.DevScomparsi.SensoriTemperatura, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("TE", System.Convert.ToByte(Index), ref _ram);
                }


                //---LEGGO FIRMWARE TAPPARELLE
                for (Index = 0; Index < general.MAX_NUM_TAPPARELLA; Index++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet32(_ram.DevScomparsi.Tapparella, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("TA", System.Convert.ToByte(Index), ref _ram);
                }


                //---LEGGO FIRMWARE SIRENE
                for (Index = 0; Index < general.MAX_NUM_SIRENE; Index++)
                {
                    // Sirens use 16-bit masks; the read path for each is chosen inside
                    // LeggiInfoDevices from SireneViaRadio.
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("SI", System.Convert.ToByte(Index), ref _ram);
                   
                }


                //---LEGGO FIRMWARE NEXUS E SE TWIN O SYSTEM2
                if (_ram.DevPresenti.Nexus == 1)
                {
                    this.LeggiInfoDevices("NX", 0, ref _ram);
                }

                //---LEGGO FIRMWARE/DEVICE TYPE STAZIONI
                for (Index = 0; Index < general.MAX_NUM_STAZIONI; Index++)
                {
                    // The station masks go through Convert.ToUInt32 before the test; a negative or
                    // too large value would throw OverflowException, which the catch turns into
                    // false.
                    if (myLib.general.IsBitSet32(System.Convert.ToUInt32(_ram.DevPresenti.Stazioni), System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet32(System.Convert.ToUInt32(_ram.DevScomparsi.Stazioni), System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("AL", System.Convert.ToByte(Index), ref _ram);
                }

                //---LEGGO FIRMWARE/DEVICE TYPE NEBBIOGENI
                for (Index = 0; Index < general.MAX_NUM_NEBBIOGENI; Index++)
                {
                    if (myLib.general.IsBitSet32(System.Convert.ToUInt32(_ram.DevPresenti.Nebbiogeni), System.Convert.ToByte(Index))
                        && !myLib.general.IsBitSet32(System.Convert.ToUInt32(_ram.DevScomparsi.Nebbiogeni), System.Convert.ToByte(Index)))
                        this.LeggiInfoDevices("NE", System.Convert.ToByte(Index), ref _ram);
                }





                // Reached only when no call threw; the individual LeggiInfoDevices results are not
                // checked, so true does not mean every device answered.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs the general read routine for the client's firmware family, chosen from the first
        /// three characters of _cliente.Firmware. For example "3.10" gives "3.1" and calls
        /// LetturaGenerale_31. A firmware string shorter than three characters makes Substring
        /// throw, and nothing here catches it.
        /// </summary>
        public byte LetturaGenerale(frmMain _Mainform)
        {

            byte indEsito=0;
            

            switch (_cliente.Firmware.Substring(0, 3))
            {
                // Firmware families 1.0 and 2.0 share one routine.
                case "1.0":
                case "2.0":
                    indEsito = LetturaGenerale_10_20(_Mainform);
                    break;
                case "3.0":
                    indEsito = LetturaGenerale_30(_Mainform);
                    break;
                case "3.1":
                    indEsito = LetturaGenerale_31(_Mainform);
                    break;
                case "4.0":
                    indEsito = LetturaGenerale_40(_Mainform);
                    break;
                case "5.0":
                    indEsito = LetturaGenerale_50(_Mainform);
                    break;
                // Any prefix not listed above is handled by the same 5.0 routine as "5.0".
                default:
                    indEsito = LetturaGenerale_50(_Mainform);
                    break;
            }



            // The byte result of the chosen routine is passed back unchanged.
            return indEsito;

        }


    }
}
