/*
 * Copies the events editor back into the shared _ram structure and reloads the form from it.
 * FormToStruct_Eventi walks each row of the dgEventi grid and writes phone-call masks, outputs,
 * voice messages, option bits, event codes and SMS settings into one evento4 element.
 * FormToStruct_Finestra writes the event_lim entry selected by _dettaglio, and FormToStruct_Altro
 * writes the OutAddrOn and OutAddrOff tables from combo boxes. StructToForm runs the three loaders
 * and then enables or disables two group boxes from the cloud mode. Bit fields are written by
 * read-modify-write, so each write starts from the value already in _ram.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;


namespace Centrale6
{
	public partial class Living_Eventi : System.Windows.Forms.Form
	{
		// Eventi ---------- ----------
		// 
		// Comportamento (Lettura struttura -> Form)
		// * Importa dati in Form da region Eventi
		// * StructToForm_Eventi
		// 
		// Comportamento (Lettura Form -> struttura)
		// * Esporta dati da Form a region Eventi (ram.evento4)
		//			_ram.evento4[iInizioBlocco + k].numtel_on.num;
		//			_ram.evento4[iInizioBlocco + k].numtel_off.num;
		//			_ram.evento4[iInizioBlocco + k].uscita_on
		//			_ram.evento4[iInizioBlocco + k].uscita_off
		//			_ram.evento4[iInizioBlocco + k].mess_tipo
		//			_ram.evento4[iInizioBlocco + k].mess_b
		//			_ram.evento4[iInizioBlocco + k].mess_a
		//			_ram.evento4[iInizioBlocco + k].ev_opt.opzioni
	
		private void FormToStruct_Eventi()
		{
			// iInizioBlocco is the base index into evento4 for the block chosen by _dettaglio.
			short iInizioBlocco = default;
			short j = default;
			short k = default;
			
			// DeterminaLUBound fills iInizioBlocco and j by reference from _dettaglio; only
			// iInizioBlocco is read after this call.
			general.DeterminaLUBound(_dettaglio, ref iInizioBlocco, ref j);
			
			// Rows are matched to evento4 by their _Progressivo cell, not by grid position, so row
			// order does not matter. With zero rows nothing is written. If two rows share a
			// progressivo, the later row's writes land on the same element after the earlier
			// row's.
			for (short i = 0; i <= dgEventi.Rows.Count - 1; i++)
			{
				// Gives the element offset within the block. For example, with iInizioBlocco 32
				// and a _Progressivo of 3, the row writes evento4[35].
				k = Convert.ToInt16(dgEventi.Rows[i].Cells["_Progressivo"].Value);
				
				// Chiamate in uscita
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 0, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_1"].Value));
				// Each call passes the current numtel_on value, a bit position and the cell's flag
				// to SetBit16, and stores the result back. Column _NTELON_n goes to position n-1,
				// so the 15 columns fill positions 0 to 14. Convert.ToBoolean returns false for a
				// null cell value.
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 1, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_2"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 2, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_3"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 3, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_4"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 4, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_5"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 5, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_6"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 6, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_7"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 7, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_8"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 8, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_9"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 9, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_10"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 10, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_11"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 11, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_12"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 12, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_13"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 13, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_14"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 14, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELON_15"].Value));
				
				// Chiamate in uscita ripristino
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 0, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_1"].Value));
				// Same pattern for the restore mask: _NTELOFF_n goes to position n-1 of
				// numtel_off, for positions 0 to 14.
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 1, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_2"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 2, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_3"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 3, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_4"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 4, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_5"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 5, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_6"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 6, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_7"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 7, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_8"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 8, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_9"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 9, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_10"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 10, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_11"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 11, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_12"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 12, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_13"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 13, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_14"].Value));
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 14, Convert.ToBoolean(dgEventi.Rows[i].Cells["_NTELOFF_15"].Value));
				
				// Chiamate cloud
				_ram.evento4[iInizioBlocco + k].numtel_on.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_on.num, 15, Convert.ToBoolean(dgEventi.Rows[i].Cells["_CLOUD_ON"].Value));
				// Position 15 of both numtel_on and numtel_off holds the cloud flag. Each 16-bit
				// word therefore carries 15 phone columns plus cloud.
				_ram.evento4[iInizioBlocco + k].numtel_off.num = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].numtel_off.num, 15, Convert.ToBoolean(dgEventi.Rows[i].Cells["_CLOUD_OFF"].Value));
				
				// Esegui eventi
				_ram.evento4[iInizioBlocco + k].uscita_on = Convert.ToUInt16(dgEventi.Rows[i].Cells["_USCITA_ON"].Value);
				// Convert.ToUInt16 turns a null cell into 0 and throws OverflowException for
				// values outside 0 to 65535.
				_ram.evento4[iInizioBlocco + k].uscita_off = Convert.ToUInt16(dgEventi.Rows[i].Cells["_USCITA_OFF"].Value);
				
				// Messaggi vocali
				_ram.evento4[iInizioBlocco + k].mess_tipo = DecodificaMessaggioTipo(Convert.ToInt32(dgEventi.Rows[i].Cells["_MESSAGGI_TIPO"].Value), ref _ram.evento4[iInizioBlocco + k].ev_opt.opzioni);
				_ram.evento4[iInizioBlocco + k].mess_a = DecodificaMessaggioA(Convert.ToInt32(dgEventi.Rows[i].Cells["_MESSAGGIO_0"].Value), ref _ram.evento4[iInizioBlocco + k].ev_opt.opzioni);
				_ram.evento4[iInizioBlocco + k].mess_b = DecodificaMessaggioB(Convert.ToInt32(dgEventi.Rows[i].Cells["_MESSAGGIO_1"].Value), ref _ram.evento4[iInizioBlocco + k].ev_opt.opzioni);
				// Position 5 of opzioni comes from _MESSAGGI_INDIRIZZO, after the decoders have
				// run.
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 5, Convert.ToBoolean(dgEventi.Rows[i].Cells["_MESSAGGI_INDIRIZZO"].Value));
				
				// Positions 6 and 7 take the local activation and local restore flags.
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 6, Convert.ToBoolean(dgEventi.Rows[i].Cells["_ATTIVA_LOCALE"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 7, Convert.ToBoolean(dgEventi.Rows[i].Cells["_RIPRISTINO_LOCALE"].Value));
				
				// Position 8 takes _COMBIN_AUTO. The same cell's text also gates the
				// event_code_att write below.
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 8, Convert.ToBoolean(dgEventi.Rows[i].Cells["_COMBIN_AUTO"].Value));
				
				// The text of _RIPRISTINO_LOCALE and of _CODICE_CLASSE is checked here, and the
				// value written comes from _CODICE_CLASSE.
				if (Convert.ToString(dgEventi.Rows[i].Cells["_RIPRISTINO_LOCALE"].Text) != "" && Convert.ToString(dgEventi.Rows[i].Cells["_CODICE_CLASSE"].Text) != "")
				{
					// In C#, & binds tighter than |, so the upper four bits of data are kept and
					// the converted class code is ORed in. For example, with data 0xA7 and a
					// conversion result of "3", the value becomes 0xA0 | 3 = 0xA3. If either cell
					// text is empty, data is left unchanged.
					_ram.evento4[iInizioBlocco + k].ev_data.data = Convert.ToByte(_ram.evento4[iInizioBlocco + k].ev_data.data & 0xF0 | Convert.ToByte(myLib.general.ConvertAny2Any(Convert.ToString(dgEventi.Rows[i].Cells["_CODICE_CLASSE"].Text), 16, 10)));
				}
				
				// A conversion result of "-" is treated as no code. When it occurs, or when the
				// _COMBIN_AUTO text is empty, event_code_att keeps whatever value it already had.
				if (Convert.ToString(dgEventi.Rows[i].Cells["_COMBIN_AUTO"].Text) != "" && myLib.general.ConvertAny2Any(Convert.ToString(dgEventi.Rows[i].Cells["_COD_EV_ON"].Text), 16, 10) != "-")
				{
					// Convert.ToByte parses the converted string and throws if it is not a number
					// in the range 0 to 255.
					_ram.evento4[iInizioBlocco + k].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(Convert.ToString(dgEventi.Rows[i].Cells["_COD_EV_ON"].Text), 16, 10));
				}
				
				// Works like the activation code, but the gate uses the text of _COD_EV_OFF itself
				// rather than another column. Empty text or "-" leaves event_code_rip as it was.
				if (Convert.ToString(dgEventi.Rows[i].Cells["_COD_EV_OFF"].Text) != "" && myLib.general.ConvertAny2Any(Convert.ToString(dgEventi.Rows[i].Cells["_COD_EV_OFF"].Text), 16, 10) != "-")
				{
					_ram.evento4[iInizioBlocco + k].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(Convert.ToString(dgEventi.Rows[i].Cells["_COD_EV_OFF"].Text), 16, 10));
				}
				
				// Opzioni
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 0, Convert.ToBoolean(dgEventi.Rows[i].Cells["_LOG_ON"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 1, Convert.ToBoolean(dgEventi.Rows[i].Cells["_LOG_OFF"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 2, Convert.ToBoolean(dgEventi.Rows[i].Cells["_EVE_PERIODICO"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 3, Convert.ToBoolean(dgEventi.Rows[i].Cells["_SILENZIOSO"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 4, Convert.ToBoolean(dgEventi.Rows[i].Cells["_RESET_CODA_TEL"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 9, Convert.ToBoolean(dgEventi.Rows[i].Cells["_EVE_PRIORITARIO"].Value));
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 10, Convert.ToBoolean(dgEventi.Rows[i].Cells["_FORZA_GSM"].Value));
				
				// SMS
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 11, Convert.ToBoolean(dgEventi.Rows[i].Cells["_SMS_AUTO"].Value));
				// Positions 11 and 12 hold the two SMS flags.
				_ram.evento4[iInizioBlocco + k].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[iInizioBlocco + k].ev_opt.opzioni, 12, Convert.ToBoolean(dgEventi.Rows[i].Cells["_AB_INVIO_SMS"].Value));
				// The SMS index is stored as a byte. A null cell gives 0, and a value above 255
				// makes Convert.ToByte throw.
				_ram.evento4[iInizioBlocco + k].ev_sms.index = Convert.ToByte(dgEventi.Rows[i].Cells["_INDICE_SMS"].Value);
			}
		}
		
		// Finestra ---------- ----------
		// 
		// Comportamento (Lettura struttura -> Form)
		// * Importa dati in Form da region Eventi
		// * StructToForm_Finestra
		// 
		// Comportamento (Lettura Form -> struttura)
		// * Esporta dati da Form a region Eventi (ram.event_lim)
		//			ram.event_lim[_dettaglio].count
		//			ram.event_lim[_dettaglio].window.window
		//			ram.event_lim[_dettaglio].window.do_not_disturb
		
		private void FormToStruct_Finestra()
		{
			// Writes only the event_lim element selected by _dettaglio. Convert.ToByte throws if
			// the editor value falls outside 0 to 255.
			_ram.event_lim[_dettaglio].count = Convert.ToByte(nudNumeroEventi.Value);
			_ram.event_lim[_dettaglio].window.window = Convert.ToByte(cmbFinestra.Value);
			// The checkbox state is stored as 1 when checked and 0 otherwise.
			_ram.event_lim[_dettaglio].window.do_not_disturb = Convert.ToByte(chkDoNotDisturd.Checked == true ? 1 : 0);
		}
		
		// Altro ---------- ----------
		// 
		// Comportamento (Lettura struttura -> Form)
		// * Importa dati in Form da region Eventi
		// * StructToForm_Altro
		// 
		// Comportamento (Lettura Form -> struttura)
		// * Esporta dati da Form a region Eventi (ram.OutAddrOff, ram.OutAddrOn)
		// 			ram.OutAddrOff[i]
		// 			ram.OutAddrOn[i]
		
		private void FormToStruct_Altro()
		{
			// i runs from 0 to 15. All 16 activation combos are written to OutAddrOn, and only the
			// first eight also have a restore combo for OutAddrOff.
			for (byte i = 0; i <= 16 - 1; i++)
			{
				if (i < 8)
				{
					// Control names are 1-based while the array index is 0-based: i = 0 reads
					// uceRipristinoUscita1 into OutAddrOff[0]. Find with false searches only the
					// group box's direct children. Indexing [0] throws if no control has that
					// name, and the cast throws if the control is not an UltraComboEditor.
					var auceRipristinoUscita = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceRipristinoUscita" + (i + 1), false)[0];
					_ram.OutAddrOff[i] = Convert.ToUInt16(auceRipristinoUscita.Value);
				}
				
				// For example, i = 15 reads uceAttivazioneUscita16 into OutAddrOn[15].
				var auceAttivazioneUscita = (UltraComboEditor)ugbImpostazioniUscite.Controls.Find("uceAttivazioneUscita" + (i + 1), false)[0];
				_ram.OutAddrOn[i] = Convert.ToUInt16(auceAttivazioneUscita.Value);
			}
		}
		
		// StructToForm - ---------- ----------
		// 
		// Comportamento (Lettura struttura -> Form)
		// * Importa dati in Form da region Eventi
		
		private void StructToForm()
		{
			// Loads events first, then outputs, then the window settings, all from the current
			// _ram and _dettaglio.
			StructToForm_Eventi();
			StructToForm_Altro();
			StructToForm_Finestra();
			
			// Both group boxes are editable only when ModalitaCloud is 0; any other value disables
			// them.
			ultraGroupBox8.Enabled = _ram.Centrale.ModalitaCloud == 0;
			ultraGroupBox9.Enabled = _ram.Centrale.ModalitaCloud == 0;
		}
	}
}
