/*
 * Sets which cells of the outputs grid `dgUscite` can be edited, row by row, for shutter outputs
 * and fog-generator outputs. The choice rests on the shutter option flags in `_ram.tapparelle` and
 * on the terminal index and terminal type passed in. Each locked cell gets `Activation.Disabled`
 * and a `LightSteelBlue` background, so the user can see it is locked. The same partial form also
 * resets the grid's column widths, picks the summary builder from the firmware string, and builds
 * the value lists for the monostable time unit and output type from localized strings looked up
 * through `StringheFunct.CercaStringa`.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using System.Resources;
using static Centrale6.general;
using System.Security.Principal;

namespace Centrale6
{
	public partial class Living_Uscite : System.Windows.Forms.Form
	{

		#region "  Private Variables  "

		/// <summary>
		/// Acts only when `iTipoDevice` is 4; any other device type leaves the row untouched. The
		/// option flags are tested in a fixed order and only the first true one counts. For
		/// example, if `funz_smart` and `funz_veneziana` are both true, the smart branch runs and
		/// cell 18 gets locked as well. The method only disables cells and never enables them
		/// again, so whatever was already locked stays locked.
		/// </summary>
		private void InizializzaTapparelle(short iTipoDevice, short iOrdDevice, short iTerm, byte TipoTerm, int indiceGriglia)
		{
			// SE L'USCITA E' UNA TAPPARELLA , mostro i programmi associati alle funzioni
			if (iTipoDevice == 4)
			{
				// When `funz_autonomo` is true, the mode-specific branches below decide the lock.
				// Otherwise the manual branch near the end locks only a few named columns.
				if (_ram.tapparelle[iOrdDevice].tapp_options.funz_autonomo == true)
				{
					// Funzionamento automatico

					if (_ram.tapparelle[iOrdDevice].tapp_options.funz_smart == true)
					{
						// Only terminals 2 and 3 of terminal type 1 are locked here; terminals 0
						// and 1, and any other type, keep all their cells editable.
						if ((iTerm == 2 || iTerm == 3 ) && TipoTerm == 1)
						{
							// se la tapparella è in funzionalità smart 
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								// The loop starts at index 2, so the first two cells are never
								// locked, and indices 15 to 17 are skipped and stay editable. In a
								// row of 20 cells, this locks cells 2 to 14 and 18 to 19.
								if (iCella != 15 && iCella != 16 && iCella != 17)
								{
									// Activation and back colour are always set as a pair so that
									// the look matches the real state of the cell.
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante == true)
					{
						// Same terminal and type rule and the same kept cells (15 to 17) as the
						// smart branch.
						if ((iTerm == 2 || iTerm == 3 ) && TipoTerm == 1)
						{
							// singolo pulsante: il pulsante comanda tutti i relè
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								if (iCella != 15 && iCella != 16 && iCella != 17)
								{
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_singolo_pulsante_long_press == true)
					{
						// singolo pulsante 2: il pulsante comanda tutti i relè tramite un long_press.
						if ((iTerm == 2 || iTerm == 3 ) && TipoTerm == 1)
							{
								// Long-press mode locks the same cell range as the other
								// single-button mode.
								for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
								{
									if (iCella != 15 && iCella != 16 && iCella != 17)
									{
										dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
										dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
									}
								}
							}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_senza_pulsanti == true)
					{
						// veneziana senza pulsanti
						if (iTerm == 0 || iTerm == 1)
						{
							// For terminals 0 and 1, terminal type 2 is accepted as well as type
							// 1. Only the relay-use column and the output-scenario list are
							// locked, and the rest of the row stays editable.
							if (TipoTerm == 1 || TipoTerm == 2)
							{
								dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
								dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
								dgUscite.Rows[indiceGriglia].Cells["_LISTA_SCENARI_USCITE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
								dgUscite.Rows[indiceGriglia].Cells["_LISTA_SCENARI_USCITE"].Appearance.BackColor = Color.LightSteelBlue;
							}
						} else if (((iTerm == 2) | (iTerm == 3)) && (TipoTerm == 1))
						{
							// Terminals 2 and 3 of type 1 fall back to the full lock that keeps
							// cells 15 to 17.
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								if (iCella != 15 && iCella != 16 && iCella != 17)
								{
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_veneziana == true)
					{
						// veneziana
						if ((iTerm == 2 || iTerm == 3) && TipoTerm == 1)
						{
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								// Venetian-blind mode also keeps cell 18 editable, so four cells
								// (15 to 18) stay open instead of three.
								if (iCella != 15 && iCella != 16 && iCella != 17 && iCella != 18)
								{
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_interruttore_rele == true)
					{
						// 1 o 2 interruttori ->1relè
						if (iTerm == 2)
						{
							// With one switch driving one relay, the two terminals are treated
							// differently. Terminal 2 gets the broad lock that keeps cells 15 to
							// 18, while terminal 3 loses only the relay-use and dimmer columns.
							if (TipoTerm == 1)
							{
								for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
								{
									if (iCella != 15 && iCella != 16 && iCella != 17 && iCella != 18)
									{
										dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
										dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
									}
								}
							}
						}
						else if (iTerm == 3 && TipoTerm == 1)
						{
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_1_pulsante_rele == true)
					{
						// 1 pulsante -> 1 relè
						if (iTerm == 2)
						{
							// Same split between terminal 2 and terminal 3 as the one-switch mode,
							// applied to the one-button, one-relay option.
							if (TipoTerm == 1)
							{
								for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
								{
									if (iCella != 15 && iCella != 16 && iCella != 17 && iCella != 18)
									{
										dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
										dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
									}
								}
							}
						}
						else if (iTerm == 3 && TipoTerm == 1)
						{
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_interruttore_rele == true)
					{
						// 2 interruttori -> 2 relè
						if ((iTerm == 2 || iTerm == 3 ) && TipoTerm == 1)
						{
							// With two switches driving two relays, both terminals get the broad
							// lock that keeps cells 15 to 18.
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								if (iCella != 15 && iCella != 16 && iCella != 17 && iCella != 18)
								{
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
					else if (_ram.tapparelle[iOrdDevice].tapp_options.funz_2_pulsante_rele == true)
					{
						// 2 pulsanti -> 2 relè
						if ((iTerm == 2 || iTerm == 3) && TipoTerm == 1)
						{
							// Two buttons driving two relays is handled just like two switches
							// driving two relays.
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								if (iCella != 15 && iCella != 16 && iCella != 17 && iCella != 18)
								{
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
					else
					{
						// Reached when autonomous mode is on but none of the specific flags is
						// true. Cells 15 to 17 stay editable, matching the nearby note about
						// programmable speeds.
						if ((iTerm == 2 || iTerm == 3 ) && TipoTerm == 1)
						{
							//velocità programmabili -> disabilito tutto escluso velocità
							for (byte iCella = 2; iCella < dgUscite.Rows[indiceGriglia].Cells.Count; iCella++)
							{
								if (iCella != 15 && iCella != 16 && iCella != 17)
								{
									dgUscite.Rows[indiceGriglia].Cells[iCella].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
									dgUscite.Rows[indiceGriglia].Cells[iCella].Appearance.BackColor = Color.LightSteelBlue;
								}
							}
						}
					}
				}
				else
				{
					// Manual mode works by column name instead of by index. Terminals 0 and 1 of
					// type 1 lose the relay-use and dimmer columns. Any other terminal type leaves
					// the row as it is.
					if (iTerm == 0||iTerm ==1)
					{
						if (TipoTerm == 1)
						{
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
						}
					}
					else if (iTerm == 2 || iTerm == 3)
					{
						// Terminals 2 and 3 of type 1 also lose the buzzer column, so three
						// columns are locked instead of two.
						if (TipoTerm == 1)
						{
							dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Appearance.BackColor = Color.LightSteelBlue;
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
							dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
						}
					}
				}
			}
		}

		/// <summary>
		/// When `isTerminaleNebbiogeno` reports the output as a fog generator, eleven named columns
		/// are locked: the monostable time and its unit, normally closed, monostable, buzzer,
		/// flashing, no-disable, future use, dimmer, relay use and output type. Editable cells that
		/// are not named here stay as they were.
		/// </summary>
		private void InizializzaNebbiogeni(short IndiceUscita, int indiceGriglia)
		{

			// NEBBIOGENO
			if (isTerminaleNebbiogeno(IndiceUscita))
			{
				dgUscite.Rows[indiceGriglia].Cells["_TEMPO_MONO"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_TEMPO_MONO"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_UDM_TEMPO_MONO"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_UDM_TEMPO_MONO"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_NORM_CHIUSA"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_NORM_CHIUSA"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_MONOSTRABILE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_MONOSTRABILE"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_BUZZER"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_LAMPEGGIANTE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_LAMPEGGIANTE"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_NO_DISATT"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_USO_FUTURO"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_USO_FUTURO"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[indiceGriglia].Cells["_TIPOLOGIA"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
				dgUscite.Rows[indiceGriglia].Cells["_TIPOLOGIA"].Appearance.BackColor = Color.LightSteelBlue;
			}
		}
		#endregion
		#region "  Metodi Privati  "
		/// <summary>
		/// Takes the first three characters of `_Cliente.Firmware`, so a firmware string shorter
		/// than three characters makes `Substring` throw `ArgumentOutOfRangeException`.
		/// </summary>
		private void CreaRiepilogoUscite()
		{
			string sVersione = _Cliente.Firmware.Substring(0, 3);

			// The test is an exact string match, so a value such as "4.1" gives false.
			Boolean bFirmwareGreater30 = (sVersione == "4.0" || sVersione == "5.0");

			// Both outcomes of the firmware test call `CreaRiepilogoUscite_40`, so the summary
			// built is the same for every firmware string that gets past the `Substring` call.
			if (bFirmwareGreater30)
			{
				CreaRiepilogoUscite_40();

			}
			else
			{
				CreaRiepilogoUscite_40();
			}
		}
		/// <summary>
		/// Sets fixed pixel widths on the columns of band 0. The order of the assignments matters,
		/// because a later write to the same column replaces an earlier one.
		/// </summary>
		private void RidimensionaColonneUscite()
		{
			//     ripristino le dimensioni originali delle colonne bloccate tramite autofit in can = false ini
			dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
			dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
			dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
			dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"].Width = 60;
			dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Width = 60;
			dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"].Width = 120;

			// The output-type column is resized only when `FirmwareMaggioreDi` accepts the
			// client's firmware against "3.0"; otherwise its width is left as it is.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
			{
				dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].Width = 100;
			}

			// This second write to `_DESCRIZIONE` comes after the one above, so the column ends up
			// 140 wide, not 120.
			dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
			// The flag-style columns below all share the same narrow width of 40, while the
			// time-unit column gets 70.
			dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;
			dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Width = 40;
			dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Width = 40;
		}
		#endregion
		#region "  Elementi di Minore Importanza  "
		/// <summary>
		/// Returns a new `ValueList` each time it is called. It has one item with data value 0,
		/// whose text is string 100 of group 30085 from the global strings. Like the summary
		/// builder, it needs a firmware string of at least three characters.
		/// </summary>
		private ValueList GetUDMMISE()
		{
			ValueList List_UDM_TEMPO_MONOSTABILE = new ValueList();

			string sVersione = _Cliente.Firmware.Substring(0, 3);

			Boolean bFirmwareGreater30 = (sVersione == "4.0" || sVersione == "5.0");

			// Both outcomes add the same item, so the list comes out the same for every firmware
			// value.
			if (bFirmwareGreater30)
			{
				List_UDM_TEMPO_MONOSTABILE.ValueListItems.Add(0, StringheFunct.CercaStringa(30085, _datiglob.StringheGlobali, 100, true));
			}
			else
			{
				List_UDM_TEMPO_MONOSTABILE.ValueListItems.Add(0, StringheFunct.CercaStringa(30085, _datiglob.StringheGlobali, 100, true));
			}

			return List_UDM_TEMPO_MONOSTABILE;
		}

		/// <summary>
		/// Builds a new list of ten output types with data values 0 to 9. Item n shows string 102 +
		/// n of group 30111, so for example value 4 shows string 106 and value 9 shows string 111.
		/// </summary>
		private ValueList GetTIPOLOGIAOUT()
		{
			ValueList List_TIPOLOGIAOUT = new ValueList();

			// The data values are added in ascending order, with no gaps between them.
			List_TIPOLOGIAOUT.ValueListItems.Add(0, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 102, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(1, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 103, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(2, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 104, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(3, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 105, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(4, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 106, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(5, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 107, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(6, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 108, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(7, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 109, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(8, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 110, true));
			List_TIPOLOGIAOUT.ValueListItems.Add(9, StringheFunct.CercaStringa(30111, _datiglob.StringheGlobali, 111, true));

			// A fresh list is returned on each call, so callers that bind it to a column get an
			// object of their own that no other column shares.
			return List_TIPOLOGIAOUT;
		}

		#endregion
	}
}
