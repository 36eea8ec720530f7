/*
 * Builds the zone summary grid of the Living_Zone form. CreaRiepilogoZone_50 clears the rows of
 * ultraDataSource1, defines its 36 columns and adds one row for each terminal of type 0, 2 or 3
 * found in the _ram tables, turning bit-packed bytes into numbers, 0/1 flags and booleans. A type
 * 3 terminal also gets a second row read from the logical slot offset by MAX_NUM_TERMINALI_LOGICI.
 * Next it sorts dgZone's first band into header groups and sets value lists, styles, captions and
 * shading. It ends by calling RidimensionaColonneZone_40 and installing a HeaderDrawZone draw
 * filter.
 */
#pragma warning disable 108
#pragma warning disable 114

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

using myLib;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using System.ServiceModel.Discovery;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Centrale6
{
    public partial class Living_Zone : Form
    {

        #region Static Byte + 3 segnalatori

        /// <summary>
        /// Rebuilds the zone summary for the current model. It takes no parameters and reads
        /// _Cliente.Modello and _Cliente.Firmware, the _ram tables, the _datiglob string table and
        /// _myMainForm.imageListVarie. Model 0 and model 1 run the same statements. For any other
        /// model the switch matches no case, so no columns or rows are added after the clear, but
        /// the resize call and the new draw filter at the end still run.
        /// </summary>
        private void CreaRiepilogoZone_50()
        {
            // Holds the 0 or 1 taken from bit 7 of sensibilita, which goes into the _UDM_TEMPO
            // cell. It is reset to 0 before each test so that one zone's 1 cannot carry over into
            // the next row.
            byte value = 0;
            // Declared as object so that one variable can hold either an int flag (0 or 1 from bit
            // 7 of durata) or the "-" placeholder. The _UDM_DURATA_SENS column therefore receives
            // mixed ints and strings from row to row.
            object area_tappImp = 0;
            // These are the ref outputs of the device lookup inside the loop. The declaration only
            // initialises ordTerm, so the next statement sets all three to -1. Because they live
            // outside the loop, each iteration begins with whatever the previous lookup wrote.
            Int16 device, ordDevice, ordTerm = -1;
            device = ordDevice = ordTerm = -1;
            // ***********************************
            ultraDataSource1.Rows.Clear();
            // ***********************************
            ultraDataSource1.Band.Key = "RIGHE";
            // ***********************************
            int v_righe;

            // Reused by both cases to hold the "descrizione" header group. Each case assigns it
            // before use.
            UltraGridGroup v_group = null;

            // The two cases differ only in local names. The whole switch block is one C# scope, so
            // names declared in case 0 (durata, sensib, imp, band, grp_ini and so on) cannot be
            // declared again in case 1.
            switch (_Cliente.Modello)
            {
                // Model 0: adds the columns, fills the rows, then lays out dgZone.
                case 0:
                    // colonne
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
                    // _DESCRIZIONE stays editable. It receives the logical description and is
                    // later limited to 16 typed characters.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // Read-only. It receives the physical terminal description, or that
                    // description with "D" appended for a type 3 second row.
                    ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    // Receives Zone.tipo_zona. It is shown later as a drop-down bound to
                    // GetTipoZona.
                    ultraDataSource1.Band.Columns.Add("_TIPO");
                    // Read-only. It receives Terminali.bilanciamento, or "-" for a type 3 second
                    // row.
                    ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    // Receives Zone.cicli unchanged. It is placed in the "ini" group but gets no
                    // style, list, caption or shading in this method.
                    ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    // Read-only. It receives pulse_settings.tipo_terminale, the same value that
                    // selects how durata and sensibilita are decoded below.
                    ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    // Receives durata: the low 7 bits for terminal type 0, the whole byte for type
                    // 2, and "-" otherwise.
                    ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    // Receives area_tappImp, which is bit 7 of durata for terminal type 0 and "-"
                    // otherwise. Its display goes through GetUDMDurataZonaGenerica.
                    ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    // Receives sensib, the low 7 bits of sensibilita for terminal types 0, 1 and
                    // 2.
                    ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // Receives value (bit 7 of sensibilita as 0 or 1). Its display goes through
                    // GetUDMMISE.
                    ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // Receives Zone.impulsi for terminal types 0, 1 and 2, and "-" otherwise.
                    ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    // _AREA1 to _AREA10 receive IsBitSet32 of Zone.Aree for bits 0 to 9 in order,
                    // so _AREA1 is bit 0 and _AREA10 is bit 9.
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
                    // _INTERNA, _AUTOESC, _NON_ESC, _CAMPANELLO and _TEST receive bits 0 to 4 of
                    // Zone.opzioni, in that order.
                    ultraDataSource1.Band.Columns.Add("_INTERNA");
                    ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    ultraDataSource1.Band.Columns.Add("_TEST");
                    // The seven columns from here to _GUASTO receive bits 0 to 6 of Zone.opzioni1
                    // in order. For example, _RAPINA is bit 5 and _GUASTO is bit 6.
                    ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    ultraDataSource1.Band.Columns.Add("_RAPINA");
                    ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // Receives the table index used to read the row: j for a main row and j +
                    // MAX_NUM_TERMINALI_LOGICI for a type 3 second row. It is hidden later and is
                    // not placed in any header group.
                    ultraDataSource1.Band.Columns.Add("_ID");
                    // Added after _ID, so its value is the last array element (bit 2 of
                    // Zone.opzioni2), even though it is shown inside the options group.
                    ultraDataSource1.Band.Columns.Add("_INCENDIO");

                    //*********************
                    // Parametri per Colonne
                    //*********************
                    object durata = "-";
                    // These start as the "-" placeholder. The loop resets them for every terminal,
                    // so a terminal whose decoding branch sets none of them still shows "-".
                    object sensib = "-";
                    object imp = "-";

                    // Prima le Analogiche Configurabili nella Tabella T [0..63]
                    for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); j++) // 50 Condition
                    {
                         // The loop runs j from 0 up to MAX_NUM_TERMINALI_FISICI minus the NVR
                         // zones, minus the IN_AND zones, minus 50 more, so the last physical
                         // slots are never visited here. Only terminal types 0, 2 and 3 get a main
                         // row. Any other type gets no row, no device lookup and no
                         // InizializzaTapparelle call.
                         if ((_ram.Terminali[j].tipo_term == 0) || (_ram.Terminali[j].tipo_term == 2) || (_ram.Terminali[j].tipo_term == 3))
                        {
                            // Resetting all four values here keeps the previous terminal's numbers
                            // out of this row. A tipo_terminale other than 0, 1 or 2 matches none
                            // of the branches below and leaves all four as "-".
                            durata ="-";
                            sensib ="-";
                            imp ="-";
                            area_tappImp = "-";
                            // Type 0 splits durata. Bits 0 to 6 become the number and bit 7
                            // becomes the area_tappImp flag. For example, durata 133 (0x85) gives
                            // durata 5 and area_tappImp 1.
                            if (_ram.pulse_settings[j].tipo_terminale == 0)
                            {
                                // Masking with 127 keeps bits 0 to 6, so the shown value is always
                                // between 0 and 127.
                                durata = (_ram.Zone[j].durata & 127);
                                sensib = (_ram.Zone[j].sensibilita & 127);
                                imp = _ram.Zone[j].impulsi;

                                // The int 0 replaces the "-" set above, so a type 0 row shows a
                                // numeric flag even when bit 7 is clear.
                                area_tappImp = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[j].durata, 7))
                                    area_tappImp = 1;
                            }
                            // Type 1 leaves durata as "-" and decodes only sensibilita and
                            // impulsi. Its area_tappImp stays "-".
                            if (_ram.pulse_settings[j].tipo_terminale == 1)
                            {
                                sensib = (_ram.Zone[j].sensibilita & 127);
                                imp = _ram.Zone[j].impulsi;
                                area_tappImp ="-";
                            }
                            // Type 2 copies durata whole without masking and does not read its bit
                            // 7. A stored 133 is shown as 133 here, where type 0 would show 5.
                            if (_ram.pulse_settings[j].tipo_terminale == 2)
                            {
                                durata =_ram.Zone[j].durata;
                                sensib = (_ram.Zone[j].sensibilita & 127);
                                imp =_ram.Zone[j].impulsi;
                                area_tappImp ="-";
                            }
                            // Bit 7 of sensibilita is read for every included terminal, whatever
                            // its tipo_terminale. For example, sensibilita 200 gives sensib 72 and
                            // value 1.
                            value = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[j].sensibilita, 7))
                                value = 1;
                            // Form
                            ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[j].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione,
                            _ram.Zone[j].tipo_zona,
                            _ram.Terminali[j].bilanciamento,
                            _ram.Zone[j].cicli,
                            _ram.pulse_settings[j].tipo_terminale,
                            durata,
                            area_tappImp,
                            sensib,
                            value,// tipo_tempo
                            imp,
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 0),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 1),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 2),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 3),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 4),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 5),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 6),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 7),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 8),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 9),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 4),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 5),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 6),
                            j,
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni2, 2)
                            });
                            // Taken as the index of the last row of dgZone, on the premise that
                            // the row just added to ultraDataSource1 appears there as the last
                            // row. InizializzaTapparelle receives it as the row to work on.
                            v_righe = dgZone.Rows.Count - 1;

                            // Maps the firmware, the model and the terminal index j to device,
                            // ordDevice and ordTerm through ref. Modello is 0 or 1 in these cases,
                            // so Convert.ToByte cannot overflow.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(j), ref device, ref ordDevice, ref ordTerm);

                            // Called only for main rows, after the lookup, so it receives this
                            // terminal's device triple, its tipo_term and the row index just
                            // computed. A type 3 second row gets no such call.
                            InizializzaTapparelle(device, ordDevice, ordTerm, _ram.Terminali[j].tipo_term, v_righe); //Fisso                            
                        }
                         // This is a separate if, not an else, so a type 3 terminal passes both
                         // tests and adds two rows in a row: its main row, then this one. For
                         // example, with j = 4 this row reads Zone and logici at index 4 +
                         // MAX_NUM_TERMINALI_LOGICI, while the physical description is terminal
                         // 4's with "D" appended.
                         if (_ram.Terminali[j].tipo_term == 3)
                        {
                            // The second row uses the same 36 positions as the main row. It puts
                            // "-" in _BILANCIAMENTO and in every column from _TAPP_IN to _IMPULSI,
                            // and fills the type, cycles, areas and options from the offset zone.
                            // Its hidden _ID holds the offset index, not j.
                            ultraDataSource1.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[j + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                (_ram.Descrizioni.fisici[j].descrizione + "D"),
                                _ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                "-",
                                _ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                (j + general.MAX_NUM_TERMINALI_LOGICI),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
                                });
                        }
                    }                    
                    // Up to ten header lines per column give the group and column captions room to
                    // wrap.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // band and dgZone.DisplayLayout.Bands[0] name the same object. The layout code
                    // below uses both forms, and every column lookup by key depends on the columns
                    // added to ultraDataSource1 above being present in this band.
                    UltraGridBand band = dgZone.DisplayLayout.Bands[0];

                    #region Area Gruppi/PAR

                    // ***************** GRUPPI *****************
                    #region gruppi prima fila
                    v_group = band.Groups.Add("descrizione", "");
                    // Groups are added in display order: "descrizione" and "ini" with blank
                    // captions, then "aree" and "opzioni" with captions from the string table. The
                    // first Add argument is the group key.
                    UltraGridGroup grp_ini = band.Groups.Add("ini", "");
                    // The description group holds the image, the logical description and the
                    // physical description, in that order.
                    v_group.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    v_group.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    v_group.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    // The "ini" group holds the nine configuration columns from _TIPO through
                    // _IMPULSI, in the same order as the row arrays.
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    grp_ini.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                    #endregion

                    // ***************** GRUPPI *****************
                    #region gruppi aree
                    UltraGridGroup grp_aree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // The areas group caption comes from CercaStringa over
                    // _datiglob.StringheGlobali, not from a literal, so it follows the loaded
                    // string set. Its ten columns follow bit order 0 to 9.
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    grp_aree.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    #endregion
                    // ***************** GRUPPI OPZIONI *****************
                    #region gruppi opzioni
                    UltraGridGroup grp_opzioni = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // The options group collects 13 checkbox columns: five from opzioni, seven
                    // from opzioni1 and _INCENDIO from opzioni2. _INCENDIO is placed last here,
                    // although in the data it sits after _ID.
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    grp_opzioni.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);
                    #endregion
                    #endregion

                    // The two unit columns hold the raw 0/1 flags computed above, and these value
                    // lists decide how those stored values are displayed.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    // DropDownList style limits the cell to the entries of its value list, so
                    // _TIPO can only take values that GetTipoZona offers.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    // _BILANCIAMENTO and _TAPP_IN get drop-down lists even though their data
                    // source columns are read-only. A type 3 second row holds "-" in both.
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();
                    

                    // The ten area columns and 13 option columns become checkboxes. Their cells
                    // hold the booleans returned by IsBitSet32 and IsBitSet, so checked means the
                    // matching bit was set.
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

                    // Only these five columns and _DETTAGLIO get captions in this method. _TIPO
                    // and _TAPP_IN use the same first argument, 9303, and differ only in the third
                    // argument (111 and 101).
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                    

                    // Hiding keeps the index in every row while removing it from view.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    // Cambio il colore di sfondo delle colonne dove bisogna digitare il valore numerico
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // The shaded set is exactly the read-only data columns apart from the image
                    // column. A column newly made read-only would need its own line here to match.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Limits typed input to 16 characters. Descriptions loaded into rows are not
                    // cut by this setting.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The image column has an empty caption, so only the icon appears in its
                    // header area.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";

                    // Image style with centered alignment and a hand cursor shows the same first
                    // image of imageListVarie in every row as a clickable-looking cell.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
                    // Leaves the switch. The resize and draw filter below then apply to the grid
                    // just built.
                    break;
                // Model 1 repeats model 0 statement for statement. A change made in one case has
                // to be made in the other to keep both models showing the same grid.
                case 1:
                    
                    // colonne
                    ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
                    // Same 36 columns in the same order as model 0. This case's Rows.Add arrays
                    // also fill them by position.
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

                    //*********************
                    // Parametri per Colonne
                    //*********************
                    durata = "-";
                    // durata, sensib and imp were declared in case 0. Because the switch block
                    // shares one scope, this case only reassigns them, and taking the declarations
                    // out of case 0 would break this section.
                    sensib = "-";
                    imp = "-";

                    // Prima le Analogiche Configurabili nella Tabella T [0..63]
                    for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI - (general.MAX_NUM_ZONE_NVR + general.MAX_NUM_ZONE_IN_AND + 50); j++) // 50 Condition
                    {
                        // Same bound and filter as model 0: the last slots are not visited, and
                        // only terminal types 0, 2 and 3 get a main row and a device lookup.
                        if ((_ram.Terminali[j].tipo_term == 0) || (_ram.Terminali[j].tipo_term == 2) || (_ram.Terminali[j].tipo_term == 3))
                        {
                            // Reset for each terminal, so an unknown tipo_terminale leaves all
                            // four as "-".
                            durata = "-";
                            sensib = "-";
                            imp = "-";
                            area_tappImp = "-";
                            // Type 0: the low 7 bits of durata are shown and bit 7 becomes the 0/1
                            // flag, as in 133 giving 5 and 1.
                            if (_ram.pulse_settings[j].tipo_terminale == 0)
                            {
                                durata = (_ram.Zone[j].durata & 127);
                                sensib = (_ram.Zone[j].sensibilita & 127);
                                imp = _ram.Zone[j].impulsi;

                                area_tappImp = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[j].durata, 7))
                                    area_tappImp = 1;
                            }
                            // Type 1: durata and area_tappImp stay "-", and only sensibilita and
                            // impulsi are decoded.
                            if (_ram.pulse_settings[j].tipo_terminale == 1)
                            {
                                sensib = (_ram.Zone[j].sensibilita & 127);
                                imp = _ram.Zone[j].impulsi;
                                area_tappImp = "-";
                            }
                            // Type 2: durata is taken whole, unmasked, and its bit 7 is not read.
                            if (_ram.pulse_settings[j].tipo_terminale == 2)
                            {
                                durata = _ram.Zone[j].durata;
                                sensib = (_ram.Zone[j].sensibilita & 127);
                                imp = _ram.Zone[j].impulsi;
                                area_tappImp = "-";
                            }
                            // Bit 7 of sensibilita becomes the 0/1 for _UDM_TEMPO. It is reset
                            // before the test for each row.
                            value = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[j].sensibilita, 7))
                                value = 1;
                            // Form
                            ultraDataSource1.Rows.Add(new object[] {
                            _myMainForm.imageListVarie.Images[0],
                            _ram.Descrizioni.logici[j].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione,
                            _ram.Zone[j].tipo_zona,
                            _ram.Terminali[j].bilanciamento,
                            _ram.Zone[j].cicli,
                            _ram.pulse_settings[j].tipo_terminale,
                            durata,
                            area_tappImp,
                            sensib,
                            value,// tipo_tempo
                            imp,
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 0),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 1),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 2),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 3),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 4),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 5),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 6),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 7),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 8),
                            myLib.general.IsBitSet32(_ram.Zone[j].Aree, 9),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 4),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 5),
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni1, 6),
                            j,
                            myLib.general.IsBitSet(_ram.Zone[j].opzioni2, 2)
                            });
                            // Row index for InizializzaTapparelle, read as the last row of dgZone
                            // just after the add.
                            v_righe = dgZone.Rows.Count - 1;

                            // Same ref lookup as model 0. Here Convert.ToByte receives 1.
                            general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), Convert.ToInt16(j), ref device, ref ordDevice, ref ordTerm);

                            // Only main rows are passed to InizializzaTapparelle. The type 3
                            // second row below is not.
                            InizializzaTapparelle(device, ordDevice, ordTerm, _ram.Terminali[j].tipo_term, v_righe); //Fisso                            
                        }
                        // A separate test, so a type 3 terminal gets its main row first and then
                        // this offset row.
                        if (_ram.Terminali[j].tipo_term == 3)
                        {
                            // The offset row puts "-" in the balance and in every column from
                            // _TAPP_IN to _IMPULSI, appends "D" to the physical description and
                            // stores the offset index in _ID.
                            ultraDataSource1.Rows.Add(new object[] {
                                _myMainForm.imageListVarie.Images[0],
                                _ram.Descrizioni.logici[j + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                (_ram.Descrizioni.fisici[j].descrizione + "D"),
                                _ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                "-",
                                _ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                "-",
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                myLib.general.IsBitSet32(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
                                (j + general.MAX_NUM_TERMINALI_LOGICI),
                                myLib.general.IsBitSet(_ram.Zone[j + general.MAX_NUM_TERMINALI_LOGICI].opzioni2, 2)
                                });
                        }
                    }                                        
                    // Gives the grouped headers room to wrap over up to ten lines.
                    dgZone.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // Named band2 because band is already declared in case 0's part of the shared
                    // switch scope. grp_ini2, grp_aree2 and grp_opzioni2 follow the same rule.
                    UltraGridBand band2 = dgZone.DisplayLayout.Bands[0];

                    #region Area Gruppi/PAR

                    // ***************** GRUPPI *****************
                    #region gruppi prima fila
                    v_group = band2.Groups.Add("descrizione", "");
                    // Groups are created in the same order and with the same keys as model 0, so
                    // both models get the same header layout.
                    UltraGridGroup grp_ini2 = band2.Groups.Add("ini", "");
                    // The description group takes the image, the logical description and the
                    // physical description.
                    v_group.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
                    v_group.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    v_group.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    // The nine configuration columns, in row order.
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    grp_ini2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                    #endregion

                    // ***************** GRUPPI *****************
                    #region gruppi aree
                    UltraGridGroup grp_aree2 = band2.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // Ten area checkboxes under a caption from the string table, in bit order 0 to
                    // 9.
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    grp_aree2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    #endregion
                    // ***************** GRUPPI OPZIONI *****************
                    #region gruppi opzioni
                    UltraGridGroup grp_opzioni2 = band2.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // Thirteen option columns, with _INCENDIO last.
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_TEST"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    grp_opzioni2.Columns.Add(dgZone.DisplayLayout.Bands[0].Columns["_INCENDIO"]);
                    #endregion
                    #endregion

                    // Value lists give the displayed text for the raw 0/1 flags stored in the unit
                    // columns.
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    // Drop-down lists limit the type, balance and terminal-type columns to their
                    // value list entries.
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();


                    // Area and option columns show the booleans from the bit tests as checkboxes.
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

                    // Captions are looked up in the global string table. _TIPO and _TAPP_IN share
                    // the first argument 9303 and differ in the third.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);


                    // _ID stays in each row but is hidden from view.
                    dgZone.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    // Cambio il colore di sfondo delle colonne dove bisogna digitare il valore numerico
                    dgZone.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Shading marks the same read-only columns as in model 0, apart from the image
                    // column.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    dgZone.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Typed descriptions are limited to 16 characters. Values loaded into rows are
                    // not cut.
                    dgZone.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The image column header stays blank.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";

                    // The image is centered with a hand cursor, as in model 0.
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Image;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
                    dgZone.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
                    // Ends case 1. No other model value has a case.
                    break;
            }

            // Runs after the switch for every model, including one with no case, and receives the
            // model value so the column sizing can depend on it.
            RidimensionaColonneZone_40(_Cliente.Modello);

            // Each call creates a new HeaderDrawZone from the same _datiglob, _ram and model the
            // rows were read from, and it replaces any draw filter set on dgZone before.
            dgZone.DrawFilter = new HeaderDrawZone(_datiglob, _ram, _Cliente.Modello);
        }
        #endregion
    }
}
