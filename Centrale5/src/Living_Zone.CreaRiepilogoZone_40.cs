/*
 * Builds the zone summary grid dgZone, through ultraDataSource1, from the panel data held in _ram,
 * using one of four column layouts chosen by _Cliente.Modello. Each physical terminal of kind 0, 2
 * or 3 becomes a positional row built from _ram.Terminali, pulse_settings, Zone and Descrizioni.
 * In that row, durata and sensibilita are each split into a value and a bit 7 flag, and kind 3
 * adds a second row taken from the zone MAX_NUM_TERMINALI_LOGICI further on. The steps run in a
 * fixed order: band columns are declared, rows are added, and only then are groups, value lists,
 * styles, captions and tints applied to Bands[0] by key. Right after a terminal's first row is
 * added, its device triple is looked up and passed with the new row index to
 * InizializzaTapparelle. After the switch, RidimensionaColonneZone_30 and a new HeaderDrawZone
 * both receive the Modello the layout was built from.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using myLib;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using TALMENEX.Multislider;
namespace Centrale5
{
    public partial class Living_Zone : Form
    {
        /// <summary>
        /// Builds the zone summary grid for the current panel model. It defines the data source
        /// columns, adds one row per zone-bearing terminal (two for a doubled terminal), then
        /// groups, styles and captions the grid columns. The four cases repeat the same steps, so a
        /// change to one case normally has to be made in the other three.
        /// </summary>
        private void CreaRiepilogoZone_40()
        {
            // Reset to 0 before each test so that bit 7 from one terminal never shows on the next.
            byte tapp_in = 0;
            // Typed Object because its cell holds either 0 or 1, or the "-" placeholder.
            Object bypass_admin = 0;
            // Filled by reference through the device lookup for each terminal. They live outside
            // the loop, so InizializzaTapparelle gets whatever the lookup leaves in them; before
            // the first lookup they are -1.
            short dev_cor = -1, ordine_device = -1, tipo_device = -1;


            // Only the rows are cleared. The column adds below assume the band does not already
            // hold these keys, since each case adds every key once.
            ultraDataSource1.Rows.Clear();
            ((KeyedSubObjectBase)ultraDataSource1.Band).Key = "RIGHE";
            // Grid index of the first row added for the current terminal, handed to
            // InizializzaTapparelle.
            int r;
            // Declared outside the switch because every case assigns it; the other groups are
            // local to each case block.
            Infragistics.Win.UltraWinGrid.UltraGridGroup ug = null;
            // Each model gets its own column set. The layouts differ only in the area count: 10
            // for model 0, 20 for model 1 and 30 for models 2 and 3. Any other Modello adds no
            // columns and no rows, yet the resize and draw filter after the switch still run on
            // the emptied band.
            switch (_Cliente.Modello)
            {
                // Each case is wrapped in its own braces, so durata, sensib, impulsi, ug1, ug2,
                // ug5 and the band variable are scoped to that case and can be declared again
                // under the same names in the next one. Only ug, tapp_in, bypass_admin, r and the
                // three device values are shared by every case, because they are declared above
                // the switch.
                case 0:
                {
                    // Band column order is the contract for the row arrays below. Model 0 has 36
                    // columns: 12 leading cells, 10 areas, 12 options, _ID and _INCENDIO.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
                    // Position 1 of each row array. Unlike the physical name beside it, this
                    // column is not read-only, so the logical name can be typed straight into the
                    // grid. The 16-character limit on it is set near the end of this case, once
                    // the rows already exist.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // Position 2, read-only. Both rows of a terminal fill it from
                    // Descrizioni.fisici[i], so a doubled row differs from its first row here only
                    // by the trailing "D". The logical name at position 1 does come from a
                    // different index, i + MAX_NUM_TERMINALI_LOGICI.
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    // Position 3, and editable. The cell stores Zone.tipo_zona as it is, on first
                    // and doubled rows alike. The GetTipoZona value list attached further down in
                    // this case decides what the drop-down shows for that stored value.
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    // Position 4, read-only. A first row puts Terminali[i].bilanciamento here and
                    // a doubled row puts the literal "-", so one column holds both numeric values
                    // and the placeholder string.
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    // Position 5, editable. It gets no style, value list or tint later in this
                    // case, so Zone.cicli appears as plain text for both first and doubled rows.
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    // Receives pulse_settings tipo_terminale, the seventh value of each row array.
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    // Receives durata, masked or unmasked according to tipo_terminale, or "-" for
                    // kind 1.
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    // Receives bypass_admin: 0 or 1 from bit 7 of durata for kind 0, "-" for kinds
                    // 1 and 2.
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    // Receives sensib, the low seven bits of sensibilita, or "-".
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // Receives tapp_in, bit 7 of sensibilita as 0 or 1.
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // Receives impulsi, or "-".
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    // _AREA1 to _AREA10 mirror bits 0 to 9 of the zone's Aree; higher bits are not
                    // shown for this model.
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    // Worked example for the area block, positions 12 to 21: an Aree value of 5
                    // has bits 0 and 2 set, so _AREA1 and _AREA3 are checked and this _AREA2
                    // column is clear.
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    // _AREA10, at position 21, closes the area block for this model. Aree bits 10
                    // and up are never read here, so an area above the tenth leaves no visible
                    // check on model 0.
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    // _INTERNA to _TEST mirror bits 0 to 4 of opzioni, and _AUTOESC_NO_REINC to
                    // _GUASTO mirror bits 0 to 6 of opzioni1, in this order.
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    // The option block opens at position 22 with _INTERNA. This column is bit 1 of
                    // opzioni, so an opzioni value of 3 checks both _INTERNA and _AUTOESC, and a
                    // value of 16 checks only _TEST.
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    // Position 27, the first column fed from opzioni1 rather than opzioni. The
                    // source byte changes between _TEST and this column, so moving an option
                    // column across this boundary also means changing which byte its row value
                    // reads.
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    // Position 33, bit 6 of opzioni1. Bit 7 of opzioni1 goes into no column in
                    // this method.
                    ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // Holds the index into _ram.Zone for the row: i for a terminal's first row,
                    // and i + MAX_NUM_TERMINALI_LOGICI for its doubled row. Some terminals get no
                    // row and others get two. So this cell, not the row position, is what ties a
                    // grid row back to its zone.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    // Added after _ID, so in every row array its value follows the zone index.
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");
                    // "-" is what a cell shows when its value does not apply to the terminal kind.
                    Object durata = "-";
                    // All three are typed Object so the same variable can hold a number for one
                    // terminal and the string "-" for the next. These start values never reach a
                    // row, because every loop pass resets all three before the kind tests.
                    Object sensib = "-";
                    Object impulsi = "-";

                    // Walks physical terminals in order, so rows appear in terminal order, each
                    // doubled row right under its terminal's first row.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Only kinds 0, 2 and 3 carry a zone. Any other tipo_term gets no row and
                        // no InizializzaTapparelle call.
                        if ((_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3))
                        {
                            // Reset for each terminal so a value left by the previous terminal
                            // never shows through a branch that does not set it.
                            durata = "-";
                            sensib = "-";
                            impulsi = "-";
                            // Kind 0 splits bit 7 of durata off as the bypass flag. For example,
                            // durata 138 shows 10 in the duration cell and 1 in the bypass cell.
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                // The & with 127 clears bit 7 and promotes the byte to an int.
                                // Worked example: durata 200 is 128 + 72, so this cell shows 72,
                                // while the raw test below sets bypass_admin to 1.
                                durata = (_ram.Zone[i].durata & 127); //toglio il bit 7 per attivatori
                                // Bit 7 of sensibilita is removed here and reported separately
                                // through tapp_in after the kind tests. A raw sensibilita of 200
                                // therefore shows 72 in this cell and 1 in the tapp_in cell.
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti 
                                // impulsi is copied whole, with no mask, in every branch that sets
                                // it.
                                impulsi = _ram.Zone[i].impulsi;
                                // Set to 0 before the bit test, so a clear bit 7 shows as 0 and
                                // not as the "-" that a previous kind 1 or kind 2 terminal left in
                                // this shared variable.
                                bypass_admin = 0;
                                // Tested on the raw durata, not on the masked copy above, so bit 7
                                // is still present.
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bypass_admin = 1;
                            }
                            // Kind 1 has no duration, so durata keeps its "-" and no bypass bit is
                            // read.
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                // Same mask as kind 0: a sensibilita of 130 shows 2 here, and its
                                // bit 7 still reaches tapp_in after the branches.
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                // Kind 1 has no duration to split, so the bypass cell gets the
                                // placeholder rather than 0 or 1.
                                bypass_admin = "-";
                            }
                            // Kind 2 shows durata unmasked, so bit 7 counts toward the value. A
                            // durata of 138 shows as 138, and the bypass cell shows "-".
                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                // Full byte, 0 to 255, unlike the 0 to 127 range of kind 0.
                                durata = _ram.Zone[i].durata;
                                // sensib is masked for kind 2 even though durata is not, so the
                                // two values of one kind 2 terminal have different ranges: durata
                                // 0 to 255, sensib 0 to 127.
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                // No bypass bit is taken from durata for this kind, because its
                                // bit 7 already counts toward the duration that is shown.
                                bypass_admin = "-";
                            }
                            // Read for every terminal kind, including one whose sensib stays "-".
                            // For example, sensibilita 133 gives sensib 5 and tapp_in 1.
                            tapp_in = 0;
                            // The test reads the raw sensibilita byte and not sensib, because
                            // sensib has bit 7 cleared, or is the string "-" when no branch ran.
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                tapp_in = 1;
                            // Values bind to columns by position, not by key: image, logical name,
                            // physical name, zone type, balance, cycles, tipo_terminale, durata,
                            // bypass_admin, sensib, tapp_in, impulsi, the 10 area bits, 5 opzioni
                            // bits, 7 opzioni1 bits, the zone index and bit 2 of opzioni2. That is
                            // 36 values for model 0's 36 columns. Inserting, removing or moving a
                            // column means moving the matching value here and in the doubled row
                            // below, or every later cell shifts by one.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione,
                                                                            _ram.Zone[i].tipo_zona,_ram.Terminali[i].bilanciamento,_ram.Zone[i].cicli,_ram.pulse_settings[i].tipo_terminale,
                                                                              durata,bypass_admin,sensib,tapp_in,impulsi,myLib.general.IsBitSet32(_ram.Zone[i].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i].Aree,9),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,6),i,myLib.general.IsBitSet(_ram.Zone[i].opzioni2,2)});

                            // Read right after the Add and before any doubled row is added, or r
                            // would point at the doubled row instead. Grid rows do not follow i.
                            // For example, terminals of kind 0, 1 and 3 give row 0, no row, then
                            // rows 1 and 2, so r is 1 for the third terminal.
                            r = dgZone.Rows.Count - 1;
                            // 20130220 prima devo ritrovare l'indice del device relativo al terminale, poi posso chiamare la funzione specifica di inizializzazione
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref dev_cor, ref ordine_device, ref tipo_device);
                            // Called only for a terminal's first row; the doubled row added below
                            // gets no such call.
                            this.InizializzaTapparelle(dev_cor, ordine_device, tipo_device, _ram.Terminali[i].tipo_term, r);
                        }
                        // Kind 3 has already passed the test above, so it ends up with two
                        // consecutive rows, the first for zone i and this one for zone i +
                        // MAX_NUM_TERMINALI_LOGICI. For the highest terminal index this needs
                        // _ram.Zone and Descrizioni.logici to hold at least
                        // MAX_NUM_TERMINALI_FISICI + MAX_NUM_TERMINALI_LOGICI entries.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // The doubled row reuses the physical name with "D" appended, so "IN5"
                            // shows as "IN5D". It takes zone type, cycles, areas and options from
                            // Zone[i + MAX_NUM_TERMINALI_LOGICI]. Balance, tipo_terminale, durata,
                            // bypass, sensib, tapp_in and impulsi are all "-", so it still fills
                            // the same twelve leading cells as a primary row.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione + "D",
                                                                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,"-",_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,"-", "-",
                                                                              "-","-","-",
                                                                            "-",myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,9),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),i + general.MAX_NUM_TERMINALI_LOGICI,myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni2,2)});
                        }
                    }
                    // Leaves room for long, wrapped header captions.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // The Bands[0] column keys used from here on are the data source keys added
                    // above, so a renamed column has to be renamed in both places.
                    Infragistics.Win.UltraWinGrid.UltraGridBand ugg = dgZone.DisplayLayout.Bands[0];
                    // Key "descrizione" with an empty caption, for the detail icon and both names.
                    ug = ugg.Groups.Add("descrizione", "");
                    // Key "ini" with an empty caption, for type, balance, cycles and the
                    // per-terminal values.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug1 = ugg.Groups.Add("ini", "");

                    // The descrizione group takes the detail icon, the logical name and the
                    // physical name, in the same order they were declared in the band.
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    // The ini group gets the nine columns from _TIPO to _IMPULSI in band order. So
                    // _TAPP_IN, which holds tipo_terminale, sits between _CICLI_ALL and the
                    // duration cell, exactly as in the row arrays.
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    // _IMPULSI closes this group. In every row array the per-terminal block ends
                    // at position 11, right before the first area bit.
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // Caption from the global string table; the group holds all 10 area columns of
                    // this model.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug2 = ugg.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // Area columns enter the group in numeric order, which matches the bit order
                    // they are filled from, so _AREA1 (bit 0) is the first area column of the
                    // group.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    // Tenth and last area column of this model. Adding an eleventh area to model 0
                    // would take five matching changes: a band column, a value in both row arrays
                    // at the same position, an entry in this group, and a check box style line.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    // Option flags, in the same order as the bits read into each row.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug5 = ugg.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // The options group also takes its caption from the global string table. Its
                    // first five columns are opzioni bits 0 to 4.
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    // From _AUTOESC_NO_REINC onward, the group holds the opzioni1 columns, bits 0
                    // to 6 in order.
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    // _INCENDIO joins the options group last, so inside the group it follows
                    // _GUASTO, even though the hidden _ID column lies between them in the band and
                    // in every row array.
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);


 
                    // These two columns hold tapp_in (0 or 1) and bypass_admin (0, 1 or "-"); the
                    // value lists supply the text shown for those stored values.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    // _TIPO is the one editable dropdown. _BILANCIAMENTO and _TAPP_IN are
                    // read-only in the data source and use the dropdown style only to show list
                    // text for their values.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // GetTipoZona supplies the items for the one editable drop-down. The cell
                    // itself keeps whatever tipo_zona the row array put there, for doubled rows
                    // too.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    // A first row puts Terminali.bilanciamento in these cells and a doubled row
                    // puts "-". The GetBilanciamento list is applied to whichever of these the
                    // cell holds.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    // This list applies to the cells that hold pulse_settings tipo_terminale,
                    // position 6 of each first row, and "-" on each doubled row.
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Area and option cells hold the booleans from IsBitSet and IsBitSet32, shown
                    // as check boxes.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    // Position 13, bit 1 of Aree. Every area column from here to _AREA10 gets the
                    // same check box style, one line each.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    // Last area check box for model 0. Each area column needs a line here, as well
                    // as its band declaration, its row values and its group entry.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
                    // Option check boxes start here: five for opzioni, seven for opzioni1, then
                    // _INCENDIO for bit 2 of opzioni2.
                    dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    // _INCENDIO is styled like the other option flags. Its value is the last entry
                    // of each row array, after the zone index.
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Style = ColumnStyle.CheckBox;

                    //20121219 setto caption tipo zona e tipologia bilanciamento
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    // Only five columns get a caption from the string table here. The area and
                    // options groups got theirs when they were created, and _DETTAGLIO gets an
                    // empty caption further down.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    // _TIPO and _TAPP_IN both look up entry 9303 and differ only in the third
                    // argument, 111 here and 101 for _TAPP_IN. Changing one of them does not
                    // affect the other.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                    // Left out of every group and hidden; code needing the zone of a row reads it
                    // here.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // Tints exactly the read-only columns other than the detail icon. A column
                    // whose read-only state changes should change tint with it.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // The tint list has eight entries, _BILANCIAMENTO, _DESCFISICO and the six
                    // columns from _TAPP_IN to _IMPULSI, which match the nine ReadOnly band
                    // columns minus _DETTAGLIO.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // alcune proprietà
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // No caption. Every row holds the same first image of imageListVarie, and the
                    // hand cursor marks the cell as one to click.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    // The Image style draws the System.Drawing.Image stored at position 0 instead
                    // of text. This column was declared with that data type when it was added to
                    // the band.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

                    // Ends model 0's block. The column resize and the draw filter after the switch
                    // then run with Modello 0.
                    break;
                }
                // Model 1 has the same layout as model 0 but with 20 area columns, 46 columns per
                // row.
                case 1:
                {
                    // Column order here must match the 46-value row arrays below.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
                    // Positions 0 to 11 are declared exactly as in model 0, so the per-terminal
                    // cells keep the same indexes in both layouts and only the area block grows.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    // Model 1's area block starts at position 12, like model 0's.
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    // _AREA11 to _AREA20 extend the area block; _AREA(n) mirrors bit n-1 of Aree.
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");
                    ultraDataSource1.Band.Columns.Add("_AREA16");
                    ultraDataSource1.Band.Columns.Add("_AREA17");
                    ultraDataSource1.Band.Columns.Add("_AREA18");
                    ultraDataSource1.Band.Columns.Add("_AREA19");
                    // _AREA20 is position 31, the end of the 20-column area block. The option
                    // block therefore starts at 32 in this model, ten places later than in model
                    // 0, and every later index moves by the same ten.
                    ultraDataSource1.Band.Columns.Add("_AREA20");

                    // Options follow the 20 area columns, in the same order as the opzioni and
                    // opzioni1 bits read into each row.
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    // In model 1, _AUTOESC_NO_REINC (bit 0 of opzioni1) is position 37.
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    // _GUASTO closes the opzioni1 block at position 43.
                    ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID lands at position 44 in this layout. It still receives i, or i +
                    // MAX_NUM_TERMINALI_LOGICI on a doubled row.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    // Position 45, the last of 46, filled from bit 2 of opzioni2.
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");
                    // Start values only: each loop pass resets all three to "-" before the kind
                    // tests run.
                    Object durata = "-";
                    Object sensib = "-";
                    Object impulsi = "-";

                    // Same walk as model 0: kinds 0, 2 and 3 get a row, and kind 3 gets a second.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // The row test reads Terminali[i].tipo_term, while the value branches
                        // below read pulse_settings[i].tipo_terminale. These are two different
                        // fields at the same index i, so a terminal can pass this test and then
                        // match none of the branches.
                        if ((_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3))
                        {
                            durata = "-";
                            sensib = "-";
                            impulsi = "-";
                            // The three kind tests are separate ifs, not an else chain. One
                            // tipo_terminale value can equal only one of 0, 1 and 2, so at most
                            // one branch assigns. A value outside 0 to 2 runs none of them, and
                            // durata, sensib and impulsi stay "-".
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                // Worked example: durata 255 shows 127 with bypass 1, and durata
                                // 127 also shows 127 but with bypass 0. Only the bypass cell tells
                                // these two apart.
                                durata = (_ram.Zone[i].durata & 127); //toglio il bit 7 per attivatori
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = 0;
                                // This reads the raw zone byte again. Masking into the local
                                // durata above leaves _ram.Zone[i].durata unchanged.
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bypass_admin = 1;
                            }
                            // Kind 1 keeps durata at "-" and puts "-" in the bypass cell, but
                            // still shows masked sensib and the raw impulsi.
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = "-";
                            }
                            // Kind 2 shows the whole durata byte. For example, durata 150 shows
                            // 150 here, where a kind 0 terminal would show 22 with bypass 1.
                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                durata = _ram.Zone[i].durata;
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = "-";
                            }
                            // tapp_in is a byte, reset on every pass. A sensibilita of 127 or less
                            // always leaves it at 0, and anything from 128 to 255 makes it 1.
                            tapp_in = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                tapp_in = 1;
                            // Same value order as model 0, with bits 0 to 19 of Aree in place of 0
                            // to 9, 46 values in all.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione,
                                                                            _ram.Zone[i].tipo_zona,_ram.Terminali[i].bilanciamento,_ram.Zone[i].cicli,_ram.pulse_settings[i].tipo_terminale,
                                                                              durata,bypass_admin,sensib,tapp_in,impulsi,myLib.general.IsBitSet32(_ram.Zone[i].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i].Aree,9),myLib.general.IsBitSet32(_ram.Zone[i].Aree,10),myLib.general.IsBitSet32(_ram.Zone[i].Aree,11),myLib.general.IsBitSet32(_ram.Zone[i].Aree,12),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,13),myLib.general.IsBitSet32(_ram.Zone[i].Aree,14),myLib.general.IsBitSet32(_ram.Zone[i].Aree,15),myLib.general.IsBitSet32(_ram.Zone[i].Aree,16),myLib.general.IsBitSet32(_ram.Zone[i].Aree,17),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,18),myLib.general.IsBitSet32(_ram.Zone[i].Aree,19),

                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,6),i,myLib.general.IsBitSet(_ram.Zone[i].opzioni2,2)});

                            // Taken before the doubled row is added, so it points at this
                            // terminal's first row.
                            r = dgZone.Rows.Count - 1;
                            // 20130220 prima devo ritrovare l'indice del device relativo al terminale, poi posso chiamare la funzione specifica di inizializzazione
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref dev_cor, ref ordine_device, ref tipo_device);
                            // This call receives the three values the lookup just filled, the
                            // physical terminal's tipo_term (0, 2 or 3 on this path), and r, the
                            // grid index of the first row just added for this terminal.
                            this.InizializzaTapparelle(dev_cor, ordine_device, tipo_device, _ram.Terminali[i].tipo_term, r);
                        }
                        // Second row for kind 3 from zone i + MAX_NUM_TERMINALI_LOGICI, with 20
                        // area bits.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Physical name plus "D"; every per-terminal cell is "-", and the 46
                            // values keep the primary row's order.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione + "D",
                                                                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,"-",_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,"-", "-",
                                                                              "-","-","-",
                                                                            "-",myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,9),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,10),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,11),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,13),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,14),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,15),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,16),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,18),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,19),

                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),i+general.MAX_NUM_TERMINALI_LOGICI,myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni2,2)});
                        }
                    }
                    // Set only after every row exists, like all the grid layout steps of this
                    // case.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // ugg1 and dgZone.DisplayLayout.Bands[0] are the same band: groups are created
                    // through ugg1, while columns are fetched through Bands[0].
                    Infragistics.Win.UltraWinGrid.UltraGridBand ugg1 = dgZone.DisplayLayout.Bands[0];
                    // Assigns the ug declared above the switch. ug1, ug2 and ug5 are locals of
                    // this case.
                    ug = ugg1.Groups.Add("descrizione", "");
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug1 = ugg1.Groups.Add("ini", "");

                    // The same three identity columns as in model 0 open the descrizione group.
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    // The ini group has the same nine columns in every model, because positions 3
                    // to 11 do not change from one layout to the next.
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The area group holds all 20 area columns of this model.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug2 = ugg1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    // _AREA11 and later exist only in models 1 to 3. They are added to the group
                    // after _AREA10, so the area order matches the bit order.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    // _AREA20, the last area column in this layout.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
                    // The options group caption uses the same lookup arguments as in model 0.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug5 = ugg1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    // _INCENDIO again closes the options group, after the seven opzioni1 columns.
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);


                    // Value lists for the two flag columns, attached before the drop-down styles
                    // below, in the same order as in model 0.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    // The _TIPO drop-down: editing goes through the items supplied by GetTipoZona.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Check box styles follow: 20 area columns, then the 13 option columns.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
                    // The styles for _AREA11 to _AREA20 are the only part of this styling block
                    // that differs from model 0.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
                    // The option check boxes from here down match model 0's.
                    dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Style = ColumnStyle.CheckBox;

                    //20121219 setto caption tipo zona e tipologia bilanciamento
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                    // _ID is hidden here too; in this layout it sits at position 44.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // The same eight tinted columns as in model 0.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // alcune proprietà
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Empty caption, image style, centred image and hand cursor for the detail
                    // column, as in model 0.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

                    // Ends model 1. The shared resize and the draw filter follow the switch.
                    break;
                }

                // Model 2 has 30 area columns, 56 columns per row.
                case 2:
                {
                    // Column order here must match the 56-value row arrays below.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");
                    ultraDataSource1.Band.Columns.Add("_AREA16");
                    ultraDataSource1.Band.Columns.Add("_AREA17");
                    ultraDataSource1.Band.Columns.Add("_AREA18");
                    ultraDataSource1.Band.Columns.Add("_AREA19");
                    // _AREA20 does not end the area block here: _AREA21 to _AREA30 follow it at
                    // positions 32 to 41.
                    ultraDataSource1.Band.Columns.Add("_AREA20");

                    // _AREA21 to _AREA30 mirror bits 20 to 29 of Aree, the highest bits this grid
                    // reads.
                    ultraDataSource1.Band.Columns.Add("_AREA21");
                    ultraDataSource1.Band.Columns.Add("_AREA22");
                    ultraDataSource1.Band.Columns.Add("_AREA23");
                    ultraDataSource1.Band.Columns.Add("_AREA24");
                    ultraDataSource1.Band.Columns.Add("_AREA25");
                    ultraDataSource1.Band.Columns.Add("_AREA26");
                    ultraDataSource1.Band.Columns.Add("_AREA27");
                    ultraDataSource1.Band.Columns.Add("_AREA28");
                    ultraDataSource1.Band.Columns.Add("_AREA29");
                    // _AREA30 is position 41 and mirrors bit 29 of Aree. Bits 30 and 31 of that
                    // value go into no column.
                    ultraDataSource1.Band.Columns.Add("_AREA30");
                    // The option block starts at position 42 in models 2 and 3.
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    // Position 47, the first opzioni1 column in this layout.
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID at position 54. It is hidden later and left out of every group, like in
                    // the smaller layouts.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    // Position 55, the last of the 56 columns.
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    Object durata = "-";
                    Object sensib = "-";
                    Object impulsi = "-";

                    // Same walk as the other models; the row count again depends on terminal
                    // kinds, not on i.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Trace, writing L for MAX_NUM_TERMINALI_LOGICI: terminals 0 and 1 of
                        // kinds 3 and 0 give grid row 0 with _ID 0, row 1 with _ID L, then row 2
                        // with _ID 1. So row position and zone index differ as soon as one doubled
                        // row appears.
                        if ((_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3))
                        {
                            durata = "-";
                            sensib = "-";
                            impulsi = "-";
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                // Kind 0 example for this model: durata 129 shows 1 with bypass 1,
                                // and durata 1 shows 1 with bypass 0.
                                durata = (_ram.Zone[i].durata & 127); //toglio il bit 7 per attivatori
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bypass_admin = 1;
                            }
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = "-";
                            }
                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                // Unmasked for kind 2, so values above 127 reach the cell
                                // unchanged.
                                durata = _ram.Zone[i].durata;
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = "-";
                            }
                            // Reset and tested again for every terminal that gets a row, whatever
                            // its kind.
                            tapp_in = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                tapp_in = 1;
                            // Same value order as model 0, with bits 0 to 29 of Aree, 56 values in
                            // all.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione,
                                                                            _ram.Zone[i].tipo_zona,_ram.Terminali[i].bilanciamento,_ram.Zone[i].cicli,_ram.pulse_settings[i].tipo_terminale,
                                                                              durata,bypass_admin,sensib,tapp_in,impulsi,myLib.general.IsBitSet32(_ram.Zone[i].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i].Aree,9),myLib.general.IsBitSet32(_ram.Zone[i].Aree,10),myLib.general.IsBitSet32(_ram.Zone[i].Aree,11),myLib.general.IsBitSet32(_ram.Zone[i].Aree,12),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,13),myLib.general.IsBitSet32(_ram.Zone[i].Aree,14),myLib.general.IsBitSet32(_ram.Zone[i].Aree,15),myLib.general.IsBitSet32(_ram.Zone[i].Aree,16),myLib.general.IsBitSet32(_ram.Zone[i].Aree,17),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,18),myLib.general.IsBitSet32(_ram.Zone[i].Aree,19),myLib.general.IsBitSet32(_ram.Zone[i].Aree,20),myLib.general.IsBitSet32(_ram.Zone[i].Aree,21),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,22),myLib.general.IsBitSet32(_ram.Zone[i].Aree,23),myLib.general.IsBitSet32(_ram.Zone[i].Aree,24),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,25),myLib.general.IsBitSet32(_ram.Zone[i].Aree,26),myLib.general.IsBitSet32(_ram.Zone[i].Aree,27),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,28),myLib.general.IsBitSet32(_ram.Zone[i].Aree,29),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,6),i,myLib.general.IsBitSet(_ram.Zone[i].opzioni2,2)});

                            // Taken before the doubled row is added, so it points at this
                            // terminal's first row.
                            r = dgZone.Rows.Count - 1;
                            // 20130220 prima devo ritrovare l'indice del device relativo al terminale, poi posso chiamare la funzione specifica di inizializzazione
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref dev_cor, ref ordine_device, ref tipo_device);
                            // Called once per first row, with the index captured just above. The
                            // doubled row is appended after it and moves no earlier row, so r
                            // still names the first row.
                            this.InizializzaTapparelle(dev_cor, ordine_device, tipo_device, _ram.Terminali[i].tipo_term, r);
                        }
                        // Second row for kind 3, read from zone i + MAX_NUM_TERMINALI_LOGICI.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Doubled row with 30 area bits; same 56-value order as the primary
                            // row.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione + "D",
                                                                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,"-",_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,"-", "-",
                                                                              "-","-","-",
                                                                            "-",myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,9),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,10),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,11),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,13),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,14),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,15),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,16),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,18),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,19),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,20),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,21),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,22),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,23),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,24),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,25),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,26),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,27),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,28),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,29),  

                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),i+general.MAX_NUM_TERMINALI_LOGICI,myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni2,2)
});
                        }
                    }
                    // The header line count is set before the groups are added, as in the other
                    // models.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    Infragistics.Win.UltraWinGrid.UltraGridBand ugg2 = dgZone.DisplayLayout.Bands[0];
                    // Reassigns the shared ug to model 2's descrizione group.
                    ug = ugg2.Groups.Add("descrizione", "");
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug1 = ugg2.Groups.Add("ini", "");

                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The area group holds all 30 area columns of this model.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug2 = ugg2.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
                    // _AREA21 to _AREA30 are added to the group in bit order, right after _AREA20.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA21"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA22"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA23"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA24"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA25"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA26"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA27"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA28"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA29"]);
                    // Thirtieth and last area column of the group.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA30"]);
                    // The options group is created after the area group, in the same order as in
                    // every model.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug5 = ugg2.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

                    
                    // Value lists for the columns that hold tapp_in and bypass_admin, set exactly
                    // as in models 0 and 1.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Thirty area check boxes follow, then thirteen option check boxes.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
                    // Check box styles for the ten extra areas of models 2 and 3 start here.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Style = ColumnStyle.CheckBox;

                    //20121219 setto caption tipo zona e tipologia bilanciamento
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                    // The hidden _ID column sits at position 54 here.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // The same eight tinted read-only columns.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // alcune proprietà
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Detail column setup, identical across the models.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

                    // End of model 2.
                    break;
                }
                // Model 3 builds the same columns, rows and groups as model 2.
                case 3:
                {
                    // Column order here must match the 56-value row arrays below.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image)).ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");
                    ultraDataSource1.Band.Columns.Add("_AREA16");
                    ultraDataSource1.Band.Columns.Add("_AREA17");
                    ultraDataSource1.Band.Columns.Add("_AREA18");
                    ultraDataSource1.Band.Columns.Add("_AREA19");
                    ultraDataSource1.Band.Columns.Add("_AREA20");

                    // _AREA21 to _AREA30 cover Aree bits 20 to 29, at positions 32 to 41.
                    ultraDataSource1.Band.Columns.Add("_AREA21");
                    ultraDataSource1.Band.Columns.Add("_AREA22");
                    ultraDataSource1.Band.Columns.Add("_AREA23");
                    ultraDataSource1.Band.Columns.Add("_AREA24");
                    ultraDataSource1.Band.Columns.Add("_AREA25");
                    ultraDataSource1.Band.Columns.Add("_AREA26");
                    ultraDataSource1.Band.Columns.Add("_AREA27");
                    ultraDataSource1.Band.Columns.Add("_AREA28");
                    ultraDataSource1.Band.Columns.Add("_AREA29");
                    // Last area column, position 41; _INTERNA follows at 42.
                    ultraDataSource1.Band.Columns.Add("_AREA30");
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID, position 54. The row arrays put i here, or i + MAX_NUM_TERMINALI_LOGICI
                    // on a doubled row.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    // Start values for model 3's loop; each pass resets them.
                    Object durata = "-";
                    Object sensib = "-";
                    Object impulsi = "-";

                    // The same walk as model 2, over every physical terminal index from 0 to
                    // MAX_NUM_TERMINALI_FISICI - 1.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Kinds 0, 2 and 3 get a first row here. The kind 3 test after this block
                        // adds the second row.
                        if ((_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3))
                        {
                            durata = "-";
                            sensib = "-";
                            impulsi = "-";
                            // Kind 0 path for model 3: masked durata and sensib, raw impulsi, and
                            // bypass from bit 7 of durata.
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                durata = (_ram.Zone[i].durata & 127); //toglio il bit 7 per attivatori
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bypass_admin = 1;
                            }
                            // Kind 1 path: no duration is shown and the bypass cell is "-".
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = "-";
                            }
                            // Kind 2 path: the full durata byte is shown and the bypass cell is
                            // "-".
                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                durata = _ram.Zone[i].durata;
                                sensib = (_ram.Zone[i].sensibilita & 127);//toglio il bit 7 per lenti d'urto
                                impulsi = _ram.Zone[i].impulsi;
                                bypass_admin = "-";
                            }
                            // tapp_in comes from bit 7 of sensibilita for every kind, including a
                            // tipo_terminale that matched no branch.
                            tapp_in = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                tapp_in = 1;
                            // Same 56 values, in the same order as model 2.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione,
                                                                            _ram.Zone[i].tipo_zona,_ram.Terminali[i].bilanciamento,_ram.Zone[i].cicli,_ram.pulse_settings[i].tipo_terminale,
                                                                              durata,bypass_admin,sensib,tapp_in,impulsi,myLib.general.IsBitSet32(_ram.Zone[i].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i].Aree,9),myLib.general.IsBitSet32(_ram.Zone[i].Aree,10),myLib.general.IsBitSet32(_ram.Zone[i].Aree,11),myLib.general.IsBitSet32(_ram.Zone[i].Aree,12),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,13),myLib.general.IsBitSet32(_ram.Zone[i].Aree,14),myLib.general.IsBitSet32(_ram.Zone[i].Aree,15),myLib.general.IsBitSet32(_ram.Zone[i].Aree,16),myLib.general.IsBitSet32(_ram.Zone[i].Aree,17),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,18),myLib.general.IsBitSet32(_ram.Zone[i].Aree,19),myLib.general.IsBitSet32(_ram.Zone[i].Aree,20),myLib.general.IsBitSet32(_ram.Zone[i].Aree,21),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,22),myLib.general.IsBitSet32(_ram.Zone[i].Aree,23),myLib.general.IsBitSet32(_ram.Zone[i].Aree,24),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,25),myLib.general.IsBitSet32(_ram.Zone[i].Aree,26),myLib.general.IsBitSet32(_ram.Zone[i].Aree,27),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i].Aree,28),myLib.general.IsBitSet32(_ram.Zone[i].Aree,29),  

                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i].opzioni1,6),i,myLib.general.IsBitSet(_ram.Zone[i].opzioni2,2)});

                            // Taken before the doubled row is added, so it points at this
                            // terminal's first row.
                            r = dgZone.Rows.Count - 1;
                            // 20130220 prima devo ritrovare l'indice del device relativo al terminale, poi posso chiamare la funzione specifica di inizializzazione
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref dev_cor, ref ordine_device, ref tipo_device);
                            // The device lookup and this call run once per terminal that has a
                            // row; a kind 3 doubled row gets neither.
                            this.InizializzaTapparelle(dev_cor, ordine_device, tipo_device, _ram.Terminali[i].tipo_term, r);
                        }
                        // A kind 3 terminal reaches this test after its first row and its
                        // InizializzaTapparelle call, so its second row lands at grid index r + 1.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Doubled row for kind 3 with 30 area bits, in the same order as the
                            // primary row.
                            ultraDataSource1.Rows.Add(new object[] {_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                                                              _ram.Descrizioni.fisici[i].descrizione + "D",
                                                                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,"-",_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].cicli,"-", "-",
                                                                              "-","-","-",
                                                                            "-",myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,1),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,2),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,4),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,6),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,7),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,8),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,9),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,10),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,11),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,13),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,14),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,15),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,16),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,18),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,19),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,20),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,21),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,22),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,23),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,24),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,25),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,26),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,27),
                                                                              myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,28),myLib.general.IsBitSet32(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree,29),  

                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                                                              myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),i+general.MAX_NUM_TERMINALI_LOGICI,myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni2,2)
});
                        }
                    }
                    // Grid layout steps for model 3 begin here, once all rows exist.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    Infragistics.Win.UltraWinGrid.UltraGridBand ugg3 = dgZone.DisplayLayout.Bands[0];
                    // ug takes model 3's descrizione group.
                    ug = ugg3.Groups.Add("descrizione", "");
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug1 = ugg3.Groups.Add("ini", "");

                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    ug.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    ug1.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The area group holds all 30 area columns of this model.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug2 = ugg3.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
                    // Areas 21 to 30 join the model 3 area group in bit order.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA21"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA22"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA23"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA24"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA25"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA26"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA27"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA28"]);
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA29"]);
                    // Last area column of the group.
                    ug2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA30"]);
                    // The options group for model 3, with the same caption lookup as the other
                    // models.
                    Infragistics.Win.UltraWinGrid.UltraGridGroup ug5 = ugg3.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    ug5.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

                    // Value lists for the two flag columns, as in the other models.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();

                    // The editable zone type drop-down.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Thirty area check boxes for model 3.
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA16"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA17"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA18"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA19"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA20"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA21"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA22"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA23"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA24"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA25"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA26"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA27"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA28"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA29"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AREA30"].Style = ColumnStyle.CheckBox;
                    // Option check boxes follow the area ones.
                    dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"].Style = ColumnStyle.CheckBox;

                    //20121219 setto caption tipo zona e tipologia bilanciamento
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                    // The hidden _ID column for model 3.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // Tints for model 3's eight read-only data columns.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // alcune proprietà
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Detail icon column setup for model 3.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

                    // End of model 3. The resize and draw filter below then run for whichever
                    // model built the grid.
                    break;
                }
            }

            // Runs for every model once the columns and groups exist, and takes Modello to size
            // the per-model set.
            RidimensionaColonneZone_30(_Cliente.Modello);

            // Installed last, after groups and captions are in place, with the same Modello the
            // layout was built from. Each rebuild creates a new filter object.
            dgZone.DrawFilter = new HeaderDrawZone(_datiglob, _ram, _Cliente.Modello);

        }

    }
}
