/*
 * Fills the per-area statistics pages of the form from the sample held in _StatCias. StructToForm
 * first trims the tab pages to the number of areas, then calls StructToForm_Area for each area.
 * StructToForm_Area writes that area's labels, rebuilds its two charts and finally calls
 * StructToForm_GrigliaZone to refill its zone grid. Rows in each grid are positional, so they rely
 * on the column layout that CreaRiepilogoDispositiviArea builds for every entry of
 * _RamGlobale.prg_cias.AreeCIAS. Times arrive as sec/usec pairs and are shown as seconds with a
 * fractional part, while event codes are turned into localized text by CodificaEvento.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
    public partial class frmStatisticheCIAS : Form
    {
        /// <summary>
        /// Builds the layout of every area's device grid: twelve read-only columns in a band keyed
        /// "RIGHE", their widths and localized captions, and four header groups above them. The
        /// loop runs over _RamGlobale.prg_cias.AreeCIAS rather than _StatCias.Aree, so the number
        /// of grids prepared follows that array.
        /// </summary>
        private void CreaRiepilogoDispositiviArea()
        {
            UltraGrid sGrigliaDispositivi;
            UltraGridGroup sGruppoBase = null;
            UltraGridGroup sGruppoDatiPolling = null;
            UltraGridGroup sGruppoBase1 = null;
            UltraGridGroup sGruppoDatiEventi = null;

            // The same area index picks both the datasource and the grid, through
            // SelezionaDatasource and SelezionaDatagrid, so the two must stay paired for each
            // index.
            for (int indiceArea = 0; indiceArea < _RamGlobale.prg_cias.AreeCIAS.Length; indiceArea++)
            {
                UltraDataSource sDatasource = SelezionaDatasource(indiceArea);
                sGrigliaDispositivi = SelezionaDatagrid(indiceArea);

                sDatasource.Rows.Clear();
                sDatasource.Band.Key = "RIGHE";
                // The order of these Add calls is the order in which StructToForm_GrigliaZone
                // lists values in each row's object array. Adding, removing or moving a column
                // here means changing that array in the same way.
                sDatasource.Band.Columns.Add("_ID_DISPOSITIVO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_NUM_POLLING").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_LAST_TIME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_MIN_TIME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_MAX_TIME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_TOT_TIME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_TOT_TIMEOUT").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_TOT_PREALLARME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_TOT_ALLARME").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_TOT_TAMPER").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_TOT_FAULT").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                sDatasource.Band.Columns.Add("_LAST_EVENT").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

                // Captions come from string table 30155, entries 129 to 140, one per column in the
                // same order as the columns. The grid band is looked up by the key "RIGHE" given
                // to the datasource band above.
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_ID_DISPOSITIVO"].Width = 30;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_ID_DISPOSITIVO"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 129, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_NUM_POLLING"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_NUM_POLLING"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 130, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_LAST_TIME"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_LAST_TIME"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 131, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_MIN_TIME"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_MIN_TIME"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 132, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_MAX_TIME"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_MAX_TIME"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 133, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_TIME"].Width = 120;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_TIME"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 134, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_TIMEOUT"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_TIMEOUT"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 135, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_PREALLARME"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_PREALLARME"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 136, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_ALLARME"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_ALLARME"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 137, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_TAMPER"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_TAMPER"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 138, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_FAULT"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_TOT_FAULT"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 139, true));
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_LAST_EVENT"].Width = 70;
                sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"].Columns["_LAST_EVENT"].Header.Caption = (StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 140, true));

                // Four header groups split the band. "base" has an empty caption and sits over the
                // device id. "polling" (string 141) covers the five polling columns. "base1" has
                // an empty caption and sits over the timeout total. "eventi" (string 142) covers
                // the five event columns.
                UltraGridBand razBand = sGrigliaDispositivi.DisplayLayout.Bands["RIGHE"];
                sGruppoBase = razBand.Groups.Add("base", "");
                sGruppoDatiPolling = razBand.Groups.Add("polling", StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 141, true));
                sGruppoBase1 = razBand.Groups.Add("base1", "");
                sGruppoDatiEventi = razBand.Groups.Add("eventi", StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 142, true));

                // The columns are taken from Bands[0] while the groups were added to
                // Bands["RIGHE"], so the RIGHE band is expected to be the grid's first band.
                sGruppoBase.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_ID_DISPOSITIVO"]);
                sGruppoDatiPolling.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_NUM_POLLING"]);
                sGruppoDatiPolling.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_LAST_TIME"]);
                sGruppoDatiPolling.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_MIN_TIME"]);
                sGruppoDatiPolling.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_MAX_TIME"]);
                sGruppoDatiPolling.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_TOT_TIME"]);
                sGruppoBase1.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_TOT_TIMEOUT"]);
                sGruppoDatiEventi.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_TOT_PREALLARME"]);
                sGruppoDatiEventi.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_TOT_ALLARME"]);
                sGruppoDatiEventi.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_TOT_TAMPER"]);
                sGruppoDatiEventi.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_TOT_FAULT"]);
                sGruppoDatiEventi.Columns.Add(sGrigliaDispositivi.DisplayLayout.Bands[0].Columns["_LAST_EVENT"]);
            }
        }

        /// <summary>
        /// Turns a last-event code into localized text. The codes 4, 8, 16 and 128 map to strings
        /// 143 to 146, and any other value, including 0, gives an empty string. For example, 16
        /// gives string 145 and 3 gives "". The code is compared as a whole, so a value combining
        /// two of these bits, such as 12, also gives "".
        /// </summary>
        private string CodificaEvento(int iEvento)
        {
            string sRis = "";

            switch (iEvento)
            {
                case 4:
                    sRis = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 143, true);
                    break;
                case 8:
                    sRis = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 144, true);
                    break;
                case 16:
                    sRis = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 145, true);
                    break;
                case 128:
                    sRis = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 146, true);
                    break;
            }

            return sRis;
        }

        /// <summary>
        /// Refills one area's grid with one row per entry of _StatCias.Aree[indiceArea].zone. The
        /// rows are cleared first, so when Aree or the zone array is null the grid is left empty
        /// rather than showing the previous sample.
        /// </summary>
        private void StructToForm_GrigliaZone(int indiceArea)
        {
            UltraDataSource sDatasource = SelezionaDatasource(indiceArea);

            sDatasource.Rows.Clear();

            if (_StatCias.Aree != null && _StatCias.Aree[indiceArea].zone != null)
            {
                for (int indiceZone = 0; indiceZone < _StatCias.Aree[indiceArea].zone.Length; indiceZone++)
                {
                    // An exception while building or adding a zone's row is swallowed. That zone
                    // simply gets no row and the loop goes on with the next one.
                    try
                    {
                        // Values follow the column order set in CreaRiepilogoDispositiviArea. Each
                        // time is sec + usec × 10^-6, turned into a string with the current
                        // culture's format. For example, sec 2 and usec 500000 give 2.5, shown as
                        // "2.5" or "2,5" depending on the culture.
                        sDatasource.Rows.Add(new object[]
                        {
                            _StatCias.Aree[indiceArea].zone[indiceZone].Addr, 
                            _StatCias.Aree[indiceArea].zone[indiceZone].stat.numPolling, 
                            Convert.ToDouble(_StatCias.Aree[indiceArea].zone[indiceZone].stat.lastTime.sec + _StatCias.Aree[indiceArea].zone[indiceZone].stat.lastTime.usec * (Math.Pow(10, -6))).ToString(),
                            Convert.ToDouble(_StatCias.Aree[indiceArea].zone[indiceZone].stat.minTime.sec + _StatCias.Aree[indiceArea].zone[indiceZone].stat.minTime.usec * (Math.Pow(10, -6))).ToString(), 
                            Convert.ToDouble(_StatCias.Aree[indiceArea].zone[indiceZone].stat.maxTime.sec + _StatCias.Aree[indiceArea].zone[indiceZone].stat.maxTime.usec * (Math.Pow(10, -6))).ToString(), 
                            Convert.ToDouble(_StatCias.Aree[indiceArea].zone[indiceZone].stat.totTime.sec + _StatCias.Aree[indiceArea].zone[indiceZone].stat.totTime.usec * (Math.Pow(10, -6))).ToString(), 
                            _StatCias.Aree[indiceArea].zone[indiceZone].stat.totTimeout,
                            _StatCias.Aree[indiceArea].zone[indiceZone].stat.totPreAllarme, 
                            _StatCias.Aree[indiceArea].zone[indiceZone].stat.totAllarme, 
                            _StatCias.Aree[indiceArea].zone[indiceZone].stat.totTamper, 
                            _StatCias.Aree[indiceArea].zone[indiceZone].stat.totFault, 
                            CodificaEvento(_StatCias.Aree[indiceArea].zone[indiceZone].stat.lastEvent)
                        });
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

		/// <summary>
		/// Shows one area's figures. The labels are found by name, with a 1-based suffix: index 0
		/// looks for "txtIPAddress_A1" and the others, searched recursively inside tcAree. The [0]
		/// indexing throws when a label with that name does not exist.
		/// </summary>
		private void StructToForm_Area(int indice)
		{
            Label labAddr = (Label)tcAree.Controls.Find("txtIPAddress_A" + (indice + 1).ToString(), true)[0];
            Label labPorta = (Label)tcAree.Controls.Find("txtPorta_A" + (indice + 1).ToString(), true)[0];
            Label labTotTime = (Label)tcAree.Controls.Find("txtTotTime_A" + (indice + 1).ToString(), true)[0];
            Label labLastTime = (Label)tcAree.Controls.Find("txtLastTime_A" + (indice + 1).ToString(), true)[0];
            Label labMinTime = (Label)tcAree.Controls.Find("txtMinTime_A" + (indice + 1).ToString(), true)[0];
            Label labMaxTime = (Label)tcAree.Controls.Find("txtMaxTime_A" + (indice + 1).ToString(), true)[0];
            Label labLastEvent = (Label)tcAree.Controls.Find("txtLastEvent_A" + (indice + 1).ToString(), true)[0];

            labAddr.Text = _StatCias.Aree[indice].IP;
            labPorta.Text = _StatCias.Aree[indice].Porta.ToString();
            // Same conversion as the grid: for example, totTime with sec 10 and usec 250000
            // becomes 10.25.
            labTotTime.Text = (Convert.ToDouble(_StatCias.Aree[indice].stat.totTime.sec + _StatCias.Aree[indice].stat.totTime.usec * (Math.Pow(10, -6)))).ToString();
            labLastTime.Text = (Convert.ToDouble(_StatCias.Aree[indice].stat.lastTime.sec + _StatCias.Aree[indice].stat.lastTime.usec * (Math.Pow(10, -6)))).ToString();
            labMinTime.Text = (Convert.ToDouble(_StatCias.Aree[indice].stat.minTime.sec + _StatCias.Aree[indice].stat.minTime.usec * (Math.Pow(10, -6)))).ToString();
            labMaxTime.Text = (Convert.ToDouble(_StatCias.Aree[indice].stat.maxTime.sec + _StatCias.Aree[indice].stat.maxTime.usec * (Math.Pow(10, -6)))).ToString();
            labLastEvent.Text = CodificaEvento(_StatCias.Aree[indice].stat.lastEvent);

            Chart chart;
            DataTable sDataTablePollTime;
            DataTable sDataTableEvents;

            // The polling chart is rebuilt from scratch each time. Its series and areas are
            // cleared, then a one-row table holds numPolling and totTimeout. The column names,
            // strings 118 and 119, also become the series names.
            chart = SelezionaChartPollTime(indice);
            chart.Series.Clear();
            chart.ChartAreas.Clear();
            sDataTablePollTime = new DataTable();
            DataColumn myDataColumn = null;
            myDataColumn = new DataColumn { ColumnName = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 118, true), DataType = typeof(Int32) }; sDataTablePollTime.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn { ColumnName = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 119, true), DataType = typeof(Int32) }; sDataTablePollTime.Columns.Add(myDataColumn);
            
            DataRow _drPollTime;
            _drPollTime = sDataTablePollTime.NewRow();
            _drPollTime[0] = _StatCias.Aree[indice].stat.numPolling;
            _drPollTime[1] = _StatCias.Aree[indice].stat.totTimeout;

            sDataTablePollTime.Rows.Add(_drPollTime);

            var chartAreaVolt = new ChartArea { Name = "ChartArea1" };
            chartAreaVolt.AxisX.MajorGrid.LineWidth = 0;
            chartAreaVolt.AxisY.MajorGrid.LineWidth = 0;
            chartAreaVolt.BackColor = Color.White;
            chart.ChartAreas.Add(chartAreaVolt);
            string cSerie = String.Empty;
            if (sDataTablePollTime != null)
            {
                // Data column loop
                foreach (DataColumn _dc in sDataTablePollTime.Columns)
                {
                    // One series is created per column and named after it. The #VALY{F2} tooltip
                    // keyword shows the point's Y value with two decimals. If two localized names
                    // were equal, the series would already be found, cSerie would keep the
                    // previous column's name, and that column's point would go to the earlier
                    // series.
                    if (chart.Series.FindByName(_dc.ColumnName) == null)
                    {
                        // The series doesn't exist, create it
                        cSerie = _dc.ColumnName;
                        chart.Series.Add(cSerie);
                        chart.Series[cSerie].ToolTip = string.Format("{0}: {1}", _dc.ColumnName, "#VALY{F2}");
                        // setup series font
                        chart.Series[cSerie].Font = new Font("Arial", (float)6,
                          FontStyle.Regular);
                        chart.Series[cSerie].IsValueShownAsLabel = true;
                    }
                    // Row loop
                    foreach (DataRow dr in sDataTablePollTime.Rows)
                    {
                        double val = 0;
                        // TryParse leaves val at 0 when the cell text does not parse, for example
                        // an empty DBNull cell. Each table has exactly one row, so every series
                        // gets a single point.
                        double.TryParse(dr[_dc.ColumnName].ToString(), out val);

                        chart.Series[cSerie].Points.Add(new double[] { val });
                    }
                }
            }

            // The events chart follows the same steps with four columns, strings 120 to 123. These
            // hold the totPreAllarme, totAllarme, totTamper and totFault totals of the area.
            chart = SelezionachartPre_All_Sab_Gua(indice);
            chart.Series.Clear();
            chart.ChartAreas.Clear();
            sDataTableEvents = new DataTable();
            myDataColumn = null;
            myDataColumn = new DataColumn { ColumnName = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 120, true), DataType = typeof(Int32) }; sDataTableEvents.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn { ColumnName = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 121, true), DataType = typeof(Int32) }; sDataTableEvents.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn { ColumnName = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 122, true), DataType = typeof(Int32) }; sDataTableEvents.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn { ColumnName = StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 123, true), DataType = typeof(Int32) }; sDataTableEvents.Columns.Add(myDataColumn);

            DataRow _drEvents;
            _drEvents = sDataTableEvents.NewRow();
            _drEvents[0] = _StatCias.Aree[indice].stat.totPreAllarme;
            _drEvents[1] = _StatCias.Aree[indice].stat.totAllarme;
            _drEvents[2] = _StatCias.Aree[indice].stat.totTamper;
            _drEvents[3] = _StatCias.Aree[indice].stat.totFault;

            sDataTableEvents.Rows.Add(_drEvents);

            chartAreaVolt = new ChartArea { Name = "ChartArea2" };
            chartAreaVolt.AxisX.MajorGrid.LineWidth = 0;
            chartAreaVolt.AxisY.MajorGrid.LineWidth = 0;
            chartAreaVolt.BackColor = Color.White;
            chart.ChartAreas.Add(chartAreaVolt);
            cSerie = String.Empty;
            if (sDataTableEvents != null)
            {
                // Data column loop
                foreach (DataColumn dc in sDataTableEvents.Columns)
                {
                    if (chart.Series.FindByName(dc.ColumnName) == null)
                    {
                        // The series doesn't exist, create it
                        cSerie = dc.ColumnName;
                        chart.Series.Add(cSerie);
                        chart.Series[cSerie].ToolTip = string.Format("{0}: {1}", dc.ColumnName, "#VALY{F2}");
                        // setup series font
                        chart.Series[cSerie].Font = new Font("Arial", (float)6,
                          FontStyle.Regular);
                        chart.Series[cSerie].IsValueShownAsLabel = true;
                        // set series colors
                        switch (dc.Ordinal)
                        {
                            case 0:
                                chart.Series[cSerie].Color = Color.Orange;
                                break;

                            case 1:
                                chart.Series[cSerie].Color = Color.Red;
                                break;

                            case 2:
                                chart.Series[cSerie].Color = Color.Yellow;
                                break;

                            case 3:
                                chart.Series[cSerie].Color = Color.Blue;
                                break;
                        }
                    }
                    // Row loop
                    foreach (DataRow dr in sDataTableEvents.Rows)
                    {
                        double val = 0;
                        double.TryParse(dr[dc.ColumnName].ToString(), out val);

                        chart.Series[cSerie].Points.Add(new double[] { val });
                    }
                }
            }

            // The zone grid is refreshed last, so each call that shows an area also brings its
            // per-zone rows up to date.
            StructToForm_GrigliaZone(indice);
		}

        /// <summary>
        /// Makes the tab pages match the areas, then fills each area in turn. i records the
        /// starting tab count once, and every j at or beyond Aree.Length removes the current last
        /// page. For example, with 4 tabs and 2 areas, j = 2 and j = 3 each remove one page,
        /// leaving 2. Pages are always removed from the end, so the remaining tabs keep the 1-based
        /// suffixes used by StructToForm_Area.
        /// </summary>
        private void StructToForm()
        {
			for (int i = tcAree.TabPages.Count, j = 0; j < i; j++)
			{
				if (j >= _StatCias.Aree.Length)
					tcAree.TabPages.Remove(tcAree.TabPages[tcAree.TabPages.Count - 1]);
			}

            for (int i = 0; i < _StatCias.Aree.Length; i++)
                StructToForm_Area(i);
		}
		
		#region gestori degli eventi
		
		/// <summary>
		/// Keys.Escape.GetHashCode() returns the enum's underlying value, 27, which is compared
		/// with the character code of the pressed key, so Escape closes the form.
		/// </summary>
		private void frmStatisticheCIAS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == Keys.Escape.GetHashCode())
				this.Close();
		}
		
		#endregion

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only when disposing is true, while
            // the base class is always called so the form's own handles are released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
