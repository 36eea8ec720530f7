/*
 * Removes every output and macro link listed in the event grid, once the user confirms. Each grid
 * row names the _ram.evento4 entry it belongs to in cell 3, the output address in cell 4 and the
 * link kind in cell 5. For each row the handler zeroes the matching field, or one bit of an
 * added-outputs mask, and then rebuilds the event panel. The form's Dispose override is also here.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale6
{
    public partial class Living_ScenariUscite : Form
    {
        private void lntEliminaTutti_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Declared outside the loop on purpose: after the loop it holds the _or_index of the
            // last row, and that value is passed to ImpostaPannelloListaEventi.
            Int32 indexconfig = 0;
            Int32 indexUscita = 0;
            // The loop runs only with at least one linked row (the "no events" placeholder has no
            // _IDTEL), a Yes answer to the prompt, and the event list ("E") selected.
            if ((GridListaOggetti.Rows.Count > 0) && (Convert.ToString(GridListaOggetti.Rows[0].Cells["_IDTEL"].Value) != "") && (MessageBox.Show(StringheFunct.CercaStringa(30039, _datiglob.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) && (ListaScelta == "E"))
            {
                for (Int32 NumRiga = 0; NumRiga < GridListaOggetti.Rows.Count; NumRiga++)
                {
                    indexconfig = Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells["_or_index"].Value);
                    Int16 _Scenario = Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells["_or_iduscita"].Value);
                    indexUscita = Convert.ToInt32(GridListaOggetti.Rows[NumRiga].Cells[4].Value);
                    byte bit_capo_o = 0;
                    byte off_capo_o = 0;
                    // Cell 5 is compared against distinct literal tags, so at most one of the
                    // branches below acts on a given row; a row with any other tag changes
                    // nothing.
                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "on")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].uscita_on = 0;
                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "on_altra")
                    {
                        // The position of this output address within OutAddrOn is used as the bit
                        // number in the output_added_on mask. For example, a match at i = 3 makes
                        // bit 3 the target.
                        for (byte i = 0; i < _ram.OutAddrOn.Length; i++)
                        {
                            if (_ram.OutAddrOn[i] == Convert.ToUInt16(indexUscita))
                            {
                                bit_capo_o = i;
                                break;
                            }
                        }
                        // Writes back to output_added_on the result of SetBit16 called with the
                        // bit position found above and false.
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].output_added_on = general.SetBit16(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].output_added_on, bit_capo_o, false);

                    }
                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "on_dimmer")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].uscita_on_dimmer = 0;
                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "on_macro")
                    {
                        // A macro link is removed by zeroing both its type and its parameter.
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].macro_type = 0;
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].macro_param = 0;
                    }


                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "off")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].uscita_off = 0;
                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "off_altra")
                    {
                        // Same search as for the on side, but over OutAddrOff; the result indexes
                        // the output_added_off mask.
                        for (byte i = 0; i < _ram.OutAddrOff.Length; i++)
                        {
                            if (_ram.OutAddrOff[i] == Convert.ToUInt16(indexUscita))
                            {
                                off_capo_o = i;
                                break;
                            }
                        }
                        // The off mask goes through general.SetBit rather than SetBit16, unlike
                        // output_added_on.
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].output_added_off = general.SetBit(_ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].output_added_off, off_capo_o, false);

                    }
                    if (GridListaOggetti.Rows[NumRiga].Cells[5].Value.ToString() == "off_dimmer")
                        _ram.evento4[Convert.ToInt16(GridListaOggetti.Rows[NumRiga].Cells[3].Value)].uscita_off_dimmer = 0;

                }
                // Runs once after all rows are processed, so the panel is rebuilt only a single
                // time.
                ImpostaPannelloListaEventi(indexconfig);
            }
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose; base.Dispose runs on both
            // paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
