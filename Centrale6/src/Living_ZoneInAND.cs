/*
 * Shows the AND-zone table from the shared RAM image in a grouped UltraGrid, and writes the
 * descriptions back when the form closes. The constructor first builds the grid columns in
 * CreaRiepilogoConfZoneInAND and then fills one row per AND zone in StructToForm. That order is
 * required because each row is added as a positional array that must match the column order. Each
 * row has five slots, each with a group type, an event and an activation value, plus a time value.
 * The dropdowns come from GetTipologia, GetEventoZona or GetEventoTerm, and GetATTRIP. Clicking
 * the detail image or double-clicking a row asks the main form to open that entry's detail page. A
 * nested draw filter paints the time column header vertically.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTree;
using myLib;
using Personal;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale6
{
	public class Living_ZoneInAND : Form
	{
		/// <summary>
		/// Shared configuration image. Rows are read from zone_in_and and Descrizioni.logici, and
		/// both StructToForm and FormToStruct write back into it.
		/// </summary>
		private general.Tag_RAM_Globale _ram;

		/// <summary>
		/// Global data whose StringheGlobali table supplies every localized caption shown by this
		/// form.
		/// </summary>
		private globaldef.globaldatatype _datiglob;

		/// <summary>
		/// Customer record; only its Modello is read, and it is passed to the header draw filter.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;

		/// <summary>
		/// Main window; it supplies the image list for the detail column and the VaiAScheda
		/// navigation called by both click handlers.
		/// </summary>
		private frmMain _myMainForm;

		private UltraProgressBar _pb;

		private personalSettings mypers;

		private IContainer components;

		protected ToolStrip toolStrip1;

		private ToolStripButton toolStripButton1;

		private ToolStripButton toolStripButton2;

		private ToolStripButton toolStripButton3;

		private ToolStripButton toolStripButton4;

		private ToolStripProgressBar toolStripProgressBar1;

		private TabControl tcRiepGenerico;

		private TabPage tpRiepilogo;

		private Panel panel1;

		private UltraGrid dgZoneinAND;

		private PictureBox pbPaste;

		private PictureBox pbCopy;

		/// <summary>
		/// Data source behind dgZoneinAND. Its columns are created at run time in
		/// CreaRiepilogoConfZoneInAND, not in InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource dsZoneinAND;

		private ImageList imageList1;

		private Panel pnlMain;

		/// <summary>
		/// Replaces the designer's toolbar color with the skin color built from the RGB parts held
		/// in myLib.general.
		/// </summary>
		private void ApplicaSkin()
		{
			Color backColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			toolStrip1.BackColor = backColor;
		}

		/// <summary>
		/// Order matters here. InitializeComponent must create the controls before the skin,
		/// captions and grid layout are applied. The columns must also exist before StructToForm
		/// adds rows by position.
		/// </summary>
		public Living_ZoneInAND(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente, ref UltraProgressBar pb, frmMain myMainForm)
		{
			mypers = new personalSettings();
			InitializeComponent();
			ApplicaSkin();
			_ram = ram;
			_datiglob = datiglob;
			_Cliente = Cliente;
			_pb = pb;
			_myMainForm = myMainForm;
			mypers = new personalSettings();
			impostaLingua();
			CreaRiepilogoConfZoneInAND();
			StructToForm();
		}

		/// <summary>
		/// Each text comes from the global string table through StringheFunct.CercaStringa, looked
		/// up by a numeric key and, for some, an extra sub-index.
		/// </summary>
		private void impostaLingua()
		{
			tpRiepilogo.Text = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 121);
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali);
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali);
			toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, 100);
		}

		/// <summary>
		/// On closing, only the edited descriptions are copied back into _ram.
		/// </summary>
		private void Living_ZoneInAND_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Moves focus off the grid first, so a description cell still in edit mode is left
			// before FormToStruct reads the cell values.
			toolStrip1.Focus();
			FormToStruct();
		}

		/// <summary>
		/// Only the image column _DETTAGLIO opens the detail page; clicks on other cells are
		/// ignored, so those cells keep their normal editing behaviour.
		/// </summary>
		private void dgZoneinAND_ClickCell(object sender, ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "_DETTAGLIO")
			{
				try
				{
					// The target key is "_ID-_ID_EVENTI". For example, a row with _ID 90 and
					// _ID_EVENTI 0 yields "90-0": the logical description index, then the
					// zone_in_and slot.
					string strIndirizzo2 = "";
					strIndirizzo2 = e.Cell.Row.Cells["_ID"].Value.ToString();
					strIndirizzo2 += "-";
					strIndirizzo2 += e.Cell.Row.Cells["_ID_EVENTI"].Value.ToString();
					// The active row index is also passed as text. Any failure, such as a null
					// cell value or no active row, is swallowed by the empty catch and nothing
					// opens.
					_myMainForm.VaiAScheda("ZONA_IN_AND", strIndirizzo2, "", "ZA", "", dgZoneinAND.ActiveRow.Index.ToString());
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Same navigation as dgZoneinAND_ClickCell, but triggered by a double-click anywhere on
		/// the row.
		/// </summary>
		private void dgZoneinAND_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Rows whose index is -1 are skipped and open nothing.
			if (e.Row.Index != -1)
			{
				try
				{
					string strIndirizzo = "";
					strIndirizzo = e.Row.Cells["_ID"].Value.ToString();
					strIndirizzo += "-";
					strIndirizzo += e.Row.Cells["_ID_EVENTI"].Value.ToString();
					_myMainForm.VaiAScheda("ZONA_IN_AND", strIndirizzo, "", "ZA", "", dgZoneinAND.ActiveRow.Index.ToString());
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Builds 20 columns in a fixed order: image, description, two hidden ids, five groups of
		/// type, zone and activation, then time. StructToForm depends on this order when adding
		/// rows, and HeaderDrawZone depends on _TEMPO being at index 19.
		/// </summary>
		private void CreaRiepilogoConfZoneInAND()
		{
			dsZoneinAND.Rows.Clear();
			dsZoneinAND.Band.Key = "RIGHE";
			// The image column is read-only, so a click on it goes to the click handler instead of
			// starting an edit.
			dsZoneinAND.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_DESCRIZIONE");
			dsZoneinAND.Band.Columns.Add("_ID");
			dsZoneinAND.Band.Columns.Add("_ID_EVENTI");
			dsZoneinAND.Band.Columns.Add("_TIPO_ZONA_AND_1").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ZONA_AND_1").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ATT_RIP_1").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_TIPO_ZONA_AND_2").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ZONA_AND_2").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ATT_RIP_2").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_TIPO_ZONA_AND_3").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ZONA_AND_3").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ATT_RIP_3").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_TIPO_ZONA_AND_4").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ZONA_AND_4").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ATT_RIP_4").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_TIPO_ZONA_AND_5").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ZONA_AND_5").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_ATT_RIP_5").ReadOnly = DefaultableBoolean.True;
			dsZoneinAND.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
			// Ten header lines leave enough height for the vertical caption that HeaderDrawZone
			// paints on the _TEMPO header.
			dgZoneinAND.DisplayLayout.Bands[0].ColHeaderLines = 10;
			UltraGridBand band = dgZoneinAND.DisplayLayout.Bands[0];
			// Groups place each slot's three columns under one shared header. The description and
			// time groups have empty captions.
			UltraGridGroup grpDescrizione = band.Groups.Add("descrizione", "");
			grpDescrizione.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
			grpDescrizione.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
			UltraGridGroup grpDatiZoneAnd = band.Groups.Add("ZonaAnd1", StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 105));
			grpDatiZoneAnd.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_1"]);
			grpDatiZoneAnd.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"]);
			grpDatiZoneAnd.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_1"]);
			UltraGridGroup grpDatiZoneAnd2 = band.Groups.Add("ZonaAnd2", StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 106));
			grpDatiZoneAnd2.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_2"]);
			grpDatiZoneAnd2.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"]);
			grpDatiZoneAnd2.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_2"]);
			UltraGridGroup grpDatiZoneAnd3 = band.Groups.Add("ZonaAnd3", StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 107));
			grpDatiZoneAnd3.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_3"]);
			grpDatiZoneAnd3.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"]);
			grpDatiZoneAnd3.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_3"]);
			UltraGridGroup grpDatiZoneAnd5 = band.Groups.Add("ZonaAnd4", StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 108));
			grpDatiZoneAnd5.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_4"]);
			grpDatiZoneAnd5.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"]);
			grpDatiZoneAnd5.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_4"]);
			UltraGridGroup grpDatiZoneAnd4 = band.Groups.Add("ZonaAnd5", StringheFunct.CercaStringa(30201, _datiglob.StringheGlobali, 109));
			grpDatiZoneAnd4.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_5"]);
			grpDatiZoneAnd4.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"]);
			grpDatiZoneAnd4.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_5"]);
			UltraGridGroup grpTempo = band.Groups.Add("Tempo", "");
			grpTempo.Columns.Add(dgZoneinAND.DisplayLayout.Bands[0].Columns["_TEMPO"]);
			// _ID and _ID_EVENTI are hidden but kept, because they carry the keys used by
			// navigation and by FormToStruct.
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
			// Descriptions are limited to 16 characters. Apart from the two hidden ids, this is
			// the only column not marked read-only.
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 124);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellClickAction = CellClickAction.EditAndSelectText;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ID_EVENTI"].Hidden = true;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_1"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 125);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_1"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_1"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_1"].Width = 115;
			// Each type column gets its own new ValueList. Cell values are group indices such as
			// general.IDX_ALLARME_ZONA, shown as localized text.
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_1"].ValueList = GetTipologia();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 126);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"].CellAppearance.BackColor = Color.LightSteelBlue;
			// The _ZONA_AND columns get no list here; StructToForm assigns it, because the right
			// list depends on the slot's group.
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"].Width = 100;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_1"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 127);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_1"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_1"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_1"].Width = 75;
			// Activation columns show 0 and 1 as text, and StructToForm clamps the stored values
			// to that range.
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_1"].ValueList = GetATTRIP();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_2"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 125);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_2"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_2"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_2"].Width = 115;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_2"].ValueList = GetTipologia();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 126);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"].Width = 100;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_2"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 127);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_2"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_2"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_2"].Width = 75;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_2"].ValueList = GetATTRIP();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_3"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 125);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_3"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_3"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_3"].Width = 115;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_3"].ValueList = GetTipologia();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 126);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"].Width = 100;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_3"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 127);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_3"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_3"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_3"].Width = 75;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_3"].ValueList = GetATTRIP();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_4"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 125);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_4"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_4"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_4"].Width = 115;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_4"].ValueList = GetTipologia();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 126);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"].Width = 100;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_4"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 127);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_4"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_4"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_4"].Width = 75;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_4"].ValueList = GetATTRIP();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_5"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 125);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_5"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_5"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_5"].Width = 115;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TIPO_ZONA_AND_5"].ValueList = GetTipologia();
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 126);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"].Width = 100;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_5"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 127);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_5"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_5"].Style = ColumnStyle.DropDownList;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_5"].Width = 75;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_ATT_RIP_5"].ValueList = GetATTRIP();
			// _TEMPO gets a caption here, but HeaderDrawZone blanks it and draws the same string
			// vertically. This column has no dropdown and shows the raw tempo value.
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TEMPO"].Header.Caption = StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 128);
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
			dgZoneinAND.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 35;
			// The draw filter is attached last, after all columns and groups exist.
			dgZoneinAND.DrawFilter = new HeaderDrawZone(_datiglob, _ram, _Cliente.Modello);
		}

		/// <summary>
		/// The DirectionVertical flag makes the text run down inside Rect. The font is fixed at 8
		/// pt Microsoft Sans Serif, drawn in opaque black.
		/// </summary>
		public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
		{
			string strMessaggio = _testo;
			Font aFont = new Font(new FontFamily("Microsoft Sans Serif"), 8f, FontStyle.Regular, GraphicsUnit.Point);
			StringFormat sf = new StringFormat();
			SolidBrush sbBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
			sf.FormatFlags = StringFormatFlags.DirectionVertical;
			graf.DrawString(strMessaggio, aFont, sbBrush, Rect, sf);
		}

		/// <summary>
		/// Rebuilds every row from _ram.zone_in_and. Each stored event code is turned into a group
		/// index plus an offset inside that group's range.
		/// </summary>
		private void StructToForm()
		{
			try
			{
				dsZoneinAND.Rows.Clear();
				int indiceTipoZona = 0;
				int indiceTipoZona2 = 0;
				int indiceTipoZona3 = 0;
				int indiceTipoZona4 = 0;
				int indiceTipoZona5 = 0;
				int EventoZona = 0;
				int EventoZona2 = 0;
				int EventoZona3 = 0;
				int EventoZona4 = 0;
				int EventoZona5 = 0;
				short LB = 0;
				short UB = 0;
				// Row i shows logical index MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND + i, so AND zones
				// take the last logical slots. For example, if those constants were 100 and 10,
				// row 0 would map to 90 and row 9 to 99.
				for (int i = 0; i < general.MAX_NUM_ZONE_IN_AND; i++)
				{
					dgZoneinAND.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
					// An event in the IDX_MISCELANNEA group is shown under IDX_ALLARME_ZONA; any
					// other group index is shown as returned.
					indiceTipoZona = ((general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[0]) != general.IDX_MISCELANNEA) ? general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[0]) : general.IDX_ALLARME_ZONA);
					// DeterminaLUBound fills LB and UB with the group's range; only LB is used
					// below.
					general.DeterminaLUBound(indiceTipoZona, ref LB, ref UB);
					// Shows the offset within the group: event 37 in a group with LB 32 shows as
					// 5. Codes above MAX_NUM_EVENTI become -1, which both zone lists show as "-".
					EventoZona = ((_ram.zone_in_and[i].eventi[0] <= general.MAX_NUM_EVENTI) ? (_ram.zone_in_and[i].eventi[0] - LB) : (-1));
					// Terminal tamper groups list only plain zones, while other groups also list
					// doubled zones. The list is set on the whole column, so the last row
					// processed decides which one it ends up with.
					if (indiceTipoZona == general.IDX_SABOTAGGIO_TERMINALE)
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"].ValueList = GetEventoTerm();
					}
					else
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_1"].ValueList = GetEventoZona();
					}
					// Activation values above 1 are written back as 1 in _ram, so the dropdown,
					// which has only 0 and 1, always has a matching entry.
					if (_ram.zone_in_and[i].attivazione[0] > 1)
					{
						_ram.zone_in_and[i].attivazione[0] = 1;
					}
					// Slots 2 to 5 repeat the same steps on eventi[1..4] and attivazione[1..4],
					// and LB and UB are overwritten for each slot.
					indiceTipoZona2 = ((general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[1]) != general.IDX_MISCELANNEA) ? general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[1]) : general.IDX_ALLARME_ZONA);
					general.DeterminaLUBound(indiceTipoZona2, ref LB, ref UB);
					EventoZona2 = ((_ram.zone_in_and[i].eventi[1] <= general.MAX_NUM_EVENTI) ? (_ram.zone_in_and[i].eventi[1] - LB) : (-1));
					if (indiceTipoZona2 == general.IDX_SABOTAGGIO_TERMINALE)
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"].ValueList = GetEventoTerm();
					}
					else
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_2"].ValueList = GetEventoZona();
					}
					if (_ram.zone_in_and[i].attivazione[1] > 1)
					{
						_ram.zone_in_and[i].attivazione[1] = 1;
					}
					indiceTipoZona3 = ((general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[2]) != general.IDX_MISCELANNEA) ? general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[2]) : general.IDX_ALLARME_ZONA);
					general.DeterminaLUBound(indiceTipoZona3, ref LB, ref UB);
					EventoZona3 = ((_ram.zone_in_and[i].eventi[2] <= general.MAX_NUM_EVENTI) ? (_ram.zone_in_and[i].eventi[2] - LB) : (-1));
					if (indiceTipoZona3 == general.IDX_SABOTAGGIO_TERMINALE)
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"].ValueList = GetEventoTerm();
					}
					else
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_3"].ValueList = GetEventoZona();
					}
					if (_ram.zone_in_and[i].attivazione[2] > 1)
					{
						_ram.zone_in_and[i].attivazione[2] = 1;
					}
					indiceTipoZona4 = ((general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[3]) != general.IDX_MISCELANNEA) ? general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[3]) : general.IDX_ALLARME_ZONA);
					general.DeterminaLUBound(indiceTipoZona4, ref LB, ref UB);
					EventoZona4 = ((_ram.zone_in_and[i].eventi[3] <= general.MAX_NUM_EVENTI) ? (_ram.zone_in_and[i].eventi[3] - LB) : (-1));
					if (indiceTipoZona4 == general.IDX_SABOTAGGIO_TERMINALE)
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"].ValueList = GetEventoTerm();
					}
					else
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_4"].ValueList = GetEventoZona();
					}
					if (_ram.zone_in_and[i].attivazione[3] > 1)
					{
						_ram.zone_in_and[i].attivazione[3] = 1;
					}
					indiceTipoZona5 = ((general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[4]) != general.IDX_MISCELANNEA) ? general.DeterminaGruppoEvento(_ram.zone_in_and[i].eventi[4]) : general.IDX_ALLARME_ZONA);
					general.DeterminaLUBound(indiceTipoZona5, ref LB, ref UB);
					EventoZona5 = ((_ram.zone_in_and[i].eventi[4] <= general.MAX_NUM_EVENTI) ? (_ram.zone_in_and[i].eventi[4] - LB) : (-1));
					if (indiceTipoZona5 == general.IDX_SABOTAGGIO_TERMINALE)
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"].ValueList = GetEventoTerm();
					}
					else
					{
						dgZoneinAND.DisplayLayout.Bands[0].Columns["_ZONA_AND_5"].ValueList = GetEventoZona();
					}
					if (_ram.zone_in_and[i].attivazione[4] > 1)
					{
						_ram.zone_in_and[i].attivazione[4] = 1;
					}
					// The array order must match the column order from CreaRiepilogoConfZoneInAND:
					// image, trimmed description, _ID, _ID_EVENTI (i), then type, zone and
					// activation for each slot, then tempo. If an exception occurs, the empty
					// catch keeps the rows already added.
					dsZoneinAND.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND + i].descrizione.Trim(), general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND + i, i, indiceTipoZona, EventoZona, _ram.zone_in_and[i].attivazione[0], indiceTipoZona2, EventoZona2, _ram.zone_in_and[i].attivazione[1], indiceTipoZona3, EventoZona3, _ram.zone_in_and[i].attivazione[2], indiceTipoZona4, EventoZona4, _ram.zone_in_and[i].attivazione[3], indiceTipoZona5, EventoZona5, _ram.zone_in_and[i].attivazione[4], _ram.zone_in_and[i].tempo });
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes back only the descriptions, using each row's hidden _ID as the index into
		/// Descrizioni.logici. Text is stored as typed, without the trimming used on display. The
		/// empty catch stops at the first failing row, and earlier rows stay saved.
		/// </summary>
		private void FormToStruct()
		{
			try
			{
				for (int i = 0; i < dgZoneinAND.Rows.Count; i++)
				{
					int j = Convert.ToInt32(dgZoneinAND.Rows[i].Cells["_ID"].Value);
					_ram.Descrizioni.logici[j].descrizione = dgZoneinAND.Rows[i].Cells["_DESCRIZIONE"].Value.ToString();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keys are event group indices, so they match the indiceTipoZona values stored by
		/// StructToForm. Only four groups are offered.
		/// </summary>
		private ValueList GetTipologia()
		{
			ValueList tipologia = new ValueList();
			tipologia.ValueListItems.Add(general.IDX_ALLARME_ZONA, StringheFunct.CercaStringa(30017, _datiglob.StringheGlobali, 100));
			tipologia.ValueListItems.Add(general.IDX_SABOTAGGIO_TERMINALE, StringheFunct.CercaStringa(30017, _datiglob.StringheGlobali, 101));
			tipologia.ValueListItems.Add(general.IDX_ESCLUSIONE_ZONA, StringheFunct.CercaStringa(30017, _datiglob.StringheGlobali, 105));
			tipologia.ValueListItems.Add(general.IDX_TEMPOREALE_ZONE, StringheFunct.CercaStringa(30017, _datiglob.StringheGlobali, 106));
			return tipologia;
		}

		/// <summary>
		/// Offers "-" (-1) plus every index below MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING that
		/// general.isZona accepts, each labelled with its trimmed description.
		/// </summary>
		private ValueList GetEventoTerm()
		{
			ValueList Evento = new ValueList();
			Evento.ValueListItems.Add(-1, "-");
			for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
			{
				if (general.isZona(_ram, i))
				{
					Evento.ValueListItems.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
				}
			}
			return Evento;
		}

		/// <summary>
		/// Works like GetEventoTerm, but any index that general.isDouble accepts also adds i +
		/// MAX_NUM_ZONE with that entry's description, so doubled zones are listed next to their
		/// base zone.
		/// </summary>
		private ValueList GetEventoZona()
		{
			ValueList Evento = new ValueList();
			Evento.ValueListItems.Add(-1, "-");
			for (int i = 0; i < general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING; i++)
			{
				if (general.isZona(_ram, i))
				{
					Evento.ValueListItems.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
				}
				if (general.isDouble(_ram, i))
				{
					Evento.ValueListItems.Add(i + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[i + general.MAX_NUM_ZONE].descrizione.Trim());
				}
			}
			return Evento;
		}

		/// <summary>
		/// Exactly two entries, 0 and 1, matching the clamp applied in StructToForm.
		/// </summary>
		private ValueList GetATTRIP()
		{
			ValueList ATTRIP = new ValueList();
			ATTRIP.ValueListItems.Add(0, StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 181));
			ATTRIP.ValueListItems.Add(1, StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 182));
			return ATTRIP;
		}

		/// <summary>
		/// Disposes the designer container, which owns dsZoneinAND and imageList1, then the form
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The toolbar buttons and progress bar start hidden. The grid binds to dsZoneinAND with
		/// UpdateMode OnCellChange, so each cell edit reaches the data source at once. The click,
		/// double-click and closing handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ZoneInAND));
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			toolStrip1 = new System.Windows.Forms.ToolStrip();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			tcRiepGenerico = new System.Windows.Forms.TabControl();
			tpRiepilogo = new System.Windows.Forms.TabPage();
			panel1 = new System.Windows.Forms.Panel();
			dgZoneinAND = new Infragistics.Win.UltraWinGrid.UltraGrid();
			dsZoneinAND = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
			pbPaste = new System.Windows.Forms.PictureBox();
			pbCopy = new System.Windows.Forms.PictureBox();
			imageList1 = new System.Windows.Forms.ImageList(components);
			pnlMain = new System.Windows.Forms.Panel();
			toolStrip1.SuspendLayout();
			tcRiepGenerico.SuspendLayout();
			tpRiepilogo.SuspendLayout();
			panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgZoneinAND).BeginInit();
			((System.ComponentModel.ISupportInitialize)dsZoneinAND).BeginInit();
			((System.ComponentModel.ISupportInitialize)pbPaste).BeginInit();
			((System.ComponentModel.ISupportInitialize)pbCopy).BeginInit();
			pnlMain.SuspendLayout();
			SuspendLayout();
			toolStrip1.AutoSize = false;
			toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
			toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
			toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[5] { toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4, toolStripProgressBar1 });
			toolStrip1.Location = new System.Drawing.Point(0, 0);
			toolStrip1.Name = "toolStrip1";
			toolStrip1.Size = new System.Drawing.Size(1025, 62);
			toolStrip1.TabIndex = 53;
			toolStrip1.Text = "toolStrip1";
			toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
			toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(34, 59);
			toolStripButton1.Text = "toolStripButton1";
			toolStripButton1.Visible = false;
			toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton2.Image = (System.Drawing.Image)resources.GetObject("toolStripButton2.Image");
			toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "toolStripButton2";
			toolStripButton2.Size = new System.Drawing.Size(34, 59);
			toolStripButton2.Text = "toolStripButton2";
			toolStripButton2.Visible = false;
			toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton3.Image = (System.Drawing.Image)resources.GetObject("toolStripButton3.Image");
			toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "toolStripButton3";
			toolStripButton3.Size = new System.Drawing.Size(34, 59);
			toolStripButton3.Text = "toolStripButton3";
			toolStripButton3.Visible = false;
			toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton4.Image = (System.Drawing.Image)resources.GetObject("toolStripButton4.Image");
			toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "toolStripButton4";
			toolStripButton4.Size = new System.Drawing.Size(34, 59);
			toolStripButton4.Text = "toolStripButton4";
			toolStripButton4.Visible = false;
			toolStripProgressBar1.AutoSize = false;
			toolStripProgressBar1.Name = "toolStripProgressBar1";
			toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
			toolStripProgressBar1.Step = 1;
			toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			toolStripProgressBar1.Visible = false;
			tcRiepGenerico.Controls.Add(tpRiepilogo);
			tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
			tcRiepGenerico.Location = new System.Drawing.Point(0, 0);
			tcRiepGenerico.Margin = new System.Windows.Forms.Padding(4);
			tcRiepGenerico.Name = "tcRiepGenerico";
			tcRiepGenerico.SelectedIndex = 0;
			tcRiepGenerico.Size = new System.Drawing.Size(1025, 999);
			tcRiepGenerico.TabIndex = 1;
			tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
			tpRiepilogo.Controls.Add(panel1);
			tpRiepilogo.Location = new System.Drawing.Point(4, 25);
			tpRiepilogo.Margin = new System.Windows.Forms.Padding(4);
			tpRiepilogo.Name = "tpRiepilogo";
			tpRiepilogo.Padding = new System.Windows.Forms.Padding(4);
			tpRiepilogo.Size = new System.Drawing.Size(1017, 970);
			tpRiepilogo.TabIndex = 0;
			panel1.AutoScroll = true;
			panel1.Controls.Add(dgZoneinAND);
			panel1.Controls.Add(pbPaste);
			panel1.Controls.Add(pbCopy);
			panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			panel1.Location = new System.Drawing.Point(4, 4);
			panel1.Margin = new System.Windows.Forms.Padding(4);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(1009, 962);
			panel1.TabIndex = 58;
			dgZoneinAND.DataSource = dsZoneinAND;
			appearance.BackColor = System.Drawing.SystemColors.Window;
			appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			dgZoneinAND.DisplayLayout.Appearance = appearance;
			dgZoneinAND.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			dgZoneinAND.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			dgZoneinAND.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			dgZoneinAND.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			dgZoneinAND.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			dgZoneinAND.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			dgZoneinAND.DisplayLayout.MaxColScrollRegions = 1;
			dgZoneinAND.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			dgZoneinAND.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			dgZoneinAND.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			dgZoneinAND.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			dgZoneinAND.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			dgZoneinAND.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			dgZoneinAND.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			dgZoneinAND.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			dgZoneinAND.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			dgZoneinAND.DisplayLayout.Override.CellAppearance = appearance8;
			dgZoneinAND.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			dgZoneinAND.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			dgZoneinAND.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			dgZoneinAND.DisplayLayout.Override.HeaderAppearance = appearance10;
			dgZoneinAND.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			dgZoneinAND.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			dgZoneinAND.DisplayLayout.Override.RowAppearance = appearance11;
			dgZoneinAND.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			dgZoneinAND.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			dgZoneinAND.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			dgZoneinAND.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			dgZoneinAND.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			dgZoneinAND.Dock = System.Windows.Forms.DockStyle.Fill;
			dgZoneinAND.Location = new System.Drawing.Point(0, 0);
			dgZoneinAND.Margin = new System.Windows.Forms.Padding(4);
			dgZoneinAND.Name = "dgZoneinAND";
			dgZoneinAND.Size = new System.Drawing.Size(1009, 962);
			dgZoneinAND.TabIndex = 106;
			dgZoneinAND.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
			dgZoneinAND.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			dgZoneinAND.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(dgZoneinAND_ClickCell);
			dgZoneinAND.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(dgZoneinAND_DoubleClickRow);
			pbPaste.ErrorImage = null;
			pbPaste.InitialImage = null;
			pbPaste.Location = new System.Drawing.Point(515, 379);
			pbPaste.Margin = new System.Windows.Forms.Padding(4);
			pbPaste.Name = "pbPaste";
			pbPaste.Size = new System.Drawing.Size(21, 22);
			pbPaste.TabIndex = 105;
			pbPaste.TabStop = false;
			pbPaste.Visible = false;
			pbCopy.ErrorImage = null;
			pbCopy.InitialImage = null;
			pbCopy.Location = new System.Drawing.Point(504, 369);
			pbCopy.Margin = new System.Windows.Forms.Padding(4);
			pbCopy.Name = "pbCopy";
			pbCopy.Size = new System.Drawing.Size(21, 22);
			pbCopy.TabIndex = 104;
			pbCopy.TabStop = false;
			pbCopy.Visible = false;
			imageList1.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList1.ImageStream");
			imageList1.TransparentColor = System.Drawing.Color.Magenta;
			imageList1.Images.SetKeyName(0, "Add_ZONE_in_AND.bmp");
			pnlMain.Controls.Add(tcRiepGenerico);
			pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			pnlMain.Location = new System.Drawing.Point(0, 62);
			pnlMain.Name = "pnlMain";
			pnlMain.Size = new System.Drawing.Size(1025, 999);
			pnlMain.TabIndex = 0;
			AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoScroll = true;
			BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(1025, 1061);
			base.Controls.Add(pnlMain);
			base.Controls.Add(toolStrip1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			base.KeyPreview = true;
			base.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			base.MaximizeBox = false;
			base.Name = "Living_ZoneInAND";
			base.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Living_ZoneInAND";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Living_ZoneInAND_FormClosing);
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			tcRiepGenerico.ResumeLayout(false);
			tpRiepilogo.ResumeLayout(false);
			panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgZoneinAND).EndInit();
			((System.ComponentModel.ISupportInitialize)dsZoneinAND).EndInit();
			((System.ComponentModel.ISupportInitialize)pbPaste).EndInit();
			((System.ComponentModel.ISupportInitialize)pbCopy).EndInit();
			pnlMain.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Grid draw filter that replaces the default header text of the time column with
		/// vertically drawn text.
		/// </summary>
		private class HeaderDrawZone : IUIElementDrawFilter
		{
			private globaldef.globaldatatype _datiglob;

			private general.Tag_RAM_Globale _ram;

			/// <summary>
			/// Holds the customer model passed in by CreaRiepilogoConfZoneInAND.
			/// </summary>
			private short _tipo;

			public HeaderDrawZone(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
				_tipo = tipo;
			}

			/// <summary>
			/// Asks the grid to call DrawElement before drawing the foreground of every column
			/// header and row selector; all other elements draw normally.
			/// </summary>
			public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
			{
				if (drawParams.Element is HeaderUIElement)
				{
					return DrawPhase.BeforeDrawForeground;
				}
				if (drawParams.Element is RowSelectorUIElement)
				{
					return DrawPhase.BeforeDrawForeground;
				}
				return DrawPhase.None;
			}

			/// <summary>
			/// Only the header of column index 19, which is _TEMPO given the order in
			/// CreaRiepilogoConfZoneInAND, is drawn here. Its caption is cleared so the default
			/// text does not appear, string 30192/128 is drawn vertically, and true skips the
			/// default foreground. Every other header and every row selector returns false and
			/// draws as usual.
			/// </summary>
			public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
			{
				if (drawPhase == DrawPhase.BeforeDrawForeground && drawParams.Element is HeaderUIElement)
				{
					UltraGridColumn colonna = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
					if (colonna != null)
					{
						// If columns are added or reordered in CreaRiepilogoConfZoneInAND, this
						// index must still point at _TEMPO.
						if (colonna.Index == 19)
						{
							colonna.Header.Caption = "";
							DisegnaTestoOrizzontale(StringheFunct.CercaStringa(30192, _datiglob.StringheGlobali, 128), drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
							return true;
						}
						return false;
					}
				}
				return false;
			}
		}
	}
}
