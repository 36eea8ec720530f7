/*
 * Builds the insertion-mode summary grid on this form: it refills ultraDataSource1 with one row
 * per insertion mode and then configures the matching dgScenari columns, captions, drop-down lists
 * and column groups. The number of area columns depends on _Cliente.Modello: 10 for model 0, 20
 * for model 1 and 30 for models 2 and 3. Each pair of area columns comes from the two nibbles of
 * one byte in _ram.ModoIns[f].modo. The same model switch appears twice: the first creates and
 * fills the columns, the second places them in the "aree" group, so both must list the same
 * columns for a given model.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Personal;            
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.Misc;


namespace Centrale5
{
	public partial class Living_Scenari : System.Windows.Forms.Form
	{

        //******************************************************************************
        // Routine per la creazione della tabella di riepilogo dei modi di inserimento
        //******************************************************************************
        private void CreaRiepilogoModiInserimento()
        {
            // The settings object is created here but read only at the very end, where its Brand
            // value decides whether the _ICONA column is unhidden.
            Personal.personalSettings p_Setting = new Personal.personalSettings();
            // Only the rows are cleared; the loop in the chosen model case below adds them again,
            // so values from an earlier fill do not stay in the grid. Clearing happens before the
            // column work so no old row is left with a different number of values from the new
            // layout.
            ultraDataSource1.Rows.Clear();
            // panel3 is made visible as the first layout step, before any column or row exists.
            panel3.Visible = true;
            // initMatrix receives the fields x and y by reference, so it may change them before
            // the grid is built; nothing later in this method reads x or y.
            initMatrix(ref x, ref y);

            // Data source con il numero di righe pari al massimo numero di modi di inserimento possibile
            // e con il numero di colonne pari al numero massimo di colonne richiesto dalla logica di abilitazione delle aree
            ultraDataSource1.Band.Key = "RIGHE";
            // The band key "RIGHE" set just above is the key later used for Bands["RIGHE"] on the
            // grid, alongside Bands[0], for the same band. _DETTAGLIO is the first column, so
            // every row array below starts with an image. It is typed as System.Drawing.Image and
            // marked read-only, so its cells hold a picture and cannot be edited.
            UltraDataColumn ultraDataColumn = ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image));
            // Read-only applies to the data-source column, so the image in _DETTAGLIO stays as
            // loaded by the row loop whatever the user does in the grid.
            ultraDataColumn.ReadOnly = DefaultableBoolean.True;

            // Gruppi
            UltraGridGroup Group = null;
            // Group will hold _DETTAGLIO and _DESCRIZIONE and Group1 the area, icon and output
            // columns. Both stay null until after the model switch, when every column they take
            // has been created.
            UltraGridGroup Group1 = null;

            // The model value fixes the number of area columns: case 0 gives 10, case 1 gives 20,
            // and cases 2 and 3 share 30. Each case adds columns, fills rows, sets drop-down
            // styles and value lists, then sets captions, so a change to one case touches all four
            // steps. The code after the switch looks up _DESCRIZIONE and the area columns, so it
            // expects one of these cases to have run.
            switch (_Cliente.Modello)
            {
                // Linear
                case 0:
                    // Column order matters because rows are added as positional object arrays:
                    // after _DETTAGLIO come _DESCRIZIONE, _AREA1 to _AREA10, _ICONA and _USCITA.
                    // That is 14 columns, matched by the 14 values in each row array below.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");                       // Descrizione
                    // _AREA1 takes nibble 0 of modo[0], the first value produced by
                    // RestituisciNibble in each row.
                    ultraDataSource1.Band.Columns.Add("_AREA1");                             // Valore advAree 0
                    // _AREA2 takes nibble 1 of the same byte modo[0], so _AREA1 and _AREA2 always
                    // come from one byte.
                    ultraDataSource1.Band.Columns.Add("_AREA2");                             // Valore advAree 1
                    ultraDataSource1.Band.Columns.Add("_AREA3");                             // Valore advAree 2
                    // _AREA4 takes nibble 1 of modo[1]. In general _AREA(2k+1) and _AREA(2k+2)
                    // come from byte modo[k].
                    ultraDataSource1.Band.Columns.Add("_AREA4");                             // Valore advAree 3
                    ultraDataSource1.Band.Columns.Add("_AREA5");                             // Valore advAree 4
                    // _AREA6 takes nibble 1 of modo[2]. The trailing index comment on each line is
                    // one less than the column suffix.
                    ultraDataSource1.Band.Columns.Add("_AREA6");                             // Valore advAree 5
                    ultraDataSource1.Band.Columns.Add("_AREA7");                             // Valore advAree 6
                    ultraDataSource1.Band.Columns.Add("_AREA8");                             // Valore advAree 7
                    ultraDataSource1.Band.Columns.Add("_AREA9");                             // Valore advAree 8
                    // _AREA10 takes nibble 1 of modo[4], the last byte this 10-area layout reads.
                    ultraDataSource1.Band.Columns.Add("_AREA10");                            // Valore advAree 9
                    // _ICONA receives _ram.ModoIns[f].icona unchanged, the second-to-last value in
                    // each row array.
                    ultraDataSource1.Band.Columns.Add("_ICONA");                             // Iddentificativo icona
                    // _USCITA is the last column and receives the result of VerificaUscita applied
                    // to _ram.ModoIns[f].uscita, the last value in each row array.
                    ultraDataSource1.Band.Columns.Add("_USCITA");                            // Uscita associata
                  //FINE ULTRADATA SOURCE
                    for (byte f = 0; f < general.MAX_NUM_MODI_INS; f++)
                    {
                        // The loop adds one row per insertion mode, f running from 0 to
                        // general.MAX_NUM_MODI_INS minus one; description f comes from
                        // _ram.Descrizioni.modins[f]. Five bytes modo[0] to modo[4] fill the ten
                        // area columns, each through RestituisciNibble with index 0 and then 1.
                        // For example, modo[2] gives _AREA5 from index 0 and _AREA6 from index 1.
                        // Every row shows imageListVarie.Images[0] in _DETTAGLIO.
                        ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
                                                                _ram.Descrizioni.modins[f].descrizione,
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[0]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[0]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[1]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[1]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[2]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[2]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[3]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[3]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[4]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[4]),
                                                                _ram.ModoIns[f].icona,
                                                                VerificaUscita(_ram.ModoIns[f].uscita) });
                    }

                    // Creazione delle colonne
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;		// 0
					// Every area column becomes a drop-down list, so a cell value is picked from
					// the list attached below rather than typed. These lookups by key use
					// dgScenari's band 0, which must expose the columns just added to
					// ultraDataSource1.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;		// 1
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;		// 2
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;		// 3
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;		// 4
					// _AREA6, index 5, gets the same drop-down style as the other areas. All ten
					// area columns in this case are styled alike.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.DropDownList;		// 5
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.DropDownList;		// 6
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.DropDownList;		// 7
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.DropDownList;		// 8
					// _AREA10 is the last area styled in the 10-area layout; columns _AREA11 and
					// above do not exist for model 0.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.DropDownList;		// 9
					// _ICONA is styled as a drop-down list like the areas. _USCITA gets a value
					// list below, but this method does not set its style.
					dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;
					// GetModo is called once per area column, and each column gets the list that
					// call returns. The nibble value stored in each area cell is matched against
					// that list's entries.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();				
					// _AREA6 gets its own GetModo list, the same as the other nine area columns.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = GetModo();			    
					// _AREA10 is the last area column given a GetModo list for model 0.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = GetModo();				
					// _ICONA values, taken from _ram.ModoIns[f].icona, are matched against the
					// list returned by GetIcona.
					dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
					// _USCITA cells hold what VerificaUscita returned for each mode, and they are
					// matched against the list from GetUscite.
					dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                    // Caption delle colonne
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0);
                    // The same 16-character limit is set again after the switch, so _DESCRIZIONE
                    // ends with it whichever case ran.
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;    // aggiunto per il decreto--esteso a 16 digit
                    // Area captions come from the stored area descriptions: aree[i] titles column
                    // _AREA(i+1), so aree[0] titles _AREA1. Headers follow what is in _ram rather
                    // than fixed text.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;	// Varchi
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;   // Tecnica
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;   // Prot.Perimetrale1	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;   // Prot.Generale
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;   // Prot.Perimetrale2
                    // aree[5] titles _AREA6, the same column filled from nibble 1 of modo[2].
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;   // Prot.Perimetrale3
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;   // Comuni1              
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;   // Comuni2
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;   // Comuni3
                    // aree[9] is the last description read in the 10-area layout.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;  // Comuni4
                    // The _ICONA caption is looked up from code 9037 with third argument 0, the
                    // same form as the _DESCRIZIONE lookup.
                    dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0);
                    // The _USCITA caption uses code 9001 with 113 as the third argument, where the
                    // other fixed captions pass 0.
                    dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,113);
                    break;

                // L22, L40
                case 1:
                    // Same structure as case 0 but with 20 area columns: _DETTAGLIO, _DESCRIZIONE,
                    // _AREA1 to _AREA20, _ICONA and _USCITA make 24 columns, matched by 24 values
                    // in each row array below.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");      // Descrizione
                    ultraDataSource1.Band.Columns.Add("_AREA1");            // Valore advAree 0
                    ultraDataSource1.Band.Columns.Add("_AREA2");            // Valore advAree 1
                    ultraDataSource1.Band.Columns.Add("_AREA3");            // Valore advAree 2
                    ultraDataSource1.Band.Columns.Add("_AREA4");            // Valore advAree 3
                    ultraDataSource1.Band.Columns.Add("_AREA5");            // Valore advAree 4
                    ultraDataSource1.Band.Columns.Add("_AREA6");            // Valore advAree 5
                    ultraDataSource1.Band.Columns.Add("_AREA7");            // Valore advAree 6
                    ultraDataSource1.Band.Columns.Add("_AREA8");            // Valore advAree 7
                    ultraDataSource1.Band.Columns.Add("_AREA9");            // Valore advAree 8
                    // _AREA10 is followed here by ten more area columns, unlike model 0, so this
                    // layout goes on to bytes modo[5] to modo[9].
                    ultraDataSource1.Band.Columns.Add("_AREA10");           // Valore advAree 9
                    // _AREA11 takes nibble 0 of modo[5], following the rule that byte k fills
                    // _AREA(2k+1) and _AREA(2k+2).
                    ultraDataSource1.Band.Columns.Add("_AREA11");           // Valore advAree 10
                    ultraDataSource1.Band.Columns.Add("_AREA12");           // Valore advAree 11
                    ultraDataSource1.Band.Columns.Add("_AREA13");           // Valore advAree 12
                    ultraDataSource1.Band.Columns.Add("_AREA14");           // Valore advAree 13
                    ultraDataSource1.Band.Columns.Add("_AREA15");           // Valore advAree 14
                    // _AREA16 takes nibble 1 of modo[7].
                    ultraDataSource1.Band.Columns.Add("_AREA16");           // Valore advAree 15
                    ultraDataSource1.Band.Columns.Add("_AREA17");           // Valore advAree 16
                    ultraDataSource1.Band.Columns.Add("_AREA18");           // Valore advAree 17
                    ultraDataSource1.Band.Columns.Add("_AREA19");           // Valore advAree 18
                    // _AREA20 takes nibble 1 of modo[9], the last byte read for model 1.
                    ultraDataSource1.Band.Columns.Add("_AREA20");           // Valore advAree 19
                    // _ICONA and _USCITA follow the twentieth area column, so they are the 23rd
                    // and 24th values in each row array.
                    ultraDataSource1.Band.Columns.Add("_ICONA");            // Iddentificativo icona
                    // _USCITA stays the last column, so VerificaUscita's result is the last value
                    // of every row array in this case as well.
                    ultraDataSource1.Band.Columns.Add("_USCITA");           // Uscita associata
                    // FINE ULTRADATA SOURCE
                    for (byte f = 0; f < general.MAX_NUM_MODI_INS; f++)
                    {
                        // Ten bytes, modo[0] to modo[9], supply the 20 area values, two per byte.
                        // For example, modo[9] gives _AREA19 from nibble index 0 and _AREA20 from
                        // index 1. Description, icon and output are read exactly as in case 0, and
                        // f again runs up to general.MAX_NUM_MODI_INS minus one.
                        ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
                                                                _ram.Descrizioni.modins[f].descrizione,
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[0]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[0]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[1]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[1]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[2]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[2]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[3]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[3]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[4]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[4]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[5]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[5]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[6]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[6]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[7]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[7]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[8]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[8]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[9]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[9]),
                                                                _ram.ModoIns[f].icona,
                                                                VerificaUscita(_ram.ModoIns[f].uscita) });
                    }

                    // Creazione delle colonne
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;		// 0
					// All 20 area columns get the drop-down style, not just the first ten, so
					// areas 11 to 20 are edited through a list as well.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;		// 1
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;		// 2
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;		// 3
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;		// 4
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.DropDownList;		// 5
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.DropDownList;		// 6
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.DropDownList;		// 7
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.DropDownList;		// 8
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.DropDownList;		// 9
					// From here the styles cover areas that exist only in the 20- and 30-area
					// layouts; _AREA11 is index 10 in its trailing comment.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.DropDownList;		// 10
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.DropDownList;		// 11
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.DropDownList;		// 12
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.DropDownList;		// 13
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.DropDownList;		// 14
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.DropDownList;		// 15
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.DropDownList;		// 16
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.DropDownList;		// 17
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.DropDownList;		// 18
					// _AREA20, index 19, is the last area styled for model 1.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.DropDownList;		// 19
					// _ICONA is styled as a drop-down list here too; _USCITA again receives only a
					// value list.
					dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;
					// Each of the 20 area columns gets its own GetModo call, matching the nibble
					// values stored in its cells.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = GetModo();				
					// Areas 11 to 20 get lists exactly like the first ten, so each cell from
					// modo[5] to modo[9] is matched the same way.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].ValueList = GetModo();
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].ValueList = GetModo();				
					// _AREA20 is the last GetModo assignment for model 1.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].ValueList = GetModo();				
					// The icon list comes from GetIcona and the output list from GetUscite, the
					// same sources as in case 0.
					dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
					dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

					// Caption delle colonne
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0);
                    // The 16-character limit is repeated outside the switch as well.
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16; 	// aggiunto per il decreto--esteso a 16 digit
                    // Captions again come from aree[i] for column _AREA(i+1), now for i from 0 to
                    // 19.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;	// Varchi
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;   // Tecnica
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;   // Prot.Perimetrale1	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;   // Prot.Generale
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;   // Prot.Perimetrale2
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;   // Prot.Perimetrale3
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;   // Comuni1              
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;   // Comuni2
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;   // Comuni3
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;  // Comuni4
                    // aree[10] to aree[19] are read only in the 20- and 30-area layouts; the
                    // 10-area layout stops at aree[9].
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Header.Caption = _ram.Descrizioni.aree[10].descrizione;  // Comuni5	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Header.Caption = _ram.Descrizioni.aree[11].descrizione;  // Comuni6     
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Header.Caption = _ram.Descrizioni.aree[12].descrizione;  // Comuni7             
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Header.Caption = _ram.Descrizioni.aree[13].descrizione;  // Comuni8
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Header.Caption = _ram.Descrizioni.aree[14].descrizione;  // Comuni9
                    // aree[15] titles _AREA16, the column filled from nibble 1 of modo[7].
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Header.Caption = _ram.Descrizioni.aree[15].descrizione;  // Comuni10
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Header.Caption = _ram.Descrizioni.aree[16].descrizione;  // Comuni11	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Header.Caption = _ram.Descrizioni.aree[17].descrizione;  // Comuni12     
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Header.Caption = _ram.Descrizioni.aree[18].descrizione;  // Comuni13             
                    // aree[19] is the last description read for model 1.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Header.Caption = _ram.Descrizioni.aree[19].descrizione;  // Comuni14
                    // The fixed captions use the same codes as case 0: 9037 for _ICONA and 9001
                    // with 113 for _USCITA.
                    dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0);
                    dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,113);
                    break;

                // L132
                case 2:
                // L1132
                case 3:
                    // Models 2 and 3 share this case through the empty case 2 label, so both get
                    // 30 area columns: 34 columns in all, matched by 34 values per row.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");       // Descrizione
                    ultraDataSource1.Band.Columns.Add("_AREA1");             // Valore advAree 0
                    ultraDataSource1.Band.Columns.Add("_AREA2");             // Valore advAree 1
                    ultraDataSource1.Band.Columns.Add("_AREA3");             // Valore advAree 2
                    ultraDataSource1.Band.Columns.Add("_AREA4");             // Valore advAree 3
                    ultraDataSource1.Band.Columns.Add("_AREA5");             // Valore advAree 4
                    ultraDataSource1.Band.Columns.Add("_AREA6");             // Valore advAree 5
                    ultraDataSource1.Band.Columns.Add("_AREA7");             // Valore advAree 6
                    ultraDataSource1.Band.Columns.Add("_AREA8");             // Valore advAree 7
                    ultraDataSource1.Band.Columns.Add("_AREA9");             // Valore advAree 8
                    // _AREA10 takes nibble 1 of modo[4], as in every layout; the first ten area
                    // columns map to the same bytes in all three cases.
                    ultraDataSource1.Band.Columns.Add("_AREA10");            // Valore advAree 9
                    ultraDataSource1.Band.Columns.Add("_AREA11");            // Valore advAree 10
                    ultraDataSource1.Band.Columns.Add("_AREA12");            // Valore advAree 11
                    ultraDataSource1.Band.Columns.Add("_AREA13");            // Valore advAree 12
                    ultraDataSource1.Band.Columns.Add("_AREA14");            // Valore advAree 13
                    ultraDataSource1.Band.Columns.Add("_AREA15");            // Valore advAree 14
                    ultraDataSource1.Band.Columns.Add("_AREA16");            // Valore advAree 15
                    ultraDataSource1.Band.Columns.Add("_AREA17");            // Valore advAree 16
                    ultraDataSource1.Band.Columns.Add("_AREA18");            // Valore advAree 17
                    ultraDataSource1.Band.Columns.Add("_AREA19");            // Valore advAree 18
                    // _AREA20 takes nibble 1 of modo[9]; up to here the layout matches model 1.
                    ultraDataSource1.Band.Columns.Add("_AREA20");            // Valore advAree 19
                    // _AREA21 to _AREA30 exist only in this case. _AREA21 takes nibble 0 of
                    // modo[10].
                    ultraDataSource1.Band.Columns.Add("_AREA21");            // Valore advAree 20
                    ultraDataSource1.Band.Columns.Add("_AREA22");            // Valore advAree 21
                    ultraDataSource1.Band.Columns.Add("_AREA23");            // Valore advAree 22
                    ultraDataSource1.Band.Columns.Add("_AREA24");            // Valore advAree 23
                    ultraDataSource1.Band.Columns.Add("_AREA25");            // Valore advAree 24
                    // _AREA26 takes nibble 1 of modo[12].
                    ultraDataSource1.Band.Columns.Add("_AREA26");            // Valore advAree 25
                    ultraDataSource1.Band.Columns.Add("_AREA27");            // Valore advAree 26
                    ultraDataSource1.Band.Columns.Add("_AREA28");            // Valore advAree 27
                    ultraDataSource1.Band.Columns.Add("_AREA29");            // Valore advAree 28
                    // _AREA30 takes nibble 1 of modo[14], the last byte read by any layout.
                    ultraDataSource1.Band.Columns.Add("_AREA30");            // Valore advAree 29
                    // _ICONA and _USCITA are the 33rd and 34th columns, matching the last two
                    // values of each row array.
                    ultraDataSource1.Band.Columns.Add("_ICONA");             // Iddentificativo icona
                    ultraDataSource1.Band.Columns.Add("_USCITA");           // Uscita associata
                    // FINE ULTRADATA SOURCE
                    for (byte f = 0; f < general.MAX_NUM_MODI_INS; f++)
                    {
                        // Fifteen bytes, modo[0] to modo[14], fill the 30 area columns; modo[14]
                        // gives _AREA29 from index 0 and _AREA30 from index 1. This is the only
                        // layout that reads modo[10] and above. Description, icon and output are
                        // read as in the other cases.
                        ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
                                                                _ram.Descrizioni.modins[f].descrizione,
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[0]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[0]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[1]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[1]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[2]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[2]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[3]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[3]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[4]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[4]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[5]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[5]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[6]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[6]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[7]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[7]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[8]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[8]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[9]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[9]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[10]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[10]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[11]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[11]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[12]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[12]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[13]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[13]),
                                                                general.RestituisciNibble(0,_ram.ModoIns[f].modo[14]),
                                                                general.RestituisciNibble(1,_ram.ModoIns[f].modo[14]),
                                                                _ram.ModoIns[f].icona,
                                                                VerificaUscita(_ram.ModoIns[f].uscita) });
                    }

                    // Creazione delle colonne
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;		// 0
					// All 30 area columns get the drop-down style, so each cell from modo[0] to
					// modo[14] is picked from a list.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;		// 1
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;		// 2
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;		// 3
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;		// 4
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.DropDownList;		// 5
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.DropDownList;		// 6
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.DropDownList;		// 7
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.DropDownList;		// 8
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.DropDownList;		// 9
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.DropDownList;		// 10
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.DropDownList;		// 11
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.DropDownList;		// 12
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.DropDownList;		// 13
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.DropDownList;		// 14
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.DropDownList;		// 15
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.DropDownList;		// 16
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.DropDownList;		// 17
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.DropDownList;		// 18
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.DropDownList;		// 19
					// Styles for _AREA21 to _AREA30 are set only in this case, because those
					// columns exist only for models 2 and 3.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA21"].Style = ColumnStyle.DropDownList;		// 20
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA22"].Style = ColumnStyle.DropDownList;		// 21
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA23"].Style = ColumnStyle.DropDownList;		// 22
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA24"].Style = ColumnStyle.DropDownList;		// 23
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA25"].Style = ColumnStyle.DropDownList;		// 24
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA26"].Style = ColumnStyle.DropDownList;		// 25
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA27"].Style = ColumnStyle.DropDownList;		// 26
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA28"].Style = ColumnStyle.DropDownList;		// 27
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA29"].Style = ColumnStyle.DropDownList;		// 28
					// _AREA30, index 29, is the last area styled in any layout.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA30"].Style = ColumnStyle.DropDownList;		// 29
					// _ICONA is styled as a drop-down list; _USCITA again receives only a value
					// list.
					dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;
					// Each of the 30 area columns gets its own GetModo call, so all 30 nibble
					// values are matched against a list.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].ValueList = GetModo();
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].ValueList = GetModo();				
					// _AREA21 to _AREA30 get lists from GetModo like the lower areas, so nibbles
					// from modo[10] to modo[14] are matched the same way.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA21"].ValueList = GetModo();				
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA22"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA23"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA24"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA25"].ValueList = GetModo();
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA26"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA27"].ValueList = GetModo();		     	
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA28"].ValueList = GetModo();			    
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA29"].ValueList = GetModo();				
					// _AREA30 is the last GetModo assignment in the method.
					dgScenari.DisplayLayout.Bands[0].Columns["_AREA30"].ValueList = GetModo();				
					// The icon and output columns take their lists from GetIcona and GetUscite, as
					// in the other two cases.
					dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
					dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                    // Caption delle colonne
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0);
                    // The 16-character limit is again repeated after the switch.
                    dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16; 	// aggiunto per il decreto--esteso a 16 digit
                    // Captions come from aree[i] for column _AREA(i+1), now for i from 0 to 29,
                    // the widest range read.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;	// Varchi
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;   // Tecnica
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;   // Prot.Perimetrale1	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;   // Prot.Generale
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;   // Prot.Perimetrale2
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;   // Prot.Perimetrale3
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;   // Comuni1              
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;   // Comuni2
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;   // Comuni3
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;  // Comuni4
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA11"].Header.Caption = _ram.Descrizioni.aree[10].descrizione;  // Comuni5	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA12"].Header.Caption = _ram.Descrizioni.aree[11].descrizione;  // Comuni6     
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA13"].Header.Caption = _ram.Descrizioni.aree[12].descrizione;  // Comuni7             
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA14"].Header.Caption = _ram.Descrizioni.aree[13].descrizione;  // Comuni8
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA15"].Header.Caption = _ram.Descrizioni.aree[14].descrizione;  // Comuni9
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA16"].Header.Caption = _ram.Descrizioni.aree[15].descrizione;  // Comuni10
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA17"].Header.Caption = _ram.Descrizioni.aree[16].descrizione;  // Comuni11	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA18"].Header.Caption = _ram.Descrizioni.aree[17].descrizione;  // Comuni12     
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA19"].Header.Caption = _ram.Descrizioni.aree[18].descrizione;  // Comuni13             
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA20"].Header.Caption = _ram.Descrizioni.aree[19].descrizione;  // Comuni14
                    // aree[20] to aree[29] are read only in this case.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA21"].Header.Caption = _ram.Descrizioni.aree[20].descrizione;  // Pot.Perim.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA22"].Header.Caption = _ram.Descrizioni.aree[21].descrizione;  // Area Int.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA23"].Header.Caption = _ram.Descrizioni.aree[22].descrizione;  // Gar.Perim.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA24"].Header.Caption = _ram.Descrizioni.aree[23].descrizione;  // Area W	
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA25"].Header.Caption = _ram.Descrizioni.aree[24].descrizione;  // Area X     
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA26"].Header.Caption = _ram.Descrizioni.aree[25].descrizione;  // Area Y             
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA27"].Header.Caption = _ram.Descrizioni.aree[26].descrizione;  // Area Z
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA28"].Header.Caption = _ram.Descrizioni.aree[27].descrizione;  // Area°
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA29"].Header.Caption = _ram.Descrizioni.aree[28].descrizione;  // Area±
                    // aree[29] titles _AREA30, the last area header in any layout.
                    dgScenari.DisplayLayout.Bands[0].Columns["_AREA30"].Header.Caption = _ram.Descrizioni.aree[29].descrizione;  // Area∫
                    // The fixed captions for _ICONA and _USCITA use the same codes and arguments
                    // as in the other cases.
                    dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0);
                    dgScenari.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,113);
                    break;
            }

            // Caption delle colonne
            dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16; 	// aggiunto per il decreto--esteso a 16 digit
            // _DETTAGLIO is reached through the band key "RIGHE" given to the data-source band
            // earlier. Its header is blank, and the next lines make it show its image centred,
            // with a hand cursor over the cell.
            dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            // Image style makes the column display the Image values loaded by the row loop rather
            // than text.
            dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

            // band is the grid band the row loops filled, fetched by the "RIGHE" key; both groups
            // are added to it.
            var band = dgScenari.DisplayLayout.Bands["RIGHE"];
            // Groups are created only after the model switch, because adding a column to a group
            // needs that column to exist in the band already.
            Group = band.Groups.Add("descrizione", "");
            Group1 = band.Groups.Add("aree", "");
            // The descrizione group holds _DETTAGLIO and then _DESCRIZIONE for every model; both
            // columns exist in all three layouts.
            Group.Columns.Add(dgScenari.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            Group.Columns.Add(dgScenari.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

            // This switch must list exactly the columns created by the first switch for the same
            // model. A column missing here is left out of the aree group, and a key not created
            // above would not be found in the band.
            switch (_Cliente.Modello)
            {
                // Linear
                case 0:
                    // For model 0 the aree group takes _AREA1 to _AREA10, in the same order as the
                    // data-source columns.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA1"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA2"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA3"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA4"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA5"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA6"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA7"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA8"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA9"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA10"]);
                    // _ICONA and _USCITA are added after the areas in every model, so in the grid
                    // they sit after the last area column of the aree group.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_ICONA"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_USCITA"]);
                    break;

                // L22, L40
                case 1:
                    // For model 1 the group takes _AREA1 to _AREA20, matching the 20 columns
                    // created in the first switch's case 1.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA1"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA2"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA3"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA4"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA5"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA6"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA7"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA8"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA9"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA10"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA11"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA12"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA13"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA14"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA15"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA16"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA17"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA18"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA19"]);
                    // _AREA20 is the last area added for model 1, matching the last area column
                    // created in case 1.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA20"]);
                    // As in case 0, the icon and output columns close the aree group.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_ICONA"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_USCITA"]);
                    break;

                // L132
                case 2:
                // L1132
                case 3:
                    // Models 2 and 3 again share one branch through the empty case 2 label, so
                    // both group all 30 area columns.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA1"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA2"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA3"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA4"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA5"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA6"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA7"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA8"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA9"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA10"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA11"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA12"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA13"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA14"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA15"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA16"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA17"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA18"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA19"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA20"]);
                    // _AREA21 to _AREA30 join the group only here, mirroring the columns created
                    // only in the first switch's shared case for models 2 and 3.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA21"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA22"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA23"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA24"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA25"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA26"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA27"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA28"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA29"]);
                    // _AREA30 is the last area column added to any group.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_AREA30"]);
                    // The icon and output columns close the aree group in this layout too.
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_ICONA"]);
                    Group1.Columns.Add(dgScenari.DisplayLayout.Bands["RIGHE"].Columns["_USCITA"]);
                    break;
            }

            // RidimensionaColonneModIns is called only after both groups are filled, so it runs on
            // the final column set for the current model.
            RidimensionaColonneModIns();

            // Brand values 1 and 2 unhide _ICONA. For any other brand this method leaves its
            // Hidden state as it was, so any hiding is done outside this method.
            if (p_Setting.Brand == 1 || p_Setting.Brand == 2)
			{
                dgScenari.DisplayLayout.Bands[0].Columns["_ICONA"].Hidden = false;                        
			}
		}
    	
        
	}
}
