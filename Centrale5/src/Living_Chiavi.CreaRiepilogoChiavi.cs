/*
 * Builds the key summary grid from the panel memory image in _ram. The data source columns are
 * defined according to _Cliente.Modello, one row per key is added, the grid is bound, and then its
 * layout is set. Each model case keeps the same order of steps. First come the columns, then the
 * rows, whose values are positional, then DataBind. After that come per-row colouring and locking,
 * the header groups and the column styles. After the switch the settings common to every model are
 * applied, sizing is handed to RidimensionaColonneChiavi, and a HeaderDrawChiavi draw filter is
 * attached. All state is shared through fields (ultraDataSource1, dgChiavi, _ram, _datiglob,
 * _Cliente) rather than arguments.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Talmenex.Apparecchiature;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using System.Runtime.CompilerServices;

#endregion
namespace Centrale5
{
    public partial class Living_Chiavi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the key summary from the current contents of _ram. It expects _Cliente.Modello
        /// to be NX8, NX6, NX4 or NX3, because only those cases create the _NUMERO and
        /// _ABILITAZIONE columns that the code after the switch looks up by key. The row count is
        /// general.MAX_NUM_CHIAVI for every model. The model only changes how many area columns
        /// exist: 10 for NX8, 20 for NX6, and 30 for NX4 and NX3.
        /// </summary>
        private void CreaRiepilogoChiavi()
        {
            // Holds whether the current key's bit is set in User_Key_Enable. Every loop iteration
            // assigns it before Rows.Add uses it, so the initial false never reaches a row.
            bool bUser = false;

            // Deleting all the rows in the data source
            ultraDataSource1.Rows.Clear();

            // SETTING UP THE DATA SOURCE

            ultraDataSource1.Band.Key = "RIGHE";

            // The image column is added before the switch, so it is the first column for every
            // model and each Rows.Add call starts with the image value. The band key RIGHE set
            // just above is the key that the later Bands["RIGHE"] lookups on the grid rely on.
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;

            // Each case adds its own column list, fills the rows, binds, and lays out the grid.
            // The cases differ only in how many area columns (_A1 onward) they define, fill, group
            // and style.
            switch (_Cliente.Modello)
            {
                // NX8 shows ten area columns, _A1 to _A10, taken from bits 0 to 9 of each key's
                // aree value.
                case (short)ModelliPannello.NX8:
                    // The order of these Add calls fixes the column order, and Rows.Add below
                    // fills the cells by position in that order. Adding, removing or moving a
                    // column here needs the same change in the Rows.Add value list, or values land
                    // in the wrong columns.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    // _TIMERS receives _ram.Chiavi[i].timer for each row and is later turned into
                    // a dropdown whose entries come from GetTimer().
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Always filled from User_Key_Enable. It is hidden further down when galvario1
                    // is false, but the value is still loaded into the row.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

                    // Adds one row per key index, from 0 up to general.MAX_NUM_CHIAVI - 1. The row
                    // position in the data source equals the key index i, and the colouring loop
                    // after DataBind depends on that.
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Key enable flags are packed eight per byte: key i uses byte i / 8 and
                        // bit i % 8. For example, i = 13 reads bit 5 of byte 1, and that row shows
                        // number 14.
                        bUser = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));

                        // There are 21 values for the 21 NX8 columns, in column order. They are:
                        // the image, the 1-based key number, the enable flag, the description, one
                        // aree bit per area column, five bits of opzioni.byte_opzioni, the timer
                        // and the user enable flag. Area column _A(n+1) shows bit n, so an aree
                        // value with only bits 0 and 2 set ticks _A1 and _A3. Bits 4, 5 and 6 of
                        // byte_opzioni appear in no column.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                                (i + 1).ToString(),
                                                _ram.Chiavi[i].abilitato,
                                                _ram.Descrizioni.chiavi[i].descrizione,
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 0),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 1),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 2),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 3),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 4),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 5),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 6),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 7),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 8),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 9),
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0), // RONDA
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1), // SERVIZIO
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2), // MACRO_CHIAVE
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3), // NO_DIS
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7), //VIA_RADIO
                                                _ram.Chiavi[i].timer, //TIMER
                                                bUser);
                    }

                    // associo la data source alla griglia
                    this.dgChiavi.DataBind();

                    // coloro lo sfondo in relazione alle chiavi acquisite
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Uses the same byte and bit layout as User_Key_Enable: key i is bit i % 8
                        // of User_Key_Acquisite[i / 8]. dgChiavi.Rows[i] is taken as the row for
                        // key i, which holds because rows were added in key order and the grid has
                        // just been bound.
                        if (general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8)))
                        {
                            // Keys whose acquired bit is set get their description text drawn in
                            // red. Only the description cell changes colour.
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            // The black branch sets the text colour explicitly for every key whose
                            // bit is clear, so each description cell ends up with a defined colour
                            // after this loop.
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Black;
                        }

                        // Bit 7 of byte_opzioni is the same bit shown, read-only, in _VIA_RADIO.
                        // When it is set, the _MACRO_CHIAVE and _NO_DIS cells of that row are
                        // overwritten with fixed values and disabled. When it is clear, they keep
                        // the values loaded from bits 2 and 3.
                        if (general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7))
                        {
                            // Writing Value replaces the bit 2 value loaded into this row with
                            // true. Activation.Disabled then keeps the user from changing it, and
                            // the LightSteelBlue background matches the other non-editable cells.
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Value = true;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;

                            // _NO_DIS is forced to false and disabled on the same rows. Right
                            // after this rebuild, a key with bit 7 set shows _MACRO_CHIAVE ticked
                            // and _NO_DIS cleared, whatever bits 2 and 3 held.
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Value = false;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        }                        
                    } 

                    //Divido le intestazione
                    this.dgChiavi.DisplayLayout.Bands[0].ColHeaderLines = 7;
                                        
                    // band_0 is the same band as Bands[0], the one bound from RIGHE. Groups are
                    // added through band_0, while the columns put into them are fetched through
                    // Bands[0].
                    UltraGridBand band_0 = this.dgChiavi.DisplayLayout.Bands[0];

                    //aggiungo il raggruppamento definizione
                    UltraGridGroup grpDefinizioneDigit = band_0.Groups.Add("desc", "");
                    // Every data column is placed into one of four groups keyed desc, aree,
                    // opzioni and altro. desc and altro have empty captions, while aree and
                    // opzioni take theirs from StringheFunct.CercaStringa.
                    grpDefinizioneDigit.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    grpDefinizioneDigit.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpDefinizioneDigit.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    grpDefinizioneDigit.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // aggiungo il raggruppamento area
                    UltraGridGroup grpAree = band_0.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));  
                    // The aree group header text is looked up in _datiglob.StringheGlobali through
                    // StringheFunct.CercaStringa. Each area column from _A1 to _A10 is placed
                    // under it, in number order.
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"]);
                    grpAree.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"]);


                    //// aggiungo il raggruppamento visibilita
                    UltraGridGroup grpOpzioni = band_0.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // The opzioni group collects the five option columns, which are fed from
                    // byte_opzioni bits 0, 1, 2, 3 and 7.
                    grpOpzioni.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpOpzioni.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    grpOpzioni.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    grpOpzioni.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    grpOpzioni.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);

                    //// aggiungo il raggruppamento altro
                    UltraGridGroup grpAltro = band_0.Groups.Add("altro", "");
                    // The altro group holds _TIMERS and _USER_KEY_ENABLE. _USER_KEY_ENABLE keeps
                    // its place in this group even when it is hidden further down.
                    grpAltro.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    grpAltro.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    // Definisco le proprieta delle colonne
                    // setto la colonna come check box
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    // The area columns are shown as check boxes. Their cells hold the booleans
                    // that IsBitSet32 returned for each aree bit, and this list of styled columns
                    // mirrors the column list above.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;

                    // The five option columns are check boxes too. _VIA_RADIO keeps the read-only
                    // flag set on its data source column, so its box only displays bit 7.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;

                    // The DropDownList style lets the user pick a timer only from the value list,
                    // not type free text into the cell.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // GetTimer() is called here and again in each other case. The value list it
                    // returns supplies the entries offered in every row's timer cell.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

                    // Captions are looked up by number in _datiglob.StringheGlobali through
                    // StringheFunct.CercaStringa. _ABILITAZIONE gets a caption and a check box
                    // style here, although the code after the switch hides it for every model.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true); ;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true); ;
                    // Limits the text the user can type into a description cell to 16 characters.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // _VIA_RADIO, read-only in the data source, gets the LightSteelBlue background
                    // that _NUMERO and the locked macro and no-disable cells also use.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // _USER_KEY_ENABLE is styled as a check box whether or not the next test hides
                    // it.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;

                    // The user enable column is shown only when galvario1 is set. Its values are
                    // loaded either way.
                    if (_datiglob.inetSettings.galvario1 == false)
                    {
                        // Setting Hidden does not remove the column from the band, so lookups by
                        // the _USER_KEY_ENABLE key still find it and its check box style still
                        // applies if it is shown again.
                        this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    }



                    // Ends the NX8 case. Control then continues with the settings that every model
                    // shares, after the switch.
                    break;


                // NX6 differs from NX8 only in having twenty area columns, _A1 to _A20, fed from
                // aree bits 0 to 19.
                case (short)ModelliPannello.NX6:
                    // The same position rule as in NX8 applies: the Rows.Add value list below must
                    // follow these Add calls one for one.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // _A11 to _A20 are the columns NX6 adds beyond NX8. Each one needs a matching
                    // aree bit in Rows.Add, a place in grpAree1 and a CheckBox style further down.
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    ultraDataSource1.Band.Columns.Add("_A16");
                    ultraDataSource1.Band.Columns.Add("_A17");
                    ultraDataSource1.Band.Columns.Add("_A18");
                    ultraDataSource1.Band.Columns.Add("_A19");
                    ultraDataSource1.Band.Columns.Add("_A20");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // _USER_KEY_ENABLE is created for NX6 as well and filled from User_Key_Enable
                    // whatever the value of galvario1.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

                    // Adds one row per key index up to general.MAX_NUM_CHIAVI. The number of rows
                    // does not depend on the model.
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Reads bit i % 8 of byte i / 8. For key index 9 that is bit 1 of byte 1,
                        // and the row is numbered 10.
                        bUser = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));

                        // There are 31 values for the 31 NX6 columns: the four leading values,
                        // twenty aree bits for _A1 to _A20, five option bits, the timer and the
                        // user enable flag.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                                (i + 1).ToString(),
                                                _ram.Chiavi[i].abilitato,
                                                _ram.Descrizioni.chiavi[i].descrizione,
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 0),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 1),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 2),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 3),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 4),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 5),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 6),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 7),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 8),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 9),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 10),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 11),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 12),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 13),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 14),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 15),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 16),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 17),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 18),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 19),
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0), // RONDA
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1), // SERVIZIO
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2), // MACRO_CHIAVE
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3), // NO_DIS
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7), //VIA_RADIO
                                                _ram.Chiavi[i].timer, //TIMER
                                                bUser);
                    }

                    // associo la data source alla griglia
                    this.dgChiavi.DataBind();

                    // coloro lo sfondo in relazione alle chiavi acquisite
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Row i of the bound grid is key i. For key index 17 this reads bit 1 of
                        // User_Key_Acquisite[2] and colours the description of the row numbered
                        // 18.
                        if (general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8)))
                        {
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Black;
                        }

                        // As in NX8, bit 7 of byte_opzioni overrides the loaded macro and
                        // no-disable values of this row and locks both cells.
                        if (general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7))
                        {
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Value = true;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;

                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Value = false;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                    }

                    //Divido le intestazione
                    this.dgChiavi.DisplayLayout.Bands[0].ColHeaderLines = 7;

                    // band_1 is Bands[0] again. In C#, locals declared in different switch
                    // sections share one scope, which is why each case uses its own names such as
                    // band_1 and grpAree1.
                    UltraGridBand band_1 = this.dgChiavi.DisplayLayout.Bands[0];

                    //aggiungo il raggruppamento definizione
                    UltraGridGroup grpDefinizioneDigit1 = band_1.Groups.Add("desc", "");
                    grpDefinizioneDigit1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    grpDefinizioneDigit1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpDefinizioneDigit1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    grpDefinizioneDigit1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // aggiungo il raggruppamento area
                    UltraGridGroup grpAree1 = band_1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // grpAree1 receives all twenty area columns in number order. The order here
                    // sets the order of the columns under the aree header.
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A11"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A12"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A13"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A14"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A15"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A16"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A17"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A18"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A19"]);
                    grpAree1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A20"]);




                    //// aggiungo il raggruppamento visibilita
                    UltraGridGroup grpOpzioni1 = band_1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // The option group holds the same five columns in the same order as in the NX8
                    // case.
                    grpOpzioni1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpOpzioni1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    grpOpzioni1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    grpOpzioni1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    grpOpzioni1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);

                    //// aggiungo il raggruppamento altro
                    UltraGridGroup grpAltro1 = band_1.Groups.Add("altro", "");
                    // The timer and user enable columns go into the altro group, whose caption is
                    // empty.
                    grpAltro1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    grpAltro1.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    // Definisco le proprieta delle colonne
                    // setto la colonna come check box

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    // Each column from _A1 to _A20 gets the check box style. This list has to grow
                    // or shrink with the area columns added above.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A16"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A17"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A18"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A19"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A20"].Style = ColumnStyle.CheckBox;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;

                    // The timer cell becomes a dropdown restricted to the entries of the list
                    // assigned on the next line.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // A fresh value list from GetTimer() is assigned for the NX6 layout.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

                    // The header captions for the enable and description columns use the same
                    // lookups as in NX8.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true); ;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true); ;
                    // The same 16-character input limit applies to descriptions for NX6.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The read-only radio column is shaded like the other non-editable cells.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;

                    // Same rule as NX8: the user enable column is hidden unless galvario1 is set.
                    if (_datiglob.inetSettings.galvario1 == false)
                    {
                        // This only hides the column; every row still carries the bUser value
                        // loaded from User_Key_Enable.
                        this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    }



                    // Ends the NX6 case.
                    break;

                // NX4 defines thirty area columns, _A1 to _A30, fed from aree bits 0 to 29. Its
                // columns, rows and layout are identical to those of the NX3 case that follows.
                case (short)ModelliPannello.NX4:
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    ultraDataSource1.Band.Columns.Add("_A16");
                    ultraDataSource1.Band.Columns.Add("_A17");
                    ultraDataSource1.Band.Columns.Add("_A18");
                    ultraDataSource1.Band.Columns.Add("_A19");
                    ultraDataSource1.Band.Columns.Add("_A20");
                    // _A21 to _A30 extend the NX6 list. Each column here has a matching aree bit,
                    // in the same position, in the Rows.Add call below.
                    ultraDataSource1.Band.Columns.Add("_A21");
                    ultraDataSource1.Band.Columns.Add("_A22");
                    ultraDataSource1.Band.Columns.Add("_A23");
                    ultraDataSource1.Band.Columns.Add("_A24");
                    ultraDataSource1.Band.Columns.Add("_A25");
                    ultraDataSource1.Band.Columns.Add("_A26");                   
                    ultraDataSource1.Band.Columns.Add("_A27");
                    ultraDataSource1.Band.Columns.Add("_A28");
                    ultraDataSource1.Band.Columns.Add("_A29");
                    ultraDataSource1.Band.Columns.Add("_A30");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

                    // Adds one row per key, as in the other cases, so row i of the grid matches
                    // key index i for the colouring loop.
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Applies the same packing of eight keys per byte in User_Key_Enable: key
                        // index 23 reads bit 7 of byte 2.
                        bUser = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));

                        // There are 41 values for the 41 NX4 columns. Bit 29 of aree is the last
                        // area bit read and is shown in _A30.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                                (i + 1).ToString(),
                                                _ram.Chiavi[i].abilitato,
                                                _ram.Descrizioni.chiavi[i].descrizione,
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 0),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 1),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 2),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 3),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 4),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 5),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 6),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 7),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 8),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 9),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 10),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 11),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 12),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 13),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 14),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 15),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 16),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 17),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 18),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 19),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 20),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 21),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 22),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 23),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 24),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 25),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 26),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 27),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 28),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 29),
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0), // RONDA
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1), // SERVIZIO
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2), // MACRO_CHIAVE
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3), // NO_DIS
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7), //VIA_RADIO
                                                _ram.Chiavi[i].timer, //TIMER
                                                bUser);
                    }

                    // associo la data source alla griglia
                    this.dgChiavi.DataBind();

                    // coloro lo sfondo in relazione alle chiavi acquisite
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // The description turns red when the key's bit in User_Key_Acquisite is
                        // set and black otherwise, with the same bit layout as above.
                        if (general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8)))
                        {
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Black;
                        }

                        // Bit 7 of byte_opzioni again fixes the macro cell to true and the
                        // no-disable cell to false, and disables both.
                        if (general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7))
                        {
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Value = true;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;

                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Value = false;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                    }

                    //Divido le intestazione
                    this.dgChiavi.DisplayLayout.Bands[0].ColHeaderLines = 7;

                    // band_2 is the bound band Bands[0] under the name this case uses for its
                    // locals.
                    UltraGridBand band_2 = this.dgChiavi.DisplayLayout.Bands[0];

                    //aggiungo il raggruppamento definizione
                    UltraGridGroup grpDefinizioneDigit2 = band_2.Groups.Add("desc", "");
                    grpDefinizioneDigit2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    grpDefinizioneDigit2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpDefinizioneDigit2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    grpDefinizioneDigit2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // aggiungo il raggruppamento area
                    UltraGridGroup grpAree2 = band_2.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A11"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A12"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A13"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A14"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A15"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A16"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A17"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A18"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A19"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A20"]);
                    // The columns from _A21 onward are grouped only in the NX4 and NX3 cases,
                    // since only those cases create them.
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A21"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A22"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A23"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A24"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A25"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A26"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A27"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A28"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A29"]);
                    grpAree2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A30"]);                    

                    //// aggiungo il raggruppamento visibilita
                    UltraGridGroup grpOpzioni2 = band_2.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    grpOpzioni2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpOpzioni2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    grpOpzioni2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    grpOpzioni2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    grpOpzioni2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);

                    //// aggiungo il raggruppamento altro
                    UltraGridGroup grpAltro2 = band_2.Groups.Add("altro", "");
                    // The timer and user enable columns go into the altro group, as in the other
                    // cases.
                    grpAltro2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    grpAltro2.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    // Definisco le proprieta delle colonne
                    // setto la colonna come check box

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    // The check box styles cover all thirty area columns. Each entry pairs with
                    // one column added and one aree bit loaded above.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A16"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A17"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A18"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A19"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A20"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A21"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A22"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A23"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A24"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A25"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A26"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A27"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A28"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A29"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A30"].Style = ColumnStyle.CheckBox;


                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;

                    // The timer column becomes a dropdown limited to the list set on the next
                    // line.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // A value list is taken from GetTimer() for the NX4 layout.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

                    // The enable column gets its caption and check box style here, and is then
                    // hidden after the switch.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true); ;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true); ;
                    // The user can type at most 16 characters into a description cell.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The radio column keeps its steel blue shading, matching the other cells that
                    // cannot be edited.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // The user enable column is styled as a check box before it may be hidden.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;

                    // The column stays in the band and in the altro group when hidden, so setting
                    // galvario1 only changes whether it is visible.
                    if (_datiglob.inetSettings.galvario1 == false)
                    {
                        this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    }



                    // Ends the NX4 case.
                    break;


                // NX3 uses the same thirty-area layout as NX4 through a separate copy of the same
                // steps. A change made to one of these two cases does not reach the other.
                case (short)ModelliPannello.NX3:
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    ultraDataSource1.Band.Columns.Add("_A16");
                    ultraDataSource1.Band.Columns.Add("_A17");
                    ultraDataSource1.Band.Columns.Add("_A18");
                    ultraDataSource1.Band.Columns.Add("_A19");
                    ultraDataSource1.Band.Columns.Add("_A20");
                    ultraDataSource1.Band.Columns.Add("_A21");
                    ultraDataSource1.Band.Columns.Add("_A22");
                    ultraDataSource1.Band.Columns.Add("_A23");
                    ultraDataSource1.Band.Columns.Add("_A24");
                    ultraDataSource1.Band.Columns.Add("_A25");
                    ultraDataSource1.Band.Columns.Add("_A26");
                    ultraDataSource1.Band.Columns.Add("_A27");
                    ultraDataSource1.Band.Columns.Add("_A28");
                    ultraDataSource1.Band.Columns.Add("_A29");
                    ultraDataSource1.Band.Columns.Add("_A30");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

                    // Builds one row per key, in key order, as in the other cases.
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Key index 31 reads bit 7 of User_Key_Enable[3]. Index 32 moves on to bit
                        // 0 of byte 4.
                        bUser = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));

                        // These 41 positional values match the 41 NX3 columns added above, with
                        // aree bits 0 to 29 in _A1 to _A30.
                        ultraDataSource1.Rows.Add(_myMainForm.imageListVarie.Images[0],
                                                (i + 1).ToString(),
                                                _ram.Chiavi[i].abilitato,
                                                _ram.Descrizioni.chiavi[i].descrizione,
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 0),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 1),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 2),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 3),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 4),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 5),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 6),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 7),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 8),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 9),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 10),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 11),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 12),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 13),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 14),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 15),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 16),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 17),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 18),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 19),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 20),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 21),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 22),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 23),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 24),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 25),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 26),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 27),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 28),
                                                general.IsBitSet32(_ram.Chiavi[i].aree, 29),
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0), // RONDA
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1), // SERVIZIO
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2), // MACRO_CHIAVE
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3), // NO_DIS
                                                general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7), //VIA_RADIO
                                                _ram.Chiavi[i].timer, //TIMER
                                                bUser);
                    }

                    // associo la data source alla griglia
                    this.dgChiavi.DataBind();

                    // coloro lo sfondo in relazione alle chiavi acquisite
                    for (ushort i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // The acquired flag is read per key in the same byte and bit layout, and
                        // it sets the description colour of the matching grid row.
                        if (general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8)))
                        {
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            this.dgChiavi.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = System.Drawing.Color.Black;
                        }

                        // When bit 7 of byte_opzioni is set, the row's macro and no-disable cells
                        // are locked with fixed values, as in the other models.
                        if (general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7))
                        {
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Value = true;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_MACRO_CHIAVE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;

                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Value = false;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Activation = Activation.Disabled;
                            this.dgChiavi.Rows[i].Cells["_NO_DIS"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                    }

                    //Divido le intestazione
                    this.dgChiavi.DisplayLayout.Bands[0].ColHeaderLines = 7;

                    // band_4 names the bound band Bands[0] for the NX3 case.
                    UltraGridBand band_4 = this.dgChiavi.DisplayLayout.Bands[0];

                    //aggiungo il raggruppamento definizione
                    UltraGridGroup grpDefinizioneDigit4 = band_4.Groups.Add("desc", "");
                    grpDefinizioneDigit4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    grpDefinizioneDigit4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpDefinizioneDigit4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    grpDefinizioneDigit4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // aggiungo il raggruppamento area
                    UltraGridGroup grpAree4 = band_4.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A11"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A12"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A13"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A14"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A15"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A16"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A17"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A18"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A19"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A20"]);
                    // The NX3 area group receives _A21 to _A30 as well, in number order.
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A21"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A22"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A23"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A24"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A25"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A26"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A27"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A28"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A29"]);
                    grpAree4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_A30"]);


                    //// aggiungo il raggruppamento visibilita
                    UltraGridGroup grpOpzioni4 = band_4.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    grpOpzioni4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpOpzioni4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    grpOpzioni4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    grpOpzioni4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    grpOpzioni4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);

                    //// aggiungo il raggruppamento altro
                    UltraGridGroup grpAltro4 = band_4.Groups.Add("altro", "");
                    // The altro group holds the timer and user enable columns.
                    grpAltro4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    grpAltro4.Columns.Add(this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    // Definisco le proprieta delle colonne
                    // setto la colonna come check box
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    // All thirty area columns get the check box style, in step with the columns
                    // added and the aree bits loaded.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A16"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A17"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A18"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A19"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A20"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A21"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A22"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A23"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A24"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A25"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A26"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A27"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A28"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A29"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_A30"].Style = ColumnStyle.CheckBox;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;

                    // The timer column is made a dropdown limited to the list from GetTimer().
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // Each case assigns its own GetTimer() result, so the timer list is rebuilt on
                    // every call of this method.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true); ;
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;

                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true); ;
                    // The description input limit is 16 characters here as well.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The radio column is shaded to match the other read-only cells.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // The user enable column is styled as a check box whether it is visible or
                    // not.
                    this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;

                    // This applies the same visibility rule on galvario1 as the other cases. The
                    // column and its values stay in place.
                    if (_datiglob.inetSettings.galvario1 == false)
                    {
                        this.dgChiavi.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    }



                    // Ends the NX3 case. If the model matched none of the four cases, no column
                    // but _DETTAGLIO exists at this point.
                    break;


            }// switch     


            // From here the code applies to whichever case ran. It looks up _NUMERO, _ABILITAZIONE
            // and _DETTAGLIO by key, so it needs one of the cases above to have created them. The
            // read-only number column gets the same shading as the other non-editable cells.
            this.dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgChiavi.DisplayLayout.Bands[0].Columns["_NUMERO"].Header)).Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);

            // _ABILITAZIONE is hidden for every model, even though each case loaded abilitato into
            // it and gave it a caption and a check box style. The values stay in the rows.
            this.dgChiavi.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Hidden = true;

            ((Infragistics.Win.UltraWinGrid.HeaderBase)(this.dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header)).Caption = "";
            // Bands["RIGHE"] is the same band as Bands[0], found by the key set on the data source
            // band. The Image style shows the imageListVarie entry stored in each row instead of
            // text.
            this.dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            // Centres the image horizontally within each detail cell.
            this.dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            // Shows a hand cursor when the pointer is over a detail image cell.
            this.dgChiavi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            // Column sizing runs only after every column exists and has been grouped, styled and,
            // where needed, hidden, so it works on the final layout.
            RidimensionaColonneChiavi();

            // Each call builds a new HeaderDrawChiavi from _datiglob, _ram and the panel model,
            // and assigns it in place of any draw filter the grid already had.
            this.dgChiavi.DrawFilter = new HeaderDrawChiavi(_datiglob, _ram, _Cliente.Modello);

        }
    }
}
