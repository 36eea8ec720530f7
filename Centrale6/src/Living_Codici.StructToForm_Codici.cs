/*
 * Shows the control unit's user codes in the dgCodici grid and moves them between that grid, the
 * shared _ram structure and the control unit. StructToForm_Codici rebuilds grid rows from _ram,
 * and FormToStruct_Codici writes grid edits back; it runs before a write, a print, a copy and on
 * closing. The toolbar read and write handlers wrap FromCom or ToCom between
 * AbilitaDisabilitaOperazioniCom(1) and (0), and a read then redraws the grid. A right-click on a
 * grid row opens a copy/paste menu driven by the row-index strings sKeyCopy and sKeyPaste. A
 * right-click on a check-box column header opens a select/deselect/invert menu acting on the
 * column index that isColumnCheckHeaderClick stores in indicecolonna.
 */
using System;
using System.Drawing;
using Personal;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale6
{
	public partial class Living_Codici : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rebuilds every grid row from _ram, one row per code, so the grid row index always equals
		/// the code index i. The description edit handler and the copy/paste handlers rely on that
		/// when they index _ram by row.
		/// </summary>
		private void StructToForm_Codici()
		{
			Personal.personalSettings ps = new personalSettings();
			// tipo is declared outside the loop, so a code that matches none of the three cases
			// below keeps the value set for the previous code. The first code starts from 0.
			byte tipo = 0;
			bool Enable = false;
		
			// Clearing first means repeated calls (after a read or a paste) replace the rows
			// instead of appending a second copy.
			ultraDataSource1.Rows.Clear();	//svuoto le righe della griglia

			// codici generici 
			for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
			{
				// Only brands 1 and 2 derive tipo from the two menu bits: neither bit gives 0,
				// only MENU_TESTO gives 1, and only MENU_UTENTE gives 2. With both bits set, tipo
				// is left unchanged.
				if (ps.Brand == 1 || ps.Brand == 2)
				{
					if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && 
						!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
					{
						tipo = 0;
					}
					if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && 
						myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
					{
						tipo = 1;
					}
					if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && 
						!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
					{
						tipo = 2;
					}
				}

				// The enable flags are packed eight codes per byte: code i uses byte i/8, bit i%8.
				// For example, i = 13 reads bit 5 of byte 1.
				Enable = myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], System.Convert.ToByte(i % 8));

				// Models 0 and 1 add identical rows. Any other model adds no row, so the grid
				// stays empty.
				switch (_Cliente.Modello)
				{
					case 0:
						// Values are placed by position, so this order must match the data
						// source's column order: image, 1-based number, description, area bits
						// 0-9, user-code type, area-filter flag, tipo, four option flags, timer,
						// menu bits 0-14, Enable, and finally menu bit 15.
						ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0], 
                            System.Convert.ToString(i + 1), 
							_ram.Descrizioni.codici[i].descrizione,
							myLib.general.IsBitSet32(_ram.Codici[i].aree,0), myLib.general.IsBitSet32(_ram.Codici[i].aree,1),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,2), myLib.general.IsBitSet32(_ram.Codici[i].aree,3),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,4), myLib.general.IsBitSet32(_ram.Codici[i].aree,5),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,6), myLib.general.IsBitSet32(_ram.Codici[i].aree,7),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,8), myLib.general.IsBitSet32(_ram.Codici[i].aree,9),
							_ram.Codici[i].tipo_cod_utente,
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
							tipo,
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),							
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),							
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
							_ram.Codici[i].timer,
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
							Enable,
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,15)
							});
						break;
					case 1:
						ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0], 
                            System.Convert.ToString(i + 1), 
							_ram.Descrizioni.codici[i].descrizione,
							myLib.general.IsBitSet32(_ram.Codici[i].aree,0), myLib.general.IsBitSet32(_ram.Codici[i].aree,1),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,2), myLib.general.IsBitSet32(_ram.Codici[i].aree,3),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,4), myLib.general.IsBitSet32(_ram.Codici[i].aree,5),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,6), myLib.general.IsBitSet32(_ram.Codici[i].aree,7),
                            myLib.general.IsBitSet32(_ram.Codici[i].aree,8), myLib.general.IsBitSet32(_ram.Codici[i].aree,9),
							_ram.Codici[i].tipo_cod_utente,
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
							tipo,
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),							
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),							
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
							_ram.Codici[i].timer,
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12), myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
							Enable,
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,15)
							});
						break;
				}
			}
		}

		/// <summary>
		/// Sends the grid's codes to the control unit: grid edits are first copied into _ram, then
		/// codes and descriptions are written from _ram.
		/// </summary>
		private void ToCom()
		{ 
			try
			{
				//gestione del cursore
				Cursor = Cursors.WaitCursor;

				//trasferisco i dati dalla form alla ram globale
				FormToStruct_Codici();

				// Nothing is written unless the firmware revision read succeeds. When it does,
				// remote programming is turned on, and turned off again after the writes.
				Comm com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

				//leggo versione firmware
				if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
				{
					//abilito la programmazione a remoto
					com.Programmazione_ON_OFF("ON");
					//scrivo i codici sulla centrale
					if (com.ScriviCodici(ref _ram, 65535, ref toolStripProgressBar1))
					{
						//scrivo i descrittori
						com.ScriviDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1);
					}
					//disabilito la programmazione a remoto
					com.Programmazione_ON_OFF("OFF");
				}
				// The connection is closed after the firmware check whether that check passed or
				// not.
				com.ChiudiConnessione();
				com = null;

				Cursor = Cursors.Default;
			}
			catch (Exception )
			{
				// Any exception is swallowed here. Only the cursor is restored, and the caller
				// gets no signal of failure.
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reads codes, descriptions and, conditionally, enable bits from the control unit into
		/// _ram only. The grid is not touched here; the caller redraws it with StructToForm_Codici.
		/// </summary>
		private void FromCom()
		{ 
			try
			{
				//gestione del cursore
				Cursor = Cursors.WaitCursor;

				// The connection parameters are the same as in ToCom, but programming mode is not
				// switched on for a read.
				Comm com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

				//leggo versione firmware
				if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
				{
					//leggo codici sulla centrale
					if (com.LeggiCodici(ref _ram, 65535, ref toolStripProgressBar1))
					{
						//leggo descrittori
						com.LeggiDescrizioniCodici(ref _ram, 65535, ref toolStripProgressBar1);
					}
					// The user-code enable bits are read only when AUTH_GALVARIO is set. Otherwise
					// User_Code_Enable keeps its previous contents, and those feed the Enable
					// column.
					if (general.AUTH_GALVARIO)
					{
						com.LeggiUserCodeEnabled(ref _ram);
					}
					
					//chiudo connessione COM
					com.ChiudiConnessione();
				}
				else //chiudo connessione COM anche se ho problemi di versione fw
				{
					// Closing on both branches keeps a failed firmware check from leaving the
					// connection open.
					com.ChiudiConnessione();
				}
				
				com = null;

				Cursor = Cursors.Default;
			}
			catch (Exception )
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Read button. It does nothing unless the grid has an active row. Operations are disabled
		/// for the transfer, and the grid is refreshed from _ram after FromCom returns.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Focus();
			if (dgCodici.ActiveRow != null)
			{
				AbilitaDisabilitaOperazioniCom(1);
				FromCom();
				StructToForm_Codici();
				Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioniCom(0);
			}
		}

		/// <summary>
		/// Write button. Like the read button, it needs an active row. No grid refresh follows
		/// because ToCom reads from the grid rather than changing it.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			toolStrip1.Focus();
			if (dgCodici.ActiveRow != null)
			{
				AbilitaDisabilitaOperazioniCom(1);
				ToCom();
				Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioniCom(0);
			}
		}

		/// <summary>
		/// Closing copies both the grid codes and the installer-permission check boxes into _ram,
		/// so edits survive after the form is gone.
		/// </summary>
		private void Living_Codici_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//con l'uscita della form converto i dati dalla vista alla struttura
			toolStrip1.Focus();
			FormToStruct_Codici();
			FormToStruct_AbilitazioniCodInst2();
		}

		/// <summary>
		/// Print button. The grid is synced into _ram first, because Living_Stampe is built from
		/// _ram. Errors from building or showing the dialog are ignored.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			try
			{
				toolStrip1.Focus();
				FormToStruct_Codici();
				Living_Stampe stp = new Living_Stampe(_ram, _datiglob, _pagina, _dettaglio,_Cliente);
				stp.ShowDialog();
			}
			catch
			{
			}
		}
		
		#region evento

		#region spunta colonna
		/// <summary>
		/// Sets to true every enabled cell in the column whose index isColumnCheckHeaderClick
		/// stored in indicecolonna. On page 12, the _RAPINA column also sets the matching evento4
		/// entry, chosen by the row's _ID cell, to a fixed choice and event-code pair.
		/// </summary>
		private void SelectAll(object sender, System.EventArgs e)
		{
			int ind = 0;
			for (int i = 0; i < dgCodici.Rows.Count; i++)
			{
				if (dgCodici.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
				{
					dgCodici.Rows[i].Cells[indicecolonna].Value = true;
					if (_pagina == 12 & dgCodici.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
					{
						ind = (System.Convert.ToInt32(dgCodici.Rows[i].Cells["_ID"].Value));
						_ram.evento4[ind].scelta_sia = (byte)27;
						_ram.evento4[ind].event_code_att = System.Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
						_ram.evento4[ind].event_code_rip = System.Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
					}
				}
			}
		}

		/// <summary>
		/// Mirror of SelectAll. For _RAPINA on page 12, it writes the other fixed choice and
		/// event-code pair that InvertiAll also uses for unchecked cells.
		/// </summary>
		private void DeSelectAll(object sender, System.EventArgs e)
		{
			int ind = 0;
			for (int i = 0; i < dgCodici.Rows.Count; i++)
			{
				if (dgCodici.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
				{
					dgCodici.Rows[i].Cells[indicecolonna].Value = false;
					if (_pagina == 12 & dgCodici.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
					{
						ind = (System.Convert.ToInt32(dgCodici.Rows[i].Cells["_ID"].Value));
						_ram.evento4[ind].scelta_sia = (byte)0;							
						_ram.evento4[ind].event_code_att = System.Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
						_ram.evento4[ind].event_code_rip = System.Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
					}
				}
			}
		}

		/// <summary>
		/// Flips each enabled cell. The _RAPINA handling reads the new value, so evento4 ends up
		/// with the same values SelectAll or DeSelectAll would give a cell in that state.
		/// </summary>
		private void InvertiAll(object sender, System.EventArgs e)
		{
			int ind = 0;
			for (int i = 0; i < dgCodici.Rows.Count; i++)
			{
				if (dgCodici.Rows[i].Cells[indicecolonna].Activation != Activation.Disabled)
				{
					dgCodici.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(dgCodici.Rows[i].Cells[indicecolonna].Value);
					if (_pagina == 12 & dgCodici.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
					{
						ind = (System.Convert.ToInt32(dgCodici.Rows[i].Cells["_ID"].Value));
						if (Convert.ToBoolean(dgCodici.Rows[i].Cells[indicecolonna].Value))
						{
							_ram.evento4[ind].scelta_sia = (byte)27;							
							_ram.evento4[ind].event_code_att = System.Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
							_ram.evento4[ind].event_code_rip = System.Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
						}
						else
						{
							_ram.evento4[ind].scelta_sia = (byte)0;							
							_ram.evento4[ind].event_code_att = System.Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
							_ram.evento4[ind].event_code_rip = System.Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
						}
					}
				}
			}
		}

		/// <summary>
		/// The same menu strip is reused on each header right-click, so it is cleared first to stop
		/// items piling up. Each item's text comes from the global string table.
		/// </summary>
		private void ConfiguraContextMenuChk(ref System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			contextMenu.Items.Clear();
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true), imageList2.Images[1], new EventHandler(SelectAll));
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true), imageList2.Images[3], new EventHandler(DeSelectAll));
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true), imageList2.Images[5], new EventHandler(InvertiAll));
		}

		/// <summary>
		/// Copies a committed description edit straight into _ram at the row's index; other columns
		/// reach _ram only through FormToStruct_Codici. The edit is ignored if the grid has no
		/// active cell.
		/// </summary>
		private void ultraGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if ((dgCodici.ActiveCell != null) && (e.Cell.Column.Key == "_DESCRIZIONE"))
			{
				uint ind = Convert.ToUInt32(e.Cell.Row.Index);
				_ram.Descrizioni.codici[ind].descrizione = Convert.ToString(e.Cell.Value);
			}
		}

		/// <summary>
		/// Decides whether the last element entered belongs to a header of an editable check-box
		/// column, judged by the editor of that column's cell in the first row and by the
		/// data-source column's ReadOnly flag. As a side effect it stores the column index in
		/// indicecolonna on success and -1 on every other path, including any exception.
		/// </summary>
		private bool isColumnCheckHeaderClick(object sender)
		{
			try
			{
				Infragistics.Win.UltraWinGrid.ColumnHeader Header_Obj = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				if (Header_Obj != null)
				{
					if (dgCodici.Rows[0].Cells[Header_Obj.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
					{
						if (ultraDataSource1.Band.Columns[Header_Obj.Column.Index].ReadOnly == DefaultableBoolean.True)
						{
							indicecolonna = -1;
							return false;
						}
						indicecolonna = Header_Obj.Column.Index;
						return true;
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
		#endregion

		#region colonna libera
		/// <summary>
		/// Returns true when the last element entered lies inside a column header. It is used to
		/// tell header clicks from row clicks, and any exception counts as not a header.
		/// </summary>
		private bool isColumnHeaderClick(object sender)
		{
			try
			{
				Infragistics.Win.UltraWinGrid.ColumnHeader Header_Obj = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				if (Header_Obj != null)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch
			{
				return false;
			}
		}
		#endregion

		#region copia incolla codici
		/// <summary>
		/// Copies one code's settings onto another in _ram, field by field. The description, stored
		/// separately in _ram.Descrizioni, is not copied. Array contents are copied element by
		/// element over the source array's length, so Dest keeps its own arrays.
		/// </summary>
		private void CopiaCodici(int Sorg, int Dest)
		{
			_ram.Codici[Dest].aree = _ram.Codici[Sorg].aree;
			_ram.Codici[Dest].menu_abilitati = _ram.Codici[Sorg].menu_abilitati;
			for (int i = 0; i < _ram.Codici[Sorg].tasti_funzione.Length; i++)
			{
				_ram.Codici[Dest].tasti_funzione[i].tipo = _ram.Codici[Sorg].tasti_funzione[i].tipo;
				_ram.Codici[Dest].tasti_funzione[i].parametro = _ram.Codici[Sorg].tasti_funzione[i].parametro;
			}
			for (int i = 0; i < _ram.Codici[Sorg].tasti_generici.Length; i++)
			{
				_ram.Codici[Dest].tasti_generici[i].tipo = _ram.Codici[Sorg].tasti_generici[i].tipo;
				_ram.Codici[Dest].tasti_generici[i].parametro = _ram.Codici[Sorg].tasti_generici[i].parametro;
			}
			_ram.Codici[Dest].opzioni.byte_opzioni = _ram.Codici[Sorg].opzioni.byte_opzioni;
			_ram.Codici[Dest].timer = _ram.Codici[Sorg].timer;
			for (int i = 0; i < _ram.Codici[Sorg].out_enable.Length; i++)
			{
				_ram.Codici[Dest].out_enable[i] = _ram.Codici[Sorg].out_enable[i];
			}
			_ram.Codici[Dest].out_loc_enable = _ram.Codici[Sorg].out_loc_enable;
			_ram.Codici[Dest].tipo_cod_utente = _ram.Codici[Sorg].tipo_cod_utente;
		}

		/// <summary>
		/// Sorg and Dest are the row indices stored as text in sKeyCopy and sKeyPaste.
		/// </summary>
		private void DoCopy(string Sorg, string Dest)
		{
			CopiaCodici(System.Convert.ToInt32(Sorg), System.Convert.ToInt32(Dest));
		}

		/// <summary>
		/// Paste needs both a source and a destination, and they must differ. Copying onto itself
		/// or pasting before a copy does nothing. The grid is then rebuilt to show the copied
		/// values.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
		{
			if ((sKeyCopy != "") && (sKeyPaste != "") && (sKeyCopy != sKeyPaste))
			{
				//Clono il codice
				DoCopy(sKeyCopy, sKeyPaste);
				//eseguo lo stroctTOform
				StructToForm_Codici();
			}
		}

		/// <summary>
		/// Syncs the grid to _ram first, so unsaved edits in the source row are part of what gets
		/// copied. Clearing sKeyPaste means a row must be right-clicked again to pick a
		/// destination. For example, right-click row 2 and choose Copy (sKeyCopy = "2"), then
		/// right-click row 5 and choose Paste: code 2 is copied onto code 5.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			//salvo in struttura
			FormToStruct_Codici();
			//memorizzo codice come sorgente
			sKeyCopy = Convert.ToString(dgCodici.ActiveRow.Index);
			//azzero destinazione
			sKeyPaste = "";
		}

		/// <summary>
		/// Both entries use the same string id with a different third argument. Each call rebuilds
		/// the items from scratch.
		/// </summary>
		private void ConfiguraContextMenuCodici(ref System.Windows.Forms.ContextMenuStrip contextMenu)
		{
			contextMenu.Items.Clear();
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true), pbCopy.Image, new EventHandler(toolStripMenuItem1_Click));
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true), pbPaste.Image, new EventHandler(toolStripMenuItem2_Click));
		}
		#endregion

		/// <summary>
		/// A right-click outside a header, with an active row, sets the paste target and opens the
		/// copy/paste menu. A right-click on a header opens the select menu, but only for an
		/// editable check-box column.
		/// </summary>
		private void ultraGrid1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (!(isColumnHeaderClick(sender)))
			{
				
				if (e.Button == MouseButtons.Right && (dgCodici.ActiveRow != null))
				{
					Point myPoint;
					myPoint = new Point();
					myPoint.X = e.X;
					myPoint.Y = e.Y;

					//memorizzo codice come destinazione
					sKeyPaste = Convert.ToString(dgCodici.ActiveRow.Index);

					//configuro ed apro il context menu
					ConfiguraContextMenuCodici(ref contextMenuStrip2);
					// The menu opens at the click position, which is relative to the grid.
					contextMenuStrip2.Show(dgCodici, myPoint);
				}
			}
			else
			{
				if (e.Button == MouseButtons.Right)
				{
					Point myPoint;
					myPoint = new Point();
					myPoint.X = e.X;
					myPoint.Y = e.Y;

					// This call also sets indicecolonna, which the SelectAll, DeSelectAll and
					// InvertiAll handlers in the menu depend on.
					if (isColumnCheckHeaderClick(sender))
					{
						ConfiguraContextMenuChk(ref menuselezione);
						menuselezione.Show(dgCodici, myPoint);
					}
				}
			}
		}

		/// <summary>
		/// A click on the _DETTAGLIO cell opens the detail tab for that code. _NUMERO is 1-based,
		/// so a row showing "5" opens code index 4. Failures are ignored.
		/// </summary>
		private void dgCodici_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			if (e.Cell.Column.Key == "_DETTAGLIO")
			{
				try
				{
					int numero = Convert.ToInt32(e.Cell.Row.Cells["_NUMERO"].Value) - 1;
					_myMainForm.VaiAScheda("CODICE", numero.ToString(), "", "", "",dgCodici.ActiveRow.Index.ToString());
				}
				catch { }
			}
		}

		private void dgCodici_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			// Rows whose index is -1 are skipped. Otherwise it opens the same detail tab as the
			// _DETTAGLIO cell click.
			if (e.Row.Index != -1)
			{
				try
				{
					int numero = Convert.ToInt32(e.Row.Cells["_NUMERO"].Value) - 1;
					_myMainForm.VaiAScheda("CODICE", numero.ToString(), "", "", "", dgCodici.ActiveRow.Index.ToString());
				}
				catch { }
			}
		}

		/// <summary>
		/// With at least two selected rows, it passes their indices as a single string, each index
		/// followed by "-". For example, rows 0 and 3 give "0-3-". With fewer than two rows
		/// selected, nothing happens.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			string MioTesto = "";
			
			if (dgCodici.Selected.Rows.Count >= 2)
			{
				for (int i = 0; i < dgCodici.Selected.Rows.Count; i++)
				{
					MioTesto = MioTesto + Convert.ToInt32(dgCodici.Selected.Rows[i].Index).ToString() + "-";
				}
				_myMainForm.VaiAScheda("CODICE", "", MioTesto, "", "", "");
			}
		}
				
		#endregion

		private void dgCodici_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			e.Layout.UseFixedHeaders = true;
		}

		/// <summary>
		/// Maps bits 0 to 25 of the 32-bit installer-permission word onto 26 check boxes, one bit
		/// each. Bits 26 to 31 are not shown. FormToStruct_AbilitazioniCodInst2 writes the boxes
		/// back when the form closes.
		/// </summary>
		private void StructToForm_AbilitazioniCodInst2()
		{
			chkParametri.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 0);
			chkTerminali.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 1);
			chkZone.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 2);
			chkUscite.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 3);
			chkWalkTest.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 4);
			chkTelefono.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 5);
			chkEventi.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 6);
			chkTimers.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 7);
			chkAree.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 8);
			chkCodici.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 9);
			chkCodInstallatore.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 10);
			chkChiavi.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 11);
			chkScenariInserimento.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 12);
			chkMacro.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 13);
			chkEspansioni.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 14);
			chkTastiere.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 15);
			chkLettori.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 16);
			chkSirene.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 17);
			chkSondeTemperatura.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 18);
			chkModDomotici.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 19);
			chkAcquPerif.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 20);
			chkLingua.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 21);
			chkMessaggi.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 22);
			chkParFabbrica.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 23);
			chkFunzUtente.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 24);
			chkAltriParatetri.Checked = myLib.general.IsBitSet32(_ram.AbilitazioniCodInst2, 25);
		}
	}
}
