/*
 * Classifies physical terminal and output indices of a control panel by firmware generation and
 * panel model, and formats logger entries and times for display. IsTerminaleViaRadio reads the
 * first three characters of the firmware string and hands off to the generation 1/2 or generation
 * 3+ variant. That variant splits the physical index into a board range, a device index and a
 * terminal index, returned through ref parameters, and reports a wireless terminal only for
 * radio-board indices whose device bit is set in ExpWireless. isUscitaDimmerValida dispatches the
 * same way to range checks on the output index, and its 4.0/5.0 variant also rejects outputs that
 * resolve to a dimmer-type expansion board in TagRam. The other helpers stand alone: integer
 * parsing, an all-zero byte test, conversion between hour/minute bytes and "HH:MM" text with 255
 * as the unset marker, and DecodificaAgente, which picks the descriptive text for a logger event
 * from its event type.
 */
using System;
using System.Runtime.InteropServices;

namespace Centrale5
{
    /// <summary>
    /// Classe di definizione varie dati
    /// </summary>
    public partial class general
    {
        //******************************************************************************
        // Dimensioni e indici del Byte di Modello del Codice a 6 caratteri SOLO FIRM 1/2
        //******************************************************************************
        public static bool IsTerminaleViaRadio_1_2(int IndiceFisico, byte[] ExpWireless, short Modello, ref byte IndDevice, ref int IndiceTerminale)
        {
            // Risultato records which range matched (1 expansion, 2 radio, 3 LR). It stays 0 when
            // the model is not listed or the index falls outside every range, and only the value 2
            // can lead to a true result.
            byte Risultato = 0;
            bool Wireless = false;

            // Only the CENTRALE_ID83/84/85 models are mapped. For any other model, IndDevice and
            // IndiceTerminale keep whatever the caller passed in, and the method returns false.
            switch (Modello)
            {
                case globalExt.CENTRALE_ID83:
                case globalExt.CENTRALE_ID84:
                case globalExt.CENTRALE_ID85:  //PL3 80LR3G30
                    // Risultato : 1 -> Scheda Espansione
                    //             2 -> Scheda Radio
                    //             3 -> Scheda LR
                    if ((IndiceFisico >= 0) && (IndiceFisico < SIZE_DATAMESS)) // Terminale su scheda espansione
                    {
                        Risultato = 1;
                        // On the expansion board the physical index is used unchanged as both
                        // device and terminal index; the byte cast keeps only the low eight bits
                        // of it.
                        IndDevice = (byte)IndiceFisico;
                        IndiceTerminale = IndiceFisico;
                    }
                    else if ((IndiceFisico >= SIZE_DATAMESS) && (IndiceFisico < 210))
                    {
                        Risultato = 2;
                        // Radio boards hold five terminals each, counted from SIZE_DATAMESS. For
                        // IndiceFisico = SIZE_DATAMESS + 7, IndDevice = 7 / 5 = 1 and
                        // IndiceTerminale = 7 % 5 = 2.
                        IndDevice = (byte)((IndiceFisico - SIZE_DATAMESS) / 5);
                        IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
                    }
                    else if ((IndiceFisico >= 210) && (IndiceFisico < 240))
                    {
                        Risultato = 3;
                        // LR boards hold two terminals each in 210..239, so 30 indices cover 15
                        // devices. For example, 213 gives IndDevice = 3 / 2 = 1 and
                        // IndiceTerminale = 3 % 2 = 1.
                        IndDevice = (byte)((IndiceFisico - 210) / 2);
                        IndiceTerminale = (IndiceFisico - 210) % 2;
                    }
                    break;
            }

            // Only a radio-board terminal can be wireless: the bit at position IndDevice in
            // ExpWireless, tested by myLib.general.IsBitSet_Array, decides it. Thanks to the
            // short-circuit, ExpWireless is not read for expansion or LR indices, which return
            // false even though their outputs were filled.
            if ((Risultato == 2) && myLib.general.IsBitSet_Array(ExpWireless, IndDevice))
                Wireless = true;

            return Wireless;
        }


