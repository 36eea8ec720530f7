/*
 * Builds and refreshes the monitoring form's grid of alarm areas. CreaTabellaAree lays out the
 * grid and adds one row per partition, with the description taken from _ram and every flag
 * cleared. AggiornaAree checks the firmware revision and then reads the live area state into
 * AreeRealTime. AggiornaPagina_Aree copies that state into the rows by index, so the table must be
 * created before any refresh. btnAggiornaAree_Click runs the read and then the render.
 * RiempiGrigliaZone separately fills the zone data source with the terminals that VettTermArea
 * marks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinEditors;
using Microsoft.Win32;
using Personal;

using myLib;
using General = Centrale6.general;

namespace Centrale6
{
    public partial class Living_Monitoring_NEW : Form
    {
        // gestione AREE repciclay da MonitoringF
        #region Aree

        private void CreaTabellaAree()
        {
            // Sets up the area grid in a fixed order: header groups, data source columns, column
            // styles, group membership, widths and captions. It then adds one row per partition,
            // so every later refresh can index rows 0 to MAX_NUM_PARTIZIONI-1.
            UltraGridBand ultraGridBand;
            UltraGridGroup ultraGroupDes;
            UltraGridGroup ultraGroupAct;

            {
                grdAree.DisplayLayout.Override.DefaultRowHeight = 25;
                grdAree.UseFlatMode = DefaultableBoolean.True;

                //Setto le colonne
                ultraGridBand = grdAree.DisplayLayout.Bands[0];

                // The grid gets two header groups: "des" has a blank caption and holds the status
                // columns, while "act" takes its caption from the string table and holds the
                // command column.
                ultraGroupDes = ultraGridBand.Groups.Add("des", "");
                ultraGroupAct = ultraGridBand.Groups.Add("act", myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 144, true));

                ultraGroupDes.Header.Caption = "";

                // The two groups get different header colours, and the action header also gets
                // bold white text, so the command column stands apart from the read-only status
                // block.
                ultraGroupDes.Header.Appearance.BackColor = Color.FromArgb(251, 237, 192);
                ultraGroupAct.Header.Appearance.BackColor = Color.FromArgb(255, 147, 76);

                ultraGroupAct.Header.Appearance.FontData.Bold = DefaultableBoolean.True;
                ultraGroupAct.Header.Appearance.ForeColor = Color.White;
            }

            // Any old rows are cleared before the columns are defined, so repeated setup does not
            // stack stale partition rows on top of new ones.
            ultraDataSourceAree.Rows.Clear();

            ultraDataSourceAree.Band.Key = "RIGHE";
            // Seven of the columns are read-only and show device state. Only _INSERISCI, added
            // last, is left editable.
            ultraDataSourceAree.Band.Columns.Add("_ID").ReadOnly = DefaultableBoolean.True;
            ultraDataSourceAree.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSourceAree.Band.Columns.Add("_ALLARME").ReadOnly = DefaultableBoolean.True;
            ultraDataSourceAree.Band.Columns.Add("_SABOTAGGIO").ReadOnly = DefaultableBoolean.True;
            ultraDataSourceAree.Band.Columns.Add("_MEMALLARME").ReadOnly = DefaultableBoolean.True;
            ultraDataSourceAree.Band.Columns.Add("_MEMSABOTAGGIO").ReadOnly = DefaultableBoolean.True;
            ultraDataSourceAree.Band.Columns.Add("_STATOINSERIMENTO").ReadOnly = DefaultableBoolean.True;
             ultraDataSourceAree.Band.Columns.Add("_INSERISCI");


           
            {
                grdAree.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_ID"].CellAppearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.TextVAlign = VAlign.Middle;
                // The four flag columns are drawn as checkboxes. This is why the rows added below
                // pass real booleans rather than strings for them.
                grdAree.DisplayLayout.Bands[0].Columns["_ALLARME"].Style = ColumnStyle.CheckBox;
                grdAree.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Style = ColumnStyle.CheckBox;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Style = ColumnStyle.CheckBox;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Style = ColumnStyle.CheckBox;
                grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"].CellAppearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"].CellAppearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].Style = ColumnStyle.DropDownList;
                // The cast is a plain C# cast. If GetComandiArea returns anything other than a
                // ValueList, it throws InvalidCastException and the rest of the setup does not
                // run.
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].ValueList = (ValueList)GetComandiArea();
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].CellAppearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].CellAppearance.TextVAlign = VAlign.Middle;
            }


            // Seven columns go into the descriptive group and only _INSERISCI goes into the action
            // group. The order of the Add calls sets the left-to-right order inside each group.
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_ID"]);
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_ALLARME"]);
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"]);
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_MEMALLARME"]);
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"]);
            ultraGroupDes.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"]);

            ultraGroupAct.Columns.Add(grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"]);


            // Column moving is turned off, so users cannot drag columns out of the group layout
            // built above.
            grdAree.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            {
                //Modifico le grandezze delle colonne
                grdAree.DisplayLayout.Bands[0].Columns["_ID"].Width = 30;  // ID
                grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 130;
                grdAree.DisplayLayout.Bands[0].Columns["_ALLARME"].Width = 110;
        
                grdAree.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Width = 100;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Width = 120;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Width = 160;
                grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"].Width = 130;
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].Width = 120;
            }

            {
                // The header captions come from the same string table as the group caption, using
                // consecutive indices 145 to 152 in column order.
                grdAree.DisplayLayout.Bands[0].Columns["_ID"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 145, true);
                grdAree.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_ID"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 146, true);
                grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_ALLARME"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 147, true);
                grdAree.DisplayLayout.Bands[0].Columns["_ALLARME"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_ALLARME"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 148, true);
                grdAree.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_SABOTAGGIO"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 149, true);
                grdAree.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMALLARME"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 150, true);
                grdAree.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_MEMSABOTAGGIO"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 151, true);
                grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_STATOINSERIMENTO"].Header.Appearance.TextVAlign = VAlign.Middle;
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].Header.Caption = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 152, true);
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].Header.Appearance.TextHAlign = HAlign.Center;
                grdAree.DisplayLayout.Bands[0].Columns["_INSERISCI"].Header.Appearance.TextVAlign = VAlign.Middle;
            }

            // The grid is made visible only after its columns, styles and captions are all in
            // place.
            grdAree.Visible = true;



            // aggiorno la griglia
            for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // The values follow the column order: ID, description, four checkbox flags, an
                // empty insertion state and 0 for the command. The ID is 1-based text, so
                // partition index 0 shows as "1". The counter is a byte, so MAX_NUM_PARTIZIONI
                // must stay below 256.
                this.ultraDataSourceAree.Rows.Add((i + 1).ToString(),
                                                 _ram.Descrizioni.aree[i].descrizione,
                                                 false, // quello è un booleano !
                                                 false, // quello è un booleano !
                                                 false, // quello è un booleano !
                                                 false, // quello è un booleano !
                                                "",
                                                 0);
            }
        }


        #endregion

        #region  Lettura AREE dallo STRUMENTO
        /// <summary>
        /// lettura dello stato delle aree
        /// </summary>
        private bool AggiornaAree()
        {


            // The firmware revision is read first. If that read fails, the refresh timer and the
            // reading task are stopped, and false is returned without touching AreeRealTime.
            if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware,ref _Cliente, _ram.Centrale.CodiceInstallatore))
            {
                timer1.Stop();
                timer1.Enabled = false;
                StopTaskLettura();
                return false;
            }

            // Returns true only when the real-time read returns 0. Any other code gives false and
            // leaves whatever the call wrote into AreeRealTime.
            return myComm.AreeRealTime(ref AreeRealTime) == 0;
        }

        /// <summary>
        /// Does the first read of area state and ignores whether it succeeded.
        /// </summary>
        private void InizializzaAREE()
        {
            AggiornaAree();
        }


        /// <summary>
        /// Aggiornamento dei dati dell'impianto
        /// </summary>
        private void AggiornaPagina_Aree()
        {
            // Turns each AreeRealTime entry into a row of the grid. It writes a cell only when the
            // new value differs from the one shown.
            string campo;
            bool memAllarme;
            bool memSabotaggio;
            bool sabotaggio;
            bool allarme;
            short i;

            for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {

                // Insertion codes 1 to 4 map to string-table indices 153 to 156. Any other code,
                // including 0, is shown as "--". For example, code 3 gives the text at index 155.
                switch (AreeRealTime[i].Inserimento)
                {
                    case 1:
                         campo = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 153, true); //disinserito
                        break;
                    case 2:
                    campo = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 154, true); //inserito
                        break;
                    case 3:
                    campo = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 155, true); //inserimento parziale uno
                    break;
                    case 4:
                    campo = myLib.StringheFunct.CercaStringa(30154, _DatiGlobali.StringheGlobali, 156, true); //inserimento parziale due
                    break;
                    default:
                        campo = "--";
                        break;
                }

                // A flag counts as set only when it equals exactly 1. A raw value of 2 or 255
                // shows an unchecked box.
                memAllarme = (AreeRealTime[i].MemAllarme == 1);
                memSabotaggio = (AreeRealTime[i].MemSabotaaggio == 1);
                sabotaggio = (AreeRealTime[i].Sabotaggio == 1);
                allarme = (AreeRealTime[i].Allarme == 1);

                // Values are read through grdAree.Rows[i] and written through
                // ultraDataSourceAree.Rows[i]. This relies on the grid rows staying in data source
                // order, so sorting or filtering the grid would pair cells with the wrong
                // partition.
                if (Convert.ToString(grdAree.Rows[i].Cells["_STATOINSERIMENTO"].Value) != campo)
                    ultraDataSourceAree.Rows[i]["_STATOINSERIMENTO"] = campo;

                // Each flag is compared before it is assigned, so unchanged cells are not
                // rewritten on every refresh. Convert.ToBoolean reads the bool that
                // CreaTabellaAree stored.
                if (Convert.ToBoolean(grdAree.Rows[i].Cells["_MEMALLARME"].Value) != memAllarme)
                    ultraDataSourceAree.Rows[i]["_MEMALLARME"] = memAllarme;

                if (Convert.ToBoolean(grdAree.Rows[i].Cells["_MEMSABOTAGGIO"].Value) != memSabotaggio)
                    ultraDataSourceAree.Rows[i]["_MEMSABOTAGGIO"] = memSabotaggio;

                if (Convert.ToBoolean(grdAree.Rows[i].Cells["_SABOTAGGIO"].Value) != sabotaggio)
                    ultraDataSourceAree.Rows[i]["_SABOTAGGIO"] = sabotaggio;

                if (Convert.ToBoolean(grdAree.Rows[i].Cells["_ALLARME"].Value) != allarme)
                    ultraDataSourceAree.Rows[i]["_ALLARME"] = allarme;

                // Risento le checkbox
                grdAree.Rows[i].Update();


            }



        }

        #endregion

        /// <summary>
        /// Reads the device and then redraws. The redraw runs even when AggiornaAree returns false,
        /// and then it shows the contents AreeRealTime had before.
        /// </summary>
        private void btnAggiornaAree_Click(object sender, EventArgs e)
        {
            AggiornaAree();
            AggiornaPagina_Aree();
        }


        /// <summary>
        /// Rebuilds the zone rows from scratch. A terminal is listed only when its type qualifies
        /// and its VettTermArea entry is true.
        /// </summary>
        private void RiempiGrigliaZone()
        {
            // riempimento dati iniziali
            ultraDataZone.Rows.Clear();

            // Terminals of type 0, 2 or 3 may add a row at their own index i. Type 3 terminals can
            // also add a second row at i + MAX_NUM_TERMINALI_LOGICI.
            for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
            {
                if (_ram.Terminali[i].tipo_term == 0 ||
                    _ram.Terminali[i].tipo_term == 2 ||
                    _ram.Terminali[i].tipo_term == 3)
                {
                    // Each row carries ten values: the index, the logical description, seven false
                    // flags and a final 0. These must match the columns of ultraDataZone.
                    if (VettTermArea[i])
                    {
                        ultraDataZone.Rows.Add(i, _ram.Descrizioni.logici[i].descrizione, false, false, false, false, false, false, false, 0);
                    }
                }

                // A type 3 terminal with both flags set produces two rows. For example, with
                // MAX_NUM_TERMINALI_LOGICI at 100, terminal 5 would add rows for indices 5 and
                // 105.
                if (_ram.Terminali[i].tipo_term == 3)
                {
                    // VettTermArea and _ram.Descrizioni.logici must both hold at least
                    // MAX_NUM_TERMINALI_LOGICI plus the highest type 3 index. Otherwise this
                    // lookup throws IndexOutOfRangeException.
                    if (VettTermArea[i + general.MAX_NUM_TERMINALI_LOGICI])
                    {
                        ultraDataZone.Rows.Add(i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, false, false, false, false, false, false, false, 0);
                    }

                }
            }
        }
    }

}
