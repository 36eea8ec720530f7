/*
 * Helpers for the partial class general that turn controller data into display text and back. They
 * pick a location string for a log entry, fill Infragistics combo boxes and formatted tooltips
 * with localized strings from myLib.StringheFunct.CercaStringa, map a flat terminal index to
 * device kind, device number and terminal, and pack or unpack IPv4 addresses as 32-bit integers.
 * LeggiConfigurazioneHW drives a Comm object that fills the RAM image with each device class, then
 * writes the count of present devices into the main form's left menu. The tooltip builders depend
 * on WrapText for their "<br/>" line breaks, and the Verifica methods only reject empty, zero or
 * badly shaped input.
 */
using System;


namespace Centrale6
{
    public partial class general
    {

        /// <summary>
        /// Picks the text shown as the location of a logger entry. A remote entry gets a fixed
        /// string from the global string table. Otherwise the event type chooses which description
        /// field of the entry is read. Event types not listed here return an empty string.
        /// </summary>
        public static string DecodificaLocazione(general.t_logger LoggerItem, globaldef.globaldatatype datiglob)
        {
            // Stays empty whenever the chosen field is null or empty, or when no branch matches
            // the event type, so callers must handle "" as "no location".
            string locazione = "";

            try
            {
                // Remote entries skip the event-type dispatch completely, so their descriptive
                // fields are never read.
                if (LoggerItem.DaRemoto == 1)
                {
                    locazione = myLib.StringheFunct.CercaStringa(30019, datiglob.StringheGlobali, 102, true);
                }
                else
                {
                    // Each branch compares TipoEvento with a canc_logger constant cast to uint,
                    // and the first match wins. A type that is also listed in a later branch can
                    // never reach that later branch.
                    if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CARTA_SU_TELECOMANDO)
                    {
                        // Card events use only the code description; a null or empty value leaves
                        // the result "".
                        if ((LoggerItem.LOG_DESCR_CODE != "") && (LoggerItem.LOG_DESCR_CODE != null)) locazione = LoggerItem.LOG_DESCR_CODE;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CODICE_SU_TASTIERINO)
                    {
                        // The keypad description takes priority, and the proximity description is
                        // used only when the keypad one is null or empty. The same two-step order
                        // is repeated for the other code and web events below.
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CODICE_SU_PART)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CODICE_SU_PART_TOKEN_KEY_MODULE)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CODICE_SU_TASTIERINO_TOKEN_KEY_MODULE)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CODICE_CON_CHIAVE_INSERITA_SU_PART)
                    {
                        // Only the keypad description is checked here, and there is no proximity
                        // fallback, unlike the code-on-keypad branches above.
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_WEB_IP_UTENTE)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_IP_SCONOSCIUTO_WEB)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if ((LoggerItem.TipoEvento == (uint)globaldef.canc_logger._CARTA_INESISTENTE) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._SABOTAGGIO_TASTIERA) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._SABOTAGGIO_PROX))
                    {
                        // For unknown-card and tamper events the result is never left empty. After
                        // the keypad and proximity fields, it falls back to the same table string
                        // used for remote entries.
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                        else if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                        else
                        {
                            locazione = myLib.StringheFunct.CercaStringa(30019, datiglob.StringheGlobali, 102, true);
                        }
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CHIAVE_SU_PART)
                    {
                        // Key-on-partition events read only the keypad description.
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._CARTA_SOTTOSOGLIA)
                    {
                        // These events carry their location in the proximity description only, so
                        // a filled keypad field is ignored.
                        if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_CHIAVE_UTENTE_SCADUTO)
                    {
                        if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._UTENTE_SU_PW_ERRATA)
                    {
                        if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CHIAVE_SU_TASTIERINO)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CODICE_SISTEMA)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_CARTA_SEGRETEZZA_SU_TASTIERA)
                    {
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_TEST_PERIODICI)
                    {
                        if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._ALLARME_DA_EXPANDER)
                    {
                        if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._RICEVUTO_ALLARME_DA_TELECAMERA)
                    {
                        if ((LoggerItem.LOG_DESCR_PROX != "") && (LoggerItem.LOG_DESCR_PROX != null)) locazione = LoggerItem.LOG_DESCR_PROX;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_SENSORE_VIDEO)
                    {
                        // Video sensor events read the keypad description field rather than a
                        // video-specific field.
                        if ((LoggerItem.LOG_DESCR_TAST != "") && (LoggerItem.LOG_DESCR_TAST != null)) locazione = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if ((LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_ARM_AREE) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_DISARM_AREE) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_DISARM_AREE_SU_PART) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_ARM_AREE_SU_PART) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_RESET_AREE_SU_PART) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_RESET_AREE) ||
                             (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_STRAORDINARIO_AREE))
                    {
                        // All seven area arm, disarm, reset and extraordinary events take the
                        // camera description field.
                        if ((LoggerItem.LOG_DESCR_TELECAMERA != "") && (LoggerItem.LOG_DESCR_TELECAMERA != null)) locazione = LoggerItem.LOG_DESCR_TELECAMERA;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_GUASTO_TELECAMERA_NEBBIOGENO)
                    {
                        // Each camera fault type has its own description field. Fog generator,
                        // siren, keypad and temperature probe faults do not share one field.
                        if ((LoggerItem.LOG_DESCR_GUASTI_NEBBIOGENO != "") && (LoggerItem.LOG_DESCR_GUASTI_NEBBIOGENO != null)) locazione = LoggerItem.LOG_DESCR_GUASTI_NEBBIOGENO;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_GUASTO_TELECAMERA_SIRENA)
                    {
                        if ((LoggerItem.LOG_DESCR_GUASTI_SIRENA != "") && (LoggerItem.LOG_DESCR_GUASTI_SIRENA != null)) locazione = LoggerItem.LOG_DESCR_GUASTI_SIRENA;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_GUASTO_TELECAMERA_TASTIERA)
                    {
                        if ((LoggerItem.LOG_DESCR_GUASTI_TASTIERA != "") && (LoggerItem.LOG_DESCR_GUASTI_TASTIERA != null)) locazione = LoggerItem.LOG_DESCR_GUASTI_TASTIERA;
                    }
                    else if (LoggerItem.TipoEvento == (uint)globaldef.canc_logger._TIPO_EVENTO_GUASTO_TELECAMERA_SONDA_TEMP)
                    {
                        if ((LoggerItem.LOG_DESCR_GUASTI_SONDA_TEMP != "") && (LoggerItem.LOG_DESCR_GUASTI_SONDA_TEMP != null)) locazione = LoggerItem.LOG_DESCR_GUASTI_SONDA_TEMP;
                    }
                }
            }
            catch
            {
                // Any exception raised while reading the entry or looking up the string turns into
                // an empty location instead of reaching the caller.
                locazione = "";
            }

            return locazione;
        }

        /// <summary>
        /// Refills the given combo box for one of three modes and then selects the value sel. Any
        /// other mode string leaves the combo untouched, including its current items and selection.
        /// </summary>
        public static void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici _Cliente)
        {
            switch (mode)
            {
                case "TIPI_EV":
                    // Clearing first lets the same combo be reloaded repeatedly without duplicate
                    // entries.
                    cmb.Items.Clear();

                    // Each item's data value is an IDX_ constant and its text is the next entry of
                    // string group 30017, starting at 100. The list order therefore matches the
                    // order of the string entries.
                    cmb.Items.Add(IDX_ALLARME_ZONA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 100, true));
                    cmb.Items.Add(IDX_SABOTAGGIO_TERMINALE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 101, true));
                    cmb.Items.Add(IDX_ALLARME_PARTIZIONE_INS_TOTALE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 102, true));
                    cmb.Items.Add(IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 103, true));
                    cmb.Items.Add(IDX_SABOTAGGIO_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 104, true));
                    cmb.Items.Add(IDX_ESCLUSIONE_ZONA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 105, true));
                    cmb.Items.Add(IDX_TEMPOREALE_ZONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 106, true));
                    cmb.Items.Add(IDX_PARTIZIONE_NON_PRONTA_INS, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 107, true));
                    cmb.Items.Add(IDX_RICHIESTA_INS_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 108, true));
                    cmb.Items.Add(IDX_RICHIESTA_INS_PARTIZIONE_STAY, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 109, true));
                    cmb.Items.Add(IDX_INSERIMENTO_EFF_PART, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 110, true));
                    cmb.Items.Add(IDX_INSERIMENTO_EFF_PART_STAY, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 111, true));
                    cmb.Items.Add(IDX_DISARM_AREA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 112, true));
                    cmb.Items.Add(IDX_RESET_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 113, true));
                    cmb.Items.Add(IDX_TEMPO_DI_USCITA_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 114, true));
                    cmb.Items.Add(IDX_TEMPO_DI_INGRESSO_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 115, true));
                    cmb.Items.Add(IDX_TEMPO_DI_PREAVVISO_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 116, true));
                    cmb.Items.Add(IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 117, true));
                    cmb.Items.Add(IDX_CAMPANELLO_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 118, true));
                    cmb.Items.Add(IDX_FORZINS_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 119, true));
                    cmb.Items.Add(IDX_MANCATO_INS_AREA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 120, true));
                    cmb.Items.Add(IDX_RICONOSCIMENTO_CODICE_UTENTE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 121, true));
                    cmb.Items.Add(IDX_RICONOSCIMENTO_CHIAVE_VALIDA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 122, true));
                    cmb.Items.Add(IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 123, true));
                    cmb.Items.Add(IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 124, true));
                    cmb.Items.Add(IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 125, true));
                    cmb.Items.Add(IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 126, true));
                    cmb.Items.Add(IDX_TELEFONATA_FALLITA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 127, true));
                    cmb.Items.Add(IDX_TIMER, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 128, true));

                    // From firmware above 3.0 the thermostat item keeps the same IDX_ value but
                    // takes its label from a different string group.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0") == true)  cmb.Items.Add(IDX_TERMOSTATO_TASTIERA, myLib.StringheFunct.CercaStringa(30102, datiglob.StringheGlobali, 0, true));
                    else cmb.Items.Add(IDX_TERMOSTATO_TASTIERA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 129, true));
                                                                                            
                    cmb.Items.Add(IDX_SCENARIO, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 130, true));
                    cmb.Items.Add(IDX_PROGRAMMABILE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 131, true));
                    cmb.Items.Add(IDX_SUPERTASTO, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 132, true));
                    cmb.Items.Add(IDX_PANICO, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 133, true));
                    cmb.Items.Add(IDX_TEST_PERIODICI, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 134, true));
                    cmb.Items.Add(IDX_MISCELANNEA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 135, true));
                    // The extra video item is added only for firmware above 5.0, so older panels
                    // never offer it.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0") == true)
                    {
                        cmb.Items.Add(IDX_MISCELANNEA_VIDEO, myLib.StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 156, true));
                    }
                    // The selection is set after the items exist, so sel must equal one of the
                    // data values just added for an item to show as selected.
                    cmb.Value = sel;      
                break;

                case "TIPI_MSG":
                    cmb.Items.Clear();

                    // Message types are keyed by byte values 30 to 44, with 34, 42 and 43 absent.
                    // The labels come from string group 30018, entries 100 to 111 in order.
                    cmb.Items.Add((byte)30, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 100, true));
                    cmb.Items.Add((byte)31, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 101, true));
                    cmb.Items.Add((byte)32, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 102, true));
                    cmb.Items.Add((byte)33, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 103, true));
                    cmb.Items.Add((byte)35, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 104, true));
                    cmb.Items.Add((byte)36, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 105, true));
                    cmb.Items.Add((byte)37, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 106, true));
                    cmb.Items.Add((byte)38, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 107, true));
                    cmb.Items.Add((byte)39, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 108, true));
                    cmb.Items.Add((byte)40, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 109, true));
                    cmb.Items.Add((byte)41, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 110, true));
                    cmb.Items.Add((byte)44, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 111, true));

                    cmb.Value = sel;
                    break;

                case "FIN":
                    cmb.Items.Clear();

                    // The item at index i stands for 2^i hours: 0 is "1 h" and 4 is "16 h".
                    cmb.Items.Add(0, "1 h");
                    cmb.Items.Add(1, "2 h");
                    cmb.Items.Add(2, "4 h");
                    cmb.Items.Add(3, "8 h");
                    cmb.Items.Add(4, "16 h");

                    cmb.Value = sel;
                    break;

            }
        }

        /// <summary>
        /// Dispatches on the first three characters of the firmware string. For example, "5.0.2"
        /// gives "5.0" and uses the _3 mapping. Any other revision leaves Device, OrdDevice and
        /// Terminale unchanged. A firmware string shorter than three characters makes Substring
        /// throw.
        /// </summary>
        public static void Trova_Device_OrdDevice_Corrispondente(string Firmware, byte Modello, short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {  
            string fwrev = Firmware.Substring(0,3);

            switch (fwrev)
            {
                case "4.0":
                case "5.0":
                    Trova_Device_OrdDevice_Corrispondente_3(Modello, Indice, ref Device, ref OrdDevice, ref Terminale);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Maps a flat index to device kind, device number and terminal for models 0 and 1. Other
        /// models leave the ref outputs as they were. An index outside every range sets all three
        /// outputs to -1.
        /// </summary>
        public static void Trova_Device_OrdDevice_Corrispondente_1_2(byte Modello, short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {
            if ((Modello == 0) || (Modello == 1))
            {

                // Indexes below SIZE_DATAMESS are terminals of device kind 0, and the index itself
                // is the terminal number.
                if ((Indice >= 0) && (Indice < SIZE_DATAMESS))
                {
                    Device = 0;
                    OrdDevice = 0;
                    Terminale = Indice;
                }
                else if ((Indice >= SIZE_DATAMESS) && (Indice < 210))
                {
                    // Peripherals have 5 terminals each, counted from SIZE_DATAMESS up to 210. The
                    // quotient is the peripheral number and the remainder is its terminal.
                    Device = 2;
                    OrdDevice = (short)((Indice - SIZE_DATAMESS) / 5);
                    Terminale = (short)((Indice - SIZE_DATAMESS) % 5);
                }
                else if ((Indice >= 210) && (Indice < 240))
                {
                    // Indexes 210 to 239 are keyboards with 2 terminals each, so there are 15
                    // keyboards. For example, 215 gives keyboard 2, terminal 1.
                    Device = 1;
                    OrdDevice = (short)((Indice - 210) / 2);
                    Terminale = (short)((Indice - 210) % 2);
                }
                else
                {
                    Device = -1;
                    OrdDevice = -1;
                    Terminale = -1;
                }
            }
        }

        /// <summary>
        /// Same mapping as the _1_2 version with the larger layout used for firmware 4.0 and 5.0.
        /// Models other than 0 and 1 leave the ref outputs unchanged.
        /// </summary>
        public static void Trova_Device_OrdDevice_Corrispondente_3(byte Modello, short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {

            if ((Modello == 0) || (Modello == 1))
            {

                if ((Indice >= 0) && (Indice < SIZE_DATAMESS))
                {
                    Device = 0;
                    OrdDevice = 0;
                    Terminale = Indice;
                }
                else if ((Indice >= SIZE_DATAMESS) && (Indice < 510))
                {
                    // periferica
                    Device = 2;
                    // Five terminals per peripheral, from SIZE_DATAMESS up to 510.
                    OrdDevice = (short)((Indice - SIZE_DATAMESS) / 5);
                    Terminale = (short)((Indice - SIZE_DATAMESS) % 5);
                }
                else if ((Indice >= 510) && (Indice < 570))
                {
                    // tastiera
                    Device = 1;
                    // 60 indexes at 2 terminals each give 30 keyboards. For example, 513 gives
                    // keyboard 1, terminal 1.
                    OrdDevice = (short)((Indice - 510) / 2);
                    Terminale = (short)((Indice - 510) % 2);
                }
                else if ((Indice >= 570) && (Indice < 585))
                {
                    // lettore di prossimità
                    Device = 6;
                    // One terminal per proximity reader, so OrdDevice is the offset (0 to 14) and
                    // Terminale is always 0.
                    OrdDevice = (short)((Indice - 570) / 1);
                    Terminale = (short)((Indice - 570) % 1);
                }
                else if ((Indice >= 585) && (Indice < 705))
                {
                    // espansione
                    Device = 4;
                    // Four terminals per expansion over 120 indexes gives 30 expansions. For
                    // example, 590 gives expansion 1, terminal 1.
                    OrdDevice = (short)((Indice - 585) / 4);
                    Terminale = (short)((Indice - 585) % 4);
                }
                else if ((Indice >= 705) && (Indice < 765))
                {
                    // sirena
                    Device = 5;
                    // One terminal per siren, so there are 60 sirens, each with terminal 0.
                    OrdDevice = (short)((Indice - 705) / 1);
                    Terminale = (short)((Indice - 705) % 1);
                }
                else if ((Indice >= 985) && (Indice < 1005))
                {
                    // videosensore
                    Device = 8;
                    // The 20 indexes from 985 form a single video sensor with terminals 0 to 19.
                    // For example, 990 gives device 8, OrdDevice 0, Terminale 5. Indexes 765 to
                    // 984 match no range and return -1.
                    OrdDevice = (short)((Indice - 985) / 20);
                    Terminale = (short)((Indice - 985) % 20);
                }
                else
                {
                    Device = -1;
                    OrdDevice = -1;
                    Terminale = -1;
                }
            }
        }

        /// <summary>
        /// Inserts "&lt;br/&gt;" markup after the word that brings the running line length to
        /// MaxNumcar or more. Text already within the limit is returned unchanged. Longer text is
        /// rebuilt word by word with a trailing space after each word. A line can exceed the limit
        /// by up to one word.
        /// </summary>
        public static string WrapText(string sTesto, byte MaxNumcar)
        {
            string sRet = "";    
            string[] sParole = null;
            int LengthCurrentRiga = 0;

            // Short text returns as-is, with no trailing space and no markup.
            if (sTesto.Length <= MaxNumcar) sRet = sTesto;
            else
            {
                // Splitting only on single spaces means double spaces give empty words. Each empty
                // word still adds one character to the line length.
                sParole = sTesto.Split(' ');
                for (byte iCountParole = 0; iCountParole < sParole.Length; iCountParole++)
                {
                    sRet += sParole[iCountParole] + " ";
                    LengthCurrentRiga += (sParole[iCountParole] + " ").Length;
                    // Example with MaxNumcar 8 and "aaaa bbbb cccc": the length is 5, then 10,
                    // which is at least 8, so a break follows. Length then resets to 5, giving
                    // "aaaa bbbb <br/>cccc ".
                    if (LengthCurrentRiga >= MaxNumcar)
                    {
                        sRet += "<br/>";
                        LengthCurrentRiga = 0;
                    }
                }
            }
            return sRet;
        }

        /// <summary>
        /// Builds formatted tooltip text and attaches it to MyCtrl. The order is bold title lines,
        /// body lines, an optional image, then footer lines. Every line is wrapped at 85 characters
        /// and ended with "&lt;br/&gt;". Null arrays are skipped.
        /// </summary>
        public static void ImpostaLinguaToolTip_F1(Infragistics.Win.UltraWinToolTip.UltraToolTipManager MyToolTipManager,
                                                   System.Windows.Forms.Control MyCtrl,
                                                   string[] Titolo,
                                                   string[] Corpo,
                                                   string Immagine = "",
                                                   string[] footer = null)

        {
            string sUTTformatted = "";

            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo myUltraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();

            // FormattedText makes the tooltip interpret the span, br and img markup built below
            // instead of showing it literally.
            myUltraToolTipInfo.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.FormattedText;
         
            if (Titolo != null)
            {
                for (byte iConT = 0; iConT < Titolo.Length; iConT++)
                    sUTTformatted += "<span style='font-weight:bold;'>" + WrapText(Titolo[iConT], 85) + "</span><br/>";
            }

            if (Corpo != null)
            {
                for (byte iConCorpo = 0; iConCorpo < Corpo.Length; iConCorpo++)
                    sUTTformatted += (WrapText(Corpo[iConCorpo], 85) + "<br/>");
            }

            // The image goes after two blank lines and is referenced under the image folder. An
            // empty name adds no image.
            if (Immagine != "") sUTTformatted += "<br/><br/><img src='image//" + Immagine + "'/>";

            if (footer != null)
            {
                for (byte iConFooter = 0; iConFooter < footer.Length; iConFooter++)
                    sUTTformatted += (WrapText(footer[iConFooter], 85) + "<br/>");
            }

            myUltraToolTipInfo.ToolTipTextFormatted = sUTTformatted;

            // Replaces any tooltip previously set on this control by the same manager.
            MyToolTipManager.SetUltraToolTip(MyCtrl, myUltraToolTipInfo);
        }

        /// <summary>
        /// Same layout as ImpostaLinguaToolTip_F1, with indented bullet lines placed between the
        /// body and the image. Here the image name has no default and must be passed.
        /// </summary>
        public static void ImpostaLinguaToolTip_F2(Infragistics.Win.UltraWinToolTip.UltraToolTipManager MyToolTipManager,
                                                   System.Windows.Forms.Control MyCtrl,
                                                   string[] Titolo,
                                                   string[] Corpo,
                                                   string[] sBullet,
                                                   string Immagine,
                                                   string[] footer = null)

        {
            string sUTTformatted = "";

            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo myUltraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();

            myUltraToolTipInfo.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.FormattedText;

            if (Titolo != null)
            {
                for (byte iConT = 0; iConT < Titolo.Length; iConT++)
                    sUTTformatted += "<span style='font-weight:bold;'>" + WrapText(Titolo[iConT], 85) + "</span><br/>";
            }

            if (Corpo != null)
            {
                for (byte iConCorpo = 0; iConCorpo < Corpo.Length; iConCorpo++)
                    sUTTformatted += (WrapText(Corpo[iConCorpo], 85) + "<br/>");
            }

            if (sBullet != null)
            {
                // Each bullet line starts with four &edsp; entities, a bullet character and one
                // more &edsp; before the wrapped text.
                for (byte iCountBullet = 0; iCountBullet < sBullet.Length; iCountBullet++)
                    sUTTformatted += ("&edsp;&edsp;&edsp;&edsp;•&edsp;" + WrapText(sBullet[iCountBullet], 85) + "<br/>");
            }

            if (Immagine != "") sUTTformatted += "<br/><br/><img src='image//" + Immagine + "'/>";

            if (footer != null)
            {
                for (byte iConFooter = 0; iConFooter < footer.Length; iConFooter++)
                    sUTTformatted += (WrapText(footer[iConFooter], 85) + "<br/>");
            }

            myUltraToolTipInfo.ToolTipTextFormatted = sUTTformatted;

            MyToolTipManager.SetUltraToolTip(MyCtrl, myUltraToolTipInfo);
        }

        /// <summary>
        /// Reads, in a fixed order, keyboard, proximity, expander and siren configuration, plus
        /// video sensors when enabled, into _ram through myComm. After each successful read it
        /// counts the present devices and shows the count in brackets on that device's left menu
        /// item.
        /// </summary>
        public static void LeggiConfigurazioneHW(Comm myComm, Tag_RAM_Globale _ram, ref frmMain myMainForm, globaldef.globaldatatype _datiGlobali)
        {
            // Settings are read here only to decide whether video sensors are queried.
            Personal.personalSettings myPersSet = new Personal.personalSettings();

            // Only the keyboard, proximity and video sensor reads get the progress bar. If a read
            // returns false, that menu item keeps its previous text.
            if (myComm.LeggiTastiereConfigurate(ref _ram, ref myMainForm.toolStripProgressBar1) == true)
            {                
                // Conto tastiere configurate
                int iContaTastiere = 0;
                for (byte iCountTasti = 0; iCountTasti < MAX_NUM_TASTIERE; iCountTasti++)
                {
                    // Counts set bits among the first MAX_NUM_TASTIERE bits of the 32-bit keyboard
                    // presence mask, one bit per keyboard.
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, iCountTasti) == true)
                        iContaTastiere += 1;
                }
                // Menu items are found by key through chiavi entries 16 to 20, one per device
                // class. The label comes from string group 9001 with the count appended, for
                // example "label (3)".
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[16]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 116, true) + " (" + iContaTastiere.ToString() + ")";
            }

            if (myComm.LeggiProxiConfigurati(ref _ram, ref myMainForm.toolStripProgressBar1) == true)
            {                
                // Conto lettori di prox configurati
                int iContaProxi = 0;
                for (byte iCountProxi = 0; iCountProxi < MAX_NUM_PROXI; iCountProxi++)
                {
                    // Proximity presence is a 64-bit mask, tested bit by bit up to MAX_NUM_PROXI.
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, iCountProxi) == true)
                        iContaProxi += 1;
                }
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[17]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 117, true) + " (" + iContaProxi.ToString() + ")";
            }
                
            if (myComm.LeggiExpanderConfigurati(ref _ram) == true)
            {
                // Conto expander configurati
                int iContaExpander = 0;
                for (byte iCountExp = 0; iCountExp < MAX_NUM_EXPANDER; iCountExp++)
                {
                    // Expander presence is tested with the array variant of the bit check rather
                    // than a fixed-width mask.
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, iCountExp) == true)
                        iContaExpander += 1;
                }
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[18]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 118, true) + " (" + iContaExpander.ToString() + ")";
            }
                
            if (myComm.LeggiSireneConfigurate(ref _ram) == true)
            {                
                // Conto sirene configurate
                int iContaSirene = 0;
                for (byte iCountSir = 0; iCountSir < MAX_NUM_SIRENE; iCountSir++)
                {
                    // Siren presence is a 16-bit mask.
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, iCountSir) == true)
                        iContaSirene += 1;
                }
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[19]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 119, true) + " (" + iContaSirene.ToString() + ")";
            }

            // Sensori Video
            if (myPersSet.sensorivideo == true)
            {
                if (myComm.LeggiSensoriVideoConfigurati(ref _ram, ref myMainForm.toolStripProgressBar1) == true)
                {
                    // Conto sensori video configurati
                    int iContaSensoriVideo = 0;
                    for (byte iCountSenVid = 0; iCountSenVid < MAX_NUM_SENSORIVIDEO; iCountSenVid++)
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, iCountSenVid) == true)
                            iContaSensoriVideo += 1;
                    }
                    // Unlike the other device classes, the video sensor label comes from string
                    // group 9865.
                    myMainForm.lstMenuSx.Items[myMainForm.chiavi[20]].Text = myLib.StringheFunct.CercaStringa(9865, _datiGlobali.StringheGlobali, 100, true) + " (" + iContaSensoriVideo.ToString() + ")";
                }
            }
        }

        public static bool VerificaPorta(int Porta)
        {
            // Only zero is rejected, so negative values or values above the TCP port range pass.
            if (Porta == 0) return false;
            else return true;
        }

        public static bool VerificaNomeUtente(string NomeUtente)
        {
            // Only the empty string is rejected; a null name compares unequal to "" and returns
            // true.
            if (NomeUtente == "") return false;
            else return true;
        }

        public static bool VerificaPassword(string Password)
        {
            // Same rule as the user name check: only "" fails.
            if (Password == "") return false;
            else return true;
        }

        /// <summary>
        /// Checks only the shape of the address: exactly four dot-separated parts that are not
        /// blank after trimming. Non-numeric or out-of-range parts such as "a.b.c.300" pass.
        /// </summary>
        public static bool VerificaIPAddress(string IPAddress)
        {
            string[] myIpToken=IPAddress.Split('.');
            if (myIpToken.Length!=4) return false;
            for (byte i=0; i<4; i++)
            {
                if (myIpToken[i].Trim()=="") return false;
            }
            return true;
        }

        public static UInt32 CodificaIndirizzoIP(string sIPAddress)
        {
            uint iRet = 0;
            byte addr0 = 0;
            byte addr1 = 0;
            byte addr2 = 0;
            byte addr3 = 0;

            string[] sIP = sIPAddress.Split('.');

            if (sIP.Length == 4)
            { 
                if (sIP[3] != "")
                {
                    // An octet that is non-numeric or above 255 makes Convert.ToByte throw. The
                    // exception is swallowed, so that octet becomes 0 while the others are still
                    // packed.
                    try { addr0 = Convert.ToByte(sIP[3]); }
                    catch { }
                }
                if (sIP[2] != "")
                {
                    try { addr1 = Convert.ToByte(sIP[2]); }
                    catch { }
                }
                if (sIP[1] != "")
                {
                    try { addr2 = Convert.ToByte(sIP[1]); }
                    catch { }
                }
                if (sIP[0] != "")
                {
                    try { addr3 = Convert.ToByte(sIP[0]); }
                    catch { }
                }

                // The last text octet goes to the low byte and the first to the high byte, the
                // reverse of the array index order.
                iRet = (uint)(addr0 | addr1 << 8 | addr2 << 16 | addr3 << 24);
            }
            return iRet;
        }

        public static string DecodificaIndirizzoIP(UInt32 iIPAddress)
        {
            string sRet = "";
            byte iAddr0 = 0;
            byte iAddr1 = 0;
            byte iAddr2 = 0;
            byte iAddr3 = 0;
            // Masking before each shift keeps every value in 0 to 255, so Convert.ToByte cannot
            // overflow.
            iAddr0 = Convert.ToByte(iIPAddress & 0x000000FF);
            iAddr1 = Convert.ToByte((iIPAddress & 0x0000FF00) >> 8);
            iAddr2 = Convert.ToByte((iIPAddress & 0x00FF0000) >> 16);
            iAddr3 = Convert.ToByte((iIPAddress & 0xFF000000) >> 24);
                       
            if ((iAddr0 != 0) || (iAddr1 != 0) || (iAddr2 != 0) || (iAddr3 != 0))
            {
                sRet = iAddr3.ToString() + "." + iAddr2.ToString() + "." + iAddr1.ToString() + "." + iAddr0.ToString();
            }

            return sRet;
        }
    }
}
