/*
 * Rebuilds the zone grid's data source from the in-memory panel image _ram. It adds one row per
 * physical terminal whose tipo_term is 0, 2 or 3, and a second "twin" row for each tipo_term 3
 * terminal. StructToForm_40 clears ultraDataSource1, then runs one of four near-identical loops
 * chosen by _Cliente.Modello; the loops differ only in how many bits of Aree become columns: 10
 * for model 0, 20 for model 1, 30 for models 2 and 3. Each row unpacks byte and bit fields of
 * _ram.Zone, _ram.Terminali and _ram.pulse_settings into display values. After each primary row,
 * general.Trova_Device_OrdDevice_Corrispondente supplies that terminal's device coordinates, which
 * are passed with the new row index to InizializzaTapparelle.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Concurrent;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Zone : Form
	{
		/// <summary>
		/// Rebuilds every row on each call rather than updating rows in place. It reads
		/// _Cliente.Modello, _Cliente.Firmware, the _ram arrays and the first image of
		/// _myMainForm.imageListVarie, so all of them must be populated before it runs.
		/// </summary>
		private void StructToForm_40()
		{
			// Sensitivity flag column value: 0 or 1, taken from bit 7 of the zone's sensibilita
			// byte and recomputed for every primary row.
			byte bitSensibilita = 0;
			// Typed as object so the same grid column can hold the numeric flag 0 or 1 for pulse
			// type 0, or the placeholder string "-" for pulse types 1 and 2.
			object bitDurata = 0;
			// Filled through ref by general.Trova_Device_OrdDevice_Corrispondente and then read by
			// InizializzaTapparelle; short matches the ref parameter type of that call.
			short device = -1;
			short ordDevice = -1;
			short posDevice = -1;
			// Clearing first makes a repeat call rebuild the grid instead of appending a second
			// copy. For a Modello outside 0..3 this Clear is the only effect, so the grid ends up
			// empty.
			ultraDataSource1.Rows.Clear();
			// Assigned only right after a primary row is added, and used only by the
			// InizializzaTapparelle call that follows it.
			int indice_riga;
			// Model 0 exposes only Aree bits 0 to 9 as area columns. The model branches are
			// separate ifs, but since Modello equals at most one value, only one loop runs per
			// call.
			if (_Cliente.Modello == 0)
			{
				// Declared as object so each column can take either a number or the "-"
				// placeholder.
				object durataDaVisualizzare = "-";
				object Sensibilita = "-";
				object GestioneImpulsi = "-";
				// Iterates physical terminals only. Twin zones stored at offset
				// MAX_NUM_TERMINALI_LOGICI are reached through their physical terminal, not
				// through an index of their own.
				for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
				{
					// A terminal with any other tipo_term gets no row at all: it fails this test
					// and also the tipo_term == 3 test below.
					if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
					{
						// Reset for every terminal so that a pulse type matching none of the
						// branches below, or type 1 (which never sets a duration), shows "-"
						// instead of the previous terminal's values.
						durataDaVisualizzare = "-";
						Sensibilita = "-";
						GestioneImpulsi = "-";
						// Pulse type 0 packs a 7-bit value plus a flag in bit 7 of both durata and
						// sensibilita. For example, durata 133 (binary 1000 0101) shows as 133 &
						// 127 = 5 with bitDurata 1, and durata 5 shows as 5 with bitDurata 0.
						if (_ram.pulse_settings[i].tipo_terminale == 0)
						{
							// The & 127 produces a boxed int, which is what the grid cell
							// receives.
							durataDaVisualizzare = _ram.Zone[i].durata & 127;
							Sensibilita = _ram.Zone[i].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[i].impulsi;
							bitDurata = 0;
							// Bit 7 is the same bit that the mask above removes, so the value and
							// its flag split the byte with no overlap.
							if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
							{
								bitDurata = 1;
							}
						}
						// Pulse type 1 has no duration: durataDaVisualizzare keeps the "-" set at
						// the top of the iteration, and the flag column also shows "-".
						if (_ram.pulse_settings[i].tipo_terminale == 1)
						{
							Sensibilita = _ram.Zone[i].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[i].impulsi;
							bitDurata = "-";
						}
						// Pulse type 2 shows durata unmasked, bit 7 included. A stored 133 appears
						// as 133 rather than 5, and no separate duration flag is shown.
						if (_ram.pulse_settings[i].tipo_terminale == 2)
						{
							durataDaVisualizzare = _ram.Zone[i].durata;
							Sensibilita = _ram.Zone[i].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[i].impulsi;
							bitDurata = "-";
						}
						// Computed from bit 7 for every primary row whatever the pulse type, even
						// when the Sensibilita column itself stays "-".
						bitSensibilita = 0;
						if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
						{
							bitSensibilita = 1;
						}
						// Values are positional: image, logical description, physical description,
						// tipo_zona, bilanciamento, cicli, tipo_terminale, duration, duration
						// flag, sensitivity, sensitivity flag, impulsi, Aree bits 0–9, opzioni
						// bits 0–4, opzioni1 bits 0–6, the _ram.Zone index, then opzioni2 bit 2.
						// Adding or moving a column means changing every Add call in this method
						// in the same way.
						ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i].descrizione, _ram.Descrizioni.fisici[i].descrizione, _ram.Zone[i].tipo_zona, _ram.Terminali[i].bilanciamento, _ram.Zone[i].cicli, _ram.pulse_settings[i].tipo_terminale, durataDaVisualizzare, bitDurata, Sensibilita, bitSensibilita, GestioneImpulsi, myLib.general.IsBitSet32(_ram.Zone[i].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[i].Aree, 9), myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6), i, myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2));
						// Taken from dgZone after the Add, so it is the last row of the grid that
						// InizializzaTapparelle is told to work on.
						indice_riga = dgZone.Rows.Count - 1;
						// device, ordDevice and posDevice are passed by ref and are not reset between
						// terminals. They start at -1 only once, before the loop.
						general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref device, ref ordDevice, ref posDevice);
						// Receives tipo_term alongside the device coordinates, so the shutter
						// setup for the row can differ between terminal types 0, 2 and 3.
						InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[i].tipo_term, indice_riga);
					}
					// A tipo_term 3 terminal also owns a second logical zone at index i +
					// MAX_NUM_TERMINALI_LOGICI. For example, terminal 4 also shows zone 4 +
					// MAX_NUM_TERMINALI_LOGICI. _ram.Zone and _ram.Descrizioni.logici must
					// therefore hold that many entries for any such terminal.
					if (_ram.Terminali[i].tipo_term == 3)
					{
						// The twin row reuses the physical description with "D" appended and puts
						// "-" in bilanciamento, tipo_terminale and the six pulse columns. Its
						// index column holds the _ram.Zone slot the row shows, not the physical
						// terminal number.
						ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), i + general.MAX_NUM_TERMINALI_LOGICI, myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
					}
				}
			}
			// Same flow as model 0; the only difference is that Aree bits 0 to 19 become twenty
			// area columns.
			if (_Cliente.Modello == 1)
			{
				object durataDaVisualizzare = "-";
				object Sensibilita = "-";
				object GestioneImpulsi = "-";
				// Physical terminals again; the twin zone offset stays MAX_NUM_TERMINALI_LOGICI
				// for this model.
				for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
				{
					if (_ram.Terminali[j].tipo_term == 0 || _ram.Terminali[j].tipo_term == 2 || _ram.Terminali[j].tipo_term == 3)
					{
						durataDaVisualizzare = "-";
						Sensibilita = "-";
						GestioneImpulsi = "-";
						if (_ram.pulse_settings[j].tipo_terminale == 0)
						{
							// Same unpacking as model 0: low 7 bits shown, bit 7 as the separate
							// flag.
							durataDaVisualizzare = _ram.Zone[j].durata & 127;
							Sensibilita = _ram.Zone[j].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[j].impulsi;
							bitDurata = 0;
							if (myLib.general.IsBitSet(_ram.Zone[j].durata, 7))
							{
								bitDurata = 1;
							}
						}
						if (_ram.pulse_settings[j].tipo_terminale == 1)
						{
							Sensibilita = _ram.Zone[j].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[j].impulsi;
							bitDurata = "-";
						}
						if (_ram.pulse_settings[j].tipo_terminale == 2)
						{
							// Whole durata byte shown for pulse type 2, as in the other models.
							durataDaVisualizzare = _ram.Zone[j].durata;
							Sensibilita = _ram.Zone[j].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[j].impulsi;
							bitDurata = "-";
						}
						bitSensibilita = 0;
						if (myLib.general.IsBitSet(_ram.Zone[j].sensibilita, 7))
						{
							bitSensibilita = 1;
						}
						// Same column order as the model 0 row, but with twenty area values (Aree
						// bits 0–19) before the opzioni bits, so every later column sits ten
						// places further along.
						ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[j].descrizione, _ram.Descrizioni.fisici[j].descrizione, _ram.Zone[j].tipo_zona, _ram.Terminali[j].bilanciamento, _ram.Zone[j].cicli, _ram.pulse_settings[j].tipo_terminale, durataDaVisualizzare, bitDurata, Sensibilita, bitSensibilita, GestioneImpulsi, myLib.general.IsBitSet32(_ram.Zone[j].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 9), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 10), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 11), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 12), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 13), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 14), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 15), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 16), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 17), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 18), myLib.general.IsBitSet32(_ram.Zone[j].Aree, 19), myLib.general.IsBitSet(_ram.Zone[j].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[j].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[j].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[j].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[j].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 6), j, myLib.general.IsBitSet(_ram.Zone[j].opzioni2, 2));
						indice_riga = dgZone.Rows.Count - 1;
						// Convert.ToByte(_Cliente.Modello) yields 1 here; the conversion would
						// throw an OverflowException only for values above 255, which never reach
						// this branch.
						general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(j), ref device, ref ordDevice, ref posDevice);
						InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[j].tipo_term, indice_riga);
					}
					if (_ram.Terminali[j].tipo_term == 3)
					{
						// Twin row for model 1, with twenty area values so it lines up with the
						// primary rows' columns.
						ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[j + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[j].descrizione + "D", _ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18), myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), j + general.MAX_NUM_TERMINALI_LOGICI, myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
					}
				}
			}
			// Models 2 and 3 expose thirty area columns, read from Aree bits 0 to 29 with
			// IsBitSet32.
			if (_Cliente.Modello == 2)
			{
				object durataDaVisualizzare = "-";
				object Sensibilita = "-";
				object GestioneImpulsi = "-";
				for (int k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
				{
					if (_ram.Terminali[k].tipo_term == 0 || _ram.Terminali[k].tipo_term == 2 || _ram.Terminali[k].tipo_term == 3)
					{
						durataDaVisualizzare = "-";
						Sensibilita = "-";
						GestioneImpulsi = "-";
						// Pulse-type dispatch identical to the other models; each branch
						// overwrites only the values it defines.
						if (_ram.pulse_settings[k].tipo_terminale == 0)
						{
							durataDaVisualizzare = _ram.Zone[k].durata & 127;
							Sensibilita = _ram.Zone[k].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[k].impulsi;
							bitDurata = 0;
							if (myLib.general.IsBitSet(_ram.Zone[k].durata, 7))
							{
								bitDurata = 1;
							}
						}
						if (_ram.pulse_settings[k].tipo_terminale == 1)
						{
							Sensibilita = _ram.Zone[k].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[k].impulsi;
							bitDurata = "-";
						}
						if (_ram.pulse_settings[k].tipo_terminale == 2)
						{
							durataDaVisualizzare = _ram.Zone[k].durata;
							Sensibilita = _ram.Zone[k].sensibilita & 127;
							GestioneImpulsi = _ram.Zone[k].impulsi;
							bitDurata = "-";
						}
						bitSensibilita = 0;
						if (myLib.general.IsBitSet(_ram.Zone[k].sensibilita, 7))
						{
							bitSensibilita = 1;
						}
						// Thirty area values sit between impulsi and the opzioni bits; the rest of
						// the order matches the other models.
						ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[k].descrizione, _ram.Descrizioni.fisici[k].descrizione, _ram.Zone[k].tipo_zona, _ram.Terminali[k].bilanciamento, _ram.Zone[k].cicli, _ram.pulse_settings[k].tipo_terminale, durataDaVisualizzare, bitDurata, Sensibilita, bitSensibilita, GestioneImpulsi, myLib.general.IsBitSet32(_ram.Zone[k].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 9), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 10), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 11), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 12), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 13), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 14), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 15), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 16), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 17), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 18), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 19), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 20), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 21), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 22), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 23), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 24), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 25), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 26), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 27), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 28), myLib.general.IsBitSet32(_ram.Zone[k].Aree, 29), myLib.general.IsBitSet(_ram.Zone[k].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[k].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[k].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[k].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[k].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[k].opzioni1, 6), k, myLib.general.IsBitSet(_ram.Zone[k].opzioni2, 2));
						indice_riga = dgZone.Rows.Count - 1;
						// The model byte passed here is 2, so the lookup can map terminal k
						// differently than it does for models 0 and 1.
						general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(k), ref device, ref ordDevice, ref posDevice);
						InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[k].tipo_term, indice_riga);
					}
					if (_ram.Terminali[k].tipo_term == 3)
					{
						// Twin row for model 2, with the zone index k + MAX_NUM_TERMINALI_LOGICI
						// in both the data fields and the index column.
						ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[k].descrizione + "D", _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28), myLib.general.IsBitSet32(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), k + general.MAX_NUM_TERMINALI_LOGICI, myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
					}
				}
			}
			// Reached after the model 0, 1 or 2 loops too. Returning here keeps them from also
			// running the model 3 loop, and any Modello outside 0..3 exits with only the earlier
			// Clear done.
			if (_Cliente.Modello != 3)
			{
				return;
			}
			// Same roles as durataDaVisualizzare, Sensibilita and GestioneImpulsi in the other
			// branches, declared at method scope because this loop is not inside an if block.
			object durataModello3 = "-";
			object sensibilitaModello3 = "-";
			object impulsiModello3 = "-";
			// Model 3 walks the same physical terminals and reads the same thirty area bits as
			// model 2; only the model byte passed to the device lookup differs.
			for (int l = 0; l < general.MAX_NUM_TERMINALI_FISICI; l++)
			{
				// Inverted form of the filter used in the other models. Skipping here also skips
				// the twin-row check, which cannot fire anyway because tipo_term 3 passes this
				// test.
				if (_ram.Terminali[l].tipo_term != 0 && _ram.Terminali[l].tipo_term != 2 && _ram.Terminali[l].tipo_term != 3)
				{
					continue;
				}
				// Reset each iteration so type 1, or a type outside 0..2, shows "-" instead of the
				// previous terminal's values.
				durataModello3 = "-";
				sensibilitaModello3 = "-";
				impulsiModello3 = "-";
				if (_ram.pulse_settings[l].tipo_terminale == 0)
				{
					// Example: durata 0x8A (138) shows as 10 with bitDurata 1.
					durataModello3 = _ram.Zone[l].durata & 127;
					sensibilitaModello3 = _ram.Zone[l].sensibilita & 127;
					impulsiModello3 = _ram.Zone[l].impulsi;
					bitDurata = 0;
					if (myLib.general.IsBitSet(_ram.Zone[l].durata, 7))
					{
						bitDurata = 1;
					}
				}
				// No duration for pulse type 1; only sensitivity and impulsi are shown.
				if (_ram.pulse_settings[l].tipo_terminale == 1)
				{
					sensibilitaModello3 = _ram.Zone[l].sensibilita & 127;
					impulsiModello3 = _ram.Zone[l].impulsi;
					bitDurata = "-";
				}
				if (_ram.pulse_settings[l].tipo_terminale == 2)
				{
					// Unmasked, so all eight bits of durata reach the grid for pulse type 2.
					durataModello3 = _ram.Zone[l].durata;
					sensibilitaModello3 = _ram.Zone[l].sensibilita & 127;
					impulsiModello3 = _ram.Zone[l].impulsi;
					bitDurata = "-";
				}
				// The sensitivity flag is set for every primary row, independent of which pulse
				// branch ran.
				bitSensibilita = 0;
				if (myLib.general.IsBitSet(_ram.Zone[l].sensibilita, 7))
				{
					bitSensibilita = 1;
				}
				// Thirty-area column layout identical to the model 2 primary row; both must change
				// together if the grid's columns change.
				ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[l].descrizione, _ram.Descrizioni.fisici[l].descrizione, _ram.Zone[l].tipo_zona, _ram.Terminali[l].bilanciamento, _ram.Zone[l].cicli, _ram.pulse_settings[l].tipo_terminale, durataModello3, bitDurata, sensibilitaModello3, bitSensibilita, impulsiModello3, myLib.general.IsBitSet32(_ram.Zone[l].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 9), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 10), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 11), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 12), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 13), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 14), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 15), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 16), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 17), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 18), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 19), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 20), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 21), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 22), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 23), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 24), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 25), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 26), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 27), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 28), myLib.general.IsBitSet32(_ram.Zone[l].Aree, 29), myLib.general.IsBitSet(_ram.Zone[l].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[l].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[l].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[l].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[l].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[l].opzioni1, 6), l, myLib.general.IsBitSet(_ram.Zone[l].opzioni2, 2));
				// Last grid row after the Add, used as the target row for the shutter setup.
				indice_riga = dgZone.Rows.Count - 1;
				// Model byte 3; the results land in device, ordDevice and posDevice for the call
				// below.
				general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(l), ref device, ref ordDevice, ref posDevice);
				InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[l].tipo_term, indice_riga);
				// Here the twin row is added after the shutter setup, which keeps indice_riga on the
				// primary row.
				if (_ram.Terminali[l].tipo_term == 3)
				{
					// Twin row for model 3: second logical zone at l + MAX_NUM_TERMINALI_LOGICI,
					// physical description plus "D", and "-" in the columns that only the physical
					// terminal defines.
					ultraDataSource1.Rows.Add((object)_myMainForm.imageListVarie.Images[0], _ram.Descrizioni.logici[l + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[l].descrizione + "D", _ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 15), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 16), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 17), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 18), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 19), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 20), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 21), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 22), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 23), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 24), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 25), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 26), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 27), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 28), myLib.general.IsBitSet32(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].Aree, 29), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), l + general.MAX_NUM_TERMINALI_LOGICI, myLib.general.IsBitSet(_ram.Zone[l + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2));
				}
			}
		}
	}
}
