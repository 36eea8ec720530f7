/*
 * Copies the stored record of the selected code, `_ram.Codici[_CODICI[0]]`, into the form's
 * controls, and converts the form back through `FormToStruct`. `StructToForm_prg` fills the
 * description, area checkboxes, option and menu checkboxes, timer, user type and the macro type of
 * every function key and generic key. It then calls `caricaComboParametriMacro` once per key, so
 * that key's parameter combo lists the choices for its macro type and selects the stored
 * parameter. Order matters: the macro type combos are filled, and null values defaulted, before
 * their values are read for the parameter combos. `FormToStruct` picks one of two writer methods
 * based on `_isMultiPRG`.
 */
using System;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Win32;

using myLib;
using Personal;

namespace Centrale6
{
    public partial class Living_Codice : Form
    {
        /// <summary>
        /// Every value comes from `_ram.Codici` and `_ram.Descrizioni` at index `_CODICI[0]`, so
        /// only the first entry of `_CODICI` is shown even if it holds more.
        /// </summary>
        private void StructToForm_prg()
        {
            // Only `Brand` is read from these settings, and only by the menu combo block below.
            personalSettings settings = new personalSettings();

            // The description is set and `RiempiDataset` runs before any checkbox or combo is set
            // from the record.
            tbDescr.Text = _ram.Descrizioni.codici[_CODICI[0]].descrizione;
            RiempiDataset();

            // Each check editor in `ultraGroupBox4` takes its bit number from its `Tag`, read as a
            // byte, and tests that bit of the 32-bit `aree` field. For example, `Tag` "3" checks
            // bit 3. Controls of other types in the group are skipped. A `Tag` that is not a
            // numeric string makes `Convert.ToByte` throw.
            for (byte i1 = 0; i1 < ultraGroupBox4.Controls.Count; i1++)
            {
                if (ultraGroupBox4.Controls[i1] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)ultraGroupBox4.Controls[i1]).Checked = myLib.general.IsBitSet32(_ram.Codici[_CODICI[0]].aree, Convert.ToByte(((UltraCheckEditor)ultraGroupBox4.Controls[i1]).Tag));
                }
            }

            // The primary-user flag is read first, because the branch below bases the area-filter
            // checkbox on it.
            ultraCheckEditor2.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
            
            // Which rule governs `ultraCheckEditor14` depends on which control is visible. If
            // `ultraCheckEditor2` is visible, the filter depends on the primary-user checkbox.
            // Otherwise, if `ucTipoUtente` is visible, it depends on the stored user type. If
            // neither is visible, `ultraCheckEditor14` is left as it was.
            if (ultraCheckEditor2.Visible)
            {
                if (ultraCheckEditor2.Checked) 
                {
                    ultraCheckEditor14.Enabled = true;
                    ultraCheckEditor14.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
                }
                else
                {
                    // When not allowed, the filter box is both disabled and unchecked, so a set
                    // bit in the record is not shown as active.
                    ultraCheckEditor14.Enabled = false;
                    ultraCheckEditor14.Checked = false;
                }
            }
            else if (ucTipoUtente.Visible)
            {
                // The type is read from the record, not from `ucTipoUtente`, which is only given
                // its value further down. Only type 2 enables the area filter.
                if (Convert.ToByte(_ram.Codici[_CODICI[0]].tipo_cod_utente) == 2)
                {
                    ultraCheckEditor14.Enabled = true;
                    ultraCheckEditor14.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
                }
                else
                {
                    ultraCheckEditor14.Enabled = false;
                    ultraCheckEditor14.Checked = false;
                }
            }
            

            // For brands 1 and 2, two option bits map to one combo index: neither set gives 0,
            // only `MENU_TESTO` gives 1, and only `MENU_UTENTE` gives 2. If both bits are set, no
            // branch matches and the combo keeps its earlier selection.
            if ((settings.Brand == 1) || (settings.Brand == 2))
            {
                if ((!myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) &&
                    (!myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)))
                    ultraComboEditor2.SelectedIndex = 0;

