/*
 * Runs the events grid of the Living_Eventi form. It copies one event record onto another through
 * a context menu, toggles checkbox columns in bulk, filters keystrokes and cell edits, and backs
 * the buttons that reset or clear parts of the shared _ram.evento4 table. Copy and paste take two
 * steps: a right click on a row stores that row as the paste target in sKeyPaste. Copy then saves
 * the form into the structs, stores the source in sKeyCopy and clears the target. A right click on
 * another row followed by Paste copies the fields. Both keys are the lower bound of the current
 * event type (_dettaglio) plus the row's _Progressivo, and most button handlers change _ram and
 * then reload the grid with StructToForm_Eventi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using myLib;

namespace Centrale6
{
	public partial class Living_Eventi : Form
	{
		/// <summary>
		/// Assigns each listed member of evento4[Sorg] to evento4[Dest] one by one, including the
		/// nested num, opzioni, data and index members. A member of the event record that is not
		/// listed here is not carried over by paste.
		/// </summary>
		void CopiaEventi(int Sorg, int Dest)
		{
			_ram.evento4[Dest].numtel_on.num = _ram.evento4[Sorg].numtel_on.num;
			_ram.evento4[Dest].numtel_off.num = _ram.evento4[Sorg].numtel_off.num;
			_ram.evento4[Dest].ev_opt.opzioni = _ram.evento4[Sorg].ev_opt.opzioni;
			_ram.evento4[Dest].ev_data.data = _ram.evento4[Sorg].ev_data.data;
			_ram.evento4[Dest].mess_tipo = _ram.evento4[Sorg].mess_tipo;
			_ram.evento4[Dest].mess_a = _ram.evento4[Sorg].mess_a;
			_ram.evento4[Dest].mess_b = _ram.evento4[Sorg].mess_b;
			_ram.evento4[Dest].uscita_on = _ram.evento4[Sorg].uscita_on;
			_ram.evento4[Dest].uscita_off = _ram.evento4[Sorg].uscita_off;
			_ram.evento4[Dest].event_code_att = _ram.evento4[Sorg].event_code_att;
			_ram.evento4[Dest].event_code_rip = _ram.evento4[Sorg].event_code_rip;
			_ram.evento4[Dest].output_added_on = _ram.evento4[Sorg].output_added_on;
			_ram.evento4[Dest].output_added_off = _ram.evento4[Sorg].output_added_off;
			_ram.evento4[Dest].scelta_sia = _ram.evento4[Sorg].scelta_sia; 
			_ram.evento4[Dest].ev_sms.index = _ram.evento4[Sorg].ev_sms.index;
			_ram.evento4[Dest].uscita_on_dimmer = _ram.evento4[Sorg].uscita_on_dimmer;
			_ram.evento4[Dest].uscita_off_dimmer = _ram.evento4[Sorg].uscita_off_dimmer;
			_ram.evento4[Dest].macro_type = _ram.evento4[Sorg].macro_type;
			_ram.evento4[Dest].macro_param = _ram.evento4[Sorg].macro_param;
			_ram.evento4[Dest].tapp_su_evento = _ram.evento4[Sorg].tapp_su_evento;
			_ram.evento4[Dest].free2 = _ram.evento4[Sorg].free2;
			_ram.evento4[Dest].free3 = _ram.evento4[Sorg].free3;
			_ram.evento4[Dest].free4 = _ram.evento4[Sorg].free4;
			_ram.evento4[Dest].free5 = _ram.evento4[Sorg].free5;
			_ram.evento4[Dest].free6 = _ram.evento4[Sorg].free6;
			_ram.evento4[Dest].free7 = _ram.evento4[Sorg].free7;
			_ram.evento4[Dest].free8 = _ram.evento4[Sorg].free8;
			_ram.evento4[Dest].free9 = _ram.evento4[Sorg].free9;
			_ram.evento4[Dest].free10 = _ram.evento4[Sorg].free10;
		}

		/// <summary>
		/// The keys are stored as decimal text, so "23" becomes index 23; a key that is not numeric
		/// makes Convert.ToInt32 throw.
		/// </summary>
		void DoCopy(string Sorg, string Dest)
		{
			CopiaEventi(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
		}

		void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			// Paste does nothing until Copy has set a source and a right click has set a target.
			if ((sKeyCopy != "") && (sKeyPaste != ""))
			{
				// Pasting a row onto itself is skipped.
				if (sKeyCopy != sKeyPaste)
				{
					DoCopy(sKeyCopy, sKeyPaste);
					// The grid is reloaded from the structs so it shows the copied values.
					StructToForm();
				}
			}
		}

		private void toolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Flushes pending grid edits into _ram first, because the copy reads from _ram at
			// paste time, not from the grid.
			FormToStruct();
			short lb = default(short);
			short ub = default(short);
			short prog = default(short);
			// Example: if DeterminaLUBound gives lb 20 for the current type and the active row has
			// _Progressivo 3, sKeyCopy becomes "23".
			general.DeterminaLUBound(_dettaglio, ref lb, ref ub);
			prog = Convert.ToInt16(dgEventi.ActiveRow.Cells["_Progressivo"].Value);
			sKeyCopy = Convert.ToString(lb + prog);
			// Clearing the target forces a new right click to pick where to paste.
			sKeyPaste = "";
		}

		void ConfiguraContextMenuEventi(ref ContextMenuStrip contextMenu)
		{
			// The menu is rebuilt on every right click, so clearing it first keeps the items from
			// piling up.
			contextMenu.Items.Clear();
			//Copia
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, new EventHandler(this.toolStripMenuItem1_Click));
			//Incolla
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(this.toolStripMenuItem2_Click));
		}

		/// <summary>
		/// Returns the output number unchanged when it is accepted and 0 otherwise. Three groups
		/// are accepted: the five numbers MAX_NUM_ZONE+1 to +5; the eleven numbers from
		/// MAX_NUM_TERMINALI_FISICI+MAX_NUM_USCITE_FISSE up to that sum +10; and a number n from 1
		/// to MAX_NUM_TERMINALI_FISICI whose terminal Terminali[n-1] has tipo_term 1 or 2. Example:
		/// output 3 passes only if Terminali[2].tipo_term is 1 or 2.
		/// </summary>
		private ushort VerificaUscita(ushort uscita)
		{
			bool esito = false;
			//uscite fittizzie
			if ((uscita == general.MAX_NUM_ZONE + 1) | (uscita == general.MAX_NUM_ZONE + 2) | (uscita == general.MAX_NUM_ZONE + 3) | (uscita == general.MAX_NUM_ZONE + 4) | (uscita == general.MAX_NUM_ZONE + 5))
			{
				esito = true;
			}
			else if ((uscita >= (general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE)) && (uscita <= (general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + 10)))
			{
				esito = true;
			}
			else
			{
				for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
				{
					if ((_ram.Terminali[i].tipo_term == 1) || (_ram.Terminali[i].tipo_term == 2))
					{
						if ((i + 1) == uscita)
						{
							esito = true;
						}
					}
				}
			}
			if (esito)
			{
				return uscita;
			}
			else
			{
				return 0;
			}

		}


		#region "gestione righe/ colonne checkbox"

		/// <summary>
		/// Writes true to the column stored in indicecolonna in every row whose cell is editable.
		/// isColumnCheckHeaderClick sets that index before this menu is shown.
		/// </summary>
		void SelectAll(System.Object sender, System.EventArgs e)
		{
			int Idx = -1;
			for (int i = 0; i < dgEventi.Rows.Count; i++)
			{
				if (dgEventi.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
				{
					dgEventi.Rows[i].Cells[indicecolonna].Value = true;
					// On page 12 the _RAPINA column also updates the event record named by the
					// row's _ID. It sets scelta_sia to 27 and both event codes to hex "2A" parsed
					// to decimal 42.
					if (((_pagina == 12) & (dgEventi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")))
					{
						Idx = Convert.ToInt32(dgEventi.Rows[i].Cells["_ID"].Value);
						_ram.evento4[Idx].scelta_sia = 27;
						_ram.evento4[Idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
						_ram.evento4[Idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
					}
				}
			}
		}

		/// <summary>
		/// Mirrors SelectAll: it writes false, and on page 12 in _RAPINA it sets scelta_sia to 0
		/// and both codes to hex "30", which is 48.
		/// </summary>
		void DeSelectAll(System.Object sender, System.EventArgs e)
		{
			int Idx = -1;
			for (int i = 0; i < dgEventi.Rows.Count; i++)
			{
				if (dgEventi.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
				{
					dgEventi.Rows[i].Cells[indicecolonna].Value = false;
					if (((_pagina == 12) & (dgEventi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")))
					{
						Idx = Convert.ToInt32(dgEventi.Rows[i].Cells["_ID"].Value);
						_ram.evento4[Idx].scelta_sia = 0;
						_ram.evento4[Idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
						_ram.evento4[Idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
					}
				}
			}
		}

		void InvertiAll(System.Object sender, System.EventArgs e)
		{
			int Idx = -1;
			for (int i = 0; i < dgEventi.Rows.Count; i++)
			{
				if (dgEventi.Rows[i].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.NoEdit)
				{
					// Flips the cell first, then reads back the new value to choose which _RAPINA
					// code set to write, so the record follows the cell.
					dgEventi.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgEventi.Rows[i].Cells[indicecolonna].Value);
					if (((_pagina == 12) & (dgEventi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")))
					{
						Idx = Convert.ToInt32(dgEventi.Rows[i].Cells["_ID"].Value);
						if (Convert.ToBoolean(dgEventi.Rows[i].Cells[indicecolonna].Value))
						{
							_ram.evento4[Idx].scelta_sia = 27;
							_ram.evento4[Idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
							_ram.evento4[Idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
						}
						else
						{
							_ram.evento4[Idx].scelta_sia = 0;
							_ram.evento4[Idx].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
							_ram.evento4[Idx].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
						}
					}
				}
			}
		}

		void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
		{
			// Item labels come from the global string table through CercaStringa, and icons come
			// from imageList2.
			contextMenu.Items.Clear();
			//Seleziona tutto
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new EventHandler(this.SelectAll));
			//Deseleziona tutto
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new EventHandler(this.DeSelectAll));
			//Inverti tutto
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new EventHandler(this.InvertiAll));
		}

		#endregion


		/// <summary>
		/// Lets only hexadecimal digits be typed in the two event-code columns. The result of
		/// ControlloKeyPress goes into e.Handled, so a true result drops the key.
		/// </summary>
		private void ultraGrid1_KeyPress(object sender, KeyPressEventArgs e)
		{
			//0-9 a A b B c C d D e E f F    dgEventi_COD_EV_ON  dgEventi_COD_EV_OFF
			char[] car1 = new char[]{'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F'};

			if (! object.ReferenceEquals(dgEventi.ActiveCell, null))
			{
				//controllo stato di evento on/off
				if ((dgEventi.ActiveCell.Column.Key == "_COD_EV_ON") || (dgEventi.ActiveCell.Column.Key == "_COD_EV_OFF"))
				{
					e.Handled = myLib.general.ControlloKeyPress(2, e, car1);
				}
			}
		}

		/// <summary>
		/// Finds the column header under the last element the mouse entered. It returns true and
		/// stores the column index in indicecolonna only when the first row's cell in that column
		/// uses a CheckEditor and the matching dsEventi column is not read-only. Every other
		/// outcome, including any exception, sets indicecolonna to -1.
		/// </summary>
		bool isColumnCheckHeaderClick(System.Object sender)
		{
			try
			{
				UltraGrid G = (UltraGrid) sender;
				Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = G.DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

				if (! object.ReferenceEquals(colHeader, null))
				{
					if (dgEventi.Rows[0].Cells[colHeader.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
					{
						if (dsEventi.Band.Columns[colHeader.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
						{
							indicecolonna = -1;
							return false;
						}
						else
						{
							indicecolonna = colHeader.Column.Index;
							return true;
						}
					}
					else
					{
						indicecolonna = -1;
						return false;
					}
				}
				else
				{
					indicecolonna = -1;
					return false;
				}
			}
			catch
			{
				indicecolonna = -1;
				return false;
			}
		}

		/// <summary>
		/// Returns true whenever the last element the mouse entered lies inside a column header.
		/// Unlike the checkbox variant, it has no exception handling.
		/// </summary>
		bool isColumnHeaderClick(System.Object sender)
		{
			UltraGrid G = (UltraGrid) sender;
			Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = G.DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

			if (! object.ReferenceEquals(colHeader, null))
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		private void ultraGrid1_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{

			// Outside a header, a right click on an active row records the paste target and opens
			// the copy/paste menu at the pointer.
			if (! isColumnHeaderClick(sender))
			{
				if ((e.Button == MouseButtons.Right) && (!object.ReferenceEquals(dgEventi.ActiveRow, null)))
				{
					Point pt = new Point();
					pt.X = e.X;
					pt.Y = e.Y;
					//Seleziona l'indirzzo relativo da incollare
					short lb = 0;
					short ub = 0;
					short prog = 0;
					general.DeterminaLUBound(_dettaglio, ref lb, ref ub);
					prog = Convert.ToInt16(dgEventi.ActiveRow.Cells["_Progressivo"].Value);
					// Uses the same lb + _Progressivo formula as Copy, so both keys index evento4
					// the same way.
					sKeyPaste = Convert.ToString(lb + prog);
					ConfiguraContextMenuEventi(ref contextMenuStrip2);
					contextMenuStrip2.Show(dgEventi, pt);
				}
			}
			else
			{
				// On a header, only an editable checkbox column goes on, and only a right click
				// opens the select menu.
				if (isColumnCheckHeaderClick(sender))
				{
					Point pt = new Point();
					if (e.Button == MouseButtons.Right)
					{
						Point mousePt = new Point(e.X, e.Y);
						// If the point resolves to a cell, that cell's column becomes the target,
						// and a cell without a checkbox stops here.
						Infragistics.Win.UIElement clickedObject = this.dgEventi.DisplayLayout.UIElement.ElementFromPoint(mousePt);
						Infragistics.Win.UltraWinGrid.UltraGridCell cell = null;
						cell = GetCell(clickedObject);
						if (cell != null)
						{
							indicecolonna = cell.Column.Index;
							if (!(cell.EditorResolved is Infragistics.Win.CheckEditor))
							{
								return;
							}
						}
						// A header under the mouse overrides indicecolonna, again only if row 0 of
						// that column uses a CheckEditor.
						Infragistics.Win.UltraWinGrid.ColumnHeader colHeader = ((UltraGrid) sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

						if (! object.ReferenceEquals(colHeader, null))
						{
							indicecolonna = colHeader.Column.Index;
							if (!(dgEventi.Rows[0].Cells[colHeader.Column.Index].EditorResolved is Infragistics.Win.CheckEditor))
							{
								return;
							}
						}

						pt.X = e.X;
						pt.Y = e.Y;
						
						ConfiguraContextMenuChk(ref menuselezione);
						menuselezione.Show(dgEventi, pt);
					}

				}
			}
		}

		private void cmbTipiEvento_ValueChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Saves the grid and window into the structs under the old _dettaglio before it
				// changes, then loads the new type. The first call has nothing to save yet.
				// Exceptions are swallowed.
				if (!_isFirst)
				{
					FormToStruct_Eventi();
					FormToStruct_Finestra();
				}
				_isFirst = false;
				_dettaglio = Convert.ToInt32(cmbTipiEvento.Value);
				StructToForm_Eventi();
				StructToForm_Finestra();
			}
			catch
			{

			}
		}
		private void dgEventi_CellChange(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// _CODICE_CLASSE keeps only text that converts to a byte from 0 to 6. For example, "7"
			// is cleared, and "300" is cleared too because Convert.ToByte throws an overflow.
			if (dgEventi.ActiveCell.Column.Key == "_CODICE_CLASSE")
			{
				try
				{
					if (dgEventi.ActiveCell.Text != "")
					{
						if (!((Convert.ToByte(dgEventi.ActiveCell.Text) >= 0) & (Convert.ToByte(dgEventi.ActiveCell.Text) <= 6)))
						{
							dgEventi.ActiveCell.Value = "";
						}
					}
				}
				catch (Exception)
				{
					dgEventi.ActiveCell.Value = "";
				}
			}
			else if (dgEventi.ActiveCell.Column.Key == "_COMBIN_AUTO")
			{
				{
					//messaggi
					int mess = 0, startPlus = 0;
					byte startPrealarme = 0, startMessaggio = 0;

					// Ticking _COMBIN_AUTO fills in default messages; unticking it sets both
					// message cells to 0.
					int startAllarme = general.MessaggioPartenza('E', _Cliente.Firmware);

					// The value list is rebuilt for the new tick state before a value is chosen,
					// so the lookup further down runs against the new list.
					e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList = GetMessaggiTipiEvento(e.Cell.Row.Index, Convert.ToBoolean(dgEventi.ActiveCell.Text));
					if (Convert.ToBoolean(dgEventi.ActiveCell.Text))
					{
						// For the miscellaneous type, the message is startAllarme + 32 +
						// (_Progressivo - startPrealarme). The offset is 0 below 13, 2 from 13, 4
						// from 20 and 3 from 28, and each later test overrides the one before.
						// Example: _Progressivo 21 gives offset 4, so the message is startAllarme
						// + 49.
						if (_dettaglio == general.IDX_MISCELANNEA)
						{
							if (Convert.ToInt16(dgEventi.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) >= 13)
								startPrealarme = 2;
							if (Convert.ToInt16(dgEventi.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) >= 20)
								startPrealarme = 4;
							if (Convert.ToInt16(dgEventi.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) >= 28)
								startPrealarme = 3;
							mess = startAllarme + 32 + (Convert.ToInt16(dgEventi.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) - startPrealarme);
						}
						else
						{
							// Disarm-area and panic get 0, periodic tests get startAllarme +
							// _dettaglio + 22, and types after disarm-area are shifted down by
							// one.
							if (_dettaglio == general.IDX_DISARM_AREA || _dettaglio == general.IDX_PANICO)
								mess = 0;
							else if (_dettaglio == general.IDX_TEST_PERIODICI)
								mess = startAllarme + _dettaglio + 22;
							else if (_dettaglio > general.IDX_DISARM_AREA)
								mess = startAllarme + _dettaglio - 1;
							else
								mess = startAllarme + _dettaglio;
						}
						// The proposed message is used only if it exists in the row's list;
						// otherwise the cell is set to 0.
						if (!(((Infragistics.Win.ValueList) dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].ValueList).FindByDataValue(mess) == null))
						{
							dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value = mess;
						}
						else
						{
							dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value = 0;
						}
					}
					else
					{
						dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value = 0;
					}

					e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(e.Cell.Row.Index, Convert.ToBoolean(dgEventi.ActiveCell.Text));
					if (Convert.ToBoolean(dgEventi.ActiveCell.Text))
					{
						try
						{
							// The base is MessaggioPartenza minus 1, using 445 for disarm-area and
							// otherwise the message type just chosen. For example, a result of 101
							// with _Progressivo 2 gives 100 + 2 + 1 = 103.
							int startPlus2 = 0;

							if (_dettaglio == general.IDX_DISARM_AREA)
								startPlus2 = Convert.ToInt32(general.MessaggioPartenza(445, ref startMessaggio, _Cliente.Firmware) - 1);
							else
								startPlus2 = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGI_TIPO"].Value), ref startMessaggio, _Cliente.Firmware) - 1);

							// For the six excluded types, startPlus stays 0. Any exception also
							// resets it to 0.
							if (((_dettaglio != general.IDX_TELEFONATA_FALLITA) & (_dettaglio != general.IDX_TIMER) & (_dettaglio != general.IDX_PROGRAMMABILE) & (_dettaglio != general.IDX_PANICO) & (_dettaglio != general.IDX_TEST_PERIODICI) & (_dettaglio != general.IDX_MISCELANNEA)))
							{
								startPlus = Convert.ToInt32(startPlus2 + Convert.ToInt16(dgEventi.Rows[e.Cell.Row.Index].Cells["_Progressivo"].Value) + 1);
							}
						}
						catch (Exception)
						{
							startPlus = 0;
						}

						// The second message must exist in its list, and for disarm-area it is
						// also capped.
						if (!(((Infragistics.Win.ValueList) dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].ValueList).FindByDataValue(startPlus) == null))
						{
							if (_dettaglio == general.IDX_DISARM_AREA)
							{
								if (startPlus > 385)
								{ //se va oltre 385 deve essere azzerato
									dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = 0;
								}
								else
								{
									dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = startPlus;
								}
							}
							else
							{
								dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = startPlus;
							}
						}
						else
						{
							dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = 0;
						}
					}
					else
					{
						dgEventi.Rows[e.Cell.Row.Index].Cells["_MESSAGGIO_1"].Value = 0;
					}
				}
			}
		}

		private void dgEventi_CellListSelect(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Choosing a message type rebuilds the second list for that type and resets the second
			// message to 0, since the old value may not belong to the new list.
			if (dgEventi.ActiveCell.Column.Key == "_MESSAGGI_TIPO")
			{
				int value = Convert.ToInt32(e.Cell.Row.Cells["_MESSAGGI_TIPO"].ValueList.GetValue(e.Cell.ValueList.SelectedItemIndex));
				e.Cell.Row.Cells["_MESSAGGIO_1"].ValueList = GetMessaggiTipoB(e.Cell.Row.Index, value);
				e.Cell.Row.Cells["_MESSAGGIO_1"].Value = 0;
			}
		}

		private void dgEventi_ClickCell(System.Object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{

			// Opens the event detail tab with the key "<_dettaglio>-<_Progressivo>", for example
			// "5-3". When _filtro is 56, "EVZA" is added.
			if (e.Cell.Column.Key == "_DETTAGLIO")
			{
				try
				{
					string param = _dettaglio.ToString() + "-" + e.Cell.Row.Cells["_Progressivo"].Value.ToString();
					if (_filtro == 56)
						_myMainForm.VaiAScheda("EVENTO", param, "", "EVZA", "", dgEventi.ActiveRow.Index.ToString());
					else
						_myMainForm.VaiAScheda("EVENTO", param, "", "", "", dgEventi.ActiveRow.Index.ToString());
				}
				catch
				{
				}
			}

			if (e.Cell.Column.Key == "_FORMULA")
			{
				try
				{
					// Opens the programmable-event editor as a modal dialog for evento4 index lb +
					// prog, passing the shared _ram, _datiglob, _Cliente and _pb by reference. A
					// _Progressivo above 255 makes Convert.ToByte throw, and the exception is
					// swallowed.
					short lb = 0;
					short ub = 0;
					byte prog = 0;
					general.DeterminaLUBound(_dettaglio, ref lb, ref ub);
					prog = Convert.ToByte(e.Cell.Row.Cells["_Progressivo"].Value.ToString());
					Centrale6.frmEventoProgrammabile myForm = new Centrale6.frmEventoProgrammabile(ref _ram, ref _datiglob, ref _Cliente, ref _pb, _myMainForm, lb + prog, _dettaglio, prog);
					myForm.ShowDialog();
				}
				catch
				{
				}
			}
		}

		private void dgEventi_DoubleClickRow(System.Object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			// Uses the same navigation as the _DETTAGLIO cell. The -1 test skips rows that are not
			// data rows, and the index passed on is that of the active row.
			if (e.Row.Index != - 1)
			{
                try
                {
                    string param = _dettaglio.ToString() + "-" + e.Row.Cells["_Progressivo"].Value.ToString();
                    if (_filtro == 56)
                        _myMainForm.VaiAScheda("EVENTO", param, "", "EVZA", "", dgEventi.ActiveRow.Index.ToString());
                    else
                        _myMainForm.VaiAScheda("EVENTO", param, "", "", "", dgEventi.ActiveRow.Index.ToString());
                }
                catch
                {
                }
			}
		}

		private void btnRigenera_Click(System.Object sender, System.EventArgs e)
		{
			// Reloads the factory events first; reassigning numbers afterwards fills them into the
			// freshly reset records.
			RipristinaDefaultAvvisatoreDigitale();
			// Phone numbers are reassigned after the reset only when ISVALROTRA is set.
			if (general.ISVALROTRA)
				AssegnaNumeriTel();
			StructToForm_Eventi();
		}

		private void btnEliminaTelefonateAttivazione_Click(System.Object sender, System.EventArgs e)
		{
			// Each button below follows the same pattern: a helper changes _ram, then
			// StructToForm_Eventi reloads the grid so it shows the change.
			EliminaTelefonateON();
			StructToForm_Eventi();
		}

		private void btnEliminaTelefonateRipristino_Click(System.Object sender, System.EventArgs e)
		{
			EliminaTelefonateOFF();
			StructToForm_Eventi();
		}

		private void btnEliminaUsciteAttivazione_Click(System.Object sender, System.EventArgs e)
		{
			EliminaUsciteON();
			StructToForm_Eventi();
		}

		private void btnEliminaUsciteRipristino_Click(System.Object sender, System.EventArgs e)
		{
			EliminaUsciteOFF();
			StructToForm_Eventi();
		}

		private void btnEliminaRiproduzioneAtt_Click(System.Object sender, System.EventArgs e)
		{
			EliminaRiproduzioneON();
			StructToForm_Eventi();
		}

		private void btnEliminaRiproduzioneRip_Click(System.Object sender, System.EventArgs e)
		{
			EliminaRiproduzioneOFF();
			StructToForm_Eventi();
		}

		private void btnRipristinaSIA_Click(System.Object sender, System.EventArgs e)
		{
			RipristinaDefaultSIA();
			StructToForm_Eventi();
		}

		private void btnReimpostaMacroEvento_Click(System.Object sender, System.EventArgs e)
		{
			EliminaMacroEventi();
			StructToForm_Eventi();
		}

		private void RipristinaDefaultAvvisatoreDigitale()
		{
			Load_default Def = new Load_default();
			string databaseDefault = "";
			databaseDefault = myLib.general.NomeDatabaseDefault_6(_Cliente.Firmware, _datiglob.DefaultTemplate);
			// The value 255 means no default set applies. Model 0 maps to 1 and model 1 maps to 2;
			// any other model returns without touching _ram.
			byte AD = 255;

			if (_Cliente.Modello == 0)
			{
				AD = 1;
			}
			else if (_Cliente.Modello == 1)
			{
				AD = 2;
			}

			if (AD == 255)
				return;

			FbConnection Conn = new FbConnection();

			// The default database file is picked from the firmware and the template under
			// path_data. Defaults are loaded into _ram only when the connection reports success.
			if (myLib.general.ApriChiudiConnessione(ref Conn, "", "", _datiglob.path_data + databaseDefault, true))
			{
				Def.LoadEventoRipristinaDefaultAvvisatoreDigitale(AD, Conn, ref _ram);
			}
		}

		bool VerificaNumTel(byte quale)
		{
			// Returns true only when the phone entry at quale has data.tipo 7 and a non-empty
			// number.
			if ((_ram.NumeriTel[quale].data.tipo == 7) && (_ram.NumeriTel[quale].numero != ""))
				return true; //CSD
			else
				return false;
		}
	}
}
