// Living_Uscite's InitializeComponent, CreaRiepilogoUscite_30, TERMINALE_BIBLIOTECA and the detail cell's click, which
// its Centrale5 pieces use and none holds. The layout is the plain page of the sibling Living_* summaries (Living_Chiavi):
// tool strip on top, one tab with the grid bound to ultraDataSource1.
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using myLib;

namespace Centrale5
{
    public partial class Living_Uscite
    {
        /// <summary>
        /// The terminal kinds that are outputs. (inferred: from CreaRiepilogoUscite_40 and Centrale6's Living_Uscite,
        /// which list output terminals as tipo_term 1 or 2, "uscita o combinatore"; which name is 1 is a guess, and
        /// the callers only test the pair together.)
        /// </summary>
        private static class TERMINALE_BIBLIOTECA
        {
            /// <summary>
            /// Callers compare tipo_term against both constants together, so which value is which
            /// does not change which terminals get a row.
            /// </summary>
            public const byte TERM_USC_N_CHIUSO = 1;
            public const byte TERM_USC_POS = 2;
        }

        /// <summary>
        /// Docking follows the reverse of the order controls are added. The tool strip is added
        /// after the tab control, so it takes the top edge first and the tab control fills the
        /// rest. The same applies on the tab page: the link label docks on top and the grid fills
        /// the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            TabControl tcRiepGenerico = new TabControl();
            this.ultraDataSource1 = new UltraDataSource();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.tpRiepilogo = new TabPage();
            this.dgUscite = new UltraGrid();
            this.lntEliminaTutti = new LinkLabel();
            this.SuspendLayout();

            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripProgressBar1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(873, 50);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Visible = false;

            this.lntEliminaTutti.Dock = DockStyle.Top;
            this.lntEliminaTutti.Name = "lntEliminaTutti";

            this.dgUscite.DataSource = this.ultraDataSource1;
            this.dgUscite.Dock = DockStyle.Fill;
            this.dgUscite.Name = "dgUscite";
            this.dgUscite.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.dgUscite.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.dgUscite.UpdateMode = UpdateMode.OnCellChangeOrLostFocus;
            this.dgUscite.ClickCell += new ClickCellEventHandler(this.dgUscite_ClickCell);

