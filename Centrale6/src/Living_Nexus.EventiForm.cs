/*
 * Event handlers that use a Comm connection to write Nexus module settings to a panel, read the
 * Nexus IMEI and register it with a cloud service, along with helpers for the SMS and phone-number
 * grids. The write path runs in order: FormToStruct, open Comm, read the firmware revision, check
 * that a Nexus is present, ask the user which sections to write as a bitmask, write each selected
 * section while the progress bar advances, then write the options. The phone-number grid keeps
 * shared state in indicecolonna. isColumnCheckHeaderClick sets it before the context menu opens,
 * and SelectAll, DeSelectAll and InvertiAll then act on that column.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Drawing;
using IxraVex;
using myLib;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;
using globaldef;

namespace Centrale6
{
    public partial class Living_Nexus : Form
    {
        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
 			// Each result flag starts true, so a section the user did not select counts as a
 			// success in the final check before programming mode is switched off.
 			bool	msms       = true;
			bool	mchiamate  = true;
			bool	mtestosms  = true;
			bool	maltripar  = true;
			bool	mgprs      = true;
            bool mopz=true;

			// Moves focus to the toolbar, away from the form's editors, before FormToStruct reads
			// them.
			toolStrip1.Focus();

			// When FormToStruct returns false, no connection is opened and nothing is written.
			if (FormToStruct())
			{
				Comm C=new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

                this.Cursor = Cursors.WaitCursor;

				// Argument 1 puts the form's operations into their communicating state. Every path
				// that continues past this line calls it again with 0 before returning.
				AbilitaDisabilitaOperazioni(1);

				// If the firmware revision cannot be read, the connection is closed and the UI
				// restored right away. This is the only early return after the connection is
				// opened.
				if (C.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
				{
                    C.ChiudiConnessione();
					AbilitaDisabilitaOperazioni(0);

					this.Cursor = Cursors.Default;
					return;
				}


				// If the presence check fails, control goes straight to the common cleanup, and no
				// message is shown.
				if (C.LeggiPresenzaNexus(ref _ram) == true)
                {
                    // Only a Nexus count of exactly 1 allows the write. Any other value shows
                    // message 30042 instead.
                    if (_ram.DevPresenti.Nexus == 1)
                    {
						// qualinexus is reset to 0 before the dialog gets it by reference. The
						// selection is then read back from _quali. A result of 0 skips programming
						// mode, every write and the options step.
						qualinexus = 0;
						frmLeggiScriviNexus frmScelta = new frmLeggiScriviNexus(ref _ram, ref _DatiGlobali, ref _Cliente, false, ref qualinexus);	
						frmScelta.ShowDialog();
						qualinexus = frmScelta._quali;
						frmScelta.Close();
						frmScelta.Dispose();
						frmScelta = null;
						
						this.Cursor = Cursors.WaitCursor;

						// Programming mode is turned ON only when at least one section was chosen,
						// and it is paired with the OFF at the end.
						if (qualinexus != 0)
						{
							C.Programmazione_ON_OFF("ON");
						}


						toolStripProgressBar1.Visible = true;
						toolStripProgressBar1.Minimum = 0;
                        toolStripProgressBar1.Value = 0;
                        //***********************************************
                        //*   Inserisce DATI COMANDI SMS in Nexus
                        //***********************************************
                        toolStripProgressBar1.Maximum = 5;
						toolStripProgressBar1.Value = 0;
						if (myLib.general.IsBitSet(qualinexus, 0))
                        {
							msms = (C.ScriviComandiDaSMS(ref _ram, 0));
                        }

						// The bar advances whether or not the section was written, so the step
						// count stays the same for each of the first four sections.
						toolStripProgressBar1.Value += 1;
                        toolStripProgressBar1.ProgressBar.Refresh();
                        //***********************************************
						//*   Inserisce DATI COMANDI da CHIAMATA in Nexus
						//***********************************************
						if (myLib.general.IsBitSet(qualinexus, 1))
						{
							mchiamate=(C.ScriviComandodachiamata(ref _ram, 0));
						}

						toolStripProgressBar1.Value += 1;
						toolStripProgressBar1.ProgressBar.Refresh();

						//***********************************************
                        //*   Inserisce TESTO X INVIO SMS in Nexus
                        //***********************************************
						if (myLib.general.IsBitSet(qualinexus, 2))
						{
							mtestosms=(C.ScriviTestoXinvioSMS(ref _ram, 0));
						}

						toolStripProgressBar1.Value += 1;
						toolStripProgressBar1.ProgressBar.Refresh();

						//***********************************************
						//*   Inserisce ALTRI PARAMETRI in Nexus
						//***********************************************
						if (myLib.general.IsBitSet(qualinexus, 3))
						{
							maltripar=(C.ScriviAltriParNexus(ref _ram, 0));
						}

						toolStripProgressBar1.Value += 1;
						toolStripProgressBar1.ProgressBar.Refresh();
                        //**************************************************
                        //* Inserisce dati per l'utilizzo in Gprs di Nexus *
                        //**************************************************
                        if (myLib.general.IsBitSet(qualinexus, 4))
						{
							// Unlike the four sections above, the progress step for GPRS sits
							// inside the if. The bar therefore reaches 5 only when bit 4 is set.
							mgprs=(C.ScriviGprsNexus(ref _ram, 0));

							toolStripProgressBar1.Value += 1;
							toolStripProgressBar1.ProgressBar.Refresh();
                        }
                        if (qualinexus != 0)
                        {
                            // Options are written whenever any section was chosen. Programming
                            // mode is switched OFF only if all six results are true; otherwise it
                            // is not turned off here.
                            mopz = (C.ScriviParametri_Opzioni_Nexus(ref _ram));
							if (msms && mchiamate && mtestosms && maltripar && mgprs && mopz)
							{
								C.Programmazione_ON_OFF("OFF");
							}
                        }
						toolStripProgressBar1.Visible = false;
                    }
					else
						System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30042, _DatiGlobali.StringheGlobali, 101));
				}
                // Common cleanup for both outcomes of the presence check: restore the operations
                // state, close the connection and reset the cursor.
                AbilitaDisabilitaOperazioni(0);

                C.ChiudiConnessione();

                this.Cursor = Cursors.Default;
			}
		}

        #region Event per i due combo Gprs e Segnale SMS
        private void ugSms_CellChange(object sender, CellEventArgs e)
		{
			// Only edits in the _sms column change the header of column 1. The bracketed number is
			// the editor's TextLength minus the length of its value as a string, for example 80 -
			// 4 = [76].
			if (e.Cell.Column.Key == "_sms")
			{
				ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0) + " - " +
					StringheFunct.CercaStringa(9711, _DatiGlobali.StringheGlobali, 0) + "[" +
					Convert.ToString(ugSms.ActiveCell.Editor.TextLength - Convert.ToString(ugSms.ActiveCell.Editor.Value).Length) + "]";
			}
		}

        private void ugSms_MouseClick(object sender, MouseEventArgs e)
        {
			// Shows the same count while an _sms cell is being edited, and resets the header to
			// plain string 9675 in every other case, including when no cell is active.
			if (ugSms.ActiveCell != null)
			{
				if (ugSms.ActiveCell.Column.Key == "_sms" && ugSms.ActiveCell.IsInEditMode)
				{
					ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0) + " - " +
						StringheFunct.CercaStringa(9711, _DatiGlobali.StringheGlobali, 0) + "[" +
						Convert.ToString(ugSms.ActiveCell.Editor.TextLength - Convert.ToString(ugSms.ActiveCell.Editor.Value).Length) + "]";
				}
				else
				{
					ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0);
				}
			}
            else
				ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption = StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali, 0);
        }

        private void ugSms_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
			// Resets the header unless the current cell is an _sms cell in edit mode, so a stale
			// count does not remain after leaving the cell.
			if (ugSms.ActiveCell == null || ugSms.ActiveCell.Column.Key != "_sms" || !ugSms.ActiveCell.IsInEditMode)
			{
				ugSms.DisplayLayout.Bands[0].Columns[1].Header.Caption= myLib.StringheFunct.CercaStringa(9675, _DatiGlobali.StringheGlobali,0);
			}
		}

        /// <summary>
        /// Gives column 1 of each row its own masked string editor. The mask is the letter C
        /// repeated to MaxLength, built by padding "C" to 80 characters.
        /// </summary>
        private void ugSms_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			EmbeddableEditorBase editor = null;
			Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings settings1 = null;
			settings1 = new Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings();

			settings1.DataType = typeof(string);
			editor = new EditorWithMask(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(settings1));

			settings1.MaxLength = 80;
			string temp = "C";
			temp=temp.PadRight(settings1.MaxLength, 'C');

			settings1.MaskInput=temp;

			e.Row.Cells[1].Editor = editor;
        }

		#endregion

		private void trIngresso_Scroll(object sender, EventArgs e)
		{
			// Shows the trackbar value in parentheses, for example "(7)".
			label1.Text = "(" + trIngresso.Value.ToString() + ")";
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Opens the dialog modally, then closes and disposes it once ShowDialog returns.
			frmadvapn _f = new frmadvapn(ref _ram , ref _DatiGlobali , ref _Cliente, "0");

			_f.ShowDialog();
			_f.Close();
			_f.Dispose();
		}

		private void tbNomeconn_Leave(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// Acts on the column stored in indicecolonna by isColumnCheckHeaderClick, and skips cells
        /// whose Activation is Disabled.
        /// </summary>
        private void SelectAll(object sender, EventArgs e)
        {
			int ind;

			this.Cursor = Cursors.WaitCursor;

			for (ind = 0; ind < ugNumtel.Rows.Count; ind++)
			{
				if (ugNumtel.Rows[ind].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
				{
					ugNumtel.Rows[ind].Cells[indicecolonna].Value = true;
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Same loop as SelectAll, but clears every enabled cell in the stored column.
		/// </summary>
		private void DeSelectAll(object sender, EventArgs e)
		{
			int ind;

			this.Cursor = Cursors.WaitCursor;

			for (ind = 0; ind < ugNumtel.Rows.Count; ind++)
			{
				if (ugNumtel.Rows[ind].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
				{
					ugNumtel.Rows[ind].Cells[indicecolonna].Value = false;
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Flips each enabled cell by converting its current value to bool and negating it.
		/// </summary>
		private void InvertiAll(object sender, EventArgs e)
		{
			int ind;

			this.Cursor = Cursors.WaitCursor;

			for (ind = 0; ind < ugNumtel.Rows.Count; ind++)
			{
				if (ugNumtel.Rows[ind].Cells[indicecolonna].Activation != Infragistics.Win.UltraWinGrid.Activation.Disabled)
				{
					ugNumtel.Rows[ind].Cells[indicecolonna].Value = (!Convert.ToBoolean(ugNumtel.Rows[ind].Cells[indicecolonna].Value));
				}
			}
			this.Cursor = Cursors.Default;
		}

		private bool isColumnCheckHeaderClick(object sender)
		{
			Infragistics.Win.UltraWinGrid.ColumnHeader header;
			try
			{
				// Finds the column header under the element the mouse last entered. If sender is
				// not an UltraGrid, the cast throws and the catch returns false.
				header = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
				if (header != null)
				{
                    // Row 0's editor decides whether the column holds check boxes. With an empty
                    // grid, Rows[0] throws, and the catch sets -1.
                    if (ugNumtel.Rows[0].Cells[header.Column.Index].EditorResolved is Infragistics.Win.CheckEditor)
                    {
						//**************************************************************
						//*     
						//*    Nessun operazione sulle celle se la colonna è ReadOnly
						//*
						//***************************************************************
						if (udNumtel.Band.Columns[header.Column.Index].ReadOnly == Infragistics.Win.DefaultableBoolean.True)
                        {
							indicecolonna = -1;
							return false;
                        }

						indicecolonna = header.Column.Index;
						return true;
                    }
                    else
                    {
						indicecolonna = -1;
						return false;
                    }

				}
				indicecolonna = -1;
				return false;
			}
			catch
			{
				indicecolonna = -1;
				return false;
			}

		}

		private void ConfiguraContextMenuChk(ref ContextMenuStrip contextMenu)
		{
			// Clearing first keeps repeated header clicks from piling up duplicate items.
			contextMenu.Items.Clear();

			// Each item's handler reads indicecolonna, so the column chosen by the latest header
			// click is the one changed.
			contextMenu.Items.Add(StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, 0), imageList2.Images[1], new EventHandler(SelectAll));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, 0), imageList2.Images[3], new EventHandler(DeSelectAll));
			contextMenu.Items.Add(StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, 0), imageList2.Images[5], new EventHandler(InvertiAll));
		}

		private void ugNumtel_MouseClick(object sender, MouseEventArgs e)
		{
			if (isColumnCheckHeaderClick(sender))
			{
				System.Drawing.Point location = new Point();
				location.X = e.X; location.Y = e.Y;
				ConfiguraContextMenuChk(ref menuselezione);
				// The menu appears at the click point, in the grid's client coordinates.
				menuselezione.Show(ugNumtel, location);
			}
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			// Navigation to the terminals tab happens only when _sWhere is "PRJ".
			if (_sWhere=="PRJ")
				_myMainForm.VaiAScheda("TERMINALI", "", "", "", "", "");
		}

		private void chkAutoAPM_CheckedChanged(object sender, EventArgs e)
		{
			// When automatic APN is on, the manual APN box and the button that opens frmadvapn are
			// both disabled.
			tbAPN.Enabled = !chkAutoAPM.Checked;
			button1.Enabled = !chkAutoAPM.Checked;
		}

		private void btnIMEI_Lettura_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			Comm C = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

			string codice_imei = "";

			// Same firmware check as the write path. On failure, the IMEI box is cleared and the
			// whitelist button disabled.
			if (C.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
			{
				C.ChiudiConnessione();
				txtIMEI.Text = "";
				btnIMEI_WhiteList.Enabled = false;
				this.Cursor = Cursors.Default;
				return;
			}

			if (C.LeggiPresenzaNexus(ref _ram) == true)
			{
				if (_ram.DevPresenti.Nexus == 1)
				{
					// If isNexusScomparso reports true, the IMEI box is cleared instead of read.
					if (C.isNexusScomparso() == false)
					{
						C.Leggi_IMEI_Nexus(ref codice_imei);

						// An empty IMEI leaves the text box and the whitelist button as they were.
						if (codice_imei != "")
						{
							txtIMEI.Text = codice_imei;
							btnIMEI_WhiteList.Enabled = true;
						}

					}
					else
					{
						txtIMEI.Text = "";
						btnIMEI_WhiteList.Enabled = false;
					}
				}
				else
				{
					txtIMEI.Text = "";
					btnIMEI_WhiteList.Enabled = false;
				}
			}
			else
			{
				txtIMEI.Text = "";
				btnIMEI_WhiteList.Enabled = false;
			}
			C.ChiudiConnessione();
			this.Cursor = Cursors.Default;

		}

        private void btnIMEI_WhiteList_Click(object sender, EventArgs e)
        {
			int iRisposta=-1;
			string codice_imei = txtIMEI.Text.Trim();
			string codicepanel = "";

			// A blank IMEI after trimming does nothing, and the cursor is not changed.
			if (codice_imei!="")
            {
				this.Cursor = Cursors.WaitCursor;
				Personal.personalSettings ps = new Personal.personalSettings();
                myLib.MyCloud mc = new myLib.MyCloud();

				// The login dialog opens when any credential is missing. Afterwards, registration
				// runs only if a user name is now set; otherwise iRisposta stays -1.
				if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 || _DatiGlobali.CommSettings[6].UserNameCloud == null || _DatiGlobali.CommSettings[6].PasswordCloud == null)
				{
					frmLoginCloud frmLC = new frmLoginCloud(ref _DatiGlobali);
					frmLC.ShowDialog();
					if (_DatiGlobali.CommSettings[6].UserNameCloud != null)
					{
						iRisposta = mc.RegisterImei(ps.prime_Url_Api_Cloud, codice_imei, codicepanel, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[6].UserNameCloud]);
					}
				}
				else
				{
					iRisposta = mc.RegisterImei(ps.prime_Url_Api_Cloud, codice_imei, codicepanel, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[6].UserNameCloud]);
                }


				// -1 means registration was not attempted, and no message is shown. Every other
				// code selects entry 104, 105 or 106 of string 30146.
				switch (iRisposta)
                {
					case -1:
						{
							break;
						}
					case 0:
						{
							// Messaggio ok, associazione eseguita con successo
							System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 104));
							break;
						}
					case 166:
						{
							// errore imei già presente su altro pannello
							System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 105));
							break;
						}
					default:
						{
							// messaggio errore generico nell'associazione
							System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(30146, _DatiGlobali.StringheGlobali, 106));
							break;
						}
				}
				

				this.Cursor = Cursors.Default;
			}
        }

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's components only on an explicit dispose, then lets the base
			// Form release its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
