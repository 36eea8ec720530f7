/*
 * Builds the drop-down value lists for the dgEventi event grid, sizes its columns, tells whether
 * an output slot has bit 6 set in its options, toggles the grid during communication, and chains
 * the form-to-structure copy. Each message list starts with item 0, captioned by global string
 * 9038. It then adds entries from _ram.MessaggiVocali.messaggi, whose item value is the 1-based
 * message number, so value n shows messaggi[n-1]. The automatic/manual choice comes from the row's
 * _COMBIN_AUTO cell, or from an explicit bAuto argument in the overloads that take one.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using myLib;
using Infragistics.Win.Misc;

namespace Centrale6
{
	public partial class Living_Eventi : System.Windows.Forms.Form
	{
		#region Campi privati
		/// <summary>
		/// Op 0 enables the grid and Op 1 disables it; any other value leaves its state unchanged.
		/// </summary>
		private void AbilitaDisabilitaOperazioniCom(System.Byte Op)
		{
			switch (Op)
			{
				case (0 &0xFF):
					dgEventi.Enabled = true;
					break;
				case (1 &0xFF):
					dgEventi.Enabled = false;
					break;
			}
			// Pumping the message queue here lets the enabled or disabled grid repaint at once,
			// before the caller carries on with work that may block the UI thread.
			System.Windows.Forms.Application.DoEvents();
		}

		#endregion

		#region Gestione Griglia Eventi
		/// <summary>
		/// Builds the message choices for the event row at index. The row's _COMBIN_AUTO cell
		/// decides whether the list is the automatic event block or the general message list.
		/// </summary>
		private ValueList GetMessaggiTipiEvento(int index)
		{
			ValueList vl = new ValueList();

			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			// index must point at an existing grid row, because the cell is read directly from
			// dgEventi.Rows.
			if (Convert.ToBoolean(dgEventi.Rows[index].Cells["_COMBIN_AUTO"].Value))
			{
				// Values are offset by the firmware's starting message for type 'E', and the array
				// is read one lower. For example, if that start were 10, i = 0 would add value 10
				// with messaggi[9].
				for (int i = 0; i < general.MESS_EVENTO; i++)
				{
					if ((i >= (0 &0xFF) && i <= (231 &0xFF)) || (i >= (240 &0xFF) && i <= (264 &0xFF)) || (i >= (270 &0xFF) && i <= (417 &0xFF)) || (i >= (419 &0xFF) && i <= (483 &0xFF)))
						vl.ValueListItems.Add(i + (general.MessaggioPartenza('E',_Cliente.Firmware) ), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware)- 1].Descrizione);
				}

			} else
			{
				// In manual mode each allowed index i is offered as value i + 1, giving the same
				// 1-based numbering used for stored messages.
				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					if ((i >= (0 &0xFF) && i <= (231 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + (1 &0xFF), _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}

			return vl;
		}

		/// <summary>
		/// Same as the overload above, but the automatic flag is passed in rather than read from
		/// the grid, so index is not consulted.
		/// </summary>
		private ValueList GetMessaggiTipiEvento(int index, bool bAuto) //27012015 chiamata dovuta alla spilltcontainer
		{
			ValueList vl = new ValueList();

			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			if (bAuto)
			{
				// Unlike the grid-driven overload, this automatic branch applies no range filter:
				// every one of the MESS_EVENTO entries from the 'E' start is added.
				for (int i = 0; i < general.MESS_EVENTO; i++)
				{
					vl.ValueListItems.Add(i + (general.MessaggioPartenza('E', _Cliente.Firmware)), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
				}

			}
			else
			{
				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					if ((i >= (0 &0xFF) && i <= (231 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + (1 &0xFF), _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}

			return vl;
		}

		/// <summary>
		/// Builds the message choices limited to the message type currently stored in the row's
		/// _MESSAGGI_TIPO cell, when the row is in automatic mode.
		/// </summary>
		private ValueList GetMessaggiTipoB(int index)
		{
			int iIniz;
			int iFine;
			byte bShift = 0;
			ValueList vl = new ValueList();
			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			if (Convert.ToBoolean(dgEventi.Rows[index].Cells["_COMBIN_AUTO"].Value))
			{
				// MessaggioPartenza returns the 1-based first message of the type and writes the
				// block length into bShift. Subtracting 1 gives a zero-based array index.
				// Convert.ToInt16 throws OverflowException if the result falls outside the short
				// range.
				iIniz = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(dgEventi.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref bShift,_Cliente.Firmware) - 1);  // Restituisce il primo messaggio del tipo di messaggi specificato
				// A bShift of 255 means the block runs to the end of the message table; otherwise
				// the block is bShift messages long. For example, start 50 with bShift 20 gives
				// iIniz 49 and iFine 69.
				if (bShift == (255 &0xFF)) //TUTTI MESSAGGI
					iFine = general.MAX_NUM_MESSAGGI;
				else
					iFine = iIniz + bShift;
				// With the example above, indexes 49 to 68 are visited and offered as values 50 to
				// 69, provided the range test accepts them.
				for (int i = iIniz; i < iFine; i++)
				{
					if ((i >= (0 &0xFF) && i <= (231 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			} else
			{
				// Outside automatic mode the type is ignored, and the whole table is filtered by
				// the fixed ranges.
				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					if ((i >= (0 &0xFF) && i <= (231 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
			return vl;
		}

		/// <summary>
		/// Same as GetMessaggiTipoB(index), but the message type comes from newIndex instead of the
		/// row's _MESSAGGI_TIPO cell. The list can therefore reflect a type not yet written into
		/// the grid, while the automatic flag is still read from the row.
		/// </summary>
		private ValueList GetMessaggiTipoB(int index, int newIndex)
		{
			int iIniz, iFine;
			byte bShift = 0;
			ValueList vl = new ValueList();

			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));

			if (Convert.ToBoolean(dgEventi.Rows[index].Cells["_COMBIN_AUTO"].Value))
			{
				// newIndex is the message type passed to MessaggioPartenza; bShift is filled the
				// same way as in the first overload.
				iIniz = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref bShift, _Cliente.Firmware) - 1);  // Restituisce il primo messaggio del tipo di messaggi specificato
				if (bShift == (255 &0xFF)) //TUTTI MESSAGGI
					iFine = general.MAX_NUM_MESSAGGI;
				else
					iFine = iIniz + bShift;

				for (int i = iIniz; i < iFine; i++)
				{
					if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			} else
			{
				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= (264 &0xFF)) || (i >= (270 &0xFF) && i <= (417 &0xFF)) || (i >= (419 &0xFF) && i <= (483 &0xFF)))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
			return vl;
		}

		/// <summary>
		/// The automatic flag comes from bAuto, but the message type is still read from the row's
		/// _MESSAGGI_TIPO cell, so index must be a valid row.
		/// </summary>
		private ValueList GetMessaggiTipoB(int index, bool bAuto) //27012015 chiamata dovuta alla spilltcontainer
		{
			int iIniz;
			int iFine;
			byte bShift = 0;
			ValueList vl = new ValueList();
			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			if (bAuto)
			{
				iIniz = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(dgEventi.Rows[index].Cells["_MESSAGGI_TIPO"].Value), ref bShift, _Cliente.Firmware) - 1);  // Restituisce il primo messaggio del tipo di messaggi specificato
				if (bShift == (255 &0xFF)) //TUTTI MESSAGGI
					iFine = general.MAX_NUM_MESSAGGI;
				else
					iFine = iIniz + bShift;
				for (int i = iIniz; i < iFine; i++)
				{
					if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
			else
			{
				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= (264 &0xFF)) || (i >= (270 &0xFF) && i <= (417 &0xFF)) || (i >= (419 &0xFF) && i <= (483 &0xFF)))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
			return vl;
		}

		/// <summary>
		/// Both the message type (newIndex) and the automatic flag (bAuto) are supplied by the
		/// caller, so the result does not depend on any grid cell.
		/// </summary>
		private ValueList GetMessaggiTipoB(int index, int newIndex, bool bAuto) //27012015 chiamata dovuta alla spilltcontainer
		{
			int iIniz, iFine;
			byte bShift = 0;
			ValueList vl = new ValueList();

			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));

			if (bAuto)
			{
				iIniz = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(newIndex), ref bShift, _Cliente.Firmware) - 1);  // Restituisce il primo messaggio del tipo di messaggi specificato
				if (bShift == (255 &0xFF)) //TUTTI MESSAGGI
					iFine = general.MAX_NUM_MESSAGGI;
				else
					iFine = iIniz + bShift;

				for (int i = iIniz; i < iFine; i++)
				{
					if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 483))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
			else
			{
				for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
				{
					if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= (264 &0xFF)) || (i >= (270 &0xFF) && i <= (417 &0xFF)) || (i >= (419 &0xFF) && i <= (483 &0xFF)))
						vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
				}
			}
			return vl;
		}

		/// <summary>
		/// Builds a row-independent list of the whole message table, with value i + 1 for
		/// messaggi[i], behind the same item 0 placeholder.
		/// </summary>
		private ValueList GetMessaggi()
		{
			ValueList vl = new ValueList();
			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
			{
				// Here the last range is 425-476 rather than 419-483, and the first stops at 230.
				// The compared bounds are 425 and 476 as written.
				if ((i >= (0 &0xFF) && i <= (230 &0xFF)) || (i >= (240 &0xFF) && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
					vl.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
			}
			return vl;
		}

		/// <summary>
		/// Builds the fixed list of 50 SMS slots. Values are 0-based, and captions are global
		/// string 9688 followed by the 1-based slot number.
		/// </summary>
		private ValueList GetIndiceSMS()
		{
			ValueList vl = new ValueList();

			// For example, value 0 is captioned with string 9688 followed by " 1", and value 49
			// with string 9688 followed by " 50".
			for (byte i = 0; i < ((byte)(50)); i++)
				vl.ValueListItems.Add(i, StringheFunct.CercaStringa(9688, _datiglob.StringheGlobali, 100) + " " + Convert.ToByte(i + 1));

			return vl;
		}

		/// <summary>
		/// Builds the output choices: a placeholder, three fixed outputs, terminals of type 1 or 2,
		/// and ten sirens. Each kind sits in its own value range, so a stored value identifies the
		/// output.
		/// </summary>
		private ValueList GetUscite()
		{
			new Personal.personalSettings();

			ValueList vl = new ValueList();
			vl.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0));
			// Fixed outputs are keyed past MAX_NUM_ZONE. Only uscitefisse[0], [1] and [3] are
			// listed, as values +1, +2 and +4; value +3 (uscitefisse[2]) is not offered.
			vl.ValueListItems.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
			vl.ValueListItems.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
			vl.ValueListItems.Add(general.MAX_NUM_ZONE + 4, _ram.Descrizioni.uscitefisse[3].descrizione);
			// Only physical terminals whose tipo_term is 1 or 2 become choices. Each uses value i
			// + 1 and its logical description with surrounding spaces trimmed.
			for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
			{
				if (_ram.Terminali[i].tipo_term == (1 &0xFF) || _ram.Terminali[i].tipo_term == (2 &0xFF))
					vl.ValueListItems.Add(i + 1, _ram.Descrizioni.logici[i].descrizione.Trim());
			}
			// The ten sirens are numbered after the terminal and fixed-output counts; siren 0 gets
			// MAX_NUM_TERMINALI_FISICI + MAX_NUM_USCITE_FISSE + 1.
			for (byte i = 0; i < 10; i++)
				vl.ValueListItems.Add(general.MAX_NUM_TERMINALI_FISICI + general.MAX_NUM_USCITE_FISSE + i + 1, _ram.Descrizioni.sirene[i].descrizione);
			return vl;
		}

		/// <summary>
		/// Blanks the grid's column headers and sets a fixed pixel width on each named event
		/// column.
		/// </summary>
		private void RidimensionaColonneEventi()
		{
			// Starts at 1, so the first column keeps its header caption while all others are
			// cleared.
			for (int i = 1; i < dgEventi.DisplayLayout.Bands[0].Columns.Count; i++)
				dgEventi.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

			//ridimensiono tutte le colonne
			dgEventi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
			dgEventi.DisplayLayout.Bands[0].Columns["_FORMULA"].Width = 30;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_1"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_2"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_3"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_4"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_5"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_6"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_7"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_8"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_9"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_10"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_11"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_12"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_13"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_14"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELON_15"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_1"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_2"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_3"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_4"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_5"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_6"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_7"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_8"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_9"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_10"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_11"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_12"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_13"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_14"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_NTELOFF_15"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_CLOUD_OFF"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_CLOUD_ON"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_USCITA_ON"].Width = 70;
			dgEventi.DisplayLayout.Bands[0].Columns["_USCITA_OFF"].Width = 70;
			dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_TIPO"].Width = 150;
			dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_0"].Width = 70;
			dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGIO_1"].Width = 70;
			dgEventi.DisplayLayout.Bands[0].Columns["_MESSAGGI_INDIRIZZO"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_ATTIVA_LOCALE"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_RIPRISTINO_LOCALE"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_COMBIN_AUTO"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_CODICE_CLASSE"].Width = 30;
			dgEventi.DisplayLayout.Bands[0].Columns["_COD_EV_ON"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_COD_EV_OFF"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_LOG_ON"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_LOG_OFF"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_EVE_PERIODICO"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_SILENZIOSO"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_RESET_CODA_TEL"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_EVE_PRIORITARIO"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_FORZA_GSM"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_SMS_AUTO"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_AB_INVIO_SMS"].Width = 20;
			dgEventi.DisplayLayout.Bands[0].Columns["_INDICE_SMS"].Width = 70;
		}

		/// <summary>
		/// Returns true only for a real terminal slot whose output options have bit 6 set.
		/// </summary>
		private bool isUscitaDimming(int Fisico)
		{
			bool bRit = false;

			// Values 255 and MAX_NUM_ZONE through MAX_NUM_ZONE + 4 are rejected before indexing
			// _ram.Terminali. This covers the fixed-output values GetUscite assigns, so they never
			// reach the bit test.
			if (Fisico != (255 &0xFF) && Fisico != general.MAX_NUM_ZONE && Fisico != general.MAX_NUM_ZONE + 1 && Fisico != general.MAX_NUM_ZONE + 2 && Fisico != general.MAX_NUM_ZONE + 3 && Fisico != general.MAX_NUM_ZONE + 4)
				if (myLib.general.IsBitSet(_ram.Terminali[Fisico].opt_out.opzioni, (byte)6)) //USCITA IN MODO DIMMING O M-BUS
					bRit = true;

			return bRit;
		}
		#endregion

		#region Gestione Struct - Form
		/// <summary>
		/// Copies the form back into the data structures in three steps: event settings first, then
		/// the other settings, then the window settings.
		/// </summary>
		private void FormToStruct()
		{
			FormToStruct_Eventi();
			FormToStruct_Altro();
			FormToStruct_Finestra();
		}
		#endregion
	}
}
