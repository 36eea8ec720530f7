/*
 * Builds the grid that summarizes the user codes. It clears ultraDataSource1, defines its columns,
 * adds one row for each code from the data held in _ram, then sets up dgCodici with column groups,
 * editor styles, captions and visibility. Only model values 0 and 1 add columns and rows beyond
 * _DETTAGLIO, and the two branches do exactly the same steps. Each row is a flat object array, so
 * its positions must follow the order in which the columns were added. The lookups by key rely on
 * dgCodici showing the band keyed "RIGHE" from this data source. The work common to both models
 * runs after the switch: the detail button, hiding columns by firmware, resizing, and installing
 * the header draw filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.AccessControl;

using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Shared;

using myLib;

namespace Centrale6
{
    public partial class Living_Codici : Form
    {
        /// <summary>
        /// Rebuilds the grid content from the current state of _Cliente, _ram and _datiglob. The
        /// locals tipo_utente and EnableCodice are declared once and then overwritten for each code
        /// inside the loop, so a code's row takes whatever they hold after that code's assignments.
        /// </summary>
        private void CreaRiepilogoCodici()
        {
            // Removes any rows already in the data source, so the loop below is the only source of
            // the rows that get shown.
            ultraDataSource1.Rows.Clear();
            // The key "RIGHE" set here is how the code after the switch reaches this band with
            // Bands["RIGHE"]. The model branches reach the same band with Bands[0].
            ultraDataSource1.Band.Key = "RIGHE";
            // tipo_utente sits outside the loop. When a code has both menu bits set, none of the
            // three ifs assigns it, so it keeps the value from the previous code, or 0 for the
            // first code.
            Byte tipo_utente = 0;
            // Assigned from the packed enable bytes at the start of every iteration, before it is
            // placed in the row.
            bool EnableCodice = false;

            // Added before the model switch, so it is column 0 for every model. Each row's first
            // value is the image for this cell, and after the switch the column becomes the row's
            // action button.
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", (typeof(System.Drawing.Image))).ReadOnly = DefaultableBoolean.True;

            // Only 0 and 1 are handled. Both cases build the same column list, the same row layout
            // and the same grid setup.
            switch (_Cliente.Modello)
            {
                case 0:	//Centrale normale
                    #region Codici per Modello 0
                    // _NUMERO is read-only because its value comes from the loop index and is not
                    // stored in _ram.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A10 receive bits 0 to 9 of the code's aree mask, read with
                    // IsBitSet32. No higher bit of that mask gets a column.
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
                    // Holds the raw tipo_cod_utente value. It is later shown through the value
                    // list from GetTipoUtenti.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // Holds tipo_utente (0, 1 or 2), which is worked out from two option bits in
                    // the loop and shown through GetMenu's list.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    // _AIUTO_VOCALE, _REMOTO, _RONDA and _FISSO each take one bit of byte_opzioni:
                    // VOICE_ON, REMOTO, RONDA and FISSO.
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The ten _MENU_* columns from here through _MENU_NUM_TELEFONO receive bits 0
                    // to 9 of menu_abilitati, in this order.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");

                    // These four columns receive bits 10 to 13 of menu_abilitati. Bit 10 goes to
                    // _RICH_TELEASS and bit 13 to _RICH_TELEASS_NEXUS.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");

                    // _CODICI takes bit 14, _USER_CODE_ENABLE takes EnableCodice, and _TIMERS
                    // takes bit 15. The row array keeps this order, so EnableCodice sits between
                    // bits 14 and 15 and not at the end.
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    ultraDataSource1.Band.Columns.Add("_TIMERS");

                    // Adds one row for each index from 0 to MAX_NUM_CODICI - 1. _ram.Codici,
                    // _ram.Descrizioni.codici and User_Code_Enable are all indexed from num_cod,
                    // so each must cover that many codes. User_Code_Enable needs at least
                    // MAX_NUM_CODICI / 8 bytes, rounded up.
                    for (ushort num_cod = 0; num_cod < general.MAX_NUM_CODICI; num_cod++)
                    {
                        // Enable flags are packed eight to a byte. For example, num_cod 13 reads
                        // bit 13 % 8 = 5 of byte 13 / 8 = 1, and num_cod 7 reads bit 7 of byte 0.
                        EnableCodice = myLib.general.IsBitSet(_ram.User_Code_Enable[num_cod / 8], Convert.ToByte(num_cod % 8));

                        // The option bits MENU_UTENTE and MENU_TESTO together pick the menu type.
                        // With neither bit set, the type is 0.
                        if (!myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                                && !myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        {
                            tipo_utente = 0;	//Menu classico
                        }

                        // With only MENU_TESTO set, the type is 1.
                        if (!myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                                && myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        {
                            tipo_utente = 1;	//Menu a testo
                        }

                        // With only MENU_UTENTE set, the type is 2. With both bits set, no branch
                        // matches and the previous value stays.
                        if (myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                                && !myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        {
                            tipo_utente = 2;	//Menu grafico
                        }

                        // Values go in by position and must match the column order. Index 0 is the
                        // image, 1 the number, 2 the description, 3 to 12 the areas, 13
                        // tipo_cod_utente, 14 the area filter bit, 15 tipo_utente, 16 to 19 the
                        // voice, remote, ronda and fisso bits, 20 the timer, 21 to 35
                        // menu_abilitati bits 0 to 14, 36 EnableCodice and 37 bit 15. The number
                        // is 1-based text, so num_cod 0 shows "1".
                        ultraDataSource1.Rows.Add(new object[]
                        {
                            _myMainForm.imageListVarie.Images[0],
                            Convert.ToString(num_cod + 1),
                            _ram.Descrizioni.codici[num_cod].descrizione,
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 0),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 1),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 2),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 3),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 4),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 5),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 6),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 7),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 8),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 9),
                            _ram.Codici[num_cod].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_utente,
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[num_cod].timer,
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 14),
                            EnableCodice,
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 15)
                        });
                    }//for

                    // Gives every column header in band 0 ten lines of height.
                    dgCodici.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    //***
                    UltraGridBand band12 = dgCodici.DisplayLayout.Bands[0];

                    //***
                    UltraGridGroup group0 = band12.Groups.Add("ini", "");
                    // Groups are added in this order: ini, aree, opzioni, timer, abilitazioni.
                    // Each of the 38 columns goes into exactly one group, 3 + 10 + 7 + 1 + 17. The
                    // "ini" group has an empty caption and holds the detail button, the number and
                    // the description.
                    group0.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    group0.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    group0.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    //***
                    UltraGridGroup group1 = band12.Groups.Add("aree", myLib.StringheFunct.CercaStringa((ushort)9001, _datiglob.StringheGlobali, 101, true));
                    // The group caption is looked up in _datiglob.StringheGlobali through
                    // CercaStringa. The ten area check boxes are grouped under it in bit order.
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A1"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A2"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A3"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A4"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A5"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A6"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A7"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A8"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A9"]);
                    group1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A10"]);

                    //***
                    UltraGridGroup group2 = band12.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa((ushort)9045, _datiglob.StringheGlobali, 0, true));
                    // The per-code options are grouped together: user type, area filter, menu type
                    // and the four option-bit flags.
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU"]);
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    group2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    //***
                    UltraGridGroup group3 = band12.Groups.Add("timer", "");
                    // The timer drop-down is alone in a group with an empty caption.
                    group3.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    //***
                    UltraGridGroup group4 = band12.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa((ushort)9057, _datiglob.StringheGlobali, 0, true));
                    // Holds all seventeen flag columns: the fifteen menu_abilitati bits 0 to 14,
                    // the enable flag and bit 15. The enable column stays in the group even when
                    // it is later hidden.
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);

                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                    group4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    //*****

                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The area columns hold the bool results of IsBitSet32, so they are shown as
                    // check boxes.
                    dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    // The column stores the raw tipo_cod_utente, and the drop-down shows it
                    // through the list GetTipoUtenti returns.
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                    dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    // The stored timer value is shown through the list from GetTimer.
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    // The 0, 1 or 2 menu type chosen in the loop is shown through the list from
                    // GetMenu.
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();

                    // Every menu_abilitati column and the enable column hold bool values and are
                    // shown as check boxes.
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;

                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;

                    dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;

                    //*****

                    dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9189, _datiglob.StringheGlobali, 0, true);
                    // Only _NUMERO, _DESCRIZIONE, _UTENTE_PRIMARIO and _TIMER get a column caption
                    // in this method, each looked up in the global string table.
                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9005, _datiglob.StringheGlobali, 0, true);
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9836, _datiglob.StringheGlobali, 100, true);
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9001, _datiglob.StringheGlobali, 107, true);
                    // Only the number column gets its own cell background colour.
                    dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Limits description edits to 16 characters, the same limit set before the
                    // styles.
                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The code-enable column is shown only when AUTH_GALVARIO is set. Without it,
                    // the column is still filled and grouped but is hidden from view.
                    if (!general.AUTH_GALVARIO)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    }
                    #endregion
                    // Model 0 is done. Setup common to both models follows the switch.
                    break;

                // Repeats the model 0 steps one for one. The code after the switch looks up
                // _DETTAGLIO, _RICH_TELEASS and _RICH_TELEASS_NEXUS by key, so this branch keeps
                // those same keys.
                case 1:	//"--- Compatt"
                    #region Codici per Modello 1
                    // The column keys and order are the same as in model 0, so the row arrays and
                    // the code after the switch stay valid for both models.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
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
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");

                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    ultraDataSource1.Band.Columns.Add("_TIMERS");

                    // One row for each code index, with the same array sizes needed as in model 0.
                    for (ushort num_cod = 0; num_cod < general.MAX_NUM_CODICI; num_cod++)
                    {
                        // The same packing eight to a byte: byte num_cod / 8, bit num_cod % 8.
                        EnableCodice = myLib.general.IsBitSet(_ram.User_Code_Enable[num_cod / 8], Convert.ToByte(num_cod % 8));

                        // The same menu type choice from the MENU_UTENTE and MENU_TESTO bits. With
                        // both bits set, the previous code's value is kept.
                        if (!myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                                && !myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        {
                            tipo_utente = 0;	//Menu classico
                        }

                        if (!myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                                && myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        {
                            tipo_utente = 1;	//Menu a testo
                        }

                        if (myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                                && !myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        {
                            tipo_utente = 2;	//Menu grafico
                        }

                        // The same positional layout as model 0. Index 36 is EnableCodice and
                        // index 37 is menu_abilitati bit 15.
                        ultraDataSource1.Rows.Add(new object[]
                        {
                            _myMainForm.imageListVarie.Images[0],
                            Convert.ToString(num_cod+1),
                            _ram.Descrizioni.codici[num_cod].descrizione,
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 0),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 1),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 2),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 3),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 4),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 5),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 6),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 7),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 8),
                            myLib.general.IsBitSet32(_ram.Codici[num_cod].aree, 9),
                            _ram.Codici[num_cod].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_utente,
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[num_cod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[num_cod].timer,
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 14),
                            EnableCodice,
                            myLib.general.IsBitSet16(_ram.Codici[num_cod].menu_abilitati, 15)
                        });
                    }//for

                    // The same ten-line header height as model 0.
                    dgCodici.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    //***
                    UltraGridBand band23 = dgCodici.DisplayLayout.Bands[0];

                    //***
                    UltraGridGroup group00 = band23.Groups.Add("ini", "");
                    // The same five groups in the same order, so every column of this model is
                    // also in exactly one group.
                    group00.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    group00.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    group00.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    //***
                    UltraGridGroup group11 = band23.Groups.Add("aree", myLib.StringheFunct.CercaStringa((ushort)9001, _datiglob.StringheGlobali, 101, true));
                    // The area group caption uses the same string lookup as in model 0.
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A1"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A2"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A3"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A4"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A5"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A6"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A7"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A8"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A9"]);
                    group11.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A10"]);

                    //***
                    UltraGridGroup group22 = band23.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa((ushort)9045, _datiglob.StringheGlobali, 0, true));
                    // The options group holds the same seven columns in the same order.
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU"]);
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    group22.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    //***
                    UltraGridGroup group33 = band23.Groups.Add("timer", "");
                    // The timer keeps its own group with an empty caption.
                    group33.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    //***
                    UltraGridGroup group44 = band23.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa((ushort)9057, _datiglob.StringheGlobali, 0, true));
                    // The same seventeen flag columns, including the enable column that may be
                    // hidden below.
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);

                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                    group44.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    //*****

                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Area bits are shown as check boxes, as in model 0.
                    dgCodici.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    // The three drop-down columns use the same value lists from GetTipoUtenti,
                    // GetTimer and GetMenu.
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                    dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();

                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;

                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;

                    dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;

                    //*****

                    dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9189, _datiglob.StringheGlobali, 0, true);
                    // The same four column captions from the global string table.
                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9005, _datiglob.StringheGlobali, 0, true);
                    dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9836, _datiglob.StringheGlobali, 100, true);
                    dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa((ushort)9001, _datiglob.StringheGlobali, 107, true);
                    // The number column colour and the 16-character description limit match model
                    // 0.
                    dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The code-enable column is hidden without AUTH_GALVARIO, as in model 0.
                    if (!general.AUTH_GALVARIO)
                    {
                        dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    }
                    #endregion
                    // Any model value other than 0 or 1 skips both branches, so only _DETTAGLIO is
                    // defined and no rows are added.
                    break;
            }//switch (_Cliente.Modello)

            //***
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            // _DETTAGLIO has no header text and becomes a button-with-action cell. Its value is
            // the image from imageListVarie.
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.ButtonWithAction;
            // The row image is centred in the button cell, with a hand cursor over it.
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;

            //***
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
                dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Hidden = true;

            // _RICH_TELEASS_NEXUS is always hidden, but its bit 13 is still filled and grouped.
            // Just above, _RICH_TELEASS is hidden only when FirmwareMinoreDi returns true for the
            // client against "3.0".
            dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Hidden = true;

            // Runs after every column exists and every Hidden flag in this method has been set.
            RidimensionaColonneCodici();

            // Installed last, after the band layout is complete. It receives _datiglob, _ram and
            // the current model value.
            dgCodici.DrawFilter = new HeaderDrawCodici(_datiglob, _ram, _Cliente.Modello);
        }//CreaRiepilogoCodici
    }//class Living_Codici
}//namespace Centrale6
