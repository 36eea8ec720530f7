/*
 * Builds the device summary grid for every CIAS area. Each area index gets one data source and one
 * grid, and each pair receives the same ten columns, localized headers, widths, dropdown lists and
 * three header groups. SelezionaDatasource and SelezionaDatagrid must return the pair for the same
 * index, because columns are added to the data source and then styled through the grid layout
 * under the band key RIGHE. Dropdown choices come from GetUscite for the output columns and from
 * GetUDMTimeout for the timeout unit.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale5
{
	/// <summary>
	/// Summary description for ucConf_CIAS.	
	/// </summary>
	public partial class ucConf_CIAS : System.Windows.Forms.UserControl
	{
        //####################Funzioni##################
        private void CreaRiepilogoDispositiviArea()
        {
            UltraGrid d;
            UltraDataSource ds;
            // gpbase and gpout are declared outside the loop but reassigned on each pass, so after
            // the loop they hold only the last area's groups.
            UltraGridGroup gpbase=null;
            UltraGridGroup gpout = null;
            // Runs once per entry in AreeCIAS, and an empty array leaves every grid untouched. The
            // same index i picks both the data source and the grid.
            for (int i = 0; i < _RamGlobale.prg_cias.AreeCIAS.Length; i++)
            {
                ds = SelezionaDatasource(i);
                d = SelezionaDatagrid(i);
                // Clears existing rows so the area starts with no devices. Columns and groups
                // added below are not removed here.
                ds.Rows.Clear();
                // The key must be set before the grid lookups below, which address the band as
                // "RIGHE". Later the same band is reached as Bands[0], so both names refer to the
                // one root band.
                ds.Band.Key = "RIGHE";

                ds.Band.Columns.Add("_ID_DISPOSITIVO");
                ds.Band.Columns.Add("_DESCR_DISPOSITIVO");
                ds.Band.Columns.Add("_ALLARME");
                ds.Band.Columns.Add("_PREALLARME");
                ds.Band.Columns.Add("_SABOTAGGIO");
                ds.Band.Columns.Add("_GUASTO");
                ds.Band.Columns.Add("_TIMEOUT");
                ds.Band.Columns.Add("_UDM_TIMEOUT");
                ds.Band.Columns.Add("_OUT_TIMEOUT");
                // The data column is read-only, so the tick cell, which the grid shows as a
                // button, cannot be typed into.
                ds.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
                
                d.DisplayLayout.Bands["RIGHE"].Columns["_ID_DISPOSITIVO"].Width = 30;
                // Headers come from the shared string table _DatiGlobali.StringheGlobali. The
                // first argument selects the set (30153 for the device and event columns, 30155
                // for the timeout columns) and the third selects the entry within it.
                d.DisplayLayout.Bands["RIGHE"].Columns["_ID_DISPOSITIVO"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 111, true);

                d.DisplayLayout.Bands["RIGHE"].Columns["_DESCR_DISPOSITIVO"].MaxLength = 80;
                d.DisplayLayout.Bands["RIGHE"].Columns["_DESCR_DISPOSITIVO"].Width = 130;
                d.DisplayLayout.Bands["RIGHE"].Columns["_DESCR_DISPOSITIVO"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 112, true);               
                
                d.DisplayLayout.Bands["RIGHE"].Columns["_ALLARME"].Style = ColumnStyle.DropDownList;
                d.DisplayLayout.Bands["RIGHE"].Columns["_ALLARME"].Width = 80;
                d.DisplayLayout.Bands["RIGHE"].Columns["_ALLARME"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 113, true);
                // GetUscite is called separately for each output column, so each dropdown gets the
                // list returned by its own call.
                d.DisplayLayout.Bands["RIGHE"].Columns["_ALLARME"].ValueList = GetUscite();

                d.DisplayLayout.Bands["RIGHE"].Columns["_PREALLARME"].Style =ColumnStyle.DropDownList;
                d.DisplayLayout.Bands["RIGHE"].Columns["_PREALLARME"].Width = 80;
                d.DisplayLayout.Bands["RIGHE"].Columns["_PREALLARME"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 114, true);               
                d.DisplayLayout.Bands["RIGHE"].Columns["_PREALLARME"].ValueList = GetUscite();

                d.DisplayLayout.Bands["RIGHE"].Columns["_SABOTAGGIO"].Style = ColumnStyle.DropDownList;
                d.DisplayLayout.Bands["RIGHE"].Columns["_SABOTAGGIO"].Width = 80;
                d.DisplayLayout.Bands["RIGHE"].Columns["_SABOTAGGIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 115, true);               
                d.DisplayLayout.Bands["RIGHE"].Columns["_SABOTAGGIO"].ValueList = GetUscite();

                d.DisplayLayout.Bands["RIGHE"].Columns["_GUASTO"].Style =ColumnStyle.DropDownList;
                d.DisplayLayout.Bands["RIGHE"].Columns["_GUASTO"].Width = 80;
                d.DisplayLayout.Bands["RIGHE"].Columns["_GUASTO"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 116, true);               
                d.DisplayLayout.Bands["RIGHE"].Columns["_GUASTO"].ValueList = GetUscite();

                // The timeout columns draw captions 114–116 from set 30155, not 30153. Their
                // headers therefore differ from the preallarme, sabotaggio and guasto headers even
                // though the indices match.
                d.DisplayLayout.Bands["RIGHE"].Columns["_TIMEOUT"].Header.Caption = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 114, true);
                d.DisplayLayout.Bands["RIGHE"].Columns["_TIMEOUT"].MaxValue = 65535;
                d.DisplayLayout.Bands["RIGHE"].Columns["_TIMEOUT"].Width = 60;
                d.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TIMEOUT"].Style = ColumnStyle.DropDownList;
                d.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TIMEOUT"].Width = 120;
                d.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TIMEOUT"].Header.Caption = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 115, true);
                // The timeout unit uses its own list from GetUDMTimeout instead of the output
                // list.
                d.DisplayLayout.Bands["RIGHE"].Columns["_UDM_TIMEOUT"].ValueList = GetUDMTimeout();

                d.DisplayLayout.Bands["RIGHE"].Columns["_OUT_TIMEOUT"].Style =ColumnStyle.DropDownList;
                d.DisplayLayout.Bands["RIGHE"].Columns["_OUT_TIMEOUT"].Width = 105;
                d.DisplayLayout.Bands["RIGHE"].Columns["_OUT_TIMEOUT"].Header.Caption = myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 116, true);               
                d.DisplayLayout.Bands["RIGHE"].Columns["_OUT_TIMEOUT"].ValueList = GetUscite();

                d.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
                d.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.Button;
                d.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 117, true);

                UltraGridBand a;
                a = d.DisplayLayout.Bands["RIGHE"];
                // Three header groups split the row. base holds the identity and event-output
                // columns, timeout holds the value, unit and output columns, and base1 holds only
                // the tick button. base and base1 have blank captions, and only timeout gets a
                // title (entry 113 of set 30155).
                gpbase = a.Groups.Add("base", "");
                gpout = a.Groups.Add("timeout", myLib.StringheFunct.CercaStringa(30155, _DatiGlobali.StringheGlobali, 113, true));
                UltraGridGroup gpbase1 = a.Groups.Add("base1", "");

                // Columns are placed into groups through Bands[0], which is the same band reached
                // as "RIGHE" above.
                gpbase.Columns.Add(d.DisplayLayout.Bands[0].Columns["_ID_DISPOSITIVO"]);
                gpbase.Columns.Add(d.DisplayLayout.Bands[0].Columns["_DESCR_DISPOSITIVO"]);
                gpbase.Columns.Add(d.DisplayLayout.Bands[0].Columns["_ALLARME"]);
                gpbase.Columns.Add(d.DisplayLayout.Bands[0].Columns["_PREALLARME"]);
                gpbase.Columns.Add(d.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"]);
                gpbase.Columns.Add(d.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                gpout.Columns.Add(d.DisplayLayout.Bands[0].Columns["_TIMEOUT"]);
                gpout.Columns.Add(d.DisplayLayout.Bands[0].Columns["_UDM_TIMEOUT"]);
                gpout.Columns.Add(d.DisplayLayout.Bands[0].Columns["_OUT_TIMEOUT"]);
                gpbase1.Columns.Add(d.DisplayLayout.Bands[0].Columns["_SPUNTA"]);
            }
        }

        private void ucConfCIAS_Load(object sender, System.EventArgs e)
        {
                     
        }        
	}
}
