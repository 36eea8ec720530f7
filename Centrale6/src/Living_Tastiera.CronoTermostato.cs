/*
 * Shows and edits one keypad of the control unit: live radio telemetry, clearing of per-keypad
 * settings, moving to the next or previous present keypad, temperature calibration and the
 * chrono-thermostat program. Keypad settings live in the shared _ram image. Each clear action
 * splits _sIDTastiereS on '-' and resets fields for every non-empty index in it. The thermostat
 * editor keeps its state in TermTast: btnLeggiCrono fills it from the device,
 * StructToFormTermostato and StructToFormTermostato_prg push it into the trackbars, and slider
 * events write edits back into it. btnScriviCrono then copies the mode radios in with
 * FormToStructTermostato and sends the whole structure. Device operations create a Comm and close
 * it with ChiudiConnessione.
 */
#region Using directives
using System;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Windows.Forms;



using TALMENEX;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

using Centrale6;
using myLib;
using Personal;

#endregion
namespace Centrale6
{
	/// <summary>
	/// Summary description for Living_Tastiera.
	/// </summary>
	public partial class Living_Tastiera : Form
	{
		#region Methods

		#region Initialize, Dispose
		//Tempo di start della ricezione stati perform
		DateTime dt_letti_mem;


		/// <summary>
		/// Polls keypad _TASTIERE[0] on every tick. It first reads two rows of values and binds
		/// them to ultraChart1 through getTable. It then reads the battery and signal levels, and
		/// shows their icons only when that read returns 0.
		/// </summary>
		void timer1_Tick(object sender, EventArgs e)
		{
			object[] myArrayRighe = new object[2];
			int level = 0, batteryLev = 0;
			int batteryStatus;
			if (myComm1 == null)
			{
				// The Comm is created on the first tick and kept in myComm1, so later ticks reuse
				// the same instance.
				myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)2, true, myLib.general.TrovaFrmMain(_myMainForm));
			}
			myComm1.LeggiValoriSN_Tastiera(_ram.TastiereViaRadio[_TASTIERE[0]].lettore, _TASTIERE[0], ref Riga1, ref Riga2, PrgMap);
			myArrayRighe[0] = Riga1;
			myArrayRighe[1] = Riga2;
			ultraChart1.Data.DataSource = getTable(myArrayRighe);
			if (myComm1.LeggiValoreTRWireless_Tastiera(_ram.TastiereViaRadio[_TASTIERE[0]].lettore, _TASTIERE[0], ref batteryLev, ref level) == 0)
			{
				// Groups the battery level three at a time into image indexes 0 to 9. For example,
				// 14 gives 4 and 28 gives 9. Any value outside 0 to 29, including 255, falls back
				// to index 0.
				if ((batteryLev >= 0) && (batteryLev <= 2))
					batteryStatus = 0;
				else if ((batteryLev >= 3) && (batteryLev <= 5))
					batteryStatus = 1;
				else if ((batteryLev >= 6) && (batteryLev <= 8))
					batteryStatus = 2;
				else if ((batteryLev >= 9) && (batteryLev <= 11))
					batteryStatus = 3;
				else if ((batteryLev >= 12) && (batteryLev <= 14))
					batteryStatus = 4;
				else if ((batteryLev >= 15) && (batteryLev <= 17))
					batteryStatus = 5;
				else if ((batteryLev >= 18) && (batteryLev <= 20))
					batteryStatus = 6;
				else if ((batteryLev >= 21) && (batteryLev <= 23))
					batteryStatus = 7;
				else if ((batteryLev >= 24) && (batteryLev <= 26))
					batteryStatus = 8;
				else if ((batteryLev >= 27) && (batteryLev <= 29))
					batteryStatus = 9;
				else
					batteryStatus = 0;
				pbTRBatteryVR.ImageIndex = batteryStatus;
				pbTRBatteryVR.Visible = true;
				lblLivelloBatteria.Visible = true;
				// The signal level is used directly as the image index, with no range mapping.
				pbTRLevelVR.ImageIndex = level;
				pbTRLevelVR.Visible = true;
				lblLivelloSegnale.Visible = true;
				// A level of 255 hides only the percentage text. The battery icon stays visible
				// with index 0.
				if (batteryLev != 255)
				{
					lblValoreLivelloBatteria.Visible = true;
					lblValoreLivelloBatteria.Text = batteryLev.ToString() + "%";
				}
				else
					lblValoreLivelloBatteria.Visible = false;
			}
			else
			{
				// On a failed read only the two icons are hidden. The battery and signal caption
				// labels keep whatever visibility they had.
				pbTRLevelVR.Visible = false;
				pbTRBatteryVR.Visible = false;
			}
		}
		
		/// <summary>
		/// Returns to the screen that opened this one, chosen by _sWhere. "E" opens the event
		/// screen with _sParWhere, "PRJ" opens the terminal list filtered to "TAS", and any other
		/// value opens the keypad list at _sActiveRow.
		/// </summary>
		private void toolStripButton14_Click(object sender, EventArgs e)
		{
			toolStrip1.Focus();
			if (_sWhere == "E")
				_myMainForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
			else if (_sWhere == "PRJ")
				_myMainForm.VaiAScheda("TERMINALI", "", "", "TAS", "", "");
			else
			{
				_myMainForm.VaiAScheda("TASTIERE", "", "", "", "", _sActiveRow);
			}
		}
		#endregion

		#region Dati (GUI)

		/// <summary>
		/// Zeroes the area mask of every listed keypad. For example, "3-5-" splits into "3", "5"
		/// and "", and the empty entry is skipped, so a trailing separator is harmless. A
		/// non-numeric entry throws from Convert.ToInt32, and nothing here catches it.
		/// </summary>
		private void lnklblClear_Aree_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] terminaliBy = null;
			terminaliBy = _sIDTastiereS.Split('-');
			int numeroProg = 0;
			for (int i = 0; i < terminaliBy.Length; i++)
			{
				if (terminaliBy[i] != "")
				{
					numeroProg = System.Convert.ToInt32(System.Convert.ToInt32(terminaliBy[i]));
					_ram.tastiere[numeroProg].aree = 0;
				}
			}
		}

		#region - arei-

		/// <summary>
		/// Resets the temperature-probe mask to 0 for every listed keypad. It is called by
		/// lnklblClear_TermostatoOut_LinkClicked.
		/// </summary>
		private void PulisciSondeTemperatura()
		{
			string[] terminaliBy = null;
			terminaliBy = _sIDTastiereS.Split('-');
			int numeroProg = 0;
			for (int i = 0; i < terminaliBy.Length; i++)
			{
				if (terminaliBy[i] != "")
				{
					numeroProg = System.Convert.ToInt32(System.Convert.ToInt32(terminaliBy[i]));
					_ram.tastiere[numeroProg].sonde_temperatura = Convert.ToUInt64("0");
				}
			}
		}

		/// <summary>
		/// For every listed keypad, clears one domotic-output bit per row of grdUsciteDomotiche,
		/// then zeroes that keypad's shutter enables and unchecks the module check boxes. Any
		/// exception is swallowed, so an error stops the clearing partway with no message.
		/// </summary>
		private void PulisciUscite_ModDomotici()
		{
			string[] terminaliBy = null;
			int numeroProg = 0;
			int keyPost = 0;
			try
			{
				terminaliBy = _sIDTastiereS.Split('-');
				for (int i = 0; i < terminaliBy.Length; i++)
				{
					if (terminaliBy[i] != "")
					{
						numeroProg = System.Convert.ToInt32(System.Convert.ToInt32(terminaliBy[i]));
						// Rows whose "term" equals MAX_NUM_ZONE to MAX_NUM_ZONE + 4 map to bits 0
						// to 4 of the last byte of domotic_out. Every other value maps to byte
						// term / 8 and bit term % 8.
						for (byte k = 0; k < grdUsciteDomotiche.Rows.Count; k++)
						{
							//Se è un evento di TERMOSTATO
							if (Convert.ToInt32(grdUsciteDomotiche.Rows[k].Cells["term"].Value) == general.MAX_NUM_ZONE)
								_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1] = myLib.general.SetBit(_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1], 0, false);
							//Se è un evento di ANTINCENDIO
							else if (Convert.ToInt32(grdUsciteDomotiche.Rows[k].Cells["term"].Value) == general.MAX_NUM_ZONE + 1)
								_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1] = myLib.general.SetBit(_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1], 1, false);
							//Se è un evento di BLINDO
							else if (Convert.ToInt32(grdUsciteDomotiche.Rows[k].Cells["term"].Value) == general.MAX_NUM_ZONE + 2)
								_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1] = myLib.general.SetBit(_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1], 2, false);
							//Se è un evento di PULSANTE PANICO
							else if (Convert.ToInt32(grdUsciteDomotiche.Rows[k].Cells["term"].Value) == general.MAX_NUM_ZONE + 3)
								_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1] = myLib.general.SetBit(_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1], 3, false);
							//Se è un evento di ALLARME TAMPER
							else if (Convert.ToInt32(grdUsciteDomotiche.Rows[k].Cells["term"].Value) == general.MAX_NUM_ZONE + 4)
								_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1] = myLib.general.SetBit(_ram.tastiere[numeroProg].domotic_out[_ram.tastiere[numeroProg].domotic_out.Length - 1], 4, false);
							//ALTRIMENTI PERCORSO STANDARD PER INGRESSI, MACRO ED USCITE
							else
							{
								// Example: term 19 gives indArr 2 and indBit 3. A negative value,
								// or one above the UInt16 range, throws and ends up in the outer
								// catch.
								keyPost = Convert.ToUInt16(grdUsciteDomotiche.Rows[k].Cells["term"].Value);
								byte indArr = Convert.ToByte(keyPost / 8);
								byte indBit = Convert.ToByte(keyPost % 8);
								_ram.tastiere[numeroProg].domotic_out[indArr] = myLib.general.SetBit(_ram.tastiere[numeroProg].domotic_out[indArr], indBit, false);
							}
						}
					}
					// The shutter-enable table is indexed by the keypad index. It is cleared only
					// for list entries that are not empty.
					if (terminaliBy[i] != "")
						for (int j = 0; j < _ram.enable_tapparelle[numeroProg].enable.Length; j++)
							_ram.enable_tapparelle[numeroProg].enable[j] = 0;
					// The check boxes are unchecked once per list entry, empty entries included,
					// because this loop sits outside the non-empty test.
					for (byte h = 0; h < grpModuliDomotici.Controls.Count; h++)
					{
						if (grpModuliDomotici.Controls[h] is UltraCheckEditor)
							((UltraCheckEditor)grpModuliDomotici.Controls[h]).Checked = false;
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Resets every function key of each listed keypad: options, parameter and type all go to
		/// 0.
		/// </summary>
		private void lnklblClear_Macro_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] terminaliBy = null;
			terminaliBy = _sIDTastiereS.Split('-');
			int numeroProg = 0;
			for (int i = 0; i < terminaliBy.Length; i++)
			{
				if (terminaliBy[i] != "")
				{
					numeroProg = System.Convert.ToInt32(System.Convert.ToInt32(terminaliBy[i]));
					for (int k = 0; k < _ram.tastiere[numeroProg].tasti_funzione.Length; k++)
					{
						_ram.tastiere[numeroProg].tasti_funzione[k].opzioni.opzioni = 0;
						_ram.tastiere[numeroProg].tasti_funzione[k].parametro = 0;
						_ram.tastiere[numeroProg].tasti_funzione[k].tipo = 0;
						_ram.tastiere[numeroProg].tasti_funzione[k].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[numeroProg].tasti_funzione[k].opzioni.opzioni, 3, false);
						_ram.tastiere[numeroProg].tasti_funzione[k].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[numeroProg].tasti_funzione[k].opzioni.opzioni, 4, false);
					}
				}
			}
		}

		/// <summary>
		/// Zeroes the keypad flags. The _ram.VettoreIsteresi entry for the same index is zeroed
		/// only when general.FirmwareMinoreDi reports the client firmware below "3.0".
		/// </summary>
		private void lnklblClear_Parametri_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string[] terminaliBy = null;
			terminaliBy = _sIDTastiereS.Split('-');
			int numeroProg = 0;
			for (int i = 0; i < terminaliBy.Length; i++)
			{
				if (terminaliBy[i] != "")
				{
					numeroProg = System.Convert.ToInt32(System.Convert.ToInt32(terminaliBy[i]));
					_ram.tastiere[numeroProg].flags = 0;
					if (general.FirmwareMinoreDi(_Cliente, "3.0"))
						_ram.VettoreIsteresi[numeroProg] = 0;
				}
			}
		}

		#endregion

		#region - eventi -
		/// <summary>
		/// Opens the event screen for one event type of the current keypad. The parameter is
		/// "dettaglio-keypad", so dettaglio 7 on keypad 3 gives "7-3"; "TA" and the keypad number
		/// are passed as well.
		/// </summary>
		private void VaiAEvento(int dettaglio)
		{
			string mySParWhere = "";
			short myTerminale = 0;
			myTerminale = _TASTIERE[0];
			mySParWhere = dettaglio.ToString() + "-" + myTerminale.ToString();
			_myMainForm.VaiAScheda("EVENTO", mySParWhere, "", "TA", myTerminale.ToString(), _sActiveRow);
		}

		private void btnRicCodTastiera_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA);
		}

		private void btnTermostatoTastiera_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_TERMOSTATO_TASTIERA);
		}

		#endregion

		/// <summary>
		/// Marks the edited output as modified, keyed by its "term" value. For example, term 12
		/// sets DCampiModificati["OUT_12"].
		/// </summary>
		private void grdUsciteDomotiche_CellChange(object sender, CellEventArgs e)
		{
			DCampiModificati["OUT_" + e.Cell.Row.Cells["term"].Value.ToString()] = true;
		}

		private void lnklblClear_DomoticOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PulisciUscite_ModDomotici();
		}

		private void lnklblClear_TermostatoOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			PulisciSondeTemperatura();
		}

		#endregion

		#region - termostato -


		/// <summary>
		/// Builds a fresh TermTast with defaults: regulation type 0, season 0 (the value read as
		/// winter by the season radios), and 15 for the manual value and for all 144 daily and 7 ×
		/// 144 weekly slots. Through the +15 trackbar offset, a stored 15 appears as trackbar value
		/// 30, shown as "3".
		/// </summary>
		private void inizializza_CronoTermostato()
		{
			TermTast = new termostato();
			TermTast.tipo_regolazione = 0;
			//Inverno
			TermTast.estate_inverno = 0;
			TermTast.temp_manuale = 15;
			//temp giornaliera
			TermTast.temp_giornaliera = new byte[144];
			for (byte k = 0; k < 144; k++)
			{
				TermTast.temp_giornaliera[k] = 15;
			}
			TermTast.temp_settimanale = new byte[7, 144];
			//temp settimanale
			for (byte j = 0; j < 144; j++)
			{
				for (byte i = 0; i < 7; i++)
				{
					TermTast.temp_settimanale[i, j] = 15;
				}
			}
		}

		/// <summary>
		/// Regulation types 0 to 4 map to Spento, Manuale, Giornaliero, Settimanale and Antigelo.
		/// Season 0 checks the winter radio, and any other value checks summer.
		/// </summary>
		private void StructToFormTermostato()
		{
			rbTermo_Spento.Checked = (TermTast.tipo_regolazione == 0 ? true : false);
			rbTermo_Manuale.Checked = (TermTast.tipo_regolazione == 1 ? true : false);
			rbTermo_Giornaliero.Checked = (TermTast.tipo_regolazione == 2 ? true : false);
			rbTermo_Settimanale.Checked = (TermTast.tipo_regolazione == 3 ? true : false);
			rbTermo_Antigelo.Checked = (TermTast.tipo_regolazione == 4 ? true : false);
			rbTermo_MODE_Inverno.Checked = (TermTast.estate_inverno == 0 ? true : false);
			rbTermo_MODE_Estate.Checked = (TermTast.estate_inverno == 0 ? false : true);

			// Setting Checked to true raises CheckedChanged, which loads the daily program. When
			// the radio is already checked, no event is raised, so the load is called directly
			// here with the value in the radio's Tag.
			if (rbTermo_PRG_Giornaliera.Checked == false)
			{
				rbTermo_PRG_Giornaliera.Checked = true;
			}
			else
			{
				StructToFormTermostato_prg(Convert.ToByte(rbTermo_PRG_Giornaliera.Tag));
			}

		}

		/// <summary>
		/// Fascia is the slider Tag, used as the slot index. The value goes to whichever program
		/// radio is checked: the daily array, or weekly row 0 (Sunday) through 6 (Saturday). With
		/// no program radio checked, nothing is stored.
		/// </summary>
		private void AggiornaValorePRG(Object Fascia, byte valore)
		{
			if (rbTermo_PRG_Giornaliera.Checked)
				TermTast.temp_giornaliera[Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Domenica.Checked)
				TermTast.temp_settimanale[0, Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Lunedi.Checked)
				TermTast.temp_settimanale[1, Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Martedi.Checked)
				TermTast.temp_settimanale[2, Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Mercoledi.Checked)
				TermTast.temp_settimanale[3, Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Giovedi.Checked)
				TermTast.temp_settimanale[4, Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Venerdi.Checked)
				TermTast.temp_settimanale[5, Convert.ToInt32(Fascia)] = valore;
			else if (rbTermo_PRG_Sabato.Checked)
				TermTast.temp_settimanale[6, Convert.ToInt32(Fascia)] = valore;
		}

		/// <summary>
		/// Tag 24 is the manual-temperature slider; any other Tag is a program slot. The stored
		/// byte is Value − 15, so Value 215 stores 200, and a Value below 15 makes Convert.ToByte
		/// throw. The label shows Value / 10, so 215 displays "21.5". Setting Value from code also
		/// raises ValueChanged.
		/// </summary>
		private void tb_ValueChanged(object sender, EventArgs e)
		{
			TrackBar tbSource = (TrackBar)sender;
			if (Convert.ToInt32(tbSource.Tag) == 24)
			{
				TermTast.temp_manuale = Convert.ToByte((tbSource.Value) - 15);
			}
			else
			{
				AggiornaValorePRG(tbSource.Tag, Convert.ToByte(tbSource.Value - 15));

			}

			((Label)pnlCronoTermostato.Controls.Find("lblT" + tbSource.Tag.ToString(), false)[0]).Text = (tbSource.Value / (double)10).ToString();
		}

		/// <summary>
		/// CheckedChanged fires both for the radio being unchecked and for the one being checked,
		/// so only the newly checked radio loads its program. 255 means the daily array, and 0 to 6
		/// are the weekly rows, using the same numbering as AggiornaValorePRG.
		/// </summary>
		private void rbTermo_PRG_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton checkBox = (RadioButton)sender;

			if (checkBox.Checked)
			{
				switch (checkBox.Name)
				{

					case "rbTermo_PRG_Giornaliera":
						StructToFormTermostato_prg(255);
						break;
					case "rbTermo_PRG_Domenica":
						StructToFormTermostato_prg(0);
						break;
					case "rbTermo_PRG_Lunedi":
						StructToFormTermostato_prg(1);
						break;
					case "rbTermo_PRG_Martedi":
						StructToFormTermostato_prg(2);
						break;
					case "rbTermo_PRG_Mercoledi":
						StructToFormTermostato_prg(3);
						break;
					case "rbTermo_PRG_Giovedi":
						StructToFormTermostato_prg(4);
						break;
					case "rbTermo_PRG_Venerdi":
						StructToFormTermostato_prg(5);
						break;
					case "rbTermo_PRG_Sabato":
						StructToFormTermostato_prg(6);
						break;

				}
			}
		}
		#endregion
		/// <summary>
		/// Moves to the next keypad whose bit is set in DevPresenti.Tastiere, searching upward from
		/// the current index plus one. The search does not wrap around, so on the last present
		/// keypad nothing happens. When a keypad is found, the current form is saved with
		/// FormToStruct before the switch, and the new keypad is then loaded with structToForm_prg.
		/// </summary>
		private void toolStripButton30_Click(object sender, EventArgs e)
		{
			Byte newTastiera = _TASTIERE[0];
			Byte okTastiera;
			bool trovato = false;

			// When the current index equals MAX_NUM_TASTIERE, the search restarts from index 1.
			// Index 0 is never reached by this search.
			if (_TASTIERE[0] == general.MAX_NUM_TASTIERE)
				okTastiera = 0;
			else
				okTastiera = _TASTIERE[0];

			for (Byte i = Convert.ToByte(okTastiera + 1); i < general.MAX_NUM_TASTIERE; i++)
			{
				if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, i))
				{
					newTastiera = i;
					trovato = true;
					break;
				}
			}

			if (trovato)
			{
				toolStrip1.Focus();
				FormToStruct();
				// The active row advances by exactly one, however many absent keypads were
				// skipped, and stops at MAX_NUM_TASTIERE − 1.
				if (_sActiveRow != "")
				{
					if (_sActiveRow != (general.MAX_NUM_TASTIERE - 1).ToString())
						_sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
				}

				_TASTIERE[0] = newTastiera;
				structToForm_prg();
			}
		}

		/// <summary>
		/// Moves to the previous present keypad, searching downward to index 0. On keypad 0 the
		/// start value is −1, so the loop does not run and nothing changes.
		/// </summary>
		private void toolStripButton29_Click(object sender, EventArgs e)
		{
			Byte newTastiera = _TASTIERE[0];
			bool trovato = false;

			for (int i = Convert.ToInt32(_TASTIERE[0] - 1); i >= 0; i--)
			{
				if (myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
				{
					newTastiera = Convert.ToByte(i);
					trovato = true;
					break;
				}
			}

			if (trovato)
			{
				toolStrip1.Focus();
				FormToStruct();
				if ((_sActiveRow != "") && (_sActiveRow != "0"))
				{
					_sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
				}
				_TASTIERE[0] = newTastiera;
				structToForm_prg();
			}
		}

		/// <summary>
		/// Computes a calibration offset: the ambient value typed in nudTempAmbiente minus the
		/// keypad reading (in tenths) rounded to one decimal. For example, 21.0 against a raw 198
		/// gives 1.2, and nudTaratura becomes 12. Convert.ToInt32 rounds the float, so 5.4 still
		/// gives 54, while 5.6 rounds to 6 and sets the Maximum. The connection is closed and the
		/// cursor restored on every path, including exceptions.
		/// </summary>
		private void btnAvviaTaratura_Click(object sender, EventArgs e)
		{
			short temperature = 0;
			double temperatureD = 0;
			float tarature;

			this.Cursor = Cursors.WaitCursor;
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, myLib.general.TrovaFrmMain(_myMainForm));

			try
			{
				if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
				{
					if (myComm.LeggiTemperaturaTastiera(ref temperature, Convert.ToByte(_TASTIERE[0])))
					{
						if (temperature != 0)
							temperatureD = Convert.ToDouble(temperature) / 10;
						else
							temperatureD = 0;

						tarature = Convert.ToSingle(Convert.ToDouble(nudTempAmbiente.Value) - Math.Round(temperatureD, 1));

						if (Convert.ToInt32(tarature) > 5)
							nudTaratura.Value = nudTaratura.Maximum;
						else if (Convert.ToInt32(tarature) < -5)
							nudTaratura.Value = nudTaratura.Minimum;
						else
							nudTaratura.Value = (sbyte)(tarature * 10);
					}

					myComm.ChiudiConnessione();
					this.Cursor = Cursors.Default;
				}
				else
				{
					myComm.ChiudiConnessione();
					this.Cursor = Cursors.Default;
				}
			}
			catch
			{
				myComm.ChiudiConnessione();
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Updates only the value label of the slider, without writing anything into TermTast.
		/// </summary>
		void tb_Scroll(object sender, EventArgs e)
		{
			TrackBar tbSource = (TrackBar)sender;
			((Label)pnlCronoTermostato.Controls.Find("lblT" + tbSource.Tag.ToString(), false)[0]).Text = (tbSource.Value / (double)10).ToString();
		}

		/// <summary>
		/// Refreshes the labels of sliders tb0 to tb24 by calling tb_Scroll directly. A missing
		/// control makes the [0] index throw, and the caller StructToFormTermostato_prg catches
		/// that.
		/// </summary>
		private void AggiornaLabelSlider()
		{
			TrackBar objTB = null;
			for (byte i = 0; i < 25; i++)
			{
				objTB = (TrackBar)pnlCronoTermostato.Controls.Find("tb" + i.ToString(), false)[0];
				tb_Scroll(objTB, null);
				objTB = null;
			}
		}

		/// <summary>
		/// Tipo 255 loads the daily array; any other value loads weekly row Tipo. Each of the 144
		/// slots is tried, but only slots with a matching "tbN" control get a value. A missing
		/// control, or a value outside the trackbar range, throws and is ignored for that slot. The
		/// manual slider tb24 and the labels are refreshed afterwards.
		/// </summary>
		private void StructToFormTermostato_prg(byte Tipo)
		{
			try
			{
				if (Tipo == 255)
				{
					for (byte i = 0; i < 144; i++)
					{
						try
						{
							((TrackBar)pnlCronoTermostato.Controls.Find("tb" + i.ToString(), false)[0]).Value = TermTast.temp_giornaliera[i] + 15;
						}
						catch
						{ }
					}
				}
				else
				{
					for (byte i = 0; i < 144; i++)
					{
						try
						{
							((TrackBar)pnlCronoTermostato.Controls.Find("tb" + i.ToString(), false)[0]).Value = TermTast.temp_settimanale[Tipo, i] + 15;
						}
						catch
						{ }
					}
				}
				tb24.Value = TermTast.temp_manuale + 15;
				AggiornaLabelSlider();
			}
			catch
			{ }
		}

		/// <summary>
		/// Returns true only when the temperature read succeeds. A failed firmware check returns
		/// false and leaves the display as it was. Readings are in tenths, so 215 shows "21.50 °C",
		/// and general.USBCOM_VOID shows dashes. With the "#.00" format, a zero reading prints ".00
		/// °C".
		/// </summary>
		private bool AggiornaDisplayTemperatura(Comm myComm)
		{
			short temperature = 0;
			double temperatureD = 0;

			if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
			{
				if (myComm.LeggiTemperaturaTastiera(ref temperature, Convert.ToByte(_TASTIERE[0])))
				{
					if (temperature == general.USBCOM_VOID)
						displayTEMP1.Text = "----.-- °C";
					else
					{
						if (temperature != 0)
						{
							temperatureD = Convert.ToDouble(temperature) / 10;
							displayTEMP1.Text = temperatureD.ToString("#.00") + " °C";
						}
						else
						{
							temperatureD = 0;
							displayTEMP1.Text = temperatureD.ToString("#.00") + " °C";
						}
					}
					return true;
				}
				else
				{
					displayTEMP1.Text = "----.-- °C";
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Disables the panel and waits one second on the UI thread before connecting. After the
		/// firmware check passes, it loads the program into TermTast, pushes it to the form and
		/// refreshes the temperature display. The write button is enabled only after this path
		/// succeeds; failures keep it disabled. The connection is closed in finally.
		/// </summary>
		private void btnLeggiCrono_Click(object sender, EventArgs e)
		{
			Comm myComm = null;
			try
			{
				this.Cursor = Cursors.WaitCursor;
				pnlCronoTermostato.Enabled = false;

				System.Threading.Thread.Sleep(1000);

				myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, myLib.general.TrovaFrmMain(_myMainForm));
				if (myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
				{
					myComm.LeggiPRGTermostato(ref TermTast, Convert.ToByte(_TASTIERE[0]));
					StructToFormTermostato();
					AggiornaDisplayTemperatura(myComm);
					pnlCronoTermostato.Enabled = true;
					btnScriviCrono.Enabled = true;
					this.Cursor = Cursors.Default;
				}
				else
				{
					pnlCronoTermostato.Enabled = true;
					btnScriviCrono.Enabled = false;
					this.Cursor = Cursors.Default;
				}
			}
			catch
			{
				pnlCronoTermostato.Enabled = true;
				btnScriviCrono.Enabled = false;
				this.Cursor = Cursors.Default;
			}
			finally
			{
				if (myComm != null)
					myComm.ChiudiConnessione();
			}
		}

		/// <summary>
		/// Copies only the regulation and season radios back into TermTast, using the same
		/// numbering as StructToFormTermostato. Slot temperatures are already in TermTast through
		/// the slider events. With no regulation radio checked the type is 0, and any season other
		/// than winter becomes 1.
		/// </summary>
		private void FormToStructTermostato()
		{
			//regolazione
			if (rbTermo_Spento.Checked)
				TermTast.tipo_regolazione = 0;
			else if (rbTermo_Manuale.Checked)
				TermTast.tipo_regolazione = 1;
			else if (rbTermo_Giornaliero.Checked)
				TermTast.tipo_regolazione = 2;
			else if (rbTermo_Settimanale.Checked)
				TermTast.tipo_regolazione = 3;
			else if (rbTermo_Antigelo.Checked)
				TermTast.tipo_regolazione = 4;
			else
				TermTast.tipo_regolazione = 0;
			//estate_inverno
			if (rbTermo_MODE_Inverno.Checked)
				TermTast.estate_inverno = 0;
			else
				TermTast.estate_inverno = 1;
		}

		/// <summary>
		/// Sends the whole TermTast to keypad _TASTIERE[0] after syncing the radios into it.
		/// Exceptions are swallowed, and the panel is re-enabled whether or not the write succeeds.
		/// </summary>
		private void btnScriviCrono_Click(object sender, EventArgs e)
		{
			Comm myComm = null;

			try
			{
				this.Cursor = Cursors.WaitCursor;
				pnlCronoTermostato.Enabled = false;

				System.Threading.Thread.Sleep(1000);

				FormToStructTermostato();

				myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, myLib.general.TrovaFrmMain(_myMainForm));
				myComm.ScriviPRGTermostato(TermTast, Convert.ToByte(_TASTIERE[0]));
				pnlCronoTermostato.Enabled = true;
				this.Cursor = Cursors.Default;
			}
			catch
			{
				pnlCronoTermostato.Enabled = true;
				this.Cursor = Cursors.Default;
			}
			finally
			{
				if (myComm != null)
					myComm.ChiudiConnessione();
			}

		}

		/// <summary>
		/// "D" disables all 25 sliders and "E" enables them all. "O" enables the program sliders
		/// tb0 to tb23 and disables the manual slider tb24. "M" does the reverse, enabling only
		/// tb24. Any other string changes nothing.
		/// </summary>
		private void AbilitaDisabilitaSlider(String mode)
		{
			switch (mode)
			{
				case "D":
					tb0.Enabled = false;
					tb1.Enabled = false;
					tb2.Enabled = false;
					tb3.Enabled = false;
					tb4.Enabled = false;
					tb5.Enabled = false;
					tb6.Enabled = false;
					tb7.Enabled = false;
					tb8.Enabled = false;
					tb9.Enabled = false;
					tb10.Enabled = false;
					tb11.Enabled = false;
					tb12.Enabled = false;
					tb13.Enabled = false;
					tb14.Enabled = false;
					tb15.Enabled = false;
					tb16.Enabled = false;
					tb17.Enabled = false;
					tb18.Enabled = false;
					tb19.Enabled = false;
					tb20.Enabled = false;
					tb21.Enabled = false;
					tb22.Enabled = false;
					tb23.Enabled = false;
					tb24.Enabled = false;
					break;
				case "E":
					tb0.Enabled = true;
					tb1.Enabled = true;
					tb2.Enabled = true;
					tb3.Enabled = true;
					tb4.Enabled = true;
					tb5.Enabled = true;
					tb6.Enabled = true;
					tb7.Enabled = true;
					tb8.Enabled = true;
					tb9.Enabled = true;
					tb10.Enabled = true;
					tb11.Enabled = true;
					tb12.Enabled = true;
					tb13.Enabled = true;
					tb14.Enabled = true;
					tb15.Enabled = true;
					tb16.Enabled = true;
					tb17.Enabled = true;
					tb18.Enabled = true;
					tb19.Enabled = true;
					tb20.Enabled = true;
					tb21.Enabled = true;
					tb22.Enabled = true;
					tb23.Enabled = true;
					tb24.Enabled = true;
					break;
				case "O":
					tb0.Enabled = true;
					tb1.Enabled = true;
					tb2.Enabled = true;
					tb3.Enabled = true;
					tb4.Enabled = true;
					tb5.Enabled = true;
					tb6.Enabled = true;
					tb7.Enabled = true;
					tb8.Enabled = true;
					tb9.Enabled = true;
					tb10.Enabled = true;
					tb11.Enabled = true;
					tb12.Enabled = true;
					tb13.Enabled = true;
					tb14.Enabled = true;
					tb15.Enabled = true;
					tb16.Enabled = true;
					tb17.Enabled = true;
					tb18.Enabled = true;
					tb19.Enabled = true;
					tb20.Enabled = true;
					tb21.Enabled = true;
					tb22.Enabled = true;
					tb23.Enabled = true;
					tb24.Enabled = false;
					break;
				case "M":
					tb0.Enabled = false;
					tb1.Enabled = false;
					tb2.Enabled = false;
					tb3.Enabled = false;
					tb4.Enabled = false;
					tb5.Enabled = false;
					tb6.Enabled = false;
					tb7.Enabled = false;
					tb8.Enabled = false;
					tb9.Enabled = false;
					tb10.Enabled = false;
					tb11.Enabled = false;
					tb12.Enabled = false;
					tb13.Enabled = false;
					tb14.Enabled = false;
					tb15.Enabled = false;
					tb16.Enabled = false;
					tb17.Enabled = false;
					tb18.Enabled = false;
					tb19.Enabled = false;
					tb20.Enabled = false;
					tb21.Enabled = false;
					tb22.Enabled = false;
					tb23.Enabled = false;
					tb24.Enabled = true;
					break;
			}
		}
		#endregion
	}
}
