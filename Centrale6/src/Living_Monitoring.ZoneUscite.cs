/*
 * Builds and refreshes the zone, wireless-info and output grids and the timer icons on the
 * monitoring form, all from the real-time arrays that myComm fills. AggiornaZone and AggiornaTimer
 * read fresh data from the panel; the Riempitabella methods then rebuild grid rows from
 * ZoneRealTime through the Immagine* and Determina* helpers. Zone indexes use one scheme
 * throughout: an index at or above MAX_NUM_ZONE selects zone[1] of entry (index - MAX_NUM_ZONE),
 * and a lower index selects zone[0]. Output indexes may also be negative, which selects fixed
 * outputs. The one-argument DeterminaStatoTerminale only reads the stored stato, so that value
 * reflects the last time the two-argument overload derived it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using myLib;

namespace Centrale6
{
	public partial class Living_Monitoring : Form
	{
		private void CreaTabellaZoneWT()
		{
			// Existing rows are dropped before the schema is defined. The grid layout lines below
			// look columns up by key, so they must run after the Add calls that create those keys.
			ultraDataZoneWT.Rows.Clear();
			ultraDataZoneWT.Band.Key = "RIGHE";
			ultraDataZoneWT.Band.Columns.Add("_ID");
			ultraDataZoneWT.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
			// The state column is typed as Image, so each row's third value must be an Image or
			// null.
			ultraDataZoneWT.Band.Columns.Add("_STATO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
			ultraDataZoneWT.Band.Columns.Add("_TIMESTAMP").ReadOnly = DefaultableBoolean.True;
			grdZoneWT.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
			grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Style = ColumnStyle.ImageAndText;
			grdZoneWT.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
			grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
			grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Width = 70;
			grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Width = 120;
			grdZoneWT.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
			// Header captions are resolved through the shared string table rather than hard-coded,
			// so they follow the loaded language. The description header is deliberately left
			// blank.
			grdZoneWT.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 127);
			grdZoneWT.DisplayLayout.Bands[0].Columns["_TIMESTAMP"].Header.Caption = StringheFunct.CercaStringa(9463, _DatiGlobali.StringheGlobali, 102);
		}

		private void CreaTabellaZoneWirelessInfo()
		{
			// Uses the same pattern as CreaTabellaZoneWT but has no image column. Every column
			// except the hidden id is read-only, so this grid only displays data.
			ultraDataZoneWirelesInfo.Rows.Clear();
			ultraDataZoneWirelesInfo.Band.Key = "RIGHE";
			ultraDataZoneWirelesInfo.Band.Columns.Add("_ID");
			ultraDataZoneWirelesInfo.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
			ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS").ReadOnly = DefaultableBoolean.True;
			ultraDataZoneWirelesInfo.Band.Columns.Add("_WIRELESS1").ReadOnly = DefaultableBoolean.True;
			ultraDataZoneWirelesInfo.Band.Columns.Add("_RICEVITORE").ReadOnly = DefaultableBoolean.True;
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
			grdZoneWirelesInfo.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Width = 100;
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Width = 100;
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Width = 100;
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 101);
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_WIRELESS1"].Header.Caption = StringheFunct.CercaStringa(9883, _DatiGlobali.StringheGlobali, 102);
			grdZoneWirelesInfo.DisplayLayout.Bands[0].Columns["_RICEVITORE"].Header.Caption = StringheFunct.CercaStringa(30092, _DatiGlobali.StringheGlobali, 100);
		}

		private void CreaTabellaUscite()
		{
			ultraDataUscite.Rows.Clear();
			ultraDataUscite.Band.Key = "RIGHE";
			ultraDataUscite.Band.Columns.Add("_ID");
			ultraDataUscite.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
			ultraDataUscite.Band.Columns.Add("_STATO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
			// _ONOFF_S is shown as a button that holds the on/off text. The hidden _ONOFF column
			// carries the matching 0/1 value, so handlers can read the state without parsing text.
			// RiempitabellaUscite fills both columns from one call.
			ultraDataUscite.Band.Columns.Add("_ONOFF_S");
			ultraDataUscite.Band.Columns.Add("_ONOFF");
			grdUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
			grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Style = ColumnStyle.ImageAndText;
			grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Style = ColumnStyle.Button;
			grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].CellAppearance.TextHAlign = HAlign.Center;
			grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF"].Hidden = true;
			grdUscite.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinBand;
			grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
			grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Width = 100;
			grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Width = 60;
			grdUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = "";
			grdUscite.DisplayLayout.Bands[0].Columns["_STATO"].Header.Caption = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 150);
			grdUscite.DisplayLayout.Bands[0].Columns["_ONOFF_S"].Header.Caption = "";
		}

		/// <summary>
		/// Maps an output index to its on/off image and writes the matching text and 0/1 value into
		/// SOnOff and OnOff. Every branch assigns both ref values, so callers can reuse the same
		/// variables across a loop.
		/// </summary>
		private Image ImmagineStatoAttivazioneUscita(int Fisico, ref string SOnOff, ref byte OnOff)
		{
			Image result;
			byte punt = 0;
			// A negative index n selects fixed output -n, stored after the zones at MAX_NUM_ZONE +
			// (-n) - 1. For example, -1 maps to MAX_NUM_ZONE and -3 maps to MAX_NUM_ZONE + 2.
			// Convert.ToByte throws OverflowException if -n exceeds 255.
			if (Fisico < 0)
			{
				punt = Convert.ToByte(Fisico * -1);
				Fisico = Convert.ToInt32(general.MAX_NUM_ZONE + punt - 1);
				// An output counts as on whenever its analog value is above zero. Zero means off.
				if (ZoneRealTime[Fisico].val_analogico > 0u)
				{
					result = pbUscitaON.Image;
					SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 101);
					OnOff = 1;
				}
				else
				{
					result = pbUscitaOFF.Image;
					SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 102);
					OnOff = 0;
				}
			}
			else if (ZoneRealTime[Fisico].val_analogico > 0u)
			{
				result = pbUscitaON.Image;
				SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 101);
				OnOff = 1;
			}
			else
			{
				result = pbUscitaOFF.Image;
				SOnOff = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 102);
				OnOff = 0;
			}
			return result;
		}

		/// <summary>
		/// Chooses the zone icon from the stored stato. Values 0 and 3 show the tamper image and 2
		/// shows the alarm image. For 1, alarm memory takes precedence over tamper memory, which
		/// takes precedence over the plain sensor. Any other value also shows the plain sensor.
		/// </summary>
		private Image ImmagineStatoZona(int Fisico)
		{
			Image result;
			int punt = 0;
			punt = Fisico;
			// Indexes at or above MAX_NUM_ZONE are second zones. punt is reduced by MAX_NUM_ZONE
			// and only the tamper-memory lookup receives it, while the others get Fisico as is.
			if (Fisico >= general.MAX_NUM_ZONE)
			{
				punt = Convert.ToInt32(Fisico - general.MAX_NUM_ZONE);
			}
			switch (DeterminaStatoTerminale(Fisico))
			{
			case 0:
				result = pbSensoreSABOTAGGIO.Image;
				break;
			case 1:
				if (DeterminaStatoMemoriaAllarmeTerminale(Fisico) == 1)
				{
					result = pbSensoreMEMALL.Image;
				}
				else if (DeterminaStatoMemoriaSabotaggioTerminale(punt) == 1)
				{
					result = pbSensoreMEMESAB.Image;
				}
				else
				{
					result = pbSensore.Image;
				}
				break;
			case 2:
				result = pbSensoreALLARME.Image;
				break;
			case 3:
				result = pbSensoreSABOTAGGIO.Image;
				break;
			default:
				result = pbSensore.Image;
				break;
			}
			return result;
		}

		private Image ImmagineStatoEsclusione(int Fisico)
		{
			Image result;
			// Only an exclusion flag of 1 yields an image. Every other value yields null, so the
			// grid cell is left empty.
			switch (DeterminaStatoEsclusioneTerminale(Fisico))
			{
			case 0:
				result = null;
				break;
			case 1:
				result = pbZonaEsclusa.Image;
				break;
			default:
				result = null;
				break;
			}
			return result;
		}

		private Image ImmagineStatoTest(int Fisico)
		{
			Image result;
			// Works like ImmagineStatoEsclusione but uses the test flag: 1 shows the test image,
			// and anything else leaves the cell empty.
			switch (DeterminaStatoTestTerminale(Fisico))
			{
			case 0:
				result = null;
				break;
			case 1:
				result = pbZonaTest.Image;
				break;
			default:
				result = null;
				break;
			}
			return result;
		}

		private void RiempitabellaZone()
		{
			// Before rebuilding, the active row index and the first visible row index are
			// captured. After the clear and refill, they are reapplied only if the new row count
			// still reaches them, so a periodic refresh does not reset selection or scroll
			// position.
			UltraGridRow ultraGridRow = null;
			int currentActiveRowfirstRowIndex = -1;
			int currentActiveRowIndex = -1;
			string DescStatoEsclusione = "";
			if (grdZone.ActiveRow != null)
			{
				currentActiveRowIndex = grdZone.ActiveRow.Index;
			}
			if (grdZone.ActiveRowScrollRegion.FirstRow != null)
			{
				ultraGridRow = grdZone.ActiveRowScrollRegion.FirstRow;
				currentActiveRowfirstRowIndex = grdZone.ActiveRowScrollRegion.FirstRow.Index;
			}
			ultraDataZone.Rows.Clear();
			// Terminal types 0, 2 and 3 produce a first-zone row when VettTermArea marks the
			// terminal. Type 3 can also add a second-zone row at i + MAX_NUM_TERMINALI_LOGICI,
			// filtered by its own VettTermArea entry.
			for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
			{
				if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
				{
					if (VettTermArea[i])
					{
						if (DeterminaStatoEsclusioneTerminale(i) == 0)
						{
							// The exclusion text is computed separately from the exclusion image.
							// Value 0 selects one string and any other value selects the second.
							DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 103);
						}
						else
						{
							DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 104);
						}
						// The row array order (id, description, state image, exclusion image, test
						// image, exclusion text) must match the column order of the zone grid's
						// band.
						ultraDataZone.Rows.Add(new object[] { i, _ram.Descrizioni.logici[i].descrizione, ImmagineStatoZona(i), ImmagineStatoEsclusione(i), ImmagineStatoTest(i), DescStatoEsclusione });
					}
				}
				if (_ram.Terminali[i].tipo_term == 3 && VettTermArea[i + general.MAX_NUM_TERMINALI_LOGICI])
				{
					if (DeterminaStatoEsclusioneTerminale(i + general.MAX_NUM_TERMINALI_LOGICI) == 0)
					{
						DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 103);
					}
					else
					{
						DescStatoEsclusione = StringheFunct.CercaStringa(30041, _DatiGlobali.StringheGlobali, 104);
					}
					// The tamper-memory test uses i, not the second-zone index, so it reads
					// zone[0] of entry i. When that flag is 1 and the second zone's stored stato
					// is 1, the tamper-memory image is forced. Otherwise ImmagineStatoZona decides
					// the image.
					if (DeterminaStatoMemoriaSabotaggioTerminale(i) != 1)
					{
						ultraDataZone.Rows.Add(new object[] { i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, ImmagineStatoZona(i + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoEsclusione(i + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(i + general.MAX_NUM_TERMINALI_LOGICI), DescStatoEsclusione });
					}
					else if (DeterminaStatoTerminale(Convert.ToInt32(i + general.MAX_NUM_TERMINALI_LOGICI)) == 1)
					{
						ultraDataZone.Rows.Add(new object[] { i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, pbSensoreMEMESAB.Image, ImmagineStatoEsclusione(i + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(i + general.MAX_NUM_TERMINALI_LOGICI), DescStatoEsclusione });
					}
					else
					{
						ultraDataZone.Rows.Add(new object[] { i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione, ImmagineStatoZona(i + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoEsclusione(i + general.MAX_NUM_TERMINALI_LOGICI), ImmagineStatoTest(i + general.MAX_NUM_TERMINALI_LOGICI), DescStatoEsclusione });
					}
				}
			}
			// The saved row is restored only if the rebuilt grid still has that many rows. If rows
			// were removed, the selection is left as the grid sets it.
			if (currentActiveRowIndex != -1 && grdZone.Rows.Count > currentActiveRowIndex)
			{
				grdZone.ActiveRow = grdZone.Rows[currentActiveRowIndex];
			}
			if (ultraGridRow != null && grdZone.Rows.Count > currentActiveRowfirstRowIndex)
			{
				grdZone.ActiveRowScrollRegion.FirstRow = grdZone.Rows[currentActiveRowfirstRowIndex];
			}
		}

		/// <summary>
		/// Rebuilds the output grid while keeping the selection and scroll position, following the
		/// same save-and-restore pattern as RiempitabellaZone.
		/// </summary>
		private void RiempitabellaUscite()
		{
			Image image = null;
			string SOnOff = "";
			byte OnOff = 0;
			UltraGridRow ultraGridRow = null;
			int currentActiveRowfirstRowIndex = -1;
			int currentActiveRowIndex = -1;
			if (grdUscite.ActiveRow != null)
			{
				currentActiveRowIndex = grdUscite.ActiveRow.Index;
			}
			if (grdUscite.ActiveRowScrollRegion.FirstRow != null)
			{
				ultraGridRow = grdUscite.ActiveRowScrollRegion.FirstRow;
				currentActiveRowfirstRowIndex = grdUscite.ActiveRowScrollRegion.FirstRow.Index;
			}
			ultraDataUscite.Rows.Clear();
			// Fixed outputs come first with ids -1, -2, … down to -MAX_NUM_USCITE_FISSE.
			// ImmagineStatoAttivazioneUscita maps those negative ids back to their slots after the
			// zones.
			for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
			{
				image = ImmagineStatoAttivazioneUscita(Convert.ToInt32((i + 1) * -1), ref SOnOff, ref OnOff);
				// SOnOff and OnOff were just written by the call above. They fill the visible
				// button column and the hidden 0/1 column respectively.
				ultraDataUscite.Rows.Add(new object[] { (i + 1) * -1, _ram.Descrizioni.uscitefisse[i].descrizione, image, SOnOff, OnOff });
			}
			// Physical terminals of type 1 or 2 follow, using their non-negative index as the row
			// id. This index reads the analog value of ZoneRealTime[j] directly.
			for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
			{
				if (_ram.Terminali[j].tipo_term == 1 || _ram.Terminali[j].tipo_term == 2)
				{
					image = ImmagineStatoAttivazioneUscita(j, ref SOnOff, ref OnOff);
					ultraDataUscite.Rows.Add(new object[] { j, _ram.Descrizioni.logici[j].descrizione, image, SOnOff, OnOff });
				}
			}
			// Restores the active row and first visible row captured before the rows were cleared.
			if (currentActiveRowIndex != -1 && grdUscite.Rows.Count > 0)
			{
				grdUscite.ActiveRow = grdUscite.Rows[currentActiveRowIndex];
			}
			if (ultraGridRow != null)
			{
				grdUscite.ActiveRowScrollRegion.FirstRow = grdUscite.Rows[currentActiveRowfirstRowIndex];
			}
		}

		/// <summary>
		/// Returns false and stops timer1 when the firmware revision cannot be read, which ends
		/// periodic polling. Otherwise it returns true only if myComm.ZoneRealTime reports 0 while
		/// filling ZoneRealTime.
		/// </summary>
		private bool AggiornaZone()
		{
			if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
			{
				timer1.Stop();
				timer1.Enabled = false;
				return false;
			}
			if (myComm.ZoneRealTime(ref ZoneRealTime) == 0)
			{
				return true;
			}
			return false;
		}

		private void InizializzaAreeZone()
		{
			// The combo is filled only once, while it is empty. Later calls keep the items and the
			// user's current choice.
			if (cmbAree.Items.Count == 0)
			{
				cmbAree.Items.Clear();
				// Item 0 is the first entry. Areas follow with values 1..MAX_NUM_PARTIZIONI, so
				// area i in the description array has value i + 1. Convert.ToByte would throw if
				// MAX_NUM_PARTIZIONI exceeded 255.
				cmbAree.Items.Add(0, StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126));
				for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
				{
					cmbAree.Items.Add(Convert.ToByte(i + 1), _ram.Descrizioni.aree[i].descrizione.Trim());
				}
				cmbAree.Value = 0;
			}
		}

		/// <summary>
		/// The area combo is prepared first, then the zone and output grids are rebuilt from the
		/// current ZoneRealTime contents. No data is read from the panel here.
		/// </summary>
		private void InizializzaZONE()
		{
			InizializzaAreeZone();
			RiempitabellaZone();
			RiempitabellaUscite();
		}

		/// <summary>
		/// Derives stato from the memory flags, writes it back into ZoneRealTime, and returns it
		/// with its text. Short-circuit memory wins, then alarm memory, then tamper memory, and
		/// otherwise the zone is at rest. For example, a zone with both alarm and tamper memory set
		/// gets 2. The derived value is always 0–3, so DescStato is always assigned.
		/// </summary>
		private byte DeterminaStatoTerminale(int punt, ref string DescStato)
		{
			byte Stato = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				// Second zones live in zone[1] of the entry at punt - MAX_NUM_ZONE. For example,
				// punt = MAX_NUM_ZONE + 4 reads entry 4, zone[1].
				if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_corto == 1)
				{
					ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 0;
				}
				else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme == 1)
				{
					ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 2;
				}
				else if (ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio == 1)
				{
					ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 3;
				}
				else
				{
					ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato = 1;
				}
				Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
			}
			else
			{
				if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_corto == 1)
				{
					ZoneRealTime[punt].zone[0].stato = 0;
				}
				else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme == 1)
				{
					ZoneRealTime[punt].zone[0].stato = 2;
				}
				else if (ZoneRealTime[punt].zone[0].zone_answ_flags.mem_sabotaggio == 1)
				{
					ZoneRealTime[punt].zone[0].stato = 3;
				}
				else
				{
					ZoneRealTime[punt].zone[0].stato = 1;
				}
				Stato = ZoneRealTime[punt].zone[0].stato;
			}
			switch (Stato)
			{
			case 0:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 132);
				break;
			case 1:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 133);
				break;
			case 2:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 134);
				break;
			case 3:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 135);
				break;
			}
			return Stato;
		}

		/// <summary>
		/// Reads the stored stato without recomputing it from the flags. The result is only as
		/// current as the last run of the two-argument overload.
		/// </summary>
		private byte DeterminaStatoTerminale(int punt)
		{
			byte result = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				result = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].stato;
			}
			else
			{
				result = ZoneRealTime[punt].zone[0].stato;
			}
			return result;
		}

		/// <summary>
		/// Returns the raw exclusion flag. DescStato is set only for 0 or 1, so any other value
		/// leaves the caller's string unchanged.
		/// </summary>
		private byte DeterminaStatoEsclusioneTerminale(int punt, ref string DescStato)
		{
			byte Stato = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
			}
			else
			{
				Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;
			}
			switch (Stato)
			{
			case 0:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 136);
				break;
			case 1:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 137);
				break;
			}
			return Stato;
		}

		private byte DeterminaStatoEsclusioneTerminale(int punt)
		{
			byte result = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				result = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.esclusa;
			}
			else
			{
				result = ZoneRealTime[punt].zone[0].zone_answ_flags.esclusa;
			}
			return result;
		}

		/// <summary>
		/// Reads the test flag. The text lookups here are reversed relative to the exclusion
		/// variant: 0 takes 139 and 1 takes 138.
		/// </summary>
		private byte DeterminaStatoTestTerminale(int punt, ref string DescStato)
		{
			byte Stato = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.test;
			}
			else
			{
				Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.test;
			}
			switch (Stato)
			{
			case 0:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 139);
				break;
			case 1:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 138);
				break;
			}
			return Stato;
		}

		private byte DeterminaStatoTestTerminale(int punt)
		{
			byte result = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				result = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.test;
			}
			else
			{
				result = ZoneRealTime[punt].zone[0].zone_answ_flags.test;
			}
			return result;
		}

		/// <summary>
		/// Returns the alarm-memory flag using the usual zone[0]/zone[1] split. DescStato is set
		/// only for values 0 and 1.
		/// </summary>
		private byte DeterminaStatoMemoriaAllarmeTerminale(int punt, ref string DescStato)
		{
			byte Stato = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				Stato = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
			}
			else
			{
				Stato = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;
			}
			switch (Stato)
			{
			case 0:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 141);
				break;
			case 1:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 140);
				break;
			}
			return Stato;
		}

		private byte DeterminaStatoMemoriaAllarmeTerminale(int punt)
		{
			byte result = 1;
			if (punt >= general.MAX_NUM_ZONE)
			{
				result = ZoneRealTime[punt - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_allarme;
			}
			else
			{
				result = ZoneRealTime[punt].zone[0].zone_answ_flags.mem_allarme;
			}
			return result;
		}

		/// <summary>
		/// Returns the tamper-memory flag using the usual zone[0]/zone[1] split. DescStato is set
		/// only for values 0 and 1.
		/// </summary>
		private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico, ref string DescStato)
		{
			byte Stato = 1;
			if (TerminaleFisico >= general.MAX_NUM_ZONE)
			{
				Stato = ZoneRealTime[TerminaleFisico - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
			}
			else
			{
				Stato = ZoneRealTime[TerminaleFisico].zone[0].zone_answ_flags.mem_sabotaggio;
			}
			switch (Stato)
			{
			case 0:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 143);
				break;
			case 1:
				DescStato = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 142);
				break;
			}
			return Stato;
		}

		/// <summary>
		/// Read-only counterpart used by ImmagineStatoZona and RiempitabellaZone. Indexes at or
		/// above MAX_NUM_ZONE read zone[1] of the reduced entry.
		/// </summary>
		private byte DeterminaStatoMemoriaSabotaggioTerminale(int TerminaleFisico)
		{
			byte result = 1;
			int num = TerminaleFisico;
			if (num >= general.MAX_NUM_ZONE)
			{
				result = ZoneRealTime[num - general.MAX_NUM_ZONE].zone[1].zone_answ_flags.mem_sabotaggio;
			}
			else
			{
				result = ZoneRealTime[num].zone[0].zone_answ_flags.mem_sabotaggio;
			}
			return result;
		}

		/// <summary>
		/// The button is disabled while the read runs so repeated clicks cannot start overlapping
		/// reads. Whether the grids are rebuilt depends on isAggiornabileZone, not on
		/// AggiornaZone's return value.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			button4.Enabled = false;
			AggiornaZone();
			if (isAggiornabileZone())
			{
				InizializzaZONE();
			}
			button4.Enabled = true;
		}

		private bool AggiornaTimer()
		{
			if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
			{
				timer1.Stop();
				timer1.Enabled = false;
				return false;
			}
			// The previous-snapshot buffers are allocated once, sized from the arrays just read,
			// and are never resized on later calls.
			byte result = myComm.TimerRealTime(ref TimerRealTime);
			if (PredTimerRealTime.TRTimer == null)
			{
				PredTimerRealTime.TRTimer = new byte[TimerRealTime.TRTimer.Length];
			}
			if (PredTimerRealTime.ENTimer == null)
			{
				PredTimerRealTime.ENTimer = new byte[TimerRealTime.ENTimer.Length];
			}
			// Only a result of 0 from TimerRealTime counts as success. Like AggiornaZone, a failed
			// firmware read stops timer1.
			if (result == 0)
			{
				return true;
			}
			return false;
		}

		private void InizializzaTIMER()
		{
			// The timer snapshot is refreshed first, and the icons below are drawn from whatever
			// TimerRealTime holds afterwards.
			AggiornaTimer();
			for (byte b = 0; b < general.MAX_NUM_TIMERS; b = (byte)(b + 1))
			{
				// Timer b is shown only if exactly one pbTimer and one lblTimer control with its
				// 1-based number exist on the tab. Otherwise that timer is skipped.
				if (tabPageTimers.Controls.Find("pbTimer" + (b + 1), false).Length != 1)
				{
					continue;
				}
				if (tabPageTimers.Controls.Find("lblTimer" + (b + 1), false).Length == 1)
				{
					PictureBox pictureBox = (PictureBox)tabPageTimers.Controls.Find("pbTimer" + (b + 1), false)[0];
					Label label = (Label)tabPageTimers.Controls.Find("lblTimer" + (b + 1), false)[0];
					pictureBox.Visible = true;
					label.Text = _ram.Descrizioni.timers[b].descrizione;
					label.Visible = true;
					// Each byte packs eight timers. For example, timer index 10 lives in byte 1,
					// bit 2 of both ENTimer and TRTimer.
					int whichByte = b / 8;
					int whichBit = b % 8;
					// Image 0 marks an enabled timer and image 1 a disabled one. The next check
					// upgrades an enabled timer to image 2 when its TRTimer bit is also set.
					if (myLib.general.IsBitSet(TimerRealTime.ENTimer[whichByte], Convert.ToByte(whichBit)))
					{
						pictureBox.BackgroundImage = imageListTimers.Images[0];
					}
					else
					{
						pictureBox.BackgroundImage = imageListTimers.Images[1];
					}
					if (myLib.general.IsBitSet(TimerRealTime.ENTimer[whichByte], Convert.ToByte(whichBit)) && myLib.general.IsBitSet(TimerRealTime.TRTimer[whichByte], Convert.ToByte(whichBit)))
					{
						pictureBox.BackgroundImage = imageListTimers.Images[2];
					}
					else if (myLib.general.IsBitSet(TimerRealTime.ENTimer[whichByte], Convert.ToByte(whichBit)))
					{
						pictureBox.BackgroundImage = imageListTimers.Images[0];
					}
				}
			}
		}
	}
}
