/*
 * Fills the zone summary grid dgZone from the panel image in _ram. ultraDataSource1 first gets its
 * columns, then one row per eligible terminal, and only then is the layout on
 * dgZone.DisplayLayout.Bands[0] styled. Every styling line looks columns up by key, so each key
 * must already exist on the bound band. Row arrays are positional, and the hidden _ID cell maps a
 * row back to its _ram.Zone entry, because skipped terminals and second rows make row order differ
 * from zone order. For each main row, the device lookup and InizializzaTapparelle run right after
 * the row is added, using the last grid row as its index. Column widths and the header draw filter
 * are applied last, using the same model value that chose the branch.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale5
{
	public partial class Living_Zone : System.Windows.Forms.Form
	{
#region Private methods

		/// <summary>
		/// Builds the zone summary grid from the panel memory held in _ram. Columns, area count and
		/// groups depend on _Cliente.Modello: 0 gives 10 areas, 1 gives 20, and 2 or 3 give 30. Any
		/// other model adds no columns and no rows, but the resize and draw filter at the end still
		/// run.
		/// </summary>
		private void CreaRiepilogoZone_30()
		{
			// Holds the sensitivity unit flag as 0 or 1. It is a byte, unlike udmDurata, because
			// it never takes the "-" placeholder and is recomputed from bit 7 of sensibilita for
			// every main row in every model branch.
			byte udmSensibilita = 0;
			// Declared as object so it can hold either a unit number (0 or 1) or the "-"
			// placeholder. Mode 0 writes the number and modes 1 and 2 write the placeholder. It is
			// declared outside the switch, so all four branches share the one variable.
			object udmDurata = 0;
			// device, ordDevice and piTipoOrdDevice start at -1 and are declared outside the
			// loops. The same three variables are therefore passed by ref to
			// Trova_Device_OrdDevice_Corrispondente for every terminal in whichever branch runs.
			short device = (short)-1;
			short ordDevice = (short)-1;
			short piTipoOrdDevice = (short)-1;

			// Only the rows are cleared here. The columns are added by the model branch that
			// follows.
			ultraDataSource1.Rows.Clear();
			// The band key is set before any column or row is added.
			ultraDataSource1.Band.Key = "RIGHE";
			// The model value picks the column set here and is passed again to
			// RidimensionaColonneZone_30 and HeaderDrawZone after the switch. Both of those calls
			// therefore see the same model that decided which area columns exist.
			switch (_Cliente.Modello)
			{
				// Model 0 produces 36 columns. Positions 0 to 11 are the leading fields, 12 to 21
				// the ten area flags, 22 to 33 the twelve option flags, 34 the zone index (_ID)
				// and 35 _INCENDIO.
				case 0:
					{
					// Columns without ReadOnly stay editable: description, type, alarm cycles,
					// areas and options. The order of these Add calls defines the order of the row
					// arrays below.
					ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
					// Position 1 receives the logical description from Descrizioni.logici.
					// Position 2 (_DESCFISICO) receives the physical one from Descrizioni.fisici,
					// so the two description columns come from different tables.
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
					// Position 3 holds tipo_zona from the zone record. It is left editable, unlike
					// the balancing and shutter fields next to it.
					ultraDataSource1.Band.Columns.Add("_TIPO");
					// Position 4 takes bilanciamento from the terminal record, not from the zone
					// record, so second rows have no value for it and get "-".
					ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
					// Position 5 holds the zone's cicli. It is filled on second rows too, from the
					// offset zone entry.
					ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
					// Position 6 receives the mode number returned by TapparellaInerziale. The
					// grid therefore shows the same mode that decided which of the following three
					// value fields hold "-".
					ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					// Each unit column sits directly after the value it qualifies:
					// _UDM_DURATA_SENS at 8 follows the duration at 7, and _UDM_TEMPO at 10
					// follows the sensitivity at 9.
					ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
					// _AREA1 reads bit 0 of Aree and _AREA10 reads bit 9. For example, Aree = 5
					// (binary 101) ticks _AREA1 and _AREA3 and leaves the other eight clear.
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
					// _INTERNA through _TEST take bits 0 to 4 of opzioni, in that order, so
					// _CAMPANELLO is bit 3.
					ultraDataSource1.Band.Columns.Add("_INTERNA");
					ultraDataSource1.Band.Columns.Add("_AUTOESC");
					ultraDataSource1.Band.Columns.Add("_NON_ESC");
					ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
					ultraDataSource1.Band.Columns.Add("_TEST");
					// From here through _GUASTO, seven columns take bits 0 to 6 of opzioni1. For
					// example, _RAPINA is bit 5 and _GUASTO is bit 6.
					ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
					ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
					ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
					ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
					ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
					ultraDataSource1.Band.Columns.Add("_RAPINA");
					ultraDataSource1.Band.Columns.Add("_GUASTO");
					// _ID is added before _INCENDIO. As a result, every row array ends with the
					// zone index second to last and the opzioni2 bit 2 value last.
					ultraDataSource1.Band.Columns.Add("_ID");
					// _INCENDIO reads bit 2 of opzioni2. No other bit of opzioni2 is shown in this
					// grid.
					ultraDataSource1.Band.Columns.Add("_INCENDIO");
					// These are declared as object because they hold either a number or the
					// placeholder "-".
					object durata = "-";
					object sensibilita = "-";
					object impulsi = "-";
					// Walks the physical terminals, but for main rows the same index is used in
					// Descrizioni.logici and Zone. A main row's zone index is therefore always
					// equal to its terminal index.
					for (int index = 0; index < general.MAX_NUM_TERMINALI_FISICI; index++)
					{
						// Only terminal types 0, 2 and 3 produce a main row. Any other type is
						// left out of the grid entirely.
						if (_ram.Terminali[index].tipo_term == 0 || _ram.Terminali[index].tipo_term == 2 || _ram.Terminali[index].tipo_term == 3)
						{
							// These are reset to "-" for every terminal, so fields that a
							// shutter/inertial mode does not use show "-" instead of the previous
							// zone's values.
							durata = "-";
							sensibilita = "-";
							impulsi = "-";
							// TapparellaInerziale decodes livelli_1 into a mode of 0, 1 or 2. Each
							// mode decides which of durata, sensibilita and impulsi are shown.
							if (TapparellaInerziale(_ram.Terminali[index].livelli_1) == 0)
							{
								// The low 7 bits hold the duration and bit 7 selects its unit. For
								// example, a raw 133 (0x85) shows 5 with udmDurata 1, and a raw 5
								// shows 5 with udmDurata 0.
								durata = _ram.Zone[index].durata & 127;
								// Sensitivity gets the same 7-bit mask as the duration. For
								// example, a raw 0x8A (138) shows 10.
								sensibilita = _ram.Zone[index].sensibilita & 127;
								// Pulses have no unit bit, so the field is shown as it is stored,
								// without a mask.
								impulsi = _ram.Zone[index].impulsi;
								udmDurata = 0;
								if (myLib.general.IsBitSet(_ram.Zone[index].durata, 7))
								{
									udmDurata = 1;
								}
							}
							// In mode 1, durata keeps its "-" while sensitivity and pulses are
							// shown. udmDurata is set to "-" so its drop-down shows no unit.
							if (TapparellaInerziale(_ram.Terminali[index].livelli_1) == 1)
							{
								// Same 7-bit mask as in mode 0. For example, a raw 200 (0xC8)
								// shows 72, and the bit 7 check further down gives unit 1.
								sensibilita = _ram.Zone[index].sensibilita & 127;
								// Pulses are shown unmasked, as in mode 0.
								impulsi = _ram.Zone[index].impulsi;
								udmDurata = "-";
							}
							// This is a separate if, not an else branch, so TapparellaInerziale is
							// evaluated again from the same livelli_1 byte. The row array below
							// calls it a fourth time for the _TAPP_IN cell.
							if (TapparellaInerziale(_ram.Terminali[index].livelli_1) == 2)
							{
								// In mode 2 the whole durata byte is shown unmasked, so bit 7
								// counts as part of the value, not as a unit flag. For example, a
								// raw 133 shows as 133.
								durata = _ram.Zone[index].durata;
								// Sensitivity stays masked in mode 2 even though the duration is
								// not.
								sensibilita = _ram.Zone[index].sensibilita & 127;
								impulsi = _ram.Zone[index].impulsi;
								// With bit 7 kept inside the displayed duration, no separate
								// duration unit is shown for this mode.
								udmDurata = "-";
							}
							// Bit 7 of sensibilita is read as a unit flag in every mode, while the
							// displayed value is always masked to 0..127.
							udmSensibilita = 0;
							// The flag comes from the raw sensibilita byte, not from the masked
							// value already stored in the local variable.
							if (myLib.general.IsBitSet(_ram.Zone[index].sensibilita, 7))
							{
								udmSensibilita = 1;
							}
							// The values are matched to columns by position, so this array must
							// follow the exact order of the Columns.Add calls above. Some column
							// names differ from what lands in them: _DURATA_SENS gets durata,
							// _UDM_DURATA_SENS gets udmDurata, _TEMPO gets sensibilita, _UDM_TEMPO
							// gets udmSensibilita and _IMPULSI gets impulsi.
							ultraDataSource1.Rows.Add(new object[]
							{
								_myMainForm.imageListVarie.Images[0],
								_ram.Descrizioni.logici[index].descrizione,
								_ram.Descrizioni.fisici[index].descrizione,
								_ram.Zone[index].tipo_zona,
								_ram.Terminali[index].bilanciamento,
								_ram.Zone[index].cicli,
								TapparellaInerziale(_ram.Terminali[index].livelli_1),
								durata,
								udmDurata,
								sensibilita,
								udmSensibilita,
								impulsi,			
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 0),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 1),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 2),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 3),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 4),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 5),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 6),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 7),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 8),
								myLib.general.IsBitSet32(_ram.Zone[index].Aree, 9),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni, 0),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni, 1),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni, 2),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni, 3),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni, 4),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 0),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 1),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 2),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 3),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 4),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 5),
								myLib.general.IsBitSet(_ram.Zone[index].opzioni1, 6),
								index,
								myLib.general.IsBitSet(_ram.Zone[index].opzioni2, 2)
							});
							// This takes the last grid row as the row just added to
							// ultraDataSource1. That holds only while dgZone is bound to this data
							// source and shows its rows in the same order, unsorted and
							// unfiltered.
							int rowIndex = dgZone.Rows.Count - 1;
							// device, ordDevice and piTipoOrdDevice are passed by ref and reused
							// across iterations. Whatever this lookup leaves in them is what
							// InizializzaTapparelle receives for this row.
							general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(index), ref device, ref ordDevice, ref piTipoOrdDevice);
							// Receives the grid row index and the terminal type, so it works on
							// the main row just added. For a type 3 terminal it runs before the
							// second row exists, so rowIndex still points at the main row.
							InizializzaTapparelle(device, ordDevice, piTipoOrdDevice, _ram.Terminali[index].tipo_term, rowIndex);
						}
						// This is checked after the first if, not as an else branch. A type 3
						// terminal has already added its main row above, so its two rows sit next
						// to each other, main row first.
						if (_ram.Terminali[index].tipo_term == 3)
						{
							// A terminal of type 3 also gets a second row for its logical zone at
							// index + MAX_NUM_TERMINALI_LOGICI. That row shows the physical
							// description with a "D" suffix and "-" in every balancing, shutter
							// and inertial field. No InizializzaTapparelle call is made for it.
							ultraDataSource1.Rows.Add(new object[]
							{
								_myMainForm.imageListVarie.Images[0],
								_ram.Descrizioni.logici[index + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
								_ram.Descrizioni.fisici[index].descrizione + "D",
								_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
								"-",
								_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].cicli,
								"-",
								"-",
								"-",
								"-",
								"-",
								"-",
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
								myLib.general.IsBitSet32(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
								index + general.MAX_NUM_TERMINALI_LOGICI,
								myLib.general.IsBitSet(_ram.Zone[index + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
							});
						}
					}
					// Allows the grouped headers up to 10 text lines, room for the captions drawn
					// by HeaderDrawZone.
					dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
					// band is the same object as dgZone.DisplayLayout.Bands[0]. The group calls go
					// through band, while the column lookups use the full path.
					UltraGridBand band = dgZone.DisplayLayout.Bands[0];
					// The groups "descrizione" and "ini" have empty captions. Every column must go
					// into a group, otherwise it does not appear under the grouped header layout.
					UltraGridGroup grp = band.Groups.Add("descrizione", "");
					// grp2 ("ini") takes the nine setting columns from _TIPO to _IMPULSI, in the
					// same order as positions 3 to 11.
					UltraGridGroup grp2 = band.Groups.Add("ini", "");
					// grp takes the image, logical description and physical description columns,
					// positions 0 to 2.
					grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
					grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
					grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
					// The number of _AREA columns added to this group must match the areas defined
					// for this model, here 10.
					UltraGridGroup grp3 = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
					// The area columns go into the group in column order, so the ticks read left
					// to right starting from bit 0 of Aree.
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
					grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
					// _ID is not added to any group, and it is also hidden further down.
					UltraGridGroup grp4 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
					// The thirteen option columns are grouped in row-array order: five from
					// opzioni, seven from opzioni1, then _INCENDIO from opzioni2.
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
					// _INCENDIO comes after _ID in the data source. Because _ID belongs to no
					// group, _INCENDIO appears directly after _GUASTO here.
					grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);
					// The unit columns hold 0 or 1 or "-". These value lists turn the numbers into
					// unit names.
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
					// _UDM_DURATA_SENS holds udmDurata, so this list is the one that turns the
					// duration unit into text. In modes 1 and 2 the cell holds "-" instead of a
					// number.
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
					// DropDownList limits _TIPO to the entries of GetTipoZona, so zone types not
					// in that list cannot be chosen.
					dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
					dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
					// _BILANCIAMENTO and _TAPP_IN were marked ReadOnly when added, yet they get
					// the same drop-down style as the editable _TIPO.
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
					// _TAPP_IN holds the mode number 0, 1 or 2 from TapparellaInerziale, so
					// GetTappIn supplies the text for those mode values.
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

					// The area and option columns hold the bool results of IsBitSet/IsBitSet32.
					// The CheckBox style shows them as ticks.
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

					// Only the 13 grouped option columns get check boxes. _ID gets no style
					// because it is hidden further down.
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

					// Only five columns get a caption from the string table here. The area and
					// option columns get none, and the draw filter set at the end receives the
					// model and _ram.
					dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
					dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
					// The _TIPO and _TAPP_IN captions both use entry 9303 and differ only in the
					// third argument, 111 against 101.
					dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
					// _ID holds the index into _ram.Zone for each row, which is offset by
					// MAX_NUM_TERMINALI_LOGICI for second rows. It stays hidden but is what ties a
					// grid row back to its zone.
					dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

					// The shaded columns are the read-only ones, which tells the user that these
					// cells cannot be edited.
					dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
					// _DESCFISICO is shaded because its value comes from the physical description
					// table and was added as ReadOnly.
					dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

					// Zone descriptions are limited to 16 characters in the grid.
					dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

					// _DETTAGLIO shows a clickable image only. The hand cursor signals that it
					// opens the zone detail.
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
					// The Image style goes with the typeof(Image) column type used when _DETTAGLIO
					// was added. Each cell holds imageListVarie.Images[0], so every row shows the
					// same icon.
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
					dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
					// Ends the model 0 branch. The resize and draw-filter calls after the switch
					// run for every model value.
					break;
					}

				// Same layout as model 0, but with 20 area columns fed from bits 0..19 of Aree.
				case 1:
					{
						// The Add order must match the position of each value in the row arrays
						// below.
						ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
						// Positions match model 0 up to _IMPULSI at 11. The ten extra areas push
						// _INTERNA to position 32 and _ID to 44, for 46 columns in all.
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
						// _AREA1 to _AREA20 read bits 0 to 19 of Aree. For example, Aree = 0x80001
						// ticks only _AREA1 and _AREA20.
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
						ultraDataSource1.Band.Columns.Add("_AREA11");
						ultraDataSource1.Band.Columns.Add("_AREA12");
						ultraDataSource1.Band.Columns.Add("_AREA13");
						ultraDataSource1.Band.Columns.Add("_AREA14");
						ultraDataSource1.Band.Columns.Add("_AREA15");
						ultraDataSource1.Band.Columns.Add("_AREA16");
						ultraDataSource1.Band.Columns.Add("_AREA17");
						ultraDataSource1.Band.Columns.Add("_AREA18");
						ultraDataSource1.Band.Columns.Add("_AREA19");
						ultraDataSource1.Band.Columns.Add("_AREA20");
						// _INTERNA lands at position 32, right after _AREA20 at 31. The row arrays
						// below must place the opzioni bit 0 value there.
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
						// _ID sits at position 44 here and is second to last, as in every model.
						ultraDataSource1.Band.Columns.Add("_ID");
						ultraDataSource1.Band.Columns.Add("_INCENDIO");
						// Declared inside this case block, so each branch has its own durata,
						// sensibilita and impulsi. Only udmDurata and udmSensibilita are shared
						// across branches.
						object durata = "-";
						object sensibilita = "-";
						object impulsi = "-";
						// Uses i as the loop variable. Every value read for a main row comes from
						// Terminali[i], Zone[i] and the Descrizioni entries at i.
						for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
						{
							// Terminal type 1 and any type above 3 add nothing, so row numbers
							// stop matching i. The _ID cell still records i.
							if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
							{
								// Without this reset, a mode 1 terminal that follows a mode 0
								// terminal would show the earlier terminal's duration.
								durata = "-";
								sensibilita = "-";
								impulsi = "-";
								if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
								{
									// The low 7 bits hold the value and bit 7 the unit. For
									// example, 0x85 gives 5 with unit 1.
									durata = _ram.Zone[i].durata & 127;
									sensibilita = _ram.Zone[i].sensibilita & 127;
									// Pulses are copied whole, since they carry no unit bit.
									impulsi = _ram.Zone[i].impulsi;
									udmDurata = 0;
									if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
									{
										udmDurata = 1;
									}
								}
								// Mode 1 leaves durata at the "-" set by the reset above. For
								// example, a raw sensibilita of 0x8A shows 10 here, and the check
								// below sets unit 1.
								if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
								{
									sensibilita = _ram.Zone[i].sensibilita & 127;
									impulsi = _ram.Zone[i].impulsi;
									udmDurata = "-";
								}
								// Mode 2 example: a raw durata of 200 shows as 200, while the same
								// byte in mode 0 would show 72 with unit 1.
								if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
								{
									// In mode 2 the full byte is shown without masking bit 7.
									durata = _ram.Zone[i].durata;
									sensibilita = _ram.Zone[i].sensibilita & 127;
									impulsi = _ram.Zone[i].impulsi;
									udmDurata = "-";
								}
								// Reset before bit 7 is tested, because udmSensibilita is shared
								// by every terminal in the loop.
								udmSensibilita = 0;
								if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
								{
									udmSensibilita = 1;
								}
								// The values are matched to columns by position. Twenty area bits
								// follow impulsi.
								ultraDataSource1.Rows.Add(new object[]
								{
									_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[i].descrizione,
									_ram.Descrizioni.fisici[i].descrizione,
									_ram.Zone[i].tipo_zona,
									_ram.Terminali[i].bilanciamento,
									_ram.Zone[i].cicli,
									TapparellaInerziale(_ram.Terminali[i].livelli_1),
									durata,
									udmDurata,
									sensibilita,
									udmSensibilita,
									impulsi,
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 0),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 1),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 2),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 3),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 4),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 5),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 6),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 7),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 8),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 9),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 10),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 11),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 12),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 13),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 14),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 15),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 16),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 17),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 18),
									myLib.general.IsBitSet32(_ram.Zone[i].Aree, 19),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),
									myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),
									i,
									myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2)
							});
								// Assumes dgZone already shows the row just added to
								// ultraDataSource1 as its last row.
								int rowIndex = dgZone.Rows.Count - 1;
								// Convert.ToInt16 and Convert.ToByte throw OverflowException for
								// values out of range. In this branch the model converts to 1 and
								// i stays below MAX_NUM_TERMINALI_FISICI.
								general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref device, ref ordDevice, ref piTipoOrdDevice);
								// Called once per main row, after the row is already in the grid,
								// so it can address the row through rowIndex.
								InizializzaTapparelle(device, ordDevice, piTipoOrdDevice, _ram.Terminali[i].tipo_term, rowIndex);
							}
							// For example, a type 3 terminal at i = 4 yields a main row with _ID
							// 4, followed by a row with _ID 4 + MAX_NUM_TERMINALI_LOGICI. Zone and
							// Descrizioni.logici must have entries at that offset index.
							if (_ram.Terminali[i].tipo_term == 3)
							{
								// The second row for a type 3 terminal, showing logical zone i +
								// MAX_NUM_TERMINALI_LOGICI with a "D" suffix.
								ultraDataSource1.Rows.Add(new object[]
								{
									_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
									_ram.Descrizioni.fisici[i].descrizione + "D",
									_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
									"-",
									_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,
									"-",
									"-",
									"-",
									"-",
									"-",
									"-",
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
									myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
									i + general.MAX_NUM_TERMINALI_LOGICI,
									myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
							});
							}
						}
						// Ten header lines, as in model 0. The wider area group of twenty columns
						// does not change this value.
						dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
						UltraGridBand band = dgZone.DisplayLayout.Bands[0];
						// The same four groups as model 0. Only the aree group grows, to twenty
						// columns.
						UltraGridGroup grp = band.Groups.Add("descrizione", "");
						UltraGridGroup grp2 = band.Groups.Add("ini", "");
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
						// Areas 1..20 are grouped here. This count must match the columns added
						// above.
						UltraGridGroup grp3 = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
						// Grouped from _AREA1 to _AREA20, matching bits 0 to 19 of Aree.
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
						// The options group has the same 13 columns in every model, with _ID
						// excluded.
						UltraGridGroup grp4 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);
						// _UDM_TEMPO holds udmSensibilita, the bit 7 flag of sensibilita, so
						// GetUDMMISE supplies the text for its 0 and 1 values.
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

						// The twenty area columns get check boxes, so each bit of Aree from 0 to
						// 19 shows as a tick.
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
						dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;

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

						// The caption lookups are the same in all models. Only the number of area
						// columns differs between branches.
						dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
						// In model 1 the hidden index can reach i + MAX_NUM_TERMINALI_LOGICI on
						// second rows, so it is not bounded by the number of physical terminals.
						dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

						// _DETTAGLIO is also read-only but is not shaded. It shows the detail
						// image instead.
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

						// Zone descriptions are limited to 16 characters.
						dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

						// The detail column has no caption, so only the image cells mark it.
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
						// Ends the 20-area branch. Control then reaches the shared resize call
						// with model 1.
						break;
					}
				// Model 2 uses 30 areas, which are bits 0..29 of Aree read with IsBitSet32.
				case 2:
					{
						// The Add order must match the position of each value in the row arrays
						// below.
						ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
						// In model 2 the areas occupy positions 12 to 41. _INTERNA moves to 42,
						// _ID to 54 and _INCENDIO to 55, for 56 columns in all.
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
						// _AREA1 to _AREA30 read bits 0 to 29 of Aree, and bits 30 and 31 are not
						// shown. For example, Aree = 0x20000000 ticks only _AREA30.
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
						ultraDataSource1.Band.Columns.Add("_AREA11");
						ultraDataSource1.Band.Columns.Add("_AREA12");
						ultraDataSource1.Band.Columns.Add("_AREA13");
						ultraDataSource1.Band.Columns.Add("_AREA14");
						ultraDataSource1.Band.Columns.Add("_AREA15");
						ultraDataSource1.Band.Columns.Add("_AREA16");
						ultraDataSource1.Band.Columns.Add("_AREA17");
						ultraDataSource1.Band.Columns.Add("_AREA18");
						ultraDataSource1.Band.Columns.Add("_AREA19");
						ultraDataSource1.Band.Columns.Add("_AREA20");
						ultraDataSource1.Band.Columns.Add("_AREA21");
						ultraDataSource1.Band.Columns.Add("_AREA22");
						ultraDataSource1.Band.Columns.Add("_AREA23");
						ultraDataSource1.Band.Columns.Add("_AREA24");
						ultraDataSource1.Band.Columns.Add("_AREA25");
						ultraDataSource1.Band.Columns.Add("_AREA26");
						ultraDataSource1.Band.Columns.Add("_AREA27");
						ultraDataSource1.Band.Columns.Add("_AREA28");
						ultraDataSource1.Band.Columns.Add("_AREA29");
						ultraDataSource1.Band.Columns.Add("_AREA30");
						// _INTERNA at position 42 follows _AREA30, so the opzioni values start
						// right after the thirtieth area bit in the row arrays.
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
						// _ID sits at position 54, just before _INCENDIO at 55.
						ultraDataSource1.Band.Columns.Add("_ID");
						ultraDataSource1.Band.Columns.Add("_INCENDIO");
						object durata = "-";
						object sensibilita = "-";
						object impulsi = "-";
						// Uses j as the loop variable. The body matches model 0 except for the
						// longer area runs in both row arrays.
						for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
						{
							// A type 0 or type 2 terminal gets exactly one row here, and a type 3
							// terminal gets two.
							if (_ram.Terminali[j].tipo_term == 0 || _ram.Terminali[j].tipo_term == 2 || _ram.Terminali[j].tipo_term == 3)
							{
								durata = "-";
								sensibilita = "-";
								impulsi = "-";
								// Mode 0 example: durata 0x8A and sensibilita 0x05 give durata 10
								// with unit 1 and sensibilita 5 with unit 0.
								if (TapparellaInerziale(_ram.Terminali[j].livelli_1) == 0)
								{
									// The low 7 bits hold the value and bit 7 the unit. For
									// example, 0x85 gives 5 with unit 1.
									durata = _ram.Zone[j].durata & 127;
									sensibilita = _ram.Zone[j].sensibilita & 127;
									impulsi = _ram.Zone[j].impulsi;
									udmDurata = 0;
									if (myLib.general.IsBitSet(_ram.Zone[j].durata, 7))
									{
										udmDurata = 1;
									}
								}
								// A mode 1 row ends up with "-" in _DURATA_SENS and
								// _UDM_DURATA_SENS, and with numbers in _TEMPO, _UDM_TEMPO and
								// _IMPULSI.
								if (TapparellaInerziale(_ram.Terminali[j].livelli_1) == 1)
								{
									sensibilita = _ram.Zone[j].sensibilita & 127;
									impulsi = _ram.Zone[j].impulsi;
									udmDurata = "-";
								}
								// In mode 2 only the duration unit is "-". Durata, sensibilita and
								// impulsi all show values.
								if (TapparellaInerziale(_ram.Terminali[j].livelli_1) == 2)
								{
									// In mode 2 the full byte is shown without masking bit 7.
									durata = _ram.Zone[j].durata;
									sensibilita = _ram.Zone[j].sensibilita & 127;
									impulsi = _ram.Zone[j].impulsi;
									udmDurata = "-";
								}
								// The sensitivity unit flag is worked out the same way whichever
								// of the three modes applied.
								udmSensibilita = 0;
								if (myLib.general.IsBitSet(_ram.Zone[j].sensibilita, 7))
								{
									udmSensibilita = 1;
								}
								// The values are matched to columns by position. Thirty area bits
								// follow impulsi.
								ultraDataSource1.Rows.Add(new object[]
								{
									_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[j].descrizione,
									_ram.Descrizioni.fisici[j].descrizione,
									_ram.Zone[j].tipo_zona,
									_ram.Terminali[j].bilanciamento,
									_ram.Zone[j].cicli,
									TapparellaInerziale(_ram.Terminali[j].livelli_1),
									durata,
									udmDurata,
									sensibilita,
									udmSensibilita,
									impulsi,
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 0),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 1),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 2),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 3),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 4),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 5),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 6),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 7),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 8),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 9),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 10),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 11),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 12),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 13),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 14),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 15),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 16),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 17),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 18),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 19),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 20),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 21),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 22),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 23),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 24),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 25),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 26),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 27),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 28),
									myLib.general.IsBitSet32(_ram.Zone[j].Aree, 29),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni, 0),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni, 1),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni, 2),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni, 3),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni, 4),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 0),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 1),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 2),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 3),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 4),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 5),
									myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 6),
									j,
									myLib.general.IsBitSet(_ram.Zone[j].opzioni2, 2)
								});
								// Assumes dgZone already shows the row just added to
								// ultraDataSource1 as its last row.
								int rowIndex = dgZone.Rows.Count - 1;
								// Model 2 goes to the lookup as the byte 2, together with the
								// firmware string and j.
								general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(j), ref device, ref ordDevice, ref piTipoOrdDevice);
								// The terminal's tipo_term is passed along, so
								// InizializzaTapparelle gets the type of the row at rowIndex as
								// well as its device values.
								InizializzaTapparelle(device, ordDevice, piTipoOrdDevice, _ram.Terminali[j].tipo_term, rowIndex);
							}
							// Only type 3 reaches this block, and always after its main row has
							// been added above.
							if (_ram.Terminali[j].tipo_term == 3)
							{
								// The second row for a type 3 terminal, showing logical zone j +
								// MAX_NUM_TERMINALI_LOGICI with a "D" suffix.
								ultraDataSource1.Rows.Add(new object[]
								{
									_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[j + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
									_ram.Descrizioni.fisici[j].descrizione + "D",
									_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
									"-",
									_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].cicli,
									"-",
									"-",
									"-",
									"-",
									"-",
									"-",
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28),
									myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
									j + general.MAX_NUM_TERMINALI_LOGICI,
									myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
								});
							}
						}
						// Ten header lines for the 30-area layout as well.
						dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
						UltraGridBand band = dgZone.DisplayLayout.Bands[0];
						// The four groups and their order are the same as in models 0 and 1.
						UltraGridGroup grp = band.Groups.Add("descrizione", "");
						UltraGridGroup grp2 = band.Groups.Add("ini", "");
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
						// Areas 1..30 are grouped here. This count must match the columns added
						// above.
						UltraGridGroup grp3 = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
						// Thirty area columns go into the aree group, ordered from bit 0 to bit
						// 29.
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA21"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA22"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA23"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA24"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA25"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA26"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA27"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA28"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA29"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA30"]);
						// The options group has the same 13 columns as the other models, so only
						// the area groups differ between branches.
						UltraGridGroup grp4 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);
						// The unit lists map the 0 or 1 flags. The "-" cells from modes 1 and 2
						// are also present in these columns.
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

						// Thirty check-box columns, one for each area bit read from Aree.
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
						dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Style = ColumnStyle.CheckBox;

						// Option check boxes, the same 13 columns as in every branch.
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

						// Captions for the five columns that get text from the string table, the
						// same as in the other branches.
						dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
						// Hidden _ID at position 54. On second rows it holds j +
						// MAX_NUM_TERMINALI_LOGICI.
						dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

						// The eight shaded columns are the same in every branch and are all
						// read-only ones.
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

						// Zone descriptions are limited to 16 characters.
						dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

						// The image column gets no caption, the Image style, centred alignment and
						// a hand cursor, as in the other branches.
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
						// Ends the model 2 branch.
						break;
					}

				// Model 3 builds the same 30-area layout as model 2.
				case 3:
					{
						// The Add order must match the position of each value in the row arrays
						// below.
						ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
						// Model 3 repeats model 2 column for column: 56 columns, areas at 12 to
						// 41, _ID at 54.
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
						// The same thirty area columns as model 2, reading bits 0 to 29 of Aree.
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
						ultraDataSource1.Band.Columns.Add("_AREA11");
						ultraDataSource1.Band.Columns.Add("_AREA12");
						ultraDataSource1.Band.Columns.Add("_AREA13");
						ultraDataSource1.Band.Columns.Add("_AREA14");
						ultraDataSource1.Band.Columns.Add("_AREA15");
						ultraDataSource1.Band.Columns.Add("_AREA16");
						ultraDataSource1.Band.Columns.Add("_AREA17");
						ultraDataSource1.Band.Columns.Add("_AREA18");
						ultraDataSource1.Band.Columns.Add("_AREA19");
						ultraDataSource1.Band.Columns.Add("_AREA20");
						ultraDataSource1.Band.Columns.Add("_AREA21");
						ultraDataSource1.Band.Columns.Add("_AREA22");
						ultraDataSource1.Band.Columns.Add("_AREA23");
						ultraDataSource1.Band.Columns.Add("_AREA24");
						ultraDataSource1.Band.Columns.Add("_AREA25");
						ultraDataSource1.Band.Columns.Add("_AREA26");
						ultraDataSource1.Band.Columns.Add("_AREA27");
						ultraDataSource1.Band.Columns.Add("_AREA28");
						ultraDataSource1.Band.Columns.Add("_AREA29");
						ultraDataSource1.Band.Columns.Add("_AREA30");
						// _INTERNA at position 42, right after _AREA30.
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
						// _ID at position 54, second to last.
						ultraDataSource1.Band.Columns.Add("_ID");
						ultraDataSource1.Band.Columns.Add("_INCENDIO");
						object durata = "-";
						object sensibilita = "-";
						object impulsi = "-";
						// Uses k as the loop variable. Rows, modes and second rows behave as in
						// model 2.
						for (int k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
						{
							// Types 0, 2 and 3 get a main row. Skipped types leave gaps that only
							// the _ID values record.
							if (_ram.Terminali[k].tipo_term == 0 || _ram.Terminali[k].tipo_term == 2 || _ram.Terminali[k].tipo_term == 3)
							{
								durata = "-";
								sensibilita = "-";
								impulsi = "-";
								// Mode 0 keeps the 7-bit values and derives the duration unit from
								// bit 7. For example, a raw 0x05 gives 5 with unit 0.
								if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 0)
								{
									// The low 7 bits hold the value and bit 7 the unit. For
									// example, 0x85 gives 5 with unit 1.
									durata = _ram.Zone[k].durata & 127;
									sensibilita = _ram.Zone[k].sensibilita & 127;
									impulsi = _ram.Zone[k].impulsi;
									udmDurata = 0;
									if (myLib.general.IsBitSet(_ram.Zone[k].durata, 7))
									{
										udmDurata = 1;
									}
								}
								// Mode 1 shows sensibilita and impulsi and keeps durata at "-".
								if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 1)
								{
									sensibilita = _ram.Zone[k].sensibilita & 127;
									impulsi = _ram.Zone[k].impulsi;
									udmDurata = "-";
								}
								// Mode 2 shows the unmasked duration byte. For example, 0x85 shows
								// 133.
								if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 2)
								{
									// In mode 2 the full byte is shown without masking bit 7.
									durata = _ram.Zone[k].durata;
									sensibilita = _ram.Zone[k].sensibilita & 127;
									impulsi = _ram.Zone[k].impulsi;
									udmDurata = "-";
								}
								// Reset on every main row before bit 7 of sensibilita is read.
								udmSensibilita = 0;
								if (myLib.general.IsBitSet(_ram.Zone[k].sensibilita, 7))
								{
									udmSensibilita = 1;
								}
								// The values are matched to columns by position. Thirty area bits
								// follow impulsi.
								ultraDataSource1.Rows.Add(new object[]
								{
									_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[k].descrizione,
									_ram.Descrizioni.fisici[k].descrizione,
									_ram.Zone[k].tipo_zona,
									_ram.Terminali[k].bilanciamento,
									_ram.Zone[k].cicli,
									TapparellaInerziale(_ram.Terminali[k].livelli_1),
									durata,
									udmDurata,
									sensibilita,
									udmSensibilita,
									impulsi,
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 0),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 1),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 2),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 3),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 4),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 5),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 6),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 7),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 8),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 9),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 10),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 11),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 12),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 13),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 14),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 15),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 16),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 17),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 18),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 19),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 20),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 21),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 22),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 23),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 24),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 25),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 26),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 27),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 28),
									myLib.general.IsBitSet32(_ram.Zone[k].Aree, 29),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni, 0),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni, 1),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni, 2),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni, 3),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni, 4),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 0),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 1),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 2),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 3),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 4),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 5),
									myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 6),
									k,
									myLib.general.IsBitSet(_ram.Zone[k].opzioni2, 2)
								});
								// Assumes dgZone already shows the row just added to
								// ultraDataSource1 as its last row.
								int rowIndex = dgZone.Rows.Count - 1;
								// Model 3 is passed as the byte 3. The lookup fills device,
								// ordDevice and piTipoOrdDevice for terminal k.
								general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(k), ref device, ref ordDevice, ref piTipoOrdDevice);
								// Runs only for main rows, using the rowIndex taken right after
								// that row was added.
								InizializzaTapparelle(device, ordDevice, piTipoOrdDevice, _ram.Terminali[k].tipo_term, rowIndex);
							}
							// The second row for type 3 repeats model 2's layout, with k +
							// MAX_NUM_TERMINALI_LOGICI used for the zone, the logical description
							// and _ID.
							if (_ram.Terminali[k].tipo_term == 3)
							{
								// The second row for a type 3 terminal, showing logical zone k +
								// MAX_NUM_TERMINALI_LOGICI with a "D" suffix.
								ultraDataSource1.Rows.Add(new object[]
								{
									_myMainForm.imageListVarie.Images[0],
									_ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
									_ram.Descrizioni.fisici[k].descrizione + "D",
									_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
									"-",
									_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].cicli,
									"-",
									"-",
									"-",
									"-",
									"-",
									"-",
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28),
									myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
									k + general.MAX_NUM_TERMINALI_LOGICI,
									myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
								});
							}
						}
						// Ten header lines, as in every branch that builds columns.
						dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
						UltraGridBand band = dgZone.DisplayLayout.Bands[0];
						// Same group names and order as in the other three branches.
						UltraGridGroup grp = band.Groups.Add("descrizione", "");
						UltraGridGroup grp2 = band.Groups.Add("ini", "");
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
						grp.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
						grp2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
						// Areas 1..30 are grouped here. This count must match the columns added
						// above.
						UltraGridGroup grp3 = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
						// Thirty area columns are grouped, as in model 2.
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA21"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA22"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA23"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA24"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA25"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA26"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA27"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA28"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA29"]);
						grp3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA30"]);
						// Options group with 13 columns, _ID excluded.
						UltraGridGroup grp4 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
						grp4.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);
						// The same value lists as the other branches for the two unit columns.
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

						// Check boxes for all thirty area columns.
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
						dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Style = ColumnStyle.CheckBox;
						dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Style = ColumnStyle.CheckBox;

						// Option check boxes for the 13 grouped columns.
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

						// The same five captioned columns as in the other branches.
						dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
						// Hides the index column at position 54.
						dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

						// Shades the same eight read-only value columns.
						dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
						dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

						// Zone descriptions are limited to 16 characters.
						dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

						// The detail image column is set up the same way as in the other branches.
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
						dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
						// Ends the last model branch. A model outside 0 to 3 adds no columns and
						// still reaches the resize and draw-filter calls.
						break;
					}
			}
			// Runs after the columns and groups exist, because widths are set on the columns
			// created above.
			RidimensionaColonneZone_30(_Cliente.Modello);
			// Header drawing is done by HeaderDrawZone, which gets the model so it matches the
			// area count built here.
			dgZone.DrawFilter = new Living_Zone.HeaderDrawZone(_datiglob, _ram, _Cliente.Modello);
		}
			      
#endregion
	}
}
