/*
 * Fills the outputs grid from the in-memory configuration and lays it out: one row for each fixed
 * output, then one row for each physical terminal whose tipo_term is 1 or 2. Each row splits
 * tempo_mono and the opt_out.opzioni bits into separate cells. The hidden _ID tells the two kinds
 * apart: fixed output riga gets -(riga+1), and a terminal gets its own index. The copy, paste and
 * checkbox handlers read that key back, and its sign matches how CopiaUscite chooses between
 * _ram.Uscite and _ram.Terminali. After the rows are added, the columns are grouped, styled and
 * captioned, cells a row cannot use are disabled, the columns are resized and a header draw filter
 * is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlTypes;
using Infragistics.Win.UltraWinTabControl;
using System.IO.Ports;
using Infragistics.Win.UltraWinDataSource;
using globaldef;

namespace Centrale6
{
    public partial class Living_Uscite : Form
    {
        private void CreaRiepilogoUscite_10_20()
        {
            byte portValue = 0;
            UInt16 indexTerm = 0;
            // Rows are cleared before they are added again, so the grid shows only what _ram holds
            // now.
            ultraDataSource1.Rows.Clear();

            this.ultraDataSource1.Band.Key = "RIGHE";
            // Columns are added in the same order as the values in each row array below, and each
            // value goes into the column at its position. Adding or moving a column therefore
            // means changing both row arrays as well.
            UltraDataColumn col1 = this.ultraDataSource1.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image));
            col1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            UltraDataColumn col2 = this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            UltraDataColumn col3 = this.ultraDataSource1.Band.Columns.Add("_DESCFISICO");
            col3.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            this.ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            this.ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            this.ultraDataSource1.Band.Columns.Add("_BUZZER");
            this.ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            this.ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            this.ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            this.ultraDataSource1.Band.Columns.Add("_DIMMER");
            this.ultraDataSource1.Band.Columns.Add("_USO_RELE");
            this.ultraDataSource1.Band.Columns.Add("_DOMOTICA");
            this.ultraDataSource1.Band.Columns.Add("_ID");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_CODICI");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI");
            for (int riga = 0; riga < general.MAX_NUM_USCITE_FISSE; riga++)
            {
                // Bit 7 of tempo_mono becomes portValue (0 or 1), which fills _UDM_TEMPO_MONO, and
                // the low seven bits, tempo_mono & 127, fill _TEMPO_MONO. For example, a stored
                // 133 has bit 7 set, which gives portValue 1 and a time of 5.
                portValue = 0; if (myLib.general.IsBitSet(_ram.Uscite[riga].tempo_mono, 7)) { portValue = 1; }
                // Fixed output riga reads its extra option bit from VettoreAltreOpzioniUscite at
                // MAX_NUM_TERMINALI_LOGICI + riga, so rows 0 to 4 use the slots that follow the
                // logical terminals.
                switch (riga)
                {
                    case 0:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                    case 3:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 3);
                        break;
                    case 4:
                        indexTerm = System.Convert.ToUInt16(general.MAX_NUM_TERMINALI_LOGICI + 4);
                        break;
                }
                // Option bits 0 to 7 go in order to _NORM_CHIUSA, _MONOSTRABILE, _BUZZER,
                // _LAMPEGGIANTE, _NO_DISATT, _USO_FUTURO, _DIMMER and _USO_RELE, and _DOMOTICA
                // takes bit 0 of the extra options. The _ID (riga+1)*-1 turns row 0 into -1 and
                // row 4 into -5, which CopiaUscite maps back to _ram.Uscite[0] and _ram.Uscite[4].
                // The physical description is entry 103 + riga of string table 9084.
                this.ultraDataSource1.Rows.Add(new object[]
                {
_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.uscitefisse[riga].descrizione,
                            myLib.StringheFunct.CercaStringa(9084, _datiglob.StringheGlobali, 103 + riga, true),
                            _ram.Uscite[riga].tempo_mono & 127, portValue,
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 0),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 1),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 2),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 3),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 4),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 5),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 6),
                            myLib.general.IsBitSet(_ram.Uscite[riga].opt_out.opzioni, 7),
                            myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[indexTerm], 0),
                            (riga+1)*-1,
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                            myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true)
                            });
            }
            for (int riga = 0; riga < general.MAX_NUM_TERMINALI_FISICI; riga++)
            {
                // Only terminals of type 1 or 2 get a row. Their _ID is the terminal index itself,
                // zero or more, and both descriptions come from the logical and physical tables at
                // that same index.
                if (_ram.Terminali[riga].tipo_term == 1 || _ram.Terminali[riga].tipo_term == 2)
                {
                    // Same split as for the fixed outputs: bit 7 becomes the unit value and the
                    // low seven bits the time.
                    portValue = 0; if (myLib.general.IsBitSet(_ram.Terminali[riga].tempo_mono, 7)) { portValue = 1; }
                    this.ultraDataSource1.Rows.Add(new object[]
                    {
_myMainForm.imageListVarie.Images[0],_ram.Descrizioni.logici[riga].descrizione,
                            _ram.Descrizioni.fisici[riga].descrizione,
                                _ram.Terminali[riga].tempo_mono & 127, portValue,
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 0),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 1),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 2),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 3),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 4),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 5),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 6),
                                myLib.general.IsBitSet(_ram.Terminali[riga].opt_out.opzioni, 7),
                                myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[riga], 0),
                                riga,
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                            myLib.StringheFunct.CercaStringa(30071, _datiglob.StringheGlobali, 102, true)
                    });
                }
            }

            // Allows column headers up to ten lines tall.
            this.dgUscite.DisplayLayout.Bands[0].ColHeaderLines = 10;

            UltraGridBand band = this.dgUscite.DisplayLayout.Bands[0];

            //gruppo  per identificazione
            UltraGridGroup ug1 = band.Groups.Add("ini", "");
            // Group "ini" has an empty caption and holds the columns that identify the output:
            // button, descriptions, time and unit.
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            ug1.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);

            //gruppo  per opzioni
            UltraGridGroup ug2 = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            // Group "opzioni" holds the option checkboxes in bit order, followed by the three list
            // columns.
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"]);

            // The three list columns are styled as ComboBoxList below, and each row's text comes
            // from the string table.
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);
            ug2.Columns.Add(this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"]);



            // LightSteelBlue is the shading this method gives to read-only and disabled cells;
            // here it marks the physical description, which col3 already made read-only.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            
            this.dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBoxList;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBoxList;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.ComboBoxList;

            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);

            this.dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = myLib.StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            // The grid limits the time to 125, although the seven stored bits could hold up to
            // 127.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 125;

            // The unit drop-down takes its choices from GetUDMMISE; the cell value is the
            // portValue written for each row.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = (IValueList)GetUDMMISE();

            this.dgUscite.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 103, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DIMMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 108, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_USO_RELE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 109, true);
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 110, true);

            // _ID stays hidden but must stay in the band, because the copy, paste and bulk
            // checkbox handlers read it.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            // Descriptions typed in the grid are limited to 16 characters.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Header.Caption = "";
            // _DETTAGLIO is a button column showing the image from imageListVarie, centred under a
            // hand cursor.
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].Style = ColumnStyle.Button;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.dgUscite.DisplayLayout.Bands[0].Columns["_DETTAGLIO"].CellAppearance.Cursor = Cursors.Hand;




            //disabilito selezione della casella tipo usorele o dimmer
            for (int nriga = 0; nriga < this.dgUscite.Rows.Count; nriga++)
            {
                // For a row whose output isUscitaDimmerValida rejects for this firmware, _ram and
                // model, both _DIMMER and _USO_RELE are disabled. Disabled cells are not
                // AllowEdit, so SelectAll, DeSelectAll and InvertAll skip them.
                if (!general.isUscitaDimmerValida(this._Cliente.Firmware, this._ram, Convert.ToInt32(dgUscite.Rows[nriga].Cells["_ID"].Value),this._Cliente.Modello))
                {
                    this.dgUscite.Rows[nriga].Cells["_DIMMER"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    this.dgUscite.Rows[nriga].Cells["_USO_RELE"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }

                // A monostable output cannot also use _NO_DISATT, so that cell is set to false and
                // locked. Only the grid cell changes here; _ram is not written.
                if (Convert.ToBoolean(dgUscite.Rows[nriga].Cells["_MONOSTRABILE"].Value))
                {
                    this.dgUscite.Rows[nriga].Cells["_NO_DISATT"].Value = false;
                    this.dgUscite.Rows[nriga].Cells["_NO_DISATT"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_NO_DISATT"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }


                // The _ID >= 0 test comes first, so a negative fixed-output key never indexes
                // _ram.Terminali; && stops before the second test. Terminals of type 2 lose the
                // buzzer and flashing options.
                if ((Convert.ToInt32(dgUscite.Rows[nriga].Cells["_ID"].Value) >= 0) &&
                    (_ram.Terminali[Convert.ToInt32(dgUscite.Rows[nriga].Cells["_ID"].Value)].tipo_term == 2))
                {
                    this.dgUscite.Rows[nriga].Cells["_BUZZER"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_BUZZER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    this.dgUscite.Rows[nriga].Cells["_LAMPEGGIANTE"].Activation = Activation.Disabled;
                    this.dgUscite.Rows[nriga].Cells["_LAMPEGGIANTE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }
            }

            // Columns are resized only after every column, group, caption and locked cell is in
            // place.
            RidimensionaColonneUscite();

            // The draw filter gets the same _datiglob and _ram that the rows were built from.
            dgUscite.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
        }

    }
}
