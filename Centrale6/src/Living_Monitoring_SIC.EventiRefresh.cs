/*
 * Event handlers for the monitoring form. Choosing an area filters which zones the zone grid
 * shows, and grid button clicks send toggle commands through myComm. Refresh buttons and auto
 * checkboxes reload a peripheral family by calling an Aggiorna method and then the matching
 * Inizializza method. Every auto checkbox, the power monitoring buttons and the tab control share
 * the one timer1, and a tab change turns it off. A manual refresh first unchecks its auto box,
 * which stops the timer through that box's handler.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
namespace Centrale6
{
	public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
	{
		///<summary>
		///Pulire le risorse in uso.
		///</summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when called with disposing true, not from the
			// finalizer path.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

       private void cmbAree_ValueChanged(object sender, System.EventArgs e)
       {
           byte i;
           byte x;
           byte y;

           // A combo value of 0 means all areas; any other value is a 1-based area number, so
           // value 3 becomes x = 2, tests bit 2 of each zone's Aree mask and shows
           // aree[2].descrizione.
           x = Convert.ToByte(((UltraComboEditor)sender).Value);

           if (x == 0)
           {
               // VettTermArea holds 2 * MAX_NUM_TERMINALI_LOGICI flags. Index y is terminal y, and
               // index y + MAX_NUM_TERMINALI_LOGICI is that terminal's second zone, the one
               // grdZone sends with ModuloEspansioni 1.
               for (y = 0; y < 2 * general.MAX_NUM_TERMINALI_LOGICI; y++)
               {
                   VettTermArea[y] = true;
               }
               this.lblDescrizioneAreaZONE.Text = StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 126, true);
           }
           else
           {
               x -= 1;
               // Every flag is cleared first, so entries the loop below never reaches stay hidden.
               for (y = 0; y < 2 * general.MAX_NUM_TERMINALI_LOGICI; y++)
               {
                   VettTermArea[y] = false;
               }

               // Only physical terminals are scanned; the second-zone flag is tested only for
               // terminals whose tipo_term is 3.
               for (y = 0; y < general.MAX_NUM_TERMINALI_FISICI; y++)
               {
                   i = _ram.Terminali[y].tipo_term;
                   if (myLib.general.IsBitSet32(_ram.Zone[y].Aree, x))
                   {
                       VettTermArea[y] = true;
                   }

                   if (i == 3)
                   {
                       if (myLib.general.IsBitSet32(_ram.Zone[y + general.MAX_NUM_TERMINALI_LOGICI].Aree, x))
                       {
                           VettTermArea[y + general.MAX_NUM_TERMINALI_LOGICI] = true;
                       }
                   }
               }

               this.lblDescrizioneAreaZONE.Text = _ram.Descrizioni.aree[x].descrizione;
           }

           // The grid is rebuilt from VettTermArea after every change of area.
           RiempitabellaZone();
       }

		private void grdZone_ClickCellButton(object sender, CellEventArgs e)
		{
			int index;
			int id;
			byte ModuloEspansioni;

			if (e.Cell.Row.Index >= 0)
			{
				// Grid IDs at or above MAX_NUM_TERMINALI_LOGICI are second zones: ID
				// MAX_NUM_TERMINALI_LOGICI + 5 is sent as terminal 5 with ModuloEspansioni 1.
				index = (e.Cell.Row.Index);
				id = Convert.ToInt32(grdZone.Rows[index].Cells["_ID"].Value);

				if (id >= general.MAX_NUM_TERMINALI_LOGICI)
				{
					id -= general.MAX_NUM_TERMINALI_LOGICI;
					ModuloEspansioni = 1;
				}
				else
				{
					ModuloEspansioni = 0;
				}

				// Command 3 is sent with the opposite flag of the current state: a non-empty
				// _ESCLUSIONE cell sends 0, an empty one sends 1.
				if (grdZone.Rows[index].Cells["_ESCLUSIONE"].Value.ToString() != "")
				{
					myComm.EseguiComando(this.txtCodiceUtenteZone.Text.Trim(), 3, 0, id, ModuloEspansioni);
				}
				else
				{
					myComm.EseguiComando(this.txtCodiceUtenteZone.Text.Trim(), 3, 1, id, ModuloEspansioni);
				}
			}

		}

		private void grdUscite_ClickCellButton(object sender, CellEventArgs e)
		{
			int id = 0;

			if (e.Cell.Row.Index >= 0)
			{
				// Negative IDs map past the physical terminals: -n becomes n - 1 +
				// MAX_NUM_TERMINALI_FISICI, so -1 gives MAX_NUM_TERMINALI_FISICI and -2 gives the
				// next index.
				if (Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value) < 0)
				{
					id = Convert.ToInt32((Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value) * -1 - 1 + general.MAX_NUM_TERMINALI_FISICI));
				}
				else
				{
					id = (Convert.ToInt32(grdUscite.Rows[e.Cell.Row.Index].Cells["_ID"].Value));
				}

				// Command 4 toggles the output: when _ONOFF is "1" flag 0 is sent, otherwise flag
				// 1.
				if (grdUscite.Rows[e.Cell.Row.Index].Cells["_ONOFF"].Value.ToString() == "1")
				{
					myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), 4, 0, id, 0);

				}
				else
				{
					myComm.EseguiComando(this.txtCodiceUtenteUscite.Text.Trim(), 4, 1, id, 0);
				}
			}
		}

		private void btnRefreshIsolatori_Click(object sender, System.EventArgs e)
		{
			// The reload runs synchronously on the UI thread, so the disabled button and wait
			// cursor cover the whole read.
			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshIsolatori.Enabled = false;
			this.PrimaLetturaIsolatori();
			this.InizializzaIsolatore();
			this.btnRefreshIsolatori.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void btnRefreshEsp_Click(object sender, System.EventArgs e)
		{
			// Unchecking fires chkAutoEsp_CheckedChanged only if the box was checked, and its
			// unchecked branch stops timer1 before the manual read.
			this.chkAutoEsp.Checked = false;

			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshEsp.Enabled = false;
			this.AggiornaPeriferiche("EXP");
			this.InizializzaPeriferiche("EXP");
			this.btnRefreshEsp.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void btnRefreshTast_Click(object sender, System.EventArgs e)
		{
			// Same sequence as the other refresh buttons, using the keypad tag "TTX".
			this.chkAutoTast.Checked = false;

			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshEsp.Enabled = false;
			this.AggiornaPeriferiche("TTX");
			this.InizializzaPeriferiche("TTX");
			this.btnRefreshEsp.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void btnRefreshLett_Click(object sender, System.EventArgs e)
		{
			// Same sequence for the "PRO" tag.
			this.chkAutoLett.Checked = false;

			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshLett.Enabled = false;
			this.AggiornaPeriferiche("PRO");
			this.InizializzaPeriferiche("PRO");
			this.btnRefreshLett.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void btnRefreshSir_Click(object sender, System.EventArgs e)
		{
			// Sirens use their own AggiornaSirene and InizializzaSirene pair instead of the tagged
			// peripheral methods.
			this.chkAutoSir.Checked = false;

			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshSir.Enabled = false;
			this.AggiornaSirene();
			this.InizializzaSirene();
			this.btnRefreshSir.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void UT_PRJ_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// Only these four auto boxes are cleared here; the DAC and power views are emptied and
			// timer1 is stopped whatever tab is selected.
			this.chkAutoTast.Checked = false;
			this.chkAutoLett.Checked = false;
			this.chkAutoEsp.Checked = false;
			this.chkAutoSir.Checked = false;

            this.PulisciDAC();
            this.PulisciPower();
            this.PulisciPower_S();

			this.timer1.Stop();
			this.timer1.Enabled = false;
		}

		private void chkAutoTast_CheckedChanged(object sender, System.EventArgs e)
		{
			// Checking reads the keypads once at once. The timer is then started only when
			// myComm.IsConnected() returns false; when it returns true, the timer is stopped.
			if (((CheckBox)sender).Checked == true)
			{
				this.AggiornaPeriferiche("TTX");
				this.InizializzaPeriferiche("TTX");

				if (myComm.IsConnected())
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
				}
				else
				{
					this.timer1.Enabled = true;
					this.timer1.Start();
				}
			}
			else
			{
				// Unchecking always stops the shared timer, even if another auto box is still
				// checked.
				this.timer1.Stop();
				this.timer1.Enabled = false;
			}
		}

		private void chkAutoLett_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern as chkAutoTast_CheckedChanged for the "PRO" tag.
			if (((CheckBox)sender).Checked == true)
			{
				this.AggiornaPeriferiche("PRO");
				this.InizializzaPeriferiche("PRO");

				if (myComm.IsConnected())
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
				}
				else
				{
					this.timer1.Enabled = true;
					this.timer1.Start();
				}
			}
			else
			{
				this.timer1.Stop();
				this.timer1.Enabled = false;
			}
		}

		private void chkAutoEsp_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern for the "EXP" tag.
			if (((CheckBox)sender).Checked == true)
			{
				this.AggiornaPeriferiche("EXP");
				this.InizializzaPeriferiche("EXP");

				if (myComm.IsConnected())
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
				}
				else
				{
					this.timer1.Enabled = true;
					this.timer1.Start();
				}
			}
			else
			{
				this.timer1.Stop();
				this.timer1.Enabled = false;
			}
		}

		private void chkAutoSir_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same pattern, using the siren read and init methods.
			if (((CheckBox)sender).Checked == true)
			{
				this.AggiornaSirene();
				this.InizializzaSirene();

				if (myComm.IsConnected())
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
				}
				else
				{
					this.timer1.Enabled = true;
					this.timer1.Start();
				}
			}
			else
			{
				this.timer1.Stop();
				this.timer1.Enabled = false;
			}
		}

		private void btnEmulazioneJoy_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Sends the command for the keypad in TTY, then blocks the UI thread for 500 ms before
			// reinitialising that keypad's view.
			this.myComm.SendCommand_EmulazioneJoy(this.TTY);
			System.Threading.Thread.Sleep(500);
			this.InizializzaTASTIERE(this.TTY);
			this.Cursor = Cursors.Default;
		}

		private void btnEmulazioneJoyBack_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// Mirror of btnEmulazioneJoy_Click with the other emulation command.
			this.myComm.SendCommand_EmulazioneAlien(this.TTY);
			System.Threading.Thread.Sleep(500);
			this.InizializzaTASTIERE(this.TTY);
			this.Cursor = Cursors.Default;
		}

		private void btnRefreshTermo_Click(object sender, System.EventArgs e)
		{
			// Same refresh sequence for the "TERMO" tag.
			this.chkAutoTermo.Checked = false;

			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshTermo.Enabled = false;
			this.AggiornaPeriferiche("TERMO");
			this.InizializzaPeriferiche("TERMO");
			this.btnRefreshTermo.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void chkAutoTermo_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same timer pattern as the other auto boxes, for "TERMO".
			if (((CheckBox)sender).Checked == true)
			{
				this.AggiornaPeriferiche("TERMO");
				this.InizializzaPeriferiche("TERMO");

				if (myComm.IsConnected())
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
				}
				else
				{
					this.timer1.Enabled = true;
					this.timer1.Start();
				}
			}
			else
			{
				this.timer1.Stop();
				this.timer1.Enabled = false;
			}
		}

		private void btnRefreshTappa_Click(object sender, System.EventArgs e)
		{
			// Same refresh sequence for the "TAPPA" tag.
			this.chkAutoTappa.Checked = false;

			this.Cursor = Cursors.WaitCursor;
			this.btnRefreshTappa.Enabled = false;
			this.AggiornaPeriferiche("TAPPA");
			this.InizializzaPeriferiche("TAPPA");
			this.btnRefreshTappa.Enabled = true;
			this.Cursor = Cursors.Default;
		}

		private void chkAutoTappa_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same timer pattern for "TAPPA".
			if (((CheckBox)sender).Checked == true)
			{
				this.AggiornaPeriferiche("TAPPA");
				this.InizializzaPeriferiche("TAPPA");

				if (myComm.IsConnected())
				{
					this.timer1.Stop();
					this.timer1.Enabled = false;
				}
				else
				{
					this.timer1.Enabled = true;
					this.timer1.Start();
				} 
			}
			else
			{
				this.timer1.Stop();
				this.timer1.Enabled = false;
			}
		}

		private void btnStaz_Click(object sender, System.EventArgs e)
		{
			// One handler serves all station buttons and tells them apart by control name.
			Button btn = (Button)sender;

			// The title is rebuilt on every click, so the station name from an earlier click is
			// not carried over.
			this.grbStazione.Text = StringheFunct.CercaStringa(30129, _DatiGlobali.StringheGlobali, 102, true) + ": ";

			// Button names map to zero-based station IDs: btnStaz1 gives "0" and btnStaz10 gives
			// "9". An unlisted name leaves lblIDStazione unchanged but still shows the group.
			switch (btn.Name)
			{
				case "btnStaz1":
					this.lblIDStazione.Text = "0";
					this.grbStazione.Text += this.btnStaz1.Text;
					break;
				case "btnStaz2":
					this.lblIDStazione.Text = "1";
					this.grbStazione.Text += this.btnStaz2.Text;
					break;
				case "btnStaz3":
					this.lblIDStazione.Text = "2";
					this.grbStazione.Text += this.btnStaz3.Text;
					break;
				case "btnStaz4":
					this.lblIDStazione.Text = "3";
					this.grbStazione.Text += this.btnStaz4.Text;
					break;
				case "btnStaz5":
					this.lblIDStazione.Text = "4";
					this.grbStazione.Text += this.btnStaz5.Text;
					break;
				case "btnStaz6":
					this.lblIDStazione.Text = "5";
					this.grbStazione.Text += this.btnStaz6.Text;
					break;
				case "btnStaz7":
					this.lblIDStazione.Text = "6";
					this.grbStazione.Text += this.btnStaz7.Text;
					break;
				case "btnStaz8":
					this.lblIDStazione.Text = "7";
					this.grbStazione.Text += this.btnStaz8.Text;
					break;
				case "btnStaz9":
					this.lblIDStazione.Text = "8";
					this.grbStazione.Text += this.btnStaz9.Text;
					break;
				case "btnStaz10":
					this.lblIDStazione.Text = "9";
					this.grbStazione.Text += this.btnStaz10.Text;
					break;
			}
			
			this.grbStazione.Visible = true;
		}

		#region TERMOSTATI

		private void PulisciStrutturaStatoPower()
		{
			// Rebuilds StatoPower with 4 ControlledOut and 6 ValueString entries. The ValueString
			// text is set to empty, so the arrays hold allocated entries rather than nulls.
			this.StatoPower = new general.T_PwrStatusComplete();
			this.StatoPower.GeneralFaultFlags = new general.T_GeneralFaultFlags();

			this.StatoPower.ControlledOut = new general.T_ControlledOut[4];
			byte x;
			for (x = 0; x < 4; x++)
			{
				this.StatoPower.ControlledOut[x] = new general.T_ControlledOut();
			}

			this.StatoPower.ValueString = new general.T_ValueString[6];
			for (x = 0; x < 6; x++)
			{
				this.StatoPower.ValueString[x] = new general.T_ValueString();
				this.StatoPower.ValueString[x].Curr = "";
				this.StatoPower.ValueString[x].Volt = "";
			}
		}

		private void btnStartMonitoring_S_Click(object sender, System.EventArgs e)
		{
			// The power state is cleared before InizializzaPower_S, so it starts from empty values
			// rather than the last session's.
			this.PulisciStrutturaStatoPower();
			this.InizializzaPower_S();

			// As with the auto boxes, timer1 is enabled only when myComm reports not connected.
			if (myComm.IsConnected())
			{
				this.timer1.Enabled = false;
			}
			else
			{
				this.timer1.Enabled = true;
			}
		}

		private void btnStopMonitoring_S_Click(object sender, System.EventArgs e)
		{
			// Stops the shared timer before clearing the power view, so no tick runs against the
			// cleared display.
			this.timer1.Stop();
			this.timer1.Enabled = false;
			this.PulisciPower_S();
		}
		#endregion
	}
}
