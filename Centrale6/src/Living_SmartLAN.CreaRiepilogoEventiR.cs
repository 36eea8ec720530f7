/*
 * Builds and fills a grid that lists, for one event type, the e-mail settings held in
 * _ram.SmartLan.EMailR. CreaRiepilogoEventiR defines the columns of the UDSEventiR data source and
 * formats the matching "RIGHE" band of UGEventiR. When isVisibleONVIF is true it also adds three
 * hidden camera columns, a camera text column and a Store check box. CaricaEventiR must run after
 * it, because its Rows.Add calls pass values by position in that column order. CaricaEventiR asks
 * general for the index range of the chosen event type and filters the indices by type-specific
 * limits, device presence bits and firmware. It then adds one row per kept record and restores the
 * previously active row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using Microsoft.VisualBasic.Devices;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using CustomCheckBox;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinTree;

namespace Centrale6
{
    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
        #region Database

        /// <summary>
        /// Defines the data-source columns and the grid's look for the event table. The order of
        /// the columns added here is Ide, Sel, Log, Des, Ind, IndText, Sub, Bod, Att, then
        /// IDWebCam, Preset1, Preset2, Onv and Store. CaricaEventiR passes its values to Rows.Add
        /// in exactly this order, so inserting or moving a column shifts every later value into the
        /// wrong cell.
        /// </summary>
        private void CreaRiepilogoEventiR()
        {
            UDSEventiR.Rows.Clear();

            // The grid layout below is addressed as Bands["RIGHE"], so this key and that string
            // must stay equal.
            UDSEventiR.Band.Key = "RIGHE";
            // Ide holds the 1-based record number built in CaricaEventiR. Like Des, IndText, Sub,
            // Bod and Att, it is read-only in the data source.
            UDSEventiR.Band.Columns.Add("Ide").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Sel");
            UDSEventiR.Band.Columns.Add("Log");
            UDSEventiR.Band.Columns.Add("Des").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Ind keeps the raw Address of the record and is hidden further down. IndText shows
            // the same address after CodificaAddress.
            UDSEventiR.Band.Columns.Add("Ind");
            UDSEventiR.Band.Columns.Add("IndText").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Sub").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Bod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Att").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The camera columns exist only under this flag, and CaricaEventiR switches to its
            // longer Rows.Add call under the same flag. Both methods must therefore see the same
            // value of isVisibleONVIF.
            if (isVisibleONVIF)
            {
                // IDWebCam, Preset1 and Preset2 carry the record's camera fields but are hidden.
                // Onv shows the camera as text instead.
                UDSEventiR.Band.Columns.Add("IDWebCam");
                UDSEventiR.Band.Columns.Add("Preset1");
                UDSEventiR.Band.Columns.Add("Preset2");

                // These grid lines look up columns that were just added to the data source, so
                // they rely on UGEventiR already displaying UDSEventiR's band.
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;

                // Onv is read-only with an edit button. CaricaEventiR fills it with the result of
                // CodificaDescrizioneTelecamera for the row's IDWebCam.
                UDSEventiR.Band.Columns.Add("Onv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121);
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                // Store is the one camera column left editable, shown as a check box.
                // CaricaEventiR then locks it row by row wherever IDWebCam is empty.
                UDSEventiR.Band.Columns.Add("Store").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122);
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;

            // Header captions are looked up through StringheFunct.CercaStringa in
            // _DatiGlobali.StringheGlobali rather than written as literals.
            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119);
            UGEventiR.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120);
            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121);
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122);
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123);
            UGEventiR.DisplayLayout.Bands[0].Columns["Sub"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115);
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124);
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125);

            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sub"].Width = 110;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 110;

            // Ide and Des are filled only from the record number and the event description, and
            // they get a distinct back colour.
            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = Color.LightSteelBlue;
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = Color.LightSteelBlue;

            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // These four read-only columns each get an edit button.
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Sub"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;

            UGEventiA.DisplayLayout.Bands[0].Columns["Sub"].MaxLength = 255;
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
        }

        /// <summary>
        /// Reloads UDSEventiR with the e-mail records of one event type, dettaglio, and keeps the
        /// same row active where it can. Each kept loop index i reads _ram.SmartLan.EMailR[i +
        /// LBound] and shows i + LBound + 1 as Ide. For example, with LBound 40 and i 0, the row
        /// shows record 40 with Ide "41".
        /// </summary>
        private void CaricaEventiR(int dettaglio)
        {
            string descVisCam = "";
            bool tipoStore = false;
            bool intoRow = false;
            int actPos = -1;

            // The index is saved before the rows are cleared. A value of -1 means no row was
            // active, and then nothing is restored at the end.
            if (UGEventiR.ActiveRow != null) actPos = UGEventiR.ActiveRow.Index;

            UDSEventiR.Rows.Clear();
            // A dettaglio of 65535 loads no rows. The camera step and the active-row step below
            // still run, on an empty grid.
            if (dettaglio != 65535)
            {
                short LBound1 = 0;
                short UBound1 = 0;

                short LBound = 0;
                short UBound = 0;

                // LBound1 to UBound1 is the range the loop walks. LBound is the offset added to
                // the loop index to reach the record in EMailR.
                general.DeterminaLUBound1(dettaglio, ref LBound1, ref UBound1);
                general.DeterminaLUBound(dettaglio, ref LBound, ref UBound);

                // The upper bound is exclusive. Each pass starts with intoRow true, and the type
                // checks below can clear it. A type that matches none of these checks keeps every
                // index.
                for(short i =  LBound1; i < UBound1; i++)
                {
                    intoRow = true;
                    // For zone events, an index is kept only when general.isZona reports that
                    // entry in _ram as a zone.
                    if (dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_SABOTAGGIO_TERMINALE | dettaglio == general.IDX_ESCLUSIONE_ZONA | dettaglio == general.IDX_TEMPOREALE_ZONE)
                    {
                        if (general.isZona(_ram, i))
                        intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE | dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE | dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE | dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS | dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE | dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY | dettaglio == general.IDX_INSERIMENTO_EFF_PART | dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY | dettaglio == general.IDX_DISARM_AREA | dettaglio == general.IDX_RESET_PARTIZIONE | dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE | dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE | dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE | dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE | dettaglio == general.IDX_CAMPANELLO_PARTIZIONE | dettaglio == general.IDX_FORZINS_PARTIZIONE | dettaglio == general.IDX_MANCATO_INS_AREA | dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE | dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    {
                        // Partition events keep indices below MAX_NUM_PARTIZIONI. User codes,
                        // valid keys, readers, phone calls, timers, scenarios and programmables
                        // below follow the same pattern, each with its own maximum.
                        if (i < general.MAX_NUM_PARTIZIONI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    {
                        if (i < general.MAX_NUM_CODICI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    {
                        if (i < general.MAX_NUM_CHIAVI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    {
                        // Keypad code events keep an index only below MAX_NUM_TASTIERE_EVENTI, and
                        // only if bit i of _ram.DevPresenti.Tastiere is set, so keypads without
                        // that bit get no row.
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                intoRow = true;
                            else intoRow = false;
                        }
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    {
                        // Thermostat events treat the first MAX_NUM_TASTIERE_EVENTI indices as
                        // keypads and filter them by the same presence bits.
                        if (i < general.MAX_NUM_TASTIERE_EVENTI)
                        {
                            if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
                                intoRow = true;
                            else intoRow = false;
                        }
                        else if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                        {
                            // When FirmwareMaggioreDi(_Cliente, "3.0") is true, indices past the
                            // keypads map to temperature probes. For example, index
                            // MAX_NUM_TASTIERE_EVENTI + 2 tests bit 2 of
                            // _ram.DevPresenti.SensoriTemperatura, which is cast to uint for
                            // IsBitSet32.
                            if (i < general.MAX_NUM_TASTIERE_EVENTI + general.MAX_NUM_SONDATERMICA)
                            {
                                if (myLib.general.IsBitSet32((uint)_ram.DevPresenti.SensoriTemperatura, Convert.ToByte(i - general.MAX_NUM_TASTIERE_EVENTI)))
                                    intoRow = true;
                                else intoRow = false;
                            }
                        }
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    {
                        if (i < general.MAX_NUM_PROXI)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    {
                        if (i < general.MAX_NUM_TELEFONO)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TIMER)
                    {
                        if (i < general.MAX_NUM_TIMERS)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_SCENARIO)
                    {
                        if (i < general.MAX_NUM_MODI_INS)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_PROGRAMMABILE)
                    {
                        if (i < general.MAX_NUM_PROGRAMMABILE)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_SUPERTASTO)
                    {
                        // Supertasto, panic and periodic test events use fixed limits written in
                        // the code instead of constants from general.
                        if (i < 3)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_PANICO)
                    {
                        if (i < 15)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_TEST_PERIODICI)
                    {
                        if (i < 4)
                            intoRow = true;
                        else intoRow = false;
                    }
                    else if (dettaglio == general.IDX_MISCELANNEA)
                    {
                        // Miscellaneous events keep every index except 11, 12, 18 and 19.
                        if (i == 11 || i == 12 || i == 18 || i == 19)
                            intoRow = false;
                        else
                        {
                            // When FirmwareMaggioreDi(_Cliente, "3.0") is true, indices 1, 69 and
                            // 71 to 74 are dropped as well, while 70 stays.
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
                            {
                                if (i == 1 ||
                                    i == 69 ||
                                    i == 71 ||
                                    i == 72 ||
                                    i == 73 ||
                                    i == 74)
                                {
                                    intoRow = false;
                                }
                                else intoRow = true;
                            }
                            else intoRow = true;
                        }
                    }

                    // The ONVIF form appends IDWebCam, Preset1, Preset2, the camera description
                    // for Onv and Store converted by CodificaStrToBool. It must match the extra
                    // columns added by CreaRiepilogoEventiR.
                    if (intoRow)
                    {
                        if (isVisibleONVIF)
                        {
                            // Des comes from general.CodificaDescrizioneEventi, which is given the
                            // loop index i rather than i + LBound, while the data comes from
                            // EMailR[i + LBound]. Ind receives the raw Address and IndText
                            // receives its CodificaAddress form.
                            UDSEventiR.Rows.Add((i + LBound + 1).ToString(), _ram.SmartLan.EMailR[i + LBound].Sel, _ram.SmartLan.EMailR[i + LBound].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i), _ram.SmartLan.EMailR[i + LBound].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound].Address), _ram.SmartLan.EMailR[i + LBound].Subject, _ram.SmartLan.EMailR[i + LBound].Body, _ram.SmartLan.EMailR[i + LBound].Attachment, _ram.SmartLan.EMailR[i + LBound].IDWebCam, _ram.SmartLan.EMailR[i + LBound].Preset1, _ram.SmartLan.EMailR[i + LBound].Preset2, CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[i + LBound].IDWebCam), CodificaStrToBool(_ram.SmartLan.EMailR[i + LBound].Store));
                        }
                        else
                        {
                            UDSEventiR.Rows.Add((i + LBound + 1).ToString(), _ram.SmartLan.EMailR[i + LBound].Sel, _ram.SmartLan.EMailR[i + LBound].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i), _ram.SmartLan.EMailR[i + LBound].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound].Address), _ram.SmartLan.EMailR[i + LBound].Subject, _ram.SmartLan.EMailR[i + LBound].Body, _ram.SmartLan.EMailR[i + LBound].Attachment);
                        }
                    }
                }

                // Alarm, exclusion and real-time zone events get a second set of rows, one for
                // each zone where general.isDouble is true. IDX_SABOTAGGIO_TERMINALE is filtered
                // in the first loop but is not in this list. These records sit MAX_NUM_ZONE past
                // the first set. For example, zone 3 reads EMailR[3 + LBound + MAX_NUM_ZONE],
                // shows Ide 4 + LBound + MAX_NUM_ZONE and asks for description index 3 +
                // MAX_NUM_ZONE.
                if (dettaglio == general.IDX_ALLARME_ZONA | dettaglio == general.IDX_ESCLUSIONE_ZONA | dettaglio == general.IDX_TEMPOREALE_ZONE)
                {
                    for (int i = 0; i < general.MAX_NUM_ZONE; i++)
                    {
                        if (general.isDouble(_ram, i))
                        {
                            if (isVisibleONVIF)
                            {
                                descVisCam = CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].IDWebCam);
                                // Store is forced to false when the camera description is empty,
                                // so such a row shows an unticked Store whatever the record holds.
                                // The first loop instead passes the CodificaStrToBool result
                                // directly.
                                if (descVisCam == "")
                                    tipoStore = false;
                                else
                                    tipoStore = CodificaStrToBool(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Store);
                                UDSEventiR.Rows.Add((i + LBound + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Subject, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Attachment, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].IDWebCam, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Preset1, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Preset2, descVisCam, tipoStore);
                            }
                            else
                            {
                                UDSEventiR.Rows.Add((i + LBound + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].InsLog, general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Address), _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Subject, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[i + LBound + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }
            }
            // Store is editable only on rows with a non-empty IDWebCam. This loop walks UGEventiR
            // rather than UDSEventiR, so it relies on the grid already showing the rows just
            // added.
            if (isVisibleONVIF)
            {
                for (int i = 0; i < UGEventiR.Rows.Count; i++)
                {
                    if (UGEventiR.Rows[i].Cells["IDWebCam"].Value.ToString() == "")
                        UGEventiR.Rows[i].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    else UGEventiR.Rows[i].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
            }

            // The saved row is made active again only when one was saved and its index is below
            // the last index of the reloaded grid. For example, with 10 rows a saved index of 8 is
            // restored, but 9 is not.
            if (actPos < UGEventiR.Rows.Count - 1 && actPos != -1 && UGEventiR.Rows.Count > 0)
                UGEventiR.ActiveRow = UGEventiR.Rows[actPos];
        }

        #endregion
    }
}