            this.tpRiepilogo.Controls.Add(this.dgUscite);
            this.tpRiepilogo.Controls.Add(this.lntEliminaTutti);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new Padding(3);
            tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            tcRiepGenerico.Dock = DockStyle.Fill;
            tcRiepGenerico.Name = "tcRiepGenerico";

            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(873, 702);
            this.Controls.Add(tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Uscite";
            this.FormClosing += new FormClosingEventHandler(this.Living_Uscite_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The _DETTAGLIO cell (the hand) of a terminal's output opens its page, as the Zone page's opens a zone's; a
        /// fixed output (negative _ID) has no such page in this module, so its cell leaves this page open.
        /// </summary>
        private void dgUscite_ClickCell(object sender, ClickCellEventArgs e)
        {
            // Fixed outputs have _ID values of -1, -2 and so on, so only terminal rows pass this
            // test. For example, a terminal with _ID 7 at grid row 12 passes "7" as the item and
            // "12" as the last argument.
            if (e.Cell.Column.Key == "_DETTAGLIO" && System.Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value) >= 0)
                _myMainForm.VaiAScheda("USCITA", System.Convert.ToString(e.Cell.Row.Cells["_ID"].Value), "", "O", "", e.Cell.Row.Index.ToString());
        }

        /// <summary>
        /// Grid for 3.0 and 3.1 firmware: the columns of the 1.0/2.0 grid plus _TIPOLOGIA, in the order of the values
        /// StructToFormUscite_30 adds, which fills the rows; headers and styles as in the other firmware grids.
        /// </summary>
        private void CreaRiepilogoUscite_30()
        {
            ultraDataSource1.Rows.Clear();
            ultraDataSource1.Band.Key = "RIGHE";
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // StructToFormUscite_30 adds values by position, so the columns are numbered 0 to 18
            // in this order. Write-back then reads description 1, time 3, option bits from 5 to
            // 12, extra option 13 and type 18 (_TIPOLOGIA), so reordering this list breaks both
            // load and save.
            foreach (string col in new[] { "_TEMPO_MONO", "_UDM_TEMPO_MONO", "_NORM_CHIUSA", "_MONOSTRABILE", "_BUZZER", "_LAMPEGGIANTE", "_NO_DISATT",
                "_USO_FUTURO", "_DIMMER", "_USO_RELE", "_DOMOTICA", "_ID", "_LISTA_EVENTI", "_LISTA_CODICI", "_LISTA_SCENARI", "_TIPOLOGIA" })
                ultraDataSource1.Band.Columns.Add(col);

            // Runs before the grid band is set up. It locks _DIMMER, _USO_RELE and _NO_DISATT
            // cells by key, so those columns must already exist on the data source.
            StructToFormUscite_30();

            UltraGridBand band = dgUscite.DisplayLayout.Bands[0];
            band.ColHeaderLines = 10;
            // The first group has an empty header and holds the identity and timing columns.
            UltraGridGroup group = band.Groups.Add("ini", "");
            foreach (string col in new[] { "_DETTAGLIO", "_DESCRIZIONE", "_DESCFISICO", "_TEMPO_MONO", "_UDM_TEMPO_MONO" })
                group.Columns.Add(band.Columns[col]);
            UltraGridGroup group2 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            string[] opzioni = { "_NORM_CHIUSA", "_MONOSTRABILE", "_BUZZER", "_LAMPEGGIANTE", "_NO_DISATT", "_USO_FUTURO", "_DIMMER", "_USO_RELE", "_DOMOTICA" };
            // These are paired by position with opzioni and are not in ascending order, so
            // _NO_DISATT takes 106 and _USO_FUTURO takes 105. Keep the two arrays aligned when an
            // option is added.
            int[] indici = { 100, 101, 102, 103, 106, 105, 108, 109, 110 };
            for (int i = 0; i < opzioni.Length; i++)
            {
                group2.Columns.Add(band.Columns[opzioni[i]]);
                // The cells hold the bools from IsBitSet, which write-back turns back into bits
                // with Convert.ToBoolean.
                band.Columns[opzioni[i]].Style = ColumnStyle.CheckBox;
                band.Columns[opzioni[i]].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, indici[i], true);
            }
            foreach (string col in new[] { "_LISTA_EVENTI", "_LISTA_CODICI", "_LISTA_SCENARI" })
            {
                group2.Columns.Add(band.Columns[col]);
                // These cells hold caption strings from CercaStringa rather than data, and
                // write-back never reads them.
                band.Columns[col].Style = ColumnStyle.Button;
            }
            group2.Columns.Add(band.Columns["_TIPOLOGIA"]);

            band.Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
            band.Columns["_UDM_TEMPO_MONO"].Style = ColumnStyle.DropDownList;
            band.Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();
            band.Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
            band.Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
            band.Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            band.Columns["_TEMPO_MONO"].MaxValue = 10000000;
            band.Columns["_DOMOTICA"].Hidden = true;
            // Hidden columns stay in the rows, so the click handler and formToStructUscite_30_40
            // can still read _ID.
            band.Columns["_ID"].Hidden = true;
            // This limits what write-back stores in the logical or fixed description.
            band.Columns["_DESCRIZIONE"].MaxLength = 16;
            band.Columns["_DETTAGLIO"].Header.Caption = "";
            band.Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            band.Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            band.Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
            band.Columns["_TIPOLOGIA"].Style = ColumnStyle.DropDownList;
            band.Columns["_TIPOLOGIA"].Header.Caption = StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 100, true);
            // The cell holds the raw tipo_uscita byte, and write-back reads it with
            // Convert.ToByte.
            band.Columns["_TIPOLOGIA"].ValueList = GetTIPOLOGIAOUT();

            RidimensionaColonneUscite();
            dgUscite.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
        }
    }
}
