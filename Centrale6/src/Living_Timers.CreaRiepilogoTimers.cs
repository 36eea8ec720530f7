/*
 * Shows an editable grid of weekly timers, one row per timer, with a description and an on and an
 * off time for each of seven days, and keeps it in step with the timer data in _ram. The
 * constructor builds the grid columns first and then fills the rows from _ram. Edits are copied
 * back to _ram by FormToStruct, which runs when the form closes, before a write and before a
 * print. The read and write toolbar buttons move _ram to and from the device through a Comm
 * object. Clicks that ask for a timer's detail are handed to the main form through VaiAScheda.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinProgressBar;
using System.Collections.Generic;
using Personal;
using Infragistics.Win.UltraWinGrid;

namespace Centrale6
{
	public partial class Living_Timers : System.Windows.Forms.Form
	{

		/// <summary>
		/// Timer schedules, timer descriptions and astro settings are read from here and written
		/// here by StructToForm, FormToStruct and the Comm read and write calls.
		/// </summary>
		general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Supplies the localized string table used for every caption and tooltip, and the user
		/// group's authorizations used to enable the toolbar buttons.
		/// </summary>
		globaldef.globaldatatype _datiglob;
		byte _pagina;
		int _dettaglio;
		/// <summary>
		/// Passed by ref to Comm and used for the firmware checks, both in StructToForm's cell
		/// locking and before each read or write.
		/// </summary>
		globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Supplies the detail icon image list, the progress bar used by Comm, the active tab, and
		/// VaiAScheda for opening timer details.
		/// </summary>
		frmMain _myMainForm;
		string[] _chiavi;
		int indicecolonna;
		UltraProgressBar _pb;
		int IDMsg = 0;


		/// <summary>
		/// Bound as dgTimers' DataSource in InitializeComponent. CreaRiepilogoTimers defines its
		/// columns and StructToForm refills its rows.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource dsTimers;
		private System.ComponentModel.IContainer components;

		protected System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		/// <summary>
		/// UpdateMode is set to OnRowChange in InitializeComponent, so a pending edit is committed
		/// when focus leaves the row. This is why focus is moved to toolStrip1 before each
		/// FormToStruct call.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGrid dgTimers;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.PictureBox pbCopy;
		private System.Windows.Forms.PictureBox pbPaste;
		private System.Windows.Forms.ContextMenuStrip menuselezione;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;

        private System.Windows.Forms.ToolStripButton toolStripButton4;

		/// <summary>
		/// Replaces the toolstrip colour set in InitializeComponent with the skin colour built from
		/// the three RGB values in myLib.general. It must therefore run after InitializeComponent.
		/// </summary>
		private void ApplicaSkin()
		{
			Color colore = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			toolStrip1.BackColor = colore;
		}

		private string sKeyCopy = "";
		private string sKeyPaste = "";

		/// <summary>
		/// ram, pb and chiavi are kept in fields. Edits in the grid reach _ram only through
		/// FormToStruct.
		/// </summary>
		public Living_Timers(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, byte pagina,
			ref UltraProgressBar pb, int dettaglio, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, ref string[] chiavi,string sActiveRow = "")
		{
			Personal.personalSettings SettingsProfile = new Personal.personalSettings();

			// Creates every control and dsTimers. All later steps in the constructor use them, so
			// this call must come first.
			InitializeComponent();

			ApplicaSkin();

			// These fields are set before CaricaLingua and CreaRiepilogoTimers run, because both
			// read _datiglob. StructToForm also reads _ram, _Cliente and _myMainForm.
			_ram = ram;
			_datiglob = datiglob;
			_pagina = pagina;
			_pb = pb;
			_dettaglio = dettaglio;
			_Cliente = Cliente;
			_myMainForm = myMainForm;
			_chiavi = chiavi;

			// Draws the grid in flat style.
			dgTimers.FlatMode = true;

			CaricaLingua();
			// Columns must exist before StructToForm fills rows, and rows must exist before
			// sActiveRow is applied.
			CreaRiepilogoTimers();

            StructToForm();
            // sActiveRow is a grid row index as text, for example "3". An empty string means no
            // row is made active. It is the same value the detail handlers pass to VaiAScheda.
            if (sActiveRow != "")
            {
                // A value that is not numeric makes Convert.ToInt32 throw. There is no handler
                // here, so the exception leaves the constructor.
                this.dgTimers.ActiveRow = dgTimers.Rows[Convert.ToInt32(sActiveRow)];
            }

		}

		/// <summary>
		/// Saves grid edits into _ram before the form closes.
		/// </summary>
		private void Living_Timers_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Focus leaves the grid first so a cell still being edited is ended before its value
			// is read.
			toolStrip1.Focus();
			// Only _ram is updated here. Nothing is sent to the device when the form closes.
			FormToStruct();
		}


		private void CaricaLingua()
		{
            // Every text comes from CercaStringa over _datiglob.StringheGlobali. The two numbers
            // passed select the entry, so changing either one changes which text is shown.
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali, 0);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali, 0);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _datiglob.StringheGlobali, 0);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 103);
			

            // Read and write require Prog_Call_Center, and the print button requires
            // Lettura_Call_Center.
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)AutorizzazioniTAG.Prog_Call_Center);
            // The read button and the write button share one authorization. toolStripButton4 is
            // never gated, so it keeps the default enabled state.
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)AutorizzazioniTAG.Prog_Call_Center);
            toolStripButton3.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, (byte)AutorizzazioniTAG.Lettura_Call_Center);


		}

		/// <summary>
		/// Defines the data source columns, the eight header groups (general info plus seven days),
		/// the hh:mm input masks, the captions and the widths. It must run before StructToForm,
		/// because StructToForm adds rows positionally against these columns.
		/// </summary>
		private void CreaRiepilogoTimers()
		{
			// One mask is shared by all fourteen time columns. IncludeBoth shows the mask's
			// literal and prompt characters in the cell as well as the typed digits.
			string maskDispTime = "hh:mm";

			// Any leftover rows are cleared before the schema is built, so the new columns start
			// with no data.
			dsTimers.Rows.Clear();
			// The key "RIGHE" is how the grid band is looked up by name in the rest of this
			// method.
			dsTimers.Band.Key = "RIGHE";
			// The detail column holds an Image and is read-only, so clicking it never starts an
			// edit. Only the ClickCell handler reacts to it.
			dsTimers.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			dsTimers.Band.Columns.Add("_IDTIMER");
			dsTimers.Band.Columns.Add("_DESCRIZIONE");
			dsTimers.Band.Columns.Add("_ORAON1");
			dsTimers.Band.Columns.Add("_ORAOFF1");
			dsTimers.Band.Columns.Add("_ORAON2");
			dsTimers.Band.Columns.Add("_ORAOFF2");
			dsTimers.Band.Columns.Add("_ORAON3");
			dsTimers.Band.Columns.Add("_ORAOFF3");
			dsTimers.Band.Columns.Add("_ORAON4");
			dsTimers.Band.Columns.Add("_ORAOFF4");
			dsTimers.Band.Columns.Add("_ORAON5");
			dsTimers.Band.Columns.Add("_ORAOFF5");
			dsTimers.Band.Columns.Add("_ORAON6");
			dsTimers.Band.Columns.Add("_ORAOFF6");
			dsTimers.Band.Columns.Add("_ORAON7");
			dsTimers.Band.Columns.Add("_ORAOFF7");

			// Band 0 of the grid is the band produced by dsTimers, which is the "RIGHE" band used
			// below.
			UltraGridBand band = dgTimers.DisplayLayout.Bands[0];

			// The first group has an empty caption and holds the detail icon, the hidden id and
			// the description. The seven groups after it get their day captions from the string
			// table.
			UltraGridGroup group1 = band.Groups.Add("generale1", "");
			UltraGridGroup group2 = band.Groups.Add("lunedi", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 104));
			UltraGridGroup group3 = band.Groups.Add("martedi", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 105));
			UltraGridGroup group4 = band.Groups.Add("mercoledi", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 106));
			UltraGridGroup group5 = band.Groups.Add("giovedi", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 107));
            UltraGridGroup group6 = band.Groups.Add("venerdi", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 108));
			UltraGridGroup group7 = band.Groups.Add("sabato", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 109));
			UltraGridGroup group8 = band.Groups.Add("domenica", myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 110));

            // Each day group gets one on column and one off column. Group two holds _ORAON1 and
            // _ORAOFF1, which StructToForm fills from week_days[1].
            group1.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            group1.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_IDTIMER"]);
            group1.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group2.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON1"]);
            group2.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF1"]);
            group3.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON2"]);
            group3.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF2"]);
            group4.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON3"]);
            group4.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF3"]);
            group5.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON4"]);
            group5.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF4"]);
            group6.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON5"]);
            group6.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF5"]);
            group7.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON6"]);
            group7.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF6"]);
            group8.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAON7"]);
            group8.Columns.Add(dgTimers.DisplayLayout.Bands[0].Columns["_ORAOFF7"]);

            // Only the time columns get the hh:mm mask. The description stays free text.
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON1"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON1"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF1"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF1"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON2"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON2"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF2"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF2"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON3"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON3"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF3"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF3"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON4"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON4"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF4"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF4"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON5"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON5"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF5"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF5"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON6"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON6"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF6"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF6"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON7"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON7"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF7"].MaskInput = maskDispTime;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF7"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;

            // _IDTIMER is hidden but must stay in the data. The ClickCell and DoubleClickRow
            // handlers read it to work out the timer index.
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_IDTIMER"].Hidden = true;
            // The on columns all share one caption entry and the off columns all share another, so
            // every day group shows the same pair of headers.
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 111);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON1"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF1"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON2"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF2"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON3"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF3"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON4"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF4"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON5"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF5"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON6"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF6"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON7"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 112);
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF7"].Header.Caption = myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 113);

            // The description column is 100 wide and each of the fourteen time columns is 60 wide.
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 100;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON1"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF1"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON2"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF2"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON3"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF3"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON4"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF4"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON5"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF5"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON6"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF6"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAON7"].Width = 60;
            dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_ORAOFF7"].Width = 60;

			// The detail column has no header text. It is drawn as a centred image with a hand
			// cursor to show that clicking it opens the detail.
			dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
			dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;

			dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
			dgTimers.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

		}


		/// <summary>
		/// Rebuilds the grid from _ram, with one row per timer from 0 to MAX_NUM_TIMERS - 1.
		/// _IDTIMER holds the 1-based number as a string, so timer 0 shows as "1". Handlers
		/// subtract 1 to get back to the _ram index.
		/// </summary>
		public void StructToForm()
		{
			// An exception shows its message and stops filling, so the grid can be left with fewer
			// rows than MAX_NUM_TIMERS.
			try
			{
				// Rows are cleared first, so calling this again after a read replaces the rows
				// instead of adding duplicates.
				dsTimers.Rows.Clear();
 
				// The counter is a byte, so this loop can only end if MAX_NUM_TIMERS is 255 or
				// less.
				for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
				{
					// The value order must match the column order added in CreaRiepilogoTimers.
					// Grid day columns 1 to 6 read week_days[1] to [6], and column 7 (the last day
					// group) reads week_days[0]. So week_days[0] is shown last, not first.
					// FormToStruct uses the same mapping in reverse, so change both together.
					dsTimers.Rows.Add(new object[] {
														 _myMainForm.imageListVarie.Images[0],
														 Convert.ToString(i + 1),
														 _ram.Descrizioni.timers[i].descrizione,
														 general.ComponiOrario(_ram.Timers[i].week_days[1].h_on,_ram.Timers[i].week_days[1].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[1].h_off,_ram.Timers[i].week_days[1].min_off),
														 general.ComponiOrario(_ram.Timers[i].week_days[2].h_on,_ram.Timers[i].week_days[2].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[2].h_off,_ram.Timers[i].week_days[2].min_off),
														 general.ComponiOrario(_ram.Timers[i].week_days[3].h_on,_ram.Timers[i].week_days[3].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[3].h_off,_ram.Timers[i].week_days[3].min_off),
														 general.ComponiOrario(_ram.Timers[i].week_days[4].h_on,_ram.Timers[i].week_days[4].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[4].h_off,_ram.Timers[i].week_days[4].min_off),
														 general.ComponiOrario(_ram.Timers[i].week_days[5].h_on,_ram.Timers[i].week_days[5].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[5].h_off,_ram.Timers[i].week_days[5].min_off),
														 general.ComponiOrario(_ram.Timers[i].week_days[6].h_on,_ram.Timers[i].week_days[6].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[6].h_off,_ram.Timers[i].week_days[6].min_off),
														 general.ComponiOrario(_ram.Timers[i].week_days[0].h_on,_ram.Timers[i].week_days[0].min_on),
														 general.ComponiOrario(_ram.Timers[i].week_days[0].h_off,_ram.Timers[i].week_days[0].min_off),
													 } );

                    // When the firmware check passes and this timer's astro_off offset_to_sunrise
                    // is below 100000, its time cells are locked while the description stays
                    // editable. Cell indexes 3 to 16 are the fourteen _ORAON/_ORAOFF columns,
                    // because 0 is _DETTAGLIO, 1 is _IDTIMER and 2 is _DESCRIZIONE. Adding or
                    // reordering columns in CreaRiepilogoTimers shifts this range.
                    if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1") && _ram.AstroWatch.astro_watch[i].astro_off.offset_to_sunrise < 100000 )
                    {
                        for (byte col = 3; col < 17; col++)
                        {
                            // This uses dgTimers.Rows[i] on the grid, which relies on the grid
                            // listing its rows in the same order as dsTimers, the order in which
                            // they were just added.
                            dgTimers.Rows[i].Cells[col].Activation = Activation.Disabled;
                        }

                    }

				}

				// When the loop has added no row, Rows[0] throws and the catch below shows the
				// message.
				dgTimers.DisplayLayout.Rows[0].Height = 20;
			}
			catch (Exception ex)
			{
				// The error is only shown in a message box. The caller is not told that the grid
				// may be incomplete.
				MessageBox.Show(ex.Message);
			}		

		}

		/// <summary>
		/// Copies every row of the grid back into _ram: descriptions plus on/off hour and minute
		/// for all seven days. Any exception aborts the copy partway and is only shown in a
		/// message, so earlier timers may already be updated.
		/// </summary>
		public void FormToStruct()
		{
			// No row can be added or deleted, because InitializeComponent disables both. The grid
			// therefore always has the MAX_NUM_TIMERS rows that this loop indexes.
			try
			{
				byte val1 = 0, val2 = 0;
				// Grid row i is written to timer i, so rows must stay in the order StructToForm
				// added them. val1 and val2 are reused for every DividiOrario call.
				for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
				{
					// Convert.ToString turns a null cell value into an empty string, so an empty
					// description cell is saved as "".
					_ram.Descrizioni.timers[i].descrizione = Convert.ToString(dgTimers.Rows[i].Cells["_DESCRIZIONE"].Value);

					// DividiOrario splits the cell text into hour and minute and returns them
					// through val1 and val2. Each pair is stored right away, before the next call
					// overwrites them.
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON1"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[1].h_on = val1;  _ram.Timers[i].week_days[1].min_on = val2;
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF1"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[1].h_off = val1;	_ram.Timers[i].week_days[1].min_off = val2;

					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON2"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[2].h_on = val1; _ram.Timers[i].week_days[2].min_on = val2;
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF2"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[2].h_off = val1; _ram.Timers[i].week_days[2].min_off = val2;

					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON3"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[3].h_on = val1; _ram.Timers[i].week_days[3].min_on = val2;
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF3"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[3].h_off = val1; _ram.Timers[i].week_days[3].min_off = val2;

					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON4"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[4].h_on = val1; _ram.Timers[i].week_days[4].min_on = val2;
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF4"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[4].h_off = val1; _ram.Timers[i].week_days[4].min_off = val2;

					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON5"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[5].h_on = val1; _ram.Timers[i].week_days[5].min_on = val2;
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF5"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[5].h_off = val1; _ram.Timers[i].week_days[5].min_off = val2;

					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON6"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[6].h_on = val1; _ram.Timers[i].week_days[6].min_on = val2;
					general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF6"].Value), ref val1, ref val2);
					_ram.Timers[i].week_days[6].h_off = val1; _ram.Timers[i].week_days[6].min_off = val2;

                    // Column 7 is written back to week_days[0], matching the shifted mapping in
                    // StructToForm.
                    general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAON7"].Value), ref val1, ref val2);
                    _ram.Timers[i].week_days[0].h_on = val1; _ram.Timers[i].week_days[0].min_on = val2;
                    general.DividiOrario(Convert.ToString(dgTimers.Rows[i].Cells["_ORAOFF7"].Value), ref val1, ref val2);
                    _ram.Timers[i].week_days[0].h_off = val1; _ram.Timers[i].week_days[0].min_off = val2;
				}
			}
			catch (Exception ex)
			{
				// On failure, the timers before the failing row have been written and the rest of
				// _ram is unchanged.
				MessageBox.Show(ex.Message);
			}	
		}
		

		/// <summary>
		/// Invalid input (for example a time that does not fit hh:mm) keeps the user in the cell
		/// with the typed text instead of reverting it. The grid's own error dialog is suppressed
		/// in favour of the localized message.
		/// </summary>
		private void dgTimers_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
		{
			try
			{
				e.RaiseErrorEvent = false;
				MessageBox.Show(myLib.StringheFunct.CercaStringa(30038, _datiglob.StringheGlobali, 114));
				e.RestoreOriginalValue = false;
				e.StayInEditMode = true;
			}
			catch (Exception){}
		}

		/// <summary>
		/// Only the _DETTAGLIO image column opens the detail. Clicks on other cells just edit. The
		/// _IDTIMER value is turned back into the 0-based timer index. The active row index is
		/// passed too, so the reopened summary can restore it through sActiveRow.
		/// </summary>
		private void dgTimers_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			// Clicks on every other column fall through and are left to the grid's
			// EditAndSelectText click action.
			if (e.Cell.Column.Key == "_DETTAGLIO")
			{
				try
				{
					// The hidden _IDTIMER text is the 1-based number, so "1" becomes timer index
					// 0.
					int IDR = System.Convert.ToInt32(e.Cell.Row.Cells["_IDTIMER"].Value) - 1;
                    // If ActiveRow is null or the _IDTIMER value is not a number, the exception is
                    // swallowed by the empty catch and no detail opens.
                    _myMainForm.VaiAScheda("TIMER", IDR.ToString(), "", "", "", this.dgTimers.ActiveRow.Index.ToString());
				}
				catch
				{
				}

			}


		}

		/// <summary>
		/// Index -1 is excluded so header double-clicks do not open a detail.
		/// </summary>
		private void dgTimers_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (e.Row.Index != -1)
			{

				try
				{
					// Works the same way as the detail-column click. The timer index comes from
					// _IDTIMER minus 1, not from the row position.
					int IDR = System.Convert.ToInt32(e.Row.Cells["_IDTIMER"].Value) - 1;
                    _myMainForm.VaiAScheda("TIMER", IDR.ToString(), "", "", "", this.dgTimers.ActiveRow.Index.ToString());
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Opens several timers together only when at least two rows are selected. The selection is
		/// built from 0-based grid row indexes, each followed by "-". Rows 0 and 3 give "0-3-".
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			string selezione = "";
			// Multiple selection is possible because SelectTypeRow is Extended in
			// InitializeComponent. With one row selected or none, the button does nothing.
			if (dgTimers.Selected.Rows.Count >= 2)
			{
				for (int i = 0; i < dgTimers.Selected.Rows.Count; i++)
				{
					// Grid row indexes equal timer indexes only because the rows keep the order in
					// which StructToForm added them.
					selezione += Convert.ToInt32(dgTimers.Selected.Rows[i].Index).ToString() + "-";
				}
				// Here the timer list goes in the third argument and the single-timer argument is
				// left empty, unlike the single-row handlers.
				_myMainForm.VaiAScheda("TIMER", "", selezione, "", "", "");
			}
		}

		/// <summary>
		/// Writes timers to the panel. The grid is saved into _ram first so unsaved edits are sent.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			// Comm is created outside the try, so an exception from its constructor is not caught
			// by this handler.
			Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

			this.Cursor = Cursors.WaitCursor;
			// Records whether programming mode was switched ON, so the catch switches it OFF only
			// in that case.
			bool progOn = false;
			try
			{
				// As on closing, focus leaves the grid so that the row being edited is committed
				// before FormToStruct reads it.
				toolStrip1.Focus();
				FormToStruct();
				// If the firmware revision cannot be read, the connection is closed and nothing is
				// written.
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
				{
					myComm.ChiudiConnessione();
					this.Cursor = Cursors.Default;
					return;
				}
				
				// The writes are bracketed by programming mode ON/OFF. Descriptions are written
				// only when ScriviTimer succeeds.
				myComm.Programmazione_ON_OFF("ON");
				progOn = true;
                if (myComm.ScriviTimer(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1))
                {
                    myComm.ScriviDescrizioniTimers(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1);
                }
				// Programming mode is switched OFF on the normal path whether or not ScriviTimer
				// succeeded.
				myComm.Programmazione_ON_OFF("OFF");               
                this.Cursor = Cursors.Default;
			}
			catch (Exception F)
			{
                // The OFF attempt has its own catch, so a second failure does not hide the
                // original error message shown below.
                if (progOn)
                {
                    try { myComm.Programmazione_ON_OFF("OFF"); } catch (Exception) { }
                }
                this.Cursor = Cursors.Default;
                MessageBox.Show(F.Message);
			}
			
			// This runs after both the normal path and the catch. The firmware failure path closes
			// the connection earlier and returns.
			myComm.ChiudiConnessione();
		}

		/// <summary>
		/// Reads timers from the panel into _ram and refreshes the grid. Unsaved grid edits are not
		/// kept.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// No FormToStruct runs before the read, so grid edits not yet saved to _ram are
			// overwritten by StructToForm below.
			Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

			// The cursor is put back to Default on every exit path of this handler.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Area checking is turned off only for the firmware read and restored on both the
				// failure and success paths.
				bool flagP = myComm.bVerificaAreeInserite;
				// The saved value is restored right after the firmware check, on the failure
				// return as well as on the success path.
				myComm.bVerificaAreeInserite = false;
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
				{
					myComm.ChiudiConnessione();   
					this.Cursor = Cursors.Default;
					myComm.bVerificaAreeInserite = flagP;
					return;
				}
				myComm.bVerificaAreeInserite = flagP;

                // Descriptions are read only after the timers are read. A failed description read
                // returns before the grid is refreshed.
                if (myComm.LeggiTimer(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1))
                {
                    if (!myComm.LeggiDescrizioniTimers(ref _ram, 65535, ref _myMainForm.toolStripProgressBar1))
                    {
                        myComm.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // This second LeggiTimer call runs whether or not the first one succeeded, using
                // this form's own progress bar, and its result is not checked before the grid is
                // rebuilt.
                myComm.LeggiTimer(ref _ram, 65535, ref this.toolStripProgressBar1);
				// Rebuilds the rows from the freshly read _ram. It also reapplies the
				// firmware-based locking of time cells.
				StructToForm();
	
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;

			}
			catch (Exception F)
			{
                // The exception is not shown to the user. The connection is closed and the cursor
                // is restored.
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
			}

		}

		/// <summary>
		/// The grid is saved into _ram first so the printed summary shows the current edits.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Focus();
			FormToStruct();
			
			// The print form gets the page constant for the timer summary and the just-updated
			// _ram. ShowDialog blocks until it closes.
			Living_Stampe myStampe = new Living_Stampe(_ram, _datiglob, (byte)Pagine.PAGINA_RIASSUNTO_TIMER, 0, _Cliente);
            myStampe.ShowDialog();
		}


		private void dgTimers_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// Turns on the grid's fixed-header feature for this layout.
			e.Layout.UseFixedHeaders = true;
		}

		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose. components owns
			// dsTimers, both context menus and imageList2.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Designer-built layout. The toolstrip colour set here is replaced by ApplicaSkin, and the
		/// event handlers for the toolbar, the grid and FormClosing are wired here. The grid
		/// settings forbid adding rows, deleting rows and moving columns, which keeps the fixed row
		/// count and column positions that StructToForm and FormToStruct rely on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Timers));
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.dsTimers = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.dgTimers = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pbPaste = new System.Windows.Forms.PictureBox();
			this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuselezione = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.dsTimers)).BeginInit();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgTimers)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
			this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
			this.SuspendLayout();
			//
			// toolStrip1
			//
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(164)), ((System.Byte)(55)), ((System.Byte)(58)));
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1, 
            this.toolStripButton2, 
            this.toolStripButton3, 
            this.toolStripButton4, 
            this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(787, 50);
			this.toolStrip1.TabIndex = 52;
			this.toolStrip1.Text = "toolStrip1";
			//
			// toolStripButton1
			//
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			//
			// toolStripButton2
			//
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			//
			// toolStripButton3
			//
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			//
			// toolStripButton4
			//
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton4.Text = "toolStripButton4";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			//
			// toolStripProgressBar1
			//
			this.toolStripProgressBar1.AutoSize = false;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
			this.toolStripProgressBar1.Step = 1;
			this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.toolStripProgressBar1.Visible = false;
			//
			// dgTimers
			//
			this.dgTimers.DataSource = this.dsTimers;
			appearance10.BackColor = System.Drawing.SystemColors.Window;
			appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.dgTimers.DisplayLayout.Appearance = appearance10;
			this.dgTimers.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.dgTimers.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance11.BorderColor = System.Drawing.SystemColors.Window;
			this.dgTimers.DisplayLayout.GroupByBox.Appearance = appearance11;
			appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgTimers.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
			this.dgTimers.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance13.BackColor2 = System.Drawing.SystemColors.Control;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgTimers.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
			this.dgTimers.DisplayLayout.MaxColScrollRegions = 1;
			this.dgTimers.DisplayLayout.MaxRowScrollRegions = 1;
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.dgTimers.DisplayLayout.Override.ActiveCellAppearance = appearance14;
			appearance16.BackColor = System.Drawing.SystemColors.Highlight;
			appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.dgTimers.DisplayLayout.Override.ActiveRowAppearance = appearance16;
			this.dgTimers.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.dgTimers.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.dgTimers.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.dgTimers.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.dgTimers.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			this.dgTimers.DisplayLayout.Override.CardAreaAppearance = appearance17;
			appearance18.BorderColor = System.Drawing.Color.Silver;
			appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.dgTimers.DisplayLayout.Override.CellAppearance = appearance18;
			this.dgTimers.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.dgTimers.DisplayLayout.Override.CellPadding = 0;
			appearance19.BackColor = System.Drawing.SystemColors.Control;
			appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance19.BorderColor = System.Drawing.SystemColors.Window;
			this.dgTimers.DisplayLayout.Override.GroupByRowAppearance = appearance19;
			appearance20.TextHAlignAsString = "Left";
			this.dgTimers.DisplayLayout.Override.HeaderAppearance = appearance20;
			this.dgTimers.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance21.BackColor = System.Drawing.SystemColors.Window;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			this.dgTimers.DisplayLayout.Override.RowAppearance = appearance21;
			this.dgTimers.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.dgTimers.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
			appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
			this.dgTimers.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
			this.dgTimers.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.dgTimers.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dgTimers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgTimers.Location = new System.Drawing.Point(0, 0);
			this.dgTimers.Name = "dgTimers";
			this.dgTimers.Size = new System.Drawing.Size(756, 608);
			this.dgTimers.TabIndex = 57;
			this.dgTimers.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
			this.dgTimers.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.dgTimers_InitializeLayout);
			this.dgTimers.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.dgTimers_CellDataError);
			this.dgTimers.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgTimers_ClickCell);
			this.dgTimers.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.dgTimers_DoubleClickRow);
			//
			// panel1
			//
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.dgTimers);
			this.panel1.Controls.Add(this.pbPaste);
			this.panel1.Controls.Add(this.pbCopy);
			this.panel1.Controls.Add(this.pc_check);
			this.panel1.Controls.Add(this.pb_uncheck);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(773, 594);
			this.panel1.TabIndex = 58;
			//
			// pbPaste
			//
			this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
			this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
			this.pbPaste.InitialImage = null;
			this.pbPaste.Location = new System.Drawing.Point(525, 590);
			this.pbPaste.Name = "pbPaste";
			this.pbPaste.Size = new System.Drawing.Size(16, 18);
			this.pbPaste.TabIndex = 104;
			this.pbPaste.TabStop = false;
			this.pbPaste.Visible = false;
			//
			// pbCopy
			//
			this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
			this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
			this.pbCopy.InitialImage = null;
			this.pbCopy.Location = new System.Drawing.Point(547, 590);
			this.pbCopy.Name = "pbCopy";
			this.pbCopy.Size = new System.Drawing.Size(16, 18);
			this.pbCopy.TabIndex = 103;
			this.pbCopy.TabStop = false;
			this.pbCopy.Visible = false;
            //
            // pc_check
            //
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(389, 120);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(16, 18);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            //
            // pb_uncheck
            //
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(352, 261);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(16, 18);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
			//
			// contextMenuStrip2
			//
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
			//
			// toolStripMenuItem2
			//
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem2.Text = "toolStripMenuItem2";
			//
			// menuselezione
			//
			this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
			this.menuselezione.Name = "contextMenuStrip2";
			this.menuselezione.Size = new System.Drawing.Size(181, 26);
			//
			// toolStripMenuItem1
			//
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
			this.toolStripMenuItem1.Text = "toolStripMenuItem2";
			//
			// imageList2
			//
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
			this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
			this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
			this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
			this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
			this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            //
            // tcRiepGenerico
            //
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 50);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(787, 626);
            this.tcRiepGenerico.TabIndex = 59;
            //
            // tpRiepilogo
            //
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 22);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(3);
            this.tpRiepilogo.Size = new System.Drawing.Size(779, 600);
            this.tpRiepilogo.TabIndex = 0;
			//
			// Living_Timers
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(787, 676);
			this.Controls.Add(this.tcRiepGenerico);
			this.Controls.Add(this.toolStrip1);
			this.Name = "Living_Timers";
			this.Text = "_Timers";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Timers_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dsTimers)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgTimers)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
			this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
