/*
 * Builds the outputs summary grid on this form from the in-memory configuration in _ram. It first
 * clears the rows of ultraDataSource1 and defines twenty columns on it. It then adds one row for
 * each of three fixed outputs, and one row for each physical terminal of type 1 or 2 that
 * isTerminaleNebbiogeno rejects. After each terminal row it runs the shutter and fog-generator
 * initialisers for the matching grid row. Once the rows exist, it groups, styles and captions the
 * dgUscite columns and locks cells per row. Last, it resizes the columns and installs a header
 * draw filter.
 */
using Infragistics.Win.UltraWinTree;
using System;
using System.Windows.Forms;
using System.Drawing;
using myLib;

using Infragistics.Win.UltraWinListView;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale6
{
    public partial class Living_Uscite : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each row's _ID cell holds the source of the row: a negative value for a fixed output and
        /// the terminal index for a terminal. The final loop relies on that value for per-row
        /// locking, and the header draw filter gets _ram. Row values are passed positionally, so
        /// the order of the Columns.Add calls must match the order of the values in both Rows.Add
        /// arrays.
        /// </summary>
        private void CreaRiepilogoUscite_40()
        {
            // udmTempoMono is the value written into the time-unit column of every row, and it stays 0
            // throughout this method.
            byte udmTempoMono = 0;
            ushort pos_logici = 0;
            // These three are declared once for the whole method and passed by ref to the device
            // lookup. Each lookup therefore starts from whatever the previous terminal left in
            // them, and from -1 before the first one.
            short firmware=-1;
            short modellomachera = -1;
            short fw = -1;

            // Only rows are cleared here; the columns are added again just below.
            ultraDataSource1.Rows.Clear();

            ((KeyedSubObjectBase)ultraDataSource1.Band).Key = "RIGHE";
            // The image column and _DESCFISICO are read-only at data-source level, so neither can
            // be edited in the grid whatever the row.
            ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(Image)).ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            ultraDataSource1.Band.Columns.Add("_BUZZER");
            ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            ultraDataSource1.Band.Columns.Add("_DIMMER");
            ultraDataSource1.Band.Columns.Add("_USO_RELE");
            ultraDataSource1.Band.Columns.Add("_DOMOTICA");
            ultraDataSource1.Band.Columns.Add("_ID");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            ultraDataSource1.Band.Columns.Add("_LISTA_MACRO");
            ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI");
            ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI_USCITE");
            ultraDataSource1.Band.Columns.Add("_TIPOLOGIA");


            int NumeroRiga;
            // Only indices 0, 1 and 3 are admitted, so at most three fixed-output rows are added,
            // and none at all if MAX_NUM_USCITE_FISSE is 0.
            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; ++i)
            {
                if (i == 0 || i == 1 || i == 3)
                {
                    // For each admitted index, pos_logici ends up as MAX_NUM_TERMINALI_LOGICI + i.
                    // For example, i = 3 reads VettoreAltreOpzioniUscite at
                    // MAX_NUM_TERMINALI_LOGICI + 3, past the entries indexed by the logical
                    // terminals.
                    switch (i)
                    {
                        case 0:
                            pos_logici = (ushort)general.MAX_NUM_TERMINALI_LOGICI;
                            break;

                        case 1:
                            pos_logici = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 1);
                            break;

                        case 2:
                            pos_logici = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 2);
                            break;

                        case 3:
                            pos_logici = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 3);
                            break;

                        case 4:
                            pos_logici = (ushort)(general.MAX_NUM_TERMINALI_LOGICI + 4);
                            break;
                    }

                    // Bits 0 to 7 of opt_out.opzioni fill the eight columns from _NORM_CHIUSA to
                    // _USO_RELE in order. _DOMOTICA comes from bit 0 of the extra-options vector.
                    // The ID is (i + 1) * -1, so i = 0, 1 and 3 give -1, -2 and -4, which cannot
                    // collide with a terminal index. The output type is read at MAX_NUM_TERMINALI
                    // + i, after the entries used by terminals. The physical description and the
                    // list-button texts are looked up in StringheGlobali by numeric key; for the
                    // description, the second key is 0x69 + i.
                    ultraDataSource1.Rows.Add(new object[]
                    {
                         _myMainForm.imageListVarie.Images[0],
                        _ram.Descrizioni.uscitefisse[i].descrizione,
                        StringheFunct.CercaStringa(0x2466, _datiglob.StringheGlobali, 0x69 + i, true),  
                        _ram.Uscite[i].tempo_mono_300,
                        udmTempoMono,                        
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 0),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 1),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 2),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 3),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 4),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 5),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 6),
                        myLib.general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 7),
                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[pos_logici], 0),
                        (i + 1)*-1,
                         StringheFunct.CercaStringa(0x24B3, _datiglob.StringheGlobali, 100, true),                       
                         StringheFunct.CercaStringa(0x75D2, _datiglob.StringheGlobali, 0x67, true),
                         StringheFunct.CercaStringa(0x7577, _datiglob.StringheGlobali, 0x66, true),
                         StringheFunct.CercaStringa(0x268A, _datiglob.StringheGlobali, 0x7b, true),
                        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + i].tipo_uscita

                    });
                    
                }
            }
            // A terminal gets a row only if tipo_term is 1 or 2 and isTerminaleNebbiogeno returns
            // false for its index. Other terminals are left out of the summary.
            for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; ++i)
            {
                if ((_ram.Terminali[i].tipo_term == 1) || (_ram.Terminali[i].tipo_term == 2))
                { 
                    if (!general.isTerminaleNebbiogeno(i))
                    {
                        udmTempoMono =0;

                        // The same index i selects the logical and physical descriptions, the
                        // terminal data, the extra-options entry and the output type. It is also
                        // stored as the row _ID, which is the value the later loops convert back
                        // into a terminal index.
                        ultraDataSource1.Rows.Add(new object[]
                    {
                         _myMainForm.imageListVarie.Images[0],                        
                        _ram.Descrizioni.logici[i].descrizione ,
                        _ram.Descrizioni.fisici[i].descrizione,
                        _ram.Terminali[i].tempo_mono_300,
                        udmTempoMono,
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 0),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 1),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 2),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 3),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 4),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 5),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 6),
                        myLib.general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 7),
                        myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[i], 0),
                        i,
                        StringheFunct.CercaStringa(0x24B3, _datiglob.StringheGlobali, 100, true),                       
                        StringheFunct.CercaStringa(0x75D2, _datiglob.StringheGlobali, 0x67, true),
                        StringheFunct.CercaStringa(0x7577, _datiglob.StringheGlobali, 0x66, true),
                        StringheFunct.CercaStringa(0x268A, _datiglob.StringheGlobali, 0x7b, true),
                        _ram.tipizzazioni_terminale[i].tipo_uscita  

                    });

                        // The row index is taken as the grid's last row, the one that shows the
                        // row just added to ultraDataSource1 when dgUscite is bound to it. Both
                        // initialisers below receive this index.
                        NumeroRiga = this.dgUscite.Rows.Count - 1;
                        // TAPPARELLE                        
                        general.Trova_Device_OrdDevice_Corrispondente(_Cliente.Firmware, Convert.ToByte(_Cliente.Modello), (short)i, ref firmware, ref modellomachera, ref fw);
                        // The firmware, model and fw values filled by the lookup just above are
                        // passed on together with the terminal type. The lookup itself works from
                        // the customer firmware, the model converted to a byte and the terminal
                        // index.
                        InizializzaTapparelle(firmware, modellomachera, fw, _ram.Terminali[i].tipo_term, NumeroRiga);
                        
                        // NEBBIOGENI
                        InizializzaNebbiogeni(Convert.ToInt16(i), NumeroRiga);
                    }
                }
            }

            
            #region Group Colonne

            // Ten header lines give the long option captions room to wrap.
            dgUscite.DisplayLayout.Bands[0].ColHeaderLines = 10;
            UltraGridBand band = dgUscite.DisplayLayout.Bands[0];
            // The first group has no caption and holds the image, description, physical
            // description, time and unit columns. _ID is placed in neither group.
            UltraGridGroup group = band.Groups.Add("ini", "");
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            group.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);
            // The second group has a caption from the string table and holds every option
            // checkbox, the four list buttons and the type dropdown.
            UltraGridGroup group2 = band.Groups.Add("opzioni", StringheFunct.CercaStringa(0x2355, _datiglob.StringheGlobali, 0, true));
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"]);
            group2.Columns.Add(dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"]);
            #endregion

            //attributi colonne
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
            dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            
            // The boolean cells from IsBitSet are shown as checkboxes, one per option bit.
            dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // Each list column shows as a button whose text is the string placed in the cell when
            // the row was built.
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                       
          

            dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(0x237E, _datiglob.StringheGlobali, 0, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(0x24C1, _datiglob.StringheGlobali, 0, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(0x2461, _datiglob.StringheGlobali, 0, true);
            // This caps the monostable time value at 10000000.
            dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 10000000;
            // The unit dropdown takes its entries from GetUDMMISE. Every row starts with the value
            // 0 in this column.
            dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();

            // All option captions share string key 0x2460 and differ only in the second argument
            // (100, 0x65, 0x66, …), which picks the text for each column.
            dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 100, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x65, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x66, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x67, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6a, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x69, true);
            // _USO_FUTURO is made visible explicitly, while _DOMOTICA and _ID are hidden just
            // below.
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;

            dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6c, true);
            dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6d, true); 
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Header.Caption = StringheFunct.CercaStringa(0x2460, _datiglob.StringheGlobali, 0x6e, true);    
           
            dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Hidden = true;
            dgUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            // User-entered descriptions are limited to 16 characters.
            dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
            // The first column shows the image placed in each row, centred and with a hand cursor.
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;           
            dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].Header.Caption = StringheFunct.CercaStringa(0x759F, _datiglob.StringheGlobali, 100, true);
            // The type dropdown takes its entries from GetTIPOLOGIAOUT, and each row starts with
            // its output type value.
            dgUscite.DisplayLayout.Bands[0].Columns["_TIPOLOGIA"].ValueList = GetTIPOLOGIAOUT();

            // These two list buttons keep an empty header, like the image column.
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI_USCITE"].Header.Caption = "";
            dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_MACRO"].Header.Caption = "";

         

            /// DIMMERZAZIONE
            for (int i = 0; i < dgUscite.Rows.Count; i++)
            {

                // The validity check runs for every row, including the fixed outputs with negative
                // IDs. When it fails, the dimmer and relay-use cells are made non-editable and
                // shaded.
                if (!general.isUscitaDimmerValida(_Cliente.Firmware,_ram,Convert.ToInt32( dgUscite.Rows[i].Cells["_ID"].Value),_Cliente.Modello))
                {
                    dgUscite.Rows[i].Cells["_DIMMER"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
                    dgUscite.Rows[i].Cells["_USO_RELE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
                }

                // A monostable output cannot also use _NO_DISATT. That cell is forced to false and
                // locked so it stays consistent with the monostable flag.
                if (Convert.ToBoolean(dgUscite.Rows[i].Cells["_MONOSTRABILE"].Value))
                {
                    dgUscite.Rows[i].Cells["_NO_DISATT"].Value = false;
                    dgUscite.Rows[i].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
                }

                // scopro se è un nebbiogeno
                if (Convert.ToInt32(this.dgUscite.Rows[i].Cells["_ID"].Value) >= 0 &&  _ram.Terminali[Convert.ToInt32(dgUscite.Rows[i].Cells["_ID"].Value)].tipo_term == 2)
                {
                    // This branch runs only for terminal rows of type 2. Because the _ID >= 0 test
                    // comes first, the && stops fixed-output rows with negative IDs from indexing
                    // _ram.Terminali. For these rows the buzzer and flashing cells are locked and
                    // shaded.
                    dgUscite.Rows[i].Cells["_BUZZER"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_BUZZER"].Appearance.BackColor = Color.LightSteelBlue;
                    dgUscite.Rows[i].Cells["_LAMPEGGIANTE"].Activation = Activation.NoEdit;
                    dgUscite.Rows[i].Cells["_LAMPEGGIANTE"].Appearance.BackColor = Color.LightSteelBlue;
                    
                }
            }


             // Column widths are adjusted only after all captions, styles and visibility settings
             // are in place.
             RidimensionaColonneUscite();

             // The header draw filter receives the global strings and _ram, and replaces any draw
             // filter set earlier on dgUscite.
             dgUscite.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);


        }



    }


}