        //******************************************************************************
        // Dimensioni e indici del Byte di Modello del Codice a 6 caratteri SOLO FIRM 3
        //******************************************************************************
        public static bool IsTerminaleViaRadio_3(int IndiceFisico, byte[] ExpWireless, short Modello, ref byte IndDevice, ref int IndiceTerminale)
        {
            byte Risultato = 0;
            bool Wireless = false;

            switch (Modello)
            {
                case globalExt.CENTRALE_ID83:  //80-PL2
                case globalExt.CENTRALE_ID84:  //80-PL3
                case globalExt.CENTRALE_ID85:  //80LR3
                // Accepts CENTRALE_ID127 in addition to the three models of the generation 1/2
                // variant.
                case globalExt.CENTRALE_ID127: // 80LR2
                    // Risultato : 1 -> Scheda Espansione
                    //             2 -> Scheda Radio
                    //             3 -> Scheda LR
                    if ((IndiceFisico >= 0) && (IndiceFisico < SIZE_DATAMESS)) // Terminale su scheda espansione
                    {
                        Risultato = 1;
                        // Unlike the generation 1/2 mapping, every expansion-board terminal
                        // reports device 1 here, and the physical index becomes the terminal
                        // index.
                        IndDevice = 1;
                        IndiceTerminale = IndiceFisico;
                    }

                    else if ((IndiceFisico >= SIZE_DATAMESS) && (IndiceFisico < 510))
                    {
                        Risultato = 2;
                        // The radio range extends to 509 with the same five terminals per device.
                        // IndiceFisico = SIZE_DATAMESS + 12 yields device 2, terminal 2.
                        IndDevice = (byte)((IndiceFisico - SIZE_DATAMESS) / 5);
                        IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
                    }
                    else if ((IndiceFisico >= 510) && (IndiceFisico < 570))
                    {
                        Risultato = 3;
                        // The LR range moves to 510..569: sixty indices for thirty two-terminal
                        // devices. For example, 545 gives 35 / 2 = 17 as device and 35 % 2 = 1 as
                        // terminal.
                        IndDevice = (byte)((IndiceFisico - 510) / 2);
                        IndiceTerminale = (IndiceFisico - 510) % 2;
                    }

                    break;
            }

            // As in the generation 1/2 variant, only the radio range consults the wireless bit
            // mask, with IndDevice as the bit position.
            if ((Risultato == 2) && myLib.general.IsBitSet_Array(ExpWireless, IndDevice))
                Wireless = true;

            return Wireless;
        }


        //******************************************************************************
        // Dimensioni e indici del Byte di Modello del Codice a 6 caratteri
        //******************************************************************************
        public static bool IsTerminaleViaRadio(string Firmware, int IndiceFisico, byte[] ExpWireless, short Modello, ref byte IndDevice, ref int IndiceTerminale)
        {
            // Stays false for any firmware prefix not listed below, such as "6.0", without
            // touching the ref outputs.
            bool Risultato = false;
            // Only the first three characters are compared, so "3.1.2" and "3.12" both match
            // "3.1". A string shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, which is not caught here.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    Risultato = IsTerminaleViaRadio_1_2(IndiceFisico, ExpWireless, Modello, ref IndDevice, ref IndiceTerminale);
                    break;

                case "3.0":
                case "3.1":
                case "4.0":
                // Firmware 3.0 through 5.0 share the generation 3 layout (radio up to 509, LR at
                // 510..569). Firmware 1.0/2.0 use the narrower layout with radio up to 209 and LR
                // at 210..239.
                case "5.0": // dalla 3.0 in poi uso lo stesso check
                    Risultato = IsTerminaleViaRadio_3(IndiceFisico, ExpWireless, Modello, ref IndDevice, ref IndiceTerminale);
                    break;
            }
            return Risultato;
        }

        public static bool EsisteTerminaleFisicoAssociato(Tag_RAM_Globale TagRam, int TermFis, int NSensore)
        {
            bool Risultato = false;

            return Risultato;
        }

