/*
 * Builds and fills two Infragistics grids on the monitoring form, one listing zones and one
 * listing timers. Each builder follows the same order. It turns on flat mode and adds header
 * groups to the grid's first band. Next it clears and declares the columns on the matching
 * UltraDataSource, then reads those columns back from the grid by key to set style, alignment,
 * group, width and a caption looked up with CercaStringa in the shared string table. Because
 * columns are added to the source and then fetched from the grid, each grid must be bound to its
 * own source, and columns must exist before any styling. The fill routine runs last and adds rows
 * by position, so values must follow the declared column order.
 */
namespace Centrale6
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Living_Monitoring_NEW : Form
    {
        /// <summary>
        /// Sets up the zone grid (grdZone over ultraDataZone) with ten columns: an identifier, a
        /// description, seven state check boxes and one command drop-down. It then hands over to
        /// RiempiGrigliaZone to load the rows.
        /// </summary>
        private void CreaTabellaZone()
        {
            this.grdZone.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            UltraGridBand band = this.grdZone.DisplayLayout.Bands[0];
            // Three header groups split the row into identity ("des"), state flags ("ini") and
            // commands ("cmd"). Only "cmd" gets a caption from the string table and a distinct
            // orange header; the other two have empty captions.
            UltraGridGroup group = band.Groups.Add("des", "");
            UltraGridGroup group2 = band.Groups.Add("ini", "");
            UltraGridGroup group3 = band.Groups.Add("cmd", myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x90, true));
            group.Header.Appearance.BackColor = Color.FromArgb(0xfb, 0xed, 0xc0);
            group.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            group.Header.Appearance.ForeColor = Color.White;
            group2.Header.Appearance.BackColor = Color.FromArgb(0xfb, 0xed, 0xc0);
            group2.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            group2.Header.Appearance.ForeColor = Color.White;
            group3.Header.Appearance.BackColor = Color.FromArgb(0xff, 0x93, 0x4c);
            group3.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            group3.Header.Appearance.ForeColor = Color.White;
            // Rows are cleared before the band is redefined, so the source holds no rows shaped
            // for an earlier column layout while columns are being declared.
            this.ultraDataZone.Rows.Clear();
            // The same band key "RIGHE" is used for the timer source, so both sources expose their
            // rows under one key name.
            this.ultraDataZone.Band.Key = "RIGHE";
            this.ultraDataZone.Band.Columns.Add("_ID");
            // ReadOnly is set on the data source columns, not on the grid. Every state column is
            // locked this way, which leaves only _ID and _INCESC without a ReadOnly setting.
            this.ultraDataZone.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_RIPOSO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_ALLARME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_SABOTAGGIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_MEMALLARME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_MEMSABOTAGGIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_TEST").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_ESCLUSIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataZone.Band.Columns.Add("_INCESC");
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // The seven state columns are shown as check boxes. Each therefore renders one on/off
            // flag per zone, and these cells are not editable because of the ReadOnly settings
            // above.
            this.grdZone.DisplayLayout.Bands[0].Columns["_RIPOSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ALLARME"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdZone.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // _INCESC is the only drop-down column. Its choices come from the value list built by
            // GetComandiZona, which must be ready before this layout is applied.
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].ValueList = this.GetComandiZona();
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // Group membership decides which header each column sits under: _ID and _DESCRIZIONE
            // under "des", the seven flags under "ini", and _INCESC alone under "cmd".
            group.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ID"]);
            group.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_RIPOSO"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ALLARME"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_MEMALLARME"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"]);
            group2.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"]);
            group3.Columns.Add(this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"]);
            // Column moving is disabled so users cannot drag columns out of their header groups
            // and break the three-part layout.
            this.grdZone.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            // Widths are in pixels; 0x1e is 30. The "des" group totals 30 + 120 = 150. The "ini"
            // group totals 80 + 80 + 80 + 120 + 120 + 50 + 80 = 610, and "cmd" is 120.
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].Width = 0x1e;
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.grdZone.DisplayLayout.Bands[0].Columns["_RIPOSO"].Width = 80;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ALLARME"].Width = 80;
            this.grdZone.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Width = 80;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Width = 120;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Width = 120;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Width = 50;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Width = 80;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Width = 120;
            // Each column caption is looked up with the same first argument and a different index,
            // from 0x91 up to 0xa4. The _ID and _DESCRIZIONE captions use 0x91 and 0x92, which the
            // timer grid reuses for its matching columns.
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x91, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x92, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_RIPOSO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x9d, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_RIPOSO"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_RIPOSO"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ALLARME"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x9e, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_ALLARME"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ALLARME"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x9f, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 160, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0xa1, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0xa2, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_TEST"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0xa3, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_ESCLUSIONE"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0xa4, true);
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdZone.DisplayLayout.Bands[0].Columns["_INCESC"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // The fill runs only after every column, style and value list exists, so incoming rows
            // land in fully configured cells.
            this.RiempiGrigliaZone();
        }

        /// <summary>
        /// Reloads the timer source with exactly general.MAX_NUM_TIMERS rows, one per timer index.
        /// It takes each description from _ram.Descrizioni.timers and starts both flags unchecked.
        /// </summary>
        private void RiempiGrigliaTimer()
        {
            // Clearing first lets this method be called again without adding a second set of rows.
            this.ultraDataSourceTimer.Rows.Clear();
            // The loop reads timers[i] for every i below MAX_NUM_TIMERS, so the timers array must
            // hold at least that many entries or the indexer throws.
            for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                // Values are positional and must match the column order _ID, _DESCRIZIONE,
                // _ABILITATO, _ATTIVO. For i = 0 the row is {0, timers[0].descrizione, false,
                // false}, so both check boxes start cleared.
                this.ultraDataSourceTimer.Rows.Add(new object[] { i, this._ram.Descrizioni.timers[i].descrizione, false, false });
            }
        }

        /// <summary>
        /// Sets up the timer grid (grdTimer over ultraDataSourceTimer) with four columns: an
        /// identifier, a description and two flag check boxes. It then calls RiempiGrigliaTimer to
        /// load the rows.
        /// </summary>
        private void CreaTabellaTimer()
        {
            // Row height is fixed at 0x16, that is 22 pixels; the zone grid leaves its row height
            // at the default.
            this.grdTimer.DisplayLayout.Override.DefaultRowHeight = 0x16;
            this.grdTimer.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            UltraGridBand band = this.grdTimer.DisplayLayout.Bands[0];
            // The timer grid has only two header groups, both with empty captions and the same
            // pale header colour as the zone grid's first two groups. It has no command group.
            UltraGridGroup group = band.Groups.Add("des", "");
            UltraGridGroup group2 = band.Groups.Add("ini", "");
            group.Header.Appearance.BackColor = Color.FromArgb(0xfb, 0xed, 0xc0);
            group.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            group.Header.Appearance.ForeColor = Color.White;
            group2.Header.Appearance.BackColor = Color.FromArgb(0xfb, 0xed, 0xc0);
            group2.Header.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            group2.Header.Appearance.ForeColor = Color.White;
            // Rows are cleared before the columns are declared, as in the zone setup;
            // RiempiGrigliaTimer clears them again before adding.
            this.ultraDataSourceTimer.Rows.Clear();
            this.ultraDataSourceTimer.Band.Key = "RIGHE";
            this.ultraDataSourceTimer.Band.Columns.Add("_ID");
            this.ultraDataSourceTimer.Band.Columns.Add("_DESCRIZIONE").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // _DESCRIZIONE and both flag columns are read-only on the data source, so _ID is the
            // only column without a ReadOnly setting.
            this.ultraDataSourceTimer.Band.Columns.Add("_ABILITATO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSourceTimer.Band.Columns.Add("_ATTIVO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // The two flag columns render as check boxes that match the two false values each row
            // starts with.
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ABILITATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ATTIVO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // _ID and _DESCRIZIONE go under "des" and the two flags under "ini", mirroring the
            // zone grid's first two groups.
            group.Columns.Add(this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"]);
            group.Columns.Add(this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group2.Columns.Add(this.grdTimer.DisplayLayout.Bands[0].Columns["_ABILITATO"]);
            group2.Columns.Add(this.grdTimer.DisplayLayout.Bands[0].Columns["_ATTIVO"]);
            // Column moving is disabled so the grouped layout cannot be rearranged by dragging.
            this.grdTimer.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            // Widths are 30 (0x1e), 120, 120 and 120 pixels, so the "des" group totals 150 and the
            // "ini" group totals 240.
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"].Width = 0x1e;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ABILITATO"].Width = 120;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ATTIVO"].Width = 120;
            // The _ID and _DESCRIZIONE captions reuse indices 0x91 and 0x92, so both grids label
            // these columns with the same text.
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x91, true);
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0x92, true);
            this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // The flag captions use indices 0xa5 and 0xa6, the next two after the last zone
            // caption index, 0xa4.
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ABILITATO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0xa5, true);
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ABILITATO"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ABILITATO"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ATTIVO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, this._DatiGlobali.StringheGlobali, 0xa6, true);
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ATTIVO"].Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
            this.grdTimer.DisplayLayout.Bands[0].Columns["_ATTIVO"].Header.Appearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            // The fill comes last because rows are added as positional arrays that need all four
            // columns to already exist.
            this.RiempiGrigliaTimer();
        }
    }
}
