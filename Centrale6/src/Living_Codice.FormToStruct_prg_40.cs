/*
 * Copies the settings on the code-editing form into the in-memory record of the code selected by
 * _CODICI[0]. It overwrites that record's description, area mask, option bits, timer, enabled-menu
 * mask, user type, function and generic key assignments and output mask. Most fields are packed
 * one bit at a time with SetBit, SetBit16 and SetBit32. Each call reads the current value, changes
 * one bit and stores the value back, so bits that no control drives keep their old value. The
 * grid's active row is moved before anything is read. The output mask is the only field zeroed
 * before it is rebuilt, so it ends up holding exactly the grid rows marked as selected.
 */
using System;
using System.Security;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Personal;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale6
{
    public partial class Living_Codice : Form
    {
        /// <summary>
        /// Returns nothing; the result is visible only through _ram.Codici[k] and
        /// _ram.Descrizioni.codici[k], which share the index k, so each description stays paired
        /// with its settings by code index.
        /// </summary>
        void FormToStruct_prg_40()
        {
            // k is read once, and every later write goes to this index, whether the line uses k or
            // indexes with _CODICI[0] again.
            UInt16 k = _CODICI[0];
            personalSettings personal = new personalSettings();

            // Moves the active row away from the current one, so the grid leaves the row in use
            // before its "sel" cells are read at the end of the method. Row 0 moves to row 1 and
            // any other row moves to row 0, so with row 0 active the grid needs at least two rows.
            // Nothing moves when no row is active.
            if (ultraGrid1.ActiveRow != null)
            {
                if (ultraGrid1.ActiveRow.Index != 0) ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                else ultraGrid1.ActiveRow = ultraGrid1.Rows[1];
            }

            // The description goes into the separate Descrizioni table rather than into Codici.
            _ram.Descrizioni.codici[k].descrizione = tbDescr.Text;
            // Each check box in the group box holds its bit number in Tag; for example, Tag 3
            // checked sets bit 3 of aree and unchecked clears it. Other control types in the box
            // are skipped, and bits with no check box keep their old value.
            for (byte j = 0; j < ultraGroupBox4.Controls.Count; j++)
            {
                if (ultraGroupBox4.Controls[j] is UltraCheckEditor)
                    _ram.Codici[k].aree = myLib.general.SetBit32(_ram.Codici[k].aree, Convert.ToByte(ultraGroupBox4.Controls[j].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[j]).Checked); 
            }

            // Only for brand 1 or 2 does the menu combo drive two bits: index 0 clears both, 1
            // sets only MENU_TESTO and 2 sets only MENU_UTENTE. Any other index or any other brand
            // leaves both bits as they were.
            if (personal.Brand == 1 || personal.Brand == 2)
            {
                if(ultraComboEditor2.SelectedIndex == 0)
                {
                    _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                    _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                }
                if (ultraComboEditor2.SelectedIndex == 1)
                { 
                    _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                    _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                }
                if (ultraComboEditor2.SelectedIndex == 2)
                {
                    _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                    _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                }
            }
            // Each remaining option bit follows one check box: set when it is checked, cleared
            // otherwise.
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, ultraCheckEditor2.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, ultraCheckEditor14.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, ultraCheckEditor16.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, ultraCheckEditor15.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, ultraCheckEditor36.Checked);
			// Indexing with _CODICI[0] reaches the same record as k, so this line updates the same
			// option byte as the lines above.
			_ram.Codici[_CODICI[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, ucbCodLungFissa.Checked);

			// The timer is stored as the combo's position, not its item value; a SelectedIndex of
			// -1 (nothing selected) wraps to 255 in the unchecked byte cast.
			_ram.Codici[k].timer = (byte)(ultraComboEditor1.SelectedIndex); //timer
            // Bits 0 to 15 of menu_abilitati each come from one check box. The box names do not
            // follow the bit order, so only the bit-number argument fixes the mapping; for
            // example, ultraCheckEditor1 drives bit 9.
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 0, ultraCheckEditor20.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 1, ultraCheckEditor19.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 2, ultraCheckEditor18.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 3, ultraCheckEditor17.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 4, ultraCheckEditor24.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 5, ultraCheckEditor23.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 6, ultraCheckEditor22.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 7, ultraCheckEditor21.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 8, ultraCheckEditor28.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 9, ultraCheckEditor1.Checked); 
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 10, ultraCheckEditor27.Checked);
            _ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 11, ultraCheckEditor26.Checked);
			_ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 12, ultraCheckEditor3.Checked);
			_ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 13, uceTeleassistenzaNexus.Checked);
			// The user type is written between bits 13 and 14, and its place in the sequence does
			// not affect the mask. Convert.ToByte throws OverflowException if the value lies
			// outside 0 to 255.
			_ram.Codici[k].tipo_cod_utente = Convert.ToByte(ucTipoUtente.Value);
			_ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 14, uceCodici.Checked);
			_ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 15, uceTimers.Checked);

			//Assegnazione comandi personalizzati a tasti funzione
			_ram.Codici[_CODICI[0]].tasti_funzione[0].tipo = Convert.ToUInt16(ucmacro1.Value);
			// Each of the 12 function keys takes its type from the Value of its macro combo and
			// its parameter from the DataValue of the selected item in the matching parameter
			// combo. Every parameter combo must therefore have an item selected when this runs.
			_ram.Codici[_CODICI[0]].tasti_funzione[0].parametro = Convert.ToUInt16(ucpar1.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[1].tipo = Convert.ToUInt16(ucmacro2.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[1].parametro = Convert.ToUInt16(ucpar2.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[2].tipo = Convert.ToUInt16(ucmacro3.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[2].parametro = Convert.ToUInt16(ucpar3.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[3].tipo = Convert.ToUInt16(ucmacro4.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[3].parametro = Convert.ToUInt16(ucpar4.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[4].tipo = Convert.ToUInt16(ucmacro5.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[4].parametro = Convert.ToUInt16(ucpar5.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[5].tipo = Convert.ToUInt16(ucmacro6.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[5].parametro = Convert.ToUInt16(ucpar6.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[6].tipo = Convert.ToUInt16(ucmacro7.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[6].parametro = Convert.ToUInt16(ucpar7.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[7].tipo = Convert.ToUInt16(ucmacro8.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[7].parametro = Convert.ToUInt16(ucpar8.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[8].tipo = Convert.ToUInt16(ucmacro9.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[8].parametro = Convert.ToUInt16(ucpar9.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[9].tipo = Convert.ToUInt16(ucmacro10.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[9].parametro = Convert.ToUInt16(ucpar10.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[10].tipo = Convert.ToUInt16(ucmacro11.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[10].parametro = Convert.ToUInt16(ucpar11.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[11].tipo = Convert.ToUInt16(ucmacro12.Value);
			_ram.Codici[_CODICI[0]].tasti_funzione[11].parametro = Convert.ToUInt16(ucpar12.SelectedItem.DataValue);

			//Assegnazione comandi personalizzati a tasti generici
			_ram.Codici[_CODICI[0]].tasti_generici[0].tipo = Convert.ToUInt16(ucmacro_1.Value);
			// The 10 generic keys use the same pairing: ucmacro_N and ucpar_N fill index N-1.
			_ram.Codici[_CODICI[0]].tasti_generici[0].parametro = Convert.ToUInt16(ucpar_1.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[1].tipo = Convert.ToUInt16(ucmacro_2.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[1].parametro = Convert.ToUInt16(ucpar_2.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[2].tipo = Convert.ToUInt16(ucmacro_3.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[2].parametro = Convert.ToUInt16(ucpar_3.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[3].tipo = Convert.ToUInt16(ucmacro_4.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[3].parametro = Convert.ToUInt16(ucpar_4.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[4].tipo = Convert.ToUInt16(ucmacro_5.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[4].parametro = Convert.ToUInt16(ucpar_5.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[5].tipo = Convert.ToUInt16(ucmacro_6.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[5].parametro = Convert.ToUInt16(ucpar_6.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[6].tipo = Convert.ToUInt16(ucmacro_7.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[6].parametro = Convert.ToUInt16(ucpar_7.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[7].tipo = Convert.ToUInt16(ucmacro_8.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[7].parametro = Convert.ToUInt16(ucpar_8.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[8].tipo = Convert.ToUInt16(ucmacro_9.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[8].parametro = Convert.ToUInt16(ucpar_9.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[9].tipo = Convert.ToUInt16(ucmacro_10.Value);
			_ram.Codici[_CODICI[0]].tasti_generici[9].parametro = Convert.ToUInt16(ucpar_10.SelectedItem.DataValue);

			//Maschere uscite
			for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++) _ram.Codici[_CODICI[0]].out_enable[i] = 0;

            //basate sulla griglia
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {                
                // out_enable has just been zeroed, so a bit stays cleared unless a grid row with
                // "sel" true sets it. The five term values starting at MAX_NUM_ZONE are reserved
                // entries packed into the last two bytes. The first three go to bits 5, 6 and 7 of
                // the second-to-last byte, and the next two go to bits 0 and 1 of the last byte.
                if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE) //tutti (FF 00)
                {
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 2] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 2], 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 1) //attive (FF 01)
                {
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 2] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 2], 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 2)//manomissioni (FF 02)
                {
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 2] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 2], 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 3)//tamper centrale (FF 03)
                {
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1], 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 4)//Guasti (FF 04)
                {
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1], 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else //utenti configurati
                {
                    // Any other term is a plain position in the mask: byte term / 8, bit term % 8.
                    // For term 13 that is byte 1, bit 5, and for term 8 it is byte 1, bit 0.
                    int x = Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value);
                    // Convert.ToByte throws OverflowException when term / 8 exceeds 255. A
                    // quotient past the end of out_enable fails on the indexing that follows.
                    byte y = Convert.ToByte(x / 8);
                    byte w = Convert.ToByte(x % 8);
                    _ram.Codici[_CODICI[0]].out_enable[y] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[y], w, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
            }
    }

    }

     
}
