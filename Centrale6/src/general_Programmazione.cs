/*
 * Static helpers for a panel configuration tool. They sort a physical terminal index into keypad,
 * expansion or siren ranges and report whether it is wireless. They check whether an output index
 * may drive a dimmer, convert "hh:mm" text to and from hour/minute bytes that use 0xFF for "not
 * set", and pick the label shown as the agent of a logger event. The firmware-level entry points
 * look only at the first three characters of the firmware string and send "4.0" and "5.0" to the
 * versioned routines; any other prefix gives false. No state is shared: every method works only on
 * its arguments.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using System.IO.Ports;
using myLib;
using Infragistics.Win.UltraWinEditors;
using System.Net.Sockets;

using System.Security.Cryptography;

using System.Windows;
using System.Data.Common;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using System.Threading;
using Centrale6;



namespace Centrale6
{
    public partial class general
    {
        #region TERMINALI VIA RADIO

		/************************/
        /*      ISVIARADIO      */
        /************************/
        // PARAMETRI IN INPUT:
        // IndiceFisico: indice terminale fisico da verificare: su tastiere è il big endian dell'indirizzo del controllo

        // PARAMETRI IN OUTPUT:
        // IndDevice: indice del device che contiene il terminale fisico in questione
        // IndiceTerminale: indice all'interno del device del terminale fisico in questione
        // return: TRUE se radiofrequenza, FALSE se no.

        public static bool IsTerminaleViaRadio_3(int IndiceFisico, byte[] ExpWireless, short Modello, ref Byte IndDevice, ref int IndiceTerminale)
        {
            // Records which range matched: 1 keypad, 2 expansion, 3 siren, 0 none. Only 2 can
            // later produce true, but the ref outputs are filled for all three classes.
            byte Risultato = 0;
            bool RetVal = false;

            // Only the two micro models are decoded. For any other model Risultato stays 0, the
            // ref outputs are left as the caller passed them, and the method returns false.
            switch (Modello)
            {
                case (int)general.Device_type.MOD_CENT_MICRO:
                case (int)general.Device_type.MOD_CENT_MICRO_G3:
                    // TASTIERE
                    if ((IndiceFisico >= 0) && (IndiceFisico < 5))
                    {
                        // Keypads are indexes 0 to 4. All of them belong to device 1, and the
                        // terminal number is the index itself.
                        Risultato = 1;
                        IndDevice = 1;
                        IndiceTerminale = IndiceFisico;
                    }
                    // ESPANSIONI
                    else if ((IndiceFisico >= SIZE_DATAMESS) && (IndiceFisico < (SIZE_DATAMESS + 500)))
                    {
                        Risultato = 2;
                        // Expansions take 500 indexes from SIZE_DATAMESS in blocks of five, so
                        // devices run 0 to 99. For example, SIZE_DATAMESS + 12 gives device 12 / 5
                        // = 2 and terminal 12 % 5 = 2. Because of the else-if order, this range is
                        // tested before the siren range.
                        IndDevice = (Byte)((IndiceFisico - SIZE_DATAMESS) / 5);
                        IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
                    }
                    // SIRENE
                    else if ((IndiceFisico >= 510) && (IndiceFisico < 570))
                    {
                        Risultato = 3;
                        // Sirens occupy 510 to 569 in pairs, giving devices 0 to 29. For example,
                        // 515 gives device (515 - 510) / 2 = 2 and terminal 5 % 2 = 1.
                        IndDevice = (Byte)((IndiceFisico - 510) / 2);
                        IndiceTerminale = (IndiceFisico - 510) % 2;
                    }

                    break;
            }

            // Serve la flag che certifichi l'espansione come radiofrequenza

            if (Risultato == 2)     //ESPANSIONI
            {
                // Only an expansion can be reported as radio, and only if the bit for its device
                // number is set in ExpWireless. Keypads and sirens return false even though their
                // device and terminal outputs were filled.
                if (myLib.general.IsBitSet_Array(ExpWireless, IndDevice))
                    RetVal = true;
            }

            // A false result does not mean the outputs are unset; check them only when the index
            // is known to fall in one of the three ranges.
            return RetVal;
        }

		/****************/
        /*  ISVIARADIO  */
        /****************/

        // PARAMETRI IN INPUT:
        // IndiceFisico: indice terminale fisico da verificare: su tastiere è il big endian dell'indirizzo del controllo

        // PARAMETRI IN OUTPUT:
        // IndDevice: indice del device che contiene il terminale fisico in questione
        // IndiceTerminale: indice all'interno del device del terminale fisico in questione
        // return: TRUE se radiofrequenza, FALSE se no.

        public static bool IsTerminaleViaRadio(string Firmware, int IndiceFisico, byte[] ExpWireless, short Modello, ref Byte IndDevice, ref int IndiceTerminale)
        {
            bool RetVal = false;

            // Substring(0, 3) requires a firmware string of at least three characters; a shorter
            // or null string throws. Only the "4.0" and "5.0" prefixes are handled, so "4.1" or
            // "6.0" returns false and leaves the ref outputs untouched.
            switch (Firmware.Substring(0,3))
            {
                case "4.0":
                case "5.0":
                    // Firmware 4.0 and 5.0 share the same index layout, so both go to the same
                    // routine.
                    RetVal = IsTerminaleViaRadio_3(IndiceFisico, ExpWireless, Modello, ref IndDevice, ref IndiceTerminale);
                    break;
            }

            return RetVal;
        }
        #endregion

        #region DIMMER

        /**************************/
        /*  ESISTETERMINALEFISICO */
        /**************************/
        /// <summary>
        /// Restituisce TRUE se il terminale Fisico Inserito è associato ad NSensore
        /// </summary>
        public static bool EsisteTerminaleFisicoAssociato(general.Tag_RAM_Globale TagRam, int TermFis, int NSensore)
        {
            bool RetVal = false;

            return RetVal;
        }

        /****************/
        /** ValUscDimm  */
        /****************/
        /// <summary>
        /// Restituisce TRUE se l'uscita Fisico Inserita è valida per essere associata ad un dimmer
        /// </summary>
        // NOTE: Uscita = Logica!!
        public static bool isUscitaDimmerValida(string Firmware, general.Tag_RAM_Globale TagRam, int LogicoUscita, short Modello)
        {
            bool RetVal = false;

            // Same three-character firmware prefix dispatch as the radio check. Unknown prefixes
            // return false, and a string shorter than three characters throws.
            switch (Firmware.Substring(0, 3))
            {
                case "4.0":
                case "5.0":
                    // The index is passed on unchanged and is received there as the FisicoUscita
                    // parameter.
                    RetVal = isUscitaDimmerValida_4(TagRam, (int)LogicoUscita, Modello, Firmware);
                    break;
            }

            return RetVal;
        }

		/****************/
        /* ISUSCDIMMVAL */
        /****************/
        /// <summary>
        /// Restituisce TRUE se l'uscita Fisico Inserita è valida per essere associata ad un dimmer
        /// </summary>
        public static bool isUscitaDimmerValida_4(general.Tag_RAM_Globale TagRam, int FisicoUscita, short Modello, string Firmware)
        {
            bool RetVal = false;

            short Valore = 0;
            short Esp = 0; 
            short Sir = 0;

            // A negative index skips every check and returns false.
            if (FisicoUscita >= 0)
            {
                // Four panel models share one output layout. Any other model leaves RetVal false,
                // so the expansion lookup below is skipped.
                switch (Modello)
                {
                    case (int)general.Device_type.MOD_CENT_MICRO:
                    case (int)general.Device_type.MOD_CENT_MICRO_G3:
                    case (int)general.Device_type.MOD_CENT_PRIME:
                    case (int)general.Device_type.MOD_CENT_PRIME_G3:
                        // Accepted indexes are SIZE_DATAMESS to 509 and 570 to 704. The last two
                        // ranges are adjacent, so together they form one span. The band 510 to
                        // 569, which the radio check treats as sirens, is rejected: 600 passes and
                        // 540 fails.
                        if ((FisicoUscita >= SIZE_DATAMESS) && (FisicoUscita <= 509) ||
                             (FisicoUscita >= 570) && (FisicoUscita <= (584)) ||
                            (FisicoUscita >= 585) && (FisicoUscita <= (584 + 120)))
                        {
                            RetVal = true;
                        }

                        break;
                }

                // Verifica se l'uscita trovata appartiene ad un espansione/sirena con funzionalità dimmer
                if (RetVal)
                {
                    // Runs only for an index that passed the range test. The lookup fills the
                    // device type (Valore), the expansion number (Esp) and Sir.
                    // Convert.ToByte(Modello) throws OverflowException for a model outside 0 to
                    // 255. The index is at most 704 here, so the Int16 conversion always fits.
                    Trova_Device_OrdDevice_Corrispondente(Firmware, Convert.ToByte(Modello), Convert.ToInt16(FisicoUscita),
                                                            ref Valore, ref Esp, ref Sir);

                    // An output whose device type is SER, on an expansion recorded in
                    // VettoreTipoEspansioni as firmware_CNRF, cannot host a dimmer. Esp is used
                    // directly as the array index.
                    if ((Valore == (int)TipiEspansione.SER) && (TagRam.VettoreTipoEspansioni[Convert.ToInt16(Esp)] == (int)C6000.ModType.firmware_CNRF))
                    {
                        RetVal = false;
                    }
                }
            }

            return RetVal;
        }
        #endregion

        #region Date_Ora

        /****************/
        /*  ISNUMERIC   */
        /****************/
        /// <summary>
        /// Restituisce TRUE se la stringa rappresenta un numero intero
        /// </summary>
        public static bool isNumeric(string valore)
        {
            int Numero;
            bool RetVal = false;

            try
            {
                // TryParse never throws. It returns false for null, empty text, decimals such as
                // "12.5" and values outside the Int32 range. It accepts a leading sign and
                // surrounding whitespace, so " -7 " counts as numeric.
                RetVal = int.TryParse(valore, out Numero);
            }
            catch
            {
                RetVal = false;
            }

            return RetVal;
        }

        /****************/
        /* ISARRAYZERO  */
        /****************/
        /// <summary>
        /// Restituisce TRUE se tutti i byte del vettore valgono zero
        /// </summary>
        public static bool IsArrayZero(byte[] Vett)
        {
            // An empty array has no non-zero byte, so it counts as all zero. A null array throws
            // when its Length is read.
            bool RetVal = true;

            for (int i = 0; i < Vett.Length; i++)
            {
                // Stops at the first non-zero byte; the rest of the array is not read.
                if (Vett[i] != 0)
                {
                    RetVal = false;
                    break;
                }
            }

            return RetVal;
        }

        /****************/
        /* COMPONIORARIO */
        /****************/
        /// <summary>
        /// Compone la stringa hh:mm; se ora o minuti non sono impostati restituisce ":"
        /// </summary>
        public static string ComponiOrario(byte Ora, byte Minuti)
        {
            string Orario = ":";

            // 0xFF marks a time that is not set. If either byte holds it, only ":" is returned.
            // For example, (7, 5) gives "07:05" and (7, 0xFF) gives ":".
            if ((Ora != 0xFF) && (Minuti != 0xFF))
            {
                // The "00" format pads single digits with a zero. The bytes are not range-checked,
                // so whatever value they hold is printed.
                Orario = Ora.ToString("00") + ":" + Minuti.ToString("00");
            }

            return Orario;
        }

        /****************/
        /* DIVIDIORARIO */
        /****************/
        /// <summary>
        /// Divide la stringa hh:mm (oppure hhmm) in ora e minuti; 0xFF se non valida
        /// </summary>
        public static void DividiOrario(string Orario, ref byte Ora, ref byte Min)
        {
            // Both outputs start as 0xFF, so every path that does not parse successfully ends with
            // the "not set" pair that ComponiOrario renders as ":".
            Ora = 0xFF;
            Min = 0xFF;

            string[] Parti = null;

            // Empty text returns 0xFF/0xFF. A null string passes this test and then throws at
            // Contains, so callers must pass a non-null string.
            if (Orario != "")
            {
                if (Orario.Contains(":"))
                {
                    // Only exactly two parts are accepted. "7:30" gives 7 and 30, while "7:30:00"
                    // splits into three parts and leaves both values at 0xFF.
                    Parti = Orario.Split(new char[] { ':' });

                    if (Parti.Length == 2)
                    {
                        try
                        {
                            // A missing side such as "7:" or ":30" leaves both values unset.
                            if ((Parti[0] != "") && (Parti[1] != ""))
                            {
                                // Convert.ToByte accepts 0 to 255 with no check on clock limits,
                                // so "99:99" gives 99 and 99. "300:10" overflows and lands in the
                                // catch.
                                Ora = Convert.ToByte(Parti[0]);
                                Min = Convert.ToByte(Parti[1]);
                            }
                        }
                        catch
                        {
                            // Both values are reset because Ora may already hold a parsed hour
                            // when the minute conversion fails. Without this reset, half a time
                            // would be returned.
                            Ora = 0xFF;
                            Min = 0xFF;
                        }
                    }
                }
                else if (Orario.Length == 4)
                {
                    // The colon-free form must be exactly four characters, split two and two.
                    // "0730" gives 7 and 30, while "730" stays unset.
                    try
                    {
                        // Non-digit text such as "ab12" throws FormatException, which is caught
                        // below and resets both values.
                        Ora = Convert.ToByte(Orario.Substring(0, 2));
                        Min = Convert.ToByte(Orario.Substring(2, 2));
                    }
                    catch
                    {
                        Ora = 0xFF;
                        Min = 0xFF;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text shown as the agent of a logger entry, chosen from the entry's
        /// description fields according to its event type. Two separate if/else chains run one
        /// after the other, and the second starts regardless of the first. If an event type were
        /// listed in both, the second assignment would replace the first. For most types the text
        /// is copied from the entry; for some, an index held in a field selects a description table
        /// in _ram.
        /// </summary>
        public static string DecodificaAgente(general.Tag_RAM_Globale _ram, general.t_logger LoggerItem, globaldef.globaldatatype datiGlob)
        {
            // Stays empty when no branch matches the event type or when all the fields a branch
            // checks are empty or null.
            string Agente = "";

            // Any exception from index parsing, table lookup or a null description ends in the
            // catch below, which returns "" even if a branch had already set a value.
            try
            {
                //Controllo se l'evento appartiene a chiavette RFID o Codici Utente
                if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.OPENING_KEY_C) 
                {
                    // For key and code opening events the priority is terminal description, then
                    // user code, then key. The first field that is neither empty nor null wins.
                    if (LoggerItem.LOG_DESCR_TERM != "" && LoggerItem.LOG_DESCR_TERM != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_TERM;
                    }
                    else if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                    
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.OPENING_KEY_R)
                {
                    if (LoggerItem.LOG_DESCR_TERM != "" && LoggerItem.LOG_DESCR_TERM != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_TERM;
                    }
                    else if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLS_KEY_C)
                {
                    if (LoggerItem.LOG_DESCR_TERM != "" && LoggerItem.LOG_DESCR_TERM != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_TERM;
                    }
                    else if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLS_KEY_R)
                {
                    // For this closing event and the types below it, the terminal field is not
                    // consulted; user code comes before key.
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLOCK_WARNING_RFID)
                {
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EXC_OPENING_KEY_C)
                {
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EXC_OPENING_KEY_R)
                {
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.END_CAUTION)
                {
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.AUTOINCLUSIONE_ESPANSIONE)
                {
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                    else if (LoggerItem.LOG_DESCR_TIME_T != "" && LoggerItem.LOG_DESCR_TIME_T != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_TIME_T;
                    }
                }

                // Second chain. It is tested for every event, including those already handled
                // above.
                if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.PERT)
                {
                     // PERT
                    Agente = LoggerItem.LOG_DESCR_PERT;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_ALARM || 
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_TAMPER ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_UNKNOWN ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_FAULT ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_MASK ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_MASK_OVER95dB ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_MASK_UNDER95dB)
                {
                    // Input events prefer the terminal description, then the zone description.
                    if (LoggerItem.LOG_DESCR_TERM != "" && LoggerItem.LOG_DESCR_TERM != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_TERM;
                    }
                    else if (LoggerItem.LOG_DESCR_ZONA != "" && LoggerItem.LOG_DESCR_ZONA != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_ZONA;
                    }
                    else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.INPUT_UNKNOWN)
                    {
                        try
                        {
                            // For an unknown input with neither field set, LOG_DESCR_NULL is read
                            // as an index into the logical descriptions; for example, "3" selects
                            // logici[3]. A negative or non-numeric value throws and is swallowed
                            // by the inner catch, leaving Agente empty.
                            if (Convert.ToInt32(LoggerItem.LOG_DESCR_NULL) < _ram.Descrizioni.logici.Length)
                                Agente = _ram.Descrizioni.logici[Convert.ToInt32(LoggerItem.LOG_DESCR_NULL)].descrizione;
                        }
                        catch { }
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.OPENING_KEY_USER) // Key o UTENTE
                {
                    // From here many branches copy a field with no empty or null check, so a null
                    // field makes the method return null rather than "".
                    Agente = LoggerItem.LOG_DESCR_CODE;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLS_KEY_USER) // Key
                {
                    Agente = LoggerItem.LOG_DESCR_KEY;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.AUTOINC_KEY) // Key - AUTOINCLUSIONE
                {
                    Agente = LoggerItem.LOG_DESCR_KEY;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CALL_BACK_ENTER) // CALL BACK
                {
                    Agente = LoggerItem.LOG_DESCR_TEL; // CALL BACK

                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLOCK_WARNING)
                {
                    Agente = LoggerItem.LOG_DESCR_TIME_T; // Timer

                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.SCENARI)
                {
                    Agente = LoggerItem.LOG_DESCR_SCEN; // scenario

                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EVENTI)
                {
                    Agente = LoggerItem.LOG_DESCR_EVEP; // Evento
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.ATD ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EXTENDED_ATD)
                {
                    Agente = LoggerItem.LOG_DESCR_EXP; // atd
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.ANOMALY)
                {
                    // For an anomaly, the power station field is parsed as an index into the
                    // station descriptions. If it is empty, a set panel field shows the panel's
                    // own description.
                    if (LoggerItem.LOG_DESCR_STAZIONE_ALIM != "" && LoggerItem.LOG_DESCR_STAZIONE_ALIM != null)
                    {
                        Agente = _ram.Descrizioni.stazione[Convert.ToInt32(LoggerItem.LOG_DESCR_STAZIONE_ALIM)].descrizione;
                    }
                    else if (LoggerItem.LOG_DESCR_PANEL != "" && LoggerItem.LOG_DESCR_PANEL != null)
                    {
                        // When the panel description is blank after trimming, a text from the
                        // global string table is shown instead. A null panel description throws at
                        // Trim and the method returns "".
                        Agente = _ram.Centrale.Descrizione.Trim() != "" ? _ram.Centrale.Descrizione : StringheFunct.CercaStringa(182, datiGlob.StringheGlobali, 127, true);
                    }
                    
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.ANOMALY_END)
                {
                    if (LoggerItem.LOG_DESCR_STAZIONE_ALIM != "" && LoggerItem.LOG_DESCR_STAZIONE_ALIM != null)
                    {
                        Agente = _ram.Descrizioni.stazione[Convert.ToInt32(LoggerItem.LOG_DESCR_STAZIONE_ALIM)].descrizione;
                    }
                    else if (LoggerItem.LOG_DESCR_PANEL != "" && LoggerItem.LOG_DESCR_PANEL != null)
                    {
                        // Same lookup as for the anomaly event above, applied when the anomaly
                        // ends.
                        Agente = _ram.Centrale.Descrizione.Trim() != "" ? _ram.Centrale.Descrizione : StringheFunct.CercaStringa(182, datiGlob.StringheGlobali, 127, true);
                    }
                    
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.GROUP ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EXTENDED_GROUP)
                {
                    Agente = LoggerItem.LOG_DESCR_TAST; // gruppo
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.ACCESS ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EXTENDED_ACCESS)
                {
                    Agente = LoggerItem.LOG_DESCR_PROX; // prox
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.SIRENS ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.EXTENDED_SIRENS)
                {
                    Agente = LoggerItem.LOG_DESCR_SIRE; // sir
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLEAR_RESIDUAL ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CLEAR_AUTORESET)
                {
                    // Non applicabile per ora
                    Agente = "";
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.GSM_GUARD)
                {
                    Agente = LoggerItem.LOG_DESCR_TIPOGUASTOGSM; // GSM Guard
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.UNLOCK_CALL_BACK_ENTER ||
                    LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CALL_BACK_CALL_TECNO_2 )
                {
                    Agente = LoggerItem.LOG_DESCR_TEL; // CALL BACK
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.BUS_STAZIONE_ALIMENTAZIONE) // Stazione alimentazione
                {
                    // There is no empty-field check here. Convert.ToInt32 turns a null string into
                    // 0, selecting station 0, while an empty string throws FormatException and the
                    // method returns "".
                    Agente = _ram.Descrizioni.stazione[Convert.ToInt32(LoggerItem.LOG_DESCR_STAZIONE_ALIM)].descrizione;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.SENSORE_TERMICO_SUPERFICIE)
                {
                    // The field is used as an index into the thermal probe descriptions. An index
                    // outside the table throws, and the method returns "".
                    Agente = _ram.Descrizioni.sondatermica[Convert.ToInt32(LoggerItem.LOG_DESCR_SONT)].descrizione;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.PERDITA_LINEA_COMANDO)
                {
                    // The field is used as an index into the shutter module descriptions, with the
                    // same exception behaviour.
                    Agente = _ram.Descrizioni.tapparelle[Convert.ToInt32(LoggerItem.LOG_DESCR_MODT)].descrizione;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CENTRALE_ANTINCENDIO_ALLARME)
                {
                    // The alarm and general events from the fire panel both read the fog generator
                    // description table, indexed by LOG_DESCR_NEBB.
                    Agente = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(LoggerItem.LOG_DESCR_NEBB)].descrizione;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CENTRALE_ANTINCENDIO_GENERALE)
                {
                    Agente = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(LoggerItem.LOG_DESCR_NEBB)].descrizione;
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.ANOMALY_SIRENS)
                {
                    if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        // Siren anomaly events use only the key field; when it is empty, Agente
                        // stays "".
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                    
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.END_ANOMALY_SIRENS)
                {
                    if (LoggerItem.LOG_DESCR_KEY != "" && LoggerItem.LOG_DESCR_KEY != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_KEY;
                    }
                    
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.STATUS_MOV)
                {
                    if (LoggerItem.LOG_DESCR_SUPT != "" && LoggerItem.LOG_DESCR_SUPT != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_SUPT;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_INPUT_LOSS || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_INPUT_RESTORE ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_MOTION_DETECT_IN || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_MOTION_DETECT_OUT ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_LINK_LOSS || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_LINK_RESTORE ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_LINK_LOSS_MASK_IN || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_LINK_LOSS_MASK_OUT ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_MOTION_DETECT_MASK_IN || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_MOTION_DETECT_MASK_OUT ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_INPUT_LOSS_MASK_IN || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_INPUT_LOSS_MASK_OUT ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_MOTION_DETECT_MASK_IN || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_VIDEO_MOTION_DETECT_MASK_OUT ||
                       LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_MOTION_DETECT_IN || LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.CVI_MOTION_DETECT_OUT)
                {
                    // Every listed video event (loss, restore, motion and mask) shows the recorder
                    // description, if one is present.
                    if (LoggerItem.LOG_DESCR_NVR != "" && LoggerItem.LOG_DESCR_NVR != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_NVR;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.NEBBIOGENO)
                {
                    if (LoggerItem.LOG_DESCR_NEBB != "" && LoggerItem.LOG_DESCR_NEBB != null)
                    {
                        // Unlike the fire panel events, this lookup runs only when the index field
                        // is non-empty.
                        Agente = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(LoggerItem.LOG_DESCR_NEBB)].descrizione;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.SIRENA_CICA)
                {
                    if (LoggerItem.LOG_DESCR_SIRE != "" && LoggerItem.LOG_DESCR_SIRE != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_SIRE;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.TASTIERA_FEWTURE)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Agente = LoggerItem.LOG_DESCR_TAST;
                    }
                }
                else if (LoggerItem.TipoEvento == (Int32)Enumeratori.enum_EVENT_TYPE.SENS_TERM)
                {
                    if (LoggerItem.LOG_DESCR_SONT != "" && LoggerItem.LOG_DESCR_SONT != null)
                    {
                        // Guarded by the same empty check; the field still has to parse as a valid
                        // index into the probe table.
                        Agente = _ram.Descrizioni.sondatermica[Convert.ToInt32(LoggerItem.LOG_DESCR_SONT)].descrizione;
                    }
                }
            }
            catch
            {
                // Replaces any partial result, so a failed lookup always gives an empty label
                // rather than an exception.
                Agente = "";
            }

            // Returns "" when nothing applies, or null when one of the direct copies above read a
            // null field.
            return Agente;
        }

        #endregion

    }
}
