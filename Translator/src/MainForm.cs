/*
 * Shows two Infragistics grids side by side, each band captioned with a name passed to the
 * constructor; only the right grid's text can be edited. Choosing a row in either grid makes
 * active the row in the other grid with the same hidden "codice" value, and the shared fl_byCode
 * flag stops that move from bouncing back. Saving and copying first sort both grids by "progr" and
 * then pair rows by index, so both grids must hold the same rows in the same order. A save writes
 * every pair as one ';'-separated line of a Unicode ".str" file.
 */
using globaldef;
using myLib;
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Translator
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Caption of the left grid's band, given at construction.
		/// </summary>
		private string _Origine;
		/// <summary>
		/// Caption of the right grid's band, and also the base name of the saved file;
		/// SalvaDestinazione replaces it with whatever the user types.
		/// </summary>
		private string _Destinazione;
		/// <summary>
		/// Supplies path_lang for the save path and the StringheGlobali list that holds the
		/// overwrite prompt text.
		/// </summary>
		private globaldatatype _DatiGlobali;
		/// <summary>
		/// Searched by code when saving, to copy the non-text fields, and by the empty-string scan.
		/// </summary>
		private globaldatatype.StringheGlobaliType myListOrig = new globaldatatype.StringheGlobaliType();
		// per cercare una stringa ulteriore
		private FormFind frmFind = new FormFind();
		private Personal.personalSettings persSett = new Personal.personalSettings();
		//istanzo una classe di Personal
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
		private System.Windows.Forms.Panel MainForm_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _MainForm_Toolbars_Dock_Area_Bottom;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugOrigine;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugDest;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
		/// <summary>
		/// True while one grid's handler is moving the other grid's active row, so that grid's
		/// AfterRowActivate does nothing instead of moving the first grid in turn.
		/// </summary>
		private bool fl_byCode;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		
/// <summary>
/// InitializeComponent must run first so the grids exist; the three arguments are only stored here
/// and first used when the form loads.
/// </summary>
public MainForm(string Orig, string Dest, globaldatatype DatiGlobali)
		{
			InitializeComponent();
			_Origine = Orig;
			_Destinazione = Dest;
			_DatiGlobali = DatiGlobali;
		}
		
/// <summary>
/// Makes the whole left data source read-only and, on the right, only "progr". The band keys
/// "origine" and "destinazione" must match the keys set in InitializeComponent, or the lookups
/// fail.
/// </summary>
private void ImpostaLinguaeLayout()
		{
			ultraDataSource1.Band.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
			ugOrigine.DisplayLayout.Bands["origine"].HeaderVisible = true;
			ugOrigine.DisplayLayout.Bands["origine"].Header.Caption = _Origine;
			ugOrigine.DisplayLayout.Bands["origine"].ColHeadersVisible = true;
			ugDest.DisplayLayout.Bands["destinazione"].HeaderVisible = true;
			ugDest.DisplayLayout.Bands["destinazione"].Header.Caption = _Destinazione;
			ugDest.DisplayLayout.Bands["destinazione"].ColHeadersVisible = true;
			ugOrigine.DisplayLayout.Bands["origine"].Columns["progr"].Header.Caption = "N.";
			ugOrigine.DisplayLayout.Bands["origine"].Columns["stringa"].Header.Caption = "String";
			ugOrigine.DisplayLayout.Bands["origine"].Columns["tooltip"].Header.Caption = "Tooltip";
			ugOrigine.DisplayLayout.Bands["origine"].Columns["breve"].Header.Caption = "Short string";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["progr"].Header.Caption = "N.";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["stringa"].Header.Caption = "String";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["tooltip"].Header.Caption = "Tooltip";
			ugDest.DisplayLayout.Bands["destinazione"].Columns["breve"].Header.Caption = "Short string";
			ultraDataSource2.Band.Columns["progr"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
		}
		
private void MainForm_Load(object sender, System.EventArgs e)
		
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			ImpostaLinguaeLayout();
			// Repaints the new captions before the slower LoadStringhe call runs under the wait
			// cursor.
			Update();
			LoadStringhe();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		
/// <summary>
/// Scans ugDest from the top and activates the first row whose "codice" text equals the active left
/// row's; if none matches, the right grid stays as it is.
/// </summary>
private void ugOrigine_AfterRowActivate(object sender, System.EventArgs e)
		{
			if (! fl_byCode) {
				if (ugOrigine.ActiveRow.Cells["codice"].Value != null) {
					//ricerco l'elemento corrispondente nella griglia di destinazione
					for (int a = 0; a <= (ugDest.Rows.Count - 1); a++) {
						if (ugDest.Rows[a].Cells["codice"].Text == ugOrigine.ActiveRow.Cells["codice"].Text) {
							// The flag brackets the assignment and DoEvents so the
							// AfterRowActivate raised on ugDest sees it set and returns at once.
							fl_byCode = true;
							ugDest.ActiveRow = ugDest.Rows[a];
							System.Windows.Forms.Application.DoEvents();
							fl_byCode = false;
							break;
						}
					}
				}
			}
		}
		
private void ugOrigine_AfterColRegionScroll(object sender, Infragistics.Win.UltraWinGrid.ColScrollRegionEventArgs e)
		{
		}
		
private void ugOrigine_BeforeRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.BeforeRowRegionScrollEventArgs e)
		{
		}
		
