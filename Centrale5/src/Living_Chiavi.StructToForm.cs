/*
 * Shows a table of keys in an Infragistics grid, moves that table to and from the device, and
 * offers bulk check-box and copy/paste menus. StructToForm rebuilds the grid from the shared _ram
 * structure. Cell edits flow back into _ram through AfterCellUpdate for descriptions and through
 * FormToStruct, which ToCom, printing and copy call before they read _ram. FromCom overwrites _ram
 * from the device, and its button handler then calls StructToForm. The bulk menu handlers act on
 * the column stored in indicecolonna by isColumnCheckHeaderClick, and paste uses the row index
 * stored in sKeyCopy by the copy handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using myLib;
using System.Resources;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;


namespace Centrale5
	{
	public partial class Living_Chiavi : System.Windows.Forms.Form
		{
		#region Metodi privati

		/// <summary>
		/// Rebuilds the grid in two passes. The first pass fills ultraDataSource1 with one row per
		/// key index, from 0 to MAX_NUM_CHIAVI - 1. The second pass, after binding, colours and
		/// locks individual cells. Row i always stands for key i, and the second pass,
		/// AfterCellUpdate and copy/paste all rely on that.
		/// </summary>
		private void StructToForm()
			{

			bool chiave_acquisita = false;

			ultraDataSource1.Rows.Clear();
			for (UInt16 i = 0; i < general.MAX_NUM_CHIAVI; i++)
				{

				// Key i is bit i % 8 of byte i / 8 of User_Key_Enable. For example, key 13 is bit
				// 5 of byte 1. The result fills the last column of the row.
				chiave_acquisita = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));

				switch (_Cliente.Modello)
					{
					// Each row holds, in order: an image, a 1-based key number as text, abilitato,
					// the description, one flag per area bit, option bits 0–3 and 7, the timer and
					// the User_Key_Enable flag. This order must match the columns of the data
					// source band for the model. Model 0 has area bits 0–9.
					case 0:
						//    0 - Tastiera digitale				->	(MAX_NUM_CHIAVI = 100)		AREE = 0
						this.ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
						(i+1).ToString(),
						_ram.Chiavi[i].abilitato,
						_ram.Descrizioni.chiavi[i].descrizione,
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 0),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 1),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 2),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 3),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 4),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 5),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 6),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 7),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 8),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 9),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),																												
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),														
						_ram.Chiavi[i].timer,
						chiave_acquisita});

						break;
					// Same layout as model 0, but with area bits 0–19.
					case 1:
						//    1 - Centrale Smart 					->	(MAX_NUM_CHIAVI = 100)		AREE = 20
						this.ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
													(i+1).ToString(),
													_ram.Chiavi[i].abilitato,
													_ram.Descrizioni.chiavi[i].descrizione,
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 0),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 1),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 2),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 3),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 4),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 5),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 6),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 7),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 8),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 9),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 10),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 11),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 12),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 13),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 14),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 15),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 16),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 17),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 18),
													myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 19),
													myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
													myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),																												
													myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
													myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
													myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),
													_ram.Chiavi[i].timer,
													chiave_acquisita});

						break;
					// Same layout, with area bits 0–29.
					case 2:
						//    2 - Centrale Prime Full 			->	(MAX_NUM_CHIAVI = 250)		AREE = 30
						this.ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
						(i+1).ToString(),
						_ram.Chiavi[i].abilitato,
						_ram.Descrizioni.chiavi[i].descrizione,
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 0),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 1),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 2),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 3),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 4),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 5),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 6),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 7),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 8),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 9),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 10),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 11),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 12),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 13),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 14),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 15),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 16),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 17),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 18),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 19),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 20),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 21),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 22),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 23),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 24),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 25),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 26),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 27),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 28),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 29),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),
						_ram.Chiavi[i].timer,
						chiave_acquisita});

						break;
					// Identical to model 2: area bits 0–29 followed by the same option, timer and
					// flag columns.
					case 3:
						//    3 - Comunicatore Prime Comm		->	(MAX_NUM_CHIAVI = 250)		AREE = 30
						this.ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0],
						(i+1).ToString(),
						_ram.Chiavi[i].abilitato,
						_ram.Descrizioni.chiavi[i].descrizione,
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 0),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 1),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 2),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 3),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 4),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 5),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 6),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 7),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 8),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 9),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 10),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 11),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 12),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 13),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 14),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 15),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 16),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 17),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 18),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 19),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 20),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 21),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 22),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 23),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 24),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 25),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 26),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 27),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 28),
						myLib.general.IsBitSet32(_ram.Chiavi[i].aree, 29),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
						myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),
						_ram.Chiavi[i].timer,
						chiave_acquisita});

						break;
					// An unrecognised Modello adds no rows. The second loop below then indexes
					// rows that were never added.
					default:
						break;
					}


				}
			// Binding happens after every row is added, so that dgChiavi.Rows exists and lines up
			// with key indices before the cell styling below.
			this.dgChiavi.DataBind();



			// Cell styling needs grid rows, not data-source rows, which is why it runs as a
			// separate pass after DataBind.
			for (UInt16 i = 0; i < general.MAX_NUM_CHIAVI; i++)
				{
				// Keys whose bit is set in User_Key_Acquisite get a red description and all others
				// get black. Both branches assign a colour, so every row ends up with an explicit
				// one.
				if (myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8)))
					{
					dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
					}
				else
					{
					dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
					}

				// When option bit 7 is set, the macro column is forced on and _NO_DIS is forced
				// off. Both cells are then locked with NoEdit and shaded blue. SelectAll,
				// DeSelectAll and InvertiAll skip NoEdit cells, so bulk edits cannot undo this
				// pairing.
				if (myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7))
					{
					// macro chiave
					dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Value = true;
					dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Activation = Activation.NoEdit;
					dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Appearance.BackColor = Color.LightSteelBlue;
					dgChiavi.Rows[i].Cells["_NO_DIS"].Value = false;
					dgChiavi.Rows[i].Cells["_NO_DIS"].Activation = Activation.NoEdit;
					dgChiavi.Rows[i].Cells["_NO_DIS"].Appearance.BackColor = Color.LightSteelBlue;
					}
				}
			}

		/// <summary>
		/// Draws _testo with an 8-point black Microsoft Sans Serif font, laid out inside Rect. The
		/// DirectionVertical flag makes the text run top to bottom, whatever the method name says.
		/// </summary>
		public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
			{
			// Crea il testo da stampare in verticale
			string str = _testo;
			Font myFont = new Font(new FontFamily("Microsoft Sans Serif"),
						 8, FontStyle.Regular,
						GraphicsUnit.Point);
			PointF drawPoint = new PointF(Rect.Location.X,
							 Rect.Location.Y);
			StringFormat drawFormat = new StringFormat();
			SolidBrush myBrush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
			// DirectionVertical rotates the glyph flow, and passing Rect to DrawString wraps and
			// clips the text to that rectangle.
			drawFormat.FormatFlags = StringFormatFlags.DirectionVertical;

			//Stampa la stringa, sulle coordinate Rectangle Rect
			graf.DrawString(str, myFont, myBrush, Rect, drawFormat);
			}

		/// <summary>
		/// Writes the key table to the device. FormToStruct runs first so that grid edits reach
		/// _ram before anything is sent. The firmware-revision check must pass before programming
		/// mode is switched on and the writes happen. The connection is closed whether or not that
		/// check passes. An exception only restores the cursor.
		/// </summary>
		private void ToCom()
			{
			try
				{
				this.Cursor = Cursors.WaitCursor;
				FormToStruct();

				Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, 
					myLib.general.TrovaFrmMain(this._myMainForm));

				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref (_Cliente), _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
					{
					// The ON/OFF calls bracket both writes and are reached only inside the
					// successful firmware branch.
					myComm.Programmazione_ON_OFF("ON");

					// Descriptions are written only if ScriviChiavi reports success, so a failed
					// key write leaves the device descriptions untouched.
					if (myComm.ScriviChiavi(ref _ram, 65535, ref toolStripProgressBar1))
						{
						myComm.ScriviDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1);
						}

					myComm.Programmazione_ON_OFF("OFF");
					}
				myComm.ChiudiConnessione();
				myComm = null;

				this.Cursor = Cursors.Default;
				}
			catch (Exception ex)
				{
				this.Cursor = Cursors.Default;
				}
			}

		/// <summary>
		/// Reads the key table from the device into _ram without calling FormToStruct first, so any
		/// unsent grid edits in _ram are overwritten. The reads refresh the User_Key_Enable and
		/// User_Key_Acquisite bytes that StructToForm turns into the last column and the red
		/// descriptions.
		/// </summary>
		private void FromCom()
			{
			try
				{
				this.Cursor = Cursors.WaitCursor;

				Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 0, true, 
					myLib.general.TrovaFrmMain(this._myMainForm));

				if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
					{
					// Descriptions are read only after a successful key read. As in ToCom, no
					// programming mode is switched on for reading.
					if (myComm.LeggiChiavi(ref _ram, 65535, ref toolStripProgressBar1))
						{
						myComm.LeggiDescrizioniChiavi(ref _ram, 65535, ref toolStripProgressBar1);
						}

					// User_Key_Enable is refreshed only when galvario1 is set. Otherwise
					// StructToForm shows whatever those bytes already held.
					if (_datiglob.inetSettings.galvario1)
						{
						myComm.LeggiUserKeyEnabled(ref _ram);
						}
					myComm.LeggiUserKeyAcquisite(ref _ram);

					// Both branches close the connection, so a failed firmware check still
					// releases it.
					myComm.ChiudiConnessione();
					}
				else
					{
					myComm.ChiudiConnessione();
					}
				myComm = null;

				this.Cursor = Cursors.Default;
				}
			catch (Exception ex)
				{
				this.Cursor = Cursors.Default;
				}
			}

		/// <summary>
		/// Read button. It does nothing unless the grid has an active row. Com operations are
		/// disabled around FromCom, then the grid is rebuilt from the freshly read _ram.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
			{
			toolStrip1.Focus();
			if (dgChiavi.ActiveRow != null)
				{
				AbilitaDisabilitaOperazioniCom(1);
				FromCom();
				StructToForm();
				this.Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioniCom(0);
				}
			}

		/// <summary>
		/// Write button. It has the same active-row guard and disable/enable bracket as the read
		/// button. No grid rebuild follows, because ToCom only sends data.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
			{
			toolStrip1.Focus();
			if (dgChiavi.ActiveRow != null)
				{
				AbilitaDisabilitaOperazioniCom(1);
				ToCom();
				this.Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioniCom(0);
				}

			}

		/// <summary>
		/// Print button. It pushes grid edits into _ram, then opens the print form modally on the
		/// same _ram and settings. Any exception is swallowed.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
			{
			try
				{
				toolStrip1.Focus();
				FormToStruct();
				Living_Stampe form = new Living_Stampe(
			this._ram, this._datiglob, this._pagina, _dettaglio, this._Cliente);
				form.ShowDialog();
				}
			catch
				{
				}
			}

		/// <summary>
		/// Checks every editable cell in column indicecolonna, which must be a valid index set by
		/// isColumnCheckHeaderClick. Locked cells, such as the macro-key cells from StructToForm,
		/// keep their value.
		/// </summary>
		private void SelectAll(Object sender, System.EventArgs e)
			{
			int _index = 0;

			for (int i = 0; i < dgChiavi.Rows.Count; i++)
				{
				if (dgChiavi.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
					{
					this.dgChiavi.Rows[i].Cells[indicecolonna].Value = true;

					// On page 12, the _RAPINA column also drives evento4. The entry indexed by the
					// row's _ID cell gets scelta_sia 27. Both event codes become the hex text "2A"
					// converted from base 16 to base 10.
					if (_pagina == 12 && this.dgChiavi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
						{
                        _index = Convert.ToInt32(this.dgChiavi.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[_index].scelta_sia = 27;
                        _ram.evento4[_index].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[_index].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
						}
					}
				}
			}
		/// <summary>
		/// Mirror of SelectAll. It unchecks every editable cell in the chosen column.
		/// </summary>
		private void DeSelectAll(Object sender, System.EventArgs e)
			{
			int _index = 0;
			for (int i = 0; i < dgChiavi.Rows.Count; i++)
				{
				if (dgChiavi.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
					{
					this.dgChiavi.Rows[i].Cells[indicecolonna].Value = false;
					// Unchecking _RAPINA on page 12 resets the matching evento4 entry: scelta_sia
					// 0, and both event codes from the hex text "30".
					if (_pagina == 12 && this.dgChiavi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
						{
                        _index = Convert.ToInt32(this.dgChiavi.Rows[i].Cells["_ID"].Value);
                        _ram.evento4[_index].scelta_sia = 0;
                        _ram.evento4[_index].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[_index].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
						}
					}
				}
			}
		/// <summary>
		/// Toggles every editable cell in the chosen column. A null value reads as false through
		/// Convert.ToBoolean, so it becomes checked.
		/// </summary>
		private void InvertiAll(Object sender, System.EventArgs e)
			{
			int _index = 0;
			for (int i = 0; i < dgChiavi.Rows.Count; i++)
				{
				if (dgChiavi.Rows[i].Cells[indicecolonna].Activation != Activation.NoEdit)
					{
					this.dgChiavi.Rows[i].Cells[indicecolonna].Value = !Convert.ToBoolean(this.dgChiavi.Rows[i].Cells[indicecolonna].Value);
					if (_pagina == 12 && this.dgChiavi.Rows[i].Cells[indicecolonna].Column.Key == "_RAPINA")
						{
                        _index = Convert.ToInt32(this.dgChiavi.Rows[i].Cells["_ID"].Value);
						// The evento4 update follows the cell's new value, using the same 27/"2A"
						// and 0/"30" pairs as SelectAll and DeSelectAll.
						if (Convert.ToBoolean(this.dgChiavi.Rows[i].Cells[indicecolonna].Value))
							{
                            _ram.evento4[_index].scelta_sia = 27;
                            _ram.evento4[_index].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[_index].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
							}
						else
							{
                            _ram.evento4[_index].scelta_sia = 0;
                            _ram.evento4[_index].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[_index].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
							}
						}
					}
				}
			}
		/// <summary>
		/// Rebuilds the check-column context menu with three localised items: select all, deselect
		/// all and invert. Clearing first stops the items from piling up when the menu is
		/// configured again.
		/// </summary>
		private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
			{

			contextMenu.Items.Clear();

			// *** Testo ***
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali, 0, true)/*Seleziona tutto*/, imageList2.Images[1], new System.EventHandler(this.SelectAll));
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali, 0, true)/*Deseleziona tutto*/, imageList2.Images[3], new System.EventHandler(this.DeSelectAll));
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali, 0, true)/*Inverti selezione*/, imageList2.Images[5], new System.EventHandler(this.InvertiAll));
			}

		/// <summary>
		/// Copies an edited description into _ram only while the grid has an active cell. The row
		/// index is used directly as the key index, as StructToForm lays the rows out.
		/// </summary>
		private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
			{
			if (this.dgChiavi.ActiveCell != null)
				{
				if (e.Cell.Column.Key == "_DESCRIZIONE")
					{
					UInt32 indice = Convert.ToUInt32(e.Cell.Row.Index);
					_ram.Descrizioni.chiavi[indice].descrizione = Convert.ToString(e.Cell.Value);
					}
				}
			}

		/// <summary>
		/// Decides whether the pointer is over a header of an editable check-box column, and
		/// records that column in indicecolonna for the bulk menu handlers. It returns true only
		/// when the first row's editor for that column is a CheckEditor and the data-source column
		/// is not ReadOnly. Every other path, including any exception, sets indicecolonna to -1 and
		/// returns false.
		/// </summary>
		private bool isColumnCheckHeaderClick(object sender)
			{
			try
				{
				ColumnHeader header = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(ColumnHeader)) as ColumnHeader;

				if (header != null)
					{
					if (this.dgChiavi.Rows[0].Cells[header.Column.Index].EditorResolved is CheckEditor)
						{
						if (this.ultraDataSource1.Band.Columns[header.Column.Index].ReadOnly == DefaultableBoolean.True)
							{
							indicecolonna = -1;
							return false;
							}
						else
							{
							indicecolonna = header.Column.Index;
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
		/// Returns true when the last UI element the pointer entered belongs to a column header.
		/// Any exception counts as false.
		/// </summary>
		private bool isColumnHeaderClick(object sender)
			{
			try
				{
				ColumnHeader header = ((UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(ColumnHeader)) as ColumnHeader;

				if (header != null)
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
		/// <summary>
		/// Copies the settings of key Sorg onto key Dest inside _ram: areas, option bits, timer,
		/// and the type and parameter of macro_chiave and macro_chiave1 to macro_chiave7. Abilitato
		/// and the description are left as they were.
		/// </summary>
		private void CopiaChiavi(int Sorg, int Dest)
			{
			this._ram.Chiavi[Dest].aree = this._ram.Chiavi[Sorg].aree;
			this._ram.Chiavi[Dest].macro_chiave.tipo = this._ram.Chiavi[Sorg].macro_chiave.tipo;
			this._ram.Chiavi[Dest].opzioni.byte_opzioni = this._ram.Chiavi[Sorg].opzioni.byte_opzioni;
			this._ram.Chiavi[Dest].timer = this._ram.Chiavi[Sorg].timer;
			this._ram.Chiavi[Dest].macro_chiave.parametro = this._ram.Chiavi[Sorg].macro_chiave.parametro;
			this._ram.Chiavi[Dest].macro_chiave.tipo = this._ram.Chiavi[Sorg].macro_chiave.tipo;
			this._ram.Chiavi[Dest].macro_chiave1.parametro = this._ram.Chiavi[Sorg].macro_chiave1.parametro;
			this._ram.Chiavi[Dest].macro_chiave1.tipo = this._ram.Chiavi[Sorg].macro_chiave1.tipo;
			this._ram.Chiavi[Dest].macro_chiave2.parametro = this._ram.Chiavi[Sorg].macro_chiave2.parametro;
			this._ram.Chiavi[Dest].macro_chiave2.tipo = this._ram.Chiavi[Sorg].macro_chiave2.tipo;
			this._ram.Chiavi[Dest].macro_chiave3.parametro = this._ram.Chiavi[Sorg].macro_chiave3.parametro;
			this._ram.Chiavi[Dest].macro_chiave3.tipo = this._ram.Chiavi[Sorg].macro_chiave3.tipo;
			this._ram.Chiavi[Dest].macro_chiave4.parametro = this._ram.Chiavi[Sorg].macro_chiave4.parametro;
			this._ram.Chiavi[Dest].macro_chiave4.tipo = this._ram.Chiavi[Sorg].macro_chiave4.tipo;
			this._ram.Chiavi[Dest].macro_chiave5.parametro = this._ram.Chiavi[Sorg].macro_chiave5.parametro;
			this._ram.Chiavi[Dest].macro_chiave5.tipo = this._ram.Chiavi[Sorg].macro_chiave5.tipo;
			this._ram.Chiavi[Dest].macro_chiave6.parametro = this._ram.Chiavi[Sorg].macro_chiave6.parametro;
			this._ram.Chiavi[Dest].macro_chiave6.tipo = this._ram.Chiavi[Sorg].macro_chiave6.tipo;
			this._ram.Chiavi[Dest].macro_chiave7.parametro = this._ram.Chiavi[Sorg].macro_chiave7.parametro;
			this._ram.Chiavi[Dest].macro_chiave7.tipo = this._ram.Chiavi[Sorg].macro_chiave7.tipo;
			}
		/// <summary>
		/// Both strings must hold integer key indices. Convert.ToInt32 throws on non-numeric text.
		/// </summary>
		private void DoCopy(string Sorg, string Dest)
			{
			this.CopiaChiavi(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
			}
		/// <summary>
		/// Paste handler. It copies only when both indices are set and differ, so a key is never
		/// copied onto itself. The grid is then rebuilt so that it shows the copied values.
		/// </summary>
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
			{
			if (this.sKeyCopy != "" && this.sKeyPaste != "" && this.sKeyCopy != this.sKeyPaste)
				{
				DoCopy(this.sKeyCopy, this.sKeyPaste);
				this.StructToForm();
				}
			}
		/// <summary>
		/// Copy handler. FormToStruct runs first so that the source key in _ram reflects pending
		/// grid edits. It stores the active row index as the source and clears any previous
		/// destination.
		/// </summary>
		private void toolStripMenuItem1_Click(object sender, EventArgs e)
			{
			FormToStruct();
			this.sKeyCopy = Convert.ToString(this.dgChiavi.ActiveRow.Index);
			this.sKeyPaste = "";
			}
		/// <summary>
		/// Rebuilds the key context menu with a copy item and a paste item. Both texts come from
		/// string 9319, with a different second argument, and use the images of pbCopy and pbPaste.
		/// </summary>
		private void ConfiguraContextMenuChiavi(ref ContextMenuStrip contextMenu)
			{

			contextMenu.Items.Clear();

			// *** Testo ***
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 102, true)/*Sorgente record da copiare*/, this.pbCopy.Image, new System.EventHandler(this.toolStripMenuItem1_Click));
			contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9319, _datiglob.StringheGlobali, 100, true)/*Destinazione record da sovrascrivere*/, this.pbPaste.Image, new System.EventHandler(this.toolStripMenuItem2_Click));
			}
		#endregion Metodi privati
		}
	}
