/*
 * Writes the edited scenario grid dgScenari back into the in-memory image _ram, one grid row per
 * entry. The column layout used depends on _Cliente.Modello. For each row b it sets the
 * description in _ram.Descrizioni.modins[b]. In _ram.ModoIns[b] it sets a run of modo bytes built
 * from pairs of cells through general.ImpostaNibble, then the icon byte and the 16-bit output.
 * Model 0 fills 5 modo bytes, model 1 fills 10, and models 2 and 3 fill 15, so the icon and output
 * columns move right as the model grows. The grid must have at least the columns the chosen case
 * reads, or the cell indexing throws.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Scenari : Form
	{
		/// <summary>
		/// Reads every row of dgScenari and overwrites the matching entries in _ram. Nothing is
		/// checked first, so a cell that cannot be converted stops the copy partway, with earlier
		/// rows and earlier fields of the current row already written.
		/// </summary>
		private void FormToStruct()
		{
			// Each case hard-codes its column indices. A Modello value other than 0 to 3 matches
			// no case and leaves _ram unchanged.
			switch (_Cliente.Modello)
			{
			// Model 0: columns 2 to 11 give five modo bytes, column 12 the icon and column 13 the
			// output.
			case 0:
				// Row b is written to index b of both _ram.Descrizioni.modins and _ram.ModoIns, so
				// both arrays need at least as many entries as the grid has rows. Column 0 is
				// never read by any case.
				for (byte b = 0; b < dgScenari.Rows.Count; b++)
				{
					// Convert.ToString turns a null cell into an empty string, so a blank
					// description cell replaces the stored text rather than keeping it.
					_ram.Descrizioni.modins[b].descrizione = Convert.ToString(dgScenari.Rows[b].Cells[1].Value);
					// Cells come in pairs: modo[k] gets cell 2+2k with nibble index 0 and cell
					// 3+2k with nibble index 1, and both calls change the same byte in place
					// through ref. Convert.ToByte gives 0 for a null cell and throws on text that
					// is not a number from 0 to 255.
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[2].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[3].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[4].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[5].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[6].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[7].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[8].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[9].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[10].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[11].Value));
					// The icon column comes right after the last nibble pair: with 5 bytes that is
					// 2 + 2×5 = 12. Unlike the output, a bad value here throws instead of being
					// skipped.
					_ram.ModoIns[b].icona = Convert.ToByte(dgScenari.Rows[b].Cells[12].Value);
					// The output is a 16-bit value. Text that is not a number from 0 to 65535
					// keeps the stored output.
					UInt16 usc;
					if (UInt16.TryParse(Convert.ToString(dgScenari.Rows[b].Cells[13].Value), out usc)) _ram.ModoIns[b].uscita = usc;
				}
				break;
			// Model 1 uses the same layout widened to ten modo bytes, in columns 2 to 21.
			case 1:
				for (byte b = 0; b < dgScenari.Rows.Count; b++)
				{
					_ram.Descrizioni.modins[b].descrizione = Convert.ToString(dgScenari.Rows[b].Cells[1].Value);
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[2].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[3].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[4].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[5].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[6].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[7].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[8].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[9].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[10].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[11].Value));
					// modo[5] onward are written only from model 1 up, so under model 0 these
					// bytes of ModoIns keep whatever they held.
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[5], Convert.ToByte(dgScenari.Rows[b].Cells[12].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[5], Convert.ToByte(dgScenari.Rows[b].Cells[13].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[6], Convert.ToByte(dgScenari.Rows[b].Cells[14].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[6], Convert.ToByte(dgScenari.Rows[b].Cells[15].Value));
					// Worked index: modo[7] reads cells 16 and 17, since 2 + 2×7 = 16.
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[7], Convert.ToByte(dgScenari.Rows[b].Cells[16].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[7], Convert.ToByte(dgScenari.Rows[b].Cells[17].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[8], Convert.ToByte(dgScenari.Rows[b].Cells[18].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[8], Convert.ToByte(dgScenari.Rows[b].Cells[19].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[9], Convert.ToByte(dgScenari.Rows[b].Cells[20].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[9], Convert.ToByte(dgScenari.Rows[b].Cells[21].Value));
					// Icon at 2 + 2×10 = 22, with the output in the next column, 23.
					_ram.ModoIns[b].icona = Convert.ToByte(dgScenari.Rows[b].Cells[22].Value);
					UInt16 usc;
					if (UInt16.TryParse(Convert.ToString(dgScenari.Rows[b].Cells[23].Value), out usc)) _ram.ModoIns[b].uscita = usc;
				}
				break;
			// Model 2 uses fifteen modo bytes in columns 2 to 31.
			case 2:
				for (byte b = 0; b < dgScenari.Rows.Count; b++)
				{
					_ram.Descrizioni.modins[b].descrizione = Convert.ToString(dgScenari.Rows[b].Cells[1].Value);
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[2].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[3].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[4].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[5].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[6].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[7].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[8].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[9].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[10].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[11].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[5], Convert.ToByte(dgScenari.Rows[b].Cells[12].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[5], Convert.ToByte(dgScenari.Rows[b].Cells[13].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[6], Convert.ToByte(dgScenari.Rows[b].Cells[14].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[6], Convert.ToByte(dgScenari.Rows[b].Cells[15].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[7], Convert.ToByte(dgScenari.Rows[b].Cells[16].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[7], Convert.ToByte(dgScenari.Rows[b].Cells[17].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[8], Convert.ToByte(dgScenari.Rows[b].Cells[18].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[8], Convert.ToByte(dgScenari.Rows[b].Cells[19].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[9], Convert.ToByte(dgScenari.Rows[b].Cells[20].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[9], Convert.ToByte(dgScenari.Rows[b].Cells[21].Value));
					// modo[10] to modo[14] are written only under models 2 and 3.
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[10], Convert.ToByte(dgScenari.Rows[b].Cells[22].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[10], Convert.ToByte(dgScenari.Rows[b].Cells[23].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[11], Convert.ToByte(dgScenari.Rows[b].Cells[24].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[11], Convert.ToByte(dgScenari.Rows[b].Cells[25].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[12], Convert.ToByte(dgScenari.Rows[b].Cells[26].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[12], Convert.ToByte(dgScenari.Rows[b].Cells[27].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[13], Convert.ToByte(dgScenari.Rows[b].Cells[28].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[13], Convert.ToByte(dgScenari.Rows[b].Cells[29].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[14], Convert.ToByte(dgScenari.Rows[b].Cells[30].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[14], Convert.ToByte(dgScenari.Rows[b].Cells[31].Value));
					// Icon at 2 + 2×15 = 32, with the output in column 33.
					_ram.ModoIns[b].icona = Convert.ToByte(dgScenari.Rows[b].Cells[32].Value);
					UInt16 usc;
					if (UInt16.TryParse(Convert.ToString(dgScenari.Rows[b].Cells[33].Value), out usc)) _ram.ModoIns[b].uscita = usc;
				}
				break;
			// Case 3 repeats case 2 column for column, so a layout change for either model has to
			// be made in both branches.
			case 3:
				for (byte b = 0; b < dgScenari.Rows.Count; b++)
				{
					_ram.Descrizioni.modins[b].descrizione = Convert.ToString(dgScenari.Rows[b].Cells[1].Value);
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[2].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[0], Convert.ToByte(dgScenari.Rows[b].Cells[3].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[4].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[1], Convert.ToByte(dgScenari.Rows[b].Cells[5].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[6].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[2], Convert.ToByte(dgScenari.Rows[b].Cells[7].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[8].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[3], Convert.ToByte(dgScenari.Rows[b].Cells[9].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[10].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[4], Convert.ToByte(dgScenari.Rows[b].Cells[11].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[5], Convert.ToByte(dgScenari.Rows[b].Cells[12].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[5], Convert.ToByte(dgScenari.Rows[b].Cells[13].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[6], Convert.ToByte(dgScenari.Rows[b].Cells[14].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[6], Convert.ToByte(dgScenari.Rows[b].Cells[15].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[7], Convert.ToByte(dgScenari.Rows[b].Cells[16].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[7], Convert.ToByte(dgScenari.Rows[b].Cells[17].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[8], Convert.ToByte(dgScenari.Rows[b].Cells[18].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[8], Convert.ToByte(dgScenari.Rows[b].Cells[19].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[9], Convert.ToByte(dgScenari.Rows[b].Cells[20].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[9], Convert.ToByte(dgScenari.Rows[b].Cells[21].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[10], Convert.ToByte(dgScenari.Rows[b].Cells[22].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[10], Convert.ToByte(dgScenari.Rows[b].Cells[23].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[11], Convert.ToByte(dgScenari.Rows[b].Cells[24].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[11], Convert.ToByte(dgScenari.Rows[b].Cells[25].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[12], Convert.ToByte(dgScenari.Rows[b].Cells[26].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[12], Convert.ToByte(dgScenari.Rows[b].Cells[27].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[13], Convert.ToByte(dgScenari.Rows[b].Cells[28].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[13], Convert.ToByte(dgScenari.Rows[b].Cells[29].Value));
					general.ImpostaNibble(0, ref _ram.ModoIns[b].modo[14], Convert.ToByte(dgScenari.Rows[b].Cells[30].Value));
					general.ImpostaNibble(1, ref _ram.ModoIns[b].modo[14], Convert.ToByte(dgScenari.Rows[b].Cells[31].Value));
					_ram.ModoIns[b].icona = Convert.ToByte(dgScenari.Rows[b].Cells[32].Value);
					UInt16 usc;
					if (UInt16.TryParse(Convert.ToString(dgScenari.Rows[b].Cells[33].Value), out usc)) _ram.ModoIns[b].uscita = usc;
				}
				// In every case, entries of _ram beyond the last grid row are left as they were.
				break;
			}
		}
	}
}
