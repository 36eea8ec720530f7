/*
 * Moves output settings between the _ram structure and the dgUscite grid, and sends one page of
 * _ram to the panel. StructToFormUscite fills ultraDataSource1 with three of the fixed outputs and
 * with each physical output or combinator terminal. It tags each row's _ID as -(i+1) for a fixed
 * output or as the terminal index, then locks dimmer, relay-use and no-deactivation cells where
 * they do not apply. formToStructUscite walks the grid back and uses the sign of _ID to choose
 * between _ram.Uscite and _ram.Terminali. It reads most cells by position, so they must keep the
 * order in which values are added on load. ToCom calls FormToStruct first, then opens a Comm,
 * checks the firmware revision, turns programming on, writes the data chosen by _pagina, and
 * finally turns programming off and closes the connection.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

using globaldef;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;

using myLib;

namespace Centrale6
{
	public partial class Living_Uscite : Form
	{
	// ################################ FUNZIONI AUSILIARIE ####################################

	private void StructToFormUscite_40()
	{
		UInt16 pos_logici;
		Byte j;
		// Filled by ref from Trova_Device_OrdDevice_Corrispondente for each terminal; they start
		// at -1 and are not reset between terminals.
		Int16 num_disposit = -1;
		Int16 num_ingr_uscite_tot = -1;
		Int16 num_ingr_uscite_porta = -1;
		
		
		// Clearing first means that calling this again rebuilds the list instead of appending a
		// second copy of every row.
		ultraDataSource1.Rows.Clear();
		for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
		{
			// Only fixed outputs 0, 1 and 3 get a row; index 2 and any higher index are skipped,
			// even though the switch has cases for 2 and 4.
			if (i == 0 || i == 1 || i == 3)
			{
				j = 0;
				// Places fixed output i after the logical terminals, at MAX_NUM_TERMINALI_LOGICI +
				// i; for example, i = 3 gives MAX_NUM_TERMINALI_LOGICI + 3. It indexes this
				// output's bit in VettoreAltreOpzioniUscite.
				switch(i)
				{
					case 0:
						pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
						break;
						
					case 1:
						pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
						break;
					
					case 2:
						pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
						break;
					
					case 3:
						pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
						break;
					
					case 4:
						pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
						break;
						
					default:
						pos_logici = 0;
						break;
				}

				// This value order fixes the cell positions that formToStructUscite_40 reads back:
				// 1 description, 3 monostable time, 4 a constant 0, 5 to 12 bits 0 to 7 of
				// opt_out.opzioni, 13 bit 0 of VettoreAltreOpzioniUscite, then _ID. _ID is -(i+1),
				// so output 0 gets -1 and output 3 gets -4, which keeps fixed rows apart from
				// terminal indexes 0 and up. The type comes from tipizzazioni_terminale at
				// MAX_NUM_TERMINALI + i.
				ultraDataSource1.Rows.Add(new object[] {	_myMainForm.imageListVarie.Images[0],
															_ram.Descrizioni.uscitefisse[i].descrizione,
															_ram.Descrizioni.uscitefisse[i].descrizione,
															_ram.Uscite[i].tempo_mono_300,
															j,  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,0),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,1),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,2),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,3),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,4),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,5),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,6),  
															myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni,7), 
															myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[pos_logici],0), 
															((i + 1) * -1),
															myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,100,true),
															myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,101,true),
															myLib.StringheFunct.CercaStringa(30071,_datiglob.StringheGlobali,102,true),
															_ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita });
			}
		}

		// Terminal rows follow the fixed-output rows, in terminal index order.
		for(int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
		{
			if(_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2) // uscita o combinatore
			{
				// A terminal that isTerminaleNebbiogeno reports as true gets no row at all.
				if (general.isTerminaleNebbiogeno(i)==false)
				{
                    j = 0;
					// Uses the same layout as the fixed rows. Cell 1 holds the logical
					// description, cell 2 the physical one, and _ID is the terminal index itself.
					ultraDataSource1.Rows.Add(new object[] {	_myMainForm.imageListVarie.Images[0],
																_ram.Descrizioni.logici[i].descrizione,
																_ram.Descrizioni.fisici[i].descrizione,
																_ram.Terminali[i].tempo_mono_300,
																j,  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,0), 
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,1),  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,2),  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,3),  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,4),  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,5),  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,6),  
																myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni,7), 
																myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[i],0), 
																i,
																myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,100,true),
																myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,101,true),
																myLib.StringheFunct.CercaStringa(30071,_datiglob.StringheGlobali,102,true),
																_ram.tipizzazioni_terminale[i].tipo_uscita });
					// Takes the index of the last grid row as the row just added for terminal i,
					// and hands it to the shutter and fog setup so they can adjust that row.
					int pos = dgUscite.Rows.Count - 1;
					// Resolves terminal i into a device number and input/output counts for the
					// customer's firmware and model. The three ref variables return them, and they
					// go on to InizializzaTapparelle together with the terminal type.
					general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, System.Convert.ToByte(_Cliente.Modello), System.Convert.ToInt16(i), ref num_disposit, ref num_ingr_uscite_porta, ref num_ingr_uscite_tot);
					InizializzaTapparelle(num_disposit, num_ingr_uscite_porta, num_ingr_uscite_tot, _ram.Terminali[i].tipo_term, pos);
					InizializzaNebbiogeni(Convert.ToInt16(i), pos);
				}
			}
		}

		// Runs after all rows exist, so it covers fixed outputs and terminals alike. _ID is passed
		// unchanged, so it is negative for fixed outputs.
		for (UInt32 i = 0; i < dgUscite.Rows.Count; i++)
		{
			// When isUscitaDimmerValida rejects a row's output, that row's dimmer and relay-use
			// cells are disabled and shaded.
			if (general.isUscitaDimmerValida(_Cliente.Firmware, _ram, Convert.ToInt32(dgUscite.Rows[(int)i].Cells["_ID"].Value), _Cliente.Modello) == false)
			{
				dgUscite.Rows[(int)i].Cells["_DIMMER"].Activation = Activation.Disabled;
				dgUscite.Rows[(int)i].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
				dgUscite.Rows[(int)i].Cells["_USO_RELE"].Activation = Activation.Disabled;
				dgUscite.Rows[(int)i].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
			}
			// A monostable row has no-deactivation cleared and locked, so no row loaded here has
			// both options on.
			if (Convert.ToBoolean(dgUscite.Rows[(int)i].Cells["_MONOSTRABILE"].Value) == true)
			{
				dgUscite.Rows[(int)i].Cells["_NO_DISATT"].Value = false;
				dgUscite.Rows[(int)i].Cells["_NO_DISATT"].Activation = Activation.Disabled;
				dgUscite.Rows[(int)i].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
			}
		}
	}

	private void StructToFormUscite()
	{
		string Firmware_PKG;

		// Needs a firmware string of at least three characters; for example, "4.0.12" gives "4.0".
		Firmware_PKG = _Cliente.Firmware.Substring(0, 3);
		
		// Both branches call StructToFormUscite_40, so every firmware prefix gets the same grid.
		if(Firmware_PKG == "4.0" || Firmware_PKG == "5.0")
		{
			StructToFormUscite_40();
            return;
		}
		StructToFormUscite_40();
	}
	
	/// <summary>
	/// This routine writes the grid back into _ram, matching each row to its target by the _ID
	/// cell. A row that throws is skipped, the remaining rows are still written, and the error
	/// is shown once the loop ends.
	/// </summary>
	private void formToStructUscite_40()
	{
		int i;
		// Holds only the last message; when several rows fail, each new message overwrites the one
		// before.
		string errore = null;
		try
		{
			UInt16 pos_logici;	
			for (UInt32 j = 0; j < dgUscite.Rows.Count; j++)
			{
				try
				{
				i = Convert.ToInt32(dgUscite.Rows[(int)j].Cells["_ID"].Value);
				// A negative _ID marks a fixed output; for example, -4 decodes to (4) - 1 = 3,
				// reversing the -(i+1) set on load.
				if (i < 0)
				{
					i = (i * -1) - 1;
					// Fields are assigned one at a time, so a row that throws partway keeps
					// whatever was written before the failing cell.
					_ram.Descrizioni.uscitefisse[i].descrizione = Convert.ToString(dgUscite.Rows[(int)j].Cells[1].Value);
					// Convert.ToUInt32 and Convert.ToUInt16 throw OverflowException on negative or
					// out-of-range times; the row is then skipped and the error shown after the loop.
					_ram.Uscite[i].tempo_mono_300 = Convert.ToUInt32(dgUscite.Rows[(int)j].Cells[3].Value);
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 0, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[5].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 1, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[6].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 2, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[7].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 3, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[8].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 4, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[9].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 5, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[10].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 6, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[11].Value));
					_ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 7, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[12].Value));
					
					// Same mapping as on load. An _ID below -5 decodes to an i above 4 and falls
					// to slot 0.
					switch(i)
					{
						case 0:
							pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
							break;
							
						case 1:
							pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
							break;
						
						case 2:
							pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
							break;
						
						case 3:
							pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
							break;
						
						case 4:
							pos_logici = Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
							break;
							
						default:
							pos_logici = 0;
							break;
					}
					_ram.VettoreAltreOpzioniUscite[pos_logici] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[pos_logici], 0, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[13].Value));
					// The type is stored at pos_logici, that is MAX_NUM_TERMINALI_LOGICI + i.
					_ram.tipizzazioni_terminale[pos_logici].tipo_uscita = Convert.ToByte(dgUscite.Rows[(int)j].Cells["_TIPOLOGIA"].Value);
				}
				else
				{
					// For terminal rows, _ID indexes Terminali, Descrizioni.logici,
					// VettoreAltreOpzioniUscite and tipizzazioni_terminale directly. Only the
					// logical description in cell 1 is written; the physical description in cell 2
					// is not.
					i = Convert.ToInt32(dgUscite.Rows[(int)j].Cells["_ID"].Value);
					_ram.Descrizioni.logici[i].descrizione = Convert.ToString(dgUscite.Rows[(int)j].Cells[1].Value);
					_ram.Terminali[i].tempo_mono_300 = Convert.ToUInt16(dgUscite.Rows[(int)j].Cells[3].Value);
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 0, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[5].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 1, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[6].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 2, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[7].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 3, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[8].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 4, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[9].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 5, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[10].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 6, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[11].Value));
					_ram.Terminali[i].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[i].opt_out.opzioni, 7, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[12].Value));
					_ram.VettoreAltreOpzioniUscite[i] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[i], 0, Convert.ToBoolean(dgUscite.Rows[(int)j].Cells[13].Value));
					_ram.tipizzazioni_terminale[i].tipo_uscita = Convert.ToByte(dgUscite.Rows[(int)j].Cells["_TIPOLOGIA"].Value);
				}
				}
				catch(Exception ex)
				{
					// Catching here, inside the loop, lets the remaining rows still be written.
					errore = ex.Message;
				}
			}
		}
		catch(Exception ex)
		{
			// Catches failures outside the per-row block, such as reading the grid's rows.
			errore = ex.Message;
		}
		if (errore != null)
		{
			MessageBox.Show(errore);
		}
	}

	private void formToStructUscite()
	{
		String Firmware_PKG;
		
		// Same three-character prefix test as StructToFormUscite; both branches call the same _40
		// method.
		Firmware_PKG = _Cliente.Firmware.Substring(0,3);

		if(Firmware_PKG == "4.0" || Firmware_PKG == "5.0")
		{
			formToStructUscite_40();
		}
		else
		{
			formToStructUscite_40();
		}
	}

	
	/// <summary>
	/// Draws _testo inside Rect in 8-point Microsoft Sans Serif with an opaque black brush.
	/// DirectionVertical makes the text run vertically.
	/// </summary>
	public static void DisegnaTestoOrizzontale(string _testo,Graphics graf,ref globaldef.globaldatatype.StringheGlobaliType stringhe,Rectangle Rect)
	{
		string invalidato = _testo;
		Font ocrFont = new Font(new FontFamily("Microsoft Sans Serif"), 8, FontStyle.Regular, GraphicsUnit.Point);
		PointF point = new PointF(Rect.Location.X, Rect.Location.Y);
		StringFormat formato = new StringFormat();
		SolidBrush brush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
		
		formato.FormatFlags = StringFormatFlags.DirectionVertical;
		graf.DrawString(invalidato,
						ocrFont,
						brush,
						Rect,
						formato);
	}
	
	private void ToCom()
	{
		Comm _com;
		
		// The wait cursor is restored at the end, or in a catch block when a write throws.
		Cursor = System.Windows.Forms.Cursors.WaitCursor;
		
		// Runs before any Comm is created, so whatever FormToStruct copies into _ram is what gets
		// sent.
		FormToStruct();
		
		
		// Every numbered case follows one pattern: a new Comm with 0 as its fourth argument, a
		// firmware revision check, programming ON, then chained writes where each step runs only
		// if the previous one returned true. Pages with no case, such as 4, 10 and 11, go to
		// default.
		switch (_pagina)
		{
			case 1 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				// A failed revision check closes the connection and returns at once, skipping the
				// OFF command and the cursor reset at the end.
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					if(_com.ScriviPartizioni(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
					{
						_com.ScriviDescrizioniAree(ref _ram, 65535, ref this.toolStripProgressBar1);
					}
				}
				catch(Exception)
				{
					// The exception only resets the cursor; break still reaches the OFF command
					// and connection close after the switch.
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 2 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
                    if(_com.ScriviModiInserimento(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
					{
						_com.ScriviDescrizioniModins(ref _ram, 65535, ref this.toolStripProgressBar1);
					}
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 3 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					_com.ScriviMacro(ref _ram, 65535, ref this.toolStripProgressBar1);
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 5 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					if(_com.ScriviCodici(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
					{
						_com.ScriviDescrizioniCodici(ref _ram,65535, ref this.toolStripProgressBar1);
					}
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 6 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					if(_com.ScriviChiavi(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
					{
						_com.ScriviDescrizioniChiavi(ref _ram, 65535, ref this.toolStripProgressBar1);
					}
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 7 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					if(_com.ScriviTimer(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
					{
						_com.ScriviDescrizioniTimers(ref _ram, 65535, ref this.toolStripProgressBar1);
					}
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 8 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					// The event group _dettaglio is always written. Programmable events, counters,
					// timers and their descriptions follow only when _dettaglio is
					// IDX_PROGRAMMABILE.
					_com.ScriviGruppoEventi(ref _ram, Convert.ToInt16(_dettaglio), ref this.toolStripProgressBar1);
					
					if(_dettaglio == general.IDX_PROGRAMMABILE)
					{
						if(_com.ScriviEventiProgrammabili(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
						{
							if(_com.ScriviContatori(ref _ram, ref this.toolStripProgressBar1) == true)
							{
								if(_com.ScriviTemporizzatori(ref _ram, ref this.toolStripProgressBar1) == true)
								{
									_com.ScriviDescrizioniEvProg(ref _ram, 65535, ref this.toolStripProgressBar1);
								}
							}
						}
					}
				}
				catch( Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 9 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					// Telephone numbers, their descriptions, telephone info and telephone
					// parameters are written in that order, each only after the previous step
					// succeeded.
					if(_com.ScriviTelefono(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
					{
						if(_com.ScriviDescrizioniNumtel(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
						{
							if(_com.ScriviInfoTelefono(_ram) == true)
							{
								_com.ScriviParametriTelefono(ref _ram, ref this.toolStripProgressBar1);
							}
						}
					}
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			case 12 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					// Terminals, expander configuration, generic terminal programming and radio
					// expander are written in that order, each only after the previous step
					// succeeded.
					if(_com.ScriviTerminali(ref _ram, ref this.toolStripProgressBar1) == true)
					{
						if(_com.ScriviConfigurazioneExpander(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
						{
							if(_com.ScriviPrgGenericTerm(ref _ram, 65535, ref this.toolStripProgressBar1) == true)
							{
								_com.ScriviRadioExpander(ref _ram, 65535);
							}
						}
					}
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;
			
			case 13 :
				_com = new Comm(_ram, _datiglob, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				try
				{
					_com.Programmazione_ON_OFF("ON");
					// Writes only the terminals, without the expander and generic-terminal steps
					// that page 12 adds.
					_com.ScriviTerminali(ref _ram, ref this.toolStripProgressBar1);
				}
				catch(Exception)
				{
					Cursor = System.Windows.Forms.Cursors.Default;
				}
				break;

			default : //Messaggi
				// Unlike every numbered case, this one passes 1 as the fourth Comm argument.
				_com = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (_com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
					_com.ChiudiConnessione();
					return;
				}
				// If VerificaPresenzaVox returns false, the method returns without sending OFF,
				// after closing the connection.
				if (_com.VerificaPresenzaVox() == false)
				{
					_com.ChiudiConnessione();
					Cursor = System.Windows.Forms.Cursors.Default;
					this.AbilitaDisabilitaOperazioni(0);
					return;
				}
				
				this.toolStripProgressBar1.Visible = true;
				this.toolStripProgressBar1.Minimum = 0;
				// The maximum is the grid's row count, because the bar advances one step per row
				// whether or not that row is sent.
				this.toolStripProgressBar1.Maximum = this.dgUscite.Rows.Count;
				this.toolStripProgressBar1.Value = 0;
				
				foreach (UltraGridRow currentRow in this.dgUscite.Rows)
				{
					// Rows whose third cell converts to true are sent. Cell 3 holds a 1-based
					// number, so a value of 5 writes message index 4. Programming ON is sent again
					// before each message.
					if (Convert.ToBoolean(currentRow.Cells[2].Value) == true)
					{
						_com.Programmazione_ON_OFF("ON");
						_com.ScriviMessaggi(ref _ram, Convert.ToInt32(currentRow.Cells[3].Value) - 1, ref this.toolStripProgressBar1);
					}
					this.toolStripProgressBar1.Value++;
					// DoEvents lets the form repaint and the progress bar update between messages.
					Application.DoEvents();
				}
				
				this.toolStripProgressBar1.Visible = false;
				
				break;
		}
		// Reached after every case's break, including after a caught exception, so programming is
		// switched off and the connection closed whenever a case completes.
		if (_com != null)
		{
			_com.Programmazione_ON_OFF("OFF");
			_com.ChiudiConnessione();
		}
		Cursor = System.Windows.Forms.Cursors.Default;
	}
	}
}
