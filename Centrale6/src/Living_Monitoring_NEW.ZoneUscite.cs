/*
 * Builds and fills the Infragistics grids of the monitoring form for zones, wireless details and
 * outputs, and reads zone and output states from the controller's real-time data. Each Crea…
 * method adds header groups, then adds keyed columns to an UltraDataSource, then sets the matching
 * grid band columns by the same keys. The zone and output builders then fill rows, while the
 * wireless builder only lays out the grid. AggiornaZone refreshes the shared ZoneRealTime array,
 * which DeterminaStatoUscita reads afterwards. DeterminaStatoUscita also relies on the negative
 * ids that RiempiGrigliaUscite gives to fixed outputs.
 */
#region Using

using System;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

using Infragistics.Win;

using static Centrale6.general;
using globaldef;
using myLib;

#endregion

namespace Centrale6 {
    public partial class Living_Monitoring_NEW : Form {

        #region Creazione e riempimento griglie

        /// <summary>
        /// Sets up the zone grid with two unlabelled header groups: "des" holds id and description,
        /// "ini" holds state and timestamp. It ends by calling RiempitabellaWT, so the rows are
        /// filled as soon as the structure exists. The grid band columns are looked up by the same
        /// string keys right after they are added to ultraDataZoneWT, so the keys in both blocks
        /// must stay identical.
        /// </summary>
        private void CreaTabellaZoneWT() {
            grdZoneWT.UseFlatMode = DefaultableBoolean.True;
            UltraGridBand band1 = grdZoneWT.DisplayLayout.Bands[0];
            UltraGridGroup gruppo1 = band1.Groups.Add("des", "");
            UltraGridGroup gruppo3 = band1.Groups.Add("ini", "");
            gruppo1.Header.Appearance.BackColor = Color.FromArgb(251, 237, 192);
            gruppo1.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            gruppo1.Header.Appearance.ForeColor = Color.White;
            gruppo3.Header.Appearance.BackColor = Color.FromArgb(251, 237, 192);
            gruppo3.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            gruppo3.Header.Appearance.ForeColor = Color.White;
            // Old rows are removed before the band key and columns are defined, so the data source
            // holds no rows while its schema is being built.
            ultraDataZoneWT.Rows.Clear();
            ultraDataZoneWT.Band.Key = "RIGHE";
            ultraDataZoneWT.Band.Columns.Add("_ID");
            ultraDataZoneWT.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataZoneWT.Band.Columns.Add("_STATO").ReadOnly = DefaultableBoolean.True;
            ultraDataZoneWT.Band.Columns.Add("_TIMESTAMP").ReadOnly = DefaultableBoolean.True;
            // Image style makes the grid draw the _STATO cell value as a picture rather than as
            // text.
            grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Style = ColumnStyle.Image;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextVAlign = VAlign.Middle;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextVAlign = VAlign.Middle;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].CellAppearance.TextVAlign = VAlign.Middle;
            // Each column is placed in a group, and that group decides which coloured header band
            // it sits under. Ungrouped columns would not sit under either header.
            gruppo1.Columns.Add(grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"]);
            gruppo1.Columns.Add(grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            gruppo3.Columns.Add(grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"]);
            gruppo3.Columns.Add(grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"]);
            grdZoneWT.DisplayLayout.Override.AllowColMoving = AllowColMoving.Immediate;
            // _ID stays in the data so each row keeps its identifier, but it is hidden from the
            // user.
            grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Width = 70;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Width = 120;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextVAlign = VAlign.Middle;
            // Header captions come from the global string table through CercaStringa, with two
            // numeric lookup arguments, so the text follows the loaded language strings.
            grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 127);
            grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Header.Appearance.TextVAlign = VAlign.Middle;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Header.Caption = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 102);
            grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Header.Appearance.TextVAlign = VAlign.Middle;
            RiempitabellaWT();

        }
        
        /// <summary>
        /// Builds the wireless-info grid in the same way, with five columns and a fixed row height
        /// of 22. Unlike the other two builders, it calls no fill method, so its rows must be added
        /// separately.
        /// </summary>
        private void CreaTabellaWirelesInfo() {
            grdZoneWirelesInfo.DisplayLayout.Override.DefaultRowHeight = 22;
            grdZoneWirelesInfo.UseFlatMode = DefaultableBoolean.True;
            UltraGridBand band1 = grdZoneWirelesInfo.DisplayLayout.Bands[0];
            UltraGridGroup gruppo1 = band1.Groups.Add("des", "");
            UltraGridGroup gruppo3 = band1.Groups.Add("ini", "");
            gruppo1.Header.Appearance.BackColor = Color.FromArgb(251, 237, 192);
            gruppo1.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            gruppo1.Header.Appearance.ForeColor = Color.White;
            gruppo3.Header.Appearance.BackColor = Color.FromArgb(251, 237, 192);
            gruppo3.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            gruppo3.Header.Appearance.ForeColor = Color.White;
            ultraDataZoneWirelesInfo.Rows.Clear();
            ultraDataZoneWirelesInfo.Band.Key = "RIGHE";
            ultraDataZoneWirelesInfo.Band.Columns.Add("_ID");
            ultraDataZoneWirelesInfo.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            // _WIRELESS, _WIRELESS1 and _RICEVITORE are read-only, so the grid only displays these
            // values.
            ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS").ReadOnly = DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS1").ReadOnly = DefaultableBoolean.True;
            ultraDataZoneWirelesInfo.Band.Columns.Add("_RICEVITORE").ReadOnly = DefaultableBoolean.True;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextVAlign = VAlign.Middle;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextVAlign = VAlign.Middle;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].CellAppearance.TextVAlign = VAlign.Middle;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].CellAppearance.TextVAlign = VAlign.Middle;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].CellAppearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].CellAppearance.TextVAlign = VAlign.Middle;
            gruppo1.Columns.Add(grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"]);
            gruppo1.Columns.Add(grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            gruppo3.Columns.Add(grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"]);
            gruppo3.Columns.Add(grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"]);
            gruppo3.Columns.Add(grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"]);
            grdZoneWirelesInfo.DisplayLayout.Override.AllowColMoving = AllowColMoving.Immediate;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Width = 100;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Width = 100;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Width = 100;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextVAlign = VAlign.Middle;
            // The two wireless captions share the first lookup argument 9883 and differ only in
            // the second (101 and 102). Each caption is upper-cased after the lookup.
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 101).ToUpper();
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Header.Appearance.TextVAlign = VAlign.Middle;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 102).ToUpper();
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Header.Appearance.TextVAlign = VAlign.Middle;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 100).ToUpper();
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Header.Appearance.TextHAlign = HAlign.Center;
            grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Header.Appearance.TextVAlign = VAlign.Middle;


        }
        /// <summary>
        /// Riempie la tabella delle uscite.
        /// </summary>
        private void RiempiGrigliaUscite() {
            // Clearing first makes the method repeatable: calling it again rebuilds the list
            // instead of appending duplicate rows.
            ultraDataUscite.Rows.Clear();

            // Only fixed outputs at indexes 0, 1 and 3 get a row. Their id is negated and shifted
            // by one, so index 0 becomes -1, index 1 becomes -2 and index 3 becomes -4. This keeps
            // them apart from terminal rows, whose ids are zero or more, and DeterminaStatoUscita
            // reverses this mapping.
            for (int Idx = 0; Idx < MAX_NUM_USCITE_FISSE; Idx++) {
                if (Idx == 0 || Idx == 1 || Idx == 3) {
                    // Values are positional, in the column order _ID, _DESCRIZIONE, _STATO,
                    // _ONOFF. The state starts as false and the command as 0.
                    ultraDataUscite.Rows.Add((Idx + 1) * -1, _ram.Descrizioni.uscitefisse[Idx].descrizione, false, 0);
                }
            }

            // Every physical terminal whose type is an on/off or pulsed output becomes a row. Its
            // id is the terminal index itself, and its description comes from the logical
            // descriptions at the same index.
            for (int Idx = 0; Idx < MAX_NUM_TERMINALI_FISICI; Idx++) {
                if (_ram.Terminali[Idx].tipo_term == (int)TIPO_TERMINALI.TERM_USCITE_ON_OFF || _ram.Terminali[Idx].tipo_term == (int)TIPO_TERMINALI.TERM_USCITE_IMPULSIVE) {
                    ultraDataUscite.Rows.Add(Idx, _ram.Descrizioni.logici[Idx].descrizione, false, 0);
                }
            }
        }







        /// <summary>
        /// Crea la struttura per la tabella delle uscite.
        /// </summary>
        private void CreaTabellaUscite() {

            // Builds the output grid. The "cmd" group gets its own caption and an orange header,
            // and it holds only the _ONOFF column. _ONOFF is the only column not marked read-only,
            // so it is the one cell the user can change.
            grdUscite.UseFlatMode = DefaultableBoolean.True;

            UltraGridBand band1 = grdUscite.DisplayLayout.Bands[0];
            UltraGridGroup gruppo1 = band1.Groups.Add("des", "");
            // Unlike the other groups, "cmd" has a caption, taken from the string table.
            UltraGridGroup gruppo2 = band1.Groups.Add("cmd", StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 144));
            gruppo1.Header.Appearance.BackColor = Color.FromArgb(251, 237, 192);
            gruppo1.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            gruppo1.Header.Appearance.ForeColor = Color.White;
            gruppo2.Header.Appearance.BackColor = Color.FromArgb(255, 147, 76);
            gruppo2.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
            gruppo2.Header.Appearance.ForeColor = Color.White;
            ultraDataUscite.Rows.Clear();
            ultraDataUscite.Band.Key = "RIGHE";
            ultraDataUscite.Band.Columns.Add("_ID");
            ultraDataUscite.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataUscite.Band.Columns.Add("_STATO").ReadOnly = DefaultableBoolean.True;
            ultraDataUscite.Band.Columns.Add("_ONOFF");
            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextVAlign = VAlign.Middle;
            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextVAlign = VAlign.Middle;
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Style = ColumnStyle.Image;
            // A drop-down list style with the value list from GetComandiUscita limits the command
            // cell to the entries of that list.
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Style = ColumnStyle.DropDownList;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].ValueList = GetComandiUscita();
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].CellAppearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].CellAppearance.TextVAlign = VAlign.Middle;
            gruppo1.Columns.Add(grdUscite.DisplayLayout.Bands[0].Columns["_ID"]);
            gruppo1.Columns.Add(grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            gruppo1.Columns.Add(grdUscite.DisplayLayout.Bands[0].Columns["_STATO"]);
            gruppo2.Columns.Add(grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"]);
            grdUscite.DisplayLayout.Override.AllowColMoving = AllowColMoving.Immediate;
            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Width = 120;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Width = 140;
            // _ID gets a caption even though it is hidden just below.
            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Header.Caption = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 145);
            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextVAlign = VAlign.Middle;
            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 146);
            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextVAlign = VAlign.Middle;
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 167);
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Header.Appearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Header.Appearance.TextVAlign = VAlign.Middle;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Header.Caption = StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 168);
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Header.Appearance.TextHAlign = HAlign.Center;
            grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Header.Appearance.TextVAlign = VAlign.Middle;

            // Rows are filled only after the four columns exist, because RiempiGrigliaUscite adds
            // values by position.
            RiempiGrigliaUscite();

        }

        #endregion

        #region Rilevazione dello stato delle zone e delle uscite

        /// <summary>
        /// Sets flags in the caller's StatoMonitorZona for one physical terminal. The first switch
        /// only ever sets a single flag to true and never clears the others, so flags from earlier
        /// calls on the same struct stay set. The exclusion and test flags, by contrast, are always
        /// overwritten.
        /// </summary>
        private void DeterminaStatoZona(int Fisico, ref StatoMonitorZona StatoZona) {

            Int32 ZonaProc = 0;

            // ZonaProc is used only for the sabotage-memory lookup. For indexes at or above
            // MAX_NUM_ZONE it is reduced by MAX_NUM_ZONE, so an index of MAX_NUM_ZONE + 2 is
            // looked up as 2. All the other lookups use Fisico unchanged.
            ZonaProc = Fisico;


            if (Fisico >= MAX_NUM_ZONE) {
                ZonaProc = Convert.ToInt32(Fisico - MAX_NUM_ZONE);
            }

            // Both short circuit and interruption are reported as sabotage, intrusion as alarm,
            // and any unlisted state as rest.
            switch (DeterminaStatoTerminale(Fisico)) {

                case (int)STATOTERMINALE.CORTOCIRCUITO:
                    StatoZona.isZonaSabotaggio = true;
                    break;

                case (int)STATOTERMINALE.NORMALE:
                    // In the normal state, alarm memory wins over sabotage memory, and rest is set
                    // only when neither memory reads 1. Each break leaves the whole switch.
                    if (DeterminaStatoMemoriaAllarmeTerminale(Fisico) == 1) {
                        StatoZona.isZonaMemAllarme = true;
                        break;
                    }
                    else if (DeterminaStatoMemoriaSabotaggioTerminale(ZonaProc) == 1) {
                        StatoZona.isZonaMemSabotaggio = true;
                        break;
                    }
                    StatoZona.isZonaRiposo = true;
                    break;

                case (int)STATOTERMINALE.INTRUSIONE:
                    StatoZona.isZonaAllarme = true;
                    break;

                case (int)STATOTERMINALE.INTERRUZIONE:
                    StatoZona.isZonaSabotaggio = true;
                    break;

                default:
                    StatoZona.isZonaRiposo = true;
                    break;
            }

            // Only a result of exactly 1 marks the zone as excluded. A result of 0, or any other
            // value, clears the flag.
            switch (DeterminaStatoEsclusioneTerminale(Fisico)) {

                case 0:
                    StatoZona.isZonaEsclusa = false;
                    break;

                case 1:
                    StatoZona.isZonaEsclusa = true;
                    break;

                default:
                    StatoZona.isZonaEsclusa = false;
                    break;
            }

            // Test mode follows the same rule: only 1 sets the flag, and every other result clears
            // it.
            switch (DeterminaStatoTestTerminale(Fisico)) {

                case 0:
                    StatoZona.isZonaTest = false;
                    break;

                case 1:
                    StatoZona.isZonaTest = true;
                    break;

                default:
                    StatoZona.isZonaTest = false;
                    break;

            }

        }

        /// <summary>
        /// Reports whether an output is on from the last data read into ZoneRealTime. The caller's
        /// flag is set to false first, so it stays false unless the analog value is positive.
        /// </summary>
        private void DeterminaStatoUscita(int Fisico, ref Boolean OnOff) {

            byte Result = 0;

            OnOff = false;
            // A negative id marks a fixed output created in RiempiGrigliaUscite. It is turned back
            // into a ZoneRealTime index after the zone entries: -4 gives Result 4, which maps to
            // index MAX_NUM_ZONE + 3.
            if (Fisico < 0) {

                // Convert.ToByte throws OverflowException if the negated id is above 255.
                Result = Convert.ToByte(Fisico * -1);
                Fisico = Convert.ToInt32(MAX_NUM_ZONE + (Result - 1));

                if (ZoneRealTime[Fisico].val_analogico > 0) {
                    OnOff = true;
                }
            }
            else {
                // Ids of zero or more are terminal indexes and are used directly as the
                // ZoneRealTime index.
                if (ZoneRealTime[Fisico].val_analogico > 0) {
                    OnOff = true;
                }
            }
        }
        #endregion
        #region Aggiornamento Zone

        /// <summary>
        /// Refreshes ZoneRealTime from the controller and returns true only if both the firmware
        /// check and the real-time read succeed.
        /// </summary>
        private bool AggiornaZone() {

            // If the firmware revision cannot be read, the timer and the reading task are stopped,
            // so no further refreshes are attempted. The method then returns false.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore)) {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
                return false;
            }

            // The array is filled by reference, and a return code of 0 means success. Any other
            // code only returns false, and unlike the firmware failure it leaves the timer
            // running.
            if (myComm.ZoneRealTime(ref ZoneRealTime) == 0) {
                return true;
            }
            return false;
        }



        #endregion
    }
}
