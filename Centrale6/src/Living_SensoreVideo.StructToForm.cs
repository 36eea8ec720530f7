/*
 * Copies one video sensor's settings from the in-memory structure into the form's controls, and
 * keeps each of ten event rows' event list in step with the category chosen for that row.
 * CaricaComboCategoriaEvento fills the ten category combos with a leading 65535 entry, 35 numbered
 * categories and a final entry keyed 100, then selects category 0. cmbCatEventi_ValueChanged finds
 * the event combo paired with the category combo that fired, by the shared _E suffix, and rebuilds
 * its items from the rows of ueeventi. StructToForm reads _ram.SensoriVideo[_NSensore] and its
 * description, unpacking bit fields and flag pairs into control values. The category combos must
 * hold their items before StructToForm assigns category keys to them.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// Form che gestisce i Sensori Video
	/// </summary>
	public partial class Living_SensoreVideo : Form
	{
		/// <summary>
		/// Builds the same item list in all ten category combos, in a fixed order: the 65535 entry
		/// first, then keys 0 to 34, then key 100. Because 65535 is added first, SelectedIndex 0
		/// elsewhere in this class lands on it.
		/// </summary>
		void CaricaComboCategoriaEvento()
		{
			// Key 65535 is the value that cmbCatEventi_ValueChanged treats as no category, where
			// it shows only the no-event entry.
			cmbCatEventi_E1.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E2.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E3.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E4.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E5.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E6.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E7.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E8.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E9.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));
			cmbCatEventi_E10.Items.Add(65535, StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 103, true));

			// The firmware string must have at least three characters; for example "4.0.12" gives
			// "4.0".
			string strfw = _Cliente.Firmware.Substring(0, 3);
			if (strfw == "4.0" || strfw == "5.0")
			{
				// Each category key i is labelled with the string found at index 500 + i, so keys
				// 0 to 34 read indexes 500 to 534.
				for (int i = 0; i < 35; i++)
				{
					cmbCatEventi_E1.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E2.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E3.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E4.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E5.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E6.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E7.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E8.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E9.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					// The tenth row looks its labels up under 9830 rather than 9864, so its
					// category names can differ from rows 1 to 9.
					cmbCatEventi_E10.Items.Add(i, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
				}
			}
			else
			{
				for (int i = 0; i < 35; i++)
				{
					cmbCatEventi_E1.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E2.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E3.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E4.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E5.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E6.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E7.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E8.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E9.Items.Add(i, StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i, true));
					cmbCatEventi_E10.Items.Add(i, StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i, true));
				}
			}

			// Key 100 is appended after the numbered categories, so it is the last item in every
			// combo.
			cmbCatEventi_E1.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E2.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E3.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E4.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E5.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E6.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E7.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E8.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E9.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			cmbCatEventi_E10.Items.Add(100, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
			// Selecting key 0 picks the first numbered category rather than the 65535 entry.
			cmbCatEventi_E1.Value = 0;
			cmbCatEventi_E2.Value = 0;
			cmbCatEventi_E3.Value = 0;
			cmbCatEventi_E4.Value = 0;
			cmbCatEventi_E5.Value = 0;
			cmbCatEventi_E6.Value = 0;
			cmbCatEventi_E7.Value = 0;
			cmbCatEventi_E8.Value = 0;
			cmbCatEventi_E9.Value = 0;
			cmbCatEventi_E10.Value = 0;

		}

		/// <summary>
		/// Shared handler for the ten category combos; the sender's name decides which event combo
		/// is rebuilt.
		/// </summary>
		void cmbCatEventi_ValueChanged(object sender, EventArgs e)
		{
			string[] idevento = null;
			string tmpnevento = "";
			string tmpdevento = "";
			UltraComboEditor cbo = (UltraComboEditor)sender;
			UltraComboEditor cb_eventi = null;

			// A sender whose name matches none of the ten cases leaves cb_eventi null.
			switch (cbo.Name)
			{
				case "cmbCatEventi_E1":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E1", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E2":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E2", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E3":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E3", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E4":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E4", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E5":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E5", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E6":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E6", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E7":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E7", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E8":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E8", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E9":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E9", true)[0] as UltraComboEditor;
					break;
				case "cmbCatEventi_E10":
					cb_eventi = tcEventi.Controls.Find("cmbEventi_E10", true)[0] as UltraComboEditor;
					break;
			}

			// The event list is cleared on every change, so only events of the newly chosen
			// category remain.
			cb_eventi.Items.Clear();
			if (Convert.ToInt32(cbo.Value) != 65535)
			{
				for (int i = 0; i < ueeventi.Rows.Count; i++)
				{

					// Column 0 is read as "category - event"; for example "3 - 17" gives nevento
					// "3" and tmpnevento "17". A cell with no '-' leaves idevento with one
					// element.
					idevento = ueeventi.Rows[i].GetCellValue(0).ToString().Split(new char[] { '-' });
					string nevento = idevento[0].Trim();
					tmpnevento = idevento[1].Trim();
					// The match is done on text, so the category key is compared through ToString,
					// for example 3 becomes "3".
					if (nevento == cbo.Value.ToString())
					{
						// The label comes from column 1; when it contains '(' only the text after
						// the last '(' is kept, minus its final character.
						idevento = ueeventi.Rows[i].GetCellValue(1).ToString().Split(new char[] { '(' });
						if (idevento.Length > 1)
						{
							// For example "Allarme (Zona 3)" splits into "Allarme " and "Zona 3)",
							// and dropping the last character gives "Zona 3".
							if (idevento[idevento.Length - 1].Substring(idevento[idevento.Length - 1].Length - 1, 1) == ")")
							{
								tmpdevento = idevento[idevento.Length - 1].Substring(0, idevento[idevento.Length - 1].Length - 1).Trim();
							}
							else
							{
								tmpdevento = idevento[idevento.Length - 1].Substring(0, idevento[idevento.Length - 1].Length - 1).Trim();
							}
						}
						else
						{
							tmpdevento = ueeventi.Rows[i].GetCellValue(1).ToString();
						}
						// Items are keyed by the event number as a string, taken from column 0,
						// not from the label.
						cb_eventi.Items.Add(tmpnevento, tmpdevento);
					}
				}
			}
			else
			{
				// With no category, the list holds only this entry, keyed 65535 like the category.
				cb_eventi.Items.Add(65535, "_(nessun evento selezionato)");
			}
			// Selects the first event of the rebuilt list.
			cb_eventi.SelectedIndex = 0;
		}

		/// <summary>
		/// Fills every control from _ram for sensor _NSensore. Most assignments that the control
		/// rejects fall back to a default instead of stopping the load.
		/// </summary>
		private void StructToForm()
		{
			int k = 0;
			txtDescrizione.Text = _ram.Descrizioni.sensorivideo[_NSensore].descrizione;

			//Area
			foreach (Control item in GrpAreeD1.Controls)
			{
				// Each area checkbox's Tag holds a bit index into the 32-bit aree mask; for
				// example Tag "5" checks the box when bit 5 is set.
				if (item is UltraCheckEditor) ((UltraCheckEditor)item).Checked = general.IsBitSet32(_ram.SensoriVideo[_NSensore].aree, Convert.ToByte(((UltraCheckEditor)item).Tag));
			}

			//Saturazione
			try
			{
				// A value outside the control's range throws on assignment, and the catch then
				// shows the minimum; the label beside it always shows the value actually set.
				this.tbSaturazione.Value = (int)_ram.SensoriVideo[_NSensore].video_gen.saturation;
			}
			catch
			{
				this.tbSaturazione.Value = this.tbSaturazione.Minimum;
			}
			this.lbl_tbSaturazione_val.Text = this.tbSaturazione.Value.ToString();

			//Luminosita
			try
			{
				this.tbLuminosita.Value = (int)_ram.SensoriVideo[_NSensore].video_gen.brightness;
			}
			catch
			{
				this.tbLuminosita.Value = this.tbLuminosita.Minimum;
			}
			this.lbl_tbLuminosita_val.Text = this.tbLuminosita.Value.ToString();

			//Contrasto
			try
			{
				this.tbContrasto.Value = (int)_ram.SensoriVideo[_NSensore].video_gen.contrast;
			}
			catch
			{
				this.tbContrasto.Value = this.tbContrasto.Minimum;
			}
			this.lbl_tbContrasto_val.Text = this.tbContrasto.Value.ToString();

			// Day & Night
			this.uceDayNightAuto.Checked = (this._ram.SensoriVideo[this._NSensore].video_gen.video_gen_options.day_night_auto == 1);

			this.uceLightFrequency.Checked = (this._ram.SensoriVideo[this._NSensore].video_gen.video_gen_options.ligth_frequency == 1);

			this.uceFlip.Checked = (this._ram.SensoriVideo[this._NSensore].video_gen.video_gen_options.flip == 1);

			this.uceMirror.Checked = (this._ram.SensoriVideo[this._NSensore].video_gen.video_gen_options.mirror == 1);

			this.uceSync_rec.Checked = (this._ram.SensoriVideo[this._NSensore].video_gen.video_gen_options.sync_rec == 1);

			// A stored sensitivity of 0 is shown as 15 with the disable box checked, not as 0.
			if (_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity == 0)
			{
				nudSensibilita.Value = 15;
				uceDisabilita.Checked = true;
			}
			else
			{
				try
				{
					nudSensibilita.Value = (decimal)_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity;
				}
				catch
				{
					// Unlike the other fields, a rejected sensitivity falls back to the maximum.
					nudSensibilita.Value = this.nudSensibilita.Maximum;
				}
			}
			// Durata
			try
			{
				// The high nibble of pulses_time holds the duration minus one; for example 0x35
				// gives (0x30 >> 4) + 1 = 4.
				this.nudDurata.Value = (byte)(((_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time & 0xF0) >> 4) + 1);
			}
			catch
			{
				this.nudDurata.Value = this.nudDurata.Minimum;
			}
			// Impulsi
			try
			{
				// The low nibble holds the pulse count minus one; for example 0x35 gives 5 + 1 =
				// 6.
				this.nudImpulsi.Value = (byte)((_ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time & 0x0F) + 1);
			}
			catch
			{
				this.nudImpulsi.Value = this.nudImpulsi.Minimum;
			}

			// Terminali
			cmbTerminali.Value = this._ram.SensoriVideo[this._NSensore].video_gen.term_fisico;
			// A terminal number with no matching item reads back null, and 255 is selected in its
			// place.
			if (cmbTerminali.Value == null)
				cmbTerminali.Value = 255;


			//Pre Trigger Fps
			try
			{
				cmbFrameRate.Value = this._ram.SensoriVideo[this._NSensore].video_gen.pre_trigger.frames_rate;
			}
			catch
			{
				cmbFrameRate.Value = 0;
			}

			//Pre Trigger Qualita
			int ql = 0;
			// Two 0/1 flags map to one quality index: resolution 0 and quality 0 give 3, 0 and 1
			// give 2, 1 and 0 give 1, 1 and 1 give 0. Any other pair leaves 0.
			if (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 0 & _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 0)
			{
				ql = 3;
			}
			else if (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 0 & _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 1)
			{
				ql = 2;
			}
			else if (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 1 & _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 0)
			{
				ql = 1;
			}
			else if (_ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione == 1 & _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita == 1)
			{
				ql = 0;
			}
			cmbQualita.Value = ql;

			//Eventi
			UltraComboEditor cmbEventi_t = null;
			UltraComboEditor cb2_t = null;
			UltraCheckEditor checkbox_bn_t = null;
			UltraCheckEditor checkbox_pt_t = null;
			UltraCheckEditor checkbox_ili_t = null;
			NumericUpDown num_tbTRec_t = null;
			UltraComboEditor cmb_tbTRec_t = null;
			UltraComboEditor cmb_frame_t = null;
			// Holds the category found for the current event's number; a negative result means
			// none was found.
			int dato_c_p = -1;

			// Each of the ten events is loaded into the controls ending in _E1 to _E10, found by
			// name on tcEventi.
			for (int i = 0; i < 10; i++)
			{
				// Any failure within one event, such as a control name that Find does not return,
				// skips the rest of that event and moves on to the next.
				try
				{
					cb2_t = tcEventi.Controls.Find("cmbEventi_E" + (i + 1).ToString(), true)[0] as UltraComboEditor;
					cmbEventi_t = tcEventi.Controls.Find("cmbCatEventi_E" + (i + 1).ToString(), true)[0] as UltraComboEditor;
					checkbox_bn_t = tcEventi.Controls.Find("uceBiancoNero_E" + (i + 1).ToString(), true)[0] as UltraCheckEditor;
					checkbox_pt_t = tcEventi.Controls.Find("ucePreTrigger_E" + (i + 1).ToString(), true)[0] as UltraCheckEditor;
					checkbox_ili_t = tcEventi.Controls.Find("uceIlluminatore_E" + (i + 1).ToString(), true)[0] as UltraCheckEditor;
					num_tbTRec_t = tcEventi.Controls.Find("tbTRec_E" + (i + 1).ToString(), true)[0] as NumericUpDown;
					cmb_tbTRec_t = tcEventi.Controls.Find("cmbUdmTRec_E" + (i + 1).ToString(), true)[0] as UltraComboEditor;
					cmb_frame_t = tcEventi.Controls.Find("cmbFrameRate_E" + (i + 1).ToString(), true)[0] as UltraComboEditor;
					UltraComboEditor cmbQualita_t = tcEventi.Controls.Find("cmbQualita_E" + (i + 1).ToString(), true)[0] as UltraComboEditor;

					k = 0;
					// Same flag-pair mapping as the pre-trigger quality, applied to this event's
					// post-trigger settings.
					if (_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione == 0 & _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita == 0)
					{
						k = 3;
					}
					else if (_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione == 0 & _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita == 1)
					{
						k = 2;
					}
					else if (_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione == 1 & _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita == 0)
					{
						k = 1;
					}
					else if (_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione == 1 & _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita == 1)
					{
						k = 0;
					}
					cmbQualita_t.Value = k;

					// When cmbCatEventi_ValueChanged handles this combo, assigning the category
					// here rebuilds the paired event list before the event number is set below.
					dato_c_p = general.TrovaCategoriaDaEvento(_ram.SensoriVideo[_NSensore].video_events[i].num_evento);
					if (dato_c_p >= 0)
					{
						cmbEventi_t.Value = dato_c_p;
					}
					else
					{
						// With no category found, index 0 selects the 65535 entry.
						cmbEventi_t.SelectedIndex = 0;
					}

					cb2_t.Value = _ram.SensoriVideo[_NSensore].video_events[i].num_evento;

					// A null Value after the assignment means the stored event number has no item
					// in the list, so the category is switched to 65535.
					if (cb2_t.Value == null) cmbEventi_t.Value = 65535;

					checkbox_bn_t.Checked = (_ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero == 1);

					checkbox_pt_t.Checked = (_ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger == 1);

					checkbox_ili_t.Checked = (_ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore == 1);

					try
					{
						// Bit 7 of n_frames selects the unit and the low seven bits hold the
						// amount; for example 0x85 shows 5 with the second unit selected.
						num_tbTRec_t.Value = (_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames & 0x7F);
						cmb_tbTRec_t.SelectedIndex = 0;
						if (general.IsBitSet(_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames, 7))
							cmb_tbTRec_t.SelectedIndex = 1;
					}
					catch
					{
						// A rejected amount falls back to the minimum and the first unit.
						num_tbTRec_t.Value = num_tbTRec_t.Minimum;
						cmb_tbTRec_t.SelectedIndex = 0;
					}

					try
					{
						cmb_frame_t.Value = _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.frames_rate;
					}
					catch
					{
						// A rejected frame rate falls back to key 0.
						cmb_frame_t.Value = 0;
					}
				}
				catch
				{
				}
			}
		}
	}
}
