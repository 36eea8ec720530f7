/*
 * Fills the macro parameter combos according to the chosen macro type, records which controls the
 * user edited in DCampiModificati, clears groups of event settings in _ram.evento4, opens related
 * object pages through _myForm.VaiAScheda, and steps to the previous or next event. The macro-type
 * handler reloads the first parameter combo, and the first parameter's handler reloads the second.
 * Every clear method re-reads the dash-separated ids in _sIDEventiS and writes straight into the
 * shared _ram structure. The previous/next buttons first save the form with FormToStruct, then
 * move _EVENTO[0] past skipped events and reload with StructToForm_prg.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Evento : System.Windows.Forms.Form
	{
		#region Costruttore, Inizializzazione Controlli e Dispose

		/// <summary>
		/// Clears the info label and the combo, then fills it by macro type, where types are
		/// handled in pairs. Each item's data value is an index into a _ram description table. Most
		/// cases select by list position (SelectedIndex = selected), so there selected is a
		/// position and must be below the item count. Cases 2/3 instead match selected as a value.
		/// Any other type gets a single "-" item with value 0.
		/// </summary>
		private void CaricaComboParametri1Macro(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, byte TipoMacro, byte selected)
		{
			lblInfoMacro.Text = "";
			lblInfoMacro.Visible = false;
			mycombo.Items.Clear();
			switch (TipoMacro)
			{
				case 1:
				case 14:
					// Item i sits at position i here, so the position passed in equals the value.
					for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
					{
						mycombo.Items.Add(i, _ram.Descrizioni.modins[i].descrizione);
					}
					mycombo.SelectedIndex = selected;
					break;
				case 2:
				case 3:
					// Adds three fixed-output entries with values MAX_NUM_ZONE, MAX_NUM_ZONE+1 and
					// MAX_NUM_ZONE+3; uscitefisse[2] is not offered. Terminals with tipo_term 1 or
					// 2 follow, each valued by its terminal index.
					mycombo.Items.Add(general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
					mycombo.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[1].descrizione);
					mycombo.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[3].descrizione);
					for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
					{
						if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
						{
							mycombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
						}
					}
					// When the lookup fails, position 0 is chosen, which is the uscitefisse[0]
					// entry.
					if (mycombo.IsItemInList(selected.ToString()))
					{
						mycombo.Value = selected;
					}
					else
					{
						mycombo.SelectedIndex = 0;
					}
					break;
				case 4:
				case 5:
					// Skips terminals of type 1 and 4. A type 3 terminal adds a second entry
					// valued i + MAX_NUM_TERMINALI_LOGICI, so one physical terminal can give two
					// items. Positions therefore do not match terminal indexes.
					for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
					{
						if (_ram.Terminali[i].tipo_term != 1 && _ram.Terminali[i].tipo_term != 4)
						{
							mycombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione);
							if (_ram.Terminali[i].tipo_term == 3)
							{
								mycombo.Items.Add(i + general.MAX_NUM_TERMINALI_LOGICI, _ram.Descrizioni.logici[i + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
							}
						}
					}
					mycombo.SelectedIndex = selected;
					break;
				case 6:
				case 7:
					for (int i = 0; i<general.MAX_NUM_CODICI; i++)
					{
						mycombo.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
					}
					mycombo.SelectedIndex = selected;
					break;
				case 8:
				case 9:
					for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
					{
						mycombo.Items.Add(i, _ram.Descrizioni.chiavi[i].descrizione);
					}
					mycombo.SelectedIndex = selected;
					break;
				case 10:
				case 11:
					// Value 255 marks "none" and takes position 0, so every later item sits one
					// position after what its index alone would give.
					mycombo.Items.Add(255, "-");
					for (int i = 0; i < general.MAX_NUM_TASTIERE_EVENTI; i++)
					{
						// The loop runs up to MAX_NUM_TASTIERE_EVENTI, but only indexes below
						// MAX_NUM_TASTIERE whose presence bit is set in DevPresenti.Tastiere are
						// added.
						if (i < general.MAX_NUM_TASTIERE && myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, Convert.ToByte(i)))
						{
							mycombo.Items.Add(i, _ram.Descrizioni.tastiere[i].descrizione);
						}
					}
					for (byte i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
					{
						if (myLib.general.IsBitSet32((uint)_ram.DevPresenti.SensoriTemperatura, i))
						{
							// Sensor values are offset by MAX_NUM_TASTIERE_EVENTI so they never
							// collide with keyboard values; sensor 2 becomes
							// MAX_NUM_TASTIERE_EVENTI + 2.
							mycombo.Items.Add(i + general.MAX_NUM_TASTIERE_EVENTI, _ram.Descrizioni.sondatermica[i].descrizione);
						}
					}
					mycombo.SelectedIndex = selected;
					break;
				case 12:
				case 13:
					mycombo.Items.Add(255, "-");
					for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
					{
						// Both operands are bool, so the non-short-circuit & gives the same result
						// as &&. A terminal needs type 1 or 2 and bit 6 of opt_out.opzioni set.
						if ((_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2) & 
						    myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 6) == true)
						{
							mycombo.Items.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
						}
					}
					mycombo.SelectedIndex = selected;
					break;
				case 15:
				case 16:
					// Substring(0, 3) throws if Firmware has fewer than three characters. Only
					// when the prefix is "4.0" is the info label filled from the string table and
					// shown.
					if (this._Cliente.Firmware.Substring(0, 3) == "4.0") {
						this.lblInfoMacro.Text = myLib.StringheFunct.CercaStringa(30196, _DatiGlobali.StringheGlobali, 102, true);
						this.lblInfoMacro.Visible = true;
					}
					mycombo.Items.Add(255, "-");
					for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
					{
						mycombo.Items.Add(i, _ram.Descrizioni.timers[i].descrizione.Trim());
					}
					mycombo.SelectedIndex = selected;
					break;
				default:
					mycombo.Items.Add(0, "-");
					mycombo.SelectedIndex = 0;
					break;
			}
		}
		/// <summary>
		/// Only macro type 10 has real choices: five localized strings with values 0–4. Every other
		/// type gets a single "-". The selection is always reset to the first entry.
		/// </summary>
		private void CaricaComboParametri2Macro(ref Infragistics.Win.UltraWinEditors.UltraComboEditor mycombo, byte TipoMacro, UInt16 Parametro1, byte selected)
		{
			mycombo.Items.Clear();
			if (TipoMacro == 10)
			{
				mycombo.Items.Add(0, myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 114, true));
				mycombo.Items.Add(1, myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 115, true));
				mycombo.Items.Add(2, myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 116, true));
				mycombo.Items.Add(3, myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 117, true));
				mycombo.Items.Add(4, myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 118, true));
			}
			else
				mycombo.Items.Add(0, "-");
			mycombo.SelectedIndex = 0;
		}
		#endregion
		#region Gestione changed di tutti i controlli del form
		private void cmbMacroFunzioni_ValueChanged(object sender, System.EventArgs e)
		{
			// The new macro type restarts the first parameter at position 0, discarding the
			// previous choice.
			CaricaComboParametri1Macro(ref cmbMacroFunzioniP1, Convert.ToByte(cmbMacroFunzioni.Value), 0);
			DCampiModificati[cmbMacroFunzioni.Name] = true;
		}
		private void cmbMacroFunzioniP1_ValueChanged(object sender, System.EventArgs e)
		{
			// The second parameter depends on the current macro type as well as on the first
			// parameter's value.
			CaricaComboParametri2Macro(ref cmbMacroFunzioniP2, Convert.ToByte(cmbMacroFunzioni.Value), Convert.ToUInt16(cmbMacroFunzioniP1.Value), 0);
			DCampiModificati[cmbMacroFunzioniP1.Name] = true;
		}
		/// <summary>
		/// Returns to the page this form was opened from, chosen by the _sWhere origin code. Most
		/// origins pass mode "T". ZAI passes "NVR", and EVZA, H and the fallback pass an empty
		/// mode. EVZA and the fallback open by event category _Dettaglio[0] instead of _ParWhere.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			this.toolStrip1.Focus();
			if (_sWhere == "Z")
			{
				_myForm.VaiAScheda("ZONA", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "A")
			{
				_myForm.VaiAScheda("AREA", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "C")
			{
				_myForm.VaiAScheda("CODICE", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "K")
			{
				_myForm.VaiAScheda("CHIAVE", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "TA")
			{
				_myForm.VaiAScheda("TASTIERA", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "L")
			{
				_myForm.VaiAScheda("LETTORE", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "T")
			{
				_myForm.VaiAScheda("TELEFONO", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "TI")
			{
				_myForm.VaiAScheda("TIMER", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "S")
			{
				_myForm.VaiAScheda("SCENARIO", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "ZAI")
			{
				_myForm.VaiAScheda("ZONAAI", _ParWhere, "", "NVR", "", _sActiveRow);
			}
			else if (_sWhere == "ZA")
			{
				// Builds an "index-eventindex" pair. For example, with MAX_NUM_ZONE_IN_AND -
				// MAX_NUM_ZONE = d, _ParWhere "5" becomes "5-" + (5 + d). _ParWhere itself keeps
				// the new value.
				int LB = (Convert.ToInt32(_ParWhere) + (general.MAX_NUM_ZONE_IN_AND - general.MAX_NUM_ZONE));
				_ParWhere = _ParWhere + "-" + LB.ToString();
				_myForm.VaiAScheda("ZONA_IN_AND", _ParWhere, "", "T", "", _sActiveRow);
			}
			else if (_sWhere == "EVZA")
			{
				_myForm.VaiAScheda("ZONE_AND_EVENTI", _Dettaglio[0].ToString(), "", "", "", _sActiveRow);
			}
			else if (_sWhere == "H")
			{
				_myForm.VaiAScheda("HTTP_IN_USCITA", _ParWhere, "", "", "", _sActiveRow);
			}
			else
			{
				_myForm.VaiAScheda("EVENTI", _Dettaglio[0].ToString(), "", "", "", _sActiveRow);
			}
		}

		private void campoform_ValueChanged(object sender, System.EventArgs e)
		{
			// Shared handler: the cast throws if sender is not a Control. The control's Name is
			// the key in DCampiModificati.
			Control temp = (Control)sender;
			this.DCampiModificati[temp.Name] = true;
		}
		private void campoform_CheckedChanged(object sender, System.EventArgs e)
		{
			Control temp = (Control)sender;
			this.DCampiModificati[temp.Name] = true;
		}
		#endregion
		#region Clear dei campi sotto al groupbox
		/// <summary>
		/// Clears the on-number field of each event listed in _sIDEventiS. Empty pieces from
		/// leading, trailing or doubled dashes are skipped. A bad id or an out-of-range index
		/// throws into the empty catch, which ends the loop silently, and ids already cleared stay
		/// cleared.
		/// </summary>
		private void PulisciNumTelAtt()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						// In cloud mode only bit 15 (32768) survives, so 0x8005 becomes 0x8000.
						// Otherwise the whole number is zeroed.
						if (_ram.Centrale.ModalitaCloud == 1) {
							_ram.evento4[EvAlim].numtel_on.num = Convert.ToUInt16(_ram.evento4[EvAlim].numtel_on.num & 32768);
						} else {
						_ram.evento4[EvAlim].numtel_on.num = 0;
						}
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Same walk and failure behaviour as PulisciNumTelAtt, applied to numtel_off.
		/// </summary>
		private void PulisciNumTelRip()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						if (_ram.Centrale.ModalitaCloud == 1) {
							_ram.evento4[EvAlim].numtel_off.num = Convert.ToUInt16(_ram.evento4[EvAlim].numtel_off.num & 32768);
						} else {
							_ram.evento4[EvAlim].numtel_off.num = 0;
						}
					}
				}
			}
			catch
			{
			}
		}
		private void PulisciAvvisatoreVocale()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						// Bit 8 is set to the checkbox state rather than cleared. Bits 13, 14, 15
						// and 5 are cleared together with the mess_ fields.
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 8, chkCombinatoreAuto.Checked);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 13, false);
						_ram.evento4[EvAlim].mess_tipo = 0;
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 14, false);
						_ram.evento4[EvAlim].mess_a = 0;
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 15, false);
						_ram.evento4[EvAlim].mess_b = 0;
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 5, false);
					}
				}
			}
			catch
			{
			}
		}
		private void PulisciAvvisatoreDigitale()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						// The & 240 keeps the upper nibble, so 0x3A becomes 0x30. PulisciAltri
						// keeps the lower nibble instead, and running both zeroes the byte.
						_ram.evento4[EvAlim].ev_data.data = Convert.ToByte(_ram.evento4[EvAlim].ev_data.data & 240);
						_ram.evento4[EvAlim].event_code_att = 0;
						_ram.evento4[EvAlim].event_code_rip = 0;
						_ram.evento4[EvAlim].scelta_sia = 0;
					}
				}
			}
			catch
			{
			}
		}
		private void PulisciAltreUscite()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						_ram.evento4[EvAlim].output_added_on = 0;
						_ram.evento4[EvAlim].output_added_off = 0;
					}
				}
			}
			catch
			{
			}
		}
		private void PulisciNexus()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						// Clears bits 12 and 11 and resets the SMS index to 0.
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 12, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 11, false);
						_ram.evento4[EvAlim].ev_sms.index = 0;
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Clears option bits 0–4, 6, 7, 9 and 10, the output and dimmer fields, the macro fields
		/// and the upper nibble of ev_data.
		/// </summary>
		private void PulisciAltri()
		{
			string[] sIDEventi = null;
			int EvAlim = 0;
			try
			{
				sIDEventi = _sIDEventiS.Split('-');
				for (int i = 0; i < sIDEventi.Length; i++)
				{
					if (sIDEventi[i] != "")
					{
						EvAlim = Convert.ToInt32(Convert.ToInt32(sIDEventi[i]));
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 6, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 7, false);
						_ram.evento4[EvAlim].uscita_on = 0;
						_ram.evento4[EvAlim].uscita_off = 0;
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 2, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 4, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 0, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 1, false);
						_ram.evento4[EvAlim].uscita_on_dimmer = 0;
						_ram.evento4[EvAlim].uscita_off_dimmer = 0;
                        _ram.evento4[EvAlim].macro_type = 0;
						_ram.evento4[EvAlim].macro_param = 0;
						// The & 15 keeps only the lower nibble, so 0x3A becomes 0x0A.
						_ram.evento4[EvAlim].ev_data.data = Convert.ToByte(_ram.evento4[EvAlim].ev_data.data & 15);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 3, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 10, false);
						_ram.evento4[EvAlim].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[EvAlim].ev_opt.opzioni, 9, false);
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Runs all seven clearers, and each one re-splits _sIDEventiS with its own try/catch, so a
		/// failure in one does not stop the rest. Across them every ev_opt bit from 0 to 15 is
		/// cleared except bit 8, which follows chkCombinatoreAuto.
		/// </summary>
		private void lnklblClear1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciNumTelAtt();
			PulisciNumTelRip();
			PulisciAvvisatoreVocale();
			PulisciAvvisatoreDigitale();
			PulisciAltreUscite();
			PulisciNexus();
			PulisciAltri();
		}
		private void lnklblClear71_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciNumTelAtt();
		}
		private void lnklblClear6_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciNumTelRip();
		}
		private void lnklblClear2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciAvvisatoreVocale();
		}
		private void lnklblClear3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciAvvisatoreDigitale();
		}
		private void lnklblClear4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciAltreUscite();
		}
		private void lnklblClear5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			PulisciNexus();
		}
		#endregion
		private void btnGestioneOggetto_Click(object sender, System.EventArgs e)
		{
			// For zone-type events the object index is folded and classified. The top
			// MAX_NUM_ZONE_IN_AND logical indexes are AND zones. A wider band below them is looked
			// up as NVR zones. Everything else is an ordinary zone. Event types matching no branch
			// open nothing.
			int LB = Convert.ToInt32(_IndiceOggetto);
			if (_Dettaglio[0] == general.IDX_ALLARME_ZONA || _Dettaglio[0] == general.IDX_SABOTAGGIO_TERMINALE || _Dettaglio[0] == general.IDX_ESCLUSIONE_ZONA || _Dettaglio[0] == general.IDX_TEMPOREALE_ZONE)
			{
				// Indexes in the second block, like the type 3 second entries, are brought back by
				// one subtraction of MAX_NUM_TERMINALI_LOGICI.
				if (LB >= general.MAX_NUM_TERMINALI_LOGICI) LB = Convert.ToInt32(LB - general.MAX_NUM_TERMINALI_LOGICI);
				// This test runs first, so the NVR band below only catches indexes from
				// MAX_NUM_TERMINALI_LOGICI - (MAX_NUM_ZONE_NVR + MAX_NUM_ZONE_IN_AND + 50) up to
				// just under the AND range.
				if (LB >= (general.MAX_NUM_TERMINALI_LOGICI - general.MAX_NUM_ZONE_IN_AND) & LB < general.MAX_NUM_TERMINALI_LOGICI)
				{
					// Uses the same offset as the "ZA" branch of toolStripButton4, pairing the
					// zone index with its event index.
					int idEventi = LB + general.MAX_NUM_ZONE_IN_AND - general.MAX_NUM_ZONE;
					var m_class = LB.ToString() + "-" + idEventi.ToString();
					if (_sWhere == "EVZA")
					{
						// When opened from the EVZA list, that origin is passed on so the return
						// trip goes back there; otherwise mode "E" is used.
						_myForm.VaiAScheda("ZONA_IN_AND", m_class, "", _sWhere, _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
					}
					else
					{
						_myForm.VaiAScheda("ZONA_IN_AND", m_class, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
					}
				}
				else if (LB >= (general.MAX_NUM_TERMINALI_LOGICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50)) & LB < general.MAX_NUM_TERMINALI_LOGICI)
				{
                    string NVR = "";
                    string IDCamera = "";

                    // Scans every programmed single event whose zona equals LB, recording its NVR
                    // and the position j of the camera whose id matches. A later match overwrites
                    // an earlier one. If no camera position is found, no page is opened.
                    if (_ram.nvr_cfg != null)
                    {
                        for (int a = 0; a < _ram.nvr_prog.nvr_prg_single_event.Length; a++)
                        {
							if (_ram.nvr_prog.nvr_prg_single_event[a].zona == LB)
                            {
                                NVR = _ram.nvr_prog.nvr_prg_single_event[a].nvr.ToString();

                                // This break leaves the outer scan entirely, so no later events
                                // are examined.
                                if (_ram.nvr_cfg[Convert.ToInt32(NVR)].nvr.ipcs.ipc == null) {
                                    break;
                                }

                                for (int j = 0; j < (_ram.nvr_cfg[Convert.ToInt32(NVR)].nvr.ipcs.num); j++)
                                {
                                    if (_ram.nvr_cfg[Convert.ToInt32(NVR)].nvr.ipcs.ipc[j].id == _ram.nvr_prog.nvr_prg_single_event[a].evento.id_telecamera) {
                                        IDCamera = j.ToString();
                                    }
                                }
                            }
                        }

                        if (!String.IsNullOrEmpty(IDCamera))
                        {
                            var m_class = NVR + "-" + IDCamera;
                            _myForm.VaiAScheda("ZONAAI", m_class, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
                        }
                    }
				}
				
				else
				{
					// An ordinary zone opens with the folded index, not the raw _IndiceOggetto.
					_myForm.VaiAScheda("ZONA", LB.ToString(), "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
				}
			}
			else if (_Dettaglio[0] == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE || _Dettaglio[0] == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE || _Dettaglio[0] == general.IDX_SABOTAGGIO_PARTIZIONE || _Dettaglio[0] == general.IDX_PARTIZIONE_NON_PRONTA_INS || _Dettaglio[0] == general.IDX_RICHIESTA_INS_PARTIZIONE || _Dettaglio[0] == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY || _Dettaglio[0] == general.IDX_INSERIMENTO_EFF_PART || _Dettaglio[0] == general.IDX_INSERIMENTO_EFF_PART_STAY || _Dettaglio[0] == general.IDX_DISARM_AREA || _Dettaglio[0] == general.IDX_RESET_PARTIZIONE || _Dettaglio[0] == general.IDX_TEMPO_DI_USCITA_PARTIZIONE || _Dettaglio[0] == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE || _Dettaglio[0] == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE || _Dettaglio[0] == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE || _Dettaglio[0] == general.IDX_CAMPANELLO_PARTIZIONE || _Dettaglio[0] == general.IDX_FORZINS_PARTIZIONE || _Dettaglio[0] == general.IDX_MANCATO_INS_AREA || _Dettaglio[0] == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE || _Dettaglio[0] == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
			{
				// Partition-related event types open the area page with _IndiceOggetto unchanged.
				_myForm.VaiAScheda("AREA", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
			else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
			{
				_myForm.VaiAScheda("CODICE", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
			else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
			{
				_myForm.VaiAScheda("CHIAVE", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
			else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA || _Dettaglio[0] == general.IDX_TERMOSTATO_TASTIERA)
			{
				_myForm.VaiAScheda("TASTIERA", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}

			else if (_Dettaglio[0] == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
			{
				_myForm.VaiAScheda("LETTORE", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
			else if (_Dettaglio[0] == general.IDX_TELEFONATA_FALLITA)
			{
				_myForm.VaiAScheda("TELEFONO", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
			else if (_Dettaglio[0] == general.IDX_TIMER)
			{
				_myForm.VaiAScheda("TIMER", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
			else if (_Dettaglio[0] == general.IDX_SCENARIO)
			{
				_myForm.VaiAScheda("SCENARIO", _IndiceOggetto, "", "E", _Dettaglio[0].ToString() + "-" + _IndiceOggetto, _sActiveRow);
			}
		}
		#region Gestione CheckedChanged e ValueChanged
		private void nudNumeroEventi_ValueChanged(object sender, System.EventArgs e)
		{
			// The window combo and do-not-disturb option are enabled only when the event count is
			// nonzero.
			cmbFinestra.Enabled = nudNumeroEventi.Value != 0;
			this.chkDoNotDisturd.Enabled = nudNumeroEventi.Value != 0;
		}
		#endregion
		/// <summary>
		/// Saves the current event first, then searches downward using the relative index
		/// _EVENTO[0] - _LB, with candidate = relative - 1. Example with _LB = 0, _LB1 = 0,
		/// _EVENTO[0] = 3: if candidate 2 is skipped, _EVENTO[0] becomes 2; if candidate 1 is
		/// accepted, _EVENTO[0] becomes 1 and the label shows "2 - ...". If the search reaches _LB1
		/// without a match, the original event is restored and nothing reloads.
		/// </summary>
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			string sDescr = "";
			int nEventoIniziale = _EVENTO[0];
			FormToStruct();
			while (_EVENTO[0] - _LB > _LB1)
			{
				if (general.DeterminaSaltoEvento(_EVENTO[0] - _LB - 1, _sWhere) == false && general.VerificaSeMostrareEvento(_ram, _EVENTO[0] - _LB - 1, this._Dettaglio[0], _Cliente, false) == true)
				{
					// _sActiveRow is not decremented below "0" or when empty, and it moves only
					// one row however many events were skipped.
					if (_sActiveRow != "" && _sActiveRow != "0")
					{
						_sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
					}
					_EVENTO[0] = Convert.ToInt32(_EVENTO[0] - 1);
					// The description is looked up by relative index, while the label shows the
					// absolute index plus one.
					sDescr = general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, this._Dettaglio[0], _EVENTO[0] - _LB);
					if (sDescr.Trim() == "")
					{
						lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + _CatEvento;
					}
					else
					{
						lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + _CatEvento + " - " + sDescr;
					}
					StructToForm_prg();
					_IndiceOggetto = (_EVENTO[0] - _LB).ToString();
					break;
				}
				else
				{
					_EVENTO[0] = Convert.ToInt32(_EVENTO[0] - 1);
					if (_EVENTO[0] - _LB <= _LB1)
					{
						_EVENTO[0] = nEventoIniziale;
						break;
					}
				}
			}
		}
		/// <summary>
		/// Mirrors toolStripButton5 upward, with the search bound at _UB1 - 1. On failure the
		/// original event is restored without reloading.
		/// </summary>
		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			string sDescr = "";
			int nEventoIniziale = _EVENTO[0];
			FormToStruct();
			while (_EVENTO[0] - _LB < _UB1 - 1)
			{
                if (general.DeterminaSaltoEvento(_EVENTO[0] - _LB + 1, _sWhere) == false && general.VerificaSeMostrareEvento(_ram, _EVENTO[0] - _LB + 1, this._Dettaglio[0], _Cliente, false) == true)
                {
					if (_sActiveRow != "")
					{
						// The row counter stops at _UB1 - 1 instead of growing past the last row.
						if (_sActiveRow != (_UB1 - 1).ToString())
						{
							_sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
						}
					}
					_EVENTO[0] = Convert.ToInt32(_EVENTO[0] + 1);
					sDescr = general.CodificaDescrizioneEventi(_ram, _Cliente, _DatiGlobali, this._Dettaglio[0], _EVENTO[0] - _LB);
					if (sDescr.Trim() == "")
					{
						lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + _CatEvento;
					}
					else
					{
						lblNomeEvento.Text = (_EVENTO[0] + 1).ToString() + " - " + _CatEvento + " - " + sDescr;
					}
					StructToForm_prg();
					_IndiceOggetto = (_EVENTO[0] - _LB).ToString();
					break;
				}
				else
				{
					_EVENTO[0] = Convert.ToInt32(_EVENTO[0] + 1);
					if (_EVENTO[0] - _LB >= _UB1 - 1)
					{
						_EVENTO[0] = nEventoIniziale;
						break;
					}
				}
			}
		}
		#region Clean Up
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not during finalization;
			// the base form then releases its own resources.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
