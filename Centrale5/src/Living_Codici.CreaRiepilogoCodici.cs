/*
 * Builds the codes summary grid from the panel data held in _ram, with one row per code and a set
 * of columns that depends on _Cliente.Modello. The method empties ultraDataSource1, adds the
 * columns, adds the rows, and only then shapes dgCodici's band 0 by key, so every Columns["..."]
 * lookup needs a column of that name added earlier in the same call. The bit fields are unpacked
 * with the myLib IsBitSet helpers: aree gives one checkbox per area, byte_opzioni gives the option
 * flags and the menu choice, menu_abilitati gives sixteen permission flags, and User_Code_Enable
 * gives one flag per code. The drop-downs take their item text from GetTipoUtenti, GetTimer and
 * GetMenu. The last steps pass the layout to RidimensionaColonneCodici and the header drawing to
 * HeaderDrawCodici.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale5
{
	public partial class Living_Codici : System.Windows.Forms.Form
	{
		/// <summary>
		/// Runs from top to bottom with no early exit. The data source columns and rows come first,
		/// then the grid groups, styles and captions, then the settings shared by all models. The
		/// grid steps find columns by the keys added to ultraDataSource1, so the band that dgCodici
		/// shows must be that data source's band. Counting _DETTAGLIO, model 0 ends with 38
		/// columns, model 1 with 48, and models 2 and 3 with 58.
		/// </summary>
		private void CreaRiepilogoCodici()
		{
			// Rows are cleared before the band is rebuilt, so no earlier row is left holding
			// values laid out for different columns.
			ultraDataSource1.Rows.Clear();
			// The band key is set here because the grid code below and at the end of the method
			// looks the band up by the name "RIGHE" as well as by index 0.
			ultraDataSource1.Band.Key = "RIGHE";
			// OPZ_MENU is declared once for the whole loop and is only assigned inside the menu
			// checks, so a code can carry over the value left by the previous code.
			byte OPZ_MENU = 0;
			// Set again for each code before its row is built, from bit i % 8 of byte i / 8 of
			// User_Code_Enable. Code index 10 reads bit 2 of byte 1, and code index 0 reads bit 0
			// of byte 0, so each byte holds the flags of eight consecutive codes.
			bool USER_CODE_EN = false;
			// The detail image column is added before the model switch, so it is always the first
			// value of every row in all models.
			ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
			// Each model case builds its own columns, rows and groups. In every case the order of
			// Columns.Add must match, item by item, the order of the values in each row, because
			// Rows.Add fills the columns by position.
			switch (_Cliente.Modello)
			{
					#region CASE_LIVING
				// Model 0 has 10 area columns, _A1 to _A10, read from bits 0 to 9 of the aree
				// field.
				case 0:
					{
						//STANDARD
						//*********
						ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
						// Unlike _NUMERO, _DESCRIZIONE gets no ReadOnly setting here. Its length
						// is capped at 16 characters in the formatting part of this case.
						ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
						// Positions in model 0 are _DETTAGLIO at 0, _NUMERO at 1, _DESCRIZIONE at
						// 2, and _A1 to _A10 at 3 to 12. In the row built below, each _An receives
						// bit n-1 of aree, so _A1 holds bit 0 and _A10 holds bit 9.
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
						// _UTENTE_PRIMARIO is at position 13 and receives the raw tipo_cod_utente
						// value. Later in this case the grid shows that value through the
						// drop-down list from GetTipoUtenti.
						ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
						// The six columns from _FILTRO_SU_AREE to _FISSO take positions 14 to 19.
						// _MENU, at 15, is the only one of them that does not hold a single option
						// bit, because it receives the 0, 1 or 2 that the loop works out from two
						// bits.
						ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
						ultraDataSource1.Band.Columns.Add("_MENU");
						ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
						ultraDataSource1.Band.Columns.Add("_REMOTO");
						ultraDataSource1.Band.Columns.Add("_RONDA");
						ultraDataSource1.Band.Columns.Add("_FISSO");
						// _TIMER, at position 20, holds the raw timer number. GetTimer uses key 0
						// for the entry with no timer and key n + 1 for timers[n], so a stored 3
						// is shown as the description of timers[2].
						ultraDataSource1.Band.Columns.Add("_TIMER");
						// The fifteen menu columns from here to _CODICI take positions 21 to 35
						// and map, in this order, to bits 0 to 14 of menu_abilitati. So
						// _MENU_GEST_ALLARMI is bit 0 and _CODICI is bit 14.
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
						// _RICH_TELEASS is menu bit 10, at position 31. The firmware check after
						// the switch can hide it, but its data stays in the row.
						ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
						ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
						ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
						// _RICH_TELEASS_NEXUS is menu bit 13, at position 34. It is hidden after
						// the switch.
						ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
						ultraDataSource1.Band.Columns.Add("_CODICI");
                        // _USER_CODE_ENABLE, at position 36, sits between menu bit 14 and _TIMERS.
                        // That is why the row puts USER_CODE_EN before the last menu bit instead
                        // of after all sixteen.
                        ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
						// _TIMERS is the last column, at position 37, and receives bit 15 of
						// menu_abilitati.
						ultraDataSource1.Band.Columns.Add("_TIMERS");
						// Builds one row for each code, from 0 to MAX_NUM_CODICI - 1.
						for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
						{
							//Converto il valore del bit di User_code_enable in vero o falso
							USER_CODE_EN = (myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8)));
							//Se non è abilitato il menù e non il menù testo faccio in modo che venga evidenziato questo
							if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)
							{
								// Neither the user menu bit nor the text menu bit is set, so the
								// menu choice shown is 0.
								OPZ_MENU = 0;
							}
							// Worked case for a code with both menu bits set: none of the three
							// tests matches. If the code before it ended with 2, this code also
							// shows 2, while code 0 in that state shows the initial 0.
							if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)
							{
								// Only the text menu bit is set, so the menu choice is 1.
								OPZ_MENU = 1;
							}
							// These are three separate ifs, not an else-if chain. They never
							// overlap, because each one requires a different pair of bit values.
							if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)
							{
								// Only the user menu bit is set, so the menu choice is 2.
								OPZ_MENU = 2;
							}
							// The code number is shown counting from 1, so index 0 appears as "1".
							// Area column _An reads bit n-1 of aree. Menu bits 0 to 14 fill the 15
							// columns from _MENU_GEST_ALLARMI to _CODICI. USER_CODE_EN then fills
							// _USER_CODE_ENABLE, and menu bit 15 fills _TIMERS, following the
							// order in which those columns were added.
							ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], Convert.ToString(i + 1),
                                                                        _ram.Descrizioni.codici[i].descrizione,
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 0),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 1),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 2),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 3),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 4),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 5),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 6),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 7),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 8),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 9),
                                                                        _ram.Codici[i].tipo_cod_utente,
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                                        OPZ_MENU,
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                                                                        _ram.Codici[i].timer,
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                                                                        USER_CODE_EN,
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 15)

                                                                  });
                        }
                        #region COLONNE
                        // Allows headers to wrap over up to ten lines, so the long localised
                        // captions fit.
                        dgCodici.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        //RAGGRUPPAMENTI INIZIALI
                        UltraGridGroup gp;
                        // Groups are created with fixed keys and each one collects its columns, so
                        // the headers are drawn in sections above the columns.
                        gp = dgCodici.DisplayLayout.Bands[0].Groups.Add("ini", "");
                        // Group "ini" has an empty caption and keeps the image, number and
                        // description together as the first header section.
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                        // gp1 collects the ten area columns, _A1 to _A10, under one caption.
                        UltraGridGroup gp1;
                        // Area group caption from the string table. The same lookup is used in
                        // every model case, so the header text matches across them.
                        gp1 = dgCodici.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A1"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A2"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A3"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A4"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A5"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A6"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A7"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A8"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A9"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A10"]);
                        UltraGridGroup gp2;
                        // The options group covers the seven columns from _UTENTE_PRIMARIO to
                        // _FISSO. These are positions 13 to 19, which the row fills from
                        // tipo_cod_utente, OPZ_MENU and byte_opzioni.
                        gp2 = dgCodici.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"]);
                        UltraGridGroup gp3;
                        // _TIMER gets a group of its own with an empty caption. Its visible text
                        // comes from the column header caption set further down.
                        gp3 = dgCodici.DisplayLayout.Bands[0].Groups.Add("timer", "");
                        gp3.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"]);
                        UltraGridGroup gp4;
                        // The permissions group gathers all seventeen columns after _TIMER: the
                        // fifteen menu_abilitati bits 0 to 14, _USER_CODE_ENABLE and _TIMERS. This
                        // includes the three columns that may be hidden later.
                        gp4 = dgCodici.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                        //IMPOSTO FORMATO COLONNE
                        dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // Each area column shows as a checkbox the bool that IsBitSet32 returned
                        // in the row loop.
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
                        //COLONNA UTENTE PRIMARIO
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                        // The user type value list is applied to the drop-down, so the raw
                        // tipo_cod_utente value is shown through that list.
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                        // The option columns holding IsBitSet bools are shown as checkboxes. _MENU
                        // and _UTENTE_PRIMARIO are not in this run because they are drop-downs.
                        dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                        // With a drop-down, the stored number is shown as an item of GetTimer's
                        // list. A value of 0 shows the no-timer entry, and a value above
                        // MAX_NUM_TIMERS has no item in that list.
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        // The raw timer value is shown through the GetTimer list.
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        //MENU
                        dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                        // The values 0, 1 and 2 calculated in the loop are shown through the
                        // GetMenu list.
                        dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                        // All fifteen menu flags, plus _USER_CODE_ENABLE and _TIMERS, are styled
                        // as checkboxes. Together with the areas and five option flags, this gives
                        // every bool column in the row a checkbox.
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
                        //IMPOSTO COLONNE INTESTAZIONI
                        dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        // In this block only _NUMERO, _DESCRIZIONE, _UTENTE_PRIMARIO and _TIMER
                        // get captions from the string table. Each lookup passes true as the
                        // fourth argument, as the group captions do.
                        dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        // The caption comes from table 9836, entry 100. The drop-down items of
                        // this column come from table 9834 in GetTipoUtenti.
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                        // Set on CellAppearance, so the light steel blue background applies to
                        // every cell of the number column.
                        dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                        // Limits description edits in the grid to 16 characters. Model 0 sets this
                        // through Bands[0], while models 1 to 3 set it through the "RIGHE" key.
                        dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        //GALVARIO
                        if (general.AUTH_GALVARIO == false)
                        {
                            // _USER_CODE_ENABLE is hidden unless AUTH_GALVARIO is set. Its value
                            // is still loaded into the row, so the column positions do not depend
                            // on the flag.
                            dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                        }
                        #endregion
						// Leaves the switch for model 0. The detail column setup, firmware check,
						// resizing and draw filter after the switch then run for this model too.
						break;
					}
					#endregion
					#region CASE_SMARTY
				// Model 1 uses the same layout as model 0, but with 20 area columns, _A1 to _A20,
				// read from bits 0 to 19 of aree.
				case 1:
					{
						//COLONNE STANDARD GRIGLIA CODICI SMARTY
						//*************************************
                        ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                        // Apart from the longer run of area columns, the order must stay the same
                        // as in model 0, because the row below lists its values in exactly this
                        // sequence.
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        // In model 1, _A1 to _A20 take positions 3 to 22 and are filled from bits
                        // 0 to 19 of aree.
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
                        // The twenty area columns push _UTENTE_PRIMARIO to position 23 and _FISSO
                        // to 29.
                        ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                        ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                        ultraDataSource1.Band.Columns.Add("_MENU");
                        ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                        ultraDataSource1.Band.Columns.Add("_REMOTO");
                        ultraDataSource1.Band.Columns.Add("_RONDA");
                        ultraDataSource1.Band.Columns.Add("_FISSO");
                        // _TIMER is at position 30 in this layout.
                        ultraDataSource1.Band.Columns.Add("_TIMER");
                        // The menu flags take positions 31 to 45, from bit 0 in _MENU_GEST_ALLARMI
                        // to bit 14 in _CODICI.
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
                        // _USER_CODE_ENABLE is at 46 and _TIMERS at 47, which gives 48 columns in
                        // all, counting _DETTAGLIO.
                        ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                        ultraDataSource1.Band.Columns.Add("_TIMERS");
                        // Same row layout as model 0. The only difference is the ten extra area
                        // values, which move every later value along by ten positions.
                        for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                        {
                            //Converto il valore del bit di User_code_enable in vero o falso
                            USER_CODE_EN = (myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8)));
                            //Se non è abilitato il menù e non il menù testo faccio in modo che venga evidenziato questo
                            if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)
                            {
                                // Worked case: when neither CODICI_OPZ_MENU_UTENTE nor
                                // CODICI_OPZ_MENU_TESTO is set in byte_opzioni, only this block
                                // runs and the row shows 0.
                                OPZ_MENU = 0;
                            }
                            if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)
                            {
                                // With the text menu bit alone, the value is 1. When the brand is
                                // 1 or 2, GetMenu shows it with entry 101 of table 9377.
                                OPZ_MENU = 1;
                            }
                            if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)
                            {
                                // With the user menu bit alone, the value is 2, shown as entry 102
                                // of table 9377. For brands other than 1 and 2, GetMenu returns an
                                // empty list, so the drop-down has no item text for 0, 1 or 2.
                                OPZ_MENU = 2;
                            }
                            // The values must stay in the same order as the columns added above:
                            // image, number, description, 20 areas, options, timer, menu bits
                            // 0-14, USER_CODE_EN, menu bit 15.
                            ultraDataSource1.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], Convert.ToString(i + 1),
                                                                        _ram.Descrizioni.codici[i].descrizione,
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 0),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 1),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 2),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 3),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 4),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 5),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 6),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 7),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 8),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 9),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 10),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 11),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 12),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 13),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 14),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 15),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 16),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 17),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 18),
                                                                        myLib.general.IsBitSet32(_ram.Codici[i].aree, 19),
                                                                        _ram.Codici[i].tipo_cod_utente,
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                                        OPZ_MENU,
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                                                                        myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                                                                        _ram.Codici[i].timer,
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                                                                        USER_CODE_EN,
                                                                        myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 15)

                                                                  });
                        }
                        #region COLONNE
                        // The header lines and groups repeat model 0's setup. Only the area group
                        // differs, because it gets twenty columns.
                        dgCodici.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        //RAGGRUPPAMENTI INIZIALI
                        UltraGridGroup gp;
                        gp = dgCodici.DisplayLayout.Bands[0].Groups.Add("ini", "");
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                        UltraGridGroup gp1;
                        // Uses the same caption lookup as model 0, but the twenty columns _A1 to
                        // _A20 are attached below.
                        gp1 = dgCodici.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A1"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A2"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A3"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A4"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A5"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A6"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A7"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A8"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A9"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A10"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A11"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A12"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A13"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A14"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A15"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A16"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A17"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A18"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A19"]);
                        gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A20"]);
                        UltraGridGroup gp2;
                        // The options group covers positions 23 to 29 in this layout.
                        gp2 = dgCodici.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"]);
                        UltraGridGroup gp3;
                        gp3 = dgCodici.DisplayLayout.Bands[0].Groups.Add("timer", "");
                        gp3.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"]);
                        UltraGridGroup gp4;
                        // The permissions group covers positions 31 to 47: the fifteen menu flags,
                        // _USER_CODE_ENABLE and _TIMERS.
                        gp4 = dgCodici.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                        //IMPOSTO FORMATO COLONNE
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
                        dgCodici.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A16"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A17"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A18"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A19"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_A20"].Style = ColumnStyle.CheckBox;
                        //COLONNA UTENTE PRIMARIO
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                        // GetTipoUtenti builds a new ValueList on each call, so the column gets
                        // its own list instance on every rebuild.
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                        dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        // GetTimer reads the timer descriptions from _ram when it is called, so
                        // the items show _ram's state at the time this method runs.
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        //MENU
                        dgCodici.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                        // GetMenu creates a new Personal.personalSettings on each call to read the
                        // brand, so the menu items follow the brand setting current at this call.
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
                        //IMPOSTO COLONNE INTESTAZIONI
                        dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        // In this case the 16-character limit on _DESCRIZIONE comes after the
                        // captions instead of before the styles, but it is the same setting.
                        dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                        // Same band as Bands[0]. It is reached here through the "RIGHE" key set at
                        // the start of the method.
                        dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                        dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                        //GALVARIO
                        if (general.AUTH_GALVARIO == false)
                        {
                            // Only the visibility changes. _USER_CODE_ENABLE keeps position 46 and
                            // still holds USER_CODE_EN for every row.
                            dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                        }
                        #endregion
						// Leaves the switch for model 1 and continues with the shared steps after
						// it.
						break;
					}
					#endregion
					#region CASE_30_AREE
				// Models 2 and 3 share one layout with 30 areas. Loops take the place of the
				// repeated lines, but they keep the same column order.
				case 2:
				// Model 3 falls through into model 2's block, so the two models get identical
				// columns, rows and grid setup.
				case 3:
					{
						//COLONNE STANDARD GRIGLIA CODICI 30 AREE
						//*************************************
                        ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                        // _DESCRIZIONE takes position 2. The loop below then adds _A1 to _A30 at
                        // positions 3 to 32.
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        // Adds the columns _A1 to _A30. The names must match the "_A" + n lookups
                        // in the grouping and style loops below.
                        for (int area = 1; area <= 30; area++)
                        {
                            // area.ToString() gives names with no padding, such as "_A1" and
                            // "_A30", the same form that models 0 and 1 write out by hand.
                            ultraDataSource1.Band.Columns.Add("_A" + area.ToString());
                        }
                        // From here, _UTENTE_PRIMARIO is at 33, _TIMER at 40, the menu flags at 41
                        // to 55, _USER_CODE_ENABLE at 56 and _TIMERS at 57, for 58 columns in all.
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
                        // The same loop runs for each code in the other cases. Index i reads
                        // Codici, Descrizioni.codici and User_Code_Enable together, so the first
                        // two need at least MAX_NUM_CODICI entries and User_Code_Enable at least
                        // (MAX_NUM_CODICI - 1) / 8 + 1 bytes.
                        for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                        {
                            //Converto il valore del bit di User_code_enable in vero o falso
                            USER_CODE_EN = (myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8)));
                            // Both option bits are read once here, instead of being tested again
                            // in each condition.
                            bool menuUtente = myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE);
                            bool menuTesto = myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO);
                            // Worked case: with menuUtente false and menuTesto true, this block is
                            // skipped, the next one sets 1, and the third is skipped.
                            if (!menuUtente && !menuTesto)
                            {
                                OPZ_MENU = 0;
                            }
                            if (!menuUtente && menuTesto)
                            {
                                OPZ_MENU = 1;
                            }
                            // With menuUtente and menuTesto both true, none of these blocks runs.
                            // A row for code 5 in that state shows whatever value code 4 or an
                            // earlier code left.
                            if (menuUtente && !menuTesto)
                            {
                                OPZ_MENU = 2;
                            }
                            // The row is built as a list so that the area and menu loops can add
                            // to it. Its final order must still match the order in which the
                            // columns were added.
                            List<object> riga = new List<object>();
                            // Position 0 holds the same imageListVarie image in every row, which
                            // fills _DETTAGLIO.
                            riga.Add(_myMainForm.imageListVarie.Images[0]);
                            // Position 1 holds the number as a string counting from 1, so i = 29
                            // shows "30".
                            riga.Add(Convert.ToString(i + 1));
                            // Position 2 holds the description from _ram.Descrizioni.codici at the
                            // same index as the code.
                            riga.Add(_ram.Descrizioni.codici[i].descrizione);
                            // Area index 0 fills column _A1, and so on up to index 29, which fills
                            // _A30.
                            for (byte area = 0; area < 30; area++)
                            {
                                // The byte loop variable is passed to IsBitSet32 as the bit
                                // number. For area = 29 the loop reads bit 29 of aree and fills
                                // _A30 at position 32.
                                riga.Add(myLib.general.IsBitSet32(_ram.Codici[i].aree, area));
                            }
                            // From here the order follows the column list: 33 tipo_cod_utente, 34
                            // the CODICI_OPZ_FILTRO_CON_AREE bit, 35 OPZ_MENU, 36 to 39 the
                            // VOICE_ON, REMOTO, RONDA and FISSO bits, and 40 the timer.
                            riga.Add(_ram.Codici[i].tipo_cod_utente);
                            riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE));
                            // OPZ_MENU is declared as a byte, so the cell receives 0, 1 or 2 as a
                            // byte value.
                            riga.Add(OPZ_MENU);
                            riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON));
                            riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO));
                            riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA));
                            riga.Add(myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO));
                            // The raw timer number goes to position 40, where the grid shows it
                            // through GetTimer's list.
                            riga.Add(_ram.Codici[i].timer);
                            // Menu bits 0 to 14 fill the fifteen columns from _MENU_GEST_ALLARMI
                            // to _CODICI. Bit 15 is kept back until after USER_CODE_EN, because
                            // _TIMERS comes after _USER_CODE_ENABLE.
                            for (byte menu = 0; menu < 15; menu++)
                            {
                                // menu = 0 fills _MENU_GEST_ALLARMI at position 41, and menu = 14
                                // fills _CODICI at position 55.
                                riga.Add(myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, menu));
                            }
                            // Position 56 is _USER_CODE_ENABLE, which receives the bit read from
                            // User_Code_Enable at the top of the loop.
                            riga.Add(USER_CODE_EN);
                            // Position 57 is the last column. The list now holds 58 values, one
                            // for each column added above.
                            riga.Add(myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 15));
                            // ToArray gives Rows.Add the same object[] form that the other cases
                            // pass directly, so the list only changes how the row is assembled.
                            ultraDataSource1.Rows.Add(riga.ToArray());
                        }
                        #region COLONNE
                        // Grid setup for the 30-area layout. Apart from the loops, it matches the
                        // setup for models 0 and 1.
                        dgCodici.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        //RAGGRUPPAMENTI INIZIALI
                        UltraGridGroup gp;
                        gp = dgCodici.DisplayLayout.Bands[0].Groups.Add("ini", "");
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        gp.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                        UltraGridGroup gp1;
                        // Same area caption as in the other models. The loop below attaches all
                        // thirty area columns to this group.
                        gp1 = dgCodici.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        // Uses the same "_A" + n names as the columns created above.
                        for (int area = 1; area <= 30; area++)
                        {
                            // Each lookup must find a column created by the earlier loop, so both
                            // loops must keep the same bounds, 1 to 30.
                            gp1.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_A" + area.ToString()]);
                        }
                        UltraGridGroup gp2;
                        // The options group covers positions 33 to 39 in this layout.
                        gp2 = dgCodici.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"]);
                        gp2.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"]);
                        UltraGridGroup gp3;
                        // The group caption is empty. The _TIMER header caption set below supplies
                        // the visible text.
                        gp3 = dgCodici.DisplayLayout.Bands[0].Groups.Add("timer", "");
                        gp3.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"]);
                        UltraGridGroup gp4;
                        // The permissions group covers positions 41 to 57, all seventeen columns
                        // after _TIMER.
                        gp4 = dgCodici.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                        gp4.Columns.Add(dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                        //IMPOSTO FORMATO COLONNE
                        for (int area = 1; area <= 30; area++)
                        {
                            // Styles _A1 to _A30 as checkboxes, one for each aree bit read in the
                            // row loop.
                            dgCodici.DisplayLayout.Bands[0].Columns["_A" + area.ToString()].Style = ColumnStyle.CheckBox;
                        }
                        //COLONNA UTENTE PRIMARIO
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                        // A new ValueList from GetTipoUtenti, with keys 0, 1 and 2, backs this
                        // drop-down.
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                        dgCodici.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        // Timer values outside the keys 0 to MAX_NUM_TIMERS have no item in this
                        // list.
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        //MENU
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
                        // Every bool column in this layout is a checkbox: 30 areas, 5 option
                        // flags, 15 menu flags, _USER_CODE_ENABLE and _TIMERS.
                        dgCodici.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;
                        //IMPOSTO COLONNE INTESTAZIONI
                        dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        dgCodici.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        dgCodici.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                        // Reaches band 0 through the "RIGHE" key, as model 1 does. Model 0 sets
                        // the same 16-character limit through Bands[0].
                        dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                        dgCodici.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                        dgCodici.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                        //GALVARIO
                        if (general.AUTH_GALVARIO == false)
                        {
                            // Only the visibility changes. Position 56 still holds USER_CODE_EN
                            // for every row.
                            dgCodici.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                        }
                        #endregion
						// Leaves the switch for models 2 and 3. Control then joins the shared
						// steps below, which look up _DETTAGLIO, _RICH_TELEASS and
						// _RICH_TELEASS_NEXUS by name.
						break;
					}
					#endregion
			}
            #region COLONNE
            //CONFIGURAZIONI COLONNA DETTAGLIO
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
			// The detail column is set up after the switch because every model adds it in the same
			// way.
			dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
            // Centres the image in each detail cell. The column was made read-only when it was
            // created, before the switch.
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            // Shows a hand cursor when the mouse is over a detail cell. This only sets the cursor.
            dgCodici.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;
			//RALCOLA COLONNE
            if (myLib.general.FirmwareMinoreDi(_Cliente, "3.0"))
            {
                // _RICH_TELEASS is hidden on panels whose firmware is older than "3.0". The column
                // and its data stay in place, so the row layout does not change.
                dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Hidden = true;
            }
			// _RICH_TELEASS_NEXUS is always hidden, whatever the model or firmware. It is still
			// filled with data so that the later columns keep their positions.
			dgCodici.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Hidden = true;
            // Resizing happens last, after every column's visibility and style has been set.
            RidimensionaColonneCodici();
			// The header draw filter is given the panel model, which decides how many area columns
			// exist.
			dgCodici.DrawFilter = new HeaderDrawCodici(_datiglob, _ram, _Cliente.Modello);
			#endregion
        }
	}
}
