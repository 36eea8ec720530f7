/*
 * Keeps the voice-message layout of an event form in step with its controls, and moves the event
 * data to and from the panel. AggiornaPannelloSchema redraws a grid of picture boxes for automatic
 * and manual dialling and sets each box's Tag to 1 when it is active. PlayOutMsg reads those Tags
 * to fill BufferMessaggiPlay, and timerPLAYOUT plays that queue one message per tick, waiting each
 * message's stored length before the next. The toolbar handlers copy the form into _ram and write
 * it through Comm, or read through Comm and copy _ram back into the form. Programmable events
 * bring extra blocks into both transfers, and edits to key controls are flagged in
 * DCampiModificati by control name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Centrale6
{
	public partial class Living_Evento : Form
	{
		/// <summary>
		/// Rebuilds the message grid from chkCombinatoreAuto, the three message combos and
		/// chkInviaIndirizzo. A box with Tag 1 is one PlayOutMsg will queue. A box that shows the
		/// pbOKDIS image is visible but has the default cursor, no double-click handler and Tag 0.
		/// </summary>
		private void AggiornaPannelloSchema()
		{
			// The panel stays hidden while the fifteen boxes change and is shown again at the end,
			// so the user never sees a half-updated grid.
			this.tableLayoutPanel1.Visible = false;
			this.pbAutEvTipo.Visible = false;
			this.pbAutEvTipo.Cursor = Cursors.Default;
			this.pbAutEvMA.Visible = false;
			this.pbAutEvMA.Cursor = Cursors.Default;
			this.pbAutEvMB.Visible = false;
			this.pbAutEvMB.Cursor = Cursors.Default;
			this.pbAutEvIND.Visible = false;
			this.pbAutEvIND.Cursor = Cursors.Default;
			this.pbAutRipRip.Visible = false;
			this.pbAutRipRip.Cursor = Cursors.Default;
			this.pbAutRipTipo.Visible = false;
			this.pbAutRipTipo.Cursor = Cursors.Default;
			this.pbAutRipMA.Visible = false;
			this.pbAutRipMA.Cursor = Cursors.Default;
			this.pbAutRipMB.Visible = false;
			this.pbAutRipMB.Cursor = Cursors.Default;
			this.pbAutRipIND.Visible = false;
			this.pbAutRipIND.Cursor = Cursors.Default;
			this.pbManEvTipo.Visible = false;
			this.pbManEvTipo.Cursor = Cursors.Default;
			this.pbManEvMB.Visible = false;
			this.pbManEvMB.Cursor = Cursors.Default;
			this.pbManEvIND.Visible = false;
			this.pbManEvIND.Cursor = Cursors.Default;
			this.pbManRipMA.Visible = false;
			this.pbManRipMA.Cursor = Cursors.Default;
			this.pbManRipMB.Visible = false;
			this.pbManRipMB.Cursor = Cursors.Default;
			this.pbManRipIND.Visible = false;
			this.pbManRipIND.Cursor = Cursors.Default;
			// Every Tag goes back to 0 here, so only the branches below can mark a box as active.
			// A box left from the other mode therefore can't be queued.
			this.pbAutEvTipo.Tag = 0;
			this.pbAutEvMA.Tag = 0;
			this.pbAutEvMB.Tag = 0;
			this.pbAutEvIND.Tag = 0;
			this.pbAutRipRip.Tag = 0;
			this.pbAutRipTipo.Tag = 0;
			this.pbAutRipMA.Tag = 0;
			this.pbAutRipMB.Tag = 0;
			this.pbAutRipIND.Tag = 0;
			this.pbManEvTipo.Tag = 0;
			this.pbManEvMB.Tag = 0;
			this.pbManEvIND.Tag = 0;
			this.pbManRipMA.Tag = 0;
			this.pbManRipMB.Tag = 0;
			this.pbManRipIND.Tag = 0;
			// In automatic mode both rows are filled, Ev and Rip, and pbAutRipRip is always
			// active.
			if (this.chkCombinatoreAuto.Checked)
			{
				this.pbAutRipRip.Visible = true;
				this.pbAutRipRip.Cursor = Cursors.Hand;
				// Removing the handler before adding it keeps exactly one DoubleClick
				// subscription, however many times this refresh runs. Without the removal, each
				// refresh would add one more call of CaricaInfoMessaggi.
				this.pbAutRipRip.DoubleClick -= this.CaricaInfoMessaggi;
				this.pbAutRipRip.DoubleClick += this.CaricaInfoMessaggi;
				this.pbAutRipRip.Tag = 1;
				// A combo value of 0 means no message is chosen. The else branch then shows the
				// disabled image and drops the handler.
				if (Convert.ToInt32(this.cmbMessaggioTipo.Value) != 0)
				{
					this.pbAutEvTipo.Image = this.pbOK.Image;
					this.pbAutRipTipo.Image = this.pbOK.Image;
					this.pbAutEvTipo.Visible = true;
					this.pbAutRipTipo.Visible = true;
					this.pbAutEvTipo.Cursor = Cursors.Hand;
					this.pbAutRipTipo.Cursor = Cursors.Hand;
					this.pbAutEvTipo.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipTipo.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvTipo.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutRipTipo.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutEvTipo.Tag = 1;
					this.pbAutRipTipo.Tag = 1;
				}
				else
				{
					this.pbAutEvTipo.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipTipo.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvTipo.Image = this.pbOKDIS.Image;
					this.pbAutRipTipo.Image = this.pbOKDIS.Image;
					this.pbAutEvTipo.Visible = true;
					this.pbAutRipTipo.Visible = true;
					this.pbAutEvTipo.Cursor = Cursors.Default;
					this.pbAutRipTipo.Cursor = Cursors.Default;
				}
				if (Convert.ToInt32(this.cmbMessaggioA.Value) != 0)
				{
					this.pbAutEvMA.Image = this.pbOK.Image;
					this.pbAutRipMA.Image = this.pbOK.Image;
					this.pbAutEvMA.Visible = true;
					this.pbAutRipMA.Visible = true;
					this.pbAutEvMA.Cursor = Cursors.Hand;
					this.pbAutRipMA.Cursor = Cursors.Hand;
					this.pbAutEvMA.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipMA.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvMA.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutRipMA.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutEvMA.Tag = 1;
					this.pbAutRipMA.Tag = 1;
				}
				else
				{
					this.pbAutEvMA.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipMA.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvMA.Image = this.pbOKDIS.Image;
					this.pbAutRipMA.Image = this.pbOKDIS.Image;
					this.pbAutEvMA.Visible = true;
					this.pbAutRipMA.Visible = true;
					this.pbAutEvMA.Cursor = Cursors.Default;
					this.pbAutRipMA.Cursor = Cursors.Default;
				}
				if (Convert.ToInt32(this.cmbMessaggioB.Value) != 0)
				{
					this.pbAutEvMB.Image = this.pbOK.Image;
					this.pbAutRipMB.Image = this.pbOK.Image;
					this.pbAutEvMB.Visible = true;
					this.pbAutRipMB.Visible = true;
					this.pbAutEvMB.Cursor = Cursors.Hand;
					this.pbAutRipMB.Cursor = Cursors.Hand;
					this.pbAutEvMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvMB.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutRipMB.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutEvMB.Tag = 1;
					this.pbAutRipMB.Tag = 1;
				}
				else
				{
					this.pbAutEvMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvMB.Image = this.pbOKDIS.Image;
					this.pbAutRipMB.Image = this.pbOKDIS.Image;
					this.pbAutEvMB.Visible = true;
					this.pbAutRipMB.Visible = true;
					this.pbAutEvMB.Cursor = Cursors.Default;
					this.pbAutRipMB.Cursor = Cursors.Default;
				}
				// Address boxes appear only when the option is checked. Their image is never set
				// here, so they keep whatever image they already have.
				if (this.chkInviaIndirizzo.Checked)
				{
					this.pbAutEvIND.Visible = true;
					this.pbAutRipIND.Visible = true;
					this.pbAutEvIND.Cursor = Cursors.Hand;
					this.pbAutRipIND.Cursor = Cursors.Hand;
					this.pbAutEvIND.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutRipIND.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbAutEvIND.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutRipIND.DoubleClick += this.CaricaInfoMessaggi;
					this.pbAutEvIND.Tag = 1;
					this.pbAutRipIND.Tag = 1;
				}
			}
			else
			{
				// In manual mode the layout is not symmetric: Tipo appears only in the Ev row, MA
				// only in the Rip row, and MB in both rows.
				if (Convert.ToInt32(this.cmbMessaggioTipo.Value) != 0)
				{
					this.pbManEvTipo.Image = this.pbOK.Image;
					this.pbManEvTipo.Visible = true;
					this.pbManEvTipo.Cursor = Cursors.Hand;
					this.pbManEvTipo.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManEvTipo.DoubleClick += this.CaricaInfoMessaggi;
					this.pbManEvTipo.Tag = 1;
				}
				else
				{
					this.pbManEvTipo.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManEvTipo.Image = this.pbOKDIS.Image;
					this.pbManEvTipo.Cursor = Cursors.Default;
					this.pbManEvTipo.Visible = true;
				}
				if (Convert.ToInt32(this.cmbMessaggioA.Value) != 0)
				{
					this.pbManRipMA.Image = this.pbOK.Image;
					this.pbManRipMA.Visible = true;
					this.pbManRipMA.Cursor = Cursors.Hand;
					this.pbManRipMA.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManRipMA.DoubleClick += this.CaricaInfoMessaggi;
					this.pbManRipMA.Tag = 1;
				}
				else
				{
					this.pbManRipMA.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManRipMA.Image = this.pbOKDIS.Image;
					this.pbManRipMA.Cursor = Cursors.Default;
					this.pbManRipMA.Visible = true;
				}
				if (Convert.ToInt32(this.cmbMessaggioB.Value) != 0)
				{
					this.pbManEvMB.Image = this.pbOK.Image;
					this.pbManRipMB.Image = this.pbOK.Image;
					this.pbManEvMB.Visible = true;
					this.pbManRipMB.Visible = true;
					this.pbManEvMB.Cursor = Cursors.Hand;
					this.pbManRipMB.Cursor = Cursors.Hand;
					this.pbManEvMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManRipMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManEvMB.DoubleClick += this.CaricaInfoMessaggi;
					this.pbManRipMB.DoubleClick += this.CaricaInfoMessaggi;
					this.pbManEvMB.Tag = 1;
					this.pbManRipMB.Tag = 1;
				}
				else
				{
					this.pbManEvMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManRipMB.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManEvMB.Image = this.pbOKDIS.Image;
					this.pbManRipMB.Image = this.pbOKDIS.Image;
					this.pbManEvMB.Visible = true;
					this.pbManRipMB.Visible = true;
					this.pbManEvMB.Cursor = Cursors.Default;
					this.pbManRipMB.Cursor = Cursors.Default;
				}
				if (this.chkInviaIndirizzo.Checked)
				{
					this.pbManEvIND.Visible = true;
					this.pbManRipIND.Visible = true;
					this.pbManEvIND.Cursor = Cursors.Hand;
					this.pbManRipIND.Cursor = Cursors.Hand;
					this.pbManEvIND.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManRipIND.DoubleClick -= this.CaricaInfoMessaggi;
					this.pbManEvIND.DoubleClick += this.CaricaInfoMessaggi;
					this.pbManRipIND.DoubleClick += this.CaricaInfoMessaggi;
					this.pbManEvIND.Tag = 1;
					this.pbManRipIND.Tag = 1;
				}
			}
			// The panel is shown again only after every box has its final state.
			this.tableLayoutPanel1.Visible = true;
		}

		/// <summary>
		/// When automatic mode is toggled on a single-program form, proposes a default for
		/// cmbMessaggioB from the event's position in its category. On a multi-program form both
		/// message combos go back to their first entry instead.
		/// </summary>
		private void checkBox21_CheckedChanged(object sender, EventArgs e)
		{
			int messaggio = 0;
			byte offset = 0;
			byte banco = 0;
			short lowerBound = 0;
			short upperBound = 0;
			this.GestisciMessaggiTipo();
			if (!this._isMultiPRG)
			{
				if (this.chkCombinatoreAuto.Checked)
				{
					try
					{
						// Fetches the first and last event index of the event's category. The
						// lower bound turns the absolute event number into a position within the
						// category.
						general.DeterminaLUBound(this._Dettaglio[0], ref lowerBound, ref upperBound);
						offset = 0;
						int partenza;
						if (this._Dettaglio[0] == general.IDX_DISARM_AREA)
						{
							// Disarm-area events always start from the base given by message 445.
							// Other categories use the selected type message.
							partenza = Convert.ToInt32(general.MessaggioPartenza(445, ref banco, this._Cliente.Firmware) - 1);
						}
						else
						{
							partenza = Convert.ToInt32(general.MessaggioPartenza(Convert.ToInt32(this.cmbMessaggioTipo.Value), ref banco, this._Cliente.Firmware) - 1);
						}
						// For these six categories no default is computed, and messaggio stays 0.
						if (this._Dettaglio[0] != general.IDX_TELEFONATA_FALLITA && this._Dettaglio[0] != general.IDX_TIMER && this._Dettaglio[0] != general.IDX_PROGRAMMABILE && this._Dettaglio[0] != general.IDX_PANICO && this._Dettaglio[0] != general.IDX_TEST_PERIODICI && this._Dettaglio[0] != general.IDX_MISCELANNEA)
						{
							// offset is always 0 here. Example: a start of 201 gives partenza 200;
							// with lowerBound 50 and event 53, messaggio = 200 + 3 + 0 + 1 = 204.
							messaggio = Convert.ToInt32(partenza + (this._EVENTO[0] - lowerBound) + offset + 1);
						}
					}
					catch
					{
						// Any failure in the lookup leaves the proposed message at 0, meaning
						// none.
						messaggio = 0;
					}
					if (this._Dettaglio[0] == general.IDX_DISARM_AREA)
					{
						// For disarm-area events a result above 385 is replaced by 0, so no
						// message is selected.
						if (messaggio > 385)
						{
							this.cmbMessaggioB.Value = 0;
						}
						else
						{
							this.cmbMessaggioB.Value = messaggio;
						}
					}
					else
					{
						this.cmbMessaggioB.Value = messaggio;
					}
					// The assigned number may not match any item in the combo. In that case the
					// first entry is selected so the combo never shows an empty value.
					if (this.cmbMessaggioB.Value == null)
					{
						this.cmbMessaggioB.SelectedIndex = 0;
					}
				}
			}
			else
			{
				this.cmbMessaggioA.SelectedIndex = 0;
				this.cmbMessaggioB.SelectedIndex = 0;
			}
			// Records that the auto-dial option was edited, keyed by the checkbox's name.
			this.DCampiModificati[this.chkCombinatoreAuto.Name] = true;
		}

		/// <summary>
		/// Refreshes the message-B options and flags cmbMessaggioTipo as edited.
		/// </summary>
		private void ultraComboEditor3_ValueChanged(object sender, EventArgs e)
		{
			this.GestisciMessaggiB();
			this.DCampiModificati[this.cmbMessaggioTipo.Name] = true;
		}

		/// <summary>
		/// Allows only hexadecimal digits in either case, plus backspace. Any other key is turned
		/// into '0' instead of being dropped, so typing 'G' inserts '0'.
		/// </summary>
		private void ultraTextEditor1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && (e.KeyChar < 'a' || e.KeyChar > 'f') && e.KeyChar != '\b')
			{
				e.KeyChar = '0';
			}
		}

		/// <summary>
		/// Same hexadecimal filter as above: a disallowed key becomes '0'.
		/// </summary>
		private void ultraTextEditor2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && (e.KeyChar < 'a' || e.KeyChar > 'f') && e.KeyChar != '\b')
			{
				e.KeyChar = '0';
			}
		}

		/// <summary>
		/// Same hexadecimal filter: a disallowed key becomes '0'.
		/// </summary>
		private void ultraTextEditor3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || e.KeyChar > '9') && (e.KeyChar < 'A' || e.KeyChar > 'F') && (e.KeyChar < 'a' || e.KeyChar > 'f') && e.KeyChar != '\b')
			{
				e.KeyChar = '0';
			}
		}

		/// <summary>
		/// Finds the position of _EVENTO[0] within its category, counting from 0 up to
		/// MAX_NUM_PROGRAMMABILE - 1. If no position matches, it returns 255. Example: lowerBound
		/// 100 and event 103 give 3.
		/// </summary>
		private byte DeterminaProgrammabile()
		{
			byte result = byte.MaxValue;
			short lowerBound = 0;
			short upperBound = 0;
			// The loop does not stop at a match. The bounds are fetched again on every pass, but
			// they are the same each time.
			for (byte indice = 0; indice < general.MAX_NUM_PROGRAMMABILE; indice += 1)
			{
				general.DeterminaLUBound(this._Dettaglio[0], ref lowerBound, ref upperBound);
				if (lowerBound + indice == this._EVENTO[0])
				{
					result = indice;
				}
			}
			return result;
		}

		/// <summary>
		/// Writes the current event to the panel. The firmware revision check must succeed first,
		/// or the connection is closed and nothing is written.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			Comm comm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(this._myForm));
			base.Cursor = Cursors.WaitCursor;
			bool programmazioneAttiva = false;
			try
			{
				this.AbilitaDisabilitaOperazioni(1);
				// The form is copied into _ram first, because the writes below send data from
				// _ram.
				this.FormToStruct();
				if (!comm.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
				{
					base.Cursor = Cursors.Default;
					comm.ChiudiConnessione();
					this.AbilitaDisabilitaOperazioni(0);
				}
				else
				{
					// Programming mode is turned on before the writes and off afterwards; after an
					// exception it is turned off in the handler below.
					comm.Programmazione_ON_OFF("ON");
					programmazioneAttiva = true;
					if (this._nDev <= 1)
					{
						// The && chain stops at the first failed write. The programmable blocks
						// are sent only after the event itself is written, and only for
						// programmable events with a valid index.
						if (comm.ScriviEventi(ref this._ram, this._EVENTO[0], ref this.toolStripProgressBar1) && this._Dettaglio[0] == general.IDX_PROGRAMMABILE)
						{
							byte programmabile = byte.MaxValue;
							programmabile = this.DeterminaProgrammabile();
							if (programmabile != 255 && comm.ScriviEventiProgrammabili(ref this._ram, programmabile, ref this.toolStripProgressBar1) && comm.ScriviTemporizzatori(ref this._ram, ref this.toolStripProgressBar1) && comm.ScriviDescrizioniEvProg(ref this._ram, programmabile, ref this.toolStripProgressBar1))
							{
								comm.ScriviContatori(ref this._ram, ref this.toolStripProgressBar1);
							}
						}
					}
					else
					{
						// With several devices, the user must confirm before the same write is
						// repeated for each entry of _EVENTO. Answering No writes nothing.
						if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, this._DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
						{
							for (byte indice = 0; indice < this._nDev; indice += 1)
							{
								comm.ScriviEventi(ref this._ram, this._EVENTO[(int)indice], ref this.toolStripProgressBar1);
							}
						}
					}
					this.AbilitaDisabilitaOperazioni(0);
					base.Cursor = Cursors.Default;
					comm.Programmazione_ON_OFF("OFF");
					programmazioneAttiva = false;
				}
			}
			catch (Exception ex)
			{
				this.AbilitaDisabilitaOperazioni(0);
				base.Cursor = Cursors.Default;
				if (programmazioneAttiva)
				{
					try
					{
						comm.Programmazione_ON_OFF("OFF");
					}
					catch (Exception)
					{
					}
				}
				MessageBox.Show(ex.Message);
			}
			// The connection is closed on every path that ends normally or through the handler
			// above.
			comm.ChiudiConnessione();
		}

		/// <summary>
		/// Mirrors the write handler but reads from the panel. After the reads, StructToForm loads
		/// _ram back into the form.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			Comm comm = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 0, true, myLib.general.TrovaFrmMain(this._myForm));
			base.Cursor = Cursors.WaitCursor;
			try
			{
				this.AbilitaDisabilitaOperazioni(1);
				if (!comm.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.Centrale.CodiceInstallatore, ref this._myForm._ActiveTab))
				{
					comm.ChiudiConnessione();
					this.AbilitaDisabilitaOperazioni(0);
					base.Cursor = Cursors.Default;
				}
				else
				{
					if (this._nDev <= 1)
					{
						// Programmable blocks are read only after the event read succeeds, and
						// each read runs only if the one before it succeeded.
						if (comm.LeggiEventi(ref this._ram, this._EVENTO[0], ref this.toolStripProgressBar1) && this._Dettaglio[0] == general.IDX_PROGRAMMABILE)
						{
							byte programmabile = byte.MaxValue;
							programmabile = this.DeterminaProgrammabile();
							if (programmabile != 255 && comm.LeggiEventiProgrammabili(ref this._ram, programmabile, ref this.toolStripProgressBar1) && comm.LeggiTemporizzatori(ref this._ram, ref this.toolStripProgressBar1) && comm.LeggiDescrizioniEvProg(ref this._ram, programmabile, ref this.toolStripProgressBar1))
							{
								comm.LeggiContatori(ref this._ram, ref this.toolStripProgressBar1);
							}
						}
					}
					else
					{
						for (byte indice = 0; indice < this._nDev; indice += 1)
						{
							comm.LeggiEventi(ref this._ram, this._EVENTO[(int)indice], ref this.toolStripProgressBar1);
						}
					}
					// The form is refreshed only on the success path. After an exception the form
					// keeps its old values and no message is shown.
					this.StructToForm();
					this.AbilitaDisabilitaOperazioni(0);
					base.Cursor = Cursors.Default;
				}
			}
			catch (Exception)
			{
				this.AbilitaDisabilitaOperazioni(0);
				base.Cursor = Cursors.Default;
			}
			comm.ChiudiConnessione();
		}

		/// <summary>
		/// Plays message NMsg from the flash image in _ram only if its slot is not empty. Any error
		/// is ignored, so a missing or bad message plays nothing.
		/// </summary>
		private void AscoltaMessaggio(int NMsg)
		{
			new Personal.personalSettings();
			try
			{
				if (!Living_Evento.message_is_void(this._ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, NMsg))
				{
					Living_Evento.play_message(this._ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, NMsg, this._DatiGlobali.path_msg);
					// Lets the form process pending messages while the message plays.
					Application.DoEvents();
				}
			}
			catch
			{
			}
		}

		private void btnTest1_Click(object sender, EventArgs e)
		{
			this.PlayOutMsg(1);
		}

		/// <summary>
		/// Takes the first entry in the queue that is not -1 and sets it to -1, so each queued
		/// message plays once and in order. 32767 means no entry was found, and the timer then
		/// stays stopped.
		/// </summary>
		private void timerPLAYOUT_Tick(object sender, EventArgs e)
		{
			short numeroMessaggio = 32767;
			double durata = 0.0;
			this.timerPLAYOUT.Stop();
			for (int i = 0; i < this.BufferMessaggiPlay.Length; i++)
			{
				if (this.BufferMessaggiPlay[i] != -1)
				{
					numeroMessaggio = this.BufferMessaggiPlay[i];
					this.BufferMessaggiPlay[i] = -1;
					break;
				}
			}
			if (numeroMessaggio != 32767)
			{
				// The stored length is divided by 10, and the next tick waits that many seconds
				// plus 500 ms. Example: a stored value of 25 gives 2.5 s and an interval of 3000
				// ms.
				durata = (double)Living_Evento.load_message_features(this._ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, (int)numeroMessaggio) / 10.0;
				this.AscoltaMessaggio((int)numeroMessaggio);
				this.timerPLAYOUT.Interval = Convert.ToInt32(durata * 1000.0) + 500;
				this.timerPLAYOUT.Start();
			}
		}

		/// <summary>
		/// Closing a message combo redraws the grid, so the icons match the new choice.
		/// </summary>
		private void ultraComboEditor3_AfterCloseUp(object sender, EventArgs e)
		{
			this.AggiornaPannelloSchema();
		}

		private void ultraComboEditor2_AfterCloseUp(object sender, EventArgs e)
		{
			this.AggiornaPannelloSchema();
		}

		private void ultraComboEditor4_AfterCloseUp(object sender, EventArgs e)
		{
			this.AggiornaPannelloSchema();
		}

		/// <summary>
		/// The clicks on these checkboxes also redraw the grid.
		/// </summary>
		private void checkBox21_Click(object sender, EventArgs e)
		{
			this.AggiornaPannelloSchema();
		}

		private void checkBox29_Click(object sender, EventArgs e)
		{
			this.AggiornaPannelloSchema();
		}

		/// <summary>
		/// Index 1 to 4 selects one row of the grid: automatic Ev, automatic Rip, manual Ev or
		/// manual Rip. Each name must be a direct child of tableLayoutPanel1, since the search does
		/// not look into nested controls.
		/// </summary>
		private void PlayOutMsg(int Index)
		{
			int posizione = 0;
			PictureBox pbRip = null;
			PictureBox pbTipo = null;
			PictureBox pbMA = null;
			PictureBox pbMB = null;
			PictureBox pbIND = null;
			switch (Index)
			{
			case 1:
				pbTipo = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutEvTipo", false)[0];
				pbMA = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutEvMA", false)[0];
				pbMB = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutEvMB", false)[0];
				pbIND = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutEvIND", false)[0];
				break;
			case 2:
				pbRip = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutRipRip", false)[0];
				pbTipo = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutRipTipo", false)[0];
				pbMA = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutRipMA", false)[0];
				pbMB = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutRipMB", false)[0];
				pbIND = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbAutRipIND", false)[0];
				break;
			case 3:
				pbTipo = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbManEvTipo", false)[0];
				pbMB = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbManEvMB", false)[0];
				pbIND = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbManEvIND", false)[0];
				break;
			case 4:
				pbMA = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbManRipMA", false)[0];
				pbMB = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbManRipMB", false)[0];
				pbIND = (PictureBox)this.tableLayoutPanel1.Controls.Find("pbManRipIND", false)[0];
				break;
			}
			// The queue is cleared to -1 and then filled from position 0. Only boxes whose Tag is
			// 1 add an entry.
			for (int i = 0; i < this.BufferMessaggiPlay.Length; i++)
			{
				this.BufferMessaggiPlay[i] = -1;
			}
			if (pbRip != null && Convert.ToInt32(pbRip.Tag) == 1)
			{
				// The repeat box queues message 240 first, ahead of the others.
				this.BufferMessaggiPlay[posizione] = 240;
				posizione++;
			}
			if (pbTipo != null && Convert.ToInt32(pbTipo.Tag) == 1)
			{
				if (this.chkCombinatoreAuto.Checked)
				{
					// The combo values count from 1 and the queue counts from 0, hence the -1.
					// Both branches store the same value.
					this.BufferMessaggiPlay[posizione] = Convert.ToInt16(Convert.ToInt16(this.cmbMessaggioTipo.Value) - 1);
				}
				else
				{
					this.BufferMessaggiPlay[posizione] = Convert.ToInt16(Convert.ToInt16(this.cmbMessaggioTipo.Value) - 1);
				}
				posizione++;
			}
			if (pbMA != null && Convert.ToInt32(pbMA.Tag) == 1)
			{
				this.BufferMessaggiPlay[posizione] = Convert.ToInt16(Convert.ToInt16(this.cmbMessaggioA.Value) - 1);
				posizione++;
			}
			if (pbMB != null && Convert.ToInt32(pbMB.Tag) == 1)
			{
				this.BufferMessaggiPlay[posizione] = Convert.ToInt16(Convert.ToInt16(this.cmbMessaggioB.Value) - 1);
				posizione++;
			}
			// Example for Index 2 with type 5, no message A, message B 12 and the address option
			// on: the queue becomes 240, 4, 11, 243, and the rest stays -1.
			if (pbIND != null && Convert.ToInt32(pbIND.Tag) == 1)
			{
				this.BufferMessaggiPlay[posizione] = 243;
				posizione++;
			}
			// The first message starts 500 ms after the click. Each tick then waits for the length
			// of the message just played.
			this.timerPLAYOUT.Interval = 500;
			this.timerPLAYOUT.Start();
		}

		private void btnTest2_Click(object sender, EventArgs e)
		{
			this.PlayOutMsg(2);
		}

		private void btnTest3_Click(object sender, EventArgs e)
		{
			this.PlayOutMsg(3);
		}

		private void btnTest4_Click(object sender, EventArgs e)
		{
			this.PlayOutMsg(4);
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// The form is copied into _ram first, so the print dialog works on the current edits.
			this.FormToStruct();
			new Living_Stampe(this._ram, this._DatiGlobali, 8, this._Dettaglio[0], this._Cliente).ShowDialog();
		}

		private void btnEvprog_Click(object sender, EventArgs e)
		{
			short lowerBound = 0;
			short upperBound = 0;
			general.DeterminaLUBound(general.IDX_PROGRAMMABILE, ref lowerBound, ref upperBound);
			// The position is measured from the lower bound of the programmable category. A result
			// outside 0 to 255 makes Convert.ToByte throw.
			byte programmabile = Convert.ToByte(this._EVENTO[0] - lowerBound);
			new frmEventoProgrammabile(ref this._ram, ref this._DatiGlobali, ref this._Cliente, ref this._pb, this._myForm, this._EVENTO[0], this._Dettaglio[0], programmabile).ShowDialog();
			// After the modal dialog closes, the description is read again, because the dialog may
			// have changed it.
			string descrizioneEvento = general.CodificaDescrizioneEventi(this._ram, this._Cliente, this._DatiGlobali, this._Dettaglio[0], this._EVENTO[0] - this._LB);
			if (descrizioneEvento.Trim() == "")
			{
				// Events are shown counting from 1, so event 7 shows as "8 - " followed by the
				// category. The description is appended only when it is not blank.
				this.lblNomeEvento.Text = (this._EVENTO[0] + 1).ToString() + " - " + this._CatEvento;
				return;
			}
			this.lblNomeEvento.Text = string.Concat(new string[]
			{
				(this._EVENTO[0] + 1).ToString(),
				" - ",
				this._CatEvento,
				" - ",
				descrizioneEvento
			});
		}

		private void cbsmsauto_CheckedChanged(object sender, EventArgs e)
		{
			// The index control can be edited only while automatic SMS is off.
			if (this.cbsmsauto.Checked)
			{
				this.ucIndice.Enabled = false;
			}
			else
			{
				this.ucIndice.Enabled = true;
			}
			this.DCampiModificati[this.cbsmsauto.Name] = true;
		}
	}
}