                if ((!myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) &&
                    (myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)))
                    ultraComboEditor2.SelectedIndex = 1;

                if ((myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)) &&
                    (!myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)))
                    ultraComboEditor2.SelectedIndex = 2;
            }
            

            ultraCheckEditor16.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON);
            ultraCheckEditor15.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO);
            ultraCheckEditor36.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA);
            
            ucbCodLungFissa.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO);
            // The stored timer value is used directly as the combo's position, so item order in
            // `ultraComboEditor1` must follow the stored numbering.
            ultraComboEditor1.SelectedIndex = _ram.Codici[_CODICI[0]].timer;
            // Bits 0 to 15 of the 16-bit `menu_abilitati` each drive one checkbox. The bit numbers
            // do not follow the control numbers: for example, bit 7 goes to `ultraCheckEditor21`
            // and bit 4 to `ultraCheckEditor24`.
            ultraCheckEditor18.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 0);
            ultraCheckEditor17.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 1);
            ultraCheckEditor20.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 2);
            ultraCheckEditor19.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 3);
            
            ultraCheckEditor21.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 7);
            ultraCheckEditor22.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 6);
            ultraCheckEditor23.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 5);
            ultraCheckEditor24.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 4);
            ultraCheckEditor1.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 9);
            ultraCheckEditor28.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 8);
            ultraCheckEditor26.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 11);
            ultraCheckEditor27.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 10);
            ultraCheckEditor3.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 12);
            uceTeleassistenzaNexus.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 13);
            // `ucTipoUtente` is set here, after the visibility branch above has already read the
            // type straight from the record.
            ucTipoUtente.Value = _ram.Codici[_CODICI[0]].tipo_cod_utente;
            uceCodici.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 14);
            uceTimers.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 15);

            // Twelve function keys, indices 0 to 11, each get their macro type. If a combo ends up
            // with a null `Value`, it is set to 0. Type 0 later falls into the "-" branch of
            // `caricaComboParametriMacro`.
            ucmacro1.Value = _ram.Codici[_CODICI[0]].tasti_funzione[0].tipo;
            if (ucmacro1.Value == null) ucmacro1.Value = 0;

            ucmacro2.Value = _ram.Codici[_CODICI[0]].tasti_funzione[1].tipo;
            if (ucmacro2.Value == null) ucmacro2.Value = 0;

            ucmacro3.Value = _ram.Codici[_CODICI[0]].tasti_funzione[2].tipo;
            if (ucmacro3.Value == null) ucmacro3.Value = 0;

            ucmacro4.Value = _ram.Codici[_CODICI[0]].tasti_funzione[3].tipo;
            if (ucmacro4.Value == null) ucmacro4.Value = 0;

            ucmacro5.Value = _ram.Codici[_CODICI[0]].tasti_funzione[4].tipo;
            if (ucmacro5.Value == null) ucmacro5.Value = 0;

            ucmacro6.Value = _ram.Codici[_CODICI[0]].tasti_funzione[5].tipo;
            if (ucmacro6.Value == null) ucmacro6.Value = 0;

            ucmacro7.Value = _ram.Codici[_CODICI[0]].tasti_funzione[6].tipo;
            if (ucmacro7.Value == null) ucmacro7.Value = 0;

            ucmacro8.Value = _ram.Codici[_CODICI[0]].tasti_funzione[7].tipo;
            if (ucmacro8.Value == null) ucmacro8.Value = 0;

            ucmacro9.Value = _ram.Codici[_CODICI[0]].tasti_funzione[8].tipo;
            if (ucmacro9.Value == null) ucmacro9.Value = 0;

            ucmacro10.Value = _ram.Codici[_CODICI[0]].tasti_funzione[9].tipo;
            if (ucmacro10.Value == null) ucmacro10.Value = 0;

            ucmacro11.Value = _ram.Codici[_CODICI[0]].tasti_funzione[10].tipo;
            if (ucmacro11.Value == null) ucmacro11.Value = 0;

            ucmacro12.Value = _ram.Codici[_CODICI[0]].tasti_funzione[11].tipo;
            if (ucmacro12.Value == null) ucmacro12.Value = 0;


            // The ten generic keys, indices 0 to 9, follow the same pattern as the function keys,
            // defaulting to 0.
            ucmacro_1.Value = _ram.Codici[_CODICI[0]].tasti_generici[0].tipo;
            if (ucmacro_1.Value == null) ucmacro_1.Value = 0;

            ucmacro_2.Value = _ram.Codici[_CODICI[0]].tasti_generici[1].tipo;
            if (ucmacro_2.Value == null) ucmacro_2.Value = 0;

            ucmacro_3.Value = _ram.Codici[_CODICI[0]].tasti_generici[2].tipo;
            if (ucmacro_3.Value == null) ucmacro_3.Value = 0;

            ucmacro_4.Value = _ram.Codici[_CODICI[0]].tasti_generici[3].tipo;
            if (ucmacro_4.Value == null) ucmacro_4.Value = 0;

            ucmacro_5.Value = _ram.Codici[_CODICI[0]].tasti_generici[4].tipo;
            if (ucmacro_5.Value == null) ucmacro_5.Value = 0;

            ucmacro_6.Value = _ram.Codici[_CODICI[0]].tasti_generici[5].tipo;
            if (ucmacro_6.Value == null) ucmacro_6.Value = 0;

            ucmacro_7.Value = _ram.Codici[_CODICI[0]].tasti_generici[6].tipo;
            if (ucmacro_7.Value == null) ucmacro_7.Value = 0;

            ucmacro_8.Value = _ram.Codici[_CODICI[0]].tasti_generici[7].tipo;
            if (ucmacro_8.Value == null) ucmacro_8.Value = 0;

            ucmacro_9.Value = _ram.Codici[_CODICI[0]].tasti_generici[8].tipo;
            if (ucmacro_9.Value == null) ucmacro_9.Value = 0;

            ucmacro_10.Value = _ram.Codici[_CODICI[0]].tasti_generici[9].tipo;
            if (ucmacro_10.Value == null) ucmacro_10.Value = 0;


            // These calls must come after the type combos are set, since each uses its key's type
            // combo value to decide which parameter list to build. Each call also passes the key's
            // stored parameter as the value to select.
            caricaComboParametriMacro(ref ucpar1, Convert.ToInt32(ucmacro1.Value), _ram.Codici[_CODICI[0]].tasti_funzione[0].parametro);
            caricaComboParametriMacro(ref ucpar2, Convert.ToInt32(ucmacro2.Value), _ram.Codici[_CODICI[0]].tasti_funzione[1].parametro);
            caricaComboParametriMacro(ref ucpar3, Convert.ToInt32(ucmacro3.Value), _ram.Codici[_CODICI[0]].tasti_funzione[2].parametro);
            caricaComboParametriMacro(ref ucpar4, Convert.ToInt32(ucmacro4.Value), _ram.Codici[_CODICI[0]].tasti_funzione[3].parametro);
            caricaComboParametriMacro(ref ucpar5, Convert.ToInt32(ucmacro5.Value), _ram.Codici[_CODICI[0]].tasti_funzione[4].parametro);
            caricaComboParametriMacro(ref ucpar6, Convert.ToInt32(ucmacro6.Value), _ram.Codici[_CODICI[0]].tasti_funzione[5].parametro);
            caricaComboParametriMacro(ref ucpar7, Convert.ToInt32(ucmacro7.Value), _ram.Codici[_CODICI[0]].tasti_funzione[6].parametro);
            caricaComboParametriMacro(ref ucpar8, Convert.ToInt32(ucmacro8.Value), _ram.Codici[_CODICI[0]].tasti_funzione[7].parametro);
            caricaComboParametriMacro(ref ucpar9, Convert.ToInt32(ucmacro9.Value), _ram.Codici[_CODICI[0]].tasti_funzione[8].parametro);
            caricaComboParametriMacro(ref ucpar10, Convert.ToInt32(ucmacro10.Value), _ram.Codici[_CODICI[0]].tasti_funzione[9].parametro);
            caricaComboParametriMacro(ref ucpar11, Convert.ToInt32(ucmacro11.Value), _ram.Codici[_CODICI[0]].tasti_funzione[10].parametro);
            caricaComboParametriMacro(ref ucpar12, Convert.ToInt32(ucmacro12.Value), _ram.Codici[_CODICI[0]].tasti_funzione[11].parametro);

            // Generic keys are paired the same way: `ucmacro_N` supplies the type and `ucpar_N`
            // receives the list.
            caricaComboParametriMacro(ref ucpar_1, Convert.ToInt32(ucmacro_1.Value), _ram.Codici[_CODICI[0]].tasti_generici[0].parametro);
            caricaComboParametriMacro(ref ucpar_2, Convert.ToInt32(ucmacro_2.Value), _ram.Codici[_CODICI[0]].tasti_generici[1].parametro);
            caricaComboParametriMacro(ref ucpar_3, Convert.ToInt32(ucmacro_3.Value), _ram.Codici[_CODICI[0]].tasti_generici[2].parametro);
            caricaComboParametriMacro(ref ucpar_4, Convert.ToInt32(ucmacro_4.Value), _ram.Codici[_CODICI[0]].tasti_generici[3].parametro);
            caricaComboParametriMacro(ref ucpar_5, Convert.ToInt32(ucmacro_5.Value), _ram.Codici[_CODICI[0]].tasti_generici[4].parametro);
            caricaComboParametriMacro(ref ucpar_6, Convert.ToInt32(ucmacro_6.Value), _ram.Codici[_CODICI[0]].tasti_generici[5].parametro);
            caricaComboParametriMacro(ref ucpar_7, Convert.ToInt32(ucmacro_7.Value), _ram.Codici[_CODICI[0]].tasti_generici[6].parametro);
            caricaComboParametriMacro(ref ucpar_8, Convert.ToInt32(ucmacro_8.Value), _ram.Codici[_CODICI[0]].tasti_generici[7].parametro);
            caricaComboParametriMacro(ref ucpar_9, Convert.ToInt32(ucmacro_9.Value), _ram.Codici[_CODICI[0]].tasti_generici[8].parametro);
            caricaComboParametriMacro(ref ucpar_10, Convert.ToInt32(ucmacro_10.Value), _ram.Codici[_CODICI[0]].tasti_generici[9].parametro);
        }

        /// <summary>
        /// Rebuilds a parameter combo from scratch for one macro type. Type 1 lists the insertion
        /// modes. Types 5 and 6 list three fixed outputs plus the qualifying terminals. Type 38
        /// lists 15 numbered entries. Any other type gives a single "-" item with value 0. Only the
        /// combo's members are changed.
        /// </summary>
        private void caricaComboParametriMacro(ref UltraComboEditor mycombo, Int32 TipoMacro, ushort selected)
        {
            // The list is cleared first, so a repeated call replaces items instead of appending to
            // them.
            mycombo.Items.Clear();

            if (TipoMacro == 1)
            {
                // Each mode's item value is its index, from 0 to `MAX_NUM_MODI_INS`-1, so a stored
                // parameter matches an item when it equals a mode index.
                for (byte t1 = 0; t1 < general.MAX_NUM_MODI_INS; t1++)
                    mycombo.Items.Add(t1, _ram.Descrizioni.modins[t1].descrizione);

                // The stored value is matched against the item values. If it is not among the items,
                // the first item is selected instead.
                if (mycombo.ValueList.FindByDataValue(selected) != null)
                    mycombo.Value = selected;
                else mycombo.SelectedIndex = 0;
            }
            else if (TipoMacro == 5 || TipoMacro == 6)
            {
                // Fixed outputs use values offset from `MAX_NUM_ZONE` (base, base+1, base+3).
                // `uscitefisse[2]` is not listed, so a stored base+2 finds no match and falls back
                // to the first item.
                mycombo.Items.Add((Int32)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE+1, _ram.Descrizioni.uscitefisse[1].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE+3, _ram.Descrizioni.uscitefisse[3].descrizione);
                // Only terminals whose `tipo_term` is 1 or 2 are added, with their index as the
                // value. For example, a terminal at index 4 with `tipo_term` 2 adds value 4 with
                // its trimmed logical description. Others are skipped.
                for (Int32 index = 0; index < general.MAX_NUM_TERMINALI_FISICI; index++)
                {
                    if (_ram.Terminali[index].tipo_term == 1 || _ram.Terminali[index].tipo_term == 2)
                    {
                        mycombo.Items.Add(index, _ram.Descrizioni.logici[index].descrizione.Trim());
                    }
                }

                // If the stored parameter matches no listed value, the first fixed output, at
                // index 0, is selected.
                if (mycombo.ValueList.FindByDataValue(selected) != null)
                    mycombo.Value = selected;
                else mycombo.SelectedIndex = 0;
            }
            else if (TipoMacro == 38)
            {
                // Item values run from 0 to 14, but labels number them 1 to 15. For example, value
                // 5 is shown with " 6" after the looked-up label text.
                for (byte t1 = 0; t1 < 15; t1++)
                    mycombo.Items.Add(t1, StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToString(t1 + 1));

                // Here the stored parameter is used as a position, not matched by value. Because
                // values equal positions in this list, both give the same item for 0 to 14.
                mycombo.SelectedIndex = selected;
            }
            else
            {
                // Types without parameters still get one item with value 0, so the combo always
                // has a selection.
                mycombo.Items.Add(0, "-");
                mycombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Converts the form back to the record, using the multi-program writer when `_isMultiPRG`
        /// is set and the single-program one otherwise. Any exception from either is caught and
        /// discarded, so the caller gets no sign that the conversion stopped part way.
        /// </summary>
        private void FormToStruct()
        {
            try
            {
                if (_isMultiPRG) FormToStruct_multiprg();
                else FormToStruct_prg();
            }
            catch (Exception)
            {

            }
        }
    }
}