private void ugOrigine_AfterRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.RowScrollRegionEventArgs e)
		{
		}
		
private void ugDest_AfterRowRegionScroll(object sender, Infragistics.Win.UltraWinGrid.RowScrollRegionEventArgs e)
		{
		}
		
/// <summary>
/// Same matching as ugOrigine_AfterRowActivate with the grids swapped, so the sync works from
/// either side.
/// </summary>
private void ugDest_AfterRowActivate(object sender, System.EventArgs e)
		
		{
			if (! fl_byCode) {
				if (ugDest.ActiveRow.Cells["codice"] != null) {
					//ricerco l'elemento corrispondente nella griglia di origine
					for (int a = 0; a <= (ugOrigine.Rows.Count - 1); a++) {
						if (ugOrigine.Rows[a].Cells["codice"].Text == ugDest.ActiveRow.Cells["codice"].Text) {
							fl_byCode = true;
							ugOrigine.ActiveRow = ugOrigine.Rows[a];
							System.Windows.Forms.Application.DoEvents();
							fl_byCode = false;
							break;
						}
					}
				}
			}
		}
		
/// <summary>
/// The typed name is stored in _Destinazione even when the dialog is cancelled; the file is written
/// only on OK, and then only if it is new or the user confirms with Yes.
/// </summary>
private void SalvaDestinazione()
		
		{
			FormSalva frmSave = new FormSalva();
			frmSave.textBox1.Text = _Destinazione;
			bool fl_salva = frmSave.ShowDialog() == System.Windows.Forms.DialogResult.OK;
			_Destinazione = frmSave.textBox1.Text;
			frmSave.Dispose();
			Update();
			System.Windows.Forms.Application.DoEvents();
			if (fl_salva) {
				globaldatatype.StringheGlobaliType lista = new globaldatatype.StringheGlobaliType();
				StringheFunct.stringastruct str;
				string nomefiledest = _DatiGlobali.path_lang + _Destinazione + ".str";
				// Short-circuit evaluation means the Yes/No prompt, whose text is string 94 of the
				// global list, appears only when the file already exists.
				if (System.IO.File.Exists(nomefiledest) == false || System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(94, _DatiGlobali.StringheGlobali, 0, false), "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes) {
					//sostituisco il file
					var fileOut = new System.IO.StreamWriter(nomefiledest, false, System.Text.Encoding.Unicode);
					try {
						//riordino le griglie (origine e dest) in base al progressivo
						ugOrigine.DisplayLayout.Bands[0].SortedColumns.Clear();
						// Sorting both grids ascending by "progr" lines rows up, so that row i of
						// ugOrigine and row i of ugDest describe the same entry.
						ugOrigine.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
						ugDest.DisplayLayout.Bands[0].SortedColumns.Clear();
						ugDest.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
						for (int i = 0; i <= (ugOrigine.Rows.Count - 1); i++) {
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
							System.Windows.Forms.Application.DoEvents();
							var rigaTag = System.Convert.ToString(ugOrigine.Rows[i].Tag);
							// The row Tag holds "numeric code;menu code"; each conversion failure
							// is swallowed, leaving that value at 0.
							string[] dati = System.Convert.ToString(ugOrigine.Rows[i].Tag).Split(';');
							int codnum = 0;
							int codmenu = 0;
							try {
								//codice numerico
								codnum = System.Convert.ToInt16(dati[0]);
								//codice menu
								codmenu = 0;
								// The menu code is shifted before lookup: 5 becomes 105, 150
								// becomes 650, a negative value stays as is, and an empty field
								// gives 0.
								if ((dati[1] != "")) {
									codmenu = System.Convert.ToInt16(dati[1]);
									if (codmenu >= 0) {
										if (codmenu >= 100) {
											codmenu += 500;
										} else {
											codmenu += 100;
										}
									}
								}
							} catch {
							}
							// Only the three text fields come from the destination row; code, menu
							// code, menu item, topic and image index are copied from the matching
							// entry in myListOrig.
							var strInOrig = StringheFunct.CercaStringaStruct(codnum, this.myListOrig, codmenu, true);
							str.stringa = ugDest.Rows[i].Cells["stringa"].Text;
							str.tooltip = ugDest.Rows[i].Cells["tooltip"].Text;
							str.shortstring = ugDest.Rows[i].Cells["breve"].Text;
							str.argomento = strInOrig.argomento;
							str.codicemenu = strInOrig.codicemenu;
							str.codicenumerico = strInOrig.codicenumerico;
							str.indiceimmagine = strInOrig.indiceimmagine;
							str.vocemenu = strInOrig.vocemenu;
							// Eight fields, each followed by ';': string, tooltip, short string,
							// numeric code, menu code, menu item, topic, image index.
							string strgrid = str.stringa + ";" + str.tooltip + ";" + str.shortstring + ";" + str.codicenumerico + ";" + str.codicemenu + ";" + str.vocemenu + ";" + str.argomento + ";" + str.indiceimmagine + ";";
							fileOut.WriteLine(strgrid);
						}
						//chiudo il file di riscrittura
						fileOut.Close();
					} finally {
						if ((fileOut != null)) {
							fileOut.Dispose();
						}
					}
				}
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		
/// <summary>
/// Searches forward from the row after the active one to the last row, with no wrap-around, and
/// activates the first match. The grid must have an active row.
/// </summary>
private void CercaStringa()
		
		{
			string cmpString;
			Infragistics.Win.UltraWinGrid.UltraGrid workGrid;
			//determino su quale griglia agire la ricerca
			if (frmFind.Option.Origine) {
				workGrid = this.ugOrigine;
			} else {
				workGrid = this.ugDest;
			}
			//riporto la stringa da cercare in maiuscole
			if (frmFind.Option.Matchcase == false) {
				// Upper-casing the stored search text itself means later repeats with F3 reuse the
				// already upper-cased text.
				frmFind.Option.Text = frmFind.Option.Text.ToUpper();
			}
			//eseguo le ricerca della stringa
			for (int i = workGrid.ActiveRow.Index + 1; i <= (workGrid.Rows.Count - 1); i++) {
				// The compared column follows the dialog's radio buttons, with "stringa" as the
				// default.
				if (frmFind.rbbreve.Checked) {
					cmpString = workGrid.Rows[i].Cells["breve"].Text;
				} else if (frmFind.rbtooltip.Checked) {
					cmpString = workGrid.Rows[i].Cells["tooltip"].Text;
				} else {
					cmpString = workGrid.Rows[i].Cells["stringa"].Text;
				}
				if (frmFind.Option.Matchcase == false) {
					cmpString = cmpString.ToUpper();
				}
				// Whole word means the cell must equal the search text entirely; otherwise any
				// occurrence counts.
				if (frmFind.Option.Wholeword) {
					//confronto esatto della stringa
					if (cmpString == frmFind.Option.Text) {
						workGrid.ActiveRow = workGrid.Rows[i];
						break;
					}
				} else {
					//confronto della stringa anche non presente all'inizio
					if (cmpString.IndexOf(frmFind.Option.Text) >= 0) {
						workGrid.ActiveRow = workGrid.Rows[i];
						break;
					}
				}
			}
		}

		/// <summary>
		/// Dispatches on tool keys, which must match the keys given to the tools in
		/// InitializeComponent.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		
		{
			switch (e.Tool.Key) {
				//Salva Destinazione
				case "_salva":
					SalvaDestinazione();
					break;
				//Chiudo l'applicazione
				case "_esci":
					Close();
					break;
				//Apro il form per cercare una stringa
				case "_cerca":
					// The dialog's labels are copied from the grid and column captions so they
					// read the same as the headers.
					frmFind.radioButton1.Text = this.ugOrigine.DisplayLayout.Bands[0].Header.Caption;
					frmFind.radioButton2.Text = this.ugDest.DisplayLayout.Bands[0].Header.Caption;
					frmFind.rbstringa.Text = this.ugOrigine.DisplayLayout.Bands[0].Columns["stringa"].Header.Caption;
					frmFind.rbtooltip.Text = this.ugDest.DisplayLayout.Bands[0].Columns["tooltip"].Header.Caption;
					frmFind.rbbreve.Text = this.ugDest.DisplayLayout.Bands[0].Columns["breve"].Header.Caption;
					//determino dove viene digitata la stringa da cercare
					if (this.ActiveControl == this.ugDest) {
						frmFind.radioButton2.Checked = true;
					} else {
						frmFind.radioButton1.Checked = true;
					}
					//determino il nome del comando selezionato
					frmFind.button1.Text = e.Tool.SharedProps.Caption;
					if (frmFind.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
						CercaStringa();
					}
					break;
				//Cerco la staringa successiva
				case "_cercaancora":
					// Repeats the search with the options kept in frmFind from the last dialog,
					// starting after the current row.
					CercaStringa();
					break;
				//verifico se ci sono strighe vuote
				case "Cerca stringa vuota":
					// The start number comes from the toolbar text box; the Int16 conversion
					// throws on text that is not a number or is above 32767.
					int ind = System.Convert.ToInt16(((Infragistics.Win.UltraWinToolbars.TextBoxTool)ultraToolbarsManager1.Tools["TextBoxTool1"]).Text);
					do {
						string stringa = myLib.StringheFunct.CercaStringa(ind, this.myListOrig, 0, false);
						// When the lookup returns the number itself as its text, that code is
						// shown and the scan stops; otherwise it goes on up to 10000.
						if (stringa == ind.ToString()) {
							System.Windows.Forms.MessageBox.Show(stringa);
							break;
						}
						ind += 1;
					} while (ind <= 10000)
						;
					break;
				// The trailing space is part of the key, as defined in InitializeComponent.
				case "_Copiastringhe ":
					//copiare i dati da stringhe in origine e destinazione
					CopiaStringhe();
					break;
			
			}
		}
		/// <summary>
		/// Fills each empty destination string from an already translated row with the same source
		/// text, matched without regard to case. For example, if rows 3 and 7 both read "OK" on the
		/// left and row 3 on the right holds "Fine" while row 7 is empty, row 7 gets "Fine" and is
		/// coloured chocolate.
		/// </summary>
		private void CopiaStringhe()
		{
			//riordino le griglie (origine e dest) in base al progressivo
			ugOrigine.DisplayLayout.Bands[0].SortedColumns.Clear();
			ugOrigine.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
			ugDest.DisplayLayout.Bands[0].SortedColumns.Clear();
			ugDest.DisplayLayout.Bands[0].SortedColumns.Add("progr", false, false);
			for (int i = 0; i <= (ugDest.Rows.Count - 1); i++) {
				System.Windows.Forms.Application.DoEvents();
				System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				if (ugDest.Rows[i].Cells["stringa"].Text == "") {
					var tStr = ugOrigine.Rows[i].Cells["stringa"].Text;
					//trovare la stringa che sia uguale a quella in esame
					for (int c = 0; c <= (ugOrigine.Rows.Count - 1); c++) {
						// The first row found in grid order wins, and a match must have non-empty
						// destination text, so a row never copies an empty value.
						if (ugOrigine.Rows[c].Cells["stringa"].Text.ToUpper() == tStr.ToUpper() && ugDest.Rows[c].Cells["stringa"].Text != "") {
								ugDest.Rows[i].Cells["stringa"].Value = ugDest.Rows[c].Cells["stringa"].Text;
								ugDest.Rows[i].Appearance.ForeColor = Color.Chocolate;
								break;
						}
					}
				}
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		
		private void ugOrigine_AfterSortChange(object sender, Infragistics.Win.UltraWinGrid.BandEventArgs e)
		{
		}
		
		private void ugDest_BeforeSortChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSortChangeEventArgs e)
		{
		}

		/// <summary>
		/// frmFind is a field, not part of components, so it has to be disposed here.
		/// </summary>
		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//dispose del form di ricerca
			frmFind.Dispose();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are released, and only when called from Dispose rather than
			// from a finalizer.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// The data source band keys and the grid band keys ("origine", "destinazione") pair each
		/// grid with its UltraDataSource, and the tool keys here are the ones ToolClick switches
		/// on.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand origine = new Infragistics.Win.UltraWinGrid.UltraGridBand("origine", -1);
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("progr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcProgr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("progr", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stringa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcStringa = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stringa");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tooltip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcTooltip = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tooltip");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("breve");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcBreve = new Infragistics.Win.UltraWinGrid.UltraGridColumn("breve");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codice");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugcCodice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codice");
			this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _Salva = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_salva", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _Cerca = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_cerca", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool _ToolbarCopiaStringhe = new Infragistics.Win.UltraWinToolbars.ButtonTool("_Copiastringhe ");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _Esci = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_esci", "");
			Infragistics.Win.UltraWinToolbars.ButtonTool _CercaAncora = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cerca stringa vuota");
			Infragistics.Win.UltraWinToolbars.TextBoxTool _CercaAnc_TextBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("TextBoxTool1");
			Infragistics.Win.UltraWinToolbars.PopupMenuTool _PopupMenuTool = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PopupMenuTool1");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _Salva_StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_salva", "");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Infragistics.Win.UltraWinToolbars.StateButtonTool _Esci_StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_esci", "");
			Infragistics.Win.UltraWinToolbars.StateButtonTool _Cerca_StateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("_cerca", "");
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool _Cerca_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("_cercaancora");
			Infragistics.Win.UltraWinToolbars.ButtonTool _CercaAncora_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Cerca stringa vuota");
			Infragistics.Win.UltraWinToolbars.TextBoxTool _CercaAnc_TextBoxTool1_1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("TextBoxTool1");
			Infragistics.Win.UltraWinToolbars.ButtonTool _CopiaStringhe_ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("_Copiastringhe ");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
			Infragistics.Win.UltraWinGrid.UltraGridBand destinazione = new Infragistics.Win.UltraWinGrid.UltraGridBand("destinazione", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc1Progr = new Infragistics.Win.UltraWinGrid.UltraGridColumn("progr");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc1Stringa = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stringa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc1Tooltip = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tooltip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc1Breve = new Infragistics.Win.UltraWinGrid.UltraGridColumn("breve", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugc1Codice = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codice");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("progr");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("stringa");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tooltip");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("breve");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codice");
			this.MainForm_Fill_Panel = new System.Windows.Forms.Panel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.ugOrigine = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ugDest = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this._MainForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._MainForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.MainForm_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugOrigine)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugDest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraDataSource1
			// 
			ultraDataColumn1.DataType = typeof(decimal);
			this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
			this.ultraDataSource1.Band.Key = "origine";
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			_CercaAnc_TextBoxTool1.InstanceProps.Width = 86;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _Salva,
            _Cerca,
            _ToolbarCopiaStringhe,
            _Esci,
            _CercaAncora,
            _CercaAnc_TextBoxTool1});
			ultraToolbar1.Text = "UltraToolbar1";
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			_PopupMenuTool.SharedPropsInternal.Caption = "PopupMenuTool1";
			appearance25.Image = resources.GetObject("appearance25.Image");
			_Salva_StateButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
			_Salva_StateButtonTool1.SharedPropsInternal.Caption = "Save";
			_Esci_StateButtonTool1.SharedPropsInternal.Caption = "Exit";
			_Esci_StateButtonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			appearance26.Image = resources.GetObject("appearance26.Image");
			_Cerca_StateButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
			_Cerca_StateButtonTool1.SharedPropsInternal.Caption = "Find";
			_Cerca_StateButtonTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			_Cerca_ButtonTool1.SharedPropsInternal.Caption = "_cercaancora";
			_Cerca_ButtonTool1.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
			_CercaAncora_ButtonTool1.SharedPropsInternal.Caption = "Cerca stringa vuota";
			_CercaAncora_ButtonTool1.SharedPropsInternal.Visible = false;
			_CercaAnc_TextBoxTool1_1.SharedPropsInternal.Caption = "TextBoxTool1";
			_CercaAnc_TextBoxTool1_1.SharedPropsInternal.Visible = false;
			appearance27.Image = resources.GetObject("appearance27.Image");
			_CopiaStringhe_ButtonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
			_CopiaStringhe_ButtonTool1.SharedPropsInternal.Caption = "Copy existing strings";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _PopupMenuTool,
            _Salva_StateButtonTool1,
            _Esci_StateButtonTool1,
            _Cerca_StateButtonTool1,
            _Cerca_ButtonTool1,
            _CercaAncora_ButtonTool1,
            _CercaAnc_TextBoxTool1_1,
            _CopiaStringhe_ButtonTool1});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// MainForm_Fill_Panel
			// 
			this.MainForm_Fill_Panel.Controls.Add(this.splitContainer1);
			this.MainForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.MainForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainForm_Fill_Panel.Location = new System.Drawing.Point(0, 27);
			this.MainForm_Fill_Panel.Name = "MainForm_Fill_Panel";
			this.MainForm_Fill_Panel.Size = new System.Drawing.Size(1006, 546);
			this.MainForm_Fill_Panel.TabIndex = 0;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.ugOrigine);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.ugDest);
			this.splitContainer1.Size = new System.Drawing.Size(1006, 546);
			this.splitContainer1.SplitterDistance = 514;
			this.splitContainer1.TabIndex = 1;
			// 
			// ugOrigine
			// 
			this.ugOrigine.DataSource = this.ultraDataSource1;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugOrigine.DisplayLayout.Appearance = appearance1;
			this.ugOrigine.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ugcProgr.Header.VisiblePosition = 3;
			ugcProgr.Width = 58;
			ugcStringa.Header.VisiblePosition = 0;
			ugcStringa.Width = 101;
			ugcTooltip.Header.VisiblePosition = 1;
			ugcTooltip.Width = 224;
			ugcBreve.Header.VisiblePosition = 2;
			ugcBreve.Width = 129;
			ugcCodice.Header.VisiblePosition = 4;
			ugcCodice.Hidden = true;
			ugcCodice.Width = 82;
			origine.Columns.AddRange(new object[] {
            ugcProgr,
            ugcStringa,
            ugcTooltip,
            ugcBreve,
            ugcCodice});
			this.ugOrigine.DisplayLayout.BandsSerializer.Add(origine);
			this.ugOrigine.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugOrigine.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.ugOrigine.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugOrigine.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.ugOrigine.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugOrigine.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.ugOrigine.DisplayLayout.MaxColScrollRegions = 1;
			this.ugOrigine.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugOrigine.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugOrigine.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.ugOrigine.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.ugOrigine.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugOrigine.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.ugOrigine.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugOrigine.DisplayLayout.Override.CellAppearance = appearance8;
			this.ugOrigine.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugOrigine.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.ugOrigine.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.ugOrigine.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ugOrigine.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ugOrigine.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.ugOrigine.DisplayLayout.Override.RowAppearance = appearance11;
			this.ugOrigine.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugOrigine.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.ugOrigine.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugOrigine.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugOrigine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugOrigine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugOrigine.Location = new System.Drawing.Point(0, 0);
			this.ugOrigine.Name = "ugOrigine";
			this.ugOrigine.Size = new System.Drawing.Size(514, 546);
			this.ugOrigine.TabIndex = 1;
			this.ugOrigine.Text = "ultraGrid1";
			this.ugOrigine.AfterRowActivate += new System.EventHandler(this.ugOrigine_AfterRowActivate);
			this.ugOrigine.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.ugOrigine_AfterColRegionScroll);
			this.ugOrigine.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.ugOrigine_AfterRowRegionScroll);
			this.ugOrigine.BeforeRowRegionScroll += new Infragistics.Win.UltraWinGrid.BeforeRowRegionScrollEventHandler(this.ugOrigine_BeforeRowRegionScroll);
			this.ugOrigine.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ugOrigine_AfterSortChange);
			// 
			// ugDest
			// 
			this.ugDest.DataSource = this.ultraDataSource2;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugDest.DisplayLayout.Appearance = appearance13;
			this.ugDest.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ugc1Progr.Header.VisiblePosition = 3;
			ugc1Progr.Width = 76;
			ugc1Stringa.Header.VisiblePosition = 0;
			ugc1Stringa.Width = 119;
			ugc1Tooltip.Header.VisiblePosition = 1;
			ugc1Tooltip.Width = 170;
			ugc1Breve.Header.VisiblePosition = 2;
			ugc1Breve.Width = 121;
			ugc1Codice.Header.VisiblePosition = 4;
			ugc1Codice.Hidden = true;
			ugc1Codice.Width = 82;
			destinazione.Columns.AddRange(new object[] {
            ugc1Progr,
            ugc1Stringa,
            ugc1Tooltip,
            ugc1Breve,
            ugc1Codice});
			this.ugDest.DisplayLayout.BandsSerializer.Add(destinazione);
			this.ugDest.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugDest.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance14.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDest.DisplayLayout.GroupByBox.Appearance = appearance14;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDest.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ugDest.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDest.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
			this.ugDest.DisplayLayout.MaxColScrollRegions = 1;
			this.ugDest.DisplayLayout.MaxRowScrollRegions = 1;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugDest.DisplayLayout.Override.ActiveCellAppearance = appearance17;
			appearance18.BackColor = System.Drawing.SystemColors.Highlight;
			appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugDest.DisplayLayout.Override.ActiveRowAppearance = appearance18;
			this.ugDest.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
			this.ugDest.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugDest.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance19.BackColor = System.Drawing.SystemColors.Window;
			this.ugDest.DisplayLayout.Override.CardAreaAppearance = appearance19;
			appearance20.BorderColor = System.Drawing.Color.Silver;
			appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugDest.DisplayLayout.Override.CellAppearance = appearance20;
			this.ugDest.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugDest.DisplayLayout.Override.CellPadding = 0;
			appearance21.BackColor = System.Drawing.SystemColors.Control;
			appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance21.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDest.DisplayLayout.Override.GroupByRowAppearance = appearance21;
			appearance22.TextHAlignAsString = "Left";
			this.ugDest.DisplayLayout.Override.HeaderAppearance = appearance22;
			this.ugDest.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.ugDest.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance23.BackColor = System.Drawing.SystemColors.Window;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			this.ugDest.DisplayLayout.Override.RowAppearance = appearance23;
			this.ugDest.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugDest.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.ugDest.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugDest.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugDest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugDest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugDest.Location = new System.Drawing.Point(0, 0);
			this.ugDest.Name = "ugDest";
			this.ugDest.Size = new System.Drawing.Size(488, 546);
			this.ugDest.TabIndex = 1;
			this.ugDest.Text = "ultraGrid2";
			this.ugDest.AfterRowActivate += new System.EventHandler(this.ugDest_AfterRowActivate);
			this.ugDest.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.ugDest_AfterRowRegionScroll);
			this.ugDest.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugDest_BeforeSortChange);
			// 
			// ultraDataSource2
			// 
			ultraDataColumn6.DataType = typeof(decimal);
			this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
			this.ultraDataSource2.Band.Key = "destinazione";
			// 
			// _MainForm_Toolbars_Dock_Area_Left
			// 
			this._MainForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._MainForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
			this._MainForm_Toolbars_Dock_Area_Left.Name = "_MainForm_Toolbars_Dock_Area_Left";
			this._MainForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 546);
			this._MainForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Right
			// 
			this._MainForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._MainForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1006, 27);
			this._MainForm_Toolbars_Dock_Area_Right.Name = "_MainForm_Toolbars_Dock_Area_Right";
			this._MainForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 546);
			this._MainForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Top
			// 
			this._MainForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._MainForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._MainForm_Toolbars_Dock_Area_Top.Name = "_MainForm_Toolbars_Dock_Area_Top";
			this._MainForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1006, 27);
			this._MainForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _MainForm_Toolbars_Dock_Area_Bottom
			// 
			this._MainForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._MainForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._MainForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._MainForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._MainForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 573);
			this._MainForm_Toolbars_Dock_Area_Bottom.Name = "_MainForm_Toolbars_Dock_Area_Bottom";
			this._MainForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1006, 0);
			this._MainForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1006, 573);
			this.Controls.Add(this.MainForm_Fill_Panel);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._MainForm_Toolbars_Dock_Area_Top);
			this.Name = "MainForm";
			this.ShowIcon = false;
			this.Text = "Translator";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.MainForm_Fill_Panel.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugOrigine)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugDest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
