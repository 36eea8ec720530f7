/*
 * Rebuilds the rows of ultraDataSource1 from the panel data held in _ram, giving one row per
 * physical terminal of type 0, 2 or 3. Packed bytes are split into separate columns: the low 7
 * bits of durata and sensibilita, each one's bit 7 as a flag, ten area bits from Aree, and option
 * bits from opzioni, opzioni1 and opzioni2. After each of these rows it resolves the terminal's
 * firmware, model and order values and passes them to InizializzaTapparelle together with the last
 * dgZone row position. A terminal of type 3 also adds a second row for the logical zone at j +
 * MAX_NUM_TERMINALI_LOGICI. The branches for Modello 0 and 1 run the same steps.
 */
using System ;
using System.Windows.Forms ;
using Infragistics.Win.UltraWinDataSource ;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using general = myLib.general ;



namespace Centrale6
{
	public partial class Living_Zone : System.Windows.Forms.Form 
	{
		
		/// <summary>
		/// The switch has no default, so a Modello other than 0 or 1 leaves the data source empty
		/// after the Clear below.
		/// </summary>
		private void StructToForm_40 ()
		{

			// Holds bit 7 of sensibilita as 0 or 1 for its own column. It is reset for every
			// terminal before being tested.
			byte mybit = 0;
			// Fills the column that follows val1. For pulse type 0 it holds bit 7 of durata as 0
			// or 1, and for types 1 and 2 it holds "-". It is declared outside the loop and is
			// only assigned inside those three branches.
			object val = 0;

			// Starts at -1. Trova_Device_OrdDevice_Corrispondente overwrites fw, mod and ord
			// through ref for each terminal, and they are then passed on to InizializzaTapparelle.
			short fw = -1;
			short mod = -1;
			short ord = -1;

			// Clearing first means a repeated call replaces the rows rather than appending a
			// second copy.
			ultraDataSource1.Rows.Clear();
			switch (_Cliente.Modello)
			{
				case 0:
				{
					object val1;
					object val2;
					object val3;
					for (int j=0; j<general.MAX_NUM_TERMINALI_FISICI;j++)
					{	
						// Terminals of any other type get no row here and no InizializzaTapparelle
						// call.
						if((_ram.Terminali[j].tipo_term == 0) || (_ram.Terminali[j].tipo_term == 2)|| (_ram.Terminali[j].tipo_term == 3)) 
						{
							// Reset to "-" for every terminal, so a column that does not apply to
							// the pulse type shows a dash and never a value left from the previous
							// terminal.
							val1 = "-";
							val2 = "-";
							val3 = "-";
							if (_ram.pulse_settings[j].tipo_terminale == 0)
							{
								// Masking with 127 keeps the low 7 bits. For example, durata 0x85
								// (133) is shown as 5, and its set bit 7 makes val 1.
								val1 = (_ram.Zone[j].durata & 127);
								val2 = (_ram.Zone[j].sensibilita & 127);
								val3 = _ram.Zone[j].impulsi;
								val = 0;
								if(myLib.general.IsBitSet(_ram.Zone[j].durata,7))
								{
									val = 1;
								}
							}
							// Type 1 has no duration, so val1 stays "-".
							if (_ram.pulse_settings[j].tipo_terminale == 1)
							{
								val2 = (_ram.Zone[j].sensibilita & 127);
								val3 = _ram.Zone[j].impulsi;
								val = "-";
							}
							if (_ram.pulse_settings[j].tipo_terminale == 2)
							{
								// Unlike type 0, type 2 shows the whole durata byte. It is not
								// masked and its bit 7 is not split out into val.
								val1 = _ram.Zone[j].durata;
								val2 = (_ram.Zone[j].sensibilita & 127);
								val3 = _ram.Zone[j].impulsi;
								val = "-";
							}
							
							mybit = 0;
							
							// Splits sensibilita the same way durata is split. For example, 0x8A
							// gives val2 = 10 and mybit = 1.
							if(myLib.general.IsBitSet(_ram.Zone[j].sensibilita,7))
							{
								mybit = 1;
							}
							// The array's position order must match the data source's columns.
							// That order is: image, logical description, physical description,
							// zone type, balancing, cycles, pulse type, val1, val, val2, mybit,
							// val3, Aree bits 0–9, opzioni bits 0–4, opzioni1 bits 0–6, the zone
							// index j, and opzioni2 bit 2.
							ultraDataSource1.Rows.Add(new Object[]{_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[j].descrizione, _ram.Descrizioni.fisici[j].descrizione, _ram.Zone[j].tipo_zona, 
									_ram.Terminali[j].bilanciamento,  _ram.Zone[j].cicli, _ram.pulse_settings[j].tipo_terminale, val1, val, 
									val2, mybit, val3, myLib.general.IsBitSet32(_ram.Zone[j].Aree,0),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,1), myLib.general.IsBitSet32(_ram.Zone[j].Aree,2),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,3), myLib.general.IsBitSet32(_ram.Zone[j].Aree,4),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,5), myLib.general.IsBitSet32(_ram.Zone[j].Aree,6),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,7), myLib.general.IsBitSet32(_ram.Zone[j].Aree,8),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,9), myLib.general.IsBitSet(_ram.Zone[j].opzioni,0),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni,1), myLib.general.IsBitSet(_ram.Zone[j].opzioni,2),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni,3), myLib.general.IsBitSet(_ram.Zone[j].opzioni,4), 
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,0), myLib.general.IsBitSet(_ram.Zone[j].opzioni1,1),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,2), myLib.general.IsBitSet(_ram.Zone[j].opzioni1,3),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,4), myLib.general.IsBitSet(_ram.Zone[j].opzioni1,5),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,6), j, myLib.general.IsBitSet(_ram.Zone[j].opzioni2,2)});
																	
							int index;
							// Read right after the Add, so it is the last dgZone row position at
							// that moment. That position is what InizializzaTapparelle receives.
							index = dgZone.Rows.Count-1;

							// Maps terminal j, the client firmware and the model to the fw, mod
							// and ord values that are written back through ref.
							general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware,Convert.ToByte(_Cliente.Modello), Convert.ToInt16(j), ref fw, ref mod, ref ord);						
							InizializzaTapparelle(fw, mod, ord, _ram.Terminali[j].tipo_term, index);

						}

						// Runs independently of the block above, so a type 3 terminal yields two
						// rows. The second row reads zone, area and option data at offset j +
						// MAX_NUM_TERMINALI_LOGICI and appends "D" to the physical description. No
						// InizializzaTapparelle call is made for it, and its index column carries
						// the offset value.
						if(_ram.Terminali[j].tipo_term == 3)
						{
							// Columns that apply only to the physical terminal are shown as "-".
							ultraDataSource1.Rows.Add(new Object[]{_myMainForm.imageListVarie.Images[0],
															_ram.Descrizioni.logici[j+general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[j].descrizione +"D", _ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, 
															"-",  _ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", 
															"-", "-", "-", 															
															myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
															myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,1), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
															myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,3), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
															myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,5), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
															myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,7), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
															myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree,9), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
															myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
															myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4), 
															myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
															myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
															myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),
															myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6), j + general.MAX_NUM_TERMINALI_LOGICI, myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni2,2)});
						}
					}
					break;
				}

				// Repeats the Modello 0 logic step for step, so a change to the row layout or
				// decoding has to be made in both branches.
				case 1:
				{
					// These starting values are overwritten with "-" at the top of each qualifying
					// terminal anyway.
					object val1 = "-";
					object val2 = "-";
					object val3 = "-";
					for (int j=0; j<general.MAX_NUM_TERMINALI_FISICI;j++)
					{	
						// Uses the same type filter as Modello 0: only terminal types 0, 2 and 3
						// produce a row.
						if((_ram.Terminali[j].tipo_term == 0) || (_ram.Terminali[j].tipo_term == 2)|| (_ram.Terminali[j].tipo_term == 3)) 
						{	
							val1 = "-";
							val2 = "-";
							val3 = "-";
							if (_ram.pulse_settings[j].tipo_terminale == 0)
							{
								// Uses the same 7-bit mask. For example, durata 0x85 shows 5 with
								// val = 1.
								val1 = (_ram.Zone[j].durata & 127);
								val2 = (_ram.Zone[j].sensibilita & 127);
								val3 = _ram.Zone[j].impulsi;
								val = 0;
								if(myLib.general.IsBitSet(_ram.Zone[j].durata,7))
								{
									val = 1;
								}
							}
							if (_ram.pulse_settings[j].tipo_terminale == 1)
							{
								val2 = (_ram.Zone[j].sensibilita & 127);
								val3 = _ram.Zone[j].impulsi;
								val = "-";
							}
							if (_ram.pulse_settings[j].tipo_terminale == 2)
							{
								// As in Modello 0, pulse type 2 shows durata unmasked.
								val1 = _ram.Zone[j].durata;
								val2 = (_ram.Zone[j].sensibilita & 127);
								val3 = _ram.Zone[j].impulsi;
								val = "-";
							}
							
							mybit = 0;
							
							// Bit 7 of sensibilita becomes the separate 0/1 flag column.
							if(myLib.general.IsBitSet(_ram.Zone[j].sensibilita,7))
							{
								mybit = 1;
							}
							// Uses the same column order as the Modello 0 row, so both branches
							// fill the data source identically.
							ultraDataSource1.Rows.Add(new Object[]{_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[j].descrizione, _ram.Descrizioni.fisici[j].descrizione, _ram.Zone[j].tipo_zona, 
									_ram.Terminali[j].bilanciamento,  _ram.Zone[j].cicli, _ram.pulse_settings[j].tipo_terminale, val1, val, 
									val2, mybit, val3, myLib.general.IsBitSet32(_ram.Zone[j].Aree,0),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,1), myLib.general.IsBitSet32(_ram.Zone[j].Aree,2),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,3), myLib.general.IsBitSet32(_ram.Zone[j].Aree,4),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,5), myLib.general.IsBitSet32(_ram.Zone[j].Aree,6),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,7), myLib.general.IsBitSet32(_ram.Zone[j].Aree,8),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree,9), myLib.general.IsBitSet(_ram.Zone[j].opzioni,0),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni,1), myLib.general.IsBitSet(_ram.Zone[j].opzioni,2),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni,3), myLib.general.IsBitSet(_ram.Zone[j].opzioni,4), 
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,0), myLib.general.IsBitSet(_ram.Zone[j].opzioni1,1),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,2), myLib.general.IsBitSet(_ram.Zone[j].opzioni1,3),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,4), myLib.general.IsBitSet(_ram.Zone[j].opzioni1,5),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1,6), j, myLib.general.IsBitSet(_ram.Zone[j].opzioni2,2)});

							int index;
							// The dgZone row position is taken after the Add, the same as in the
							// Modello 0 branch.
							index = dgZone.Rows.Count-1;

							// Resolves fw, mod and ord for terminal j before InizializzaTapparelle
							// uses them.
							general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(j), ref fw, ref mod, ref ord);						
							InizializzaTapparelle(fw, mod, ord, _ram.Terminali[j].tipo_term, index);
						}
						// Adds the extra logical-zone row for a type 3 terminal at offset j +
						// MAX_NUM_TERMINALI_LOGICI, with physical-only columns shown as "-".
						if(_ram.Terminali[j].tipo_term == 3)
						{
							ultraDataSource1.Rows.Add(new Object[]{_myMainForm.imageListVarie.Images[0],
															_ram.Descrizioni.logici[j+general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[j].descrizione +"D", _ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, 
															"-",  _ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].cicli,  "-", "-", "-",
															"-", "-", "-",															
															myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
															myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,1), myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
															myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,3), myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
															myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,5), myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
															myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,7), myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
															myLib.general.IsBitSet32(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].Aree,9), myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
															myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni,1), myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
															myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni,3), myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni,4), 
															myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0), myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
															myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2), myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
															myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4), myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),
															myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6), j + general.MAX_NUM_TERMINALI_LOGICI, myLib.general.IsBitSet(_ram.Zone[j+general.MAX_NUM_TERMINALI_LOGICI].opzioni2,2)});
						}
					}
					break;
				}
			}
		}
	}
}
