using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;
using FirebirdSql.Data.FirebirdClient;
using static globaldef.globaldatatype;
using globaldef;
using System.Security;
using Infragistics.Win.UltraWinDataSource;
using System.Security.Permissions;
using System.Resources;
using System.Security.Cryptography;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_Codice that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_Codice.
    /// </summary>
    public partial class Living_Codice
    {
        private void StructToForm_prg()
        {
            // Only Brand is read from these settings. It decides whether the menu style combo is
            // filled.
            personalSettings settings = new personalSettings();

            // Every field on this screen is read from the first entry of _CODICI. _CODICI must
            // hold at least one index into _ram.Codici before this runs.
            tbDescr.Text = _ram.Descrizioni.codici[_CODICI[0]].descrizione;
            RiempiDataset();

            for (byte i1 = 0; i1 < ultraGroupBox4.Controls.Count; i1++)
            {
                // Each area check box holds its bit number in Tag. Tag must convert to a byte
                // within the 32 bits of aree, or Convert.ToByte throws.
                if (ultraGroupBox4.Controls[i1] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)ultraGroupBox4.Controls[i1]).Checked = myLib.general.IsBitSet32(_ram.Codici[_CODICI[0]].aree, Convert.ToByte(((UltraCheckEditor)ultraGroupBox4.Controls[i1]).Tag));
                }
            }

            ultraCheckEditor2.Checked = myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
            
            // The area filter option depends on the primary user box when that box is shown.
            // Otherwise it depends on the user type, and only type 2 allows it. If neither control
            // is visible, ultraCheckEditor14 is left as it was.
            if (ultraCheckEditor2.Visible)
            {
                if (ultraCheckEditor2.Checked) 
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
            else if (ucTipoUtente.Visible)
            {
                // This reads the user type from the data, not from ucTipoUtente, whose value is
                // only assigned further down.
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
            

            // The menu style combo is set only for brand 1 or 2. If both the user menu and text
            // menu bits are set, none of the three cases match, and the combo keeps its previous
            // selection.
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
            // The stored timer is used directly as a list position. It must be less than the
            // number of items in ultraComboEditor1.
            ultraComboEditor1.SelectedIndex = _ram.Codici[_CODICI[0]].timer;
            // The check boxes do not follow bit order. Bits 4 to 7 are mapped in reverse, and bits
            // 8 to 11 are swapped in pairs, so any change here needs the same mapping where the
            // form is written back.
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
            ucTipoUtente.Value = _ram.Codici[_CODICI[0]].tipo_cod_utente;
            uceCodici.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 14);
            uceTimers.Checked = myLib.general.IsBitSet16(_ram.Codici[_CODICI[0]].menu_abilitati, 15);

            // If the assignment leaves Value null, the key falls back to action 0. This way
            // Convert.ToInt32 in the parameter loading below always gets a number.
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


            // This must run after the action combos above are filled, because each parameter list
            // is built from the action type the key now shows.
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
        /// Rebuilds a parameter combo to suit the chosen action type, then selects the stored
        /// parameter. Existing items are cleared first, so the same combo can be reloaded each time
        /// its action changes.
        /// </summary>
        private void caricaComboParametriMacro(ref UltraComboEditor mycombo, Int32 TipoMacro, ushort selected)
        {
            mycombo.Items.Clear();

            if (TipoMacro == 1)
            {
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
                // Fixed outputs 0, 1 and 3 get the values MAX_NUM_ZONE, MAX_NUM_ZONE+1 and
                // MAX_NUM_ZONE+3, which keeps them apart from terminal indexes. Fixed output 2 is
                // not offered.
                mycombo.Items.Add((Int32)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE+1, _ram.Descrizioni.uscitefisse[1].descrizione);
                mycombo.Items.Add(general.MAX_NUM_ZONE+3, _ram.Descrizioni.uscitefisse[3].descrizione);
                for (Int32 index = 0; index < general.MAX_NUM_TERMINALI_FISICI; index++)
                {
                    // Only physical terminals of type 1 or 2 are listed, each under its own index.
                    // Any other terminal cannot be picked as a parameter.
                    if (_ram.Terminali[index].tipo_term == 1 || _ram.Terminali[index].tipo_term == 2)
                    {
                        mycombo.Items.Add(index, _ram.Descrizioni.logici[index].descrizione.Trim());
                    }
                }

                if (mycombo.ValueList.FindByDataValue(selected) != null)
                    mycombo.Value = selected;
                else mycombo.SelectedIndex = 0;
            }
            else if (TipoMacro == 38)
            {
                // Values run 0 to 14, but the labels count from 1. Value 0 is shown as the
                // looked-up string followed by "1", and value 14 as the string followed by "15".
                for (byte t1 = 0; t1 < 15; t1++)
                    mycombo.Items.Add(t1, StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToString(t1 + 1));

                // The stored parameter is used directly as a position here, so it must be below 15
                // to point at one of the items above.
                mycombo.SelectedIndex = selected;
            }
            else
            {
                // Other action types take no parameter. They get a single "-" item with value 0,
                // so the combo always has a selection.
                mycombo.Items.Add(0, "-");
                mycombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes the form back through the multi-programming path or the single path. Any
        /// exception from either path is caught here and not passed on.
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
        /// <summary>
        /// Copies the edited settings into every code listed in _sIDCodiciS. A field is written
        /// only when its control name is flagged true in DCampiModificati. Every other field keeps
        /// its current value in _ram, so editing several codes at once changes only what the
        /// installer touched.
        /// </summary>
        private void FormToStruct_multiprg_40()
        {
            Personal.personalSettings ps = new personalSettings();
            string[] arr_cod = null;
            int iContCodice = 0;

            // Any exception ends the whole method silently. Codes earlier in the list stay
            // updated, and the code being processed and those after it are left partly or wholly
            // unchanged.
            try
            {
                // Ids are separated by '-'. Empty pieces, for example the trailing one in "3-7-",
                // are skipped below.
                arr_cod = _sIDCodiciS.Split('-');
                for (int i = 0; i < arr_cod.Length; i++)
                {
                    if (arr_cod[i] != "")
                    {
                        // The id is used directly as the index into _ram.Codici. After this, the
                        // area checkboxes each set the bit given by their Tag in the 32-bit areas
                        // mask.
                        iContCodice = Convert.ToInt32(Convert.ToInt32(arr_cod[i]));

                        //aree
                        for (byte iAree = 0; iAree < this.ultraGroupBox4.Controls.Count; iAree++)
                            if (this.ultraGroupBox4.Controls[iAree] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && this.DCampiModificati[this.ultraGroupBox4.Controls[iAree].Name] == true)
                                _ram.Codici[iContCodice].aree = myLib.general.SetBit32(_ram.Codici[iContCodice].aree, Convert.ToByte((this.ultraGroupBox4.Controls[iAree] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Tag), (this.ultraGroupBox4.Controls[iAree] as Infragistics.Win.UltraWinEditors.UltraCheckEditor).Checked);

                        // The menu type combo is applied only for brands 1 and 2. For other brands
                        // those two option bits keep their stored value even if the combo was
                        // flagged as changed.
                        if (ps.Brand == 1 || ps.Brand == 2)
                        {
                            if (this.DCampiModificati[this.ultraComboEditor2.Name] == true)
                            {
                                // The combo index is encoded in two option bits: 0 clears both, 1
                                // sets only CODICI_OPZ_MENU_TESTO, and 2 sets only
                                // CODICI_OPZ_MENU_UTENTE. Any other index leaves both bits as they
                                // were.
                                if (this.ultraComboEditor2.SelectedIndex == 0)
                                {
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                                if (this.ultraComboEditor2.SelectedIndex == 1)
                                {
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                if (this.ultraComboEditor2.SelectedIndex == 2)
                                {
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                        }
                        // Each option checkbox drives a single bit of byte_opzioni. The other bits
                        // of the byte are preserved.
                        if (this.DCampiModificati[this.ultraCheckEditor2.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, this.ultraCheckEditor2.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor14.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, this.ultraCheckEditor14.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor16.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, this.ultraCheckEditor16.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor15.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, this.ultraCheckEditor15.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor36.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, this.ultraCheckEditor36.Checked);
                        }
                        if (this.DCampiModificati[this.ucbCodLungFissa.Name] == true)
                        {
                            _ram.Codici[iContCodice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[iContCodice].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, this.ucbCodLungFissa.Checked);
                        }

                        //timer
                        if (this.DCampiModificati[this.ultraComboEditor1.Name] == true)
                        {
                            // The timer is stored as the raw combo index, so the order of the
                            // combo items must match the values the panel expects.
                            _ram.Codici[iContCodice].timer = (byte)this.ultraComboEditor1.SelectedIndex;
                        }
                        //menu
                        if (this.DCampiModificati[this.ultraCheckEditor20.Name] == true)
                        {
                            // Bits 0 to 15 of menu_abilitati map to fixed checkboxes. The mapping
                            // follows this sequence, not the numbers in the control names.
                            // Reordering these blocks does not matter, but changing a bit number
                            // moves the right to a different menu.
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 0, this.ultraCheckEditor20.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor19.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 1, this.ultraCheckEditor19.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor18.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 2, this.ultraCheckEditor18.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor17.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 3, this.ultraCheckEditor17.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor24.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 4, this.ultraCheckEditor24.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor23.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 5, this.ultraCheckEditor23.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor22.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 6, this.ultraCheckEditor22.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor21.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 7, this.ultraCheckEditor21.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor28.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 8, this.ultraCheckEditor28.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor1.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 9, this.ultraCheckEditor1.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor27.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 10, this.ultraCheckEditor27.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor26.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 11, this.ultraCheckEditor26.Checked);
                        }
                        if (this.DCampiModificati[this.ultraCheckEditor3.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 12, this.ultraCheckEditor3.Checked);
                        }
                        if (this.DCampiModificati[this.uceTeleassistenzaNexus.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 13, this.uceTeleassistenzaNexus.Checked);
                        }
                        if (this.DCampiModificati[this.ucTipoUtente.Name] == true)
                        {
                            // The user type is stored as the byte value of the control, not as its
                            // index.
                            _ram.Codici[iContCodice].tipo_cod_utente = Convert.ToByte(this.ucTipoUtente.Value);
                        }
                        if (this.DCampiModificati[this.uceCodici.Name] == true)
                        {
                            // Bits 14 and 15 complete the 16-bit menu mask after the user type
                            // assignment. The order does not matter because they write different
                            // fields.
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 14, this.uceCodici.Checked);
                        }
                        if (this.DCampiModificati[this.uceTimers.Name] == true)
                        {
                            _ram.Codici[iContCodice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[iContCodice].menu_abilitati, 15, this.uceTimers.Checked);
                        }
                        //tasti funzione
                        if (this.DCampiModificati[this.ucmacro1.Name] == true)
                        {
                            // Function key N (ucmacroN / ucparN) fills tasti_funzione[N-1], so 12
                            // keys fill indexes 0 to 11. The type comes from Value and the
                            // parameter from the selected item's DataValue. Each has its own
                            // change flag, so a type can be rewritten while the stored parameter
                            // is kept.
                            _ram.Codici[iContCodice].tasti_funzione[0].tipo = Convert.ToUInt16(this.ucmacro1.Value);
                        }
                        if (this.DCampiModificati[this.ucpar1.Name] == true)
                        {
                            // SelectedItem must be set whenever this field is flagged, because its
                            // DataValue is read directly.
                            _ram.Codici[iContCodice].tasti_funzione[0].parametro = Convert.ToUInt16(this.ucpar1.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro2.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[1].tipo = Convert.ToUInt16(this.ucmacro2.Value);
                        }
                        if (this.DCampiModificati[this.ucpar2.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[1].parametro = Convert.ToUInt16(this.ucpar2.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[2].tipo = Convert.ToUInt16(this.ucmacro3.Value);
                        }
                        if (this.DCampiModificati[this.ucpar3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[2].parametro = Convert.ToUInt16(this.ucpar3.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[3].tipo = Convert.ToUInt16(this.ucmacro4.Value);
                        }
                        if (this.DCampiModificati[this.ucpar4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[3].parametro = Convert.ToUInt16(this.ucpar4.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[4].tipo = Convert.ToUInt16(this.ucmacro5.Value);
                        }
                        if (this.DCampiModificati[this.ucpar5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[4].parametro = Convert.ToUInt16(this.ucpar5.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[5].tipo = Convert.ToUInt16(this.ucmacro6.Value);
                        }
                        if (this.DCampiModificati[this.ucpar6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[5].parametro = Convert.ToUInt16(this.ucpar6.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[6].tipo = Convert.ToUInt16(this.ucmacro7.Value);
                        }
                        if (this.DCampiModificati[this.ucpar7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[6].parametro = Convert.ToUInt16(this.ucpar7.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[7].tipo = Convert.ToUInt16(this.ucmacro8.Value);
                        }
                        if (this.DCampiModificati[this.ucpar8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[7].parametro = Convert.ToUInt16(this.ucpar8.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[8].tipo = Convert.ToUInt16(this.ucmacro9.Value);
                        }
                        if (this.DCampiModificati[this.ucpar9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[8].parametro = Convert.ToUInt16(this.ucpar9.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[9].tipo = Convert.ToUInt16(this.ucmacro10.Value);
                        }
                        if (this.DCampiModificati[this.ucpar10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[9].parametro = Convert.ToUInt16(this.ucpar10.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro11.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[10].tipo = Convert.ToUInt16(this.ucmacro11.Value);
                        }
                        if (this.DCampiModificati[this.ucpar11.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[10].parametro = Convert.ToUInt16(this.ucpar11.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro12.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[11].tipo = Convert.ToUInt16(this.ucmacro12.Value);
                        }
                        if (this.DCampiModificati[this.ucpar12.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_funzione[11].parametro = Convert.ToUInt16(this.ucpar12.SelectedItem.DataValue);
                        }

                        //tasti generici
                        if (this.DCampiModificati[this.ucmacro_1.Name] == true)
                        {
                            // Generic key N (ucmacro_N / ucpar_N) fills tasti_generici[N-1],
                            // indexes 0 to 9, following the same type/parameter split as the
                            // function keys.
                            _ram.Codici[iContCodice].tasti_generici[0].tipo = Convert.ToUInt16(this.ucmacro_1.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_1.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[0].parametro = Convert.ToUInt16(this.ucpar_1.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_2.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[1].tipo = Convert.ToUInt16(this.ucmacro_2.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_2.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[1].parametro = Convert.ToUInt16(this.ucpar_2.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[2].tipo = Convert.ToUInt16(this.ucmacro_3.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_3.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[2].parametro = Convert.ToUInt16(this.ucpar_3.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[3].tipo = Convert.ToUInt16(this.ucmacro_4.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_4.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[3].parametro = Convert.ToUInt16(this.ucpar_4.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[4].tipo = Convert.ToUInt16(this.ucmacro_5.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_5.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[4].parametro = Convert.ToUInt16(this.ucpar_5.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[5].tipo = Convert.ToUInt16(this.ucmacro_6.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_6.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[5].parametro = Convert.ToUInt16(this.ucpar_6.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[6].tipo = Convert.ToUInt16(this.ucmacro_7.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_7.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[6].parametro = Convert.ToUInt16(this.ucpar_7.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[7].tipo = Convert.ToUInt16(this.ucmacro_8.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_8.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[7].parametro = Convert.ToUInt16(this.ucpar_8.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[8].tipo = Convert.ToUInt16(this.ucmacro_9.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_9.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[8].parametro = Convert.ToUInt16(this.ucpar_9.SelectedItem.DataValue);
                        }
                        if (this.DCampiModificati[this.ucmacro_10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[9].tipo = Convert.ToUInt16(this.ucmacro_10.Value);
                        }
                        if (this.DCampiModificati[this.ucpar_10.Name] == true)
                        {
                            _ram.Codici[iContCodice].tasti_generici[9].parametro = Convert.ToUInt16(this.ucpar_10.SelectedItem.DataValue);
                        }
                        //grid uscite
                        for (int iOut = 0; iOut < this.ultraGrid1.Rows.Count; iOut++)
                        {
                            // Each grid row is matched to its change flag by the key "OUT_" plus
                            // the row's term value. Only flagged rows are written.
                            if (this.DCampiModificati["OUT_" + (this.ultraGrid1.Rows[iOut].Cells["term"].Value).ToString()] == true)
                            {
                                // Terms from MAX_NUM_ZONE to MAX_NUM_ZONE+4 are not output bits.
                                // They are five extra rights stored in the last two bytes of
                                // out_enable. MAX_NUM_ZONE, +1 and +2 set bits 5, 6 and 7 of the
                                // second-to-last byte, and +3 and +4 set bits 0 and 1 of the last
                                // byte.
                                if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE)  //esclusione serie
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)], 5, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 1)  //centrale esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)], 6, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 2)  //uscita esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 2)], 7, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 3)     //n.c. esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)], 0, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else if (Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value) == general.MAX_NUM_ZONE + 4)     //memoria esclusa
                                    _ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[(_ram.Codici[iContCodice].out_enable.Length - 1)], 1, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                else
                                {
                                    // An ordinary term maps to byte term/8, bit term%8. For
                                    // example, term 13 sets byte 1, bit 5. The "sel" cell gives
                                    // the new state of the bit, and the other bits in that byte
                                    // are kept.
                                    int ix = Convert.ToInt32(this.ultraGrid1.Rows[iOut].Cells["term"].Value);
                                    byte bytes = Convert.ToByte(ix / 8);
                                    byte bits = Convert.ToByte(ix % 8);
                                    _ram.Codici[iContCodice].out_enable[bytes] = myLib.general.SetBit(_ram.Codici[iContCodice].out_enable[bytes], bits, Convert.ToBoolean(this.ultraGrid1.Rows[iOut].Cells["sel"].Value));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Firmware 4.0 uses its own routine. Every other firmware, including unknown ones, uses
        /// the 5.0 routine.
        /// </summary>
        private void FormToStruct_multiprg()
        {
            // The firmware string must have at least three characters; its first three pick the
            // layout. Any version other than "4.0" falls back to the 5.0 layout.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "4.0":
                    FormToStruct_multiprg_40();
                    break;
                // Explicit 5.0 case; the result is the same as the default case.
                case "5.0":
                    FormToStruct_multiprg_50();
                    break;
                default:
                    FormToStruct_multiprg_50();
                    break;
            }
        }

        /// <summary>
        /// Writes the form's edited values into _ram for every selected user code. Only fields
        /// flagged in DCampiModificati are touched, so when several codes are edited together, each
        /// code keeps its own values for everything the user left alone.
        /// </summary>
        void FormToStruct_multiprg_50()
        {
            // Brand decides whether the menu-mode combo is applied at all. For brands other than 1
            // or 2, the menu option bits are never changed here.
            Personal.personalSettings personal = new Personal.personalSettings();
            int _iCod;
            string[] _aSelectedCode;

            try
            {
                // _sIDCodiciS holds the selected code indices joined by '-'. For example, "3-7-"
                // splits into "3", "7" and "", and the empty entry is skipped below.
                _aSelectedCode = _sIDCodiciS.Split('-');

                for (int _x = 0; _x < _aSelectedCode.Length; _x++)
                {
                    // Empty entries come from leading, trailing or doubled separators and are
                    // ignored.
                    if (_aSelectedCode[_x] != "")
                    {
                        // The parsed number is used directly as the index into _ram.Codici.
                        _iCod = Convert.ToInt32(_aSelectedCode[_x]);

                        //Aree
                        for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
                        {
                            // Each area checkbox carries its bit position in Tag. SetBit32 changes
                            // only that bit of aree, so areas the user did not touch keep their
                            // per-code state.
                            if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && DCampiModificati[ultraGroupBox4.Controls[i].Name])
                                _ram.Codici[_iCod].aree = myLib.general.SetBit32(_ram.Codici[_iCod].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked);
                        }

                        //Menu utente
                        if (personal.Brand == 1 || personal.Brand == 2)
                        {
                            // The combo index is stored as two option bits rather than a single
                            // value. Index 0 clears both bits, 1 sets only MENU_TESTO, and 2 sets
                            // only MENU_UTENTE. Any other index leaves both bits as they were.
                            if (DCampiModificati[ultraComboEditor2.Name])
                            {
                                // Both bits are written in every branch, so switching modes never
                                // leaves the previous mode's bit set.
                                if (ultraComboEditor2.SelectedIndex == 0)//operativo reale
                                {
                                    // Real operating mode: neither the user-menu bit nor the text
                                    // bit is set.
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }

                                // Index 1 of the menu-mode combo.
                                if (ultraComboEditor2.SelectedIndex == 1)//operativo con testo
                                {
                                    // Operating with text: only the text bit is set.
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }

                                // Index 2 of the menu-mode combo.
                                if (ultraComboEditor2.SelectedIndex == 2)//menu utente
                                {
                                    // User menu: only the user-menu bit is set.
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                        }

                        //Opzioni Codice
                        if (DCampiModificati[ultraCheckEditor2.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, ultraCheckEditor2.Checked);

                        // Each code option is a separate bit in byte_opzioni. Setting one leaves
                        // the others, including the menu-mode bits above, unchanged.
                        if (DCampiModificati[ultraCheckEditor14.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, ultraCheckEditor14.Checked);

                        // Voice option bit, written only when its checkbox was changed.
                        if (DCampiModificati[ultraCheckEditor16.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, ultraCheckEditor16.Checked);

                        if (DCampiModificati[ultraCheckEditor15.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, ultraCheckEditor15.Checked);

                        if (DCampiModificati[ultraCheckEditor36.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, ultraCheckEditor36.Checked);

                        // Fixed-length code option bit, written only when its checkbox was
                        // changed.
                        if (DCampiModificati[ucbCodLungFissa.Name])
                            _ram.Codici[_iCod].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[_iCod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, ucbCodLungFissa.Checked);

                        //Tempo
                        if (DCampiModificati[ultraComboEditor1.Name])
                            _ram.Codici[_iCod].timer = (byte)ultraComboEditor1.SelectedIndex;

                        //Menu

                        if (DCampiModificati[ultraCheckEditor20.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 0, ultraCheckEditor20.Checked);

                        if (DCampiModificati[ultraCheckEditor19.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 1, ultraCheckEditor19.Checked);

                        if (DCampiModificati[ultraCheckEditor18.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 2, ultraCheckEditor18.Checked);

                        if (DCampiModificati[ultraCheckEditor17.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 3, ultraCheckEditor17.Checked);

                        if (DCampiModificati[ultraCheckEditor24.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 4, ultraCheckEditor24.Checked);

                        if (DCampiModificati[ultraCheckEditor23.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 5, ultraCheckEditor23.Checked);

                        if (DCampiModificati[ultraCheckEditor22.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 6, ultraCheckEditor22.Checked);

                        if (DCampiModificati[ultraCheckEditor21.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 7, ultraCheckEditor21.Checked);

                        // Bits 0 to 15 of menu_abilitati each map to one checkbox. The bit
                        // numbers, not the order of the statements, fix which menu a checkbox
                        // enables.
                        if (DCampiModificati[ultraCheckEditor28.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 8, ultraCheckEditor28.Checked);

                        if (DCampiModificati[ultraCheckEditor1.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 9, ultraCheckEditor1.Checked);

                        if (DCampiModificati[ultraCheckEditor27.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 10, ultraCheckEditor27.Checked);

                        if (DCampiModificati[ultraCheckEditor26.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 11, ultraCheckEditor26.Checked);

                        if (DCampiModificati[ultraCheckEditor3.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 12, ultraCheckEditor3.Checked);

                        // Bit 13 of the menu mask follows the remote-assistance checkbox.
                        if (DCampiModificati[uceTeleassistenzaNexus.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 13, uceTeleassistenzaNexus.Checked);

                        // User type is written as the editor's value converted to a byte, so it
                        // must be in the range 0 to 255.
                        if (DCampiModificati[ucTipoUtente.Name])
                            _ram.Codici[_iCod].tipo_cod_utente = Convert.ToByte(ucTipoUtente.Value);

                        // Bits 14 and 15 complete the 16-bit menu mask. The user-type write just
                        // above is independent of it.
                        if (DCampiModificati[uceCodici.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 14, uceCodici.Checked);

                        if (DCampiModificati[uceTimers.Name])
                            _ram.Codici[_iCod].menu_abilitati = myLib.general.SetBit16(_ram.Codici[_iCod].menu_abilitati, 15, uceTimers.Checked);

                        //macroFunzioni
                        if (DCampiModificati[ucmacro1.Name])
                            _ram.Codici[_iCod].tasti_funzione[0].tipo = Convert.ToUInt16(ucmacro1.Value);

                        // The parameter comes from the selected item's DataValue, not its display
                        // text, so the list must be bound with numeric values that fit in a
                        // UInt16.
                        if (DCampiModificati[ucpar1.Name])
                            _ram.Codici[_iCod].tasti_funzione[0].parametro = Convert.ToUInt16(ucpar1.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro2.Name])
                            _ram.Codici[_iCod].tasti_funzione[1].tipo = Convert.ToUInt16(ucmacro2.Value);

                        if (DCampiModificati[ucpar2.Name])
                            _ram.Codici[_iCod].tasti_funzione[1].parametro = Convert.ToUInt16(ucpar2.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro3.Name])
                            _ram.Codici[_iCod].tasti_funzione[2].tipo = Convert.ToUInt16(ucmacro3.Value);

                        if (DCampiModificati[ucpar3.Name])
                            _ram.Codici[_iCod].tasti_funzione[2].parametro = Convert.ToUInt16(ucpar3.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro4.Name])
                            _ram.Codici[_iCod].tasti_funzione[3].tipo = Convert.ToUInt16(ucmacro4.Value);

                        if (DCampiModificati[ucpar4.Name])
                            _ram.Codici[_iCod].tasti_funzione[3].parametro = Convert.ToUInt16(ucpar4.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro5.Name])
                            _ram.Codici[_iCod].tasti_funzione[4].tipo = Convert.ToUInt16(ucmacro5.Value);

                        if (DCampiModificati[ucpar5.Name])
                            _ram.Codici[_iCod].tasti_funzione[4].parametro = Convert.ToUInt16(ucpar5.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro6.Name])
                            _ram.Codici[_iCod].tasti_funzione[5].tipo = Convert.ToUInt16(ucmacro6.Value);

                        if (DCampiModificati[ucpar6.Name])
                            _ram.Codici[_iCod].tasti_funzione[5].parametro = Convert.ToUInt16(ucpar6.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro7.Name])
                            _ram.Codici[_iCod].tasti_funzione[6].tipo = Convert.ToUInt16(ucmacro7.Value);

                        if (DCampiModificati[ucpar7.Name])
                            _ram.Codici[_iCod].tasti_funzione[6].parametro = Convert.ToUInt16(ucpar7.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro8.Name])
                            _ram.Codici[_iCod].tasti_funzione[7].tipo = Convert.ToUInt16(ucmacro8.Value);

                        if (DCampiModificati[ucpar8.Name])
                            _ram.Codici[_iCod].tasti_funzione[7].parametro = Convert.ToUInt16(ucpar8.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro9.Name])
                            _ram.Codici[_iCod].tasti_funzione[8].tipo = Convert.ToUInt16(ucmacro9.Value);

                        if (DCampiModificati[ucpar9.Name])
                            _ram.Codici[_iCod].tasti_funzione[8].parametro = Convert.ToUInt16(ucpar9.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro10.Name])
                            _ram.Codici[_iCod].tasti_funzione[9].tipo = Convert.ToUInt16(ucmacro10.Value);

                        if (DCampiModificati[ucpar10.Name])
                            _ram.Codici[_iCod].tasti_funzione[9].parametro = Convert.ToUInt16(ucpar10.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro11.Name])
                            _ram.Codici[_iCod].tasti_funzione[10].tipo = Convert.ToUInt16(ucmacro11.Value);

                        if (DCampiModificati[ucpar11.Name])
                            _ram.Codici[_iCod].tasti_funzione[10].parametro = Convert.ToUInt16(ucpar11.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro12.Name])
                            _ram.Codici[_iCod].tasti_funzione[11].tipo = Convert.ToUInt16(ucmacro12.Value);

                        if (DCampiModificati[ucpar12.Name])
                            _ram.Codici[_iCod].tasti_funzione[11].parametro = Convert.ToUInt16(ucpar12.SelectedItem.DataValue);

                        //macroGenerici
                        if (DCampiModificati[ucmacro_1.Name])
                            _ram.Codici[_iCod].tasti_generici[0].tipo = Convert.ToUInt16(ucmacro_1.Value);

                        // Generic key macros follow the same pattern as the function keys. Each
                        // key has a type and a parameter, and each is written only when its own
                        // control changed.
                        if (DCampiModificati[ucpar_1.Name])
                            _ram.Codici[_iCod].tasti_generici[0].parametro = Convert.ToUInt16(ucpar_1.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_2.Name])
                            _ram.Codici[_iCod].tasti_generici[1].tipo = Convert.ToUInt16(ucmacro_2.Value);

                        if (DCampiModificati[ucpar_2.Name])
                            _ram.Codici[_iCod].tasti_generici[1].parametro = Convert.ToUInt16(ucpar_2.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_3.Name])
                            _ram.Codici[_iCod].tasti_generici[2].tipo = Convert.ToUInt16(ucmacro_3.Value);

                        if (DCampiModificati[ucpar_3.Name])
                            _ram.Codici[_iCod].tasti_generici[2].parametro = Convert.ToUInt16(ucpar_3.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_4.Name])
                            _ram.Codici[_iCod].tasti_generici[3].tipo = Convert.ToUInt16(ucmacro_4.Value);

                        if (DCampiModificati[ucpar_4.Name])
                            _ram.Codici[_iCod].tasti_generici[3].parametro = Convert.ToUInt16(ucpar_4.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_5.Name])
                            _ram.Codici[_iCod].tasti_generici[4].tipo = Convert.ToUInt16(ucmacro_5.Value);

                        if (DCampiModificati[ucpar_5.Name])
                            _ram.Codici[_iCod].tasti_generici[4].parametro = Convert.ToUInt16(ucpar_5.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_6.Name])
                            _ram.Codici[_iCod].tasti_generici[5].tipo = Convert.ToUInt16(ucmacro_6.Value);

                        if (DCampiModificati[ucpar_6.Name])
                            _ram.Codici[_iCod].tasti_generici[5].parametro = Convert.ToUInt16(ucpar_6.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_7.Name])
                            _ram.Codici[_iCod].tasti_generici[6].tipo = Convert.ToUInt16(ucmacro_7.Value);

                        if (DCampiModificati[ucpar_7.Name])
                            _ram.Codici[_iCod].tasti_generici[6].parametro = Convert.ToUInt16(ucpar_7.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_8.Name])
                            _ram.Codici[_iCod].tasti_generici[7].tipo = Convert.ToUInt16(ucmacro_8.Value);

                        if (DCampiModificati[ucpar_8.Name])
                            _ram.Codici[_iCod].tasti_generici[7].parametro = Convert.ToUInt16(ucpar_8.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_9.Name])
                            _ram.Codici[_iCod].tasti_generici[8].tipo = Convert.ToUInt16(ucmacro_9.Value);

                        if (DCampiModificati[ucpar_9.Name])
                            _ram.Codici[_iCod].tasti_generici[8].parametro = Convert.ToUInt16(ucpar_9.SelectedItem.DataValue);

                        if (DCampiModificati[ucmacro_10.Name])
                            _ram.Codici[_iCod].tasti_generici[9].tipo = Convert.ToUInt16(ucmacro_10.Value);

                        if (DCampiModificati[ucpar_10.Name])
                            _ram.Codici[_iCod].tasti_generici[9].parametro = Convert.ToUInt16(ucpar_10.SelectedItem.DataValue);

                        //uscite sul codice
                        for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            // Each output row's change flag is keyed "OUT_" followed by its
                            // terminal number, so the key must match the one used when the change
                            // was recorded.
                            if (DCampiModificati["OUT_" + ultraGrid1.Rows[i].Cells["term"].Value.ToString()])
                            {
                                // The terminal number is read again as an integer so it can be
                                // split into a byte index and a bit position.
                                int _iTerm = Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value);
                                // Outputs are packed eight per byte in out_enable. Terminal 13,
                                // for example, goes to byte 13 / 8 = 1.
                                byte _iIndice = Convert.ToByte(_iTerm / 8);
                                // The bit within that byte is 13 % 8 = 5 for terminal 13.
                                byte _iValoreBit = Convert.ToByte(_iTerm % 8);

                                // Only this terminal's bit is rewritten, from the row's "sel"
                                // cell. The other outputs sharing the byte keep their state.
                                _ram.Codici[_iCod].out_enable[_iIndice] = myLib.general.SetBit(_ram.Codici[_iCod].out_enable[_iIndice], _iValoreBit, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception ends the whole loop and is reported. Codes processed before the
                // failure keep their new values, while the failing code and the ones after it are
                // left partly or wholly unchanged.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Copies the editor's state into the memory image slot of the code in _CODICI[0],
        /// overwriting that slot's description, areas, options, timer, menus, user type, key
        /// commands and output/event mask.
        /// </summary>
        void FormToStruct_prg_40()
        {
            // k is the index of the code slot being edited. Every write in this method goes to
            // this one slot.
            UInt16 k = _CODICI[0];
            personalSettings personal = new personalSettings();

            if (ultraGrid1.ActiveRow != null)
            {
                // Moving the active row makes the grid end any cell edit in progress, so the "sel"
                // values read further down include the user's last click. It jumps to row 0, or to
                // row 1 if row 0 was already active, so the active row always changes.
                if (ultraGrid1.ActiveRow.Index != 0) ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                else ultraGrid1.ActiveRow = ultraGrid1.Rows[1];
            }

            _ram.Descrizioni.codici[k].descrizione = tbDescr.Text;
            // Only check editors inside the area group box are used. Each one's Tag is the bit
            // number it controls in the 32-bit area mask, so a Tag that is not a number stops the
            // save with an exception.
            for (byte j = 0; j < ultraGroupBox4.Controls.Count; j++)
            {
                if (ultraGroupBox4.Controls[j] is UltraCheckEditor)
                    _ram.Codici[k].aree = myLib.general.SetBit32(_ram.Codici[k].aree, Convert.ToByte(ultraGroupBox4.Controls[j].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[j]).Checked); 
            }

            // The menu-type combo is written only for brands 1 and 2. For any other brand, the
            // MENU_UTENTE and MENU_TESTO bits keep whatever value the slot already had.
            if (personal.Brand == 1 || personal.Brand == 2)
            {
                if(ultraComboEditor2.SelectedIndex == 0)
                {
                    // Combo index 0 clears both menu bits. Index 1 sets only MENU_TESTO. Index 2
                    // sets only MENU_UTENTE. Any other index leaves both bits as they were.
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
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, ultraCheckEditor2.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, ultraCheckEditor14.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, ultraCheckEditor16.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, ultraCheckEditor15.Checked);
            _ram.Codici[k].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, ultraCheckEditor36.Checked);
			// _CODICI[0] is the same slot as k, so this option bit is set on the same code as the
			// ones above.
			_ram.Codici[_CODICI[0]].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, ucbCodLungFissa.Checked);

			// The timer is stored as the combo's index, so the order of the combo items must match
			// the timer values the panel expects.
			_ram.Codici[k].timer = (byte)(ultraComboEditor1.SelectedIndex); //timer
            // Each menu checkbox owns a fixed bit, 0 to 15, of menu_abilitati. The checkbox names
            // do not follow the bit order, so the pairing must be kept when controls are renamed
            // or moved.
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
			// ucTipoUtente.Value must convert to a value from 0 to 255, or Convert.ToByte throws.
			// Writing it between the menu bits does not change the result, because it is a
			// separate field.
			_ram.Codici[k].tipo_cod_utente = Convert.ToByte(ucTipoUtente.Value);
			_ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 14, uceCodici.Checked);
			_ram.Codici[k].menu_abilitati = myLib.general.SetBit16(_ram.Codici[k].menu_abilitati, 15, uceTimers.Checked);

			//Assegnazione comandi personalizzati a tasti funzione
			_ram.Codici[_CODICI[0]].tasti_funzione[0].tipo = Convert.ToUInt16(ucmacro1.Value);
			// Each key entry stores a command type and its parameter as 16-bit values. Every
			// parameter combo needs a selected item here, because SelectedItem is dereferenced.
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
			// The generic keys use the same type/parameter layout as the function keys. There are
			// ten of them (0 to 9), where the function keys have twelve.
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
                if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE) //tutti (FF 00)
                {
                    // Term values from MAX_NUM_ZONE to MAX_NUM_ZONE + 4 are group rows, not single
                    // entries. They are packed into the last two mask bytes: bits 5, 6 and 7 of
                    // the second-to-last byte, then bits 0 and 1 of the last byte.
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
                    // The last two group rows move on to the final byte of the mask. Its bit 0
                    // holds the panel tamper row and bit 1 holds the faults row.
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1], 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 4)//Guasti (FF 04)
                {
                    _ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[_ram.Codici[_CODICI[0]].out_enable.Length - 1], 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
                else //utenti configurati
                {
                    // Rows that are not group rows have their term number used directly as a bit
                    // index. The term must therefore be below 8 times the mask length, or the byte
                    // index falls outside out_enable.
                    int x = Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value);
                    // Each grid "term" value is a bit number across the whole out_enable array,
                    // with 8 bits per byte. For example, term 13 gives byte 1 (13 / 8) and bit 5
                    // (13 % 8).
                    byte y = Convert.ToByte(x / 8);
                    byte w = Convert.ToByte(x % 8);
                    _ram.Codici[_CODICI[0]].out_enable[y] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[y], w, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
                }
            }
    }
        
        private void FormToStruct_prg_50() {
            ushort j = this._CODICI[0];
            Personal.personalSettings personalSettings = new Personal.personalSettings();
            // Moving the active row commits any cell still being edited, so the "sel" values read
            // further down are current. The target row is chosen so that it always differs from
            // the current one.
            if ((this.ultraGrid1.ActiveRow != null)) {
                if ((this.ultraGrid1.ActiveRow.Index != 0)) {
                    this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[0];
                }
                else {
                    this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[1];
                }
            }
            // All writes below go to the code whose slot is held in _CODICI[0].
            this._ram.Descrizioni.codici[j].descrizione = this.tbDescr.Text;
            byte i = 0;
            // Each area check box carries its area bit number in Tag. Controls of other types in
            // the group box are skipped.
            for (; (i < this.ultraGroupBox4.Controls.Count); i = (byte)(i + 1)) {
                if ((this.ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)) {
                    this._ram.Codici[j].aree = myLib.general.SetBit32(this._ram.Codici[j].aree, System.Convert.ToByte(this.ultraGroupBox4.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(this.ultraGroupBox4.Controls[i])).Checked);
                }
            }
            // The menu bits are written only for brands 1 and 2. For any other brand they keep the
            // value already in memory.
            if (((personalSettings.Brand == 1) 
                        || (personalSettings.Brand == 2))) {
                // The combo index selects the menu type. 0 clears both bits, 1 sets only
                // CODICI_OPZ_MENU_TESTO, and 2 sets only CODICI_OPZ_MENU_UTENTE. Any other index
                // leaves both bits unchanged.
                if ((this.ultraComboEditor2.SelectedIndex == 0)) {
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                }
                if ((this.ultraComboEditor2.SelectedIndex == 1)) {
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                }
                if ((this.ultraComboEditor2.SelectedIndex == 2)) {
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                    this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                }
            }
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, this.ultraCheckEditor2.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, this.ultraCheckEditor14.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, this.ultraCheckEditor16.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, this.ultraCheckEditor15.Checked);
            this._ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, this.ultraCheckEditor36.Checked);
            this._ram.Codici[this._CODICI[0]].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, this.ucbCodLungFissa.Checked);
            // The timer is stored as the combo index itself, so the order of the combo items must
            // match the panel values.
            this._ram.Codici[j].timer = ((byte)(this.ultraComboEditor1.SelectedIndex));
            // Each bit of menu_abilitati, from 0 to 15, maps to one check box. The control names
            // do not follow bit order, so this list is the only record of the mapping.
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(0)), this.ultraCheckEditor20.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(1)), this.ultraCheckEditor19.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(2)), this.ultraCheckEditor18.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(3)), this.ultraCheckEditor17.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(4)), this.ultraCheckEditor24.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(5)), this.ultraCheckEditor23.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(6)), this.ultraCheckEditor22.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(7)), this.ultraCheckEditor21.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(8)), this.ultraCheckEditor28.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(9)), this.ultraCheckEditor1.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(10)), this.ultraCheckEditor27.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(11)), this.ultraCheckEditor26.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(12)), this.ultraCheckEditor3.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(13)), this.uceTeleassistenzaNexus.Checked);
            this._ram.Codici[j].tipo_cod_utente = System.Convert.ToByte(this.ucTipoUtente.Value);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(14)), this.uceCodici.Checked);
            this._ram.Codici[j].menu_abilitati = myLib.general.SetBit16(this._ram.Codici[j].menu_abilitati, ((byte)(15)), this.uceTimers.Checked);
            // Each key macro takes its type from the macro combo value and its parameter from the
            // DataValue of the selected item. Convert.ToUInt16 throws if that value does not fit
            // or cannot be converted.
            this._ram.Codici[this._CODICI[0]].tasti_funzione[0].tipo = System.Convert.ToUInt16(this.ucmacro1.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[0].parametro = System.Convert.ToUInt16(this.ucpar1.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[1].tipo = System.Convert.ToUInt16(this.ucmacro2.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[1].parametro = System.Convert.ToUInt16(this.ucpar2.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[2].tipo = System.Convert.ToUInt16(this.ucmacro3.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[2].parametro = System.Convert.ToUInt16(this.ucpar3.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[3].tipo = System.Convert.ToUInt16(this.ucmacro4.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[3].parametro = System.Convert.ToUInt16(this.ucpar4.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[4].tipo = System.Convert.ToUInt16(this.ucmacro5.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[4].parametro = System.Convert.ToUInt16(this.ucpar5.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[5].tipo = System.Convert.ToUInt16(this.ucmacro6.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[5].parametro = System.Convert.ToUInt16(this.ucpar6.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[6].tipo = System.Convert.ToUInt16(this.ucmacro7.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[6].parametro = System.Convert.ToUInt16(this.ucpar7.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[7].tipo = System.Convert.ToUInt16(this.ucmacro8.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[7].parametro = System.Convert.ToUInt16(this.ucpar8.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[8].tipo = System.Convert.ToUInt16(this.ucmacro9.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[8].parametro = System.Convert.ToUInt16(this.ucpar9.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[9].tipo = System.Convert.ToUInt16(this.ucmacro10.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[9].parametro = System.Convert.ToUInt16(this.ucpar10.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[10].tipo = System.Convert.ToUInt16(this.ucmacro11.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[10].parametro = System.Convert.ToUInt16(this.ucpar11.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[11].tipo = System.Convert.ToUInt16(this.ucmacro12.Value);
            this._ram.Codici[this._CODICI[0]].tasti_funzione[11].parametro = System.Convert.ToUInt16(this.ucpar12.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[0].tipo = System.Convert.ToUInt16(this.ucmacro_1.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[0].parametro = System.Convert.ToUInt16(this.ucpar_1.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[1].tipo = System.Convert.ToUInt16(this.ucmacro_2.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[1].parametro = System.Convert.ToUInt16(this.ucpar_2.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[2].tipo = System.Convert.ToUInt16(this.ucmacro_3.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[2].parametro = System.Convert.ToUInt16(this.ucpar_3.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[3].tipo = System.Convert.ToUInt16(this.ucmacro_4.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[3].parametro = System.Convert.ToUInt16(this.ucpar_4.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[4].tipo = System.Convert.ToUInt16(this.ucmacro_5.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[4].parametro = System.Convert.ToUInt16(this.ucpar_5.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[5].tipo = System.Convert.ToUInt16(this.ucmacro_6.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[5].parametro = System.Convert.ToUInt16(this.ucpar_6.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[6].tipo = System.Convert.ToUInt16(this.ucmacro_7.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[6].parametro = System.Convert.ToUInt16(this.ucpar_7.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[7].tipo = System.Convert.ToUInt16(this.ucmacro_8.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[7].parametro = System.Convert.ToUInt16(this.ucpar_8.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[8].tipo = System.Convert.ToUInt16(this.ucmacro_9.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[8].parametro = System.Convert.ToUInt16(this.ucpar_9.SelectedItem.DataValue);
            this._ram.Codici[this._CODICI[0]].tasti_generici[9].tipo = System.Convert.ToUInt16(this.ucmacro_10.Value);
            this._ram.Codici[this._CODICI[0]].tasti_generici[9].parametro = System.Convert.ToUInt16(this.ucpar_10.SelectedItem.DataValue);
            // Every output mask byte is cleared first. Outputs that have no row in the grid
            // therefore end up disabled, and only the rows below can set bits again.
            byte k = 0;
            for (; (k < general.MAX_NUM_MASK_USCITE); k = (byte)(k + 1)) {
                this._ram.Codici[this._CODICI[0]].out_enable[k] = 0;
            }
            int Index = 0;
            for (; (Index < this.ultraGrid1.Rows.Count); Index = (Index + 1)) {
                // The hidden "term" cell holds the output index, split into a byte and a bit. For
                // example, terminal 19 gives byte 2 and bit 3.
                int terminal = System.Convert.ToInt32(this.ultraGrid1.Rows[Index].Cells["term"].Value);
                byte bytes = System.Convert.ToByte((terminal / 8));
                byte bits = System.Convert.ToByte((terminal % 8));
                this._ram.Codici[this._CODICI[0]].out_enable[bytes] = myLib.general.SetBit(this._ram.Codici[this._CODICI[0]].out_enable[bytes], bits, System.Convert.ToBoolean(this.ultraGrid1.Rows[Index].Cells["sel"].Value));
            }
        }
        
        /// <summary>
        /// The first three characters of the firmware string pick the layout. Any value other than
        /// "4.0" uses the 5.0 layout.
        /// </summary>
        private void FormToStruct_prg() {
            // Substring throws if the firmware string is shorter than three characters.
            switch (this._Cliente.Firmware.Substring(0, 3)) {
                    case "4.0":
                        this.FormToStruct_prg_40();
                        break;
                    case "5.0":
                        this.FormToStruct_prg_50();
                        break;
                    default:
                        this.FormToStruct_prg_50();
                        break;
            }
        }
        
        /// <summary>
        /// This builds the columns of the three data sources. Adding the columns again on a second
        /// call would fail, so this is meant to run once.
        /// </summary>
        private void CreaDataset() {
            this.udTastiFunzione.Rows.Clear();
            this.udTastiFunzione.Band.Key = "dati";
            this.udTastiFunzione.Band.Columns.Add("num");
            this.udTastiFunzione.Band.Columns.Add("tipo");
            this.udTastiFunzione.Band.Columns.Add("parametro");
            this.udTastiInterni.Rows.Clear();
            this.udTastiInterni.Band.Key = "dati";
            this.udTastiInterni.Band.Columns.Add("num");
            this.udTastiInterni.Band.Columns.Add("tipo");
            this.udTastiInterni.Band.Columns.Add("parametro");
            this.udTerminali.Rows.Clear();
            this.udTerminali.Band.Key = "dati";
            this.udTerminali.Band.Columns.Add("sel");
            this.udTerminali.Band.Columns.Add("term");
            // "uscita" holds only the description, so it is read-only. Only "sel" is meant to be
            // edited.
            this.udTerminali.Band.Columns.Add("uscita").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DataSource = this.udTerminali;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Width = 40;
            // "term" stays in the grid, hidden and with zero width, because saving reads the
            // output index from it.
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Width = 0;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["uscita"].Width = 240;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Header.Caption = "";
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Header.Caption = "";
            // The output column header is taken from string table entry 9200.
            this.ultraGrid1.DisplayLayout.Bands["dati"].Columns["uscita"].Header.Caption = myLib.StringheFunct.CercaStringa(9200, this._DatiGlobali.StringheGlobali, 0, true);
        }
        
        /// <summary>
        /// This fills the grids for firmware 4.0.
        /// </summary>
        private void RiempiDataset_40() {
            this.udTastiFunzione.Rows.Clear();
            byte i = 0;
            for (; (i < general.MAX_TASTI_FUNZIONE); i = (byte)(i + 1)) {
                this.udTastiFunzione.Rows.Add(new object[] {
                            System.Convert.ToString((i + 1)),
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].parametro});
            }
            this.udTastiInterni.Rows.Clear();
            i = 0;
            for (; (i < general.MAX_TASTI_GENERICI); i = (byte)(i + 1)) {
                this.udTastiInterni.Rows.Add(new object[] {
                            System.Convert.ToString(i),
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].parametro});
            }
            // The three fixed outputs read their enable bits at fixed positions. Bits 5 and 6 come
            // from the second-to-last mask byte and bit 0 from the last byte. The "term" values
            // are MAX_NUM_ZONE, MAX_NUM_ZONE + 1 and MAX_NUM_ZONE + 3.
            this.udTerminali.Rows.Clear();
            this.udTerminali.Rows.Add(new object[] {
                        myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(this._ram.Codici[this._CODICI[0]].out_enable.Length - 2)], ((byte)(5))),
                        ((int)(general.MAX_NUM_ZONE)),
                        this._ram.Descrizioni.uscitefisse[0].descrizione.Trim()});
            this.udTerminali.Rows.Add(new object[] {
                        myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(this._ram.Codici[this._CODICI[0]].out_enable.Length - 2)], ((byte)(6))),
                        (general.MAX_NUM_ZONE + 1),
                        this._ram.Descrizioni.uscitefisse[1].descrizione.Trim()});
            this.udTerminali.Rows.Add(new object[] {
                        myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(this._ram.Codici[this._CODICI[0]].out_enable.Length - 1)], ((byte)(0))),
                        (general.MAX_NUM_ZONE + 3),
                        this._ram.Descrizioni.uscitefisse[3].descrizione.Trim()});
            // Only physical terminals of type 1 or 2 get a row. Each terminal's enable bit sits at
            // byte t / 8, bit t % 8.
            for (int t = 0; (t < general.MAX_NUM_TERMINALI_FISICI); t = (t + 1)) {
                if (((this._ram.Terminali[t].tipo_term == 1) 
                            || (this._ram.Terminali[t].tipo_term == 2))) {
                    this.udTerminali.Rows.Add(new object[] {
                                myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(t / 8)], ((byte)((t % 8)))),
                                t,
                                this._ram.Descrizioni.logici[t].descrizione.Trim()});
                }
            }
            this.ultraGrid1.DataSource = this.udTerminali;
        }

        /// <summary>
        /// This fills the grids for firmware 5.0 and any firmware not otherwise recognised.
        /// </summary>
        private void RiempiDataset_50() {
            this.udTastiFunzione.Rows.Clear();
            byte i = 0;
            for (; (i < general.MAX_TASTI_FUNZIONE); i = (byte)(i + 1)) {
                this.udTastiFunzione.Rows.Add(new object[] {
                            System.Convert.ToString((i + 1)),
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_funzione[i].parametro});
            }
            this.udTastiInterni.Rows.Clear();
            i = 0;
            for (; (i < general.MAX_TASTI_GENERICI); i = (byte)(i + 1)) {
                this.udTastiInterni.Rows.Add(new object[] {
                            System.Convert.ToString(i),
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].tipo,
                            this._ram.Codici[this._CODICI[0]].tasti_generici[i].parametro});
            }
            this.udTerminali.Rows.Clear();
            int tipo = 0;
            i = 0;
            // Only fixed outputs 0, 1 and 3 are listed. Each one uses index MAX_NUM_ZONE + i, so
            // its bit is found the same way saving computes it. For example, output 3 uses byte
            // (MAX_NUM_ZONE + 3) / 8.
            for (; (i < general.MAX_NUM_USCITE_FISSE); i = (byte)(i + 1)) {
                if (((i == 0) 
                            || ((i == 1) 
                            || (i == 3)))) {
                    tipo = (general.MAX_NUM_ZONE + i);
                    this.udTerminali.Rows.Add(new object[] {
                                myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(tipo / 8)], ((byte)((tipo % 8)))),
                                (general.MAX_NUM_ZONE + i),
                                this._ram.Descrizioni.uscitefisse[i].descrizione.Trim()});
                }
            }
            // Terminals of any other type get no row. Their bits are therefore cleared on the next
            // save.
            for (int t = 0; (t < general.MAX_NUM_TERMINALI_FISICI); t = (t + 1)) {
                if (((this._ram.Terminali[t].tipo_term == 1) 
                            || (this._ram.Terminali[t].tipo_term == 2))) {
                    this.udTerminali.Rows.Add(new object[] {
                                myLib.general.IsBitSet(this._ram.Codici[this._CODICI[0]].out_enable[(t / 8)], ((byte)((t % 8)))),
                                t,
                                this._ram.Descrizioni.logici[t].descrizione.Trim()});
                }
            }
            this.ultraGrid1.DataSource = this.udTerminali;
        }
        
        private void RiempiDataset() {
            switch (this._Cliente.Firmware.Substring(0, 3)) {
                    case "4.0":
                        this.RiempiDataset_40();
                        break;
                    case "5.0":
                        this.RiempiDataset_50();
                        break;
                    default:
                        this.RiempiDataset_50();
                        break;
            }
        }

        /// <summary>
        /// Op 0 enables the toolbar after an operation. Op 1 disables it while one is running, so a
        /// read and a write cannot be started at the same time. Any other value leaves the toolbar
        /// as it is.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0: toolStrip1.Enabled = true;  //leggi
                    break;
                case 1: toolStrip1.Enabled = false; //scrivi
                    break;
            }
        }

        /// <summary>
        /// Reads the codes and descriptions from every device into memory, then refreshes the form.
        /// The firmware revision is read first. If that fails, the connection is closed and nothing
        /// is read.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                // The single-device branch does the same as the loop with _nDev equal to 1, which
                // reads only _CODICI[0]. A device's descriptions are read only if its codes were
                // read.
                if (_nDev == 1)
                {
                    if (Com.LeggiCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1))
                    {
                        Com.LeggiDescrizioniCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    for (byte j = 0; j < _nDev; j++)
                    {
                        if (Com.LeggiCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1))
                        {
                            Com.LeggiDescrizioniCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1);
                        }
                    }
                }
                // StructToForm runs only when no exception is thrown. If a read fails partway, the
                // form keeps showing its earlier values while memory may be partly overwritten.
                StructToForm();
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            Com.ChiudiConnessione();
        }

        /// <summary>
        /// Writes the codes and their descriptions to the panel. FormToStruct runs first, so memory
        /// holds the user's edits before anything is sent. If the firmware read fails, the method
        /// returns before programming mode is switched on.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            bool programmazioneOn = false;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                // Programming mode is switched on before the writes. It is switched off on the
                // normal path, and the catch also sends "OFF" if an exception is thrown after it
                // was switched on.
                Com.Programmazione_ON_OFF("ON");
                programmazioneOn = true;
                if (_nDev == 1)
                {
                    // A code block's descriptions are written only when writing its codes
                    // succeeded.
                    if (Com.ScriviCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1))
                    {
                        Com.ScriviDescrizioniCodici(ref _ram, _CODICI[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    // With more than one device, a confirmation must come first. Answering No
                    // skips every write, but programming mode still goes through ON and then OFF.
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        for (byte j = 0; j < _nDev; j++)
                        {
                            if (Com.ScriviCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1))
                            {
                                Com.ScriviDescrizioniCodici(ref _ram, _CODICI[j], ref toolStripProgressBar1);
                            }
                        }
                    }
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                Com.Programmazione_ON_OFF("OFF");
            }
            catch (Exception)
            {
                if (programmazioneOn)
                    Com.Programmazione_ON_OFF("OFF");
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            Com.ChiudiConnessione();
        }

        /// <summary>
        /// Builds the data, fills the controls, and then registers every tracked field as
        /// unchanged. The fields are registered after StructToForm, so the values loaded from
        /// memory do not count as user edits.
        /// </summary>
        private void Living_Codici_Load(object sender, EventArgs e)
        {
            CreaDataset();
            StructToForm();
            // The map is cleared first because this handler adds every key with Add. Each control
            // name must be unique across all the group boxes listed. A name that repeats, here or
            // in the grid's term column, makes Add throw.
            DCampiModificati.Clear();
            foreach (Control c in ultraGroupBox4.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            foreach (Control c in ultraGroupBox1.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            DCampiModificati.Add(ultraComboEditor2.Name, false);

            foreach (Control c in ultraGroupBox5.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            DCampiModificati.Add(ultraGrid1.Name, false);
            foreach (Control c in ultraGroupBox6.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            foreach (Control c in ultraGroupBox7.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }

            foreach (Control c in ultraGroupBox2.Controls)
            {
                DCampiModificati.Add(c.Name, false);
            }
            DCampiModificati.Add(ultraComboEditor1.Name, false);
            // Each grid row is tracked under "OUT_" plus its term cell. For example, a row with
            // term 3 gets the key "OUT_3". The term cell must be non-null, or ToString throws.
            foreach (UltraGridRow r in ultraGrid1.Rows)
            {
                DCampiModificati.Add("OUT_" + r.Cells["term"].Value.ToString(), false);
            }
        }

        /// <summary>
        /// Moves focus to the tool strip before copying the form into memory. Focus leaves any
        /// Infragistics editor still being edited, so its pending value is committed and
        /// FormToStruct sees it.
        /// </summary>
        private void Living_Codici_FormClosing(object sender, FormClosingEventArgs e)
        {
            //PER IN CASO DI FOCUS SU ULTRA
            toolStrip1.Focus();
            FormToStruct();
        }
        /// <summary>
        /// Shared handler for every key action combo: it reloads the parameter combo paired with
        /// whichever combo raised the event, since the valid parameters depend on the chosen
        /// action.
        /// </summary>
        private void ucmacro1_ValueChanged(object sender, EventArgs e)
        {
            if (sender == this.ucmacro1)
            {
                // When several codes are edited together there is no single stored value to
                // preselect, so the parameter list opens on 0; otherwise it preselects the stored
                // parameter of the first selected code.
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar1, System.Convert.ToInt32(ucmacro1.Value), 0);
                }
                else
                {
                    // Function-key combos 1 to 12 map to tasti_funzione indices 0 to 11 of the
                    // first code in _CODICI.
                    caricaComboParametriMacro(ref this.ucpar1, System.Convert.ToInt32(ucmacro1.Value), _ram.Codici[_CODICI[0]].tasti_funzione[0].parametro);
                }
            }
            if (sender == this.ucmacro2)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar2, System.Convert.ToInt32(ucmacro2.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar2, System.Convert.ToInt32(ucmacro2.Value), _ram.Codici[_CODICI[0]].tasti_funzione[1].parametro);
                }
            }
            if (sender == this.ucmacro3)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar3, System.Convert.ToInt32(ucmacro3.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar3, System.Convert.ToInt32(ucmacro3.Value), _ram.Codici[_CODICI[0]].tasti_funzione[2].parametro);
                }
            }
            if (sender == this.ucmacro4)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar4, System.Convert.ToInt32(ucmacro4.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar4, System.Convert.ToInt32(ucmacro4.Value), _ram.Codici[_CODICI[0]].tasti_funzione[3].parametro);
                }
            }
            if (sender == this.ucmacro5)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar5, System.Convert.ToInt32(ucmacro5.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar5, System.Convert.ToInt32(ucmacro5.Value), _ram.Codici[_CODICI[0]].tasti_funzione[4].parametro);
                }
            }
            if (sender == this.ucmacro6)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar6, System.Convert.ToInt32(ucmacro6.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar6, System.Convert.ToInt32(ucmacro6.Value), _ram.Codici[_CODICI[0]].tasti_funzione[5].parametro);
                }
            }
            if (sender == this.ucmacro7)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar7, System.Convert.ToInt32(ucmacro7.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar7, System.Convert.ToInt32(ucmacro7.Value), _ram.Codici[_CODICI[0]].tasti_funzione[6].parametro);
                }
            }
            if (sender == this.ucmacro8)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar8, System.Convert.ToInt32(ucmacro8.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar8, System.Convert.ToInt32(ucmacro8.Value), _ram.Codici[_CODICI[0]].tasti_funzione[7].parametro);
                }
            }
            if (sender == this.ucmacro9)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar9, System.Convert.ToInt32(ucmacro9.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar9, System.Convert.ToInt32(ucmacro9.Value), _ram.Codici[_CODICI[0]].tasti_funzione[8].parametro);
                }
            }
            if (sender == this.ucmacro10)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar10, System.Convert.ToInt32(ucmacro10.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar10, System.Convert.ToInt32(ucmacro10.Value), _ram.Codici[_CODICI[0]].tasti_funzione[9].parametro);
                }
            }
            if (sender == this.ucmacro11)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar11, System.Convert.ToInt32(ucmacro11.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar11, System.Convert.ToInt32(ucmacro11.Value), _ram.Codici[_CODICI[0]].tasti_funzione[10].parametro);
                }
            }
            if (sender == this.ucmacro12)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar12, System.Convert.ToInt32(ucmacro12.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar12, System.Convert.ToInt32(ucmacro12.Value), _ram.Codici[_CODICI[0]].tasti_funzione[11].parametro);
                }
            }
            // The underscored combos (ucmacro_1 to ucmacro_10) are the generic keys and map to
            // tasti_generici indices 0 to 9.
            if (sender == this.ucmacro_1)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_1, System.Convert.ToInt32(ucmacro_1.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_1, System.Convert.ToInt32(ucmacro_1.Value), _ram.Codici[_CODICI[0]].tasti_generici[0].parametro);
                }
            }
            if (sender == this.ucmacro_2)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_2, System.Convert.ToInt32(ucmacro_2.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_2, System.Convert.ToInt32(ucmacro_2.Value), _ram.Codici[_CODICI[0]].tasti_generici[1].parametro);
                }
            }
            if (sender == this.ucmacro_3)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_3, System.Convert.ToInt32(ucmacro_3.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_3, System.Convert.ToInt32(ucmacro_3.Value), _ram.Codici[_CODICI[0]].tasti_generici[2].parametro);
                }
            }
            if (sender == this.ucmacro_4)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_4, System.Convert.ToInt32(ucmacro_4.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_4, System.Convert.ToInt32(ucmacro_4.Value), _ram.Codici[_CODICI[0]].tasti_generici[3].parametro);
                }
            }
            if (sender == this.ucmacro_5)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_5, System.Convert.ToInt32(ucmacro_5.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_5, System.Convert.ToInt32(ucmacro_5.Value), _ram.Codici[_CODICI[0]].tasti_generici[4].parametro);
                }
            }
            if (sender == this.ucmacro_6)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_6, System.Convert.ToInt32(ucmacro_6.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_6, System.Convert.ToInt32(ucmacro_6.Value), _ram.Codici[_CODICI[0]].tasti_generici[5].parametro);
                }
            }
            if (sender == this.ucmacro_7)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_7, System.Convert.ToInt32(ucmacro_7.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_7, System.Convert.ToInt32(ucmacro_7.Value), _ram.Codici[_CODICI[0]].tasti_generici[6].parametro);
                }
            }
            if (sender == this.ucmacro_8)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_8, System.Convert.ToInt32(ucmacro_8.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_8, System.Convert.ToInt32(ucmacro_8.Value), _ram.Codici[_CODICI[0]].tasti_generici[7].parametro);
                }
            }
            if (sender == this.ucmacro_9)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_9, System.Convert.ToInt32(ucmacro_9.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_9, System.Convert.ToInt32(ucmacro_9.Value), _ram.Codici[_CODICI[0]].tasti_generici[8].parametro);
                }
            }
            if (sender == this.ucmacro_10)
            {
                if (_isMultiPRG)
                {
                    caricaComboParametriMacro(ref this.ucpar_10, System.Convert.ToInt32(ucmacro_10.Value), 0);
                }
                else
                {
                    caricaComboParametriMacro(ref this.ucpar_10, System.Convert.ToInt32(ucmacro_10.Value), _ram.Codici[_CODICI[0]].tasti_generici[9].parametro);
                }
            }

            // The sender is assumed to be an UltraComboEditor; its control name is the key that
            // marks this field as modified.
            this.DCampiModificati[(sender as Infragistics.Win.UltraWinEditors.UltraComboEditor).Name] = true;
        }

        /// <summary>
        /// Option 14 is only meaningful while option 2 is checked.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ultraCheckEditor2.Checked == true)
                this.ultraCheckEditor14.Enabled = true;
            else
            {
                this.ultraCheckEditor14.Enabled = false;
                // Unchecking as well as disabling keeps option 14 from staying set while it can't
                // be edited.
                this.ultraCheckEditor14.Checked = false;
            }
        }



        /// <summary>
        /// Same PIN change using the user-type aware check; this variant has no primary-user test.
        /// </summary>
        private void ModificaPIN_51(Comm myComm, ushort Credenziali_Codice, ushort Codice, byte tipo_cod_utente2)
        {
            bool giaPresente = false;
            bool isLowLevel = false;

            if (myComm.VerificaAttributiCodici_51(Credenziali_Codice, Codice, tipo_cod_utente2, ref giaPresente, ref isLowLevel))
            {
                if (giaPresente == true && isLowLevel == true)
                {
                    myComm.Programmazione_ON_OFF("ON");

                    if (myComm.ModificaPinUtente(Codice, txtNuovoPin.Text.Trim()))
                    {
                        myComm.Programmazione_ON_OFF("OFF");

                        _myForm.gVettPin[Codice] = txtNuovoPin.Text.Trim();

                        MessageBox.Show(StringheFunct.CercaStringa(9494, _DatiGlobali.StringheGlobali));
                    }
                    else
                    {
                        myComm.Programmazione_ON_OFF("OFF");
                    }
                }
                else
                {
                    // The code is missing on the panel or lacks the low-level attribute.
                    MessageBox.Show(StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 104));
                }
            }
        }


        /// <summary>
        /// Flow: confirm the panel link by reading the firmware, check both PIN lengths, read every
        /// PIN from the panel, find which code owns the old PIN, then change the PIN according to
        /// the PIN type.
        /// </summary>
        private void btnModificaPin_Click(object sender, EventArgs e)
        {
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0x00, true, myLib.general.TrovaFrmMain(_myForm));

            ushort codicePIN_Inserito = 0x00;
            ushort codiceCredenziali = _CODICI[0];
            bool trovato = false;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // With no valid firmware read there is no usable link, so the connection is closed
                // and nothing else is attempted.
                if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    myComm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }

                // Trimmed PINs must be 4 to 6 characters inclusive, so "1234" and "123456" pass
                // and "123" fails.
                if ((txtVecchioPin.Text.Trim().Length < 4) || (txtVecchioPin.Text.Trim().Length > 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 118));
                    txtVecchioPin.Text = "";
                    txtVecchioPin.Focus();
                }
                else if ((txtNuovoPin.Text.Trim().Length < 4) || (txtNuovoPin.Text.Trim().Length > 6))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(21013, _DatiGlobali.StringheGlobali, 119));
                    txtNuovoPin.Text = "";
                    txtNuovoPin.Focus();
                }
                else
                {
                    // PINs are re-read from the panel before matching so the old PIN is compared
                    // against current values and not a stale cache.
                    myComm.LeggiPinCodici(ref _myForm.gVettPin);

                    // The loop doesn't stop on a match, so if two codes share the PIN the highest
                    // index wins.
                    for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        if (txtVecchioPin.Text.Trim() == _myForm.gVettPin[i])
                        {
                            codicePIN_Inserito = i;
                            trovato = true;
                        }
                    }

                    if (trovato == true)
                    {
                        // With PIN type 1 the old PIN must belong to the code being edited itself.
                        if (Convert.ToByte(cmbTipoPin.Value) == 1)
                        {
                            if (codicePIN_Inserito == codiceCredenziali)
                            {
                                if (txtNuovoPin.Text.Trim() != "")
                                {
                                    myComm.Programmazione_ON_OFF("ON");

                                    if (myComm.ModificaPinUtente(codiceCredenziali, txtNuovoPin.Text.Trim()))
                                    {
                                        myComm.Programmazione_ON_OFF("OFF");

                                        _myForm.gVettPin[codiceCredenziali] = txtNuovoPin.Text.Trim();

                                        MessageBox.Show(StringheFunct.CercaStringa(9494, _DatiGlobali.StringheGlobali));
                                        txtNuovoPin.Text = "";
                                        txtVecchioPin.Text = "";
                                    }
                                    else
                                    {
                                        myComm.Programmazione_ON_OFF("OFF");
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show(StringheFunct.CercaStringa(9495, _DatiGlobali.StringheGlobali));
                            }

                        }
                        else
                        {
                            // For other types the code owning the typed PIN acts as the credential
                            // and the edited code is the target.
                            ModificaPIN_51(myComm, codicePIN_Inserito, codiceCredenziali, _ram.Codici[_CODICI[0]].tipo_cod_utente);
                        }
                    }
                    else
                    {
                        // The typed old PIN matches no code on the panel.
                        MessageBox.Show(StringheFunct.CercaStringa(9495, _DatiGlobali.StringheGlobali));
                    }
                }

                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }

            // Reached on every path out of the try, including after an exception, so the
            // connection is always closed here.
            myComm.ChiudiConnessione();
        }

        /// <summary>
        /// Each PIN box toggles on its own; character 0 shows the text in clear.
        /// </summary>
        private void password_Click(object sender, EventArgs e)
        {
            if (txtNuovoPin.PasswordChar == '*')
            {
                txtNuovoPin.PasswordChar = Convert.ToChar(0);
            }
            else
            {
                txtNuovoPin.PasswordChar = '*';
            }

            if (txtVecchioPin.PasswordChar == '*')
            {
                txtVecchioPin.PasswordChar = Convert.ToChar(0);
            }
            else
            {
                txtVecchioPin.PasswordChar = '*';
            }
        }

        private void tbDescr_Leave(object sender, EventArgs e)
        {
            // The description is written straight into the data when the box loses focus and isn't
            // flagged in DCampiModificati.
            _ram.Descrizioni.codici[_CODICI[0]].descrizione = this.tbDescr.Text;
        }

        /// <summary>
        /// Only user type 2 allows option 14; any other type disables and clears it.
        /// </summary>
        private void ucTipoUtente_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToByte(ucTipoUtente.Value) == 2)
            {
                this.ultraCheckEditor14.Enabled = true;
            }
            else
            {
                this.ultraCheckEditor14.Enabled = false;
                this.ultraCheckEditor14.Checked = false;
            }

            DCampiModificati[this.ucTipoUtente.Name] = true;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            // Opened from the event screen ("E"), it returns there with the same parameter;
            // otherwise it goes back to the code list. Both keep the active row.
            if (_sWhere == "E")
            {
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else
            {
                _myForm.VaiAScheda("CODICI", "", "", "", "", _sActiveRow);
            }
        }

        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            DCampiModificati[c.Name] = true;
        }

        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control c = sender as Control;
            DCampiModificati[c.Name] = true;
        }

        /// <summary>
        /// _sIDCodiciS holds dash-separated code indices, e.g. "3-7-" clears codes 3 and 7. Empty
        /// pieces from leading, trailing or doubled dashes are skipped. A bad number or an
        /// out-of-range index ends the loop quietly and leaves the remaining codes untouched.
        /// </summary>
        private void PulisciAree()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        _ram.Codici[n].aree = 0;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears each listed menu-enable bit one at a time, then the option byte and timer, for
        /// every code in _sIDCodiciS. It follows the same parsing and quiet-failure rule as
        /// PulisciAree.
        /// </summary>
        private void PulisciOpzioni()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SYSTEMTEXT), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_OBBLIGACAMBIPIN), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_STATO), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_EVENTI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_RITARDO), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_UTENTI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_CODICI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_RITVIASIS), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SCENARI), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_CODICISICUREZZA), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_MODASSISTENZA), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)(Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SUPERVISIONE), false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_CHIAVECHIAMA_SISTEMA, false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_ZONEVIRTUALI, false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_SETUP_AVANZATO, false);
                        _ram.Codici[n].menu_abilitati = (ushort)myLib.general.SetBit16(_ram.Codici[n].menu_abilitati, (byte)Constants.TermMenu_Codici_Utente_Opzioni_Rit.OR_IMPOSTAZIONI_EVENTI_SONORI, false);

                        // The option byte and timer are reset here as well as in PulisciAltro, so
                        // clearing options alone also resets them.
                        _ram.Codici[n].opzioni.byte_opzioni = 0;
                        _ram.Codici[n].timer = 0;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// For every code in _sIDCodiciS, disables each output listed in the grid.
        /// </summary>
        private void PulisciUscite_40()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        for (byte y = 0; y < this.ultraGrid1.Rows.Count; y++)
                        {
                            // The "term" cell holds the output number.
                            int val = Convert.ToInt32(ultraGrid1.Rows[y].Cells["term"].Value);

                            // The output number splits into a byte index and a bit within it.
                            // Output 13 gives byte 1, bit 5.
                            byte ptr = Convert.ToByte(val / 8);
                            byte off = (byte)(val % 8);
                            _ram.Codici[n].out_enable[ptr] = myLib.general.SetBit(_ram.Codici[n].out_enable[ptr], off, false);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        private void PulisciUscite()
        {
            if (this._Cliente.Firmware.Substring(0, 3) == "4.0" || this._Cliente.Firmware.Substring(0, 3) == "5.0")
            {
                PulisciUscite_40();
            }
            else
            {
                PulisciUscite_40();
            }
        }

        /// <summary>
        /// Resets the type and parameter of every function key, 0 to MAX_TASTI_FUNZIONE - 1, for
        /// each listed code.
        /// </summary>
        private void PulisciTastiFunzione()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        for (byte j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                        {
                            _ram.Codici[n].tasti_funzione[j].tipo = 0;
                            _ram.Codici[n].tasti_funzione[j].parametro = 0;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Resets the type and parameter of every generic key, 0 to MAX_TASTI_GENERICI - 1, for
        /// each listed code.
        /// </summary>
        private void PulisciTastiGenerici()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        for (byte j = 0; j < general.MAX_TASTI_GENERICI; j++)
                        {
                            _ram.Codici[n].tasti_generici[j].tipo = 0;
                            _ram.Codici[n].tasti_generici[j].parametro = 0;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Resets the option byte, timer and user type of each listed code.
        /// </summary>
        private void PulisciAltro()
        {
            string[] vStr = null;
            int n = 0;

            try
            {
                vStr = _sIDCodiciS.Split('-');

                for (int i = 0; i < vStr.Length; i++)
                {
                    if (vStr[i] != "")
                    {
                        n = Convert.ToInt32(Convert.ToInt32(vStr[i]));

                        _ram.Codici[n].opzioni.byte_opzioni = 0;
                        _ram.Codici[n].timer = 0;
                        _ram.Codici[n].tipo_cod_utente = 0;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clear-all runs every clear step on the same code list. Each step catches its own errors,
        /// so a failure in one doesn't stop the next.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
            PulisciOpzioni();
            PulisciUscite();
            PulisciTastiFunzione();
            PulisciTastiGenerici();
            PulisciAltro();
        }

        private void lnklblClear1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciAree();
        }

        private void lnklblClear2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciOpzioni();
        }

        private void lnklblClear3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciUscite();
        }

        private void lnklblClear4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciTastiFunzione();
        }

        private void lnklblClear5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PulisciTastiGenerici();
        }

        private void ultraGrid1_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Grid edits are flagged as "OUT_" plus the output number, e.g. "OUT_13".
            DCampiModificati["OUT_" + e.Cell.Row.Cells["term"].Value.ToString()] = true;
        }

        private void VaiAEvento(int dettaglio)
        {
            string tmp = "";
            ushort codice = 0;

            codice = _CODICI[0];
            // The event parameter is "detail-code", e.g. "5-12" for detail 5 on code 12.
            tmp = dettaglio.ToString() + "-" + codice.ToString();
            _myForm.VaiAScheda("EVENTO", tmp, "", "C", codice.ToString(), _sActiveRow);
        }

        private void btnRicCodice_Click(object sender, EventArgs e)
        {
            VaiAEvento(general.IDX_RICONOSCIMENTO_CODICE_UTENTE);
        }

        private void toolStripButton3_Click(object sender, EventArgs e) ///stampa
        {
            try
            {
                toolStrip1.Focus();
                // The form is copied into the data first so the printout includes edits not yet
                // saved.
                FormToStruct();

                Living_Stampe frmLiving_Stampe = new Living_Stampe(_ram, _DatiGlobali, (byte)5, (ushort)0xFFFF, _Cliente);
                frmLiving_Stampe.ShowDialog();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves to the previous code. The current form is saved into the data before the index
        /// changes, otherwise its edits would be written to the wrong code.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            ushort tmp = _CODICI[0];

            if (_CODICI[0] > 0)
            {
                tmp = (ushort)(_CODICI[0]-1);

                FormToStruct();

                // The list row follows the code but is left alone when unset or already 0.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }
                _CODICI[0] = tmp;

                // The form is reloaded only after _CODICI[0] points at the new code.
                StructToForm_prg();
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            ushort tmp = _CODICI[0];

            // Moves to the next code, up to the last index MAX_NUM_CODICI - 1; the same
            // save-then-switch order applies.
            if (_CODICI[0] < general.MAX_NUM_CODICI - 1)
            {
                tmp = (ushort)(_CODICI[0] + 1);
                FormToStruct();

                if (_sActiveRow != "")
                {
                    // The row isn't moved past the last code.
                    if (_sActiveRow != (general.MAX_NUM_CODICI - 1).ToString())
                    {
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                    }
                }
                _CODICI[0] = tmp;

                StructToForm_prg();
            }
        }
        /// <summary>
        /// Designer layout; Tag values map checkboxes and area boxes to zero-based bit indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Codice));
            //
            // udTastiFunzione
            // 
            this.udTastiFunzione = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            // 
            // udTastiInterni
            // 
            this.udTastiInterni = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            // 
            // udTerminali
            // 
            this.udTerminali = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabAbilitazioni = new System.Windows.Forms.TabPage();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor36 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear3 = new System.Windows.Forms.LinkLabel();
            this.lnklblClear2 = new System.Windows.Forms.LinkLabel();
            this.uceTimers = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceCodici = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceTeleassistenzaNexus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCheckEditor26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tabMacro = new System.Windows.Forms.TabPage();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnklblClear4 = new System.Windows.Forms.LinkLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro12 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro11 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnklblClear5 = new System.Windows.Forms.LinkLabel();
            this.ucmacro_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucmacro_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar_10 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ucpar_9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucpar_1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabUtente = new System.Windows.Forms.TabPage();
            this.cmbTipoPin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.password = new System.Windows.Forms.Button();
            this.txtNuovoPin = new System.Windows.Forms.MaskedTextBox();
            this.txtVecchioPin = new System.Windows.Forms.MaskedTextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblNuovoPin = new System.Windows.Forms.Label();
            this.btnModificaPin = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRicCodice = new System.Windows.Forms.Button();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucArea30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnklblClear1 = new System.Windows.Forms.LinkLabel();
            this.ucArea15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucArea1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucTipoUtente = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipo = new System.Windows.Forms.Label();
            this.ucbCodLungFissa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTerminali)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabAbilitazioni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTimers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCodici)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTeleassistenzaNexus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor20)).BeginInit();
            this.tabMacro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).BeginInit();
            this.tabUtente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPin)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            this.ultraGroupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoUtente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCodLungFissa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.lnklblClear);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(807, 695);
            this.panel1.TabIndex = 7;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(656, 2);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear.TabIndex = 114;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci tutto";
            this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear.Visible = false;
            this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAbilitazioni);
            this.tabControl1.Controls.Add(this.tabMacro);
            this.tabControl1.Controls.Add(this.tabUtente);
            this.tabControl1.Location = new System.Drawing.Point(6, 257);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(798, 437);
            this.tabControl1.TabIndex = 14;
            // 
            // tabAbilitazioni
            // 
            this.tabAbilitazioni.AutoScroll = true;
            this.tabAbilitazioni.BackColor = System.Drawing.Color.White;
            this.tabAbilitazioni.Controls.Add(this.ultraGroupBox5);
            this.tabAbilitazioni.Location = new System.Drawing.Point(4, 22);
            this.tabAbilitazioni.Name = "tabAbilitazioni";
            this.tabAbilitazioni.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbilitazioni.Size = new System.Drawing.Size(790, 411);
            this.tabAbilitazioni.TabIndex = 0;
            this.tabAbilitazioni.Text = "_Dettaglio abilitazioni";
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox2);
            this.ultraGroupBox5.Controls.Add(this.lnklblClear3);
            this.ultraGroupBox5.Controls.Add(this.lnklblClear2);
            this.ultraGroupBox5.Controls.Add(this.uceTimers);
            this.ultraGroupBox5.Controls.Add(this.uceCodici);
            this.ultraGroupBox5.Controls.Add(this.uceTeleassistenzaNexus);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor3);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor1);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox8);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor26);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor27);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor28);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor21);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor22);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor23);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor24);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor17);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor18);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor19);
            this.ultraGroupBox5.Controls.Add(this.ultraCheckEditor20);
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(785, 405);
            this.ultraGroupBox5.TabIndex = 6;
            this.ultraGroupBox5.Text = "_Abilitazioni";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ultraComboEditor1);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(414, 347);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(206, 53);
            this.ultraGroupBox3.TabIndex = 7;
            this.ultraGroupBox3.Text = "_Timer";
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(7, 17);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(162, 21);
            this.ultraComboEditor1.TabIndex = 3;
            this.ultraComboEditor1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor36);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor15);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditor16);
            this.ultraGroupBox2.Location = new System.Drawing.Point(6, 347);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(359, 53);
            this.ultraGroupBox2.TabIndex = 6;
            this.ultraGroupBox2.Text = "_Opzioni";
            // 
            // ultraCheckEditor36
            // 
            this.ultraCheckEditor36.Location = new System.Drawing.Point(185, 14);
            this.ultraCheckEditor36.Name = "ultraCheckEditor36";
            this.ultraCheckEditor36.Size = new System.Drawing.Size(161, 20);
            this.ultraCheckEditor36.TabIndex = 11;
            this.ultraCheckEditor36.Tag = "1";
            this.ultraCheckEditor36.Text = "Ronda";
            this.ultraCheckEditor36.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(6, 30);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(173, 20);
            this.ultraCheckEditor15.TabIndex = 10;
            this.ultraCheckEditor15.Tag = "1";
            this.ultraCheckEditor15.Text = "_Accesso remoto";
            this.ultraCheckEditor15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 14);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(196, 20);
            this.ultraCheckEditor16.TabIndex = 9;
            this.ultraCheckEditor16.Tag = "0";
            this.ultraCheckEditor16.Text = "_Aiuto vocale";
            this.ultraCheckEditor16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear3
            // 
            this.lnklblClear3.Location = new System.Drawing.Point(623, 14);
            this.lnklblClear3.Name = "lnklblClear3";
            this.lnklblClear3.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear3.TabIndex = 117;
            this.lnklblClear3.TabStop = true;
            this.lnklblClear3.Text = "_Pulisci uscite";
            this.lnklblClear3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear3.Visible = false;
            this.lnklblClear3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear3_LinkClicked);
            // 
            // lnklblClear2
            // 
            this.lnklblClear2.Location = new System.Drawing.Point(256, 14);
            this.lnklblClear2.Name = "lnklblClear2";
            this.lnklblClear2.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear2.TabIndex = 116;
            this.lnklblClear2.TabStop = true;
            this.lnklblClear2.Text = "_Pulisci opzioni";
            this.lnklblClear2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear2.Visible = false;
            this.lnklblClear2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear2_LinkClicked);
            // 
            // uceTimers
            // 
            this.uceTimers.Location = new System.Drawing.Point(12, 315);
            this.uceTimers.Name = "uceTimers";
            this.uceTimers.Size = new System.Drawing.Size(398, 20);
            this.uceTimers.TabIndex = 22;
            this.uceTimers.Tag = "1";
            this.uceTimers.Text = "_Timers";
            this.uceTimers.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceCodici
            // 
            this.uceCodici.Location = new System.Drawing.Point(12, 295);
            this.uceCodici.Name = "uceCodici";
            this.uceCodici.Size = new System.Drawing.Size(398, 20);
            this.uceCodici.TabIndex = 21;
            this.uceCodici.Tag = "1";
            this.uceCodici.Text = "_Codici";
            this.uceCodici.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // uceTeleassistenzaNexus
            // 
            this.uceTeleassistenzaNexus.Location = new System.Drawing.Point(421, 303);
            this.uceTeleassistenzaNexus.Name = "uceTeleassistenzaNexus";
            this.uceTeleassistenzaNexus.Size = new System.Drawing.Size(350, 20);
            this.uceTeleassistenzaNexus.TabIndex = 20;
            this.uceTeleassistenzaNexus.Tag = "1";
            this.uceTeleassistenzaNexus.Text = "_Teleassistenza Nexus (solo FW 4.02 e successivi)";
            this.uceTeleassistenzaNexus.Visible = false;
            this.uceTeleassistenzaNexus.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(12, 275);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor3.TabIndex = 19;
            this.ultraCheckEditor3.Tag = "0";
            this.ultraCheckEditor3.Text = "_Termostato ambientale";
            this.ultraCheckEditor3.Visible = false;
            this.ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(12, 215);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor1.TabIndex = 16;
            this.ultraCheckEditor1.Tag = "0";
            this.ultraCheckEditor1.Text = "_Numeri di telefono";
            this.ultraCheckEditor1.Visible = false;
            this.ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox8.Location = new System.Drawing.Point(414, 32);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(364, 265);
            this.ultraGroupBox8.TabIndex = 23;
            this.ultraGroupBox8.Text = "ultraGroupBox8";
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance17;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Location = new System.Drawing.Point(11, 19);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(346, 240);
            this.ultraGrid1.TabIndex = 21;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_CellChange);
            // 
            // ultraCheckEditor26
            // 
            this.ultraCheckEditor26.Location = new System.Drawing.Point(12, 255);
            this.ultraCheckEditor26.Name = "ultraCheckEditor26";
            this.ultraCheckEditor26.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor26.TabIndex = 18;
            this.ultraCheckEditor26.Tag = "0";
            this.ultraCheckEditor26.Text = "_Richiesta straordinario";
            this.ultraCheckEditor26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor27
            // 
            this.ultraCheckEditor27.Location = new System.Drawing.Point(12, 235);
            this.ultraCheckEditor27.Name = "ultraCheckEditor27";
            this.ultraCheckEditor27.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor27.TabIndex = 17;
            this.ultraCheckEditor27.Tag = "1";
            this.ultraCheckEditor27.Text = "_Impostazioni";
            this.ultraCheckEditor27.Visible = false;
            this.ultraCheckEditor27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor28
            // 
            this.ultraCheckEditor28.Location = new System.Drawing.Point(12, 195);
            this.ultraCheckEditor28.Name = "ultraCheckEditor28";
            this.ultraCheckEditor28.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor28.TabIndex = 15;
            this.ultraCheckEditor28.Tag = "0";
            this.ultraCheckEditor28.Text = "_Menu cambio PIN";
            this.ultraCheckEditor28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor21
            // 
            this.ultraCheckEditor21.Location = new System.Drawing.Point(12, 175);
            this.ultraCheckEditor21.Name = "ultraCheckEditor21";
            this.ultraCheckEditor21.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor21.TabIndex = 14;
            this.ultraCheckEditor21.Tag = "1";
            this.ultraCheckEditor21.Text = "_Menù impostazione tastiera";
            this.ultraCheckEditor21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor22
            // 
            this.ultraCheckEditor22.Location = new System.Drawing.Point(12, 155);
            this.ultraCheckEditor22.Name = "ultraCheckEditor22";
            this.ultraCheckEditor22.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor22.TabIndex = 13;
            this.ultraCheckEditor22.Tag = "0";
            this.ultraCheckEditor22.Text = "_Menù data/ora";
            this.ultraCheckEditor22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor23
            // 
            this.ultraCheckEditor23.Location = new System.Drawing.Point(12, 135);
            this.ultraCheckEditor23.Name = "ultraCheckEditor23";
            this.ultraCheckEditor23.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor23.TabIndex = 12;
            this.ultraCheckEditor23.Tag = "1";
            this.ultraCheckEditor23.Text = "_Menù di controllo uscite";
            this.ultraCheckEditor23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor24
            // 
            this.ultraCheckEditor24.Location = new System.Drawing.Point(12, 115);
            this.ultraCheckEditor24.Name = "ultraCheckEditor24";
            this.ultraCheckEditor24.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor24.TabIndex = 11;
            this.ultraCheckEditor24.Tag = "0";
            this.ultraCheckEditor24.Text = "_Menù visualizzazione";
            this.ultraCheckEditor24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(12, 95);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor17.TabIndex = 10;
            this.ultraCheckEditor17.Tag = "1";
            this.ultraCheckEditor17.Text = "_Menù attivazioni";
            this.ultraCheckEditor17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(12, 75);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor18.TabIndex = 9;
            this.ultraCheckEditor18.Tag = "0";
            this.ultraCheckEditor18.Text = "_Menù funzioni vocali";
            this.ultraCheckEditor18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor19
            // 
            this.ultraCheckEditor19.Location = new System.Drawing.Point(12, 55);
            this.ultraCheckEditor19.Name = "ultraCheckEditor19";
            this.ultraCheckEditor19.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor19.TabIndex = 8;
            this.ultraCheckEditor19.Tag = "1";
            this.ultraCheckEditor19.Text = "_Menù inserimenti";
            this.ultraCheckEditor19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor20
            // 
            this.ultraCheckEditor20.Location = new System.Drawing.Point(12, 35);
            this.ultraCheckEditor20.Name = "ultraCheckEditor20";
            this.ultraCheckEditor20.Size = new System.Drawing.Size(398, 20);
            this.ultraCheckEditor20.TabIndex = 7;
            this.ultraCheckEditor20.Tag = "0";
            this.ultraCheckEditor20.Text = "_Menù gestione allarmi";
            this.ultraCheckEditor20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // tabMacro
            // 
            this.tabMacro.BackColor = System.Drawing.Color.White;
            this.tabMacro.Controls.Add(this.ultraGroupBox6);
            this.tabMacro.Controls.Add(this.ultraGroupBox7);
            this.tabMacro.Location = new System.Drawing.Point(4, 22);
            this.tabMacro.Name = "tabMacro";
            this.tabMacro.Size = new System.Drawing.Size(790, 411);
            this.tabMacro.TabIndex = 2;
            this.tabMacro.Text = "_Dettaglio macro";
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.lnklblClear4);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox6.Controls.Add(this.ucpar12);
            this.ultraGroupBox6.Controls.Add(this.ucmacro12);
            this.ultraGroupBox6.Controls.Add(this.ucpar11);
            this.ultraGroupBox6.Controls.Add(this.ucmacro11);
            this.ultraGroupBox6.Controls.Add(this.ucpar10);
            this.ultraGroupBox6.Controls.Add(this.ucmacro10);
            this.ultraGroupBox6.Controls.Add(this.ucpar9);
            this.ultraGroupBox6.Controls.Add(this.ucmacro9);
            this.ultraGroupBox6.Controls.Add(this.ucpar8);
            this.ultraGroupBox6.Controls.Add(this.ucmacro8);
            this.ultraGroupBox6.Controls.Add(this.ucpar7);
            this.ultraGroupBox6.Controls.Add(this.ucmacro7);
            this.ultraGroupBox6.Controls.Add(this.ucpar6);
            this.ultraGroupBox6.Controls.Add(this.ucmacro6);
            this.ultraGroupBox6.Controls.Add(this.ucpar5);
            this.ultraGroupBox6.Controls.Add(this.ucmacro5);
            this.ultraGroupBox6.Controls.Add(this.ucpar4);
            this.ultraGroupBox6.Controls.Add(this.ucmacro4);
            this.ultraGroupBox6.Controls.Add(this.ucpar3);
            this.ultraGroupBox6.Controls.Add(this.ucmacro3);
            this.ultraGroupBox6.Controls.Add(this.ucpar2);
            this.ultraGroupBox6.Controls.Add(this.ucmacro2);
            this.ultraGroupBox6.Controls.Add(this.ucpar1);
            this.ultraGroupBox6.Controls.Add(this.ucmacro1);
            this.ultraGroupBox6.Location = new System.Drawing.Point(14, 6);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(380, 389);
            this.ultraGroupBox6.TabIndex = 12;
            this.ultraGroupBox6.Text = "_Menu attivabili da tasti funzione";
            // 
            // lnklblClear4
            // 
            this.lnklblClear4.Location = new System.Drawing.Point(226, 16);
            this.lnklblClear4.Name = "lnklblClear4";
            this.lnklblClear4.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear4.TabIndex = 138;
            this.lnklblClear4.TabStop = true;
            this.lnklblClear4.Text = "_Pulisci tasti funzione";
            this.lnklblClear4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear4.Visible = false;
            this.lnklblClear4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear4_LinkClicked);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(244, 34);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(130, 11);
            this.ultraLabel4.TabIndex = 137;
            this.ultraLabel4.Text = "F1";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(37, 34);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(165, 11);
            this.ultraLabel2.TabIndex = 136;
            this.ultraLabel2.Text = "F1";
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel17.Location = new System.Drawing.Point(4, 353);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel17.TabIndex = 135;
            this.ultraLabel17.Text = "F12";
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel16.Location = new System.Drawing.Point(4, 326);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel16.TabIndex = 134;
            this.ultraLabel16.Text = "F11";
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel15.Location = new System.Drawing.Point(4, 271);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel15.TabIndex = 132;
            this.ultraLabel15.Text = "F9";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel14.Location = new System.Drawing.Point(4, 300);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel14.TabIndex = 133;
            this.ultraLabel14.Text = "F10";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel13.Location = new System.Drawing.Point(4, 245);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel13.TabIndex = 131;
            this.ultraLabel13.Text = "F8";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel12.Location = new System.Drawing.Point(4, 218);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel12.TabIndex = 130;
            this.ultraLabel12.Text = "F7";
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(4, 191);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel11.TabIndex = 129;
            this.ultraLabel11.Text = "F6";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel10.Location = new System.Drawing.Point(4, 162);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel10.TabIndex = 128;
            this.ultraLabel10.Text = "F5";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(4, 136);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel9.TabIndex = 127;
            this.ultraLabel9.Text = "F4";
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel8.Location = new System.Drawing.Point(4, 110);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel8.TabIndex = 126;
            this.ultraLabel8.Text = "F3";
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel7.Location = new System.Drawing.Point(4, 82);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel7.TabIndex = 125;
            this.ultraLabel7.Text = "F2";
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(4, 55);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel6.TabIndex = 124;
            this.ultraLabel6.Text = "F1";
            // 
            // ucpar12
            // 
            this.ucpar12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar12.Location = new System.Drawing.Point(244, 349);
            this.ucpar12.Name = "ucpar12";
            this.ucpar12.Size = new System.Drawing.Size(130, 21);
            this.ucpar12.TabIndex = 123;
            this.ucpar12.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro12
            // 
            this.ucmacro12.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro12.Location = new System.Drawing.Point(37, 349);
            this.ucmacro12.Name = "ucmacro12";
            this.ucmacro12.Size = new System.Drawing.Size(201, 21);
            this.ucmacro12.TabIndex = 122;
            this.ucmacro12.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar11
            // 
            this.ucpar11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar11.Location = new System.Drawing.Point(244, 322);
            this.ucpar11.Name = "ucpar11";
            this.ucpar11.Size = new System.Drawing.Size(130, 21);
            this.ucpar11.TabIndex = 121;
            this.ucpar11.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro11
            // 
            this.ucmacro11.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro11.Location = new System.Drawing.Point(37, 322);
            this.ucmacro11.Name = "ucmacro11";
            this.ucmacro11.Size = new System.Drawing.Size(201, 21);
            this.ucmacro11.TabIndex = 120;
            this.ucmacro11.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar10
            // 
            this.ucpar10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar10.Location = new System.Drawing.Point(244, 295);
            this.ucpar10.Name = "ucpar10";
            this.ucpar10.Size = new System.Drawing.Size(130, 21);
            this.ucpar10.TabIndex = 119;
            this.ucpar10.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro10
            // 
            this.ucmacro10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro10.Location = new System.Drawing.Point(37, 295);
            this.ucmacro10.Name = "ucmacro10";
            this.ucmacro10.Size = new System.Drawing.Size(201, 21);
            this.ucmacro10.TabIndex = 118;
            this.ucmacro10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar9
            // 
            this.ucpar9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar9.Location = new System.Drawing.Point(244, 266);
            this.ucpar9.Name = "ucpar9";
            this.ucpar9.Size = new System.Drawing.Size(130, 21);
            this.ucpar9.TabIndex = 117;
            this.ucpar9.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro9
            // 
            this.ucmacro9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro9.Location = new System.Drawing.Point(37, 268);
            this.ucmacro9.Name = "ucmacro9";
            this.ucmacro9.Size = new System.Drawing.Size(201, 21);
            this.ucmacro9.TabIndex = 116;
            this.ucmacro9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar8
            // 
            this.ucpar8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar8.Location = new System.Drawing.Point(244, 241);
            this.ucpar8.Name = "ucpar8";
            this.ucpar8.Size = new System.Drawing.Size(130, 21);
            this.ucpar8.TabIndex = 115;
            this.ucpar8.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro8
            // 
            this.ucmacro8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro8.Location = new System.Drawing.Point(37, 241);
            this.ucmacro8.Name = "ucmacro8";
            this.ucmacro8.Size = new System.Drawing.Size(201, 21);
            this.ucmacro8.TabIndex = 114;
            this.ucmacro8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar7
            // 
            this.ucpar7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar7.Location = new System.Drawing.Point(244, 214);
            this.ucpar7.Name = "ucpar7";
            this.ucpar7.Size = new System.Drawing.Size(130, 21);
            this.ucpar7.TabIndex = 113;
            this.ucpar7.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro7
            // 
            this.ucmacro7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro7.Location = new System.Drawing.Point(37, 214);
            this.ucmacro7.Name = "ucmacro7";
            this.ucmacro7.Size = new System.Drawing.Size(201, 21);
            this.ucmacro7.TabIndex = 112;
            this.ucmacro7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar6
            // 
            this.ucpar6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar6.Location = new System.Drawing.Point(244, 187);
            this.ucpar6.Name = "ucpar6";
            this.ucpar6.Size = new System.Drawing.Size(130, 21);
            this.ucpar6.TabIndex = 111;
            this.ucpar6.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro6
            // 
            this.ucmacro6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro6.Location = new System.Drawing.Point(37, 187);
            this.ucmacro6.Name = "ucmacro6";
            this.ucmacro6.Size = new System.Drawing.Size(201, 21);
            this.ucmacro6.TabIndex = 110;
            this.ucmacro6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar5
            // 
            this.ucpar5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar5.Location = new System.Drawing.Point(244, 159);
            this.ucpar5.Name = "ucpar5";
            this.ucpar5.Size = new System.Drawing.Size(130, 21);
            this.ucpar5.TabIndex = 109;
            this.ucpar5.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro5
            // 
            this.ucmacro5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro5.Location = new System.Drawing.Point(37, 159);
            this.ucmacro5.Name = "ucmacro5";
            this.ucmacro5.Size = new System.Drawing.Size(201, 21);
            this.ucmacro5.TabIndex = 108;
            this.ucmacro5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar4
            // 
            this.ucpar4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar4.Location = new System.Drawing.Point(244, 132);
            this.ucpar4.Name = "ucpar4";
            this.ucpar4.Size = new System.Drawing.Size(130, 21);
            this.ucpar4.TabIndex = 107;
            this.ucpar4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro4
            // 
            this.ucmacro4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro4.Location = new System.Drawing.Point(37, 132);
            this.ucmacro4.Name = "ucmacro4";
            this.ucmacro4.Size = new System.Drawing.Size(201, 21);
            this.ucmacro4.TabIndex = 106;
            this.ucmacro4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar3
            // 
            this.ucpar3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar3.Location = new System.Drawing.Point(244, 105);
            this.ucpar3.Name = "ucpar3";
            this.ucpar3.Size = new System.Drawing.Size(130, 21);
            this.ucpar3.TabIndex = 105;
            this.ucpar3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro3
            // 
            this.ucmacro3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro3.Location = new System.Drawing.Point(37, 105);
            this.ucmacro3.Name = "ucmacro3";
            this.ucmacro3.Size = new System.Drawing.Size(201, 21);
            this.ucmacro3.TabIndex = 104;
            this.ucmacro3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar2
            // 
            this.ucpar2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar2.Location = new System.Drawing.Point(244, 78);
            this.ucpar2.Name = "ucpar2";
            this.ucpar2.Size = new System.Drawing.Size(130, 21);
            this.ucpar2.TabIndex = 103;
            this.ucpar2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro2
            // 
            this.ucmacro2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro2.Location = new System.Drawing.Point(37, 78);
            this.ucmacro2.Name = "ucmacro2";
            this.ucmacro2.Size = new System.Drawing.Size(201, 21);
            this.ucmacro2.TabIndex = 102;
            this.ucmacro2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucpar1
            // 
            this.ucpar1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar1.Location = new System.Drawing.Point(244, 51);
            this.ucpar1.Name = "ucpar1";
            this.ucpar1.Size = new System.Drawing.Size(130, 21);
            this.ucpar1.TabIndex = 101;
            this.ucpar1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucmacro1
            // 
            this.ucmacro1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro1.Location = new System.Drawing.Point(37, 51);
            this.ucmacro1.Name = "ucmacro1";
            this.ucmacro1.Size = new System.Drawing.Size(201, 21);
            this.ucmacro1.TabIndex = 100;
            this.ucmacro1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.lnklblClear5);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_10);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_9);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_8);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_7);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_6);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_5);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_4);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_3);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_2);
            this.ultraGroupBox7.Controls.Add(this.ucmacro_1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel26);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox7.Controls.Add(this.ucpar_10);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox7.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox7.Controls.Add(this.ucpar_9);
            this.ultraGroupBox7.Controls.Add(this.ucpar_8);
            this.ultraGroupBox7.Controls.Add(this.ucpar_7);
            this.ultraGroupBox7.Controls.Add(this.ucpar_6);
            this.ultraGroupBox7.Controls.Add(this.ucpar_5);
            this.ultraGroupBox7.Controls.Add(this.ucpar_4);
            this.ultraGroupBox7.Controls.Add(this.ucpar_3);
            this.ultraGroupBox7.Controls.Add(this.ucpar_2);
            this.ultraGroupBox7.Controls.Add(this.ucpar_1);
            this.ultraGroupBox7.Location = new System.Drawing.Point(405, 6);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(370, 389);
            this.ultraGroupBox7.TabIndex = 13;
            this.ultraGroupBox7.Text = "_Menu attivabili da tasti interni";
            // 
            // lnklblClear5
            // 
            this.lnklblClear5.Location = new System.Drawing.Point(216, 16);
            this.lnklblClear5.Name = "lnklblClear5";
            this.lnklblClear5.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear5.TabIndex = 140;
            this.lnklblClear5.TabStop = true;
            this.lnklblClear5.Text = "_Pulisci tasti generici";
            this.lnklblClear5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear5.Visible = false;
            this.lnklblClear5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear5_LinkClicked);
            // 
            // ucmacro_10
            // 
            this.ucmacro_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_10.Location = new System.Drawing.Point(27, 295);
            this.ucmacro_10.Name = "ucmacro_10";
            this.ucmacro_10.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_10.TabIndex = 134;
            this.ucmacro_10.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_9
            // 
            this.ucmacro_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_9.Location = new System.Drawing.Point(27, 266);
            this.ucmacro_9.Name = "ucmacro_9";
            this.ucmacro_9.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_9.TabIndex = 116;
            this.ucmacro_9.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_8
            // 
            this.ucmacro_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_8.Location = new System.Drawing.Point(27, 241);
            this.ucmacro_8.Name = "ucmacro_8";
            this.ucmacro_8.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_8.TabIndex = 114;
            this.ucmacro_8.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_7
            // 
            this.ucmacro_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_7.Location = new System.Drawing.Point(27, 214);
            this.ucmacro_7.Name = "ucmacro_7";
            this.ucmacro_7.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_7.TabIndex = 112;
            this.ucmacro_7.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_6
            // 
            this.ucmacro_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_6.Location = new System.Drawing.Point(27, 187);
            this.ucmacro_6.Name = "ucmacro_6";
            this.ucmacro_6.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_6.TabIndex = 110;
            this.ucmacro_6.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_5
            // 
            this.ucmacro_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_5.Location = new System.Drawing.Point(27, 159);
            this.ucmacro_5.Name = "ucmacro_5";
            this.ucmacro_5.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_5.TabIndex = 108;
            this.ucmacro_5.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_4
            // 
            this.ucmacro_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_4.Location = new System.Drawing.Point(27, 132);
            this.ucmacro_4.Name = "ucmacro_4";
            this.ucmacro_4.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_4.TabIndex = 106;
            this.ucmacro_4.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_3
            // 
            this.ucmacro_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_3.Location = new System.Drawing.Point(27, 105);
            this.ucmacro_3.Name = "ucmacro_3";
            this.ucmacro_3.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_3.TabIndex = 104;
            this.ucmacro_3.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_2
            // 
            this.ucmacro_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_2.Location = new System.Drawing.Point(27, 78);
            this.ucmacro_2.Name = "ucmacro_2";
            this.ucmacro_2.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_2.TabIndex = 102;
            this.ucmacro_2.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ucmacro_1
            // 
            this.ucmacro_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucmacro_1.Location = new System.Drawing.Point(27, 51);
            this.ucmacro_1.Name = "ucmacro_1";
            this.ucmacro_1.Size = new System.Drawing.Size(201, 21);
            this.ucmacro_1.TabIndex = 100;
            this.ucmacro_1.ValueChanged += new System.EventHandler(this.ucmacro1_ValueChanged);
            // 
            // ultraLabel26
            // 
            this.ultraLabel26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel26.Location = new System.Drawing.Point(236, 34);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(130, 11);
            this.ultraLabel26.TabIndex = 139;
            this.ultraLabel26.Text = "F1";
            // 
            // ultraLabel25
            // 
            this.ultraLabel25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel25.Location = new System.Drawing.Point(27, 34);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(165, 11);
            this.ultraLabel25.TabIndex = 138;
            this.ultraLabel25.Text = "F1";
            // 
            // ucpar_10
            // 
            this.ucpar_10.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_10.Location = new System.Drawing.Point(234, 295);
            this.ucpar_10.Name = "ucpar_10";
            this.ucpar_10.Size = new System.Drawing.Size(130, 21);
            this.ucpar_10.TabIndex = 135;
            this.ucpar_10.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(6, 301);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel1.TabIndex = 133;
            this.ultraLabel1.Text = "9";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(6, 269);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel3.TabIndex = 132;
            this.ultraLabel3.Text = "8";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(6, 243);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel5.TabIndex = 131;
            this.ultraLabel5.Text = "7";
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel18.Location = new System.Drawing.Point(6, 216);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel18.TabIndex = 130;
            this.ultraLabel18.Text = "6";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel19.Location = new System.Drawing.Point(6, 189);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(27, 13);
            this.ultraLabel19.TabIndex = 129;
            this.ultraLabel19.Text = "5";
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel20.Location = new System.Drawing.Point(6, 161);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(27, 14);
            this.ultraLabel20.TabIndex = 128;
            this.ultraLabel20.Text = "4";
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel21.Location = new System.Drawing.Point(6, 135);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel21.TabIndex = 127;
            this.ultraLabel21.Text = "3";
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.Location = new System.Drawing.Point(6, 109);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(27, 15);
            this.ultraLabel22.TabIndex = 126;
            this.ultraLabel22.Text = "2";
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel23.Location = new System.Drawing.Point(6, 81);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(27, 12);
            this.ultraLabel23.TabIndex = 125;
            this.ultraLabel23.Text = "1";
            // 
            // ultraLabel24
            // 
            this.ultraLabel24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel24.Location = new System.Drawing.Point(6, 54);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(27, 11);
            this.ultraLabel24.TabIndex = 124;
            this.ultraLabel24.Text = "0";
            // 
            // ucpar_9
            // 
            this.ucpar_9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_9.Location = new System.Drawing.Point(234, 266);
            this.ucpar_9.Name = "ucpar_9";
            this.ucpar_9.Size = new System.Drawing.Size(130, 21);
            this.ucpar_9.TabIndex = 117;
            this.ucpar_9.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_8
            // 
            this.ucpar_8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_8.Location = new System.Drawing.Point(234, 241);
            this.ucpar_8.Name = "ucpar_8";
            this.ucpar_8.Size = new System.Drawing.Size(130, 21);
            this.ucpar_8.TabIndex = 115;
            this.ucpar_8.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_7
            // 
            this.ucpar_7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_7.Location = new System.Drawing.Point(234, 214);
            this.ucpar_7.Name = "ucpar_7";
            this.ucpar_7.Size = new System.Drawing.Size(130, 21);
            this.ucpar_7.TabIndex = 113;
            this.ucpar_7.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_6
            // 
            this.ucpar_6.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_6.Location = new System.Drawing.Point(234, 187);
            this.ucpar_6.Name = "ucpar_6";
            this.ucpar_6.Size = new System.Drawing.Size(130, 21);
            this.ucpar_6.TabIndex = 111;
            this.ucpar_6.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_5
            // 
            this.ucpar_5.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_5.Location = new System.Drawing.Point(234, 159);
            this.ucpar_5.Name = "ucpar_5";
            this.ucpar_5.Size = new System.Drawing.Size(130, 21);
            this.ucpar_5.TabIndex = 109;
            this.ucpar_5.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_4
            // 
            this.ucpar_4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_4.Location = new System.Drawing.Point(234, 132);
            this.ucpar_4.Name = "ucpar_4";
            this.ucpar_4.Size = new System.Drawing.Size(130, 21);
            this.ucpar_4.TabIndex = 107;
            this.ucpar_4.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_3
            // 
            this.ucpar_3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_3.Location = new System.Drawing.Point(234, 105);
            this.ucpar_3.Name = "ucpar_3";
            this.ucpar_3.Size = new System.Drawing.Size(130, 21);
            this.ucpar_3.TabIndex = 105;
            this.ucpar_3.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_2
            // 
            this.ucpar_2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_2.Location = new System.Drawing.Point(234, 78);
            this.ucpar_2.Name = "ucpar_2";
            this.ucpar_2.Size = new System.Drawing.Size(130, 21);
            this.ucpar_2.TabIndex = 103;
            this.ucpar_2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ucpar_1
            // 
            this.ucpar_1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucpar_1.Location = new System.Drawing.Point(234, 51);
            this.ucpar_1.Name = "ucpar_1";
            this.ucpar_1.Size = new System.Drawing.Size(130, 21);
            this.ucpar_1.TabIndex = 101;
            this.ucpar_1.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // tabUtente
            // 
            this.tabUtente.BackColor = System.Drawing.Color.White;
            this.tabUtente.Controls.Add(this.cmbTipoPin);
            this.tabUtente.Controls.Add(this.password);
            this.tabUtente.Controls.Add(this.txtNuovoPin);
            this.tabUtente.Controls.Add(this.txtVecchioPin);
            this.tabUtente.Controls.Add(this.progressBar1);
            this.tabUtente.Controls.Add(this.lblNuovoPin);
            this.tabUtente.Controls.Add(this.btnModificaPin);
            this.tabUtente.Location = new System.Drawing.Point(4, 22);
            this.tabUtente.Name = "tabUtente";
            this.tabUtente.Size = new System.Drawing.Size(790, 411);
            this.tabUtente.TabIndex = 3;
            this.tabUtente.Text = "_Modifica PIN utente";
            // 
            // cmbTipoPin
            // 
            this.cmbTipoPin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoPin.Location = new System.Drawing.Point(29, 24);
            this.cmbTipoPin.Name = "cmbTipoPin";
            this.cmbTipoPin.Size = new System.Drawing.Size(219, 21);
            this.cmbTipoPin.TabIndex = 0;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(387, 100);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(97, 23);
            this.password.TabIndex = 4;
            this.password.Text = "_Mostra";
            this.password.UseVisualStyleBackColor = true;
            this.password.Click += new System.EventHandler(this.password_Click);
            // 
            // txtNuovoPin
            // 
            this.txtNuovoPin.Location = new System.Drawing.Point(254, 70);
            this.txtNuovoPin.Mask = "999999";
            this.txtNuovoPin.Name = "txtNuovoPin";
            this.txtNuovoPin.PasswordChar = '*';
            this.txtNuovoPin.Size = new System.Drawing.Size(99, 20);
            this.txtNuovoPin.TabIndex = 2;
            // 
            // txtVecchioPin
            // 
            this.txtVecchioPin.Location = new System.Drawing.Point(254, 24);
            this.txtVecchioPin.Mask = "999999";
            this.txtVecchioPin.Name = "txtVecchioPin";
            this.txtVecchioPin.PasswordChar = '*';
            this.txtVecchioPin.Size = new System.Drawing.Size(99, 20);
            this.txtVecchioPin.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(254, 110);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(99, 12);
            this.progressBar1.TabIndex = 7;
            this.progressBar1.Visible = false;
            // 
            // lblNuovoPin
            // 
            this.lblNuovoPin.Location = new System.Drawing.Point(26, 73);
            this.lblNuovoPin.Name = "lblNuovoPin";
            this.lblNuovoPin.Size = new System.Drawing.Size(222, 19);
            this.lblNuovoPin.TabIndex = 6;
            this.lblNuovoPin.Text = "_Nuovo Pin";
            // 
            // btnModificaPin
            // 
            this.btnModificaPin.Location = new System.Drawing.Point(387, 71);
            this.btnModificaPin.Name = "btnModificaPin";
            this.btnModificaPin.Size = new System.Drawing.Size(97, 23);
            this.btnModificaPin.TabIndex = 3;
            this.btnModificaPin.Text = "_Modifica Pin";
            this.btnModificaPin.UseVisualStyleBackColor = true;
            this.btnModificaPin.Click += new System.EventHandler(this.btnModificaPin_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.btnRicCodice);
            this.panel2.Controls.Add(this.tbDescr);
            this.panel2.Controls.Add(this.lbDescr);
            this.panel2.Controls.Add(this.ultraGroupBox9);
            this.panel2.Controls.Add(this.ultraGroupBox4);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(807, 235);
            this.panel2.TabIndex = 12;
            // 
            // btnRicCodice
            // 
            this.btnRicCodice.Location = new System.Drawing.Point(597, 183);
            this.btnRicCodice.Name = "btnRicCodice";
            this.btnRicCodice.Size = new System.Drawing.Size(178, 49);
            this.btnRicCodice.TabIndex = 40;
            this.btnRicCodice.Text = "_Riconoscimento codice utente valido";
            this.btnRicCodice.UseVisualStyleBackColor = true;
            this.btnRicCodice.Click += new System.EventHandler(this.btnRicCodice_Click);
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(106, 6);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(12, 7);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(95, 18);
            this.lbDescr.TabIndex = 45;
            this.lbDescr.Text = "_Descrizione";
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Controls.Add(this.ultraComboEditor2);
            this.ultraGroupBox9.Location = new System.Drawing.Point(597, 106);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(178, 42);
            this.ultraGroupBox9.TabIndex = 13;
            this.ultraGroupBox9.Text = "_Ingresso nel menù utente";
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor2.Location = new System.Drawing.Point(5, 16);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new System.Drawing.Size(168, 21);
            this.ultraComboEditor2.TabIndex = 4;
            this.ultraComboEditor2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.ucArea30);
            this.ultraGroupBox4.Controls.Add(this.ucArea29);
            this.ultraGroupBox4.Controls.Add(this.ucArea28);
            this.ultraGroupBox4.Controls.Add(this.ucArea27);
            this.ultraGroupBox4.Controls.Add(this.ucArea26);
            this.ultraGroupBox4.Controls.Add(this.ucArea25);
            this.ultraGroupBox4.Controls.Add(this.ucArea24);
            this.ultraGroupBox4.Controls.Add(this.ucArea23);
            this.ultraGroupBox4.Controls.Add(this.ucArea22);
            this.ultraGroupBox4.Controls.Add(this.ucArea21);
            this.ultraGroupBox4.Controls.Add(this.ucArea20);
            this.ultraGroupBox4.Controls.Add(this.ucArea19);
            this.ultraGroupBox4.Controls.Add(this.ucArea18);
            this.ultraGroupBox4.Controls.Add(this.ucArea17);
            this.ultraGroupBox4.Controls.Add(this.ucArea16);
            this.ultraGroupBox4.Controls.Add(this.lnklblClear1);
            this.ultraGroupBox4.Controls.Add(this.ucArea15);
            this.ultraGroupBox4.Controls.Add(this.ucArea14);
            this.ultraGroupBox4.Controls.Add(this.ucArea13);
            this.ultraGroupBox4.Controls.Add(this.ucArea12);
            this.ultraGroupBox4.Controls.Add(this.ucArea11);
            this.ultraGroupBox4.Controls.Add(this.ucArea10);
            this.ultraGroupBox4.Controls.Add(this.ucArea9);
            this.ultraGroupBox4.Controls.Add(this.ucArea8);
            this.ultraGroupBox4.Controls.Add(this.ucArea7);
            this.ultraGroupBox4.Controls.Add(this.ucArea6);
            this.ultraGroupBox4.Controls.Add(this.ucArea5);
            this.ultraGroupBox4.Controls.Add(this.ucArea4);
            this.ultraGroupBox4.Controls.Add(this.ucArea3);
            this.ultraGroupBox4.Controls.Add(this.ucArea2);
            this.ultraGroupBox4.Controls.Add(this.ucArea1);
            this.ultraGroupBox4.Location = new System.Drawing.Point(8, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(574, 205);
            this.ultraGroupBox4.TabIndex = 11;
            this.ultraGroupBox4.Text = "_Aree";
            // 
            // ucArea30
            // 
            this.ucArea30.Location = new System.Drawing.Point(383, 183);
            this.ucArea30.Name = "ucArea30";
            this.ucArea30.Size = new System.Drawing.Size(183, 20);
            this.ucArea30.TabIndex = 34;
            this.ucArea30.Tag = "29";
            this.ucArea30.Text = "_Area30";
            this.ucArea30.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea29
            // 
            this.ucArea29.Location = new System.Drawing.Point(383, 166);
            this.ucArea29.Name = "ucArea29";
            this.ucArea29.Size = new System.Drawing.Size(183, 20);
            this.ucArea29.TabIndex = 33;
            this.ucArea29.Tag = "28";
            this.ucArea29.Text = "_Area29";
            this.ucArea29.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea28
            // 
            this.ucArea28.Location = new System.Drawing.Point(383, 149);
            this.ucArea28.Name = "ucArea28";
            this.ucArea28.Size = new System.Drawing.Size(183, 20);
            this.ucArea28.TabIndex = 32;
            this.ucArea28.Tag = "27";
            this.ucArea28.Text = "_Area28";
            this.ucArea28.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea27
            // 
            this.ucArea27.Location = new System.Drawing.Point(383, 132);
            this.ucArea27.Name = "ucArea27";
            this.ucArea27.Size = new System.Drawing.Size(183, 20);
            this.ucArea27.TabIndex = 31;
            this.ucArea27.Tag = "26";
            this.ucArea27.Text = "_Area27";
            this.ucArea27.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea26
            // 
            this.ucArea26.Location = new System.Drawing.Point(383, 115);
            this.ucArea26.Name = "ucArea26";
            this.ucArea26.Size = new System.Drawing.Size(183, 20);
            this.ucArea26.TabIndex = 30;
            this.ucArea26.Tag = "25";
            this.ucArea26.Text = "_Area26";
            this.ucArea26.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea25
            // 
            this.ucArea25.Location = new System.Drawing.Point(383, 98);
            this.ucArea25.Name = "ucArea25";
            this.ucArea25.Size = new System.Drawing.Size(183, 20);
            this.ucArea25.TabIndex = 29;
            this.ucArea25.Tag = "24";
            this.ucArea25.Text = "_Area25";
            this.ucArea25.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea24
            // 
            this.ucArea24.Location = new System.Drawing.Point(383, 81);
            this.ucArea24.Name = "ucArea24";
            this.ucArea24.Size = new System.Drawing.Size(183, 20);
            this.ucArea24.TabIndex = 28;
            this.ucArea24.Tag = "23";
            this.ucArea24.Text = "_Area24";
            this.ucArea24.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea23
            // 
            this.ucArea23.Location = new System.Drawing.Point(383, 64);
            this.ucArea23.Name = "ucArea23";
            this.ucArea23.Size = new System.Drawing.Size(183, 20);
            this.ucArea23.TabIndex = 27;
            this.ucArea23.Tag = "22";
            this.ucArea23.Text = "_Area23";
            this.ucArea23.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea22
            // 
            this.ucArea22.Location = new System.Drawing.Point(383, 47);
            this.ucArea22.Name = "ucArea22";
            this.ucArea22.Size = new System.Drawing.Size(183, 20);
            this.ucArea22.TabIndex = 26;
            this.ucArea22.Tag = "21";
            this.ucArea22.Text = "_Area22";
            this.ucArea22.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea21
            // 
            this.ucArea21.Location = new System.Drawing.Point(383, 30);
            this.ucArea21.Name = "ucArea21";
            this.ucArea21.Size = new System.Drawing.Size(183, 20);
            this.ucArea21.TabIndex = 25;
            this.ucArea21.Tag = "20";
            this.ucArea21.Text = "_Area21";
            this.ucArea21.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea20
            // 
            this.ucArea20.Location = new System.Drawing.Point(193, 183);
            this.ucArea20.Name = "ucArea20";
            this.ucArea20.Size = new System.Drawing.Size(183, 20);
            this.ucArea20.TabIndex = 24;
            this.ucArea20.Tag = "19";
            this.ucArea20.Text = "_Area20";
            this.ucArea20.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea19
            // 
            this.ucArea19.Location = new System.Drawing.Point(193, 166);
            this.ucArea19.Name = "ucArea19";
            this.ucArea19.Size = new System.Drawing.Size(183, 20);
            this.ucArea19.TabIndex = 23;
            this.ucArea19.Tag = "18";
            this.ucArea19.Text = "_Area19";
            this.ucArea19.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea18
            // 
            this.ucArea18.Location = new System.Drawing.Point(193, 149);
            this.ucArea18.Name = "ucArea18";
            this.ucArea18.Size = new System.Drawing.Size(183, 20);
            this.ucArea18.TabIndex = 22;
            this.ucArea18.Tag = "17";
            this.ucArea18.Text = "_Area18";
            this.ucArea18.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea17
            // 
            this.ucArea17.Location = new System.Drawing.Point(193, 132);
            this.ucArea17.Name = "ucArea17";
            this.ucArea17.Size = new System.Drawing.Size(183, 20);
            this.ucArea17.TabIndex = 21;
            this.ucArea17.Tag = "16";
            this.ucArea17.Text = "_Area17";
            this.ucArea17.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea16
            // 
            this.ucArea16.Location = new System.Drawing.Point(193, 115);
            this.ucArea16.Name = "ucArea16";
            this.ucArea16.Size = new System.Drawing.Size(183, 20);
            this.ucArea16.TabIndex = 20;
            this.ucArea16.Tag = "15";
            this.ucArea16.Text = "_Area16";
            this.ucArea16.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // lnklblClear1
            // 
            this.lnklblClear1.Location = new System.Drawing.Point(409, 10);
            this.lnklblClear1.Name = "lnklblClear1";
            this.lnklblClear1.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear1.TabIndex = 115;
            this.lnklblClear1.TabStop = true;
            this.lnklblClear1.Text = "_Pulisci aree";
            this.lnklblClear1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear1.Visible = false;
            this.lnklblClear1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear1_LinkClicked);
            // 
            // ucArea15
            // 
            this.ucArea15.Location = new System.Drawing.Point(193, 98);
            this.ucArea15.Name = "ucArea15";
            this.ucArea15.Size = new System.Drawing.Size(183, 20);
            this.ucArea15.TabIndex = 19;
            this.ucArea15.Tag = "14";
            this.ucArea15.Text = "_Area15";
            this.ucArea15.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea14
            // 
            this.ucArea14.Location = new System.Drawing.Point(193, 81);
            this.ucArea14.Name = "ucArea14";
            this.ucArea14.Size = new System.Drawing.Size(183, 20);
            this.ucArea14.TabIndex = 18;
            this.ucArea14.Tag = "13";
            this.ucArea14.Text = "_Area14";
            this.ucArea14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea13
            // 
            this.ucArea13.Location = new System.Drawing.Point(193, 64);
            this.ucArea13.Name = "ucArea13";
            this.ucArea13.Size = new System.Drawing.Size(183, 20);
            this.ucArea13.TabIndex = 17;
            this.ucArea13.Tag = "12";
            this.ucArea13.Text = "_Area13";
            this.ucArea13.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea12
            // 
            this.ucArea12.Location = new System.Drawing.Point(193, 47);
            this.ucArea12.Name = "ucArea12";
            this.ucArea12.Size = new System.Drawing.Size(183, 20);
            this.ucArea12.TabIndex = 16;
            this.ucArea12.Tag = "11";
            this.ucArea12.Text = "_Area12";
            this.ucArea12.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea11
            // 
            this.ucArea11.Location = new System.Drawing.Point(193, 30);
            this.ucArea11.Name = "ucArea11";
            this.ucArea11.Size = new System.Drawing.Size(183, 20);
            this.ucArea11.TabIndex = 15;
            this.ucArea11.Tag = "10";
            this.ucArea11.Text = "_Area11";
            this.ucArea11.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea10
            // 
            this.ucArea10.Location = new System.Drawing.Point(6, 183);
            this.ucArea10.Name = "ucArea10";
            this.ucArea10.Size = new System.Drawing.Size(183, 20);
            this.ucArea10.TabIndex = 14;
            this.ucArea10.Tag = "9";
            this.ucArea10.Text = "_Area10";
            this.ucArea10.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea9
            // 
            this.ucArea9.Location = new System.Drawing.Point(6, 166);
            this.ucArea9.Name = "ucArea9";
            this.ucArea9.Size = new System.Drawing.Size(183, 20);
            this.ucArea9.TabIndex = 13;
            this.ucArea9.Tag = "8";
            this.ucArea9.Text = "_Area9";
            this.ucArea9.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea8
            // 
            this.ucArea8.Location = new System.Drawing.Point(6, 149);
            this.ucArea8.Name = "ucArea8";
            this.ucArea8.Size = new System.Drawing.Size(183, 20);
            this.ucArea8.TabIndex = 12;
            this.ucArea8.Tag = "7";
            this.ucArea8.Text = "_Area8";
            this.ucArea8.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea7
            // 
            this.ucArea7.Location = new System.Drawing.Point(6, 132);
            this.ucArea7.Name = "ucArea7";
            this.ucArea7.Size = new System.Drawing.Size(183, 20);
            this.ucArea7.TabIndex = 11;
            this.ucArea7.Tag = "6";
            this.ucArea7.Text = "_Area7";
            this.ucArea7.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea6
            // 
            this.ucArea6.Location = new System.Drawing.Point(6, 115);
            this.ucArea6.Name = "ucArea6";
            this.ucArea6.Size = new System.Drawing.Size(183, 20);
            this.ucArea6.TabIndex = 10;
            this.ucArea6.Tag = "5";
            this.ucArea6.Text = "_Area6";
            this.ucArea6.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea5
            // 
            this.ucArea5.Location = new System.Drawing.Point(6, 98);
            this.ucArea5.Name = "ucArea5";
            this.ucArea5.Size = new System.Drawing.Size(183, 20);
            this.ucArea5.TabIndex = 9;
            this.ucArea5.Tag = "4";
            this.ucArea5.Text = "_Area5";
            this.ucArea5.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea4
            // 
            this.ucArea4.Location = new System.Drawing.Point(6, 81);
            this.ucArea4.Name = "ucArea4";
            this.ucArea4.Size = new System.Drawing.Size(183, 20);
            this.ucArea4.TabIndex = 8;
            this.ucArea4.Tag = "3";
            this.ucArea4.Text = "_Area4";
            this.ucArea4.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea3
            // 
            this.ucArea3.Location = new System.Drawing.Point(6, 64);
            this.ucArea3.Name = "ucArea3";
            this.ucArea3.Size = new System.Drawing.Size(183, 20);
            this.ucArea3.TabIndex = 7;
            this.ucArea3.Tag = "2";
            this.ucArea3.Text = "_Area3";
            this.ucArea3.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea2
            // 
            this.ucArea2.Location = new System.Drawing.Point(6, 47);
            this.ucArea2.Name = "ucArea2";
            this.ucArea2.Size = new System.Drawing.Size(183, 20);
            this.ucArea2.TabIndex = 6;
            this.ucArea2.Tag = "1";
            this.ucArea2.Text = "_Area2";
            this.ucArea2.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ucArea1
            // 
            this.ucArea1.Location = new System.Drawing.Point(6, 30);
            this.ucArea1.Name = "ucArea1";
            this.ucArea1.Size = new System.Drawing.Size(183, 20);
            this.ucArea1.TabIndex = 5;
            this.ucArea1.Tag = "0";
            this.ucArea1.Text = "_Area1";
            this.ucArea1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ucTipoUtente);
            this.ultraGroupBox1.Controls.Add(this.lblTipo);
            this.ultraGroupBox1.Controls.Add(this.ucbCodLungFissa);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor2);
            this.ultraGroupBox1.Controls.Add(this.ultraCheckEditor14);
            this.ultraGroupBox1.Location = new System.Drawing.Point(597, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(178, 93);
            this.ultraGroupBox1.TabIndex = 12;
            this.ultraGroupBox1.Text = "_Opzioni";
            // 
            // ucTipoUtente
            // 
            this.ucTipoUtente.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucTipoUtente.Location = new System.Drawing.Point(68, 21);
            this.ucTipoUtente.Name = "ucTipoUtente";
            this.ucTipoUtente.Size = new System.Drawing.Size(105, 21);
            this.ucTipoUtente.TabIndex = 5;
            this.ucTipoUtente.Visible = false;
            this.ucTipoUtente.ValueChanged += new System.EventHandler(this.ucTipoUtente_ValueChanged);
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(3, 23);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(82, 18);
            this.lblTipo.TabIndex = 46;
            this.lblTipo.Text = "_Tipo";
            this.lblTipo.Visible = false;
            // 
            // ucbCodLungFissa
            // 
            this.ucbCodLungFissa.Location = new System.Drawing.Point(6, 63);
            this.ucbCodLungFissa.Name = "ucbCodLungFissa";
            this.ucbCodLungFissa.Size = new System.Drawing.Size(166, 20);
            this.ucbCodLungFissa.TabIndex = 2;
            this.ucbCodLungFissa.Tag = "0";
            this.ucbCodLungFissa.Text = "_Codice a lunghezza fissa";
            this.ucbCodLungFissa.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(6, 24);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(112, 20);
            this.ultraCheckEditor2.TabIndex = 0;
            this.ultraCheckEditor2.Tag = "0";
            this.ultraCheckEditor2.Text = "ultraCheckEditor2";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(6, 44);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(120, 20);
            this.ultraCheckEditor14.TabIndex = 1;
            this.ultraCheckEditor14.Tag = "0";
            this.ultraCheckEditor14.Text = "_Filtro su aree";
            this.ultraCheckEditor14.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(813, 50);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // Living_Codice
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(813, 751);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Codice";
            this.Text = "Living_Codici";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Codici_FormClosing);
            this.Load += new System.EventHandler(this.Living_Codici_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udTastiFunzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTastiInterni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udTerminali)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabAbilitazioni.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTimers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCodici)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTeleassistenzaNexus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor20)).EndInit();
            this.tabMacro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucmacro_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucpar_1)).EndInit();
            this.tabUtente.ResumeLayout(false);
            this.tabUtente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPin)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            this.ultraGroupBox9.ResumeLayout(false);
            this.ultraGroupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ucArea30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucArea1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucTipoUtente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbCodLungFissa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
		private void ApplicaSkin()
		{
			Color sfondo = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);

			this.toolStrip1.BackColor = sfondo;
		}

        public globaldef.globaldatatype _DatiGlobali;
		public general.Tag_RAM_Globale _ram;
		public ushort[] _CODICI;
		byte _nDev;
		Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		frmMain _myForm;
		string _sIDCodiciS = "", _sWhere = "", _sParWhere = "", _sActiveRow = "";

		public bool _isMultiPRG;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiFunzione;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiInterni;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTerminali;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor36;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor20;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.Label lblNuovoPin;
        private System.Windows.Forms.Button btnModificaPin;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.MaskedTextBox txtNuovoPin;
        private System.Windows.Forms.MaskedTextBox txtVecchioPin;
        private System.Windows.Forms.Button password;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTeleassistenzaNexus;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbCodLungFissa;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipoUtente;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAbilitazioni;
        private System.Windows.Forms.TabPage tabMacro;
        private System.Windows.Forms.TabPage tabUtente;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCodici;
        private System.Windows.Forms.Label lblTipo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTimers;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.LinkLabel lnklblClear;
        private System.Windows.Forms.LinkLabel lnklblClear3;
        private System.Windows.Forms.LinkLabel lnklblClear2;
        private System.Windows.Forms.LinkLabel lnklblClear1;
        private System.Windows.Forms.LinkLabel lnklblClear4;
        private System.Windows.Forms.LinkLabel lnklblClear5;
        private System.Windows.Forms.Button btnRicCodice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoPin;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;

        System.Collections.Generic.Dictionary<string, bool> DCampiModificati = new System.Collections.Generic.Dictionary<string, bool>();

        public Living_Codice(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ushort[] CODICI, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sIDCodiciS, string sWhere, string sParWhere, string sActiveRow)
		{
			InitializeComponent();
			ApplicaSkin();
			_ram = ram;
            _DatiGlobali = DatiGlobali;
			_CODICI = CODICI;
			_nDev = nDev;
			_pb = pb;
			_Cliente = cliente;
			_myForm = myForm;
			_sIDCodiciS = sIDCodiciS;
			_sWhere = sWhere;
			_sParWhere = sParWhere;
			_sActiveRow = sActiveRow;
			if (_sIDCodiciS != "")
			{
				_isMultiPRG = true;
				// Moves focus to the description label so the disabled description box never
				// starts focused.
				lbDescr.Select();
			}
			else
				_isMultiPRG = false;

			// Language is applied before initialization so the combos filled next use the
			// localized strings.
			impostaLingua();
			Inizialzza();
			// Runs after Inizialzza because it removes the user tab and hides controls that the
			// single-code setup has just made ready.
			Inizializza_multiprg();
		}



        /// <summary>
        /// Fills the user-type combo with three fixed values 0, 1 and 2, labelled from string group
        /// 9834 entries 100 to 102.
        /// </summary>
        private void CaricaComboTipoUtente(Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, byte selected)
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            cmb.Items.Clear();
            cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 100, true));
            cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 101, true));
            cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 102, true));

            // A selected value outside 0 to 2 falls back to the first entry instead of leaving the
            // combo without a selection.
            if (cmb.IsItemInList(selected.ToString()))
            {
                cmb.Value = selected;
            }
            else
            {
                cmb.SelectedIndex = 0;
            }
        }
		/// <summary>
		/// Single-code defaults: the user-type combo and its label are always shown and start at
		/// type 0.
		/// </summary>
		private void Inizialzza()
		{
            // This check box is kept hidden whatever the designer sets.
            ultraCheckEditor2.Visible = false;

            ucTipoUtente.Visible = true;
            lblTipo.Visible = true;
            CaricaComboTipoUtente(ucTipoUtente, 0);
		}
		/// <summary>
		/// Multi-code layout: shows the clear links, locks the description and hides single-code
		/// actions, since one description or one code lookup cannot apply to several codes.
		/// </summary>
		private void Inizializza_multiprg()
		{
			if (_isMultiPRG)
			{
				lnklblClear.Visible = true; 
				lnklblClear1.Visible = true;
				lnklblClear2.Visible = true;
				lnklblClear3.Visible = true;
				lnklblClear4.Visible = true; 
				lnklblClear5.Visible = true; 
				tbDescr.Enabled = false;
				// tolta la linguetta di utente
				tabControl1.TabPages.Remove(tabUtente);
                btnRicCodice.Visible = false;

                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
			}
		}
		/// <summary>
		/// Chooses blank loading for multi-code editing or per-code loading otherwise. Any
		/// exception is shown to the user, so a load failure that leaves the form partly filled
		/// does not pass unnoticed.
		/// </summary>
		private void StructToForm()
		{
			try
			{
				if (_isMultiPRG)
					StructToForm_multiprg();
				else
					StructToForm_prg();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Multi-code loading shows no shared values: every check box is cleared and every combo is
		/// set to no selection (-1), so only fields the user then changes are meant to differ from
		/// the stored codes.
		/// </summary>
		private void StructToForm_multiprg()
		{
			// Abilitazioni area
			for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
				if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(ultraGroupBox4.Controls[i])).Checked = false;
			// Abilitazioni gruppi di aree
			for (byte i = 0; i < ultraGroupBox5.Controls.Count; i++)
				if (ultraGroupBox5.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(ultraGroupBox5.Controls[i])).Checked = false;
			// Utente
            ucTipoUtente.SelectedIndex = -1;
			// Index -1 leaves the combo empty, which is distinct from choosing its first entry.
			ultraComboEditor2.SelectedIndex = -1;
			ultraCheckEditor14.Checked = false;
            ucbCodLungFissa.Checked = false;

			// Macro I/II
			for (byte i = 0; i < ultraGroupBox6.Controls.Count; i++)
				if (ultraGroupBox6.Controls[i] is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					((Infragistics.Win.UltraWinEditors.UltraComboEditor)(ultraGroupBox6.Controls[i])).SelectedIndex = -1;
			// Macro III
			for (byte i = 0; i < ultraGroupBox7.Controls.Count; i++)
				if (ultraGroupBox7.Controls[i] is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					((Infragistics.Win.UltraWinEditors.UltraComboEditor)(ultraGroupBox7.Controls[i])).SelectedIndex = -1;
			// creazione tabella su terminali logici e uscite fisse
			udTerminali.Rows.Clear();
			// uscite fisse
			for (byte i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
				if (i == (byte)general.TERMINALI_LOGICI_USCITA_FISSA.PROBLEMA_INSERITORE_1 
					|| i == (byte)general.TERMINALI_LOGICI_USCITA_FISSA.PROBLEMA_INSERITORE_FM
					|| i == (byte)general.TERMINALI_LOGICI_USCITA_FISSA.PROBLEMA_SIRENA_ROTATIVA)
					udTerminali.Rows.Add(new object[]{false, general.MAX_NUM_ZONE + i, _ram.Descrizioni.uscitefisse[i].descrizione.Trim()});
			// terminali
			for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                if (_ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALI.PERIFERICA || _ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALI.AUX)
					udTerminali.Rows.Add(new object[]{false, i, _ram.Descrizioni.logici[i].descrizione.Trim()});
			// Help Inganno
			ultraCheckEditor16.Checked = false;
			// Help Inganno
			ultraCheckEditor36.Checked = false;
			// Help Totale
			ultraCheckEditor15.Checked = false;
			// Help Panico Silenzioso
			ultraComboEditor1.SelectedIndex = -1;
			// Codici
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
				r.Cells["sel"].Value = false;
		}
    }
}
