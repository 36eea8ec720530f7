/*
 * Rebuilds the zone summary grid from the panel data held in _ram. It clears the rows of
 * ultraDataSource1, defines its columns, and adds one row for each physical terminal whose
 * tipo_term is 0, 2 or 3, plus a second row for the offset zone of each type-3 terminal. It then
 * arranges dgZone's columns into headed groups and sets editors, captions and colours. The column
 * list and the layout are chosen by _Cliente.Modello, and the branches for 0 and 1 build the same
 * structure. For each primary row it looks up device indexes through
 * general.Trova_Device_OrdDevice_Corrispondente and passes them, with the row index, to
 * InizializzaTapparelle. After the switch, column resizing and a header draw filter are applied
 * whatever the model value is.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Infragistics.Win.UltraWinToolTip;


namespace Centrale6
{
	public partial class Living_Zone : Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing. All input comes from _ram, _Cliente, _datiglob
		/// and _myMainForm, and all output is the state of ultraDataSource1 and dgZone. For a
		/// Modello other than 0 or 1, no columns or rows are added, but the resize and draw-filter
		/// steps at the end still run.
		/// </summary>
		private void CreaRiepilogoZone_40()
		{
			// Unit flag shown in _UDM_TEMPO: 1 when bit 7 of the zone's sensibilita byte is set,
			// else 0. It is reset for every qualifying terminal, so one zone's flag never carries
			// over to the next.
			byte temp = 0;
			// Unit flag for _UDM_DURATA_SENS. It is an object because it holds either an int (0 or
			// 1, from bit 7 of durata) or the "-" placeholder when the pulse type has no duration
			// unit.
			object temp1 = 0;
			// The three out* values are filled by reference through
			// Trova_Device_OrdDevice_Corrispondente and then passed to InizializzaTapparelle. -1
			// is only their starting value, set once before the loops, so each call receives
			// whatever the variables hold after the latest lookup.
			short outTEC = -1;
			short outIO8 = -1;
			short outDevice = -1;


			// Existing rows are dropped before the refill from _ram, so the row count starts at
			// zero and the row index taken after each Add points at the row just added.
			ultraDataSource1.Rows.Clear();
			// Names the data source's root band, which receives all the zone columns below.
			ultraDataSource1.Band.Key = "RIGHE";
			// Loop counter for model 0. In model 1 the loop uses P, and R instead stores the grid
			// index of the row just added.
			System.Int32 R;
			// Will hold the left-hand group with the detail button and the two descriptions. It is
			// declared outside the switch so either branch can set it.
			UltraGridGroup m1 = null;


			// Both model branches build the same column set, row content and layout. A change to
			// one branch must be repeated in the other to keep the two models alike.
			switch (_Cliente.Modello)
			{
			case 0:
			{

				// Columns are added in exactly the order of the object arrays passed to Rows.Add
				// below, because those arrays fill cells by position. Inserting or moving a column
				// here shifts every later value into the wrong cell. The ReadOnly columns are the
				// same ones shaded LightSteelBlue further down, plus this image column.
				ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;

				ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
				ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
				ultraDataSource1.Band.Columns.Add("_TIPO");
				ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
				ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
				// Receives pulse_settings[R].tipo_terminale, the seventh value of each row, and is
				// shown through the GetTappIn value list.
				ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
				// The next four columns take, in order, Durata_Px, temp1, Sensibilità_Px and temp.
				// Each value column is therefore followed by its unit flag column, and _IMPULSI
				// after them takes Imp_Cicli_Px.
				ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
				ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
				ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
				ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
				ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
				// The ten area columns take bits 0 to 9 of the zone's Aree mask, tested with
				// IsBitSet32, one value per column.
				ultraDataSource1.Band.Columns.Add("_AREA1");
				ultraDataSource1.Band.Columns.Add("_AREA2");
				ultraDataSource1.Band.Columns.Add("_AREA3");
				ultraDataSource1.Band.Columns.Add("_AREA4");
				ultraDataSource1.Band.Columns.Add("_AREA5");
				ultraDataSource1.Band.Columns.Add("_AREA6");
				ultraDataSource1.Band.Columns.Add("_AREA7");
				ultraDataSource1.Band.Columns.Add("_AREA8");
				ultraDataSource1.Band.Columns.Add("_AREA9");
				ultraDataSource1.Band.Columns.Add("_AREA10");
				// The five columns from _INTERNA to _TEST take bits 0 to 4 of opzioni. The seven
				// from _AUTOESC_NO_REINC to _GUASTO take bits 0 to 6 of opzioni1.
				ultraDataSource1.Band.Columns.Add("_INTERNA");
				ultraDataSource1.Band.Columns.Add("_AUTOESC");
				ultraDataSource1.Band.Columns.Add("_NON_ESC");
				ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
				ultraDataSource1.Band.Columns.Add("_TEST");
				ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
				ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
				ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
				ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");

				ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
				ultraDataSource1.Band.Columns.Add("_RAPINA");
				ultraDataSource1.Band.Columns.Add("_GUASTO");
				// _ID receives the zone index into _ram.Zone: R for a primary row, or R +
				// MAX_NUM_TERMINALI_LOGICI for a double zone. _INCENDIO, added after it, receives
				// bit 2 of opzioni2. These two must stay in the same order as the last two values
				// of the row arrays.
				ultraDataSource1.Band.Columns.Add("_ID");
				ultraDataSource1.Band.Columns.Add("_INCENDIO");

				// Per-row cell values are objects so they can hold either a number or the "-"
				// placeholder. They are reset to "-" at the start of each qualifying terminal.
				object Durata_Px = "-";
				object Sensibilità_Px = "-";
				object Imp_Cicli_Px = "-";

				// One pass per physical terminal. R indexes Terminali, pulse_settings, Zone and
				// both description tables in parallel.
				for (R = 0; R < general.MAX_NUM_TERMINALI_FISICI; R++)
				{

					// Only terminal types 0, 2 and 3 produce a row; any other tipo_term leaves
					// that index out of the grid. Grid row numbers and terminal indexes can
					// therefore differ, and the _ID value is what ties a row back to its zone.
					if (_ram.Terminali[R].tipo_term == 0 || _ram.Terminali[R].tipo_term == 2 || _ram.Terminali[R].tipo_term == 3)
					{

						// Reset first, so a terminal whose tipo_terminale matches none of 0, 1 or
						// 2 shows "-" in the duration, unit, sensitivity and pulse cells instead
						// of the previous terminal's values.
						Durata_Px = "-";
						temp1 = "-";

						Sensibilità_Px = "-";
						Imp_Cicli_Px = "-";
						// Type 0: the low 7 bits of durata and sensibilita are the values, and bit
						// 7 of durata is a separate unit flag. Example: durata 0x85 (133) gives
						// Durata_Px = 133 & 0x7F = 5, and temp1 = 1 because bit 7 is set. Durata
						// 0x05 gives 5 and temp1 = 0.
						if (_ram.pulse_settings[R].tipo_terminale == 0)
						{
							Durata_Px = _ram.Zone[R].durata & 0x7F;
							Sensibilità_Px = _ram.Zone[R].sensibilita & 0x7F;
							Imp_Cicli_Px = _ram.Zone[R].impulsi;
							temp1 = 0;
							if (general.IsBitSet(_ram.Zone[R].durata, 7))
								temp1 = 1;
						}
						// Type 1 has no duration. Durata_Px keeps its "-", the duration unit cell
						// shows "-", and only sensitivity and pulses are filled.
						if (_ram.pulse_settings[R].tipo_terminale == 1)
						{

							Sensibilità_Px = _ram.Zone[R].sensibilita & 0x7F;
							Imp_Cicli_Px = _ram.Zone[R].impulsi;

							temp1 = "-";
						}
						// Type 2 shows durata unmasked and has no duration unit flag. For example,
						// durata 0x85 appears as 133 here, where type 0 would show 5 with flag 1.
						if (_ram.pulse_settings[R].tipo_terminale == 2)
						{


							Durata_Px = ((_ram.Zone[R].durata));
							Sensibilità_Px = _ram.Zone[R].sensibilita & 0x7F;
							Imp_Cicli_Px = _ram.Zone[R].impulsi;
							temp1 = "-";
						}
						// The sensitivity unit flag is taken from bit 7 of sensibilita for every
						// pulse type, including one that matched no branch above. Example:
						// sensibilita 0x8A gives 10 in the sensitivity cell for types 0 to 2, and
						// 1 here.
						temp = 0;
						if (general.IsBitSet(_ram.Zone[R].sensibilita, 7))
						{
							temp = 1;
						}

						// Values are positional: image, logical description, physical description,
						// zone type, balancing, cycles, pulse type, then the four value and unit
						// cells, pulses, ten area bits, twelve option bits, the zone index and the
						// opzioni2 flag. They match the 36 columns defined above one to one.
						ultraDataSource1.Rows.Add(new object[]
						{
						_myMainForm.imageListVarie.Images[0],
						_ram.Descrizioni.logici[R].descrizione, 
						_ram.Descrizioni.fisici[R].descrizione, 
						((_ram.Zone[R].tipo_zona)), 
																								((_ram.Terminali[R].bilanciamento)), 
						((_ram.Zone[R].cicli)), 
																								((_ram.pulse_settings[R].tipo_terminale)),  
						Durata_Px, 
						temp1,
						Sensibilità_Px,
						temp,
						Imp_Cicli_Px,

							((general.IsBitSet32(_ram.Zone[R].Aree, 0))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 1))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 2))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 3))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 4))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 5))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 6))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 7))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 8))),
							((general.IsBitSet32(_ram.Zone[R].Aree, 9))),
							((general.IsBitSet(_ram.Zone[R].opzioni, 0))),
							((general.IsBitSet(_ram.Zone[R].opzioni, 1)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni, 2)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni, 3)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni, 4)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 0))),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 1)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 2)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 3)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 4)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 5)) ),
							((general.IsBitSet(_ram.Zone[R].opzioni1, 6)) ),
						R,
						((general.IsBitSet(_ram.Zone[R].opzioni2, 2)) )
						}
							);

						// Index of the last grid row, taken as the row just added for this
						// terminal. It is read before the double-zone row is appended, so for a
						// type-3 terminal it still refers to the primary row.
						int riga = (dgZone.Rows.Count - 1);
						// Maps the terminal index, together with firmware and model, to the three
						// device indexes that InizializzaTapparelle needs. Convert.ToInt16 and
						// Convert.ToByte throw OverflowException if R or Modello fall outside the
						// range of those types.
						general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(R), ref outTEC, ref outIO8, ref outDevice );
						// Called once per primary row with the terminal's tipo_term and its row
						// index. The double-zone row added next gets no call of its own.
						InizializzaTapparelle(outTEC, outIO8, outDevice, _ram.Terminali[R].tipo_term, riga);

					}


					// A type-3 terminal already got its primary row above. This adds its second
					// zone, which lives at R + MAX_NUM_TERMINALI_LOGICI in Zone and in the logical
					// description table, while sharing the physical description at R.
					if (_ram.Terminali[R].tipo_term == 3)
					{

				
						// The balancing, pulse-type and pulse value cells are "-" because the
						// double zone has no settings of its own for them. The physical
						// description gets a "D" suffix so the two rows of one terminal can be
						// told apart. _ID is the offset index, so row handlers can tell the double
						// zone from the primary one.
						ultraDataSource1.Rows.Add(new object[]
						{
							
						_myMainForm.imageListVarie.Images[0],
						_ram.Descrizioni.logici[R + general.MAX_NUM_TERMINALI_LOGICI].descrizione, 
						_ram.Descrizioni.fisici[R].descrizione + "D", 
						((_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona)), 
						"-", 
						((_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].cicli)), 
						"-", 
						"-",
						"-",
						"-",
						"-",
						"-",
						
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8))),
							((general.IsBitSet32(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9))),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0))),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0))),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5)) ),
							((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6)) ),
						R + general.MAX_NUM_TERMINALI_LOGICI,
						((general.IsBitSet(_ram.Zone[R + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)) )
						}
							);

					}


				}



				// Layout starts only after all rows exist. Ten header lines let captions wrap, and
				// the band's groups decide which heading each column sits under.
				dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
				UltraGridBand bandZone = dgZone.DisplayLayout.Bands[0];
				// Four groups are added in display order: descriptions, the unnamed settings
				// group, areas and options. The first two have empty captions.
				m1 = bandZone.Groups.Add("descrizione", "");
				UltraGridGroup g1 = bandZone.Groups.Add("ini", "");

				// _ID is the only column never placed in a group, and it is hidden further down.
				m1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
				m1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
				m1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
				g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);


				// Group and column captions come from the string table through CercaStringa with a
				// numeric key, so the headings follow _datiglob.StringheGlobali rather than fixed
				// text.
				UltraGridGroup gg1 = bandZone.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
				gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
				// The options group holds all thirteen option columns, ending with _INCENDIO even
				// though _ID sits before it in the data source.
				UltraGridGroup gg2 = bandZone.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);

				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
				gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

				// The two unit columns hold the 0/1 flags or "-" computed in the loop, and they
				// are displayed through these value lists.
				dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
				dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
				// DropDownValidate checks a cell's value against its value list. _BILANCIAMENTO
				// and _TAPP_IN are also read-only in the data source, so for them the list governs
				// how the stored code is shown rather than editing.
				dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownValidate;
				dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
				dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownValidate;
				dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

				dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownValidate;
				dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();
				// Every area and option column is shown as a check box over the bit values placed
				// in the row.
				dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;

				dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
				dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Style = ColumnStyle.CheckBox;



				// _TIPO and _TAPP_IN share string key 9303 and differ only in the third argument,
				// 111 and 101.
				dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
				dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali);
				dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
				dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
				dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);

				// Hidden from view, but each row still carries the zone index in this cell.
				dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
				// The shaded columns are exactly those declared ReadOnly above, apart from
				// _DETTAGLIO, which marks the cells the user cannot edit.
				dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
				dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;






				// Limits typing in the logical description cell to 16 characters.
				dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

				// The detail column has no caption and shows imageListVarie's first image, centred
				// on an edit button with a hand cursor.
				dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
				dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.EditButton;
				dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

				dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
				break;
			}
			// Model 1 repeats the model-0 column list in the same order, and its positional row
			// arrays depend on that order just as in model 0.
			case 1:
				{
					ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;

					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TIPO");
					ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
					ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_AREA1");
					ultraDataSource1.Band.Columns.Add("_AREA2");
					ultraDataSource1.Band.Columns.Add("_AREA3");
					ultraDataSource1.Band.Columns.Add("_AREA4");
					ultraDataSource1.Band.Columns.Add("_AREA5");
					ultraDataSource1.Band.Columns.Add("_AREA6");
					ultraDataSource1.Band.Columns.Add("_AREA7");
					ultraDataSource1.Band.Columns.Add("_AREA8");
					ultraDataSource1.Band.Columns.Add("_AREA9");
					ultraDataSource1.Band.Columns.Add("_AREA10");
					ultraDataSource1.Band.Columns.Add("_INTERNA");
					ultraDataSource1.Band.Columns.Add("_AUTOESC");
					ultraDataSource1.Band.Columns.Add("_NON_ESC");
					ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
					ultraDataSource1.Band.Columns.Add("_TEST");
					ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
					ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
					ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
					ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");

					ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
					ultraDataSource1.Band.Columns.Add("_RAPINA");
					ultraDataSource1.Band.Columns.Add("_GUASTO");
					ultraDataSource1.Band.Columns.Add("_ID");
					ultraDataSource1.Band.Columns.Add("_INCENDIO");



					// Cell values are reset for each terminal exactly as in model 0, with the same
					// masking of bit 7 for the value and unit cells.
					object Durata_Px = "-";

					object Sensibilità_Px = "-";
					object Imp_Cicli_Px = "-";

					// The loop counter is P here, while R is reused further down as a row index.
					for (int P = 0; P < general.MAX_NUM_TERMINALI_FISICI; P++)
					{

						// Same filter as model 0: only tipo_term 0, 2 and 3 yield a primary row.
						if (_ram.Terminali[P].tipo_term == 0 || _ram.Terminali[P].tipo_term == 2 || _ram.Terminali[P].tipo_term == 3)
						{

							Durata_Px = "-";
							temp1 = "-";

							Sensibilità_Px = "-";
							Imp_Cicli_Px = "-";
							// Same per-pulse-type rules as model 0. Type 0 masks 7 bits and takes
							// bit 7 of durata as the unit flag, type 1 has no duration, and type 2
							// shows durata unmasked.
							if (_ram.pulse_settings[P].tipo_terminale == 0)
							{
								Durata_Px = _ram.Zone[P].durata & 0x7F;
								Sensibilità_Px = _ram.Zone[P].sensibilita & 0x7F;
								Imp_Cicli_Px = _ram.Zone[P].impulsi;
								temp1 = 0;
								if (general.IsBitSet(_ram.Zone[P].durata, 7))
									temp1 = 1;
							}
							if (_ram.pulse_settings[P].tipo_terminale == 1)
							{
								Sensibilità_Px = _ram.Zone[P].sensibilita & 0x7F;
								Imp_Cicli_Px = _ram.Zone[P].impulsi;
								temp1 = "-";
							}
							if (_ram.pulse_settings[P].tipo_terminale == 2)
							{


								Durata_Px = ((_ram.Zone[P].durata));
								Sensibilità_Px = _ram.Zone[P].sensibilita & 0x7F;
								Imp_Cicli_Px = _ram.Zone[P].impulsi;
								temp1 = "-";
							}
							// The sensitivity unit flag again comes from bit 7 of sensibilita for
							// any pulse type.
							temp = 0;
							if (general.IsBitSet(_ram.Zone[P].sensibilita, 7))
							{
								temp = 1;
							}

							// Same 36 positional values as in model 0, with P as the zone index in
							// the _ID position.
							ultraDataSource1.Rows.Add(new object[]
							{
						_myMainForm.imageListVarie.Images[0],
						_ram.Descrizioni.logici[P].descrizione, 
						_ram.Descrizioni.fisici[P].descrizione, 
						((_ram.Zone[P].tipo_zona)), 
																								((_ram.Terminali[P].bilanciamento)), 
						((_ram.Zone[P].cicli)), 
																								((_ram.pulse_settings[P].tipo_terminale)),  
						Durata_Px, 
						temp1,
						Sensibilità_Px,
						temp,
						Imp_Cicli_Px,

							((general.IsBitSet32(_ram.Zone[P].Aree, 0))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 1))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 2))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 3))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 4))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 5))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 6))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 7))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 8))),
							((general.IsBitSet32(_ram.Zone[P].Aree, 9))),
							((general.IsBitSet(_ram.Zone[P].opzioni, 0))),
							((general.IsBitSet(_ram.Zone[P].opzioni, 1)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni, 2)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni, 3)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni, 4)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 0))),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 1)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 2)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 3)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 4)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 5)) ),
							((general.IsBitSet(_ram.Zone[P].opzioni1, 6)) ),
						P,
						((general.IsBitSet(_ram.Zone[P].opzioni2, 2)) )
							}
								);

							// R receives the index of the last grid row, the one just added for
							// terminal P, and is passed to InizializzaTapparelle. In this branch
							// it is not used as a terminal index.
							R = (dgZone.Rows.Count - 1);
							// The same device lookup as in model 0, keyed by the terminal index P.
							general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(P), ref outTEC, ref outIO8, ref outDevice);
							InizializzaTapparelle(outTEC, outIO8, outDevice, _ram.Terminali[P].tipo_term, R);

						}


						// Double-zone row for type-3 terminals, built like the model-0 one with
						// the same "-" cells, "D" suffix and offset zone index.
						if (_ram.Terminali[P].tipo_term == 3)
						{

					
							ultraDataSource1.Rows.Add(new object[]
							{
							
						_myMainForm.imageListVarie.Images[0],
						_ram.Descrizioni.logici[P + general.MAX_NUM_TERMINALI_LOGICI].descrizione, 
						_ram.Descrizioni.fisici[P].descrizione + "D", 
						((_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona)), 
						"-", 
						((_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].cicli)), 
						"-", 
						"-",
						"-",
						"-",
						"-",
						"-",
						
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8))),
							((general.IsBitSet32(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9))),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0))),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0))),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5)) ),
							((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6)) ),
						P + general.MAX_NUM_TERMINALI_LOGICI,
						((general.IsBitSet(_ram.Zone[P + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)) )
							}
								);

						}


					}



					// Layout matches model 0: the same groups, column placement, editors, captions
					// and colours.
					dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
					UltraGridBand ubZone = dgZone.DisplayLayout.Bands[0];
					m1 = ubZone.Groups.Add("descrizione", "");
					UltraGridGroup g1 = ubZone.Groups.Add("ini", "");

					m1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
					m1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					m1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
					g1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

					UltraGridGroup gg1 = ubZone.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
					gg1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
					UltraGridGroup gg2 = ubZone.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);

					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
					gg2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

					// Value lists and editor styles are set exactly as in model 0.
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
					dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownValidate;
					dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownValidate;
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownValidate;
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();
					dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;

					dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
					dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Style = ColumnStyle.CheckBox;



					// Captions use the same string keys as in model 0.
					dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
					dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali);
					dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);

					// _ID is hidden, and the read-only columns are shaded as in model 0.
					dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;






					// The same 16-character limit on the logical description as in model 0.
					dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;


					// The detail column gets the same captionless edit-button setup as in model 0.
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.EditButton;
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
					break;
				}

			}




			// Applies the model-specific column sizing after the switch. It runs for any Modello,
			// including one that built no columns.
			RidimensionaColonneZone_40(_Cliente.Modello);

			// Replaces dgZone's draw filter with a new HeaderDrawZone built from the string data,
			// the same _ram data read above and the model. A fresh instance is created on each
			// call.
			dgZone.DrawFilter = new HeaderDrawZone(_datiglob, _ram,_Cliente.Modello);


		}

	}
}
