/*
 * Builds the zone summary grid in dgZone from the panel data in _ram, and picks its shape from
 * _Cliente.Modello. For models 0 to 3 it first declares the columns on ultraDataSource1. It then
 * walks the physical terminals and adds one positional row for each terminal of tipo_term 0, 2 or
 * 3, plus a second debounce row for type 3 that reads the zone record at i +
 * MAX_NUM_TERMINALI_LOGICI. After each main row it looks up the device triple for that terminal
 * and passes it to InizializzaTapparelle with the row's index. Once the rows exist, it sorts the
 * columns of dgZone's first band into four groups and sets dropdown and checkbox styles, captions
 * from _datiglob.StringheGlobali and read-only colouring. It ends by resizing the columns and
 * installing a HeaderDrawZone draw filter built from the same model number.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using myLib;

namespace Centrale5
{
    public partial class Living_Zone
    {
        #region "ROUTINES UTENTE. Tutto tranne che Form1_Load()"

        /// <summary>
        /// Crea la griglia di riepilogo delle zone
        /// </summary>
        private void CreaRiepilogoZone_50()
        {
            // The unit flag for _UDM_TEMPO, either 0 or 1 from bit 7 of sensibilita, set again for
            // each main row.
            byte Cont = 0;
            // Holds the cell for _UDM_DURATA_SENS. It is 0 or 1 from bit 7 of durata for
            // tipo_terminale 0, and "-" for tipo_terminale 1 and 2.
            object bitDurata = 0;
            // Declared once for the whole method and filled by ref inside the loop. They are not
            // reset between terminals.
            short OrdTipo = -1, Indirizzo = -1, Ordinale_Nel_Device = -1;

            // Only the rows are cleared. Columns and column groups are added fresh below under
            // fixed keys, so the method expects a band that has none of them yet.
            ultraDataSource1.Rows.Clear();
            // The band key is written on every call. The layout code further down reaches the grid
            // band by position, through dgZone.DisplayLayout.Bands[0], and never by this key, so
            // renaming the key does not affect those lookups.
            ultraDataSource1.Band.Key = "RIGHE";
            // This is assigned only inside the main-row branch, right before its one use, and is
            // read in the same iteration that sets it. So the value passed to
            // InizializzaTapparelle always belongs to the current terminal and never to an earlier
            // one.
            int IndiceRigaInteressata;
            // Each model case assigns it to the first group, the one keyed "descrizione" that
            // holds the detail image and the two descriptions. It stays null for a model outside 0
            // to 3, and nothing after the switch reads it.
            UltraGridGroup oGruppo_ini = null;

            // Every case builds the same column layout and differs only in the number of area
            // columns: 10 for model 0, 20 for model 1, and 30 for models 2 and 3. For a model
            // outside 0 to 3, no columns or rows are added, yet the column resizing and draw
            // filter after the switch still run.
            switch (_Cliente.Modello)
            {
                #region centrali analogiche
                // Columns are looked up by key in the layout code but filled by position in the
                // row arrays, so both the key and the slot of a column matter. Renaming a column
                // breaks the lookups further down, and moving it breaks the values in every row.
                case 0:
                    // _DETTAGLIO is the only column given an explicit data type, Image, so it can
                    // hold the picture from imageListVarie. The ReadOnly flag here is set on the
                    // data source column and is separate from the grid styling applied later.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
                    // _DESCRIZIONE is left editable and takes the logical description of zone i,
                    // or of zone i + MAX_NUM_TERMINALI_LOGICI on a debounce row. _DESCFISICO next
                    // to it shows the physical description and cannot be edited.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;

                    // _TIPO takes the zone's tipo_zona. Of the nine columns in this block, only
                    // _TIPO and _CICLI_ALL stay editable, and the other seven are flagged ReadOnly
                    // as they are added.
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    // _CICLI_ALL takes Zone.cicli on both main and debounce rows. No style, value
                    // list or caption is set on it below, so it shows as a plain editable cell.
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    // _TAPP_IN holds pulse_settings[i].tipo_terminale. That same number chooses
                    // which of the three branches in the loop fills the pulse columns, and
                    // GetTappIn later maps it to display text.
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    // _DURATA_SENS and _UDM_DURATA_SENS form a value and unit pair fed from
                    // durata. _TEMPO and _UDM_TEMPO form a second pair fed from sensibilita. Each
                    // pair keeps its value first and its unit second, here and in the "ini" group.
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // _IMPULSI closes the 12 fixed columns, so in every row array the first area
                    // value sits at slot 12, counting from 0, and the option values follow the
                    // last area.
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    // Model 0 stops at ten area columns, so bits 10 and higher of Aree are never
                    // read in this case. An Aree of 0x401 ticks only _AREA1 here, while model 1
                    // would also tick _AREA11.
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

                    // An opzioni of 0x09 sets bits 0 and 3 and so ticks _INTERNA and _CAMPANELLO.
                    // Bits 5 to 7 of opzioni have no column in this grid.
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    // An opzioni1 of 0x41 ticks _AUTOESC_NO_REINC for bit 0 and _GUASTO for bit 6.
                    // Bit 7 of opzioni1 has no column.
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID sits between _GUASTO and _INCENDIO, which makes _INCENDIO the last slot
                    // of every row array. With 10 areas, _ID is at slot 34 and _INCENDIO at slot
                    // 35.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    // _INCENDIO reads only bit 2 of opzioni2. An opzioni2 of 0x04 ticks it, and
                    // 0x03 leaves it clear.
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    // The cells for the pulse columns, where "-" marks a value that does not apply
                    // to this terminal.
                    object TipoDurata = "-", Durata = "-", Impulsi = "-";
                    // The loop stops short of the last MAX_NUM_ZONE_NVR + MAX_NUM_ZONE_IN_AND + 50
                    // physical terminals. Terminali, pulse_settings, Zone and Descrizioni must
                    // each have at least this many entries. For type 3, Zone and
                    // Descrizioni.logici must also reach i + MAX_NUM_TERMINALI_LOGICI.
                    for (var i = 0; i < (general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50)); i++)
                    {
                        // Only tipo_term 0, 2 and 3 get a main row, and any other type is left out
                        // of the grid. Type 3 also gets the debounce row added below.
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                        {
                            // Reset for each terminal, so a tipo_terminale outside 0 to 2 shows
                            // "-" instead of the previous terminal's values.
                            TipoDurata = "-";
                            Durata = "-";
                            Impulsi = "-";
                            // The three tipo_terminale checks are separate ifs and not else-ifs,
                            // but they all test one unchanged value, so at most one of them runs
                            // for a terminal.
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                // The low 7 bits hold the value and bit 7 is a separate flag that
                                // goes to the unit column. A durata of 0x85 gives 5 with bitDurata set
                                // to 1. A durata of 0x05 gives 5 with bitDurata set to 0.
                                TipoDurata = _ram.Zone[i].durata & 0x7f;
                                // sensibilita is split the same way: the low 7 bits go to _TEMPO
                                // and bit 7 becomes Cont below. A value of 0x8A gives 10 with Cont
                                // set to 1.
                                Durata = _ram.Zone[i].sensibilita & 0x7f;
                                // impulsi is copied as stored in all three branches, with no mask
                                // and no split flag.
                                Impulsi = _ram.Zone[i].impulsi;
                                // bitDurata is first set to 0 and then raised to 1 only when bit 7
                                // of durata is set, so each type 0 row starts from a fresh flag.
                                bitDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bitDurata = 1;


                            }

                            // For tipo_terminale 1 only the sensibilita value and the pulse count
                            // are filled. _DURATA_SENS keeps the "-" set at the top of the
                            // iteration.
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                // This is the same low-7-bit mask as for type 0. A sensibilita of
                                // 0x9E gives 30 in _TEMPO, and its bit 7 still reaches _UDM_TEMPO
                                // through Cont further down.
                                Durata = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi = _ram.Zone[i].impulsi;
                                // The string "-" takes the place of the 0/1 flag, so for this type
                                // _UDM_DURATA_SENS holds a dash and not a number for its value
                                // list.
                                bitDurata = "-";
                            }

                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                // Unlike type 0, durata goes in without the 0x7f mask and bit 7 is
                                // not split out, so a stored 0x85 shows as 133. The unit cell
                                // shows "-".
                                TipoDurata = _ram.Zone[i].durata;
                                // sensibilita is masked the same way in all three branches, so
                                // _TEMPO never shows more than 127 on a main row.
                                Durata = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }

                            // Cont is worked out for every main row, whatever the tipo_terminale.
                            // So _UDM_TEMPO always holds 0 or 1, even when _TEMPO shows "-".
                            Cont = 0;
                            // Bit 7 is the only part of sensibilita read for the unit flag. A
                            // sensibilita of 0x80 gives 0 in _TEMPO and 1 in _UDM_TEMPO.
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                Cont = 1;

                            // The values are positional, so their order must follow the order in
                            // which the columns were added above, one value per column.
                            // bilanciamento fills _BILANCIAMENTO, tipo_terminale fills _TAPP_IN,
                            // TipoDurata fills _DURATA_SENS, bitDurata fills _UDM_DURATA_SENS, Durata
                            // fills _TEMPO, Cont fills _UDM_TEMPO and Impulsi fills _IMPULSI. Next
                            // come one value per area, five opzioni bits for _INTERNA to _TEST and
                            // seven opzioni1 bits for _AUTOESC_NO_REINC to _GUASTO. Last come i
                            // for _ID and bit 2 of opzioni2 for _INCENDIO. Adding or moving a
                            // column without moving its value shifts every later cell. Here that
                            // is 12 + 10 + 14 = 36 values.
                            ultraDataSource1.Rows.Add(new object[]
                            {
                        _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.logici[i].descrizione,
                        _ram.Descrizioni.fisici[i].descrizione,
                        _ram.Zone[i].tipo_zona,
                        _ram.Terminali[i].bilanciamento,
                        _ram.Zone[i].cicli,
                        _ram.pulse_settings[i].tipo_terminale,
                        TipoDurata,
                        bitDurata,
                        Durata,
                        Cont,
                        Impulsi,

                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 0),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 1),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 2),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 3),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 4),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 5),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 6),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 7),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 8),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree, 9),

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),
                        i,

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2) });

                            // Evidenzioazione della riga aggiunta in questo passo
                            IndiceRigaInteressata = dgZone.Rows.Count - 1;

                            // This must come after the main row is added and before the debounce
                            // row. IndiceRigaInteressata is read from the grid's last row, so it
                            // names this terminal's main row and never its "D" row. The three ref
                            // values are set to -1 only once per call and are passed on as the
                            // lookup leaves them. Convert.ToInt16 throws OverflowException if i is
                            // outside the short range, and Convert.ToByte does the same for a
                            // Modello outside 0 to 255.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref OrdTipo, ref Indirizzo, ref Ordinale_Nel_Device);
                            // This is called once per main row, with tipo_term 0, 2 or 3 and the
                            // row index read just above. The debounce row added next gets no call
                            // of its own.
                            InizializzaTapparelle(OrdTipo, Indirizzo, Ordinale_Nel_Device, _ram.Terminali[i].tipo_term, IndiceRigaInteressata);
                        }

                        // This runs after the main row, so the debounce row always sits directly
                        // under its terminal. Its zone data and logical description come from
                        // index i + MAX_NUM_TERMINALI_LOGICI. Its physical description is terminal
                        // i's with "D" appended. The balancing and pulse columns hold "-". _ID
                        // holds the shifted index, so the row maps to the second zone record and
                        // not to terminal i.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Aggiunge una seconda riga per controllarne il debouncing
                            // Un terminale di questo tipo viene rappresentato da 2 righe e l'ultima ha "D" alla fine
                            ultraDataSource1.Rows.Add(new object[]
                            {
                        _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                        _ram.Descrizioni.fisici[i].descrizione + "D",
                        _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                        "-",
                        _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                        "-",
                        "-",
                        "-",
                        "-",
                        "-",
                        "-",
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,7),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,9),

                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),
                        i + general.MAX_NUM_TERMINALI_LOGICI,
                        myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2) });
                        }
                    }

                    // Setta numero di righe disponibili per le intestazioni
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // band is the grid's first band, the same object reached as
                    // dgZone.DisplayLayout.Bands[0] in the lines below, so the two spellings refer
                    // to the same columns.
                    UltraGridBand band = dgZone.DisplayLayout.Bands[0];
                    // Groups are shown left to right in the order they are added: descriptions,
                    // type and pulse settings, areas, then options. The first two have empty
                    // captions.
                    oGruppo_ini = band.Groups.Add("descrizione", "");
                    // The group keyed "ini" is held in the variable oArea, but it gets the type
                    // and pulse columns. The area columns go to oGruppo_area further down.
                    UltraGridGroup oArea = band.Groups.Add("ini", "");

                    // Columns appear in a group in the order they are added: the detail image
                    // first, then the logical description, then the physical one.
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    // The nine fixed columns after the descriptions go into the "ini" group in the
                    // same order they were declared, so each pulse value stays next to its unit
                    // column on screen.
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    oArea.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // Group and column captions come from _datiglob.StringheGlobali by string id.
                    UltraGridGroup oGruppo_area = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    // Each key used here must match a column added above. This model declared
                    // _AREA1 to _AREA10, so the area group ends at _AREA10.
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    oGruppo_area.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);

                    // The options caption uses string id 9045 with no third argument, unlike the
                    // area caption above, which passes 101.
                    UltraGridGroup oGruppo_opzioni = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    // _INCENDIO is added last, after _GUASTO, so inside the group it keeps the
                    // place the column order gives it once _ID is left out.
                    oGruppo_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

                    // The unit columns hold the 0/1 flags taken from bit 7 of durata and
                    // sensibilita. These value lists give them their display text.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    // The two unit columns get different value lists, even though both hold a 0/1
                    // flag taken from bit 7: GetUDMMISE for the sensibilita unit and
                    // GetUDMDurataZonaGenerica for the durata unit.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    // _TIPO is the only dropdown the user can change. _BILANCIAMENTO and _TAPP_IN
                    // are read-only and use their value lists only to show names for the stored
                    // numbers.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // The DropDownList style limits the editable _TIPO cell to the entries of
                    // GetTipoZona, and those entries are matched against the tipo_zona number
                    // stored in the row.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Area cells hold the bool from IsBitSet32, shown as a tick. Bit n of Aree
                    // fills _AREA(n+1), so an Aree of 0x5 ticks _AREA1 and _AREA3.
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

                    // All thirteen option columns, _INCENDIO included, get the CheckBox style. _ID
                    // gets no style, like the fixed columns other than the dropdowns and the
                    // image.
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

                    // _TIPO and _TAPP_IN share string id 9303 and differ only in the third
                    // argument.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);

                    // Like the options group caption, the _BILANCIAMENTO caption is looked up with
                    // only two arguments.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
                    // _ID carries the zone index: i for a main row, or i +
                    // MAX_NUM_TERMINALI_LOGICI for a debounce row. It stays in the row but is not
                    // shown.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    // The blue background marks exactly the read-only columns, apart from
                    // _DETTAGLIO. Keep it in step with the ReadOnly flags set when the columns are
                    // added.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Eight columns are coloured, one for each read-only column other than
                    // _DETTAGLIO. _TIPO, _CICLI_ALL, _DESCRIZIONE and the checkbox columns keep
                    // the default colour.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Limits user input in the logical description to 16 characters.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Colonna di dettaglio
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    // Every row holds Images[0] of imageListVarie, centred, with a hand cursor
                    // over the cell.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    // The image is only centred horizontally. No vertical alignment is set for
                    // this column.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
                    // The hand cursor is set on this column's cells only. The other columns keep
                    // the grid's cursor.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;

                    // Model 0 ends here. The column resizing and draw filter after the switch
                    // still run for it, as they do for every other model.
                    break;
                #endregion

                #region centrale 256
                // Same layout and rules as model 0, but with 20 area columns. The row arrays below
                // carry 20 area bits, 0 to 19, to match.
                case 1:
                    // Model 1 repeats model 0 column for column up to _AREA10 and then adds
                    // _AREA11 to _AREA20. So its option columns start at slot 32 instead of 22,
                    // and _ID and _INCENDIO move along by ten.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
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
                    // _AREA11 to _AREA20 take Aree bits 10 to 19. An Aree of 0x80000, which is bit
                    // 19, ticks only _AREA20 here and nothing in model 0.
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
                    // _ID is again second to last. In this model's 46-value rows it sits at slot
                    // 44, and _INCENDIO at slot 45.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    // These locals do the same job as TipoDurata, Durata and Impulsi in model 0,
                    // but need their own names: all switch sections share one scope, and a local
                    // name can be declared only once in it.
                    object TipoDurata1 = "-", Durata1 = "-", Impulsi1 = "-";
                    // This is the same bound as in model 0. The number of rows depends on the
                    // terminal table and not on the model, which only changes how many area values
                    // each row carries.
                    for (var i = 0; i < (general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50)); i++)
                    {
                        // A terminal of tipo_term 1, or of any value other than 0, 2 and 3, adds
                        // no row and gets no device lookup, so it does not appear in this grid at
                        // all.
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                        {
                            TipoDurata1 = "-";
                            Durata1 = "-";
                            Impulsi1 = "-";
                            // Type 0 splits durata into a value and a flag. A durata of 0x8C puts
                            // 12 in _DURATA_SENS and 1 in _UDM_DURATA_SENS.
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                TipoDurata1 = _ram.Zone[i].durata & 0x7f;
                                Durata1 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi1 = _ram.Zone[i].impulsi;
                                bitDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bitDurata = 1;

                            }

                            // For type 1, TipoDurata1 keeps its "-", so _DURATA_SENS shows a dash
                            // while _TEMPO and _IMPULSI carry numbers.
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                Durata1 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi1 = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }

                            // Type 2 copies durata whole, so the same 0x8C that type 0 shows as 12
                            // appears here as 140, and _UDM_DURATA_SENS holds "-".
                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                TipoDurata1 = _ram.Zone[i].durata;
                                Durata1 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi1 = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }


                            // Cont is a byte, set here for every main row before its array is
                            // built. The debounce row never reads it and writes "-" in the
                            // _UDM_TEMPO slot.
                            Cont = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                Cont = 1;

                            // The values are positional and must follow the column order: 12 fixed
                            // values, 20 areas and 14 option, _ID and _INCENDIO values, for 46 in
                            // all.
                            ultraDataSource1.Rows.Add(new object[]
                            {
                        _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.logici[i].descrizione,
                        _ram.Descrizioni.fisici[i].descrizione,
                        _ram.Zone[i].tipo_zona,
                        _ram.Terminali[i].bilanciamento,
                        _ram.Zone[i].cicli,
                        _ram.pulse_settings[i].tipo_terminale,
                        TipoDurata1,
                        bitDurata,
                        Durata1,
                        Cont,
                        Impulsi1,

                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,0),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,1),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,2),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,3),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,4),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,5),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,6),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,7),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,8),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,9),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,10),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,11),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,12),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,13),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,14),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,15),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,16),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,17),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,18),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,19),

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,0),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,1),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,2),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,3),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,4),

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,0),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,1),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,2),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,3),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,4),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,5),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,6),
                        i,
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2) });

                            // Evidenzioazione della riga aggiunta in questo passo
                            IndiceRigaInteressata = dgZone.Rows.Count - 1;

                            // Kept between the main row and the debounce row, so the row index
                            // read just above names the main row.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref OrdTipo, ref Indirizzo, ref Ordinale_Nel_Device);
                            // Inside this case Modello is always 1, so the Convert.ToByte passed
                            // to the lookup always gives 1 here.
                            InizializzaTapparelle(OrdTipo, Indirizzo, Ordinale_Nel_Device, _ram.Terminali[i].tipo_term, IndiceRigaInteressata);
                        }

                        // The debounce row for a type 3 terminal uses index i +
                        // MAX_NUM_TERMINALI_LOGICI, and its 46 values must match the column order.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Aggiunge una seconda riga per controllarne il debouncing
                            // Un terminale di questo tipo viene rappresentato da 2 righe e l'ultima ha "D" alla fine
                            ultraDataSource1.Rows.Add(new object[]
                            {
                        _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                        _ram.Descrizioni.fisici[i].descrizione + "D",
                        _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                        "-",
                        _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                        "-",
                        "-",
                        "-",
                        "-",
                        "-",
                        "-",
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,7),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,9),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,10),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,11),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,13),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,14),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,15),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,16),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,18),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,19),

                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),
                        i + general.MAX_NUM_TERMINALI_LOGICI,
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2) });
                        }
                    }

                    // Setta numero di righe disponibili per le intestazioni
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // band2 is the same first band as in model 0. The names band, band2, band3 and
                    // band4 are separate because the switch sections share one scope.
                    UltraGridBand band2 = dgZone.DisplayLayout.Bands[0];
                    // The four group keys are the same in every model: descrizione, ini, aree and
                    // opzioni. Only the area group differs in how many columns it holds.
                    oGruppo_ini = band2.Groups.Add("descrizione", "");
                    UltraGridGroup oArea2 = band2.Groups.Add("ini", "");

                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    oArea2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The area group here takes 20 columns. The other three groups keep the same
                    // members as in model 0.
                    UltraGridGroup oGruppo_area2 = band2.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    oGruppo_area2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);

                    // The options group lists the same 13 columns as in model 0 and again leaves
                    // out _ID.
                    UltraGridGroup oGruppo_opzioni2 = band2.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    oGruppo_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

                    // From here on the styling repeats model 0 line for line. Only the list of
                    // area checkboxes is longer.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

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
                    // _AREA11 to _AREA20 exist only from model 1 upward, so lines that style them
                    // would look up keys that are missing in model 0's band.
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

                    // The captions use the same string ids and third arguments as in model 0: 9086
                    // and 9409 with 0, 9303 with 111 for _TIPO, 9072 with none, and 9303 with 101
                    // for _TAPP_IN.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);

                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
                    // Hiding _ID affects only the display. A row still carries i, or the shifted
                    // index on a debounce row, in this column.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    // The same eight read-only columns are coloured as in model 0, so the blue
                    // marking does not depend on the model.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // The 16-character limit applies to the one free-text column, as in model 0.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Colonna di dettaglio
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
                    // Model 1 ends here. As for model 0, the resizing and draw filter after the
                    // switch take over.
                    break;
                #endregion

                #region centrale 640
                // Same layout and rules as model 0, but with 30 area columns. The row arrays carry
                // bits 0 to 29 of Aree.
                case 2:
                    // Model 2 adds ten more areas than model 1. With 30 area columns the option
                    // columns start at slot 42, and every row array has 56 values.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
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
                    // _AREA21 to _AREA30 take Aree bits 20 to 29. An Aree of 0x20000000, which is
                    // bit 29, ticks _AREA30 and nothing in models 0 and 1. Bits 30 and up are not
                    // read.
                    ultraDataSource1.Band.Columns.Add("_AREA21");
                    ultraDataSource1.Band.Columns.Add("_AREA22");
                    ultraDataSource1.Band.Columns.Add("_AREA23");
                    ultraDataSource1.Band.Columns.Add("_AREA24");
                    ultraDataSource1.Band.Columns.Add("_AREA25");
                    ultraDataSource1.Band.Columns.Add("_AREA26");
                    ultraDataSource1.Band.Columns.Add("_AREA27");
                    ultraDataSource1.Band.Columns.Add("_AREA28");
                    ultraDataSource1.Band.Columns.Add("_AREA29");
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
                    // In this model's 56-value arrays, _ID lands at slot 54 and _INCENDIO at slot
                    // 55.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    // Each of these three is set to "-" again at the start of every main row, so
                    // the starting value given here is never read before that reset.
                    object TipoDurata2 = "-", Durata2 = "-", Impulsi2 = "-";
                    // If MAX_NUM_TERMINALI_FISICI is not larger than MAX_NUM_ZONE_NVR +
                    // MAX_NUM_ZONE_IN_AND + 50, the bound is zero or negative. Then the loop body
                    // never runs, and the grid gets its columns, groups and styling but no rows.
                    for (var i = 0; i < (general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50)); i++)
                    {
                        // The row filter reads the terminal table, while the pulse columns below
                        // follow pulse_settings. Both tables, and Zone, are indexed by the same i.
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                        {
                            TipoDurata2 = "-";
                            Durata2 = "-";
                            Impulsi2 = "-";
                            // Here is a type 0 example: a durata of 0x0A and a sensibilita of 0x85
                            // give _DURATA_SENS 10, _UDM_DURATA_SENS 0, _TEMPO 5 and _UDM_TEMPO 1.
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                TipoDurata2 = _ram.Zone[i].durata & 0x7f;
                                Durata2 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi2 = _ram.Zone[i].impulsi;
                                bitDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bitDurata = 1;


                            }

                            // A type 1 terminal with sensibilita 0x14 and impulsi 3 gives _TEMPO
                            // 20, _UDM_TEMPO 0 and _IMPULSI 3, with dashes in the durata pair.
                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                Durata2 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi2 = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }

                            // Only type 2 passes durata through unmasked. Type 0 never shows a
                            // durata above 127, and type 1 shows a dash.
                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                TipoDurata2 = _ram.Zone[i].durata;
                                Durata2 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi2 = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }

                            // Cont depends only on sensibilita, so two terminals with the same
                            // sensibilita get the same _UDM_TEMPO whatever their tipo_terminale.
                            Cont = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                Cont = 1;

                            // The values are positional: 12 fixed values, 30 areas and 14 option,
                            // _ID and _INCENDIO values, for 56 in all.
                            ultraDataSource1.Rows.Add(new object[]
                            {
                        _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.logici[i].descrizione,
                        _ram.Descrizioni.fisici[i].descrizione,
                        _ram.Zone[i].tipo_zona,
                        _ram.Terminali[i].bilanciamento,
                        _ram.Zone[i].cicli,
                        _ram.pulse_settings[i].tipo_terminale,
                        TipoDurata2,
                        bitDurata,
                        Durata2,
                        Cont,
                        Impulsi2,

                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,0),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,1),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,2),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,3),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,4),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,5),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,6),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,7),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,8),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,9),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,10),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,11),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,12),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,13),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,14),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,15),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,16),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,17),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,18),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,19),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,20),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,21),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,22),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,23),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,24),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,25),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,26),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,27),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,28),
                        myLib.general.IsBitSet32(_ram.Zone[i].Aree,29),

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,0),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,1),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,2),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,3),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni,4),

                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,0),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,1),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,2),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,3),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,4),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,5),
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni1,6),
                        i,
                        myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2) });

                            // Evidenzioazione della riga aggiunta in questo passo
                            IndiceRigaInteressata = dgZone.Rows.Count - 1;

                            // Kept between the main row and the debounce row, so the row index
                            // read just above names the main row.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref OrdTipo, ref Indirizzo, ref Ordinale_Nel_Device);
                            // InizializzaTapparelle gets the device triple as the lookup left it
                            // for this i, together with the terminal's tipo_term, which here can
                            // only be 0, 2 or 3.
                            InizializzaTapparelle(OrdTipo, Indirizzo, Ordinale_Nel_Device, _ram.Terminali[i].tipo_term, IndiceRigaInteressata);
                        }
                        // In this model the debounce row carries 30 area flags, so bits 0 to 29 of
                        // the shifted record's Aree are all read.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Aggiunge una seconda riga per controllarne il debouncing
                            // Un terminale di questo tipo viene rappresentato da 2 righe e l'ultima ha "D" alla fine
                            ultraDataSource1.Rows.Add(new object[]
                            {
                        _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                        _ram.Descrizioni.fisici[i].descrizione + "D",
                        _ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                        "-",
                        _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                        "-",
                        "-",
                        "-",
                        "-",
                        "-",
                        "-",
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,7),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,9),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,10),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,11),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,13),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,14),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,15),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,16),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,17),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,18),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,19),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,20),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,21),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,22),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,23),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,24),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,25),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,26),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,27),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,28),
                        myLib.general.IsBitSet32(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].Aree,29),

                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,5),
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,6),
                        i + general.MAX_NUM_TERMINALI_LOGICI,
                        myLib.general.IsBitSet(_ram.Zone[i + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2) });
                        }
                    }

                    // Setta numero di righe disponibili per le intestazioni
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // band3 is again Bands[0]. The layout below matches model 1 with ten more area
                    // columns.
                    UltraGridBand band3 = dgZone.DisplayLayout.Bands[0];
                    oGruppo_ini = band3.Groups.Add("descrizione", "");
                    UltraGridGroup oArea3 = band3.Groups.Add("ini", "");

                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    oGruppo_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);

                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    oArea3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The thirty area columns go into this group in number order, starting with
                    // _AREA1, so on screen the area checkboxes follow the Aree bits from bit 0
                    // upward.
                    UltraGridGroup oGruppo_area3 = band3.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA16"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA17"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA18"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA19"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA20"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA21"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA22"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA23"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA24"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA25"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA26"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA27"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA28"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA29"]);
                    oGruppo_area3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA30"]);

                    // The options group caption uses string id 9045 with two arguments, the same
                    // as in models 0 and 1.
                    UltraGridGroup oGruppo_opzioni3 = band3.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    oGruppo_opzioni3.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);

                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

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
                    // _AREA21 to _AREA30 exist only in models 2 and 3, the two cases that declare
                    // thirty area columns.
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

                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);

                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Colonna di dettaglio
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
                    // Model 2 ends here. Model 3 builds the same grid.
                    break;
                #endregion

                #region centrale modello 3
                // Same 30-area layout as model 2, built with loops instead of listing every
                // column.
                case 3:
                    // Model 3 produces the same 56 columns in the same order as model 2. Only the
                    // way the area keys and the row values are produced differs.
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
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

                    // The column names are 1-based (_AREA1 to _AREA30) while the area bits in the
                    // row loops are 0-based, so bit 0 fills _AREA1. The loops that add columns and
                    // the loops that add values must keep the same counts: 30, 5 and 7.
                    for (var nArea = 1; nArea <= 30; nArea++)
                        ultraDataSource1.Band.Columns.Add("_AREA" + nArea);

                    // The option columns are still listed one by one here. So the 13-name array
                    // used later for grouping and styling must name the same columns, and _ID is
                    // added here but is not in that array.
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
                    ultraDataSource1.Band.Columns.Add("_ID");
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    // These start as "-" and are set per terminal in the same way as in the other
                    // models. They need fresh names because of the shared switch scope.
                    object TipoDurata3 = "-", Durata3 = "-", Impulsi3 = "-";
                    // Rows use the same filter on tipo_term as in the other models, so the same
                    // _ram contents give model 3 as many rows as model 2.
                    for (var i = 0; i < (general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50)); i++)
                    {
                        if (_ram.Terminali[i].tipo_term == 0 || _ram.Terminali[i].tipo_term == 2 || _ram.Terminali[i].tipo_term == 3)
                        {
                            TipoDurata3 = "-";
                            Durata3 = "-";
                            Impulsi3 = "-";
                            if (_ram.pulse_settings[i].tipo_terminale == 0)
                            {
                                // Same split as in the other models: the low 7 bits go to the
                                // value cell and bit 7 goes to bitDurata.
                                TipoDurata3 = _ram.Zone[i].durata & 0x7f;
                                Durata3 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi3 = _ram.Zone[i].impulsi;
                                bitDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[i].durata, 7))
                                    bitDurata = 1;
                            }

                            if (_ram.pulse_settings[i].tipo_terminale == 1)
                            {
                                Durata3 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi3 = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }

                            if (_ram.pulse_settings[i].tipo_terminale == 2)
                            {
                                TipoDurata3 = _ram.Zone[i].durata;
                                Durata3 = _ram.Zone[i].sensibilita & 0x7f;
                                Impulsi3 = _ram.Zone[i].impulsi;
                                bitDurata = "-";
                            }

                            Cont = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[i].sensibilita, 7))
                                Cont = 1;

                            // The list order must follow the column order. It holds 12 fixed
                            // values, then 30 areas, 5 opzioni bits, 7 opzioni1 bits, _ID and
                            // _INCENDIO, for 56 values that match the 56 columns added above.
                            var riga = new List<object>
                            {
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[i].descrizione,
                                _ram.Descrizioni.fisici[i].descrizione,
                                _ram.Zone[i].tipo_zona,
                                _ram.Terminali[i].bilanciamento,
                                _ram.Zone[i].cicli,
                                _ram.pulse_settings[i].tipo_terminale,
                                TipoDurata3,
                                bitDurata,
                                Durata3,
                                Cont,
                                Impulsi3
                            };
                            // nArea is an int, so it is cast to byte before it is passed as the
                            // bit number. The 30 passes add values at slots 12 to 41.
                            for (var nArea = 0; nArea < 30; nArea++)
                                riga.Add(myLib.general.IsBitSet32(_ram.Zone[i].Aree, (byte)nArea));
                            // Five opzioni bits then fill slots 42 to 46, _INTERNA to _TEST.
                            for (var nBit = 0; nBit < 5; nBit++)
                                riga.Add(myLib.general.IsBitSet(_ram.Zone[i].opzioni, (byte)nBit));
                            // Seven opzioni1 bits fill slots 47 to 53, _AUTOESC_NO_REINC to
                            // _GUASTO, which leaves slot 54 for _ID.
                            for (var nBit = 0; nBit < 7; nBit++)
                                riga.Add(myLib.general.IsBitSet(_ram.Zone[i].opzioni1, (byte)nBit));
                            // _ID is added before _INCENDIO to match the column order, where _ID
                            // comes between _GUASTO and _INCENDIO.
                            riga.Add(i);
                            // Slot 55, the last one, takes bit 2 of opzioni2 for _INCENDIO. The
                            // list now holds 56 values.
                            riga.Add(myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                            // ToArray turns the list into the same object[] shape the other models
                            // pass straight to Rows.Add.
                            ultraDataSource1.Rows.Add(riga.ToArray());

                            // Evidenzioazione della riga aggiunta in questo passo
                            IndiceRigaInteressata = dgZone.Rows.Count - 1;

                            // Kept between the main row and the debounce row, so the row index
                            // read just above names the main row.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(i), ref OrdTipo, ref Indirizzo, ref Ordinale_Nel_Device);
                            // As in the other models, the lookup for this terminal runs before its
                            // debounce row exists.
                            InizializzaTapparelle(OrdTipo, Indirizzo, Ordinale_Nel_Device, _ram.Terminali[i].tipo_term, IndiceRigaInteressata);
                        }
                        // In this model the shifted index is kept in iDeb, which stands for the i
                        // + MAX_NUM_TERMINALI_LOGICI the other models write out each time. The
                        // physical description is still read at i.
                        if (_ram.Terminali[i].tipo_term == 3)
                        {
                            // Aggiunge una seconda riga per controllarne il debouncing
                            // Un terminale di questo tipo viene rappresentato da 2 righe e l'ultima ha "D" alla fine
                            int iDeb = i + general.MAX_NUM_TERMINALI_LOGICI;
                            // These are the same 12 fixed values as the main row, with "-" in the
                            // balancing and pulse columns. The loops after it must add the same 44
                            // values as for the main row, or the cells shift.
                            var rigaDeb = new List<object>
                            {
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[iDeb].descrizione,
                                _ram.Descrizioni.fisici[i].descrizione + "D",
                                _ram.Zone[iDeb].tipo_zona,
                                "-",
                                _ram.Zone[iDeb].cicli,
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                "-"
                            };
                            // Thirty area flags come from the shifted record's Aree and fill slots
                            // 12 to 41, the same slots as on the main row.
                            for (var nArea = 0; nArea < 30; nArea++)
                                rigaDeb.Add(myLib.general.IsBitSet32(_ram.Zone[iDeb].Aree, (byte)nArea));
                            for (var nBit = 0; nBit < 5; nBit++)
                                rigaDeb.Add(myLib.general.IsBitSet(_ram.Zone[iDeb].opzioni, (byte)nBit));
                            for (var nBit = 0; nBit < 7; nBit++)
                                rigaDeb.Add(myLib.general.IsBitSet(_ram.Zone[iDeb].opzioni1, (byte)nBit));
                            // iDeb in _ID ties this row to the shifted zone record instead of to
                            // terminal i.
                            rigaDeb.Add(iDeb);
                            rigaDeb.Add(myLib.general.IsBitSet(_ram.Zone[i].opzioni2, 2));
                            // A type 3 terminal takes two grid positions in a row. The next
                            // terminal that gets a main row therefore lands two positions after
                            // this terminal's main row, and not one.
                            ultraDataSource1.Rows.Add(rigaDeb.ToArray());
                        }
                    }

                    // Setta numero di righe disponibili per le intestazioni
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // band4 is used directly below instead of going through
                    // dgZone.DisplayLayout.Bands[0] each time. It is the same band.
                    UltraGridBand band4 = dgZone.DisplayLayout.Bands[0];
                    oGruppo_ini = band4.Groups.Add("descrizione", "");
                    UltraGridGroup oArea4 = band4.Groups.Add("ini", "");

                    oGruppo_ini.Columns.Add(band4.Columns["_DETTAGLIO"]);
                    oGruppo_ini.Columns.Add(band4.Columns["_DESCRIZIONE"]);
                    oGruppo_ini.Columns.Add(band4.Columns["_DESCFISICO"]);

                    oArea4.Columns.Add(band4.Columns["_TIPO"]);
                    oArea4.Columns.Add(band4.Columns["_BILANCIAMENTO"]);
                    oArea4.Columns.Add(band4.Columns["_CICLI_ALL"]);
                    oArea4.Columns.Add(band4.Columns["_TAPP_IN"]);
                    oArea4.Columns.Add(band4.Columns["_DURATA_SENS"]);
                    oArea4.Columns.Add(band4.Columns["_UDM_DURATA_SENS"]);
                    oArea4.Columns.Add(band4.Columns["_TEMPO"]);
                    oArea4.Columns.Add(band4.Columns["_UDM_TEMPO"]);
                    oArea4.Columns.Add(band4.Columns["_IMPULSI"]);

                    UltraGridGroup oGruppo_area4 = band4.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    // Uses the same 1-based names as the columns added above.
                    for (var nArea = 1; nArea <= 30; nArea++)
                        oGruppo_area4.Columns.Add(band4.Columns["_AREA" + nArea]);

                    // A single list drives both the group membership and the CheckBox style, so a
                    // new option column named here gets both. The order here is the display order
                    // inside the group. _ID is not included, so it stays outside every group.
                    string[] colonneOpzioni4 = { "_INTERNA", "_AUTOESC", "_NON_ESC", "_CAMPANELLO", "_TEST", "_AUTOESC_NO_REINC", "_NOT_READY_TO_ARM", "_USE_ENTRY_TIME_2", "_ULTIMA_USCITA", "_REINC_ON_DISARM", "_RAPINA", "_GUASTO", "_INCENDIO" };
                    // The options group is created after the areas group, which keeps the four
                    // groups in the same left-to-right order as in the other models.
                    UltraGridGroup oGruppo_opzioni4 = band4.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    // foreach follows the array order, so _INCENDIO, the last name in the array,
                    // ends up last in the group.
                    foreach (var colonna in colonneOpzioni4)
                        oGruppo_opzioni4.Columns.Add(band4.Columns[colonna]);

                    // The value lists and dropdown styles are the same as in models 0 to 2.
                    band4.Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    band4.Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    band4.Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    band4.Columns["_TIPO"].ValueList = GetTipoZona();
                    band4.Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    band4.Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    band4.Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    band4.Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Every area column gets the CheckBox style, using the same 1 to 30 names.
                    for (var nArea = 1; nArea <= 30; nArea++)
                        band4.Columns["_AREA" + nArea].Style = ColumnStyle.CheckBox;

                    // The same array sets the CheckBox style on the 13 option columns. _ID is not
                    // in it, so it keeps the default style.
                    foreach (var colonna in colonneOpzioni4)
                        band4.Columns[colonna].Style = ColumnStyle.CheckBox;

                    band4.Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);
                    band4.Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);
                    band4.Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);

                    band4.Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
                    band4.Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
                    band4.Columns["_ID"].Hidden = true;

                    // The blue background goes on the same eight read-only columns as in the other
                    // models.
                    band4.Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    band4.Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    band4.Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Colonna di dettaglio
                    band4.Columns["_DETTAGLIO"].Header.Caption = "";
                    band4.Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    band4.Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
                    band4.Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
                    break;
                #endregion
            }

            // Ridimensionamento colonne
            RidimensionaColonneZone_30(_Cliente.Modello);
            // Set after every model's columns and groups exist. It replaces any draw filter
            // already on dgZone.
            dgZone.DrawFilter = new HeaderDrawZone(_datiglob, _ram,_Cliente.Modello);
        }

        #endregion
    }
}
