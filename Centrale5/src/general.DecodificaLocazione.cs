/*
 * Static helpers for a configuration form. They turn a log record into a location text chosen by
 * event type, and fill combo boxes with localized labels. They map a flat index to a device,
 * device ordinal and terminal according to firmware, and build wrapped, formatted tooltip markup.
 * They also read the hardware configuration to refresh device counts in the main form's side menu,
 * and check or pack connection parameters. Most methods depend only on their arguments. The
 * exceptions are the shared string table in `globaldatatype.StringheGlobali` and the class
 * constants (`IDX_*`, `MSG_TYP_*`, `SIZE_DATAMESS`, `MAX_NUM_*`).
 */
using Personal;
using System;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;


using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinTabControl;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Windows.Forms;


namespace Centrale5
{
    public partial class general
    {

        /// <summary>
        /// Returns the location text for a log entry. A remote entry (`DaRemoto == 1`) always gets
        /// the localized string, whatever its event type. Otherwise `TipoEvento` picks which
        /// description field to use. Event types not listed below yield the empty string, as does
        /// any exception, for example a null `LoggerItem`.
        /// </summary>
        public static string DecodificaLocazione(t_logger LoggerItem, globaldef.globaldatatype datiglob)
        {
            // Starts empty so that a matched event type whose fields are all null or empty still
            // returns "" rather than null.
            string Loc = "";
            try
            {

                // Checked before the event type, so a remote entry of type 10 still gets this
                // string instead of its keypad or proximity description.
                if (LoggerItem.DaRemoto == 1)
                {
                    Loc = myLib.StringheFunct.CercaStringa(30019, datiglob.StringheGlobali, 102, true);
                }
                
                // Codice errato
                else if (LoggerItem.TipoEvento == 5)
                {
                    // Each field is tested for both "" and null, so only a field with real text is
                    // taken and the result never becomes null through this path.
                    if (LoggerItem.LOG_DESCR_CODE != "" && LoggerItem.LOG_DESCR_CODE != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_CODE;
                    }
                }
                // Accesso dati da tasto pc
                else if (LoggerItem.TipoEvento == 8)
                {
                    // For this group of event types, the keypad description wins and the proximity
                    // description is only a fallback. An entry with both filled returns the keypad
                    // text.
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Comando su tasto
                else if (LoggerItem.TipoEvento == 9)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Riconoscimento chiave valida
                else if (LoggerItem.TipoEvento == 13)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Riconoscimento Codice Utente
                else if (LoggerItem.TipoEvento == 23)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Riconoscimento Codice Utente su Tastiera
                else if (LoggerItem.TipoEvento == 59)
                {
                    // Only the keypad field is consulted here, so a record with only a proximity
                    // description returns "".
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                }
                // Utente su tastiera Bloccato
                else if (LoggerItem.TipoEvento == 21)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Utente su Lettore Bloccato
                else if (LoggerItem.TipoEvento == 19)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Allarme Zona/PMI/PS
                else if (LoggerItem.TipoEvento == 10 || LoggerItem.TipoEvento == 11 || LoggerItem.TipoEvento == 12)
                {
                    // This is the one branch with a third fallback: when both descriptions are
                    // empty it returns the same localized string used for remote entries.
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                    else if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                    else
                    {
                        Loc = myLib.StringheFunct.CercaStringa(30019, datiglob.StringheGlobali, 102, true);
                    }
                }
                // Sabotaggio Tastiera
                else if (LoggerItem.TipoEvento == 17)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                }
                // Proximità sconosciuto
                else if (LoggerItem.TipoEvento == 22)
                {
                    // Types 22, 24, 26, 55, 60 and 115 read only the proximity description. Types
                    // 17, 29, 32, 58, 59 and 116 read only the keypad description.
                    if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Allarme PanicoPerimetrale
                else if (LoggerItem.TipoEvento == 24)
                {
                    if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Allarme Sirena
                else if (LoggerItem.TipoEvento == 26)
                {
                    if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Sabotaggio Zona
                else if (LoggerItem.TipoEvento == 29)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                }
                // Cambio stato individuale
                else if (LoggerItem.TipoEvento == 32)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                }
                // Attivazione Programmabile
                else if (LoggerItem.TipoEvento == 58)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                }
                else if (LoggerItem.TipoEvento == 60)
                {
                    if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Utente su proximità disabilitato
                else if (LoggerItem.TipoEvento == 55)
                {
                    if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Avviso di allarme Zona
                else if (LoggerItem.TipoEvento == 115)
                {
                    if (LoggerItem.LOG_DESCR_PROX != "" && LoggerItem.LOG_DESCR_PROX != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_PROX;
                    }
                }
                // Tempo reale zone
                else if (LoggerItem.TipoEvento == 116)
                {
                    if (LoggerItem.LOG_DESCR_TAST != "" && LoggerItem.LOG_DESCR_TAST != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TAST;
                    }
                }

                // Evento Telecamera
                else if (LoggerItem.TipoEvento == 123 || LoggerItem.TipoEvento == 126 || LoggerItem.TipoEvento == 127 || LoggerItem.TipoEvento == 128 ||
                    LoggerItem.TipoEvento == 130 || LoggerItem.TipoEvento == 132 || LoggerItem.TipoEvento == 134)
                {
                    // Every event type in this list reads the camera description field and nothing
                    // else.
                    if (LoggerItem.LOG_DESCR_TELECAMERA != "" && LoggerItem.LOG_DESCR_TELECAMERA != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_TELECAMERA;
                    }
                }

                // Guasto Nebbiogeno
                else if (LoggerItem.TipoEvento == 121)
                {
                    // Types 118 to 121 each read their own dedicated fault description field, with
                    // no fallback.
                    if (LoggerItem.LOG_DESCR_GUASTI_NEBBIOGENO != "" && LoggerItem.LOG_DESCR_GUASTI_NEBBIOGENO != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_GUASTI_NEBBIOGENO;
                    }
                }

                // Guasto Sirena
                else if (LoggerItem.TipoEvento == 118)
                {
                    if (LoggerItem.LOG_DESCR_GUASTI_SIRENA != "" && LoggerItem.LOG_DESCR_GUASTI_SIRENA != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_GUASTI_SIRENA;
                    }
                }

                // Guasto Tastiera
                else if (LoggerItem.TipoEvento == 119)
                {
                    if (LoggerItem.LOG_DESCR_GUASTI_TASTIERA != "" && LoggerItem.LOG_DESCR_GUASTI_TASTIERA != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_GUASTI_TASTIERA;
                    }
                }

                // Guasto Sonda Temperatura
                else if (LoggerItem.TipoEvento == 120)
                {
                    if (LoggerItem.LOG_DESCR_GUASTI_SONDA_TEMP != "" && LoggerItem.LOG_DESCR_GUASTI_SONDA_TEMP != null)
                    {
                        Loc = LoggerItem.LOG_DESCR_GUASTI_SONDA_TEMP;
                    }
                }
            }
            catch
            {
                // The catch swallows every exception, so callers cannot tell a failure from an
                // event type that has no location.
                Loc = "";
            }
            
            return Loc;
        }

        /// <summary>
        /// Rebuilds the item list of `cmb` for the chosen `mode` and then selects `sel`. Each
        /// item's data value is a constant and its display text comes from the shared string table.
        /// An unrecognized mode leaves the combo untouched, including its current selection.
        /// </summary>
        public static void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici _Cliente)
        {
            // Each case clears the list first, so calling this again replaces the items rather
            // than appending duplicates.
            switch (mode)
            {
                case "TIPI_EV":
                    cmb.Items.Clear();
                    // The value constants and the string-table entries go in the same order, so
                    // each value is shown with the label at the matching position.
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

                    // The keypad-thermostat item keeps the same value either way. Only its label
                    // comes from a different string-table entry when `FirmwareMaggioreDi` reports
                    // the panel firmware as above "3.0".
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        cmb.Items.Add(IDX_TERMOSTATO_TASTIERA, myLib.StringheFunct.CercaStringa(30102, datiglob.StringheGlobali, 0, true));
                    else
                        cmb.Items.Add(IDX_TERMOSTATO_TASTIERA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 129, true));

                    cmb.Items.Add(IDX_SCENARIO, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 130, true));
                    cmb.Items.Add(IDX_PROGRAMMABILE, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 131, true));
                    cmb.Items.Add(IDX_SUPERTASTO, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 132, true));
                    cmb.Items.Add(IDX_PANICO, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 133, true));
                    cmb.Items.Add(IDX_TEST_PERIODICI, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 134, true));
                    cmb.Items.Add(IDX_MISCELANNEA, myLib.StringheFunct.CercaStringa(30017, datiglob.StringheGlobali, 135, true));

                    // The video-miscellany item appears only when `FirmwareMaggioreDi` accepts
                    // "5.0", so on older firmware a `sel` equal to `IDX_MISCELANNEA_VIDEO` has no
                    // matching item.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                        cmb.Items.Add(IDX_MISCELANNEA_VIDEO, myLib.StringheFunct.CercaStringa(30192, datiglob.StringheGlobali, 156, true));

                    // Setting `Value` after the items exist selects the item whose data value
                    // equals `sel`.
                    cmb.Value = sel;

                    break;

                case "TIPI_MSG":
                    cmb.Items.Clear();
                    cmb.Items.Add(MSG_TYP_TOTINS, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 100, true));
                    cmb.Items.Add(MSG_TYP_PERTOTINS, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 101, true));
                    cmb.Items.Add(MSG_TYP_DISINS, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 102, true));
                    cmb.Items.Add(MSG_TYP_ALLARME, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 103, true));
                    cmb.Items.Add(MSG_TYP_MEMALLA, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 104, true));
                    cmb.Items.Add(MSG_TYP_TEST, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 105, true));
                    cmb.Items.Add(MSG_TYP_PM, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 106, true));
                    cmb.Items.Add(MSG_TYP_PS, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 107, true));
                    cmb.Items.Add(MSG_TYP_SABOTAGGIO, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 108, true));
                    cmb.Items.Add(MSG_TYP_GUASTO, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 109, true));
                    cmb.Items.Add(MSG_TYP_GENERICO, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 110, true));
                    cmb.Items.Add(MSG_TYP_COERCIZIONE, myLib.StringheFunct.CercaStringa(30018, datiglob.StringheGlobali, 111, true));
					cmb.Value = sel;
					break;

                case "FIN":
                    cmb.Items.Clear();
                    // The values 0 to 4 stand for doubling durations: value n is shown as 2^n
                    // hours, so value 3 shows "8 h".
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
        /// Chooses the index layout by the first three characters of `Firmware` and delegates to
        /// the matching mapper. `Firmware` must have at least three characters, or `Substring`
        /// throws. A prefix not listed here leaves `Device`, `OrdDevice` and `Terminale` as the
        /// caller passed them.
        /// </summary>
        public static void Trova_Device_OrdDevice_Corrispondente(string Firmware, byte Modello, short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {

            switch (Firmware.Substring(0, 3))
            {

                case "1.0":
                case "2.0":
                    Trova_Device_OrdDevice_Corrispondente_1_2(Modello, Indice, ref Device, ref OrdDevice, ref Terminale);
                    break;

                case "3.0":
                case "3.1":
                case "4.0":
				case "5.0":
					Trova_Device_OrdDevice_Corrispondente_3(Modello, Indice, ref Device, ref OrdDevice, ref Terminale);
                    break;
            }

        }

        /// <summary>
        /// Splits a flat index into a device kind, the ordinal of that device and a terminal within
        /// it. Below `SIZE_DATAMESS` the index is the terminal itself. From there up to 210 the
        /// indices come in blocks of five per device, and from 210 to 239 in blocks of two. For
        /// `Modello` above 2 nothing is assigned.
        /// </summary>
        public static void Trova_Device_OrdDevice_Corrispondente_1_2(byte Modello, short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {
            if (Modello <= 2)
            {

                if (Indice >= 0 & Indice < SIZE_DATAMESS)
                {
                    Device = 0;
                    OrdDevice = (short)(0);
                    Terminale = Indice;
                }

                else if (Indice >= SIZE_DATAMESS & Indice < 210)
                {
                    Device = 2;
                    // Example: `Indice = SIZE_DATAMESS + 7` gives `OrdDevice = 7 / 5 = 1` and
                    // `Terminale = 7 % 5 = 2`.
                    OrdDevice = (short)((Indice - SIZE_DATAMESS) / 5);
                    Terminale = (short)((Indice - SIZE_DATAMESS) % 5);
                }

                else if (Indice >= 210 & Indice < 240)
                {
                    Device = 1;
                    // Example: `Indice = 215` gives offset 5, so `OrdDevice = 5 / 2 = 2` and
                    // `Terminale = 5 % 2 = 1`.
                    OrdDevice = (short)((Indice - 210) / 2);
                    Terminale = (short)((Indice - 210) % 2);
                }

                else
                {
                    // Out-of-range indices get -1 in all three outputs, so callers can tell "not
                    // mapped" apart from device 0.
                    Device = -1;
                    OrdDevice = -1;
                    Terminale = -1;
                }
            }
        }

        /// <summary>
        /// Same decomposition as the older layout, but with wider ranges and more device kinds. The
        /// block sizes are five, two, one, four, one and twenty terminals per device. Indices 765
        /// to 984, and anything from 1005 up, fall to -1. For `Modello` above 3 nothing is
        /// assigned.
        /// </summary>
        public static void Trova_Device_OrdDevice_Corrispondente_3(byte Modello, short Indice, ref short Device, ref short OrdDevice, ref short Terminale)
        {
            if (Modello <= 3)
            {

                if (Indice >= 0 & Indice < SIZE_DATAMESS)
                {
                    Device = 0;
                    OrdDevice = 0;
                    Terminale = Indice;
                }

                else if (Indice >= SIZE_DATAMESS & Indice < 510)
                {
                    Device = 2;
                    OrdDevice = (short)((Indice - SIZE_DATAMESS) / 5);
                    Terminale = (short)((Indice - SIZE_DATAMESS) % 5);
                }
                else if (Indice >= 510 & Indice < 570)
                {
                    Device = 1;
                    OrdDevice = (short)((Indice - 510) / 2);
                    Terminale = (short)((Indice - 510) % 2);
                }
                else if (Indice >= 570 & Indice < 585)
                {
                    Device = 6;
                    // With a block size of one, each index is its own device: `OrdDevice` is the
                    // offset from 570 and `Terminale` is always 0.
                    OrdDevice = (short)((Indice - 570) / 1);
                    Terminale = (short)((Indice - 570) % 1);
                }
                else if (Indice >= 585 & Indice < 705)
                {
                    Device = 4;
                    // Example: `Indice = 600` gives offset 15, so `OrdDevice = 15 / 4 = 3` and
                    // `Terminale = 15 % 4 = 3`.
                    OrdDevice = (short)((Indice - 585) / 4);
                    Terminale = (short)((Indice - 585) % 4);
                }
                else if (Indice >= 705 & Indice < 765)
                {
                    Device = 5;
                    OrdDevice = (short)((Indice - 705) / 1);
                    Terminale = (short)((Indice - 705) % 1);
                }
                else if (Indice >= 985 & Indice < 1005)
                {
                    Device = 8;
                    // This range spans exactly 20 indices with a block of 20, so `OrdDevice` is
                    // always 0 and `Terminale` runs from 0 to 19.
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
        /// Inserts `&lt;br/&gt;` markup into `sTesto` so the tooltip renderer breaks long text into
        /// lines of roughly `MaxNumcar` characters. A null `sTesto` throws on `.Length`.
        /// </summary>
        public static string WrapText(string sTesto, byte MaxNumcar)
        {
            string t;
            string[] sParti = null;
            int MaxNumPerRiga = 0;
            // Short text is returned unchanged, with no trailing space and no break.
            if (sTesto.Length <= MaxNumcar) //se la stringa è più corta del limite restituisci stessa stringa
            {
                t = sTesto;

            }
            else
            {

                // Splitting on single spaces means consecutive spaces produce empty parts. Each
                // empty part still adds one counted space.
                sParti = sTesto.Split(' ');

                t = "";
                for (byte iParti = 0; iParti < sParti.Length; iParti++)
                {
                    // A word is always appended before the length check, so a line can run past
                    // `MaxNumcar`. The break goes after the word that crosses the limit, and a
                    // single long word is never split.
                    t += sParti[iParti] + " ";
                    MaxNumPerRiga += (sParti[iParti] + " ").Length;
                    // Example with `MaxNumcar = 5` and "abc defg hi": the counter reaches 4, then
                    // 9, so a break follows "defg ". The result is "abc defg <br/>hi ", always
                    // with a trailing space.
                    if (MaxNumPerRiga >= MaxNumcar)
                    {
                        t += "<br/>";
                        MaxNumPerRiga = 0;

                    }

                }

            }
            return t;

        }

        /// <summary>
        /// Builds a formatted Infragistics tooltip and attaches it to `MyCtrl`. The tooltip has
        /// bold title lines, then body lines, then an optional image and then footer lines, each
        /// wrapped at 85 characters. Any of the arrays may be null and is then skipped.
        /// </summary>
        public static void ImpostaLinguaToolTip_F1(UltraToolTipManager MyToolTipManager, Control MyCtrl, string[] Titolo, string[] Corpo, string Immagine, string[] footer)
        {
            string test = "";
            UltraToolTipInfo infotip = new UltraToolTipInfo();
            // The formatted style makes the tooltip interpret the `<span>`, `<br/>` and `<img>`
            // markup built below instead of showing it as text.
            infotip.ToolTipTextStyle = ToolTipTextStyle.Formatted;
            if (Titolo != null)
            {
                for (byte i = 0; i < Titolo.Length; i++)
                {
                    test += "<span style='font-weight:bold;'>" + general.WrapText(Titolo[i], 85) + "</span><br/>";
                }
            }
            if (Corpo != null)
            {
                for (byte i = 0; i < Corpo.Length; i++)
                {

                    test += general.WrapText(Corpo[i], 85) + "<br/>";

                }
            }
            // The image is looked up by file name under the "image" folder and sits two blank
            // lines below the body. An empty name adds no image.
            if (Immagine != "")
            {
                test += "<br/><br/><img src='image//" + Immagine + "'/>";
            }
            if (footer != null)
            {
                for (byte i = 0; i < footer.Length; i++)
                {

                    test += general.WrapText(footer[i], 85) + "<br/>";

                }

            }
            infotip.ToolTipTextFormatted = test;
            // Setting the tooltip again on the same control replaces any tooltip the manager
            // already had for it.
            MyToolTipManager.SetUltraToolTip(MyCtrl, infotip);
        }
        /// <summary>
        /// Same layout as `ImpostaLinguaToolTip_F1`, with one addition: an indented bulleted list
        /// between the body and the image, one bullet per entry of `sBullet`.
        /// </summary>
        public static void ImpostaLinguaToolTip_F2(UltraToolTipManager MyToolTipManager, Control MyCtrl, string[] Titolo, string[] Corpo, string[] sBullet, string Immagine, string[] footer)
        {
            string test = "";
            UltraToolTipInfo infotip = new UltraToolTipInfo();
            infotip.ToolTipTextStyle = ToolTipTextStyle.Formatted;
            if (Titolo != null)
            {
                for (byte i = 0; i < Titolo.Length; i++)
                {
                    test += "<span style='font-weight:bold;'>" + general.WrapText(Titolo[i], 85) + "</span><br/>";
                }
            }
            if (Corpo != null)
            {
                for (byte i = 0; i < Corpo.Length; i++)
                {

                    test += general.WrapText(Corpo[i], 85) + "<br/>";

                }
            }
            if (sBullet != null)
            {
                for (byte i = 0; i < sBullet.Length; i++)
                {
                    // The run of spacing entities before the bullet indents each item. Long bullet
                    // text wraps, but its continuation lines do not get this indent.
                    test += "&edsp;&edsp;&edsp;&edsp;•&edsp;" + general.WrapText(sBullet[i], 85) + "<br/>";
                }
            }
            if (Immagine != "")
            {
                test += "<br/><br/><img src='image//" + Immagine + "'/>";
            }
            if (footer != null)
            {
                for (byte i = 0; i < footer.Length; i++)
                {

                    test += general.WrapText(footer[i], 85) + "<br/>";

                }

            }
            infotip.ToolTipTextFormatted = test;
            MyToolTipManager.SetUltraToolTip(MyCtrl, infotip);
        }

        #region Lettura Valori
        /// <summary>
        /// Queries the panel for each device class in turn: keypads, proximity readers, expanders,
        /// sirens and, optionally, video sensors. After each successful read it counts the devices
        /// flagged present in `_ram.DevPresenti` and shows that count next to the class's entry in
        /// the main form's side menu. A class whose read fails keeps its previous menu text.
        /// </summary>
        public static void LeggiConfigurazioneHW(Comm myComm, Tag_RAM_Globale _ram, ref frmMain myMainForm, globaldef.globaldatatype _datiGlobali)
        {
            personalSettings tS = new personalSettings();
            // The read fills `_ram` through the `ref` argument, so the presence mask checked next
            // is the one just read from the panel.
            if (myComm.LeggiTastiereConfigurate(ref _ram, ref myMainForm.toolStripProgressBar1))
            {
                int t = 0;
                // Counts set bits in the presence mask, checking bit positions 0 to
                // `MAX_NUM_TASTIERE` − 1. Example: bits 0, 1 and 4 set gives a count of 3 and a
                // label of "... (3)".
                for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
                {
                    if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i)) t++;
                }
                // The menu entries are addressed through `chiavi`, at slots 16 to 20 for the five
                // device classes. Those slots must hold valid item keys before this runs.
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[16]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 116, true) + " (" + t.ToString() + ")";
            }
            if (myComm.LeggiProxiConfigurati(ref _ram, ref myMainForm.toolStripProgressBar1))
            {
                int p = 0;
                for (byte i = 0; i < MAX_NUM_PROXI; i++)
                {
                    // Proximity readers use a 64-bit mask, expanders an array mask, and sirens and
                    // video sensors 16-bit masks, so each class needs its matching bit test.
                    if (myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, i)) p++;
                }
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[17]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 117, true) + " (" + p.ToString() + ")";
            }
            // Expanders and sirens are read without the progress bar, unlike the other classes.
            if (myComm.LeggiExpanderConfigurati(ref _ram))
            {
                int exp = 0;
                for (byte i = 0; i < MAX_NUM_EXPANDER; i++)
                {
                    if (myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, i)) exp++;
                }
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[18]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 118, true) + " (" + exp.ToString() + ")";
            }
            if (myComm.LeggiSireneConfigurate(ref _ram))
            {
                int sir = 0;
                for (byte i = 0; i < MAX_NUM_SIRENE; i++)
                {
                    if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i)) sir++;
                }
                myMainForm.lstMenuSx.Items[myMainForm.chiavi[19]].Text = myLib.StringheFunct.CercaStringa(9001, _datiGlobali.StringheGlobali, 119, true) + " (" + sir.ToString() + ")";
            }
            // The video sensors are read only when the user setting `sensorivideo` is on. When it
            // is off, their menu entry is not touched at all.
            if (tS.sensorivideo)
            {
	            if (myComm.LeggiSensoriVideoConfigurati(ref _ram, ref myMainForm.toolStripProgressBar1))
	            {
		            int senvid = 0;
		            for (byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
		            {
			            if (myLib.general.IsBitSet16(_ram.DevPresenti.SensoriVideo, i)) senvid++;
		            }
		            myMainForm.lstMenuSx.Items[myMainForm.chiavi[20]].Text = myLib.StringheFunct.CercaStringa(9865, _datiGlobali.StringheGlobali, 100, true) + " (" + senvid.ToString() + ")";
	            }
            }

        }
        #endregion
        /// <summary>
        /// Rejects only port 0. Any other value, negative ones included, passes.
        /// </summary>
        public static bool VerificaPorta(Int32 Porta)
        {
            if (Porta == 0)
            {

                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Rejects only the empty string. A null name compares unequal to "" and so returns true.
        /// </summary>
        public static bool VerificaNomeUtente(String NomeUtente)
        {
            if (NomeUtente == "")
            {

                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Same rule as the user-name check: only "" is rejected and null passes.
        /// </summary>
        public static bool VerificaPassword(String Password)
        {
            if (Password == "")
            {

                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Checks only that the address has four dot-separated parts, none blank after trimming. It
        /// does not check that the parts are numbers or fall within 0 to 255, so "a.b.c.d" passes.
        /// A null address throws on `Split`.
        /// </summary>
        public static bool VerificaIPAddress(String IPAddress)
        {
            string[] myipV4 = IPAddress.Split('.');
            if (myipV4.Length != 4)
            {
                return false;
            }
            else
            {
                for (byte i = 0; i < 4; i++)
                {

                    if (myipV4[i].Trim() == "")
                    {
                        return false;
                    }
                }
                return true;
            }

        }
        public static UInt32 CodificaIndirizzoIP(String sIPAddress)
        {
            UInt32 mdIpaddress = 0;
            Byte octIPAddress = 0;
            Byte octIPAddress1 = 0;
            Byte octIPAddress2 = 0;
            Byte octIPAddress3 = 0;
            string[] oSIPAddress = sIPAddress.Split('.');
            if (oSIPAddress.Length == 4)
            {
                // An empty, non-numeric or out-of-range octet makes `Convert.ToByte` throw or is
                // skipped. Either way that byte stays 0 while the others are still packed, so
                // "10.x.0.1" yields 0x0A000001.
                if (oSIPAddress[3] != "") try { octIPAddress = Convert.ToByte(oSIPAddress[3]); } catch { }
                if (oSIPAddress[2] != "") try { octIPAddress1 = Convert.ToByte(oSIPAddress[2]); } catch { }
                if (oSIPAddress[1] != "") try { octIPAddress2 = Convert.ToByte(oSIPAddress[1]); } catch { }
                if (oSIPAddress[0] != "") try { octIPAddress3 = Convert.ToByte(oSIPAddress[0]); } catch { }
                // Each octet is widened to 32 bits before shifting, so the shift by 24 puts the
                // first octet in the top byte rather than losing it.
                mdIpaddress = (((UInt32)(octIPAddress)) | ((UInt32)(octIPAddress1) << 8) | ((UInt32)(octIPAddress2) << 16) | ((UInt32)(octIPAddress3) << 24));

            }
            return mdIpaddress;
        }





    }
}
