/*
 * Edits and live-tests a siren's programming on the Living_Sirena form, for Smarty and DS100
 * sirens. A DS100 record is kept in _ram.PrgSirena_VR_DS100 at index _SIR[0]. Its prgsirena bytes
 * are copied to and from two parallel control sets (the VR set and the plain DS100 set), and mode
 * combos switch the dependent panels on or off. The form shares some state across handlers:
 * myComm1 is created lazily, and bFirstTime makes CaricaStrutturaWHO fill PrgMap once.
 * bgrpSegnComSabotaggi turns off the rule that keeps at least one notification box checked while a
 * record is loaded. Chart toggles enable timer3 or timer4, whose ticks poll LeggiValoriSN_Sirena
 * and rebind a chart, while timed tests run on timer1 and timerDurataTest.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using myLib;

namespace Centrale6
{
	public partial class Living_Sirena : Form
	{
		/// <summary>
		/// Toggle for live Smarty readings. It sends AbilitaModalitaTestSensore first and then
		/// either starts timer3 polling or stops it, depending on the new Checked state.
		/// </summary>
		private void btnStart_Smarty_CheckedChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			// The tick handlers use the same lazy creation, so whichever handler runs first builds
			// the shared myComm1.
			if (myComm1 == null)
			{
				myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain((Form)_myMainForm));
			}
			// bFirstTime is shared by every start handler in this form, so PrgMap is loaded only
			// by the first one to run, whichever button that is.
			if (!bFirstTime)
			{
				myComm1.CaricaStrutturaWHO(ref PrgMap, _ram.SireneViaRadio[(int)_SIR[0]].lettore);
				bFirstTime = true;
			}
			TrovaWhoDaSirena(_SIR[0]);
			// This is sent both when checking and when unchecking, with byte.MaxValue as the last
			// argument. The stop branch of btnStart1_DS100VR_Click passes the same value; its
			// start branch passes TrovaWhoDaSirena's result instead.
			myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[(int)_SIR[0]].lettore, bSecondiTest, byte.MaxValue);
			Cursor = Cursors.Default;
			if (btnStart_Smarty.Checked)
			{
				// btnStartStop1_Click is called, with null sender and args, only while timer1 is
				// running. That happens before timer3 is enabled.
				if (timer1.Enabled)
				{
					btnStartStop1_Click(null, null);
				}
				// The caption comes from StringheFunct.CercaStringa, with 110 used for the checked
				// state and 104 for the unchecked one.
				btnStart_Smarty.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110, true);
				timer3.Enabled = true;
			}
			else
			{
				btnStart_Smarty.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);
				timer3.Stop();
				timer3.Enabled = false;
			}
		}

		/// <summary>
		/// Runs on each timer3 interval while the Smarty toggle is checked. Any exception from the
		/// read or the rebinding is swallowed, so a failed poll leaves the chart showing its
		/// previous data.
		/// </summary>
		private void timer3_Tick(object sender, EventArgs e)
		{
			try
			{
				object[] Risultati = new object[2];
				if (myComm1 == null)
				{
					myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain((Form)_myMainForm));
				}
				// Riga1 and Riga2 are form fields filled by reference. PrgMap is the structure
				// loaded once through CaricaStrutturaWHO.
				myComm1.LeggiValoriSN_Sirena(_ram.SireneViaRadio[(int)_SIR[0]].lettore, _SIR[0], ref Riga1, ref Riga2, PrgMap);
				Risultati[0] = Riga1;
				Risultati[1] = Riga2;
				// getTable receives the two rows as a two-element object array, with Riga1 first.
				ultraChart1_Smarty.Data.DataSource = getTable(Risultati);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Mode 0 disables the Smarty options panel and modes 1 and 2 enable it. Any other value
		/// leaves the panel unchanged.
		/// </summary>
		private void cmbMode_Smarty_ValueChanged(object sender, EventArgs e)
		{
			// A null Value converts to 0 here, so an empty combo disables the panel.
			switch (Convert.ToInt32(cmbMode_Smarty.Value))
			{
			default:
				return;
			case 0:
				pnlOpzioniSegnVR_Smarty.Enabled = false;
				return;
			case 1:
				pnlOpzioniSegnVR_Smarty.Enabled = true;
				return;
			case 2:
				pnlOpzioniSegnVR_Smarty.Enabled = true;
				return;
			}
		}
			
		#region FUNC_PRG_SIRENE_SMARTY

		/// <summary>
		/// Loads the current siren's prgsirena bytes into the VR control set. It is the counterpart
		/// of FormToStructPrgSirena_Wireless_DS100, which writes the same bytes back.
		/// </summary>
		private void StructToFormPrgSirena_Wireless_DS100()
		{
			byte var = 0;
			try
			{
				// Each numeric box has its own try/catch, so a failed assignment falls back to
				// that box's Minimum without skipping the fields after it.
				nudMissingAckTIme_DS100VR.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[1];
			}
			catch
			{
				nudMissingAckTIme_DS100VR.Value = nudMissingAckTIme_DS100VR.Minimum;
			}
			try
			{
				nudSogliaFoam_DS100VR.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[12];
			}
			catch
			{
				nudSogliaFoam_DS100VR.Value = nudSogliaFoam_DS100VR.Minimum;
			}
			try
			{
				nudSogliaTamper_DS100VR.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[13];
			}
			catch
			{
				nudSogliaTamper_DS100VR.Value = nudSogliaTamper_DS100VR.Minimum;
			}
			// Only the low nibble is tested. The saver writes byte 11 as 0 or 1, and writes byte
			// 10 as 0 or 1 before setting bit 4, so bit 4 does not affect the tamper box.
			chkEnableFoam_DS100VR.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[11] & 0xF) != 0;
			chkEnableTamper_DS100VR.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10] & 0xF) != 0;
			chkEnableTemperatura_DS100VR.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10], 4);
			// Masking keeps only the low four bits of byte 3 and the low two bits of byte 5. For
			// example, a stored 0x23 in byte 3 selects item 3.
			var = Convert.ToByte(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[3] & 0xF);
			cmbSelezioneSonoraVR_DS100.Value = var;
			var = Convert.ToByte(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[5] & 3);
			cmbLampeggiMinutoVR_DS100.Value = var;
			// Mask 8 and mask 4 read the same bits that the saver writes with general.SetBit at
			// indices 3 and 2.
			chk_led_statusVR_DS100.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] & 8) != 0;
			chk_led_prgVR_DS100.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] & 4) != 0;
			// The mode uses the low two bits of byte 7. The notification flags share that byte
			// from bit 3 upward, with the mains-failure box read from bit 6 here.
			cmbMode_DS100VR.Value = _ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] & 3;
			// The flag is cleared while the four boxes are set. Otherwise loading a byte 7 with
			// bits 3 to 6 all clear would make the shared CheckedChanged handler re-check
			// whichever box was cleared last.
			bgrpSegnComSabotaggi = false;
			chkgrpSegnComSabotaggi_Temperatura_DS100VR.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 3);
			chkgrpSegnComSabotaggi_Foam_DS100VR.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 4);
			chkgrpSegnComSabotaggi_Tamper_DS100VR.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 5);
			chkgrpSegnComSabotaggi_MancAlim_DS100VR.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 6);
			bgrpSegnComSabotaggi = true;
			try
			{
				// Byte 8 holds the temperature threshold, with the same fallback to Minimum.
				nudSogliaTemperatura_DS100VR.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[8];
			}
			catch
			{
				nudSogliaTemperatura_DS100VR.Value = nudSogliaTemperatura_DS100VR.Minimum;
			}
			try
			{
				nudSogliaTemperatura_DS100VR.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[8];
			}
			catch
			{
				nudSogliaTemperatura_DS100VR.Value = nudSogliaTemperatura_DS100VR.Minimum;
			}
			try
			{
				// Byte 4 holds the siren duration.
				nudDurataSirenaVR_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[4];
			}
			catch
			{
				nudDurataSirenaVR_DS100.Value = nudDurataSirenaVR_DS100.Minimum;
			}
		}

		/// <summary>
		/// Writes the VR control set back into the current siren's record in _ram. Convert.ToByte
		/// throws on values outside 0 to 255, and a null combo Value becomes 0.
		/// </summary>
		private void FormToStructPrgSirena_Wireless_DS100()
		{
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[1] = Convert.ToByte(nudMissingAckTIme_DS100VR.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[12] = Convert.ToByte(nudSogliaFoam_DS100VR.Value);
			// The foam threshold is stored in both byte 12 and byte 9, while the loaders read only
			// byte 12.
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[9] = Convert.ToByte(nudSogliaFoam_DS100VR.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[13] = Convert.ToByte(nudSogliaTamper_DS100VR.Value);
			// Bytes 11 and 10 are overwritten whole. The temperature bit must be set after byte 10
			// is written, or the 0/1 assignment would erase it.
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[11] = Convert.ToByte(chkEnableFoam_DS100VR.Checked ? 1 : 0);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10] = Convert.ToByte(chkEnableTamper_DS100VR.Checked ? 1 : 0);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10], 4, chkEnableTemperatura_DS100VR.Checked);
			// Bytes 3 and 5 are replaced whole by the combo values, whereas the loader masks them
			// when reading. Any upper bits present before a save are therefore lost.
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[3] = Convert.ToByte(cmbSelezioneSonoraVR_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[5] = Convert.ToByte(cmbLampeggiMinutoVR_DS100.Value);
			// Only bits 3 and 2 of byte 2 change; its other bits keep their stored values.
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2], 3, chk_led_statusVR_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2], 2, chk_led_prgVR_DS100.Checked);
			// The mode value replaces byte 7 first, and the four notification bits (3, 4, 5 and 6)
			// are set on top of it. Reversing this order would wipe them.
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = Convert.ToByte(cmbMode_DS100VR.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 3, chkgrpSegnComSabotaggi_Temperatura_DS100VR.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 4, chkgrpSegnComSabotaggi_Foam_DS100VR.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 5, chkgrpSegnComSabotaggi_Tamper_DS100VR.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 6, chkgrpSegnComSabotaggi_MancAlim_DS100VR.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[8] = Convert.ToByte(nudSogliaTemperatura_DS100VR.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[4] = Convert.ToByte(nudDurataSirenaVR_DS100.Value);
		}

		/// <summary>
		/// Mode 0 disables both the options panel and the notification group. Mode 1 enables both.
		/// Mode 2 enables only the panel. Other values change nothing.
		/// </summary>
		private void cmbMode_DS100VR_ValueChanged(object sender, EventArgs e)
		{
			switch (Convert.ToInt32(cmbMode_DS100VR.Value))
			{
			default:
				return;
			case 0:
				pnlOpzioniSegn_DS100VR.Enabled = false;
				grpSegnalazioneMancanzaComSabotaggiDS100VR.Enabled = false;
				return;
			case 1:
				pnlOpzioniSegn_DS100VR.Enabled = true;
				grpSegnalazioneMancanzaComSabotaggiDS100VR.Enabled = true;
				return;
			case 2:
				pnlOpzioniSegn_DS100VR.Enabled = true;
				grpSegnalazioneMancanzaComSabotaggiDS100VR.Enabled = false;
				return;
			}
		}

		/// <summary>
		/// Shared handler for the four VR notification boxes. If the box that raised the event was
		/// just unchecked and all four are now clear, it is checked again. That re-check raises the
		/// event with the box checked, so the condition fails and there is no loop. The sender must
		/// be a CheckBox.
		/// </summary>
		private void chkgrpSegnComSabotaggi_DS100VR_ALL_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (bgrpSegnComSabotaggi && checkBox.CheckState == CheckState.Unchecked && !chkgrpSegnComSabotaggi_Tamper_DS100VR.Checked && !chkgrpSegnComSabotaggi_Foam_DS100VR.Checked && !chkgrpSegnComSabotaggi_Temperatura_DS100VR.Checked && !chkgrpSegnComSabotaggi_MancAlim_DS100VR.Checked)
			{
				checkBox.CheckState = CheckState.Checked;
			}
		}

		/// <summary>
		/// Same sequence as the Smarty toggle, but it drives timer4 and ultraChart1_DS100.
		/// </summary>
		private void btnStart_DS100VR_CheckedChanged(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			if (myComm1 == null)
			{
				myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain((Form)_myMainForm));
			}
			if (!bFirstTime)
			{
				myComm1.CaricaStrutturaWHO(ref PrgMap, _ram.SireneViaRadio[(int)_SIR[0]].lettore);
				bFirstTime = true;
			}
			TrovaWhoDaSirena(_SIR[0]);
			myComm1.AbilitaModalitaTestSensore(_ram.SireneViaRadio[(int)_SIR[0]].lettore, bSecondiTest, byte.MaxValue);
			Cursor = Cursors.Default;
			if (btnStart_DS100VR.Checked)
			{
				if (timer1.Enabled)
				{
					btnStartStop1_Click(null, null);
				}
				btnStart_DS100VR.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110, true);
				timer4.Enabled = true;
			}
			else
			{
				btnStart_DS100VR.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);
				timer4.Stop();
				timer4.Enabled = false;
			}
		}

		/// <summary>
		/// Polls the same LeggiValoriSN_Sirena call as timer3_Tick but rebinds ultraChart1_DS100.
		/// Exceptions are likewise swallowed.
		/// </summary>
		private void timer4_Tick(object sender, EventArgs e)
		{
			try
			{
				object[] Risultati = new object[2];
				if (myComm1 == null)
				{
					myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain((Form)_myMainForm));
				}
				myComm1.LeggiValoriSN_Sirena(_ram.SireneViaRadio[(int)_SIR[0]].lettore, _SIR[0], ref Riga1, ref Riga2, PrgMap);
				Risultati[0] = Riga1;
				Risultati[1] = Riga2;
				ultraChart1_DS100.Data.DataSource = getTable(Risultati);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Passes the new foam threshold to the VR foam gauge as a double. The tamper handler below
		/// does the same for the tamper gauge.
		/// </summary>
		private void nudSogliaFoam_DS100VR_ValueChanged(object sender, EventArgs e)
		{
			Linear_SogliaFoam_DS100VR.ShowRIF(Convert.ToDouble(nudSogliaFoam_DS100VR.Value));
		}

		private void nudSogliaTamper_DS100VR_ValueChanged(object sender, EventArgs e)
		{
			Linear_SogliaTamper_DS100VR.ShowRIF(Convert.ToDouble(nudSogliaTamper_DS100VR.Value));
		}

		/// <summary>
		/// Copies bytes 0 to 15 of the backup record over the working record for the same siren
		/// index. Both prgsirena arrays need at least 16 elements. The form is then refreshed
		/// through StructToFormPrgSirena.
		/// </summary>
		private void btnDefaultSirenaVR_DS100_Click(object sender, EventArgs e)
		{
			for (int i = 0; i <= 15; i++)
			{
				_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[i] = _ram.PrgSirenaBKP_VR_DS100[(int)_SIR[0]].prgsirena[i];
			}
			StructToFormPrgSirena();
		}

		/// <summary>
		/// A second button that runs the same restore.
		/// </summary>
		private void btnDefaultSirena1VR_DS100VR_Click(object sender, EventArgs e)
		{
			btnDefaultSirenaVR_DS100_Click(sender, e);
		}

		/// <summary>
		/// Starts or stops a timed sensor test. Whether the start button is visible decides which
		/// branch runs, and each branch swaps the visibility of the start and stop buttons.
		/// </summary>
		private void btnStart1_DS100VR_Click(object sender, EventArgs e)
		{
			byte rsp = 0;
			byte retVal = 0;
			lblTimer.Text = "";
			// Each click builds its own Comm rather than reusing myComm1.
			Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true, general.TrovaFrmMain((Form)_myMainForm));
			Cursor = Cursors.WaitCursor;
			if (!bFirstTime)
			{
				retVal = comm.CaricaStrutturaWHO(ref PrgMap, _ram.SireneViaRadio[(int)_SIR[0]].lettore);
				bFirstTime = true;
			}
			// retVal stays 0 when the structure was already loaded, so a later click still proceeds;
			// nonzero from the first load skips the whole test.
			if (retVal == 0)
			{
				if (btnStart1_DS100VR.Visible)
				{
					lblTermineTest.Visible = true;
					// dtStartTest is set to now plus bSecondiTest seconds. For example, 30 gives a
					// time half a minute after the click.
					dtStartTest = DateTime.Now.AddSeconds(Convert.ToDouble(bSecondiTest));
					timerDurataTest.Enabled = true;
					timerDurataTest.Start();
					// Unchecking the chart toggle runs its handler, which stops timer4 and sends
					// the stop command, so it goes before the timed test's command.
					if (timer4.Enabled)
					{
						btnStart_DS100VR.Checked = false;
					}
					// Unlike the chart toggles, this start path passes TrovaWhoDaSirena's result
					// as the last argument of AbilitaModalitaTestSensore.
					rsp = TrovaWhoDaSirena(_SIR[0]);
					comm.AbilitaModalitaTestSensore(_ram.SireneViaRadio[(int)_SIR[0]].lettore, bSecondiTest, rsp);
					btnStart1_DS100VR.Visible = false;
					btnStop1_DS100VR.Visible = true;
					timer1.Enabled = true;
				}
				else
				{
					// The stop branch sends byte.MaxValue and halts both timer1 and
					// timerDurataTest.
					lblTermineTest_DS100VR.Visible = false;
					btnStart1_DS100VR.Visible = true;
					btnStop1_DS100VR.Visible = false;
					comm.AbilitaModalitaTestSensore(_ram.SireneViaRadio[(int)_SIR[0]].lettore, bSecondiTest, byte.MaxValue);
					timer1.Stop();
					timer1.Enabled = false;
					timerDurataTest.Stop();
					timerDurataTest.Enabled = false;
				}
			}
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// The per-box enables are refreshed only while the options panel is enabled, which is mode
		/// 1 or 2.
		/// </summary>
		private void chkEnableTamper_DS100VR_CheckedChanged(object sender, EventArgs e)
		{
			if (pnlOpzioniSegn_DS100VR.Enabled)
			{
				GestisciAbilitazioneSegnalazioniAutonome_DS100VR();
			}
		}

		#endregion

		#region PRG_SIRENA_DS100

		/// <summary>
		/// Loads the plain DS100 control set from the same PrgSirena_VR_DS100 record as the VR
		/// loader, so both control sets edit one record per siren index.
		/// </summary>
		private void StructToFormPrgSirena_DS100()
		{
			byte var = 0;
			try
			{
				nudMissingAckTIme_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[1];
			}
			catch
			{
				nudMissingAckTIme_DS100.Value = nudMissingAckTIme_DS100.Minimum;
			}
			try
			{
				nudSogliaFoam_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[12];
			}
			catch
			{
				nudSogliaFoam_DS100.Value = nudSogliaFoam_DS100.Minimum;
			}
			try
			{
				nudSogliaTamper_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[13];
			}
			catch
			{
				nudSogliaTamper_DS100.Value = nudSogliaTamper_DS100.Minimum;
			}
			chkEnableFoam_DS100.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[11] & 0xF) != 0;
			chkEnableTamper_DS100.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10] & 0xF) != 0;
			chkEnableTemperatura_DS100.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10], 4);
			var = Convert.ToByte(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[3] & 0xF);
			cmbSelezioneSonora_DS100.Value = var;
			var = Convert.ToByte(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[5] & 3);
			cmbLampeggiMinuto_DS100.Value = var;
			chk_led_status_DS100.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] & 8) != 0;
			chk_led_prg_DS100.Checked = (_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] & 4) != 0;
			cmbMode_DS100.Value = _ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] & 3;
			// Same guard as in the VR loader, so the at-least-one rule does not re-check a box
			// mid-load.
			bgrpSegnComSabotaggi = false;
			chkgrpSegnComSabotaggi_Temperatura_DS100.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 3);
			chkgrpSegnComSabotaggi_Foam_DS100.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 4);
			chkgrpSegnComSabotaggi_Tamper_DS100.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 5);
			// In this control set the mains-failure box maps to bit 7 of byte 7.
			chkgrpSegnComSabotaggi_MancAlim_DS100.Checked = general.IsBitSet(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 7);
			bgrpSegnComSabotaggi = true;
			try
			{
				nudSogliaTemperatura_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[8];
			}
			catch
			{
				nudSogliaTemperatura_DS100.Value = nudSogliaTemperatura_DS100.Minimum;
			}
			try
			{
				nudSogliaTemperatura_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[8];
			}
			catch
			{
				nudSogliaTemperatura_DS100.Value = nudSogliaTemperatura_DS100.Minimum;
			}
			try
			{
				nudDurataSirena_DS100.Value = (decimal)_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[4];
			}
			catch
			{
				nudDurataSirena_DS100.Value = nudDurataSirena_DS100.Minimum;
			}
		}

		/// <summary>
		/// Writes the plain DS100 controls into the shared record, using the same byte layout and
		/// write order as the VR saver except for bit 7 for mains failure.
		/// </summary>
		private void FormToStructPrgSirena_DS100()
		{
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[1] = Convert.ToByte(nudMissingAckTIme_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[12] = Convert.ToByte(nudSogliaFoam_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[9] = Convert.ToByte(nudSogliaFoam_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[13] = Convert.ToByte(nudSogliaTamper_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[11] = Convert.ToByte(chkEnableFoam_DS100.Checked ? 1 : 0);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10] = Convert.ToByte(chkEnableTamper_DS100.Checked ? 1 : 0);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[10], 4, chkEnableTemperatura_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[3] = Convert.ToByte(cmbSelezioneSonora_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[5] = Convert.ToByte(cmbLampeggiMinuto_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2], 3, chk_led_status_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[2], 2, chk_led_prg_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = Convert.ToByte(cmbMode_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 3, chkgrpSegnComSabotaggi_Temperatura_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 4, chkgrpSegnComSabotaggi_Foam_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 5, chkgrpSegnComSabotaggi_Tamper_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7] = general.SetBit(_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[7], 7, chkgrpSegnComSabotaggi_MancAlim_DS100.Checked);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[8] = Convert.ToByte(nudSogliaTemperatura_DS100.Value);
			_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[4] = Convert.ToByte(nudDurataSirena_DS100.Value);
		}

		/// <summary>
		/// Like the tamper handler for the VR set, it refreshes the per-box enables only while the
		/// options panel is enabled.
		/// </summary>
		private void chkEnableFoam_DS100_CheckedChanged(object sender, EventArgs e)
		{
			if (pnlOpzioniSegn_DS100.Enabled)
			{
				GestisciAbilitazioneSegnalazioniAutonome_DS100();
			}
		}

		/// <summary>
		/// Each notification box is enabled only while its matching feature box is checked. The
		/// mains-failure box is left as it is.
		/// </summary>
		private void GestisciAbilitazioneSegnalazioniAutonome_DS100()
		{
			chkgrpSegnComSabotaggi_Tamper_DS100.Enabled = chkEnableTamper_DS100.Checked;
			chkgrpSegnComSabotaggi_Foam_DS100.Enabled = chkEnableFoam_DS100.Checked;
			chkgrpSegnComSabotaggi_Temperatura_DS100.Enabled = chkEnableTemperatura_DS100.Checked;
		}

		private void GestisciAbilitazioneSegnalazioniAutonome_DS100VR()
		{
			chkgrpSegnComSabotaggi_Tamper_DS100VR.Enabled = chkEnableTamper_DS100VR.Checked;
			chkgrpSegnComSabotaggi_Foam_DS100VR.Enabled = chkEnableFoam_DS100VR.Checked;
			chkgrpSegnComSabotaggi_Temperatura_DS100VR.Enabled = chkEnableTemperatura_DS100VR.Checked;
		}

		/// <summary>
		/// Same mode mapping as the VR handler. In modes 1 and 2 it also refreshes the per-box
		/// enables, even in mode 2, where the whole group is disabled.
		/// </summary>
		private void cmbMode_DS100_ValueChanged(object sender, EventArgs e)
		{
			switch (Convert.ToInt32(cmbMode_DS100.Value))
			{
			default:
				return;
			case 0:
				pnlOpzioniSegn_DS100.Enabled = false;
				grpSegnalazioneMancanzaComSabotaggiDS100.Enabled = false;
				return;
			case 1:
				pnlOpzioniSegn_DS100.Enabled = true;
				GestisciAbilitazioneSegnalazioniAutonome_DS100();
				grpSegnalazioneMancanzaComSabotaggiDS100.Enabled = true;
				return;
			case 2:
				pnlOpzioniSegn_DS100.Enabled = true;
				GestisciAbilitazioneSegnalazioniAutonome_DS100();
				grpSegnalazioneMancanzaComSabotaggiDS100.Enabled = false;
				return;
			}
		}

		/// <summary>
		/// The at-least-one rule for the plain DS100 boxes, with the same re-check behaviour as the
		/// VR handler.
		/// </summary>
		private void chkgrpSegnComSabotaggi_DS100_ALL_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = (CheckBox)sender;
			if (bgrpSegnComSabotaggi && checkBox.CheckState == CheckState.Unchecked && !chkgrpSegnComSabotaggi_Tamper_DS100.Checked && !chkgrpSegnComSabotaggi_Foam_DS100.Checked && !chkgrpSegnComSabotaggi_Temperatura_DS100.Checked && !chkgrpSegnComSabotaggi_MancAlim_DS100.Checked)
			{
				checkBox.CheckState = CheckState.Checked;
			}
		}

		private void nudSogliaFoam_DS100_ValueChanged(object sender, EventArgs e)
		{
			Linear_SogliaFoam_DS100.ShowRIF(Convert.ToDouble(nudSogliaFoam_DS100.Value));
		}

		private void nudSogliaTamper_DS100_ValueChanged(object sender, EventArgs e)
		{
			Linear_SogliaTamper_DS100.ShowRIF(Convert.ToDouble(nudSogliaTamper_DS100.Value));
		}

		/// <summary>
		/// Restores bytes 0 to 15 from the backup record, just as the VR default button does.
		/// </summary>
		private void btnDefaultSirena_DS100_Click(object sender, EventArgs e)
		{
			for (int i = 0; i <= 15; i++)
			{
				_ram.PrgSirena_VR_DS100[(int)_SIR[0]].prgsirena[i] = _ram.PrgSirenaBKP_VR_DS100[(int)_SIR[0]].prgsirena[i];
			}
			StructToFormPrgSirena();
		}

		private void btnDefaultSirena1_DS100_Click(object sender, EventArgs e)
		{
			btnDefaultSirena_DS100_Click(sender, e);
		}

		/// <summary>
		/// Checking starts timer1. Unchecking stops it and resets the display; no command is sent
		/// to the siren on this path.
		/// </summary>
		private void btnStart1_DS100_CheckedChanged(object sender, EventArgs e)
		{
			if (btnStart1_DS100.Checked)
			{
				timer1.Start();
				return;
			}
			timer1.Stop();
			// The gauge cursors are hidden, and the threshold references are redrawn from the
			// current numeric values.
			Linear_SogliaFoam_DS100.NascondiCursore();
			Linear_SogliaTamper_DS100.NascondiCursore();
			Linear_SogliaFoam_DS100.ShowRIF(Convert.ToDouble(nudSogliaFoam_DS100.Value));
			Linear_SogliaTamper_DS100.ShowRIF(Convert.ToDouble(nudSogliaTamper_DS100.Value));
			// All seven status pictures return to the image at index 1 of imageLED.
			pbStatoTamper_DS100.Image = imageLED.Images[1];
			pbStatoFoam_DS100.Image = imageLED.Images[1];
			pbStatoSirena_DS100.Image = imageLED.Images[1];
			pbStatoFlash_DS100.Image = imageLED.Images[1];
			pbStatoLedVerde_DS100.Image = imageLED.Images[1];
			pbStatoLedRosso_DS100.Image = imageLED.Images[1];
			pbStatoLanciaTermica_DS100.Image = imageLED.Images[1];
		}

		#endregion

		/// <summary>
		/// The designer's components container is disposed only when disposing is true, before the
		/// base class releases the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
