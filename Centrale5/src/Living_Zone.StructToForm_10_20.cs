/*
 * Rebuilds the zone grid's data source from the panel image in _ram, adding one row per physical
 * terminal whose tipo_term is 0, 2 or 3. A terminal of type 3 also gets a second row for its
 * paired logical zone. Each row has twelve fixed columns, then per-zone flag bits from
 * AggiungiBitZona, then the zone index as its last value. The number of area columns depends on
 * the client model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Zone : Form
	{
		private void StructToForm_10_20()
		{
			byte bitSensibilita = 0;
			object bitDurata = 0;
			short device = -1;
			short ordDevice = -1;
			short posDevice = -1;
			ultraDataSource1.Rows.Clear();

			// Modello 0 gives 10 areas, 1 gives 20, and 2 or 3 give 30. Any other model returns
			// here, and the rows cleared just above stay empty.
			int numAree;
			if (_Cliente.Modello == 0)
				numAree = 10;
			else if (_Cliente.Modello == 1)
				numAree = 20;
			else if (_Cliente.Modello == 2 || _Cliente.Modello == 3)
				numAree = 30;
			else
				return;

			for (int x = 0; x < general.MAX_NUM_TERMINALI_FISICI; x++)
			{
				if (_ram.Terminali[x].tipo_term == 0 || _ram.Terminali[x].tipo_term == 2 || _ram.Terminali[x].tipo_term == 3)
				{
					object durata = "-";
					object sensibilita = "-";
					object impulsi = "-";

					// For inertial mode 0, both durata and sensibilita are shown. For mode 1,
					// durata stays "-". For mode 2, the full durata byte is shown with no split
					// bit.
					if (TapparellaInerziale(_ram.Terminali[x].livelli_1) == 0)
					{
						// The top bit of durata is split off into its own column (bitDurata), so the shown
						// value is 0 to 127.
						durata = _ram.Zone[x].durata & 127;
						sensibilita = _ram.Zone[x].sensibilita & 127;
						impulsi = _ram.Zone[x].impulsi;
						bitDurata = 0;
						if (myLib.general.IsBitSet(_ram.Zone[x].durata, (byte)7))
						{
							bitDurata = 1;
						}
					}
					if (TapparellaInerziale(_ram.Terminali[x].livelli_1) == 1)
					{
						sensibilita = _ram.Zone[x].sensibilita & 127;
						impulsi = _ram.Zone[x].impulsi;
						bitDurata = "-";
					}
					if (TapparellaInerziale(_ram.Terminali[x].livelli_1) == 2)
					{
						durata = _ram.Zone[x].durata;
						sensibilita = _ram.Zone[x].sensibilita & 127;
						impulsi = _ram.Zone[x].impulsi;
						bitDurata = "-";
					}

					// The top bit of sensibilita goes to its own column. For example, a
					// sensibilita of 200 is shown as 72 with bitSensibilita set to 1.
					bitSensibilita = 0;
					if (myLib.general.IsBitSet(_ram.Zone[x].sensibilita, (byte)7))
					{
						bitSensibilita = 1;
					}

					List<object> riga = new List<object>
					{
						_myMainForm.imageListVarie.Images[0],
						_ram.Descrizioni.logici[x].descrizione,
						_ram.Descrizioni.fisici[x].descrizione,
						_ram.Zone[x].tipo_zona,
						_ram.Terminali[x].bilanciamento,
						_ram.Zone[x].cicli,
						TapparellaInerziale(_ram.Terminali[x].livelli_1),
						durata,
						bitDurata,
						sensibilita,
						bitSensibilita,
						impulsi
					};
					AggiungiBitZona(riga, x, numAree);
					riga.Add(x);
					ultraDataSource1.Rows.Add(riga.ToArray());

					// This takes the grid's last row as the one just added for this terminal.
					int indice_riga = dgZone.Rows.Count - 1;
					general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, System.Convert.ToByte(_Cliente.Modello), System.Convert.ToInt16(x), ref device, ref ordDevice, ref posDevice);
					InizializzaTapparelle(device, ordDevice, posDevice, _ram.Terminali[x].tipo_term, indice_riga);
				}

				if (_ram.Terminali[x].tipo_term == 3)
				{
					// The paired zone sits MAX_NUM_TERMINALI_LOGICI entries after the physical
					// index.
					int indiceDoppia = x + general.MAX_NUM_TERMINALI_LOGICI;

					// The dashes keep this row's fixed columns aligned with the twelve used for
					// normal rows.
					List<object> riga = new List<object>
					{
						_myMainForm.imageListVarie.Images[0],
						_ram.Descrizioni.logici[indiceDoppia].descrizione,
						string.Concat(_ram.Descrizioni.fisici[x].descrizione, "D"),
						_ram.Zone[indiceDoppia].tipo_zona,
						"-",
						_ram.Zone[indiceDoppia].cicli,
						"-",
						"-",
						"-",
						"-",
						"-",
						"-"
					};
					AggiungiBitZona(riga, indiceDoppia, numAree);
					riga.Add(indiceDoppia);
					ultraDataSource1.Rows.Add(riga.ToArray());
				}
			}
		}

		/// <summary>
		/// Appends numAree area bits, then 5 bits of opzioni and 7 bits of opzioni1. This order
		/// must match the grid's column order.
		/// </summary>
		private void AggiungiBitZona(List<object> riga, int indiceZona, int numAree)
		{
			for (int k = 0; k < numAree; k++)
			{
				riga.Add(myLib.general.IsBitSet32(_ram.Zone[indiceZona].Aree, (byte)k));
			}
			for (int k = 0; k < 5; k++)
			{
				riga.Add(myLib.general.IsBitSet(_ram.Zone[indiceZona].opzioni, (byte)k));
			}
			for (int k = 0; k < 7; k++)
			{
				riga.Add(myLib.general.IsBitSet(_ram.Zone[indiceZona].opzioni1, (byte)k));
			}
		}
	}
}
