/*
 * Removes, after a Yes/No confirmation, every output link that the object-list grid shows, then
 * rebuilds that list. It also keeps the output grid's option checkboxes consistent and fills that
 * grid's description drop-down. The delete handler branches on ListaScelta. It resets event fields
 * in _ram.evento4, frees dimmer scenario slots in _ram.uscite_dimmer_eventi, or empties macro
 * slots of codes, keys, readers and keyboards and clears the output's bit in a code's out_enable
 * mask. Each row's hidden cells carry the indices that locate its slot, so deletion depends on the
 * column layout the panel builders such as ImpostaPannelloListaScenariUscite write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Infragistics.Win.UltraWinTree;
using myLib;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale6
{
    public partial class Living_Uscite : System.Windows.Forms.Form
    {
        #region "Definizione lista uscite"
        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // index and IDScenario end up holding the last row's values, and the panel is rebuilt
            // from them after the loop, so they live outside it.
            int index = 0;
            int IDScenario = 0;
            int OutPhy;
            // x and j are the byte and bit position in a code's out_enable mask, computed per row
            // in the macro branch from _or_iduscita.
            byte x = 0;
            byte j = 0;

            // The grid holds a single placeholder row when nothing uses the output. That row has
            // no _or_index value (in the macro list, no _TIPO), so a single row is offered for
            // deletion only when it has one.
            if ((GridListaOggetti.Rows.Count > 1 || (GridListaOggetti.Rows.Count == 1 && Convert.ToString(GridListaOggetti.Rows[0].Cells["_or_index"].Value) != ""
                && (ListaScelta != "M" || Convert.ToString(GridListaOggetti.Rows[0].Cells["_TIPO"].Value) != ""))) 
                && (MessageBox.Show(StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                // Event list: cell 3 holds the index into _ram.evento4, cell 4 the physical output
                // address and cell 5 the kind of link, which decides which field of that event is
                // reset.
                if (ListaScelta == "E")
                {
                    // Every grid row is processed; a row whose kind text matches none of the
                    // strings below changes nothing.
                    for (int i = 0; i <= GridListaOggetti.Rows.Count - 1; i++)
                    {
                        index = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_index"].Value);
                        IDScenario = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_iduscita"].Value);
                        OutPhy = Convert.ToInt32(GridListaOggetti.Rows[i].Cells[4].Value);
                        // Positions of the output address inside OutAddrOn or OutAddrOff, used as
                        // the bit to clear in the added-output masks.
                        byte OutPhyOff = 0;
                        byte OutPhyOn = 0;
                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on = 0;
                        }

                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_altra")
                        {
                            // Linear search of OutAddrOn for the row's address; the first matching
                            // position is the bit of output_added_on that belongs to this output,
                            // so clearing it detaches only this output from the event.
                            for (byte k = 0; k <= _ram.OutAddrOn.Length - 1; k++)
                            {
                                if (_ram.OutAddrOn[k] == Convert.ToUInt16(OutPhy))
                                {
                                    OutPhyOn = k;
                                    break;
                                }
                            }
                            // output_added_on is updated through SetBit16, while output_added_off
                            // below goes through SetBit.
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on = myLib.general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_on, OutPhyOn, false);
                        }

                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_dimmer")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_on_dimmer = 0;
                        }
                        // A macro link is removed by zeroing both its type and its parameter.
                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "on_macro")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_type = 0;
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].macro_param = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off = 0;
                        }

                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_altra")
                        {
                            for (byte k = 0; k <= _ram.OutAddrOff.Length - 1; k++)
                            {
                                if (_ram.OutAddrOff[k] == Convert.ToUInt16(OutPhy))
                                {
                                    OutPhyOff = k;
                                    break;
                                }
                            }
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off = myLib.general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].output_added_off, OutPhyOff, false);
                        }

                        if (GridListaOggetti.Rows[i].Cells[5].Value.ToString() == "off_dimmer")
                        {
                            _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[i].Cells[3].Value)].uscita_off_dimmer = 0;
                        }
                    }
                    // The event panel is redrawn from the last row's index and id, so the deleted
                    // links disappear from the list.
                    ImpostaPannelloListaEventi(index, IDScenario);
                }
                else if (ListaScelta == "U")
                {
                    // Dimmer scenario list: _SCENARIO and _uscita_dimming are the scenario index
                    // i1 and slot j written by ImpostaPannelloListaScenariUscite, so together they
                    // address the exact out_dimm_evt entry.
                    for (int i = 0; i <= GridListaOggetti.Rows.Count - 1; i++)
                    {
                        index = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_index"].Value);
                        IDScenario = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_iduscita"].Value);
                        OutPhy = IDScenario;
                        string TmpFw = _Cliente.Firmware.Substring(0, 3);
                        if (TmpFw == "4.0" || TmpFw == "5.0")
                        {
                            // Writing 65535 frees the slot: the listing compares uscita + 1 with a
                            // UInt16 id, and 65535 + 1 = 65536 never equals one, so the slot drops
                            // out of the rebuilt list.
                            _ram.uscite_dimmer_eventi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_SCENARIO"].Value)].out_dimm_evt[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_uscita_dimming"].Value)].uscita = 65535;
                        }
                        else
                        {
                            _ram.uscite_dimmer_eventi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_SCENARIO"].Value)].out_dimm_evt[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_uscita_dimming"].Value)].uscita = 65535;
                        }

                    }
                    // _or_iduscita already holds the id shifted by the panel builder, and passing
                    // it minus one sends it back through that shift unchanged. Example: output 4
                    // was stored as 5, 5 - 1 = 4 is incremented back to 5.
                    ImpostaPannelloListaScenariUscite(index, IDScenario - 1);
                }
                else if (ListaScelta == "M")
                {
                    // Macro list: _TIPO names the kind of owner, _ID its index in Codici, Chiavi,
                    // proxi or tastiere, and _POSIZIONE the key slot where one applies; setting
                    // tipo to 0 empties that macro slot.
                    for (int i = 0; i <= GridListaOggetti.Rows.Count - 1; i++)
                    {
                        index = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_index"].Value);
                        IDScenario = Convert.ToInt16(GridListaOggetti.Rows[i].Cells["_or_iduscita"].Value);
                        OutPhy = IDScenario;
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Codici funzione")
                        {
                            _ram.Codici[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].tasti_funzione[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_POSIZIONE"].Value)].tipo = 0;
                        }

                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Codici generici")
                        {
                            _ram.Codici[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].tasti_generici[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_POSIZIONE"].Value)].tipo = 0;
                        }

                        // Keys have eight separate macro fields, macro_chiave through
                        // macro_chiave7, picked by the digit at the end of the _TIPO text.
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 0")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 1")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave1.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 2")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave2.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 3")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave3.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 4")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave4.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 5")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave5.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 6")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave6.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Chiavi macro 7")
                        {
                            _ram.Chiavi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].macro_chiave7.tipo = 0;
                        }
                        // Readers have four macro fields, mod_ins_rosso, mod_ins_giallo,
                        // mod_ins_verde and mod_ins_blu, picked by the digits 1 to 4.
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Lettori macro 1")
                        {
                            _ram.proxi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].mod_ins_rosso.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Lettori macro 2")
                        {
                            _ram.proxi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].mod_ins_giallo.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Lettori macro 3")
                        {
                            _ram.proxi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].mod_ins_verde.tipo = 0;
                        }
                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Lettori macro 4")
                        {
                            _ram.proxi[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].mod_ins_blu.tipo = 0;
                        }

                        if (GridListaOggetti.Rows[i].Cells["_TIPO"].Value.ToString() == "Tastiere")
                        {
                            _ram.tastiere[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value)].tasti_funzione[Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_POSIZIONE"].Value)].tipo = 0;
                        }


                        // Out is the Codici index whose enable mask is updated below. A row of
                        // type "Abilitazione Codici" matches none of the tipo resets above, so for
                        // it only that mask bit is cleared.
                        int Out = Convert.ToInt32(GridListaOggetti.Rows[i].Cells["_ID"].Value);
                        // Negative ids become a zero-based extra-output number: -1 gives 0, -3
                        // gives 2.
                        if (OutPhy < 0)
                        {
                            OutPhy = OutPhy * -1 - 1;
                            // When FirmwareMaggioreDi(_Cliente, "5.0") holds, extra outputs follow
                            // the zones in the mask at bit MAX_NUM_ZONE + OutPhy. For example,
                            // OutPhy 2 lands in byte (MAX_NUM_ZONE + 2) / 8 at bit (MAX_NUM_ZONE +
                            // 2) % 8.
                            if (myLib.general.FirmwareMaggioreDi(_Cliente, "5.0"))
                            {
                                x = Convert.ToByte((general.MAX_NUM_ZONE + OutPhy) / 8);
                                j = Convert.ToByte((general.MAX_NUM_ZONE + OutPhy) % 8);
                            }
                            else if (OutPhy == 0 ||
                                OutPhy == 1 ||
                                OutPhy == 2)
                            {
                                // Otherwise extra outputs 0 to 2 sit in bits 5 to 7 of the
                                // second-to-last mask byte.
                                x = Convert.ToByte(general.MAX_NUM_MASK_USCITE - 2);
                                j = Convert.ToByte(OutPhy + 5);
                            }
                            else if (OutPhy == 3 ||
                                OutPhy == 4)
                            {
                                // Extra outputs 3 and 4 sit in bits 0 and 1 of the last mask byte.
                                x = Convert.ToByte(general.MAX_NUM_MASK_USCITE - 1);
                                j = Convert.ToByte(OutPhy - 3);
                            }
                        }
                        else
                        {
                            // Positive ids are made one-based and split into byte and bit, which
                            // equals byte id / 8, bit id % 8 of the zero-based id. Example: id 7
                            // gives 8, a multiple of 8, so byte 0, bit 7; id 8 gives 9, so byte 1,
                            // bit 0.
                            OutPhy = OutPhy + 1;
                            if ((OutPhy % 8) == 0)
                            {
                                x = Convert.ToByte((OutPhy / 8) - 1);
                                j = 7;
                            }
                            else
                            {
                                x = Convert.ToByte(OutPhy / 8);
                                j = Convert.ToByte((OutPhy % 8) - 1);
                            }
                        }
                        // The enable bit is cleared in the Codici entry indexed by this row's _ID,
                        // only when the row is a code.
                        if (IsRigaCodice(GridListaOggetti.Rows[i]))
                        {
                            _ram.Codici[Out].out_enable[x] = myLib.general.SetBit(_ram.Codici[Out].out_enable[x], j, false);
                        }
                    }
                    // The macro panel is rebuilt from the last row's index and id.
                    ImpostaPannelloListaMacro(index, IDScenario);
                }
            }
        }


        private void dgUscite_CellChange(object sender, CellEventArgs e)
        {
            // Checking _MONOSTRABILE clears _DIMMER and clears and locks _NO_DISATT; checking
            // _DIMMER clears _USO_FUTURO and _MONOSTRABILE; checking _USO_FUTURO clears _DIMMER.
            // Unchecking _DIMMER or _USO_FUTURO changes nothing.
            if (dgUscite.ActiveCell.Column.Key == "_MONOSTRABILE")
            {
                // Convert.ToBoolean parses text such as "True" or "False"; other text throws
                // FormatException.
                if (Convert.ToBoolean(dgUscite.ActiveCell.Text))
                {
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_DIMMER"].Value = false;
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Value = false;
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
                }
                else
                {
                    // Unchecking _MONOSTRABILE only unlocks _NO_DISATT; its value and the cleared
                    // _DIMMER stay as they are.
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Activation = Activation.AllowEdit;
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_NO_DISATT"].Appearance.BackColor = Color.White;
                }
            }
            else if (dgUscite.ActiveCell.Column.Key == "_DIMMER")
            {
                if (Convert.ToBoolean(dgUscite.ActiveCell.Text))
                {
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_USO_FUTURO"].Value = false;
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_MONOSTRABILE"].Value = false;
                }
            }
            else if (dgUscite.ActiveCell.Column.Key == "_USO_FUTURO")
            {
                if (Convert.ToBoolean(dgUscite.ActiveCell.Text))
                {
                    dgUscite.Rows[e.Cell.Row.Index].Cells["_DIMMER"].Value = false;
                }
            }
        }

        private void dgUscite_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Descriptions loaded from INIMDATA.fdb under the data path become the value list of
            // _DESCRIZIONE, so the cell offers them as choices and Append auto-complete finishes a
            // typed description from the list.
            ValueList dplLista = e.Layout.ValueLists.Add("ValueList");
            ArrayList DESCRIZIONE_ZONEarray = new ArrayList();
            myLib.general.LoadDescrizione_ZONE_USCITE(_datiglob, _datiglob.path_data + "INIMDATA.fdb", 1, ref DESCRIZIONE_ZONEarray);
            foreach (object Stringa in DESCRIZIONE_ZONEarray)
            {
                dplLista.ValueListItems.Add(Stringa);
            }
            e.Layout.Bands[0].Columns["_DESCRIZIONE"].ValueList = dplLista;
            e.Layout.Bands[0].Columns["_DESCRIZIONE"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
        }
        #endregion

        #region "Pannello scenario_uscite"
        private void ImpostaPannelloListaScenariUscite(int index, int IDUscita)
        {

            // Setting the mode here makes the delete handler take the "U" branch for the rows
            // added below.
            ListaScelta = "U";
            pnlListaOggetti.Left = dgUscite.Left;
            // The panel is placed 170 pixels below the top of dgUscite, aligned with its left
            // edge.
            pnlListaOggetti.Top = 190 - 20 + dgUscite.Top;
            pnlListaOggetti.Visible = true;
            lntEliminaTutti.Visible = true;
            int i = index;
            // The data source is cleared and its columns recreated on each call; their order must
            // match the object arrays passed to Rows.Add below, and the grid layout reaches the
            // band through the same key "RIGHE".
            ultraDataSource2.Rows.Clear();
            ultraDataSource2.Band.Key = "RIGHE";
            ultraDataSource2.Band.Columns.Clear();
            ultraDataSource2.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SPUNTA").ReadOnly = DefaultableBoolean.True;
            // Hidden columns carry what the delete handler needs: _SCENARIO and _uscita_dimming
            // locate the out_dimm_evt slot, _or_iduscita and _or_index rebuild the panel.
            ultraDataSource2.Band.Columns.Add("_or_iduscita").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_uscita_dimming").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_SCENARIO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource2.Band.Columns.Add("_or_index").ReadOnly = DefaultableBoolean.True;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9866, _datiglob.StringheGlobali, 124, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0, true);
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_uscita_dimming"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SCENARIO"].Hidden = true;
            GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;

            //Doppia funzione.
            //Con valori positivi diamo l'identificativo diretto della STR.
            //Con valori negativi rappresenta l'identificativo di uscita.
            if (IDUscita < 0)
            {
                // Both forms land on one numbering compared with uscita + 1. A positive id p
                // becomes p + 1, so uscita p matches; a negative id -n becomes MAX_NUM_ZONE + n,
                // so uscita MAX_NUM_ZONE + n - 1 matches.
                IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
            }
            else
            {
                IDUscita++;
            }

            bool trovato = false;
            // Every slot of every dimmer scenario is scanned, so an output used in several slots
            // or scenarios yields one row for each.
            for (int i1 = 0; i1 <= _ram.uscite_dimmer_eventi.Length - 1; i1++)
            {
                for (int j = 0; j <= _ram.uscite_dimmer_eventi[i1].out_dimm_evt.Length - 1; j++)
                {
                    if (_ram.uscite_dimmer_eventi[i1].out_dimm_evt[j].uscita + 1 == Convert.ToUInt16(IDUscita))
                    {
                        trovato = true;
                        // The slot number is shown one-based (j + 1), and the row also stores i1
                        // and j for the delete handler.
                        ultraDataSource2.Rows.Add(new object[] { _ram.uscite_dimmer_eventi[i1].Descrizione + "  -  " + StringheFunct.CercaStringa(30162, _datiglob.StringheGlobali, 100, true) + String.Format(" {0}", j + 1) + "  -  " + StringheFunct.CercaStringa(30162, _datiglob.StringheGlobali, 108, true) + "  " + DecodificazioneUscitaDimming(Convert.ToInt32(_ram.uscite_dimmer_eventi[i1].out_dimm_evt[j].valore)), "", IDUscita, j, i1, i });
                    }
                }
            }

            if (!trovato)
            {
                // Only the description cell of this row is set; its hidden cells stay empty.
                ultraDataSource2.Rows.Add(new object[] { StringheFunct.CercaStringa(30162, _datiglob.StringheGlobali, 101, true) });
            }
        }

        private string DecodificazioneUscitaDimming(int valore)
        {
            string Decod = "";

            // Values 0 to 3 select CercaStringa(9888, ...) entries 100 to 103; any other value
            // returns an empty string, so the description ends with the label alone.
            switch (valore)
            {
                case 0:
                    Decod = StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 100, true);
                    break;
                case 1:
                    Decod = StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 101, true);
                    break;
                case 2:
                    Decod = StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 102, true);
                    break;
                case 3:
                    Decod = StringheFunct.CercaStringa(9888, _datiglob.StringheGlobali, 103, true);
                    break;
            }

            return Decod;
        }

        /// <summary>
        /// True for a macro-list row of a code (function or generic key, or the code's own enable
        /// link), whose _ID names the code whose out_enable mask holds the output.
        /// </summary>
        private static bool IsRigaCodice(UltraGridRow riga)
        {
            string tipo = riga.Cells["_TIPO"].Value.ToString();
            // The comparisons are exact and case-sensitive; every other _TIPO, such as key, reader
            // or keyboard rows, returns false.
            return tipo == "Codici funzione" || tipo == "Codici generici" || tipo == "Abilitazione Codici";
        }
        #endregion
    }
}