        /// <summary>
        /// Verifica la validita dell'uscita indicata in funzione della generazione di Firmware (1/2 - 3)
        /// 
        /// In base alla centrale connessa valuta se una uscita e un dimmer è valido o no.
        /// </summary>
        /// <param name="Firmware">Stringa da cui provenire il Firmware revision e version</param>
        /// <param name="LogicoUscita">Indirizzo logico dell'uscita o del dimmer</param>
        /// <param name="Modello">Modello della Centrale PL2=83 ecc..</param>
        /// <returns>true se è valida, false se non è valida</returns>
        public static bool isUscitaDimmerValida(string Firmware, Tag_RAM_Globale TagRam, int LogicoUscita, short Modello)
        {
            bool Risultato = false;
            // Unlike the terminal check, 4.0 and 5.0 are separated from 3.0/3.1 here. The _4
            // variant takes the full firmware string and passes it on to
            // Trova_Device_OrdDevice_Corrispondente for the expansion-board lookup.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    Risultato = isUscitaDimmerValida_1_2(TagRam, LogicoUscita, Modello);
                    break;
                case "3.0":
                case "3.1":
                    Risultato = isUscitaDimmerValida_3(TagRam, LogicoUscita, Modello);
                    break;

                case "4.0":
                case "5.0":     // Le schede dimmer 0405 Sono presenti dalla 5.0
                    Risultato = isUscitaDimmerValida_4(TagRam, LogicoUscita, Modello, Firmware);
                    break;
            }
            // An unlisted firmware prefix gives false, so every output is treated as invalid for
            // that firmware.
            return Risultato;
        }

        /// <summary>
        /// Dimensioni e indici del Byte di Modello del Codice a 6 caratteri SOLO FIRM 1/2
        /// 
        /// </summary>
        /// <param name="LogicoUscita"></param>
        /// <param name="Modello"></param>
        /// <returns></returns>
        public static bool isUscitaDimmerValida_1_2(Tag_RAM_Globale TagRam, int LogicoUscita, short Modello)
        {
            bool Risultato = false;
            // The logical output index is taken directly as the physical index; no translation is
            // applied.
            int Fisico = LogicoUscita;
            // Negative indices are rejected before the model is examined.
            if (LogicoUscita >= 0)
            {
                switch (Modello)
                {
                    case globalExt.CENTRALE_ID83:
                    case globalExt.CENTRALE_ID84:
                    case globalExt.CENTRALE_ID85:
                        // Risultato : True -> Valida
                        //             False -> Non Valida
                        if ((Fisico >= SIZE_DATAMESS) && (Fisico <= 209))
                        {
                            Risultato = true;
                        }
                        break;
                }
            }
            return Risultato;
        }

        /// <summary>
        /// Dimensioni e indici del Byte di Modello del Codice a 6 caratteri SOLO FIRM 3
        /// </summary>
        /// <param name="LogicoUscita"></param>
        /// <param name="Modello"></param>
        /// <returns></returns>
        public static bool isUscitaDimmerValida_3(Tag_RAM_Globale TagRam, int LogicoUscita, short Modello)
        {
            bool Risultato = false;
            int Fisico = LogicoUscita;
            if (LogicoUscita >= 0)
            {
                switch (Modello)
                {
                    case globalExt.CENTRALE_ID83:  //Pl2
                    case globalExt.CENTRALE_ID84:   //Pl3_80
                    case globalExt.CENTRALE_ID85: //PL3_80LR
                    // Accepted indices are SIZE_DATAMESS..509 and 570..704; the two listed
                    // sub-ranges join into one contiguous block. The LR range 510..569 of
                    // IsTerminaleViaRadio_3 is rejected, as is anything above 704, so 540 is
                    // invalid and 600 is valid.
                    case globalExt.CENTRALE_ID127: //PL2_80LR
                        // Risultato : True -> Valida
                        //             False -> Non Valida
                        if (((Fisico >= SIZE_DATAMESS) && (Fisico <= 509))               // Massimo numero di uscite 80
                            ||
                            ((Fisico >= 570) && (Fisico <= 584))    // Aggiunti 2 dimmer da 0..70 su indirizzi fisici ex ScambioPonte da 570 a 584 e da 585 a 704
                            ||
                            ((Fisico >= 585) && (Fisico <= 704))
                            )
                        {
                            Risultato = true;
                        }
                        break;
                }
            }
            return Risultato;
        }

        /// <summary>
        /// Verifica la validita dell'uscita o del dimmer per firmware 4.0/5.0,
        /// escludendo le uscite delle schede espansione di tipo dimmer
        /// </summary>
        /// <param name="TagRam"></param>
        /// <param name="FisicoUscita"></param>
        /// <param name="Modello"></param>
        /// <returns></returns>
        public static bool isUscitaDimmerValida_4(Tag_RAM_Globale TagRam, int FisicoUscita, short Modello, string Firmware)
        {
            // In array di Descrizioni Locali ora il TIPO DIMMER/RELE
            // dentro Tag_RAM_GLobale
            bool Risultato = false;
            // OrdDevice, IndDeviceLocale and VB0_Variab are filled through ref by
            // Trova_Device_OrdDevice_Corrispondente. OrdDevice then indexes
            // TagRam.VettoreTipoEspansioni.
            short OrdDevice = 0;
            short IndDeviceLocale = 0;
            short VB0_Variab = 0;
            if (FisicoUscita >= 0)
            {
                switch (Modello)
                {
                    case globalExt.CENTRALE_ID83:
                    case globalExt.CENTRALE_ID84:
                    case globalExt.CENTRALE_ID85:
                    case globalExt.CENTRALE_ID127:
                        // Uses the same ranges as isUscitaDimmerValida_3 and checks them first, so
                        // the device lookup runs only for indices already in range.
                        if (((FisicoUscita >= SIZE_DATAMESS) && (FisicoUscita <= 509))               // Massimo numero di uscite 80
                            ||
                            ((FisicoUscita >= 570) && (FisicoUscita <= 584))    // Aggiunti 2 dimmer da 0..70 su indirizzi fisici ex ScambioPonte da 570 a 584 e da 585 a 704
                            ||
                            ((FisicoUscita >= 585) && (FisicoUscita <= 704))
                            )
                        {
                            Risultato = true;
                        }

                        break;
                }

                if (Risultato)      // Cosa aggiuntiva... verifica ancora se è una uscita valida in caso di Scheda Espansioni 0405
                {
                    // Convert.ToByte(Modello) throws OverflowException for a model outside 0..255.
                    // The index always fits Int16 here, since it has passed the check above and is
                    // at most 704.
                    Trova_Device_OrdDevice_Corrispondente(Firmware, Convert.ToByte(Modello), Convert.ToInt16(FisicoUscita), ref IndDeviceLocale, ref OrdDevice, ref VB0_Variab);
                    // The expansion type is consulted only when the lookup reports local device
                    // kind 2. An output whose device is TY_DIMMER in VettoreTipoEspansioni becomes
                    // invalid, while any other type keeps it valid.
                    if (IndDeviceLocale == 2)
                    {
                        if (TagRam.VettoreTipoEspansioni[OrdDevice] == (int)general.custype.TY_DIMMER)      // 59
                        {
                            Risultato = false;
                        }
                    }
                }
            }
            return Risultato;
        }


        /// <summary>
        /// Verifica se la stringa rappresenta un numero intero
        /// </summary>
        /// <param name="valore"></param>
        /// <returns></returns>
        public static bool isNumeric(string valore)
        {
            int ris;
            bool risStat = false;
            try
            {
                // TryParse uses the current culture and the default integer style. Surrounding
                // white space and a leading sign are accepted, while decimals, thousands
                // separators, values beyond Int32 and null return false. TryParse reports failure
                // through its result, so the catch is only a second guard.
                risStat = Int32.TryParse(valore, out ris);
            }
            catch
            {
                risStat = false;
            }
            return risStat;
        }


        /// <summary>
        /// Returns true when every byte is zero, and also for an empty array; the loop stops at the
        /// first nonzero byte. Vett must not be null, since Length is read.
        /// </summary>
        public static bool IsArrayZero(byte[] Vett)
        {
            bool Zero = true;

            for (int i = 0; i < Vett.Length; i++)
            {
                if (Vett[i] != 0)
                {
                    Zero = false;
                    break;
                }
            }

            return Zero;
        }


        /// <summary>
        /// Builds "HH:MM" with two-digit padding, so Ora 7 and Minuti 5 give "07:05". A 255 in
        /// either byte marks an unset time and yields the bare ":". Other values are not
        /// range-checked, so 30 and 99 give "30:99".
        /// </summary>
        public static string ComponiOrario(byte Ora, byte Minuti)
        {
            string StrOra = ":";

            if ((Ora != 255) && (Minuti != 255))
                StrOra = Ora.ToString("00") + ":" + Minuti.ToString("00");

            return StrOra;
        }



        /// <summary>
        /// Parses "HH:MM" or a four-character "HHMM" into bytes, with 255 in both outputs meaning
        /// unset, the same marker ComponiOrario uses.
        /// </summary>
        public static void DividiOrario(string Orario, ref byte Ora, ref byte Min)
        {
            // Both outputs are reset to 255 first, so every rejected format returns 255/255. This
            // includes the ":" that ComponiOrario produces for an unset time.
            Ora = 255;
            Min = 255;
            string[] parti = null;

            if (Orario != "")
            {
                if (Orario.Contains(":"))
                {
                    parti = Orario.Split(':');
                    // Exactly one colon is required; "12:30:00" splits into three parts and is
                    // rejected.
                    if (parti.Length == 2)
                    {
                        try
                        {
                            // ":" splits into two empty parts, which this check turns into the
                            // unset value instead of a conversion error.
                            if ((parti[0] != "") && (parti[1] != ""))
                            {
                                // Convert.ToByte accepts 0..255 without checking clock limits, so
                                // "25:61" gives 25 and 61. A part above 255 or not numeric throws,
                                // and the catch resets both bytes even if Ora had already been
                                // set.
                                Ora = Convert.ToByte(parti[0]);
                                Min = Convert.ToByte(parti[1]);
                            }
                        }
                        catch
                        {
                            Ora = 255;
                            Min = 255;
                        }
                    }
                }
                else if (Orario.Length == 4)
                    try
                    {
                        // Without a colon, only a four-character string is parsed: the first two
                        // characters are the hour and the last two the minutes, so "0930" gives 9
                        // and 30. Any other length leaves 255/255.
                        Ora = Convert.ToByte(Orario.Substring(0, 2));
                        Min = Convert.ToByte(Orario.Substring(2, 2));
                    }
                    catch
                    {
                        Ora = 255;
                        Min = 255;
                    }
            }
        }


        //----------------------------------------------------------
        static public string DecodificaAgente(Centrale5.general.Tag_RAM_Globale _ram, Centrale5.general.t_logger LoggerItem, globaldef.globaldatatype datiGlob)
        {
            // The empty string is the result for event types with no case below and whenever the
            // chosen fields are all empty.
            string Agente = "";

            // The whole switch sits in one try. A bad numeric string or an out-of-range index into
            // the _ram.Descrizioni tables therefore makes the method return "" rather than throw.
            try
            {
                // Each case takes the first non-empty descriptive field in a fixed priority. Most
                // fields are returned as text. The STAZIONE_ALIM, SONT, MODT and NEBB fields are
                // instead converted with Convert.ToInt32 and used to index description tables in
                // _ram.
                switch (LoggerItem.TipoEvento)
                {
                    case 12:
                        // For types 12, 10 and 8, the terminal description wins, then the code
                        // description, then the key description. If all three are empty or null,
                        // Agente stays "".
                        if ((LoggerItem.LOG_DESCR_TERM != "") && (LoggerItem.LOG_DESCR_TERM != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_TERM;
                        }
                        else if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 10:
                        if ((LoggerItem.LOG_DESCR_TERM != "") && (LoggerItem.LOG_DESCR_TERM != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_TERM;
                        }
                        else if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 8:
                        if ((LoggerItem.LOG_DESCR_TERM != "") && (LoggerItem.LOG_DESCR_TERM != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_TERM;
                        }
                        else if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 9:
                        // Types 9, 13, 21, 22 and 23 skip the terminal description and use the
                        // code description first, then the key.
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 13:
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 21:
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 22:
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 23:
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    // Type 19 tries the code and then the key description, with the time
                    // description as a third fallback.
                    case 19:
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_CODE;
                        }
                        else if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        else if ((LoggerItem.LOG_DESCR_TIME_T != "") && (LoggerItem.LOG_DESCR_TIME_T != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_TIME_T;
                        }

                        break;

                    case 34:
                        // This field is assigned without an emptiness check, so a null value is
                        // returned as null. The same holds for the other direct field assignments
                        // below.
                        Agente = LoggerItem.LOG_DESCR_PERT;
                        break;

                    case 0:
                    case 1:
                    case 5:
                    case 6:
                    case 56:
                    case 57:
                    case 69:
                        // For these event types, the terminal description takes precedence over
                        // the zone description.
                        if ((LoggerItem.LOG_DESCR_TERM != "") && (LoggerItem.LOG_DESCR_TERM != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_TERM;
                        }
                        else if ((LoggerItem.LOG_DESCR_ZONA != "") && (LoggerItem.LOG_DESCR_ZONA != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_ZONA;
                        }
                        else if (LoggerItem.TipoEvento == 5)
                        {
                            // Only for type 5 with neither description set is LOG_DESCR_NULL read
                            // as an index into the logical descriptions. An index not below the
                            // array length leaves Agente empty, and the inner catch swallows a
                            // parse failure or a negative index with the same result.
                            try
                            {
                                if (Convert.ToInt32(LoggerItem.LOG_DESCR_NULL) < _ram.Descrizioni.logici.Length)
                                    Agente = _ram.Descrizioni.logici[Convert.ToInt32(LoggerItem.LOG_DESCR_NULL)].descrizione;
                            }
                            catch
                            {
                            }
                        }

                        break;

                    case 17:
                        Agente = LoggerItem.LOG_DESCR_CODE;
                        break;

                    case 24:
                        Agente = LoggerItem.LOG_DESCR_KEY;
                        break;

                    case 26:
                        Agente = LoggerItem.LOG_DESCR_KEY;
                        break;

                    case 27:
                        Agente = LoggerItem.LOG_DESCR_TEL;
                        break;

                    case 28:
                        Agente = LoggerItem.LOG_DESCR_TIME_T;
                        break;

                    case 30:
                        Agente = LoggerItem.LOG_DESCR_SCEN;
                        break;

                    case 31:
                        Agente = LoggerItem.LOG_DESCR_EVEP;
                        break;

                    case 41:
                    case 48:
                        Agente = LoggerItem.LOG_DESCR_EXP;
                        break;

                    case 39:
                        // For 39 and 40, a station number indexes the station descriptions.
                        // Otherwise, if the panel field is set, the panel's own description is
                        // used, or the global string that CercaStringa returns for id 182 when
                        // that description is blank.
                        if ((LoggerItem.LOG_DESCR_STAZIONE_ALIM != "") && (LoggerItem.LOG_DESCR_STAZIONE_ALIM != null))
                        {
                            Agente = _ram.Descrizioni.stazione[Convert.ToInt32(LoggerItem.LOG_DESCR_STAZIONE_ALIM)].descrizione;
                        }
                        else if ((LoggerItem.LOG_DESCR_PANEL != "") && (LoggerItem.LOG_DESCR_PANEL != null))
                        {
                            Agente = (_ram.Centrale.Descrizione.Trim() != "") ? _ram.Centrale.Descrizione : myLib.StringheFunct.CercaStringa(182, datiGlob.StringheGlobali, 127, true);
                        }
                        break;

                    case 40:
                        if ((LoggerItem.LOG_DESCR_STAZIONE_ALIM != "") && (LoggerItem.LOG_DESCR_STAZIONE_ALIM != null))
                        {
                            Agente = _ram.Descrizioni.stazione[Convert.ToInt32(LoggerItem.LOG_DESCR_STAZIONE_ALIM)].descrizione;
                        }
                        else if ((LoggerItem.LOG_DESCR_PANEL != "") && (LoggerItem.LOG_DESCR_PANEL != null))
                        {
                            Agente = (_ram.Centrale.Descrizione.Trim() != "") ? _ram.Centrale.Descrizione : myLib.StringheFunct.CercaStringa(182, datiGlob.StringheGlobali, 127, true);
                        }
                        break;

                    case 42:
                    case 49:
                        Agente = LoggerItem.LOG_DESCR_TAST;
                        break;

                    case 43:
                    case 50:
                        Agente = LoggerItem.LOG_DESCR_PROX;
                        break;

                    case 44:
                    case 51:
                        Agente = LoggerItem.LOG_DESCR_SIRE;
                        break;

                    case 47:
                    case 54:
                        // Types 47 and 54 explicitly give no agent text.
                        Agente = "";
                        break;

                    case 61:
                        Agente = LoggerItem.LOG_DESCR_TIPOGUASTOGSM;
                        break;

                    case 67:
                    case 65:
                        Agente = LoggerItem.LOG_DESCR_TEL;
                        break;

                    case 108:
                        // Types 108, 109, 110, 112 and 107 convert the field without checking it
                        // first. An empty field throws FormatException, so the outer catch returns
                        // "", while a null field converts to 0 and selects the first table entry.
                        Agente = _ram.Descrizioni.stazione[Convert.ToInt32(LoggerItem.LOG_DESCR_STAZIONE_ALIM)].descrizione;
                        break;

                    case 109:
                        Agente = _ram.Descrizioni.sondatermica[Convert.ToInt32(LoggerItem.LOG_DESCR_SONT)].descrizione;
                        break;

                    case 110:
                        Agente = _ram.Descrizioni.tapparelle[Convert.ToInt32(LoggerItem.LOG_DESCR_MODT)].descrizione;
                        break;

                    case 112:
                        Agente = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(LoggerItem.LOG_DESCR_NEBB)].descrizione;
                        break;

                    case 107:
                        Agente = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(LoggerItem.LOG_DESCR_NEBB)].descrizione;
                        break;

                    case 115:
                        // Types 115 and 116 use only the key description; with no key, the result
                        // is "".
                        if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 116:
                        if ((LoggerItem.LOG_DESCR_KEY != "") && (LoggerItem.LOG_DESCR_KEY != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_KEY;
                        }
                        break;

                    case 32:
                        if ((LoggerItem.LOG_DESCR_SUPT != "") && (LoggerItem.LOG_DESCR_SUPT != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_SUPT;
                        }
                        break;

                    case 123:
                    case 124:
                    case 125:
                    case 126:
                    case 127:
                    case 128:
                    case 130:
                    case 131:
                    case 132:
                    case 133:
                    case 134:
                    case 135:
                    case 137:
                    case 138:
                    case 139:
                    case 140:
                        // The types listed here, 123 to 140 except 129 and 136, take only the
                        // LOG_DESCR_NVR field.
                        if ((LoggerItem.LOG_DESCR_NVR != "") && (LoggerItem.LOG_DESCR_NVR != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_NVR;
                        }
                        break;

                    case 121:
                        if ((LoggerItem.LOG_DESCR_NEBB != "") && (LoggerItem.LOG_DESCR_NEBB != null))
                        {
                            // Unlike 107 and 112, type 121 (and 120 for the thermal probe table)
                            // first checks that the field is non-empty before converting it to an
                            // index.
                            Agente = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(LoggerItem.LOG_DESCR_NEBB)].descrizione;
                        }
                        break;

                    case 118:
                        if ((LoggerItem.LOG_DESCR_SIRE != "") && (LoggerItem.LOG_DESCR_SIRE != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_SIRE;
                        }
                        break;

                    case 119:
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null))
                        {
                            Agente = LoggerItem.LOG_DESCR_TAST;
                        }
                        break;

                    case 120:
                        if ((LoggerItem.LOG_DESCR_SONT != "") && (LoggerItem.LOG_DESCR_SONT != null))
                        {
                            Agente = _ram.Descrizioni.sondatermica[Convert.ToInt32(LoggerItem.LOG_DESCR_SONT)].descrizione;
                        }
                        break;

                }
            }
            catch
            {
                // Any exception raised while reading fields or indexing tables discards partial
                // work and yields "".
                Agente = "";
            }

            return Agente;
        }

    }
}
