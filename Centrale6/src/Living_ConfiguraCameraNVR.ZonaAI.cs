/*
 * Moves data between the shared in-memory configuration held in _ram and the controls of a form
 * that edits an AI zone tied to one camera of one NVR. The fields _NVR, _Camera and _Indice choose
 * which NVR, camera entry and zone every method reads or writes. StructToFormZonaAI fills the
 * controls, and FormToStructZonaAI and FormToStructTelecamera write them back. Check boxes in the
 * option, area and privacy groups carry a bit number in their Tag, which both directions use. The
 * event button passes the zone and camera to the main form through VaiAEvento.
 */
using System;
using System.Windows.Forms;

namespace Centrale6
{
    public partial class Living_ConfiguraCameraNVR : Form
    {
        #region Metodi
        /// <summary>
        /// Writes the area and privacy check boxes into the camera record of this NVR's
        /// programming. That record is found by the configured camera id minus one, so id 1 maps to
        /// telecamere[0] and an id of 0 would give index -1. Controls in the group boxes that are
        /// not check editors are skipped.
        /// </summary>
        private void FormToStructTelecamera()
        {
            // Each area check box sets or clears bit Tag of the 32-bit aree mask. A Tag that does
            // not convert to a byte makes Convert.ToByte throw.
            for (Byte x = 0; x < ugbAreeTelecamera.Controls.Count; x++)
            {
                if (ugbAreeTelecamera.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree = myLib.general.SetBit32(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree, Convert.ToByte(ugbAreeTelecamera.Controls[x].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[x]).Checked);
                }
            }
            // Privacy check boxes set or clear bit Tag of the 16-bit flags word of the same camera
            // record.
            for (Int32 x = 0; x < ugbPrivacyTelecamera.Controls.Count; x++)
            {
                if (ugbPrivacyTelecamera.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].flags = myLib.general.SetBit16(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].flags, Convert.ToByte(ugbPrivacyTelecamera.Controls[x].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbPrivacyTelecamera.Controls[x]).Checked);
                }
            }
        }

        /// <summary>
        /// Loads the zone description, the linked NVR event, the contact ID, the option bits, the
        /// zone type and the cycle count into the controls.
        /// </summary>
        private void StructToFormZonaAI()
        {
            tbDescrZ1.Text = _ram.Descrizioni.logici[_Indice].descrizione.Trim();
            //Controllo se Smart ne ha una configurazione specifica rispetto a quella del NVR
            if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart != null)
            {
                // A single-event entry matches only when its event type is one of the camera's
                // smart ids and its camera id, NVR and zone equal the current ones. Because the
                // text boxes are overwritten on each match, the last matching entry is the one
                // shown.
                for (int x = 0; x < general.MAX_NUM_ZONE_NVR; x++)
                {
                    for (int y = 0; y < _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart.Length; y++)
                    {
                        if (_ram.nvr_prog.nvr_prg_single_event[x].evento.tipo_evento == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[y].id
                            && _ram.nvr_prog.nvr_prg_single_event[x].evento.id_telecamera == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id
                            && _ram.nvr_prog.nvr_prg_single_event[x].nvr == _NVR
                            && _ram.nvr_prog.nvr_prg_single_event[x].zona == _Indice)
                        {
                            tbDescEventoZ1.Text = general.DecodificaEventoSmartNVR(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[y].id, _DatiGlobali);
                            // Event type 60001 alone shows the subtype row. Its text is one of two
                            // global strings, chosen by whether valore_evento is zero; any other
                            // type hides the row.
                            if (_ram.nvr_prog.nvr_prg_single_event[x].evento.tipo_evento == 60001)
                            {
                                this.lblDescSottoTipoZ1.Visible = true;
                                this.tbDescSottoTipoZ1.Visible = true;
                                if (_ram.nvr_prog.nvr_prg_single_event[x].evento.valore_evento == 0)
                                {
                                    this.tbDescSottoTipoZ1.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 197, true);
                                }
                                else { this.tbDescSottoTipoZ1.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 196, true); }
                            }
                            else
                            {
                                this.lblDescSottoTipoZ1.Visible = false;
                                this.tbDescSottoTipoZ1.Visible = false;
                            }
                        }
                    }
                }
            }
            else
            {//ALTRIMENTI CERCO UN EVENTO STANDARD DEL NVR
                // With no smart list, entries are matched by the camera position plus one rather
                // than by the configured ipc id, and the event type itself is decoded for display.
                for (int x = 0; x < general.MAX_NUM_ZONE_NVR; x++)
                {
                    for (int y = 0; y < _ram.nvr_prog.nvr_prg_single_event.Length; y++)
                    {
                        if (_ram.nvr_prog.nvr_prg_single_event[x].evento.id_telecamera == _Camera + 1
                            && _ram.nvr_prog.nvr_prg_single_event[x].nvr == _NVR
                            && _ram.nvr_prog.nvr_prg_single_event[x].zona == _Indice)
                        {
                            tbDescEventoZ1.Text = general.DecodificaEventoSmartNVR(_ram.nvr_prog.nvr_prg_single_event[x].evento.tipo_evento, _DatiGlobali);
                            if (_ram.nvr_prog.nvr_prg_single_event[x].evento.tipo_evento == 60001)
                            {
                                this.lblDescSottoTipoZ1.Visible = true;
                                this.tbDescSottoTipoZ1.Visible = true;
                                if (_ram.nvr_prog.nvr_prg_single_event[x].evento.valore_evento == 0)
                                {
                                    this.tbDescSottoTipoZ1.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 197, true);
                                }
                                else { this.tbDescSottoTipoZ1.Text = myLib.StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 196, true); }
                            }
                            else
                            {
                                this.lblDescSottoTipoZ1.Visible = false;
                                this.tbDescSottoTipoZ1.Visible = false;
                            }
                        }
                    }
                }

            }

            // The contact ID comes from the per-zone vector indexed by _Indice, the same index
            // used for descriptions and zones.
            this.txtContactIDZ1.Text = _ram.VettoreContactIDTerminaliFisici[_Indice].ToString();
            // Tag decides the target bit: Tag below 5 maps to bit Tag of opzioni, Tag 12 maps to
            // bit 2 of opzioni2, and any other Tag from 5 up maps to bit Tag-5 of opzioni1. For
            // example, Tag 7 reads bit 2 of opzioni1.
            for (Byte x = 0; x < GrpOpzioniZ1.Controls.Count; x++)
            {
                if (GrpOpzioniZ1.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    if (Convert.ToByte(GrpOpzioniZ1.Controls[x].Tag) >= 5)
                    {
                        if (Convert.ToByte(GrpOpzioniZ1.Controls[x].Tag) == 12)//sab content tracking
                        {
                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Checked = myLib.general.IsBitSet(_ram.Zone[_Indice].opzioni2, 2);
                        }
                        else
                        {
                            ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Checked = myLib.general.IsBitSet(_ram.Zone[_Indice].opzioni1, Convert.ToByte(Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Tag) - 5));
                        }
                    }
                    else
                    {
                        ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Checked = myLib.general.IsBitSet(_ram.Zone[_Indice].opzioni, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Tag));
                    }
                }
            }
            // The combo value is set straight from the stored zone type byte.
            cmbTipoZ1.Value = _ram.Zone[_Indice].tipo_zona;
            // If assigning the stored cycle count throws, the catch sets the control to its
            // Maximum so loading still completes.
            try
            {
                // 15 means unlimited cycles. The counter is set to 1 and is disabled through the
                // check box's changed handler.
                if (_ram.Zone[_Indice].cicli == 15)
                {
                    uceCicliIllimitatiZ1.Checked = true;
                    nudCicliZ1.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiZ1.Checked = false;
                    nudCicliZ1.Value = _ram.Zone[_Indice].cicli;
                }
            }
            catch { nudCicliZ1.Value = nudCicliZ1.Maximum; }
        }

        /// <summary>
        /// Writes the controls back to _ram only for zones from InizioZoneAI on. The label is still
        /// refreshed afterwards for lower zones.
        /// </summary>
        private void FormToStructZonaAI()
        {
            //Questa maschera può usare solo le zone da InizioZoneAI in poi poichè 'AI' e le propriertà delle 'Zone' sono solo aggiuntive
            if (_Indice >= InizioZoneAI)
            {
                _ram.Descrizioni.logici[_Indice].descrizione = tbDescrZ1.Text.Trim();
                // An empty contact ID is turned into "0", both in the text box and in storage, so
                // the conversion does not fail on empty input. Text that is not numeric or is
                // above 65535 still throws.
                if (this.txtContactIDZ1.Text == "") { this.txtContactIDZ1.Text = "0"; }
                _ram.VettoreContactIDTerminaliFisici[_Indice] = Convert.ToUInt16(txtContactIDZ1.Text);
                //setto le telecamere
                for (int z = 0; z < _ram.nvr_prog.nvr_prg_single_event.Length; z++)
                {
                    // For every single-event entry on this NVR and camera id, the zone that entry
                    // names gets an Aree value built from the camera record's aree mask and the
                    // area check boxes.
                    if (_ram.nvr_prog.nvr_prg_single_event[z].nvr == _NVR && _ram.nvr_prog.nvr_prg_single_event[z].evento.id_telecamera == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id)
                    {
                        for (Byte x = 0; x < ugbAreeTelecamera.Controls.Count; x++)
                        {
                            if (ugbAreeTelecamera.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                            {
                                _ram.Zone[_ram.nvr_prog.nvr_prg_single_event[z].zona].Aree = myLib.general.SetBit32(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree, Convert.ToByte(ugbAreeTelecamera.Controls[x].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[x]).Checked);
                            }
                        }
                    }
                }
                // Uses the same Tag-to-bit mapping as the load path, so a load followed by a save
                // keeps the bits in place.
                for (Byte x = 0; x < GrpOpzioniZ1.Controls.Count; x++)
                {
                    if (GrpOpzioniZ1.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniZ1.Controls[x].Tag) >= 5)
                        {
                            if (Convert.ToByte(GrpOpzioniZ1.Controls[x].Tag) == 12)//sab content tracking
                            {
                                _ram.Zone[_Indice].opzioni2 = myLib.general.SetBit(_ram.Zone[_Indice].opzioni2, 2, ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Checked);
                            }
                            else
                            {
                                _ram.Zone[_Indice].opzioni1 = myLib.general.SetBit(_ram.Zone[_Indice].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniZ1.Controls[x].Tag) - 5), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Checked);
                            }
                        }
                        else
                        {
                            _ram.Zone[_Indice].opzioni = myLib.general.SetBit(_ram.Zone[_Indice].opzioni, Convert.ToByte(GrpOpzioniZ1.Controls[x].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniZ1.Controls[x]).Checked);
                        }
                    }
                }
                _ram.Zone[_Indice].tipo_zona = Convert.ToByte(cmbTipoZ1.Value);
                // Unlimited is saved as the value 15 that the load path recognises. Otherwise the
                // counter value is converted to a byte.
                if (uceCicliIllimitatiZ1.Checked)
                {
                    _ram.Zone[_Indice].cicli = 15;
                }
                else
                {
                    _ram.Zone[_Indice].cicli = Convert.ToByte(nudCicliZ1.Value);
                }
            }

            // Refreshes the displayed name, which may show the description just saved.
            RicaricaNomeLabel();
        }
        #endregion
        #region Eventi
        /// <summary>
        /// The cycle counter can be edited only when unlimited cycles is off.
        /// </summary>
        private void uceCicliIllimitati_CheckedChanged(object sender, EventArgs e)
        {
            nudCicliZ1.Enabled = !uceCicliIllimitatiZ1.Checked;
        }
        #endregion

        #region Metodi

        /// <summary>
        /// An area index counts as existing when it is below MAX_NUM_PARTIZIONI, so an index equal
        /// to that constant returns false.
        /// </summary>
        private bool EsisteArea(Byte indiceArea)
        {
            return indiceArea < general.MAX_NUM_PARTIZIONI;
        }

        /// <summary>
        /// Builds the key as detail-zone and the context as NVR-camera, then asks the main form to
        /// open the EVENTO tab with them. For example, detail 3, zone 12, NVR 0 and camera 2 give
        /// "3-12" and "0-2".
        /// </summary>
        private void VaiAEvento(int dettaglio, bool isDouble)
        {
            string _chiave = "";
            Int16 indice = 0;
            indice = Convert.ToInt16(_Indice);

            _chiave = dettaglio.ToString() + "-" + indice.ToString();
            _myForm.VaiAScheda("EVENTO", _chiave, "", "ZAI", _NVR.ToString() + "-" + _Camera.ToString(), this._sActiveRow);
        }
        #endregion
        #region Eventi su controlli
        /// <summary>
        /// Opens the event tab for the zone alarm detail of the current zone.
        /// </summary>
        private void btnAllarmeZona_Z1_Click(object sender, System.EventArgs e)
        {
            VaiAEvento(general.IDX_ALLARME_ZONA, false);
        }
        #endregion
    }
}
