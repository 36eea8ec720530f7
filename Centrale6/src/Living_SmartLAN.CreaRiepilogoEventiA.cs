/*
 * Builds and fills a grid of per-event e-mail entries from _ram.SmartLan.EMailA for one event
 * group. CreaRiepilogoEventiA adds the UDSEventiA columns and sets up the UGEventiA layout.
 * CaricaEventiA then clears the rows and refills them for the chosen group, keeping only the
 * indices that pass that group's limits and device-presence checks. Helper methods turn stored
 * values into cell text: an address bit mask becomes a list of addresses, a camera ID becomes a
 * camera description, and "1"/"0" becomes a boolean. Rows are added by position, so
 * CreaRiepilogoEventiA must run first, and isVisibleONVIF must have the same value in both
 * methods.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using globaldef;
using onvif.services;
using System.ServiceModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Infragistics.Shared;
using Infragistics.Win;

#endregion

namespace Centrale6
{
    public partial class Living_SmartLAN : Form
    {
        /// <summary>
        /// For the four zone-related event groups, returns true only when term is below
        /// MAX_NUM_ZONE and _ram.Terminali[term].tipo_term is 0, 2 or 3. Every other group returns
        /// true for any term. CaricaEventiA filters with general.isZona, not with this method.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // Zone groups are the only ones checked against the terminal table; for them an index
            // at or past MAX_NUM_ZONE gives false before Terminali is read.
            if (dettaglio == general.IDX_ALLARME_ZONA || 
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE || 
                dettaglio == general.IDX_ESCLUSIONE_ZONA || 
                dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                if(term < general.MAX_NUM_ZONE)
                {
                    if (_ram.Terminali[term].tipo_term == 0 || 
                        _ram.Terminali[term].tipo_term == 2 || 
                        _ram.Terminali[term].tipo_term == 3)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
                
            }
            else
            {
                return true;
            }
        }

        #region Funzioni
        /// <summary>
        /// Only the exact string "1" gives true; "0", " 1", an empty string or null all give false.
        /// </summary>
        private bool CodificaStrToBool(String val)
        {
            if (val == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Converts back the other way, producing the "1"/"0" form that CodificaStrToBool reads.
        /// </summary>
        private string CodificaBoolToStr(bool val)
        {
            if (val)
                return "1";
            else
                return "0";
        }

        /// <summary>
        /// Turns a stored camera ID string into the text shown in the Onv cell. An empty ID gives
        /// the text at index 120 of group 9867. A matching camera gives its description, or text
        /// 121 plus the numeric id when the description is empty. An unknown ID, or no camera list
        /// at all, gives text 121 plus the raw ID.
        /// </summary>
        private string CodificaDescrizioneTelecamera(String IDWebCam)
        {
            String retVal = "";
            // Holds -1 until a camera with the same id is found; -1 after the loop means no match.
            int IDWebCamIndex = -1;

            if (IDWebCam == "")
            {
                retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 120, true);
            }
            else
            {
                // A null camera list skips the search and uses the same fallback text as an ID
                // that is not found.
                if (_ram.TelecamereOnvif != null)
                {
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {
                        // Convert.ToInt32 throws FormatException on a non-numeric ID, so IDWebCam
                        // must be empty or hold digits.
                        if (_ram.TelecamereOnvif[i].id == Convert.ToInt32(IDWebCam))
                        {
                            IDWebCamIndex = i;
                            // Stops at the first match, so if several cameras share an id, the
                            // lowest index is used.
                            break;
                        }
                    }

                    if (IDWebCamIndex != -1)
                    {
                        // A camera with an empty description is labelled with its id, for example
                        // text 121 + " 7" for camera 7.
                        if (_ram.TelecamereOnvif[IDWebCamIndex].descrizione != "")
                            retVal = _ram.TelecamereOnvif[IDWebCamIndex].descrizione;
                        else
                            retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + _ram.TelecamereOnvif[IDWebCamIndex].id.ToString();
                    }
                    else
                        retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
                }
                else
                    retVal = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
            }

            return retVal;
        }

        /// <summary>
        /// Joins the e-mail addresses selected by the bit mask Address into one string separated by
        /// "; ". Each AddressBook slot i is included when IsBitSet32 reports bit i set and the
        /// slot's address is not blank after trimming. For example, with bits 0 and 2 set and slots
        /// holding "a@x" and "c@x", the result is "a@x; c@x". A mask with no usable slots gives "".
        /// </summary>
        private String CodificaAddress(int Address)
        {
            String retVal = "";

            // Only as many bits are tested as there are AddressBook slots. Addresses are appended
            // untrimmed, even though the blank test trims them.
            for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                if (myLib.general.IsBitSet32(Convert.ToUInt32(Address), Convert.ToByte(i)) && _ram.SmartLan.AddressBook[i].EMail.Trim() != "")
                    retVal += _ram.SmartLan.AddressBook[i].EMail + "; ";
            }

            // Every appended address ends with "; ", so a non-empty result is always longer than
            // 2. This removes only that trailing separator.
            if (retVal.Length > 2)
                retVal = retVal.Substring(0, retVal.Length - 2);

            return retVal;
        }
        #endregion

        #region CreaRiepilogo
        /// <summary>
        /// Defines the grid columns and their appearance. Rows are later added by position, so the
        /// order of Columns.Add here must match the argument order of UDSEventiA.Rows.Add in
        /// CaricaEventiA: nine fixed columns, then four camera columns and the Store column when
        /// isVisibleONVIF is set.
        /// </summary>
        private void CreaRiepilogoEventiA()
        {
            UDSEventiA.Rows.Clear();
            // UGEventiA layout bands are looked up below by the key "RIGHE", so this key has to be
            // set before any of those lookups.
            UDSEventiA.Band.Key = "RIGHE";

            // Each grid column is configured right after it is added to UDSEventiA, which relies
            // on UGEventiA already showing this data source.
            UDSEventiA.Band.Columns.Add("Ide").ReadOnly = DefaultableBoolean.True; // Identificativo
            UDSEventiA.Band.Columns.Add("Sel"); // Selezionato
            UDSEventiA.Band.Columns.Add("Log"); // Logging
            UDSEventiA.Band.Columns.Add("Des").ReadOnly = DefaultableBoolean.True; // Descrizione Evento
            // Ind keeps the raw address bit mask that CodificaAddress decodes; only the decoded
            // IndText is visible.
            UDSEventiA.Band.Columns.Add("Ind"); // Indirizzo Int
            UDSEventiA.Band.Columns.Add("IndText").ReadOnly = DefaultableBoolean.True; // Indirizzi
            UDSEventiA.Band.Columns.Add("Sub").ReadOnly = DefaultableBoolean.True; // Soggetto
            UDSEventiA.Band.Columns.Add("Bod").ReadOnly = DefaultableBoolean.True; // Messaggio
            UDSEventiA.Band.Columns.Add("Att").ReadOnly = DefaultableBoolean.True; // Allegati

            // The camera columns exist only when ONVIF is visible, and CaricaEventiA adds the
            // matching extra values only under the same condition.
            if (isVisibleONVIF)
            {
                UDSEventiA.Band.Columns.Add("IDWebCam"); // ID Telecamera

                UDSEventiA.Band.Columns.Add("Preset1"); // Preset telecamera 1
                UDSEventiA.Band.Columns.Add("Preset2"); // Preset telecamera 2

                // IDWebCam and the two presets are kept as hidden data. The user sees the camera
                // through the Onv description, and CaricaEventiA reads IDWebCam to enable or
                // disable Store.
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;

                UDSEventiA.Band.Columns.Add("Onv").ReadOnly = DefaultableBoolean.True; // Telecamera ONVIF
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true);
                // An edit button instead of free text, since Onv is read-only and holds a
                // description, not an ID.
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Style = ColumnStyle.EditButton;

                // Store is the only camera column the user can edit directly. CaricaEventiA later
                // disables it per row when no camera is set.
                UDSEventiA.Band.Columns.Add("Store").ReadOnly = DefaultableBoolean.False; // Store immagine
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122, true);
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Style = ColumnStyle.CheckBox;
            }

            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = ColumnStyle.CheckBox;
            // Ind stays hidden because IndText shows its decoded form.
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30; // Identificativo
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30; // Selezionato
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30; // Logging
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120; // Descrizione Evento
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120; // Indirizzi
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120; // Messaggio
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sub"].Width = 110; // Soggetto
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 110; // Allegati

            // Header texts come from _DatiGlobali.StringheGlobali via CercaStringa, group 9420,
            // indexes 115 and 119 to 125.
            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119, true); // Identificativo
            UGEventiA.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120, true); // Selezionato
            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121, true); // Logging
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122, true); // Descrizione Evento
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123, true); // Indirizzi
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124, true); // Messaggio
            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115, true); // Soggetto
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125, true); // Allegati

            // Gives a different background to the two read-only columns that identify the row.
            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = Color.LightSteelBlue;
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = Color.LightSteelBlue;

            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Style = ColumnStyle.CheckBox;
            // The four read-only text columns show edit buttons, so their contents are changed
            // through a button, not typed into the cell.
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Style = ColumnStyle.EditButton;

            // Subject and body cells accept at most 255 characters.
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].MaxLength = 255;
        }
        #endregion

        #region CaricaDettaglio
        /// <summary>
        /// Rebuilds the rows for event group dettaglio and tries to keep the same row active.
        /// DeterminaLUBound1 gives the range of local indices i to try. DeterminaLUBound gives
        /// start_att, the offset of the group's first entry in EMailA. Each kept i shows EMailA[i +
        /// start_att] with the 1-based id i + start_att + 1; for example, with start_att 100 and i
        /// 0, the entry is EMailA[100] and the id is "101".
        /// </summary>
        private void CaricaEventiA(int dettaglio)
        {
            String valAppoggio = "";
            bool store = false;
            bool intoRow = false;
            int selectedUIdex = -1;

            // The active row index is read before Rows.Clear, which would otherwise lose it.
            if(UGEventiA.ActiveRow != null)
                selectedUIdex = UGEventiA.ActiveRow.Index;

            UDSEventiA.Rows.Clear();

            // For dettaglio 65535 no rows are built, so the grid is left empty.
            if (dettaglio != 65535)
            {
                short start = 0, stop = 0, start_att = 0, stop_att = 0;

                general.DeterminaLUBound1(dettaglio, ref start, ref stop);
                general.DeterminaLUBound(dettaglio, ref start_att, ref stop_att);

                for (short i = start; i < stop; i++)
                {
                    // Each row is shown unless the filter for its event group below sets intoRow to
                    // false. Event groups that are not listed show every index from start to stop.
                    intoRow = true;

                    // The zone groups keep only indices that general.isZona accepts, which checks
                    // the same terminal table that this class's isZona checks.
                    if (dettaglio == general.IDX_ALLARME_ZONA ||
                        dettaglio == general.IDX_SABOTAGGIO_TERMINALE ||
                        dettaglio == general.IDX_ESCLUSIONE_ZONA ||
                        dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        if (general.isZona(_ram, i))
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE ||
                             dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE ||
                             dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE ||
                             dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS ||
                             dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE ||
                             dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY ||
                             dettaglio == general.IDX_INSERIMENTO_EFF_PART ||
                             dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY ||
                             dettaglio == general.IDX_DISARM_AREA ||
                             dettaglio == general.IDX_RESET_PARTIZIONE ||
                             dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE ||
                             dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE ||
                             dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE ||
                             dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE ||
                             dettaglio == general.IDX_CAMPANELLO_PARTIZIONE ||
                             dettaglio == general.IDX_FORZINS_PARTIZIONE ||
                             dettaglio == general.IDX_MANCATO_INS_AREA ||
                             dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE ||
                             dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    {
                        // The area-related groups keep only indices below MAX_NUM_PARTIZIONI, even
                        // if stop is higher.
                        if (i < general.MAX_NUM_PARTIZIONI)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    {
                        if (i < general.MAX_NUM_CODICI)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    {
                        if (i < general.MAX_NUM_CHIAVI)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    {
                        // A keypad row appears only if its bit is set in
                        // _ram.DevPresenti.Tastiere, so keypads that are not present are hidden.
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                intoRow = true;
                            else
                                intoRow = false;
                        }
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    {
                        // The thermostat group shows the keypads first, each filtered by its
                        // presence bit. Indices past MAX_NUM_TASTIERE_EVENTI are handled by the
                        // firmware check below.
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                intoRow = true;
                            else
                                intoRow = false;
                        }
                        else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            // Only panels with firmware above "3.0" can show entries past the
                            // keypads. These are temperature probes, read from SensoriTemperatura
                            // with the bit index rebased to 0. On that path an i beyond keypads
                            // plus probes keeps intoRow at the true it was given at the top of the
                            // loop.
                            if (i < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA)
                            {
                                if (myLib.general.IsBitSet32((UInt32)_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)))
                                    intoRow = true;
                                else
                                    intoRow = false;
                            }
                        }
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    {
                        if (i < general.MAX_NUM_PROXI)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    {
                        if (i < general.MAX_NUM_TELEFONO)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TIMER)
                    {
                        if (i < general.MAX_NUM_TIMERS)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_SCENARIO)
                    {
                        if (i < general.MAX_NUM_MODI_INS)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_PROGRAMMABILE)
                    {
                        if (i < general.MAX_NUM_PROGRAMMABILE)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_SUPERTASTO)
                    {
                        // These three groups use fixed caps instead of named limits: 3 entries for
                        // IDX_SUPERTASTO, 15 for IDX_PANICO and 4 for IDX_TEST_PERIODICI.
                        if (i < 3)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_PANICO)
                    {
                        if (i < 15)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TEST_PERIODICI)
                    {
                        if (i < 4)
                            intoRow = true;
                        else
                            intoRow = false;
                    }
                    else if (dettaglio == general.IDX_MISCELANNEA)
                    {
                        // Indices 11, 12, 18 and 19 of IDX_MISCELANNEA are never shown, whatever
                        // the firmware.
                        if (i == 11 ||
                            i == 12 ||
                            i == 18 ||
                            i == 19)
                            intoRow = false;
                        else
                        {
                            // On firmware above "3.0", indices 1, 69 and 71 to 74 are hidden as
                            // well. On older firmware every index except the four above is shown.
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                            {
                                switch (i)
                                {
                                    case 1:
                                    case 69:
                                    case 71:
                                    case 72:
                                    case 73:
                                    case 74:
                                        intoRow = false;
                                        break;
                                    default:
                                        intoRow = true;
                                        break;
                                }
                            }
                            else
                                intoRow = true;
                        }
                    }
                    else
                        intoRow = true;

                    // Rows.Add gets its values in the column order set in CreaRiepilogoEventiA.
                    // The ONVIF branch passes five more values: camera id, two presets, camera
                    // description and Store as a boolean.
                    if (intoRow)
                    {
                        if (isVisibleONVIF)
                        {
                            // The description is built from the local index i, while every stored
                            // field comes from the absolute entry i + start_att.
                            UDSEventiA.Rows.Add((i + start_att + 1).ToString(),
                                    _ram.SmartLan.EMailA[i + start_att].Sel,
                                    _ram.SmartLan.EMailA[i + start_att].InsLog,
                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i),
                                    _ram.SmartLan.EMailA[i + start_att].Address,
                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att].Address),
                                    _ram.SmartLan.EMailA[i + start_att].Subject,
                                    _ram.SmartLan.EMailA[i + start_att].Body,
                                    _ram.SmartLan.EMailA[i + start_att].Attachment,
                                    _ram.SmartLan.EMailA[i + start_att].IDWebCam,
                                    _ram.SmartLan.EMailA[i + start_att].Preset1,
                                    _ram.SmartLan.EMailA[i + start_att].Preset2,
                                    CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[i + start_att].IDWebCam),
                                    CodificaStrToBool(_ram.SmartLan.EMailA[i + start_att].Store));
                        }
                        else
                        {
                            UDSEventiA.Rows.Add((i + start_att + 1).ToString(),
                                    _ram.SmartLan.EMailA[i + start_att].Sel,
                                    _ram.SmartLan.EMailA[i + start_att].InsLog,
                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i),
                                    _ram.SmartLan.EMailA[i + start_att].Address,
                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att].Address),
                                    _ram.SmartLan.EMailA[i + start_att].Subject,
                                    _ram.SmartLan.EMailA[i + start_att].Body,
                                    _ram.SmartLan.EMailA[i + start_att].Attachment);
                        }
                    }
                }

                // For three zone groups only, a second block of rows is appended after the main
                // loop, one for each zone that general.isDouble reports. IDX_SABOTAGGIO_TERMINALE
                // is not among these three groups.
                if (dettaglio == general.IDX_ALLARME_ZONA | // SOLO LE ZONE UTILIZZATE
                    dettaglio == general.IDX_ESCLUSIONE_ZONA |
                    dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    for (int i = 0; i < general.MAX_NUM_ZONE; i++)
                    {
                        // Zone i maps to entry EMailA[i + start_att + MAX_NUM_ZONE], with
                        // description index i + MAX_NUM_ZONE. So zone 3 shows id start_att +
                        // MAX_NUM_ZONE + 4 and appears after all the main rows.
                        if (general.isDouble(_ram, i) == true)
                        {
                            if (isVisibleONVIF)
                            {
                                // The camera description is computed first so that Store can be
                                // forced to false when that description is empty. The main loop
                                // passes Store without this check.
                                valAppoggio = CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].IDWebCam);
                                if (valAppoggio == "")
                                    store = false;
                                else
                                    store = CodificaStrToBool(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Store);

                                UDSEventiA.Rows.Add((i + start_att + 1 + general.MAX_NUM_ZONE).ToString(),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Sel,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].InsLog,
                                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address,
                                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Subject,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Body,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Attachment,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].IDWebCam,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Preset1,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Preset2,
                                                    valAppoggio,
                                                    store);
                            }
                            else
                            {
                                UDSEventiA.Rows.Add((i + start_att + 1 + general.MAX_NUM_ZONE).ToString(),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Sel,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].InsLog,
                                                    general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address,
                                                    CodificaAddress(_ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Address),
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Subject,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Body,
                                                    _ram.SmartLan.EMailA[i + start_att + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }
            }

            // The grid rows now mirror the refilled data source. Store can be edited only on rows
            // with a camera ID, so a row without one cannot be marked for storing.
            if (isVisibleONVIF)
            {
                for (int i = 0; i < UGEventiA.Rows.Count; i++)
                {
                    if (UGEventiA.Rows[i].Cells["IDWebCam"].Value.ToString() == "")
                    {
                        UGEventiA.Rows[i].Cells["Store"].Activation = Activation.Disabled;
                    }
                    else
                    {
                        UGEventiA.Rows[i].Cells["Store"].Activation = Activation.AllowEdit;
                    }
                }
            }

            // The previous active row is restored by position, not by id. If the new list is
            // shorter than that position, or no row was active, no row is made active.
            if (selectedUIdex < UGEventiA.Rows.Count && selectedUIdex != -1 && UGEventiA.Rows.Count > 0)
                UGEventiA.ActiveRow = UGEventiA.Rows[selectedUIdex];
        }
        #endregion
    }
}
