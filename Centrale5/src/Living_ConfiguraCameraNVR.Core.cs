/*
 * Edits one recorder camera, chosen by _NVR and _Camera, in three parts: its area and privacy
 * bits, the analytics zones reached through sixteen clickable labels, and a grid of
 * video-verification associations. Each part pairs a StructToForm method, which copies from the
 * shared _ram model into the controls, with a FormToStruct method that writes back. The write has
 * to run before the indices move, as Label_Click does for _Indice and the previous and next camera
 * buttons do through Living_ConfiguraCameraNVR_FormClosing. _sWhere and _sParWhere hold where the
 * page was opened from, and they decide navigation and which label opens first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using System.Net.Sockets;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using myLib;
using System.Net.NetworkInformation;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms.Layout;
using Infragistics.Win.UltraWinGrid;
using Personal;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_ConfiguraCameraNVR that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_ConfiguraCameraNVR.
    /// </summary>
    public partial class Living_ConfiguraCameraNVR
    {
        /// <summary>
        /// Writes the area and privacy check boxes back into the camera's record in _ram.nvr_prog,
        /// the reverse of StructToFormTelecamera. Each check box sets or clears one bit and leaves
        /// the others as they were, so bits that have no check box survive a save. Unlike the load,
        /// the area loop does not call EsisteArea, so every area box in the group writes its bit.
        /// </summary>
        private void FormToStructTelecamera()
        {
            // Only check boxes are read; other controls in the group box are skipped.
            for (Byte x = 0; x < ugbAreeTelecamera.Controls.Count; x++)
            {
                if (ugbAreeTelecamera.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // The camera's slot is its id minus 1, so camera id 1 maps to telecamere[0];
                    // each area check box sets the bit given by its Tag in the 32-bit area mask.
                    _ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree = myLib.general.SetBit32(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree, Convert.ToByte(ugbAreeTelecamera.Controls[x].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[x]).Checked);
                }
            }
            // ugbPrivacyTelecamera holds two check boxes, with Tags 0 and 1, so only bits 0 and 1
            // of flags are written here. The group is hidden in InitializeComponent, but a hidden
            // box is still read and writes whatever state it holds.
            for (Int32 x = 0; x < ugbPrivacyTelecamera.Controls.Count; x++)
            {
                if (ugbPrivacyTelecamera.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // Privacy flags are a 16-bit mask, so a Tag above 15 falls outside it.
                    _ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].flags = myLib.general.SetBit16(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].flags, Convert.ToByte(ugbPrivacyTelecamera.Controls[x].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbPrivacyTelecamera.Controls[x]).Checked);
                }
            }
        }

        /// <summary>
        /// Loads the zone at _Indice into the analytics panel: its description, the event text
        /// linked to it, contact ID, option bits, zone type and alarm cycles. Label_Click calls it
        /// right after _Indice is set. The event text comes from nvr_prog records that match on
        /// recorder, zone and camera. When the camera has a smart list, that list decides which
        /// event types count.
        /// </summary>
        private void StructToFormZonaAI()
        {
            // Trimmed for display. FormToStructZonaAI trims again on save, so trailing spaces
            // stored in the model are dropped once the zone has been saved.
            tbDescrZ1.Text = _ram.Descrizioni.logici[_Indice].descrizione.Trim();
            //Controllo se Smart ne ha una configurazione specifica rispetto a quella del NVR
            if (_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart != null)
            {
                // Only the first MAX_NUM_ZONE_NVR records of nvr_prg_single_event are scanned, not
                // the whole array as in ControlloZoneAIPresenti. If no record matches,
                // tbDescEventoZ1 and the sub-type row keep whatever the previously shown zone left
                // in them.
                for (int x = 0; x < general.MAX_NUM_ZONE_NVR; x++)
                {
                    for (int y = 0; y < _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart.Length; y++)
                    {
                        // If more than one event matches, the last match found decides the text
                        // and sub-type shown.
                        if (_ram.nvr_prog.nvr_prg_single_event[x].evento.tipo_evento == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[y].id
                            && _ram.nvr_prog.nvr_prg_single_event[x].evento.id_telecamera == _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id
                            && _ram.nvr_prog.nvr_prg_single_event[x].nvr == _NVR
                            && _ram.nvr_prog.nvr_prg_single_event[x].zona == _Indice)
                        {
                            // At this point the smart id equals the record's tipo_evento, so
                            // decoding either one gives the same text.
                            tbDescEventoZ1.Text = general.DecodificaEventoSmartNVR(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].smart[y].id, _DatiGlobali);
                            // Only event type 60001 has a sub-type; it is shown as one of two
                            // strings depending on whether valore_evento is zero.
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
                                // Any other event type hides the sub-type row so no stale text
                                // from an earlier match stays visible.
                                this.lblDescSottoTipoZ1.Visible = false;
                                this.tbDescSottoTipoZ1.Visible = false;
                            }
                        }
                    }
                }
            }
            else
            {//ALTRIMENTI CERCO UN EVENTO STANDARD DEL NVR
                for (int x = 0; x < general.MAX_NUM_ZONE_NVR; x++)
                {
                    for (int y = 0; y < _ram.nvr_prog.nvr_prg_single_event.Length; y++)
                    {
                        // The standard path identifies the camera by its position plus one, not by
                        // the id stored in the recorder configuration.
                        if (_ram.nvr_prog.nvr_prg_single_event[x].evento.id_telecamera == _Camera + 1
                            && _ram.nvr_prog.nvr_prg_single_event[x].nvr == _NVR
                            && _ram.nvr_prog.nvr_prg_single_event[x].zona == _Indice)
                        {
                            // Without a smart list, the event type is taken from the record
                            // itself. The match does not test the event type, so any event of this
                            // camera on this zone and recorder qualifies.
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

            // The contact ID is shown as a plain number; an unset entry shows as 0.
            this.txtContactIDZ1.Text = _ram.VettoreContactIDTerminaliFisici[_Indice].ToString();
            // Of the four option boxes laid out in InitializeComponent, Tags 0 and 3 read bits 0
            // and 3 of opzioni, while Tags 7 and 8 read bits 2 and 3 of opzioni1.
            for (Byte x = 0; x < GrpOpzioniZ1.Controls.Count; x++)
            {
                if (GrpOpzioniZ1.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // Tags 5 and up address opzioni1 at bit Tag minus 5, so tag 7 reads bit 2; tag
                    // 12 is the exception and maps to bit 2 of opzioni2.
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
            // The zone type is assigned as the combo value, so it selects the list item whose
            // value equals the stored byte.
            cmbTipoZ1.Value = _ram.Zone[_Indice].tipo_zona;
            // InitializeComponent limits nudCicliZ1 to values from 1 to 14, and a NumericUpDown
            // throws when it is given a value outside that range. A stored 0, or any value from 16
            // up, therefore lands in the catch, which shows 14. By then the unlimited box has
            // already been cleared. For example, cicli 0 shows as 14 cycles.
            try
            {
                // A stored cycle count of 15 means unlimited cycles, so the numeric box shows 1
                // and the unlimited check is set instead of showing 15.
                if (_ram.Zone[_Indice].cicli == 15)
                {
                    // Setting Checked raises CheckedChanged when the state actually changes, and
                    // uceCicliIllimitati_CheckedChanged then disables nudCicliZ1. When the state
                    // does not change, the box keeps its previous enabled state.
                    uceCicliIllimitatiZ1.Checked = true;
                    // 1 is the box's Minimum, so this assignment cannot throw.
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
        /// Writes the analytics panel back into the zone at _Indice and then refreshes that zone's
        /// label. Label_Click calls it before moving _Indice, so here _Indice still names the zone
        /// being left. Below InizioZoneAI nothing is written, but the label refresh still runs.
        /// </summary>
        private void FormToStructZonaAI()
        {
            //Questa maschera può usare solo le zone da InizioZoneAI in poi poichè 'AI' e le propriertà delle 'Zone' sono solo aggiuntive
            if (_Indice >= InizioZoneAI)
            {
                // tbDescrZ1 has MaxLength 16 in InitializeComponent, so a typed description is at
                // most 16 characters.
                _ram.Descrizioni.logici[_Indice].descrizione = tbDescrZ1.Text.Trim();
                // An empty box is replaced by "0" before conversion, so Convert.ToUInt16 does not
                // throw on an empty string; non-numeric text or values above 65535 still throw.
                if (this.txtContactIDZ1.Text == "") { this.txtContactIDZ1.Text = "0"; }
                // txtContactIDZ1 has MaxLength 3, so a typed number is at most 999 and fits the
                // UInt16 slot. Letters still make this conversion throw, and with no catch in this
                // method the exception skips everything below, including the label refresh.
                _ram.VettoreContactIDTerminaliFisici[_Indice] = Convert.ToUInt16(txtContactIDZ1.Text);
                //setto le telecamere
                for (int z = 0; z < _ram.nvr_prog.nvr_prg_single_event.Length; z++)
                {
                    // Every event of this recorder and camera is visited, so each zone linked to
                    // the camera gets its areas updated, not only the zone shown here.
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
                // The options are saved after the areas. The two loops write different fields, so
                // swapping them would not change the result.
                for (Byte x = 0; x < GrpOpzioniZ1.Controls.Count; x++)
                {
                    if (GrpOpzioniZ1.Controls[x] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    {
                        // Same tag split as on load: tags below 5 are bits of opzioni, tags 5 and
                        // up are bits of opzioni1 at Tag minus 5, and tag 12 goes to bit 2 of
                        // opzioni2.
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
                // Convert.ToByte turns a null Value into 0, so a combo with nothing selected saves
                // type 0.
                _ram.Zone[_Indice].tipo_zona = Convert.ToByte(cmbTipoZ1.Value);
                if (uceCicliIllimitatiZ1.Checked)
                {
                    // Unlimited is saved as the value 15, so a typed count cannot also mean
                    // unlimited on reload.
                    _ram.Zone[_Indice].cicli = 15;
                }
                else
                {
                    // nudCicliZ1.Value is a decimal from 1 to 14, so this conversion stays in byte
                    // range and never produces the reserved value 15.
                    _ram.Zone[_Indice].cicli = Convert.ToByte(nudCicliZ1.Value);
                }
            }

            // RicaricaNomeLabel reads _Indice, so the label that gets new text is the zone just
            // saved, not the one Label_Click is about to load.
            RicaricaNomeLabel();
        }
        /// <summary>
        /// InitializeComponent wires this to uceCicliIllimitatiZ1.CheckedChanged, so it also runs
        /// when StructToFormZonaAI sets Checked while loading a zone. DisabilitaControlliZonaAI and
        /// AbilitaControlliZonaAI test the same box before they touch nudCicliZ1, so the count box
        /// follows the same rule in both places.
        /// </summary>
        private void uceCicliIllimitati_CheckedChanged(object sender, EventArgs e)
        {
            // The count box is usable only when cycles are limited, matching how the value 15 is
            // saved.
            nudCicliZ1.Enabled = !uceCicliIllimitatiZ1.Checked;
        }


        /// <summary>
        /// StructToFormTelecamera calls it to skip area boxes. The area check boxes carry Tags 0 to
        /// 29, so if MAX_NUM_PARTIZIONI is lower, the boxes above it keep their state when a camera
        /// is loaded.
        /// </summary>
        private bool EsisteArea(Byte indiceArea)
        {
            // Area indexes are zero-based, so valid values run from 0 to MAX_NUM_PARTIZIONI minus
            // 1.
            return indiceArea < general.MAX_NUM_PARTIZIONI;
        }

        /// <summary>
        /// btnAllarmeZona_Z1_Click calls it with IDX_ALLARME_ZONA as the detail. The zone part
        /// comes from _Indice, so the key always names the zone that Label_Click loaded last.
        /// </summary>
        private void VaiAEvento(int dettaglio, bool isDouble)
        {
            string _chiave = "";
            Int16 indice = 0;
            // Label_Click stores _Indice from a UInt16, so an index above 32767 overflows Int16
            // here and throws.
            indice = Convert.ToInt16(_Indice);

            // The event key is the detail index and the zone index joined by a dash; for example
            // detail 3 on zone 40 gives "3-40".
            _chiave = dettaglio.ToString() + "-" + indice.ToString();
            // The recorder and camera are passed as "recorder-camera", for example "0-2", so the
            // event page can return to this camera.
            _myForm.VaiAScheda("EVENTO", _chiave, "", "ZAI", _NVR.ToString() + "-" + _Camera.ToString(), this._sActiveRow);
        }
        /// <summary>
        /// DisabilitaControlliZonaAI disables btnAllarmeZona_Z1 and AbilitaControlliZonaAI enables
        /// it, so whether this handler can be reached follows the tipo_term of the shown zone.
        /// </summary>
        private void btnAllarmeZona_Z1_Click(object sender, System.EventArgs e)
        {
            // The alarm button opens the zone alarm event for this zone.
            VaiAEvento(general.IDX_ALLARME_ZONA, false);
        }
        /// <summary>
        /// Click handler for the sixteen zone labels, driven only by the sender's Tag, which has
        /// the form "position-zone" with both parts integers. It highlights the clicked label and,
        /// for analytics zones, saves the zone being left, loads the clicked one and sets which of
        /// its controls are enabled.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            // The part of the Tag before '-' picks which of the sixteen labels to highlight: case
            // n highlights ultraLabel(n+1). This parse sits outside the try block, so a null Tag
            // or a first part that is not an integer raises out of the click handler. A number
            // outside 0–15 matches no case and leaves every label colour as it was, but the zone
            // handling below still runs.
            switch (Convert.ToInt32(((UltraLabel)sender).Tag.ToString().Split('-')[0]))
            {
                // Every case follows the same pattern. The chosen label gets back colour RGB(116,
                // 147, 204) and all fifteen others get white, so exactly one label appears
                // selected. A seventeenth label would need a new case and a reset line in every
                // existing case.
                case 0:
                    // The highlight colour is the same RGB value in every case, so changing it
                    // means editing all sixteen cases.
                    ultraLabel1.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    // White text pairs with the selected back colour. Every other label is reset
                    // to black, so the label highlighted before this click loses both of its
                    // colours.
                    ultraLabel1.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // Case numbers follow panel order. ultraLabel1 to ultraLabel16 are added to
                // flowLayoutPanel1 in that order, and both InitializeComponent and
                // PulizaDelleLabels give the label at index n a Tag that starts with n, so case 1
                // is ultraLabel2.
                case 1:
                    ultraLabel2.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel2.Appearance.ForeColor = Color.White;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 2:
                    ultraLabel3.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel3.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 3:
                    ultraLabel4.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel4.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // The reset lines are not in label order here, with ultraLabel1 coming after
                // ultraLabel4. Each case still sets every label once for back colour and once for
                // text colour, so the order has no effect.
                case 4:
                    ultraLabel5.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel5.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 5:
                    ultraLabel6.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel6.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // In InitializeComponent's layout ultraLabel7 starts the second row of six.
                // flowLayoutPanel1 places only visible labels, though, so where it appears depends
                // on how many labels before it are shown.
                case 6:
                    ultraLabel7.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel7.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 7:
                    ultraLabel8.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel8.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 8:
                    ultraLabel9.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel9.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 9:
                    ultraLabel10.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel10.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 10:
                    ultraLabel11.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel11.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 11:
                    ultraLabel12.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel12.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 12:
                    ultraLabel13.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel13.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 13:
                    ultraLabel14.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel14.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                case 14:
                    ultraLabel15.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel16.Appearance.BackColor = Color.White;

                    ultraLabel15.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel16.Appearance.ForeColor = Color.Black;
                    break;
                // ultraLabel16 is the last label in flowLayoutPanel1, so 15 is the highest
                // position that a Tag written by PulizaDelleLabels can carry.
                case 15:
                    ultraLabel16.Appearance.BackColor = Color.FromArgb(116, 147, 204);
                    ultraLabel2.Appearance.BackColor = Color.White;
                    ultraLabel3.Appearance.BackColor = Color.White;
                    ultraLabel4.Appearance.BackColor = Color.White;
                    ultraLabel1.Appearance.BackColor = Color.White;
                    ultraLabel5.Appearance.BackColor = Color.White;
                    ultraLabel6.Appearance.BackColor = Color.White;
                    ultraLabel7.Appearance.BackColor = Color.White;
                    ultraLabel8.Appearance.BackColor = Color.White;
                    ultraLabel9.Appearance.BackColor = Color.White;
                    ultraLabel10.Appearance.BackColor = Color.White;
                    ultraLabel11.Appearance.BackColor = Color.White;
                    ultraLabel12.Appearance.BackColor = Color.White;
                    ultraLabel13.Appearance.BackColor = Color.White;
                    ultraLabel14.Appearance.BackColor = Color.White;
                    ultraLabel15.Appearance.BackColor = Color.White;

                    ultraLabel16.Appearance.ForeColor = Color.White;
                    ultraLabel2.Appearance.ForeColor = Color.Black;
                    ultraLabel3.Appearance.ForeColor = Color.Black;
                    ultraLabel4.Appearance.ForeColor = Color.Black;
                    ultraLabel1.Appearance.ForeColor = Color.Black;
                    ultraLabel5.Appearance.ForeColor = Color.Black;
                    ultraLabel6.Appearance.ForeColor = Color.Black;
                    ultraLabel7.Appearance.ForeColor = Color.Black;
                    ultraLabel8.Appearance.ForeColor = Color.Black;
                    ultraLabel9.Appearance.ForeColor = Color.Black;
                    ultraLabel10.Appearance.ForeColor = Color.Black;
                    ultraLabel11.Appearance.ForeColor = Color.Black;
                    ultraLabel12.Appearance.ForeColor = Color.Black;
                    ultraLabel13.Appearance.ForeColor = Color.Black;
                    ultraLabel14.Appearance.ForeColor = Color.Black;
                    ultraLabel15.Appearance.ForeColor = Color.Black;
                    break;
            }

            // Everything from here on is wrapped in an empty catch. A failure while parsing the
            // zone index, saving, loading or looking up the terminal ends the click silently, and
            // the steps that already ran stay in effect.
            try
            {
                // The part after '-' is the zone index and is independent of the label position
                // before it. For example, tag "3-20" highlights ultraLabel4 and, when 20 is at
                // least InizioZoneAI, loads zone 20 into the analytics panel. Lower indices change
                // only the highlight: the panel is neither hidden nor saved, so if it was open it
                // keeps showing the last analytics zone. A tag without a '-' or with a non-numeric
                // second part throws here, and the empty catch turns the click into a
                // highlight-only change.
                if (Convert.ToInt32(((UltraLabel)sender).Tag.ToString().Split('-')[1]) >= InizioZoneAI)
                {
                    // A hidden panel has not been loaded with any zone yet, so the first analytics
                    // click only shows it and skips the save. Saving at that point would write
                    // whatever the controls hold into the zone at the current _Indice.
                    if (!pnlZonaAi.Visible)
                    {
                        // pnlZonaAi starts hidden in InitializeComponent, so the first analytics
                        // click is what makes it visible.
                        pnlZonaAi.Visible = true;
                    }
                    else
                    {
                        // Saves the panel into the zone still held in _Indice, so this call has to
                        // run before _Indice is reassigned below. If it ran after that line, the
                        // edits of the zone being left would be written into the newly clicked
                        // zone. Clicking the label of the zone already shown saves it and then
                        // reloads the same values.
                        FormToStructZonaAI();
                    }

                    // The same tag part is parsed again, this time as UInt16. A value above 65535
                    // passes the Int32 test above but makes this conversion throw into the empty
                    // catch. In that case the previous zone has already been saved, while _Indice
                    // and the form stay on it.
                    _Indice = Convert.ToUInt16(((UltraLabel)sender).Tag.ToString().Split('-')[1]);

                    // Must follow the assignment of _Indice, so that the controls are filled from
                    // the clicked zone and not from the one just saved.
                    StructToFormZonaAI();

                    // Only terminal types 10 and 0 change the controls. For any other tipo_term
                    // the controls keep the enabled state left by the previously shown zone. If
                    // this lookup throws, the catch below leaves the panel showing the new zone
                    // with that older enabled state.
                    if (_ram.Terminali[_Indice].tipo_term == 10)
                    {
                        // Type 10 is the value btnDisabilitaZonaAi_Z1_Click stores. A zone
                        // disabled earlier therefore opens with its controls greyed out, and the
                        // enable button is offered unless _sWhere is "E".
                        DisabilitaControlliZonaAI();
                    }
                    else if (_ram.Terminali[_Indice].tipo_term == 0)
                    {
                        // Enabling is done explicitly because a zone shown earlier with type 10
                        // leaves the controls disabled, and loading a new zone does not reset that
                        // here.
                        AbilitaControlliZonaAI();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Refreshes the text of the label that shows zone _Indice from its stored description. The
        /// Visible test comes before the Tag parse, and &amp;&amp; stops at the first false, so
        /// hidden labels are never parsed. This matters because they may still carry the bare "n-"
        /// Tag left by PulizaDelleLabels.
        /// </summary>
        private void RicaricaNomeLabel()
        {
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                // Tags have the form "<position>-<zone index>"; the part after the dash is
                // compared with _Indice, so a label whose tag has nothing after the dash will
                // throw when converted.
                if (flowLayoutPanel1.Controls[i].Visible && Convert.ToUInt16(flowLayoutPanel1.Controls[i].Tag.ToString().Split('-')[1]) == _Indice)
                {
                    // The comparison uses the untrimmed description but the assignment trims it,
                    // so a description with trailing spaces is rewritten on every call.
                    if (flowLayoutPanel1.Controls[i].Text.ToString() != _ram.Descrizioni.logici[_Indice].descrizione)
                    {
                        flowLayoutPanel1.Controls[i].Text = _ram.Descrizioni.logici[_Indice].descrizione.Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Resets every label to the hidden, empty state. The tag keeps only "&lt;position&gt;-" so
        /// RicaricaNomeLabel and SelezionaZonaAI can still split it until a zone index is appended.
        /// </summary>
        private void PulizaDelleLabels()
        {
            countZoneAI = 0;

            // Goes through every control in flowLayoutPanel1, hidden or not, so all sixteen labels
            // lose their text and their zone.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                // The cast throws InvalidCastException if the panel ever holds anything other than
                // an UltraLabel.
                Control c = (Infragistics.Win.Misc.UltraLabel)flowLayoutPanel1.Controls[i];
                c.Visible = false;
                c.Text = "";
                // The part before the dash is the panel index, the same number Label_Click
                // switches on to pick the label to highlight.
                c.Tag = i.ToString() + "-";
                // This sits inside the loop, so pnlInfo is shown only when the panel has at least
                // one label. With sixteen labels it is simply set sixteen times.
                pnlInfo.Visible = true;
            }
        }

        /// <summary>
        /// Picks the label to open: the last visible label when the caller is "NVR" or "T", or the
        /// label whose zone index matches the one in _sParWhere when _sWhere is "E". Only the first
        /// match is clicked.
        /// </summary>
        private void SelezionaZonaAI()
        {
            // Starts as null. If no label is visible it stays null, no label is clicked, and
            // pnlZonaAi keeps its current state.
            Control Selected = null;

            // foreach keeps overwriting Selected, so it ends on the last visible label in panel
            // order. For example, with labels 0, 1 and 2 visible, label 2 is chosen.
            foreach (Control c in flowLayoutPanel1.Controls)
            {
                if (c.Visible == true)
                {
                    Selected = c;
                }
            }

            // The second pass walks the panel again in index order and stops at the first label
            // that fits. It clicks that label through Label_Click, so highlighting and loading
            // happen as they would for a mouse click.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++)
            {
                Infragistics.Win.Misc.UltraLabel c = (Infragistics.Win.Misc.UltraLabel)flowLayoutPanel1.Controls[i];
                if (_sParWhere == "NVR" || _sParWhere == "T")
                {
                    // Tags are compared as object references here, which works only because
                    // Selected is taken from the same Controls collection.
                    if (Selected != null && c.Tag == Selected.Tag)
                    {
                        // Label_Click never reads its EventArgs, so passing null is enough.
                        Label_Click(c, null);
                        return;
                    }
                }
                else if (_sWhere == "E")
                {
                    // _sParWhere must also have the "<something>-<zone index>" form here, or
                    // indexing [1] throws.
                    if (c.Tag.ToString().Split('-')[1] == _sParWhere.Split('-')[1])
                    {
                        // The zone parts are compared as text, so "07" and "7" would not match
                        // even though they name the same zone.
                        Label_Click(c, null);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the set of analytics events already programmed on the recorders, keyed by
        /// (recorder, camera, event type, event value). A record whose nvr is 255 counts as an
        /// empty slot.
        /// </summary>
        private void ControlloZoneAIPresenti()
        {
            // Emptied first, so the set holds only records present in _ram when this runs. If the
            // scan stops early, the set is partial, but it never mixes in entries from an earlier
            // run.
            ZoneAIPresenti.Clear();
            try
            {
                //tuple 1: nvr_id, tuple 2: canale, tuple 3: tipoEvento, tuple 4: valoreEvento
                Tuple<byte, byte, UInt16, byte> t;
                // The whole array is scanned here, while StructToFormZonaAI looks only at the
                // first MAX_NUM_ZONE_NVR records.
                for (int i = 0; i < _ram.nvr_prog.nvr_prg_single_event.Length; i++)
                {
                    if (_ram.nvr_prog.nvr_prg_single_event[i].nvr != 255)
                    {
                        // The key leaves out zona, and Tuple compares its four parts by value, so
                        // two records that differ only in their zone produce the same key.
                        t = Tuple.Create<byte, byte, UInt16, byte>(_ram.nvr_prog.nvr_prg_single_event[i].nvr, 
                                      _ram.nvr_prog.nvr_prg_single_event[i].evento.id_telecamera, 
                                      _ram.nvr_prog.nvr_prg_single_event[i].evento.tipo_evento, 
                                      _ram.nvr_prog.nvr_prg_single_event[i].evento.valore_evento);
                        // Dictionary.Add throws on a duplicate key. The empty catch then ends the
                        // scan early, so records after the first duplicate are missing from the
                        // set.
                        ZoneAIPresenti.Add(t, true);
                    }
                }
            }
            catch{}
        }

        //Z1
        private void btnDisabilitaZonaAi_Z1_Click(object sender, EventArgs e)
        {
            // Disabling an analytics zone first removes it from every AND group, then marks it not
            // enabled and wipes its own alarm and exclusion events.
            try
            {
                // Each AND group holds a list of event ids. An id of MAX_NUM_EVENTI or more marks
                // an empty slot.
                for (int a = 0; a < general.MAX_NUM_ZONE_IN_AND; a++)
                {
                    // Reset for each group, so a count never carries over from one group into the
                    // next.
                    int cont_evento = 0;
                    for (int i = 0; i < _ram.zone_in_and[a].eventi.Length; i++)
                    {
                        if (_ram.zone_in_and[a].eventi[i] < general.MAX_NUM_EVENTI)
                        {
                            short LBound = 0;
                            short UBound = 0;
                            // DeterminaGruppoEvento finds the group of the event id, and
                            // DeterminaLUBound fills that group's bounds through ref. Each event
                            // in a group can therefore belong to a different event group with its
                            // own lower bound.
                            general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.zone_in_and[a].eventi[i]), ref LBound, ref UBound);
                            // The event id minus the lower bound of its group gives the zone
                            // index. For example, with LBound 2000 an id of 2012 refers to zone
                            // 12.
                            if (_ram.zone_in_and[a].eventi[i] - LBound == _Indice)
                            {
                                // 65535 frees the slot. attivazione is set back to 1 alongside it.
                                _ram.zone_in_and[a].eventi[i] = 65535;
                                _ram.zone_in_and[a].attivazione[i] = 1;
                            }

                            //implementa controllo zone tra in AND
                            if (_ram.zone_in_and[a].eventi[i] < general.MAX_NUM_EVENTI)
                            {
                                // This counts the events still left in the group after the removal
                                // above.
                                cont_evento++;
                            }

                            
                        }
                    }
                    //se cont_evento < 2 non può rimanere in zona_AND, quindi la svuoto
                    if (cont_evento < 2 && cont_evento > 0)
                    {
                        // An AND group needs at least two zones. If exactly one is left, the group
                        // is emptied. A group already at zero is left as it is.
                        general.PulisciZoneInAND(ref _ram, _cliente, _DatiGlobali, a);

                        //rimuovi anche la zona in stato
                        _ram.Terminali[a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND)].tipo_term = 4; // zona non abilitata
                        // The AND groups map onto the last MAX_NUM_ZONE_IN_AND zone slots, so
                        // group a is terminal a + (MAX_NUM_ZONE - MAX_NUM_ZONE_IN_AND). That
                        // terminal is set to type 4 and its logical name reset to the physical
                        // one.
                        _ram.Descrizioni.logici[a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND)].descrizione = _ram.Descrizioni.fisici[a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND)].descrizione;

                        // Clears the alarm, exclusion and real-time events tied to the AND zone
                        // that was removed.
                        general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)(general.ALLARME_ZONA + (a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND))), a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                        general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)(general.ESCLUSIONE_ZONA + (a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND))), a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                        general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)(general.TEMPOREALE_ZONA + (a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND))), a + (general.MAX_NUM_ZONE - general.MAX_NUM_ZONE_IN_AND));
                    }
                }

                // Type 10 marks an analytics zone that is present but disabled, while enabling
                // uses type 0. This must be set before the controls are refreshed.
                _ram.Terminali[_Indice].tipo_term = 10;
                DisabilitaControlliZonaAI();

                // Disabling uses the thorough clean-up of the zone's events, while enabling below
                // uses the plain PulisciEvento.
                general.PulisciEventoCompletamente(ref _ram, _DatiGlobali, _cliente, (int)general.ALLARME_ZONA + _Indice, _Indice);
                // Event ids are the group base plus the zone. For zone 40 the alarm event is
                // ALLARME_ZONA + 40 and the exclusion event is ESCLUSIONE_ZONA + 40, and the zone
                // itself is passed as the last argument.
                general.PulisciEventoCompletamente(ref _ram, _DatiGlobali, _cliente, (int)general.ESCLUSIONE_ZONA + _Indice, _Indice);
            }
            catch { }
        }

        /// <summary>
        /// Reverses the disabled state: the zone becomes type 0, its controls are enabled, and its
        /// alarm and exclusion events are cleared with PulisciEvento. AND groups that were emptied
        /// when the zone was disabled are not rebuilt here.
        /// </summary>
        private void btnAbilitaZonaAI_Z1_Click(object sender, EventArgs e)
        {
            // Stored before the controls change. When the zone is opened again, Label_Click sees
            // type 0 and calls AbilitaControlliZonaAI.
            _ram.Terminali[_Indice].tipo_term = 0;
            AbilitaControlliZonaAI();

            // As in the disable handler, the event ids are ALLARME_ZONA and ESCLUSIONE_ZONA plus
            // _Indice, so for zone 40 they are each base plus 40.
            general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)general.ALLARME_ZONA + _Indice, _Indice);
            general.PulisciEvento(ref _ram, _DatiGlobali, _cliente, (int)general.ESCLUSIONE_ZONA + _Indice, _Indice);
        }

        /// <summary>
        /// Puts the panel into its read-only state for a disabled zone. Every editing control and
        /// its label is disabled, the disable button is hidden, and the enable button is offered in
        /// its place. Label_Click calls it for type 10, and the disable handler calls it right
        /// after storing that type.
        /// </summary>
        private void DisabilitaControlliZonaAI()
        {
            // In "E" mode neither toggle button is shown, so the zone state cannot be changed from
            // here.
            btnAbilitaZonaAI_Z1.Visible = (_sWhere != "E");
            // The two toggle buttons sit at the same spot in InitializeComponent, so showing one
            // and hiding the other keeps them from overlapping.
            btnDisabilitaZonaAi_Z1.Visible = false;
            lblDescEventoZ1.Enabled = false;
            tbDescEventoZ1.Enabled = false;
            lbDescrZ1.Enabled = false;
            tbDescrZ1.Enabled = false;
            lblContactIDZ1.Enabled = false;
            txtContactIDZ1.Enabled = false;
            lblTipoZ1.Enabled = false;
            cmbTipoZ1.Enabled = false;
            lblCicliZ1.Enabled = false;
            lblUdmCicliZ1.Enabled = false;
            uceCicliIllimitatiZ1.Enabled = false;
            // The cycle count control changes with the rest only when "unlimited" is not checked.
            // Its enabled state otherwise stays as the checkbox left it.
            if (!uceCicliIllimitatiZ1.Checked)
                nudCicliZ1.Enabled = false;
            // Disabling the group box also disables the option check boxes inside it, because
            // child controls follow their parent's Enabled state.
            GrpOpzioniZ1.Enabled = false;
            btnAllarmeZona_Z1.Enabled = false;
            lblDescSottoTipoZ1.Enabled = false;
            tbDescSottoTipoZ1.Enabled = false;
        }

        /// <summary>
        /// Mirror of DisabilitaControlliZonaAI. It enables the same controls, hides the enable
        /// button, and shows the disable button unless the page was opened from an event ("E").
        /// </summary>
        private void AbilitaControlliZonaAI()
        {
            btnDisabilitaZonaAi_Z1.Visible = (_sWhere != "E");
            // Focus is moved to the button that is about to appear, so it is not left on a control
            // that is being hidden.
            if (btnAbilitaZonaAI_Z1.Visible && btnAbilitaZonaAI_Z1.Focused)
            {
                btnDisabilitaZonaAi_Z1.Focus();
            }
            btnAbilitaZonaAI_Z1.Visible = false;
            lblDescEventoZ1.Enabled = true;
            tbDescEventoZ1.Enabled = true;
            lbDescrZ1.Enabled = true;
            tbDescrZ1.Enabled = true;
            lblContactIDZ1.Enabled = true;
            txtContactIDZ1.Enabled = true;
            lblTipoZ1.Enabled = true;
            cmbTipoZ1.Enabled = true;
            lblCicliZ1.Enabled = true;
            lblUdmCicliZ1.Enabled = true;
            uceCicliIllimitatiZ1.Enabled = true;
            // An unlimited zone keeps nudCicliZ1 disabled even when the rest of the panel is
            // enabled, in line with uceCicliIllimitati_CheckedChanged.
            if (!uceCicliIllimitatiZ1.Checked)
                nudCicliZ1.Enabled = true;
            GrpOpzioniZ1.Enabled = true;
            btnAllarmeZona_Z1.Enabled = true;
            lblDescSottoTipoZ1.Enabled = true;
            tbDescSottoTipoZ1.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the grid schema from scratch. Rows are cleared first because the columns are
        /// replaced underneath them.
        /// </summary>
        private void CreaRiepilogoVideoverifica()
        {
            dsVideoverifica.Rows.Clear();
            dsVideoverifica.Band.Columns.Clear();
            dsVideoverifica.Band.Key = "RIGHE";
            // Grid rows are filled by position in this column order. StructToFormVideoverifica
            // depends on it: _ID, nvr, camera, area, event, event type, on/off, slot, check.
            dsVideoverifica.Band.Columns.Add("_ID", typeof(Int32)).ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Only _ID is given a type. The columns added without one keep the data source's
            // default.
            dsVideoverifica.Band.Columns.Add("_IDNVR");
            dsVideoverifica.Band.Columns.Add("_IDTELECAMERA");
            dsVideoverifica.Band.Columns.Add("_AREE");
            dsVideoverifica.Band.Columns.Add("_ELEMENTO_EVENTO");
            // _IDXEVENTO is read-only and hidden below, so every row keeps the IDX_ALLARME_ZONA
            // value it was created with.
            dsVideoverifica.Band.Columns.Add("_IDXEVENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsVideoverifica.Band.Columns.Add("_ON_OFF_EVENTO");
            dsVideoverifica.Band.Columns.Add("_POSIZIONI");
            dsVideoverifica.Band.Columns.Add("_SPUNTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // The band is fetched before the columns are styled, and both use the key "RIGHE" set
            // above.
            Infragistics.Win.UltraWinGrid.UltraGridBand objUltraGridBand = dgVideoverifica.DisplayLayout.Bands[0];

            // SET COLUMN PROPERTIES
            //COD VIDEOVERIFICA
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Header.Caption = "";
            // Only _ID, _AREE, _ELEMENTO_EVENTO and _SPUNTA stay visible. The other five columns
            // are hidden below but still carry the values that FormToStructVideoverifica writes
            // back.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ID"].Width = 60;
            //NVR
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Width = 200;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 101);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDNVR"].Hidden = true;
            //TELECAMERA
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].MaxLength = 16;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Width = 200;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 173);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDTELECAMERA"].Hidden = true;
            //AREE
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 130);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Width = 140;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The area list is built from the current area names each time this method runs, so a
            // name changed later shows only after the next run.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].ValueList = GetAree();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_AREE"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            //EVENTO
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 126);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Width = 300;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // This column list holds every zone. When editing starts,
            // dgVideoverifica_BeforeEnterEditMode sets a filtered list on the cell itself.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].ValueList = GetElementoEvento();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ELEMENTO_EVENTO"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            //IDX EVENTO
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Width = 140;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 189);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The list has a single item, so the event type of every row can only be the zone
            // alarm.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].ValueList = GetTipologiaEventi();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].CellAppearance.ForeColor = System.Drawing.Color.Gray;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_IDXEVENTO"].Hidden = true;
            //ATTIVAZIONE/RIPRISTINO
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].MaxLength = 16;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Header.Caption = StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 139);
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Width = 140;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].ValueList = GetAttivazioneRipristino();
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_ON_OFF_EVENTO"].Hidden = true;
            //POSIZIONI
            dgVideoverifica.DisplayLayout.Bands[0].Columns["_POSIZIONI"].Hidden = true;
            //Spunta
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
            // The Button style turns each _SPUNTA cell into a clickable button, and
            // dgVideoverifica_ClickCellButton handles the clicks.
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            dgVideoverifica.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa(9201, _DatiGlobali.StringheGlobali, 0);
        }

        private Infragistics.Win.ValueList GetTipologiaEventi()
        {
            // Keyed by IDX_ALLARME_ZONA, the same value StructToFormVideoverifica puts into
            // _IDXEVENTO and FormToStructVideoverifica passes to DeterminaLUBound.
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            MyValueList.ValueListItems.Add(general.IDX_ALLARME_ZONA, StringheFunct.CercaStringa(30017, _DatiGlobali.StringheGlobali, 100));        
            return MyValueList;
        }

        private Infragistics.Win.ValueList GetAttivazioneRipristino()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            // Value 1 is what StructToFormVideoverifica gives blank rows. The value chosen is
            // stored in the slot's on_off on save.
            MyValueList.ValueListItems.Add(1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 182));
            MyValueList.ValueListItems.Add(0, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 181));
            return MyValueList;
        }

        /// <summary>
        /// -1 stands for "no area", and every other entry is a partition index from 0 to
        /// MAX_NUM_PARTIZIONI-1.
        /// </summary>
        private Infragistics.Win.ValueList GetAree()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            // -1 comes first, matching the -1 that StructToFormVideoverifica puts into _AREE for
            // every row, since the slot does not store an area.
            MyValueList.ValueListItems.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));
            for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
            {
                // Partition i takes its caption from Descrizioni.aree[i]. The value kept is the
                // zero-based partition that IsBitSet32 tests in dgVideoverifica_CellListSelect.
                MyValueList.ValueListItems.Add(i, _ram.Descrizioni.aree[i].descrizione);
            }
            return MyValueList;
        }

        /// <summary>
        /// Values are zone indexes. Doubled zones are offset by MAX_NUM_ZONE, and -1 means none.
        /// </summary>
        private Infragistics.Win.ValueList GetElementoEvento()
        {
            Infragistics.Win.ValueList MyValueList = new Infragistics.Win.ValueList();
            // -1 means no zone, and FormToStructVideoverifica treats a row holding -1 as empty.
            MyValueList.ValueListItems.Add(-1, StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 190));
            for (int i = 0; i < (general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING); i++)
            {
                //tolgo evento NVR con valori compresi tra 1005 e 1204
                if (i < 1005 || i > 1204)
                {
                    // The range test runs before both isZona and isDouble, so an index from 1005
                    // to 1204 adds neither its own item nor its doubled one.
                    if (general.isZona(_ram, i))
                    {
                        MyValueList.ValueListItems.Add(i, _ram.Descrizioni.logici[i].descrizione.Trim());
                    }

                    if (general.isDouble(_ram, i))
                    {
                        // A doubled zone i is listed under i + MAX_NUM_ZONE, with the description
                        // stored at that offset, so the plain and doubled forms can both appear in
                        // the list.
                        MyValueList.ValueListItems.Add(i + general.MAX_NUM_ZONE, _ram.Descrizioni.logici[i + general.MAX_NUM_ZONE].descrizione.Trim());
                    }
                }
            }
            return MyValueList;
        }
        /// <summary>
        /// Fills the grid for the current recorder and camera. Display ids run from 1 to 10. Ids
        /// taken by free slots are kept in a queue and reused by matching rows found later, and any
        /// ids left over become blank rows.
        /// </summary>
        private void StructToFormVideoverifica()
        {
            // Rows are rebuilt from _ram on every call, so grid edits that have not been saved are
            // dropped.
            dsVideoverifica.Rows.Clear();
            // The next display id to hand out. Reserved ids and rows that take a fresh id share
            // this counter.
            int id = 1;

            // Ids reserved by free slots, used first in, first out. For example, take slots [free,
            // A, free, B], where A and B belong to this camera and free positions exist. Slot 0
            // reserves 1, A takes 1, slot 2 reserves 2, B takes 2, and no blank row is left over.
            List<int> idxRelativiAvideoverifiche = new List<int>();

            //videoverifica totali disponibili (10) e id posizione -> inferiori a 1005.
            //prendo tutti gli id telecamere NVR disponibili
            for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // Once id passes 10, the remaining slots are neither reserved nor shown, so at
                // most ten rows appear, counting matched and blank rows together.
                if (id <= 10)
                {
                    // An event id above MAX_NUM_EVENTI marks a free association slot. It reserves
                    // a display id only while TrovaPosLibera still finds a free position.
                    if (_ram.videoverifica[i].evento > general.MAX_NUM_EVENTI && TrovaPosLibera() != -1)
                    {
                        // The id is held for a matching slot found later in the loop and is not
                        // tied to this free slot.
                        idxRelativiAvideoverifiche.Add(id);
                        id++;
                    }
                    else if (_ram.videoverifica[i].nvr == Convert.ToByte(_NVR) && _ram.videoverifica[i].telecamera == Convert.ToByte(_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id))
                    {
                        Int16 LBound = 0;
                        Int16 UBound = 0;
                        int idxEvento = -1;
                        general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.videoverifica[i].evento), ref LBound, ref UBound);
                        // The grid holds the zone index, which is the event id minus the lower
                        // bound of its group. FormToStructVideoverifica adds the lower bound back.
                        idxEvento = _ram.videoverifica[i].evento - LBound;

                        if (idxRelativiAvideoverifiche.Count > 0)
                        {
                            // A matching association takes the lowest reserved id first, so rows
                            // fill the first free ids in order.
                            dsVideoverifica.Rows.Add(idxRelativiAvideoverifiche[0], _ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, -1, idxEvento, general.IDX_ALLARME_ZONA, _ram.videoverifica[i].on_off, i, "");
                            idxRelativiAvideoverifiche.RemoveAt(0);
                        }
                        else
                        {
                            // With no reserved id waiting, the row takes the next fresh id.
                            dsVideoverifica.Rows.Add(id, _ram.videoverifica[i].nvr, _ram.videoverifica[i].telecamera, -1, idxEvento, general.IDX_ALLARME_ZONA, _ram.videoverifica[i].on_off, i, "");
                            id++;
                        }                        
                    }
                }
            }

            // Leftover reserved ids become blank rows after all matched rows, so each reserved id
            // ends up on screen exactly once.
            foreach (int idx in idxRelativiAvideoverifiche)
            {
                // A blank row gets slot -1 and on/off 1. A slot is given to it only on save, once
                // a zone is chosen.
                dsVideoverifica.Rows.Add(idx, _NVR, _ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id, -1, -1, general.IDX_ALLARME_ZONA, 1, -1, "");
            }

        }

        /// <summary>
        /// Writes grid rows back to their slots. A row with a zone gets a free slot if it has none.
        /// A row that was cleared but has a slot frees that slot.
        /// </summary>
        private void FormToStructVideoverifica()
        {
            // Declared outside the loop and reused for every row. DeterminaLUBound refills LBound
            // for each row that is saved.
            Int16 LBound = 0;
            Int16 UBound = 0;
            int idxEvento = -1;

            try
            {
                

                // Rows are handled one at a time and each writes straight into _ram, so when a row
                // throws, the rows before it are already saved.
                for (int i = 0; i < dgVideoverifica.Rows.Count; i++)
                {
                    // A row with a zone is stored. A row without one is either freed or skipped in
                    // the else branch.
                    if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value) != -1)
                    {
                            // A new row with no slot gets one from TrovaPosLibera. The slot is
                            // written into _POSIZIONI so a later save reuses it.
                            if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value) == -1)
                            {
                                // If TrovaPosLibera returns -1, the index below is out of range,
                                // and the empty catch stops saving the rest of the rows.
                                dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value = TrovaPosLibera();
                            }

                            // idxEvento holds the slot position here, not an event.
                            idxEvento = Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value); //salvo nella struttura mediante i ID

                            // The value passed is the event type, IDX_ALLARME_ZONA, so LBound is
                            // the base of the zone-alarm group.
                            general.DeterminaLUBound(Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_IDXEVENTO"].Value), ref LBound, ref UBound);

                            // Only recorder, camera, event and on/off are stored. The area chosen
                            // in _AREE only filters the zone list and is not saved.
                            _ram.videoverifica[idxEvento].nvr = Convert.ToByte(dgVideoverifica.Rows[i].Cells["_IDNVR"].Value);
                            _ram.videoverifica[idxEvento].telecamera = Convert.ToByte(dgVideoverifica.Rows[i].Cells["_IDTELECAMERA"].Value);
                            // For example, with LBound 2000 and zone 7 in the grid, the id stored
                            // is 2007.
                            _ram.videoverifica[idxEvento].evento = Convert.ToUInt16(Convert.ToUInt16(LBound) + Convert.ToUInt16(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value));
                            _ram.videoverifica[idxEvento].on_off = Convert.ToByte(dgVideoverifica.Rows[i].Cells["_ON_OFF_EVENTO"].Value);
                    }
                    else
                    {
                        // A row with no zone and no slot is a blank row that was never saved, so
                        // nothing in _ram changes for it.
                        if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value) != -1
                            && Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value) == -1)
                        {
                            idxEvento = Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_POSIZIONI"].Value);
                            // A row whose zone was cleared, for example through
                            // dgVideoverifica_ClickCellButton, still points at its slot, and that
                            // slot is freed here.
                            general.PulisciSingolaVideoverifica(ref _ram, _cliente, _DatiGlobali, idxEvento);
                        }
                    }
                }

            }
            catch { }
        }
        /// <summary>
        /// Runs when an item is picked from a cell's drop-down. Only area picks are handled here;
        /// picking a zone leaves the area as it is.
        /// </summary>
        private void dgVideoverifica_CellListSelect(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Picking an area clears the chosen zone when that zone does not belong to the
                // area. Zone.Aree is a 32-bit mask with one bit per partition.
                if (dgVideoverifica.ActiveCell.Column.Key == "_AREE")
                {

                    // The row's current zone, or -1 when none is chosen, in which case nothing is
                    // cleared.
                    int gruppo = Convert.ToInt32(e.Cell.Row.Cells["_ELEMENTO_EVENTO"].Value);
                    // EditorResolved.Value gives the item just picked from the list. Picking -1
                    // (no area) never clears the zone.
                    if (Convert.ToInt32(e.Cell.Row.Cells["_AREE"].EditorResolved.Value) != -1)
                    {
                        byte part = Convert.ToByte(e.Cell.Row.Cells["_AREE"].EditorResolved.Value);
                        // For example, take zone 12 with bit 3 of Zone[12].Aree clear. Picking
                        // partition 3 resets the zone to -1, while picking a partition whose bit
                        // is set keeps zone 12.
                        if (gruppo != -1 && myLib.general.IsBitSet32(_ram.Zone[gruppo].Aree, part) == false)
                        {
                            e.Cell.Row.Cells["_ELEMENTO_EVENTO"].Value = -1;
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The zone list is rebuilt each time a zone cell is edited. It drops zones used in other
        /// rows and zones already at the per-zone camera limit, then keeps only zones in the row's
        /// area if one is set.
        /// </summary>
        private void dgVideoverifica_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {

            Infragistics.Win.ValueList vl = new Infragistics.Win.ValueList();
            Infragistics.Win.UltraWinGrid.UltraGridCell activecell = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).ActiveCell;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = activecell.Row;

            // Only the zone column gets a custom list. Other columns keep the lists set in
            // CreaRiepilogoVideoverifica.
            if (activecell.Column.Key == "_ELEMENTO_EVENTO")
            {
                // Starts from a fresh full list each time, so zones removed for an earlier edit
                // come back once they are free again.
                vl = GetElementoEvento();
                // The three filters run in this order on the same list: zones used in other rows,
                // then zones at the usage limit, then zones outside the row's area.
                vl = RimuoviZoneGiàUtilizzate(vl, row.Index);

                vl = FiltraPerMassimoUtilizzoZone(vl, row.Index);


                // An area of -1 means no area, so no area filter is applied.
                if (Convert.ToInt32(row.Cells["_AREE"].Value) != -1)
                {
                    vl = FiltraZonePerArea(vl, Convert.ToByte(row.Cells["_AREE"].Value));
                }
                // The list is set on the cell, not the column, so other rows keep their own lists.
                activecell.ValueList = vl;
            }

        }

        /// <summary>
        /// The row is cleared only after confirmation, and only if a zone is set. The slot is freed
        /// on the next save.
        /// </summary>
        private void dgVideoverifica_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The row is looked up again by its index in dgVideoverifica.Rows. For a row with no
            // zone, no question is asked and nothing changes.
            if (Convert.ToInt32(dgVideoverifica.Rows[e.Cell.Row.Index].Cells["_ELEMENTO_EVENTO"].Value) != -1)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(30192, _DatiGlobali.StringheGlobali, 192), "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Area and zone both go back to -1, so the row looks blank. _POSIZIONI still
                    // holds the slot, which FormToStructVideoverifica then frees.
                    dgVideoverifica.Rows[e.Cell.Row.Index].Cells["_AREE"].Value = -1;
                    dgVideoverifica.Rows[e.Cell.Row.Index].Cells["_ELEMENTO_EVENTO"].Value = -1;
                }
            }
        }
        /// <summary>
        /// Removes zones already chosen in other rows, so each zone appears at most once for this
        /// camera.
        /// </summary>
        private Infragistics.Win.ValueList RimuoviZoneGiàUtilizzate(Infragistics.Win.ValueList MyValueList, int rowIndex)
        {
            Infragistics.Win.ValueListItem rowToClear = new Infragistics.Win.ValueListItem();

            // Every row except rowIndex is checked, so the row being edited can keep its own zone.
            for (int i = 0; i < dgVideoverifica.Rows.Count; i++)
            {
                if (i != rowIndex)
                {
                    if (Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value) != -1)
                    {
                        // FindByDataValue finds the item by its zone value, and that item is
                        // removed from the list passed in, which is the same list returned.
                        rowToClear = MyValueList.FindByDataValue(Convert.ToInt32(dgVideoverifica.Rows[i].Cells["_ELEMENTO_EVENTO"].Value));
                        MyValueList.ValueListItems.IndexOf(rowToClear);
                        MyValueList.ValueListItems.Remove(rowToClear);
                    }
                }
            }
            return MyValueList;
        }

        /// <summary>
        /// Counts the stored associations for each zone across all recorders and cameras. Zones
        /// with 4 or more are hidden, except the one this row already holds, so the current value
        /// stays visible.
        /// </summary>
        private Infragistics.Win.ValueList FiltraPerMassimoUtilizzoZone(Infragistics.Win.ValueList MyValueList, int rowIndex)
        {
            Infragistics.Win.ValueListItem valueRowItem = new Infragistics.Win.ValueListItem();
            Int16 LBound = 0, UBound = 0;
            int idxEvento = -1;

            //elenco per contare quante volte è selezionata la stessa zona/evento
            Dictionary<int, int> eventiVideoverifiche = new Dictionary<int, int>();

            // All slots in use are counted, for every recorder and camera, not only the rows of
            // this grid.
            for (int i = 0; i < general.MAX_NUM_ASSOCIAZIONI_VIDEOVERIFICA; i++)
            {
                // Only slots that are in use are counted. Grid edits not yet saved are not
                // counted.
                if(_ram.videoverifica[i].evento < general.MAX_NUM_EVENTI)
                {
                    general.DeterminaLUBound(general.DeterminaGruppoEvento(_ram.videoverifica[i].evento), ref LBound, ref UBound);
                    // The count is keyed by zone index, the same value _ELEMENTO_EVENTO holds, so
                    // it can be compared with the row below.
                    idxEvento = _ram.videoverifica[i].evento - LBound;

                    if (!eventiVideoverifiche.ContainsKey(idxEvento))
                    {
                        eventiVideoverifiche.Add(idxEvento, 1);
                    }
                    else
                    {
                        eventiVideoverifiche[idxEvento] = eventiVideoverifiche[idxEvento] + 1;
                    }
                }
            }

            foreach(KeyValuePair<int,int> item in eventiVideoverifiche)
            {
                // For example, zone 7 stored in four slots is removed from the list of a row
                // holding zone 5, but kept for a row holding zone 7.
                if(item.Value >= 4
                    && Convert.ToInt32(dgVideoverifica.Rows[rowIndex].Cells["_ELEMENTO_EVENTO"].Value) != item.Key)
                {
                    valueRowItem = MyValueList.FindByDataValue(item.Key);
                    // The zone may not be in the list at all, for instance when
                    // RimuoviZoneGiàUtilizzate has already removed it, hence the null check.
                    if(valueRowItem != null)
                    {
                        MyValueList.ValueListItems.IndexOf(valueRowItem);
                        MyValueList.ValueListItems.Remove(valueRowItem);
                    }
                }
            }

            return MyValueList;
        }

        /// <summary>
        /// Builds the form with two tabs: one for the area and privacy boxes and the analytics zone
        /// panel, the other for the video-verification grid. The area boxes uceT1_1 to uceT1_30
        /// carry Tags 0 to 29, which are bit numbers. The sixteen zone labels start hidden with
        /// Tags "0-" to "15-" and share Label_Click. pnlZonaAi and the privacy group also start
        /// hidden, and nudCicliZ1 runs from 1 to 14. The grid, toolbar, check box, Load and
        /// FormClosing handlers are wired here, so renaming a handler means renaming it here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ConfiguraCameraNVR));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlAreePrivacy = new System.Windows.Forms.Panel();
            this.ugbAreeTelecamera = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceT1_30 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_29 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_28 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_27 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_26 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_25 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_24 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_23 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_22 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_21 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceT1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ugbPrivacyTelecamera = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceP1_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceP1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlMainZoneAI = new System.Windows.Forms.Panel();
            this.pnlZonaAi = new System.Windows.Forms.Panel();
            this.tbDescSottoTipoZ1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescSottoTipoZ1 = new System.Windows.Forms.Label();
            this.btnAbilitaZonaAI_Z1 = new System.Windows.Forms.Button();
            this.btnDisabilitaZonaAi_Z1 = new System.Windows.Forms.Button();
            this.tbDescEventoZ1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbDescrZ1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescrZ1 = new System.Windows.Forms.Label();
            this.txtContactIDZ1 = new System.Windows.Forms.TextBox();
            this.lblContactIDZ1 = new System.Windows.Forms.Label();
            this.cmbTipoZ1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTipoZ1 = new System.Windows.Forms.Label();
            this.uceCicliIllimitatiZ1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUdmCicliZ1 = new System.Windows.Forms.Label();
            this.nudCicliZ1 = new System.Windows.Forms.NumericUpDown();
            this.lblCicliZ1 = new System.Windows.Forms.Label();
            this.GrpOpzioniZ1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceOPTZ1_9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPTZ1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPTZ1_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOPTZ1_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnAllarmeZona_Z1 = new System.Windows.Forms.Button();
            this.lblDescEventoZ1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.pnlVideoVerifica = new System.Windows.Forms.Panel();
            this.dgVideoverifica = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsVideoverifica = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.pnlTelecamera = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.lblCamera = new System.Windows.Forms.Label();
            this.ultraTabPageControl1.SuspendLayout();
            this.pnlAreePrivacy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAreeTelecamera)).BeginInit();
            this.ugbAreeTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPrivacyTelecamera)).BeginInit();
            this.ugbPrivacyTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_1)).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.pnlMainZoneAI.SuspendLayout();
            this.pnlZonaAi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescSottoTipoZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescEventoZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescrZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCicliIllimitatiZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCicliZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniZ1)).BeginInit();
            this.GrpOpzioniZ1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_4)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.pnlVideoVerifica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVideoverifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVideoverifica)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.pnlAreePrivacy);
            this.ultraTabPageControl1.Controls.Add(this.pnlInfo);
            this.ultraTabPageControl1.Controls.Add(this.pnlMainZoneAI);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1013, 906);
            // 
            // pnlAreePrivacy
            // 
            this.pnlAreePrivacy.Controls.Add(this.ugbAreeTelecamera);
            this.pnlAreePrivacy.Controls.Add(this.ugbPrivacyTelecamera);
            this.pnlAreePrivacy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAreePrivacy.Location = new System.Drawing.Point(0, 0);
            this.pnlAreePrivacy.Name = "pnlAreePrivacy";
            this.pnlAreePrivacy.Size = new System.Drawing.Size(1013, 369);
            this.pnlAreePrivacy.TabIndex = 3;
            // 
            // ugbAreeTelecamera
            // 
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_30);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_29);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_28);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_27);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_26);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_25);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_24);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_23);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_22);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_21);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_20);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_19);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_18);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_17);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_16);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_15);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_14);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_13);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_12);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_11);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_10);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_9);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_8);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_7);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_6);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_5);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_4);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_3);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_2);
            this.ugbAreeTelecamera.Controls.Add(this.uceT1_1);
            this.ugbAreeTelecamera.Location = new System.Drawing.Point(5, 18);
            this.ugbAreeTelecamera.Margin = new System.Windows.Forms.Padding(4);
            this.ugbAreeTelecamera.Name = "ugbAreeTelecamera";
            this.ugbAreeTelecamera.Size = new System.Drawing.Size(659, 300);
            this.ugbAreeTelecamera.TabIndex = 1;
            this.ugbAreeTelecamera.Text = "_aree";
            // 
            // uceT1_30
            // 
            this.uceT1_30.Location = new System.Drawing.Point(456, 272);
            this.uceT1_30.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_30.Name = "uceT1_30";
            this.uceT1_30.Size = new System.Drawing.Size(190, 25);
            this.uceT1_30.TabIndex = 30;
            this.uceT1_30.Tag = "29";
            this.uceT1_30.Text = "_Area30";
            // 
            // uceT1_29
            // 
            this.uceT1_29.Location = new System.Drawing.Point(456, 244);
            this.uceT1_29.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_29.Name = "uceT1_29";
            this.uceT1_29.Size = new System.Drawing.Size(190, 25);
            this.uceT1_29.TabIndex = 29;
            this.uceT1_29.Tag = "28";
            this.uceT1_29.Text = "_Area29";
            // 
            // uceT1_28
            // 
            this.uceT1_28.Location = new System.Drawing.Point(456, 215);
            this.uceT1_28.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_28.Name = "uceT1_28";
            this.uceT1_28.Size = new System.Drawing.Size(190, 25);
            this.uceT1_28.TabIndex = 28;
            this.uceT1_28.Tag = "27";
            this.uceT1_28.Text = "_Area28";
            // 
            // uceT1_27
            // 
            this.uceT1_27.Location = new System.Drawing.Point(456, 187);
            this.uceT1_27.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_27.Name = "uceT1_27";
            this.uceT1_27.Size = new System.Drawing.Size(190, 25);
            this.uceT1_27.TabIndex = 27;
            this.uceT1_27.Tag = "26";
            this.uceT1_27.Text = "_Area27";
            // 
            // uceT1_26
            // 
            this.uceT1_26.Location = new System.Drawing.Point(456, 159);
            this.uceT1_26.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_26.Name = "uceT1_26";
            this.uceT1_26.Size = new System.Drawing.Size(190, 25);
            this.uceT1_26.TabIndex = 26;
            this.uceT1_26.Tag = "25";
            this.uceT1_26.Text = "_Area26";
            // 
            // uceT1_25
            // 
            this.uceT1_25.Location = new System.Drawing.Point(456, 130);
            this.uceT1_25.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_25.Name = "uceT1_25";
            this.uceT1_25.Size = new System.Drawing.Size(190, 25);
            this.uceT1_25.TabIndex = 25;
            this.uceT1_25.Tag = "24";
            this.uceT1_25.Text = "_Area25";
            // 
            // uceT1_24
            // 
            this.uceT1_24.Location = new System.Drawing.Point(456, 102);
            this.uceT1_24.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_24.Name = "uceT1_24";
            this.uceT1_24.Size = new System.Drawing.Size(190, 25);
            this.uceT1_24.TabIndex = 24;
            this.uceT1_24.Tag = "23";
            this.uceT1_24.Text = "_Area24";
            // 
            // uceT1_23
            // 
            this.uceT1_23.Location = new System.Drawing.Point(456, 74);
            this.uceT1_23.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_23.Name = "uceT1_23";
            this.uceT1_23.Size = new System.Drawing.Size(190, 25);
            this.uceT1_23.TabIndex = 23;
            this.uceT1_23.Tag = "22";
            this.uceT1_23.Text = "_Area23";
            // 
            // uceT1_22
            // 
            this.uceT1_22.Location = new System.Drawing.Point(456, 46);
            this.uceT1_22.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_22.Name = "uceT1_22";
            this.uceT1_22.Size = new System.Drawing.Size(190, 25);
            this.uceT1_22.TabIndex = 22;
            this.uceT1_22.Tag = "21";
            this.uceT1_22.Text = "_Area22";
            // 
            // uceT1_21
            // 
            this.uceT1_21.Location = new System.Drawing.Point(456, 18);
            this.uceT1_21.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_21.Name = "uceT1_21";
            this.uceT1_21.Size = new System.Drawing.Size(190, 25);
            this.uceT1_21.TabIndex = 21;
            this.uceT1_21.Tag = "20";
            this.uceT1_21.Text = "_Area21";
            // 
            // uceT1_20
            // 
            this.uceT1_20.Location = new System.Drawing.Point(229, 272);
            this.uceT1_20.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_20.Name = "uceT1_20";
            this.uceT1_20.Size = new System.Drawing.Size(190, 25);
            this.uceT1_20.TabIndex = 20;
            this.uceT1_20.Tag = "19";
            this.uceT1_20.Text = "_Area20";
            // 
            // uceT1_19
            // 
            this.uceT1_19.Location = new System.Drawing.Point(229, 244);
            this.uceT1_19.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_19.Name = "uceT1_19";
            this.uceT1_19.Size = new System.Drawing.Size(190, 25);
            this.uceT1_19.TabIndex = 19;
            this.uceT1_19.Tag = "18";
            this.uceT1_19.Text = "_Area19";
            // 
            // uceT1_18
            // 
            this.uceT1_18.Location = new System.Drawing.Point(229, 215);
            this.uceT1_18.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_18.Name = "uceT1_18";
            this.uceT1_18.Size = new System.Drawing.Size(190, 25);
            this.uceT1_18.TabIndex = 18;
            this.uceT1_18.Tag = "17";
            this.uceT1_18.Text = "_Area18";
            // 
            // uceT1_17
            // 
            this.uceT1_17.Location = new System.Drawing.Point(229, 187);
            this.uceT1_17.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_17.Name = "uceT1_17";
            this.uceT1_17.Size = new System.Drawing.Size(190, 25);
            this.uceT1_17.TabIndex = 17;
            this.uceT1_17.Tag = "16";
            this.uceT1_17.Text = "_Area17";
            // 
            // uceT1_16
            // 
            this.uceT1_16.Location = new System.Drawing.Point(229, 159);
            this.uceT1_16.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_16.Name = "uceT1_16";
            this.uceT1_16.Size = new System.Drawing.Size(190, 25);
            this.uceT1_16.TabIndex = 16;
            this.uceT1_16.Tag = "15";
            this.uceT1_16.Text = "_Area16";
            // 
            // uceT1_15
            // 
            this.uceT1_15.Location = new System.Drawing.Point(229, 130);
            this.uceT1_15.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_15.Name = "uceT1_15";
            this.uceT1_15.Size = new System.Drawing.Size(190, 25);
            this.uceT1_15.TabIndex = 15;
            this.uceT1_15.Tag = "14";
            this.uceT1_15.Text = "_Area15";
            // 
            // uceT1_14
            // 
            this.uceT1_14.Location = new System.Drawing.Point(229, 102);
            this.uceT1_14.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_14.Name = "uceT1_14";
            this.uceT1_14.Size = new System.Drawing.Size(190, 25);
            this.uceT1_14.TabIndex = 14;
            this.uceT1_14.Tag = "13";
            this.uceT1_14.Text = "_Area14";
            // 
            // uceT1_13
            // 
            this.uceT1_13.Location = new System.Drawing.Point(229, 74);
            this.uceT1_13.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_13.Name = "uceT1_13";
            this.uceT1_13.Size = new System.Drawing.Size(190, 25);
            this.uceT1_13.TabIndex = 13;
            this.uceT1_13.Tag = "12";
            this.uceT1_13.Text = "_Area13";
            // 
            // uceT1_12
            // 
            this.uceT1_12.Location = new System.Drawing.Point(229, 46);
            this.uceT1_12.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_12.Name = "uceT1_12";
            this.uceT1_12.Size = new System.Drawing.Size(190, 25);
            this.uceT1_12.TabIndex = 12;
            this.uceT1_12.Tag = "11";
            this.uceT1_12.Text = "_Area12";
            // 
            // uceT1_11
            // 
            this.uceT1_11.Location = new System.Drawing.Point(229, 18);
            this.uceT1_11.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_11.Name = "uceT1_11";
            this.uceT1_11.Size = new System.Drawing.Size(190, 25);
            this.uceT1_11.TabIndex = 11;
            this.uceT1_11.Tag = "10";
            this.uceT1_11.Text = "_Area11";
            // 
            // uceT1_10
            // 
            this.uceT1_10.Location = new System.Drawing.Point(8, 272);
            this.uceT1_10.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_10.Name = "uceT1_10";
            this.uceT1_10.Size = new System.Drawing.Size(190, 25);
            this.uceT1_10.TabIndex = 10;
            this.uceT1_10.Tag = "9";
            this.uceT1_10.Text = "_Area10";
            // 
            // uceT1_9
            // 
            this.uceT1_9.Location = new System.Drawing.Point(8, 244);
            this.uceT1_9.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_9.Name = "uceT1_9";
            this.uceT1_9.Size = new System.Drawing.Size(190, 25);
            this.uceT1_9.TabIndex = 9;
            this.uceT1_9.Tag = "8";
            this.uceT1_9.Text = "_Area9";
            // 
            // uceT1_8
            // 
            this.uceT1_8.Location = new System.Drawing.Point(8, 215);
            this.uceT1_8.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_8.Name = "uceT1_8";
            this.uceT1_8.Size = new System.Drawing.Size(190, 25);
            this.uceT1_8.TabIndex = 8;
            this.uceT1_8.Tag = "7";
            this.uceT1_8.Text = "_Area8";
            // 
            // uceT1_7
            // 
            this.uceT1_7.Location = new System.Drawing.Point(8, 187);
            this.uceT1_7.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_7.Name = "uceT1_7";
            this.uceT1_7.Size = new System.Drawing.Size(190, 25);
            this.uceT1_7.TabIndex = 7;
            this.uceT1_7.Tag = "6";
            this.uceT1_7.Text = "_Area7";
            // 
            // uceT1_6
            // 
            this.uceT1_6.Location = new System.Drawing.Point(8, 159);
            this.uceT1_6.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_6.Name = "uceT1_6";
            this.uceT1_6.Size = new System.Drawing.Size(190, 25);
            this.uceT1_6.TabIndex = 6;
            this.uceT1_6.Tag = "5";
            this.uceT1_6.Text = "_Area6";
            // 
            // uceT1_5
            // 
            this.uceT1_5.Location = new System.Drawing.Point(8, 130);
            this.uceT1_5.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_5.Name = "uceT1_5";
            this.uceT1_5.Size = new System.Drawing.Size(190, 25);
            this.uceT1_5.TabIndex = 5;
            this.uceT1_5.Tag = "4";
            this.uceT1_5.Text = "_Area5";
            // 
            // uceT1_4
            // 
            this.uceT1_4.Location = new System.Drawing.Point(8, 102);
            this.uceT1_4.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_4.Name = "uceT1_4";
            this.uceT1_4.Size = new System.Drawing.Size(190, 25);
            this.uceT1_4.TabIndex = 4;
            this.uceT1_4.Tag = "3";
            this.uceT1_4.Text = "_Area4";
            // 
            // uceT1_3
            // 
            this.uceT1_3.Location = new System.Drawing.Point(8, 74);
            this.uceT1_3.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_3.Name = "uceT1_3";
            this.uceT1_3.Size = new System.Drawing.Size(190, 25);
            this.uceT1_3.TabIndex = 3;
            this.uceT1_3.Tag = "2";
            this.uceT1_3.Text = "_Area3";
            // 
            // uceT1_2
            // 
            this.uceT1_2.Location = new System.Drawing.Point(8, 46);
            this.uceT1_2.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_2.Name = "uceT1_2";
            this.uceT1_2.Size = new System.Drawing.Size(190, 25);
            this.uceT1_2.TabIndex = 2;
            this.uceT1_2.Tag = "1";
            this.uceT1_2.Text = "_Area2";
            // 
            // uceT1_1
            // 
            this.uceT1_1.Location = new System.Drawing.Point(8, 18);
            this.uceT1_1.Margin = new System.Windows.Forms.Padding(4);
            this.uceT1_1.Name = "uceT1_1";
            this.uceT1_1.Size = new System.Drawing.Size(190, 25);
            this.uceT1_1.TabIndex = 1;
            this.uceT1_1.Tag = "0";
            this.uceT1_1.Text = "_Area1";
            // 
            // ugbPrivacyTelecamera
            // 
            this.ugbPrivacyTelecamera.Controls.Add(this.uceP1_2);
            this.ugbPrivacyTelecamera.Controls.Add(this.uceP1_1);
            this.ugbPrivacyTelecamera.Location = new System.Drawing.Point(688, 18);
            this.ugbPrivacyTelecamera.Margin = new System.Windows.Forms.Padding(4);
            this.ugbPrivacyTelecamera.Name = "ugbPrivacyTelecamera";
            this.ugbPrivacyTelecamera.Size = new System.Drawing.Size(317, 300);
            this.ugbPrivacyTelecamera.TabIndex = 2;
            this.ugbPrivacyTelecamera.Text = "_privacy";
            this.ugbPrivacyTelecamera.Visible = false;
            // 
            // uceP1_2
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.uceP1_2.Appearance = appearance5;
            this.uceP1_2.Location = new System.Drawing.Point(8, 66);
            this.uceP1_2.Margin = new System.Windows.Forms.Padding(4);
            this.uceP1_2.Name = "uceP1_2";
            this.uceP1_2.Size = new System.Drawing.Size(300, 46);
            this.uceP1_2.TabIndex = 2;
            this.uceP1_2.Tag = "1";
            this.uceP1_2.Text = "_Flag2";
            // 
            // uceP1_1
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.uceP1_1.Appearance = appearance7;
            this.uceP1_1.Location = new System.Drawing.Point(8, 18);
            this.uceP1_1.Margin = new System.Windows.Forms.Padding(4);
            this.uceP1_1.Name = "uceP1_1";
            this.uceP1_1.Size = new System.Drawing.Size(300, 46);
            this.uceP1_1.TabIndex = 1;
            this.uceP1_1.Tag = "0";
            this.uceP1_1.Text = "_Flag1";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Location = new System.Drawing.Point(0, 369);
            this.pnlInfo.Margin = new System.Windows.Forms.Padding(4);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(1013, 537);
            this.pnlInfo.TabIndex = 502;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(4, 1);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(971, 283);
            this.lblInfo.TabIndex = 70;
            this.lblInfo.Text = "_Informazioni su come attivare la pagina di monitoraggio";
            // 
            // pnlMainZoneAI
            // 
            this.pnlMainZoneAI.Controls.Add(this.pnlZonaAi);
            this.pnlMainZoneAI.Controls.Add(this.flowLayoutPanel1);
            this.pnlMainZoneAI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMainZoneAI.Location = new System.Drawing.Point(0, 369);
            this.pnlMainZoneAI.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlMainZoneAI.Name = "pnlMainZoneAI";
            this.pnlMainZoneAI.Size = new System.Drawing.Size(1013, 537);
            this.pnlMainZoneAI.TabIndex = 3;
            // 
            // pnlZonaAi
            // 
            this.pnlZonaAi.BackColor = System.Drawing.Color.White;
            this.pnlZonaAi.Controls.Add(this.tbDescSottoTipoZ1);
            this.pnlZonaAi.Controls.Add(this.lblDescSottoTipoZ1);
            this.pnlZonaAi.Controls.Add(this.btnAbilitaZonaAI_Z1);
            this.pnlZonaAi.Controls.Add(this.btnDisabilitaZonaAi_Z1);
            this.pnlZonaAi.Controls.Add(this.tbDescEventoZ1);
            this.pnlZonaAi.Controls.Add(this.tbDescrZ1);
            this.pnlZonaAi.Controls.Add(this.lbDescrZ1);
            this.pnlZonaAi.Controls.Add(this.txtContactIDZ1);
            this.pnlZonaAi.Controls.Add(this.lblContactIDZ1);
            this.pnlZonaAi.Controls.Add(this.cmbTipoZ1);
            this.pnlZonaAi.Controls.Add(this.lblTipoZ1);
            this.pnlZonaAi.Controls.Add(this.uceCicliIllimitatiZ1);
            this.pnlZonaAi.Controls.Add(this.lblUdmCicliZ1);
            this.pnlZonaAi.Controls.Add(this.nudCicliZ1);
            this.pnlZonaAi.Controls.Add(this.lblCicliZ1);
            this.pnlZonaAi.Controls.Add(this.GrpOpzioniZ1);
            this.pnlZonaAi.Controls.Add(this.btnAllarmeZona_Z1);
            this.pnlZonaAi.Controls.Add(this.lblDescEventoZ1);
            this.pnlZonaAi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlZonaAi.Location = new System.Drawing.Point(0, 121);
            this.pnlZonaAi.Margin = new System.Windows.Forms.Padding(4);
            this.pnlZonaAi.Name = "pnlZonaAi";
            this.pnlZonaAi.Size = new System.Drawing.Size(1013, 416);
            this.pnlZonaAi.TabIndex = 2;
            this.pnlZonaAi.Visible = false;
            // 
            // tbDescSottoTipoZ1
            // 
            this.tbDescSottoTipoZ1.Location = new System.Drawing.Point(129, 55);
            this.tbDescSottoTipoZ1.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescSottoTipoZ1.Name = "tbDescSottoTipoZ1";
            this.tbDescSottoTipoZ1.ReadOnly = true;
            this.tbDescSottoTipoZ1.Size = new System.Drawing.Size(445, 24);
            this.tbDescSottoTipoZ1.TabIndex = 4;
            this.tbDescSottoTipoZ1.Text = "_Targa Riconosciuta";
            this.tbDescSottoTipoZ1.Visible = false;
            // 
            // lblDescSottoTipoZ1
            // 
            this.lblDescSottoTipoZ1.Location = new System.Drawing.Point(5, 57);
            this.lblDescSottoTipoZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescSottoTipoZ1.Name = "lblDescSottoTipoZ1";
            this.lblDescSottoTipoZ1.Size = new System.Drawing.Size(117, 22);
            this.lblDescSottoTipoZ1.TabIndex = 3;
            this.lblDescSottoTipoZ1.Text = "_SottoTipo";
            this.lblDescSottoTipoZ1.Visible = false;
            // 
            // btnAbilitaZonaAI_Z1
            // 
            this.btnAbilitaZonaAI_Z1.Location = new System.Drawing.Point(241, 345);
            this.btnAbilitaZonaAI_Z1.Margin = new System.Windows.Forms.Padding(4);
            this.btnAbilitaZonaAI_Z1.Name = "btnAbilitaZonaAI_Z1";
            this.btnAbilitaZonaAI_Z1.Size = new System.Drawing.Size(221, 28);
            this.btnAbilitaZonaAI_Z1.TabIndex = 18;
            this.btnAbilitaZonaAI_Z1.Text = "_Abilita zona Ai";
            this.btnAbilitaZonaAI_Z1.UseVisualStyleBackColor = true;
            this.btnAbilitaZonaAI_Z1.Visible = false;
            this.btnAbilitaZonaAI_Z1.Click += new System.EventHandler(this.btnAbilitaZonaAI_Z1_Click);
            // 
            // btnDisabilitaZonaAi_Z1
            // 
            this.btnDisabilitaZonaAi_Z1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            this.btnDisabilitaZonaAi_Z1.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnDisabilitaZonaAi_Z1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisabilitaZonaAi_Z1.ForeColor = System.Drawing.Color.Red;
            this.btnDisabilitaZonaAi_Z1.Location = new System.Drawing.Point(241, 345);
            this.btnDisabilitaZonaAi_Z1.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisabilitaZonaAi_Z1.Name = "btnDisabilitaZonaAi_Z1";
            this.btnDisabilitaZonaAi_Z1.Size = new System.Drawing.Size(221, 28);
            this.btnDisabilitaZonaAi_Z1.TabIndex = 17;
            this.btnDisabilitaZonaAi_Z1.Text = "_Disabilita zona AI";
            this.btnDisabilitaZonaAi_Z1.UseVisualStyleBackColor = false;
            this.btnDisabilitaZonaAi_Z1.Click += new System.EventHandler(this.btnDisabilitaZonaAi_Z1_Click);
            // 
            // tbDescEventoZ1
            // 
            this.tbDescEventoZ1.Location = new System.Drawing.Point(129, 17);
            this.tbDescEventoZ1.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescEventoZ1.Name = "tbDescEventoZ1";
            this.tbDescEventoZ1.ReadOnly = true;
            this.tbDescEventoZ1.Size = new System.Drawing.Size(445, 24);
            this.tbDescEventoZ1.TabIndex = 2;
            // 
            // tbDescrZ1
            // 
            this.tbDescrZ1.Location = new System.Drawing.Point(129, 95);
            this.tbDescrZ1.Margin = new System.Windows.Forms.Padding(4);
            this.tbDescrZ1.MaxLength = 16;
            this.tbDescrZ1.Name = "tbDescrZ1";
            this.tbDescrZ1.Size = new System.Drawing.Size(193, 24);
            this.tbDescrZ1.TabIndex = 6;
            // 
            // lbDescrZ1
            // 
            this.lbDescrZ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescrZ1.Location = new System.Drawing.Point(5, 98);
            this.lbDescrZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDescrZ1.Name = "lbDescrZ1";
            this.lbDescrZ1.Size = new System.Drawing.Size(117, 18);
            this.lbDescrZ1.TabIndex = 5;
            this.lbDescrZ1.Text = "_Descrizione";
            // 
            // txtContactIDZ1
            // 
            this.txtContactIDZ1.Location = new System.Drawing.Point(485, 96);
            this.txtContactIDZ1.Margin = new System.Windows.Forms.Padding(4);
            this.txtContactIDZ1.MaxLength = 3;
            this.txtContactIDZ1.Name = "txtContactIDZ1";
            this.txtContactIDZ1.Size = new System.Drawing.Size(89, 22);
            this.txtContactIDZ1.TabIndex = 15;
            // 
            // lblContactIDZ1
            // 
            this.lblContactIDZ1.Location = new System.Drawing.Point(363, 96);
            this.lblContactIDZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContactIDZ1.Name = "lblContactIDZ1";
            this.lblContactIDZ1.Size = new System.Drawing.Size(117, 22);
            this.lblContactIDZ1.TabIndex = 14;
            this.lblContactIDZ1.Text = "_Contact ID";
            // 
            // cmbTipoZ1
            // 
            this.cmbTipoZ1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTipoZ1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipoZ1.Location = new System.Drawing.Point(129, 137);
            this.cmbTipoZ1.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoZ1.Name = "cmbTipoZ1";
            this.cmbTipoZ1.Size = new System.Drawing.Size(193, 25);
            this.cmbTipoZ1.TabIndex = 8;
            // 
            // lblTipoZ1
            // 
            this.lblTipoZ1.Location = new System.Drawing.Point(5, 138);
            this.lblTipoZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipoZ1.Name = "lblTipoZ1";
            this.lblTipoZ1.Size = new System.Drawing.Size(117, 22);
            this.lblTipoZ1.TabIndex = 7;
            this.lblTipoZ1.Text = "_tipo";
            // 
            // uceCicliIllimitatiZ1
            // 
            this.uceCicliIllimitatiZ1.Location = new System.Drawing.Point(605, 135);
            this.uceCicliIllimitatiZ1.Margin = new System.Windows.Forms.Padding(4);
            this.uceCicliIllimitatiZ1.Name = "uceCicliIllimitatiZ1";
            this.uceCicliIllimitatiZ1.Size = new System.Drawing.Size(99, 26);
            this.uceCicliIllimitatiZ1.TabIndex = 12;
            this.uceCicliIllimitatiZ1.Tag = "";
            this.uceCicliIllimitatiZ1.Text = "_Illimitato";
            this.uceCicliIllimitatiZ1.CheckedChanged += new System.EventHandler(this.uceCicliIllimitati_CheckedChanged);
            // 
            // lblUdmCicliZ1
            // 
            this.lblUdmCicliZ1.Location = new System.Drawing.Point(541, 138);
            this.lblUdmCicliZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUdmCicliZ1.Name = "lblUdmCicliZ1";
            this.lblUdmCicliZ1.Size = new System.Drawing.Size(53, 22);
            this.lblUdmCicliZ1.TabIndex = 11;
            this.lblUdmCicliZ1.Text = "_sec";
            // 
            // nudCicliZ1
            // 
            this.nudCicliZ1.BackColor = System.Drawing.Color.White;
            this.nudCicliZ1.Location = new System.Drawing.Point(488, 138);
            this.nudCicliZ1.Margin = new System.Windows.Forms.Padding(4);
            this.nudCicliZ1.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nudCicliZ1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCicliZ1.Name = "nudCicliZ1";
            this.nudCicliZ1.ReadOnly = true;
            this.nudCicliZ1.Size = new System.Drawing.Size(51, 22);
            this.nudCicliZ1.TabIndex = 10;
            this.nudCicliZ1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblCicliZ1
            // 
            this.lblCicliZ1.Location = new System.Drawing.Point(363, 138);
            this.lblCicliZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCicliZ1.Name = "lblCicliZ1";
            this.lblCicliZ1.Size = new System.Drawing.Size(125, 22);
            this.lblCicliZ1.TabIndex = 9;
            this.lblCicliZ1.Text = "_cicli di allarme";
            // 
            // GrpOpzioniZ1
            // 
            this.GrpOpzioniZ1.Controls.Add(this.uceOPTZ1_9);
            this.GrpOpzioniZ1.Controls.Add(this.uceOPTZ1_8);
            this.GrpOpzioniZ1.Controls.Add(this.uceOPTZ1_1);
            this.GrpOpzioniZ1.Controls.Add(this.uceOPTZ1_4);
            this.GrpOpzioniZ1.Location = new System.Drawing.Point(5, 169);
            this.GrpOpzioniZ1.Margin = new System.Windows.Forms.Padding(4);
            this.GrpOpzioniZ1.Name = "GrpOpzioniZ1";
            this.GrpOpzioniZ1.Size = new System.Drawing.Size(659, 165);
            this.GrpOpzioniZ1.TabIndex = 13;
            this.GrpOpzioniZ1.Text = "_opzioni";
            // 
            // uceOPTZ1_9
            // 
            this.uceOPTZ1_9.Location = new System.Drawing.Point(8, 108);
            this.uceOPTZ1_9.Margin = new System.Windows.Forms.Padding(4);
            this.uceOPTZ1_9.Name = "uceOPTZ1_9";
            this.uceOPTZ1_9.Size = new System.Drawing.Size(172, 25);
            this.uceOPTZ1_9.TabIndex = 9;
            this.uceOPTZ1_9.Tag = "8";
            this.uceOPTZ1_9.Text = "uceOPTZ1_9";
            // 
            // uceOPTZ1_8
            // 
            this.uceOPTZ1_8.Location = new System.Drawing.Point(8, 80);
            this.uceOPTZ1_8.Margin = new System.Windows.Forms.Padding(4);
            this.uceOPTZ1_8.Name = "uceOPTZ1_8";
            this.uceOPTZ1_8.Size = new System.Drawing.Size(321, 25);
            this.uceOPTZ1_8.TabIndex = 8;
            this.uceOPTZ1_8.Tag = "7";
            this.uceOPTZ1_8.Text = "uceOPTZ1_8";
            // 
            // uceOPTZ1_1
            // 
            this.uceOPTZ1_1.Location = new System.Drawing.Point(8, 23);
            this.uceOPTZ1_1.Margin = new System.Windows.Forms.Padding(4);
            this.uceOPTZ1_1.Name = "uceOPTZ1_1";
            this.uceOPTZ1_1.Size = new System.Drawing.Size(185, 25);
            this.uceOPTZ1_1.TabIndex = 1;
            this.uceOPTZ1_1.Tag = "0";
            this.uceOPTZ1_1.Text = "uceOPTZ1_1";
            // 
            // uceOPTZ1_4
            // 
            this.uceOPTZ1_4.Location = new System.Drawing.Point(8, 52);
            this.uceOPTZ1_4.Margin = new System.Windows.Forms.Padding(4);
            this.uceOPTZ1_4.Name = "uceOPTZ1_4";
            this.uceOPTZ1_4.Size = new System.Drawing.Size(185, 25);
            this.uceOPTZ1_4.TabIndex = 4;
            this.uceOPTZ1_4.Tag = "3";
            this.uceOPTZ1_4.Text = "uceOPTZ1_4";
            // 
            // btnAllarmeZona_Z1
            // 
            this.btnAllarmeZona_Z1.Location = new System.Drawing.Point(12, 345);
            this.btnAllarmeZona_Z1.Margin = new System.Windows.Forms.Padding(4);
            this.btnAllarmeZona_Z1.Name = "btnAllarmeZona_Z1";
            this.btnAllarmeZona_Z1.Size = new System.Drawing.Size(221, 28);
            this.btnAllarmeZona_Z1.TabIndex = 16;
            this.btnAllarmeZona_Z1.Text = "_Allarme di Zona";
            this.btnAllarmeZona_Z1.UseVisualStyleBackColor = true;
            this.btnAllarmeZona_Z1.Click += new System.EventHandler(this.btnAllarmeZona_Z1_Click);
            // 
            // lblDescEventoZ1
            // 
            this.lblDescEventoZ1.Location = new System.Drawing.Point(5, 18);
            this.lblDescEventoZ1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDescEventoZ1.Name = "lblDescEventoZ1";
            this.lblDescEventoZ1.Size = new System.Drawing.Size(117, 22);
            this.lblDescEventoZ1.TabIndex = 1;
            this.lblDescEventoZ1.Text = "_Evento Smart";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel1);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel2);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel3);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel4);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel5);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel6);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel7);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel8);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel9);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel10);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel11);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel12);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel13);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel14);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel15);
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel16);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1013, 121);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.Image = "ZonaAI_2_2.bmp";
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel1.ImageList = this.imageList1;
            this.ultraLabel1.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel1.Location = new System.Drawing.Point(4, 4);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel1.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel1.TabIndex = 540;
            this.ultraLabel1.Tag = "0-";
            this.ultraLabel1.Text = "_Nome Zona AI";
            this.ultraLabel1.Visible = false;
            this.ultraLabel1.Click += new System.EventHandler(this.Label_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ZonaAI_2_2.bmp");
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.Image = "ZonaAI_2_2.bmp";
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel2.ImageList = this.imageList1;
            this.ultraLabel2.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel2.Location = new System.Drawing.Point(161, 4);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel2.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel2.TabIndex = 541;
            this.ultraLabel2.Tag = "1-";
            this.ultraLabel2.Text = "_Nome Zona AI";
            this.ultraLabel2.Visible = false;
            this.ultraLabel2.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.Image = "ZonaAI_2_2.bmp";
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel3.ImageList = this.imageList1;
            this.ultraLabel3.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel3.Location = new System.Drawing.Point(318, 4);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel3.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel3.TabIndex = 542;
            this.ultraLabel3.Tag = "2-";
            this.ultraLabel3.Text = "_Nome Zona AI";
            this.ultraLabel3.Visible = false;
            this.ultraLabel3.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.ForeColor = System.Drawing.Color.Black;
            appearance9.Image = "ZonaAI_2_2.bmp";
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel4.ImageList = this.imageList1;
            this.ultraLabel4.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel4.Location = new System.Drawing.Point(475, 4);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel4.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel4.TabIndex = 543;
            this.ultraLabel4.Tag = "3-";
            this.ultraLabel4.Text = "_Nome Zona AI";
            this.ultraLabel4.Visible = false;
            this.ultraLabel4.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.Image = "ZonaAI_2_2.bmp";
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel5.ImageList = this.imageList1;
            this.ultraLabel5.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel5.Location = new System.Drawing.Point(632, 4);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel5.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel5.TabIndex = 544;
            this.ultraLabel5.Tag = "4-";
            this.ultraLabel5.Text = "_Nome Zona AI";
            this.ultraLabel5.Visible = false;
            this.ultraLabel5.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel6
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.ForeColor = System.Drawing.Color.Black;
            appearance12.Image = "ZonaAI_2_2.bmp";
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance12.TextHAlignAsString = "Center";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel6.ImageList = this.imageList1;
            this.ultraLabel6.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel6.Location = new System.Drawing.Point(789, 4);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel6.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel6.TabIndex = 545;
            this.ultraLabel6.Tag = "5-";
            this.ultraLabel6.Text = "_Nome Zona AI";
            this.ultraLabel6.Visible = false;
            this.ultraLabel6.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel7
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.ForeColor = System.Drawing.Color.Black;
            appearance13.Image = "ZonaAI_2_2.bmp";
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance13;
            this.ultraLabel7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel7.ImageList = this.imageList1;
            this.ultraLabel7.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel7.Location = new System.Drawing.Point(4, 42);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel7.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel7.TabIndex = 546;
            this.ultraLabel7.Tag = "6-";
            this.ultraLabel7.Text = "_Nome Zona AI";
            this.ultraLabel7.Visible = false;
            this.ultraLabel7.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.Image = "ZonaAI_2_2.bmp";
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel8.ImageList = this.imageList1;
            this.ultraLabel8.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel8.Location = new System.Drawing.Point(161, 42);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel8.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel8.TabIndex = 547;
            this.ultraLabel8.Tag = "7-";
            this.ultraLabel8.Text = "_Nome Zona AI";
            this.ultraLabel8.Visible = false;
            this.ultraLabel8.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.Image = "ZonaAI_2_2.bmp";
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel9.ImageList = this.imageList1;
            this.ultraLabel9.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel9.Location = new System.Drawing.Point(318, 42);
            this.ultraLabel9.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel9.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel9.TabIndex = 548;
            this.ultraLabel9.Tag = "8-";
            this.ultraLabel9.Text = "_Nome Zona AI";
            this.ultraLabel9.Visible = false;
            this.ultraLabel9.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel10
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.ForeColor = System.Drawing.Color.Black;
            appearance14.Image = "ZonaAI_2_2.bmp";
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance14.TextHAlignAsString = "Center";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance14;
            this.ultraLabel10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel10.ImageList = this.imageList1;
            this.ultraLabel10.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel10.Location = new System.Drawing.Point(475, 42);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel10.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel10.TabIndex = 549;
            this.ultraLabel10.Tag = "9-";
            this.ultraLabel10.Text = "_Nome Zona AI";
            this.ultraLabel10.Visible = false;
            this.ultraLabel10.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel11
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.Image = "ZonaAI_2_2.bmp";
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance6;
            this.ultraLabel11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel11.ImageList = this.imageList1;
            this.ultraLabel11.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel11.Location = new System.Drawing.Point(632, 42);
            this.ultraLabel11.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel11.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel11.TabIndex = 550;
            this.ultraLabel11.Tag = "10-";
            this.ultraLabel11.Text = "_Nome Zona AI";
            this.ultraLabel11.Visible = false;
            this.ultraLabel11.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel12
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.ForeColor = System.Drawing.Color.Black;
            appearance11.Image = "ZonaAI_2_2.bmp";
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance11;
            this.ultraLabel12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel12.ImageList = this.imageList1;
            this.ultraLabel12.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel12.Location = new System.Drawing.Point(789, 42);
            this.ultraLabel12.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel12.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel12.TabIndex = 551;
            this.ultraLabel12.Tag = "11-";
            this.ultraLabel12.Text = "_Nome Zona AI";
            this.ultraLabel12.Visible = false;
            this.ultraLabel12.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel13
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.ForeColor = System.Drawing.Color.Black;
            appearance15.Image = "ZonaAI_2_2.bmp";
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance15.TextHAlignAsString = "Center";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance15;
            this.ultraLabel13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel13.ImageList = this.imageList1;
            this.ultraLabel13.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel13.Location = new System.Drawing.Point(4, 80);
            this.ultraLabel13.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel13.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel13.TabIndex = 552;
            this.ultraLabel13.Tag = "12-";
            this.ultraLabel13.Text = "_Nome Zona AI";
            this.ultraLabel13.Visible = false;
            this.ultraLabel13.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel14
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.ForeColor = System.Drawing.Color.Black;
            appearance16.Image = "ZonaAI_2_2.bmp";
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance16;
            this.ultraLabel14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel14.ImageList = this.imageList1;
            this.ultraLabel14.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel14.Location = new System.Drawing.Point(161, 80);
            this.ultraLabel14.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel14.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel14.TabIndex = 553;
            this.ultraLabel14.Tag = "13-";
            this.ultraLabel14.Text = "_Nome Zona AI";
            this.ultraLabel14.Visible = false;
            this.ultraLabel14.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel15
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.ForeColor = System.Drawing.Color.Black;
            appearance17.Image = "ZonaAI_2_2.bmp";
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance17;
            this.ultraLabel15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel15.ImageList = this.imageList1;
            this.ultraLabel15.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel15.Location = new System.Drawing.Point(318, 80);
            this.ultraLabel15.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel15.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel15.TabIndex = 554;
            this.ultraLabel15.Tag = "14-";
            this.ultraLabel15.Text = "_Nome Zona AI";
            this.ultraLabel15.Visible = false;
            this.ultraLabel15.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraLabel16
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.ForeColor = System.Drawing.Color.Black;
            appearance18.Image = "ZonaAI_2_2.bmp";
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance18;
            this.ultraLabel16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraLabel16.ImageList = this.imageList1;
            this.ultraLabel16.ImageSize = new System.Drawing.Size(20, 14);
            this.ultraLabel16.Location = new System.Drawing.Point(475, 80);
            this.ultraLabel16.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Padding = new System.Drawing.Size(4, 4);
            this.ultraLabel16.Size = new System.Drawing.Size(149, 30);
            this.ultraLabel16.TabIndex = 555;
            this.ultraLabel16.Tag = "15-";
            this.ultraLabel16.Text = "_Nome Zona AI";
            this.ultraLabel16.Visible = false;
            this.ultraLabel16.Click += new System.EventHandler(this.Label_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.pnlVideoVerifica);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 24);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1013, 906);
            // 
            // pnlVideoVerifica
            // 
            this.pnlVideoVerifica.Controls.Add(this.dgVideoverifica);
            this.pnlVideoVerifica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVideoVerifica.Location = new System.Drawing.Point(11, 0);
            this.pnlVideoVerifica.Name = "pnlVideoVerifica";
            this.pnlVideoVerifica.Size = new System.Drawing.Size(1002, 906);
            this.pnlVideoVerifica.TabIndex = 3;
            // 
            // dgVideoverifica
            // 
            this.dgVideoverifica.DataSource = this.dsVideoverifica;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgVideoverifica.DisplayLayout.Appearance = appearance32;
            this.dgVideoverifica.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance33.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.dgVideoverifica.DisplayLayout.GroupByBox.Appearance = appearance33;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgVideoverifica.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgVideoverifica.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.dgVideoverifica.DisplayLayout.MaxColScrollRegions = 1;
            this.dgVideoverifica.DisplayLayout.MaxRowScrollRegions = 1;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgVideoverifica.DisplayLayout.Override.ActiveCellAppearance = appearance44;
            appearance45.BackColor = System.Drawing.SystemColors.Highlight;
            appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgVideoverifica.DisplayLayout.Override.ActiveRowAppearance = appearance45;
            this.dgVideoverifica.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.dgVideoverifica.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            this.dgVideoverifica.DisplayLayout.Override.CardAreaAppearance = appearance46;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.dgVideoverifica.DisplayLayout.Override.CellAppearance = appearance47;
            this.dgVideoverifica.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgVideoverifica.DisplayLayout.Override.CellPadding = 0;
            appearance48.BackColor = System.Drawing.SystemColors.Control;
            appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance48.BorderColor = System.Drawing.SystemColors.Window;
            this.dgVideoverifica.DisplayLayout.Override.GroupByRowAppearance = appearance48;
            appearance49.FontData.BoldAsString = "True";
            this.dgVideoverifica.DisplayLayout.Override.HeaderAppearance = appearance49;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgVideoverifica.DisplayLayout.Override.HotTrackRowAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            this.dgVideoverifica.DisplayLayout.Override.RowAppearance = appearance21;
            this.dgVideoverifica.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgVideoverifica.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.dgVideoverifica.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgVideoverifica.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgVideoverifica.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgVideoverifica.Location = new System.Drawing.Point(0, 0);
            this.dgVideoverifica.Margin = new System.Windows.Forms.Padding(4);
            this.dgVideoverifica.Name = "dgVideoverifica";
            this.dgVideoverifica.Size = new System.Drawing.Size(1002, 281);
            this.dgVideoverifica.TabIndex = 1;
            this.dgVideoverifica.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.dgVideoverifica.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgVideoverifica_CellListSelect);
            this.dgVideoverifica.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.dgVideoverifica_ClickCellButton);
            this.dgVideoverifica.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.dgVideoverifica_BeforeEnterEditMode);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1025, 62);
            this.toolStrip1.TabIndex = 110;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoToolTip = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(267, 15);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // pnlTelecamera
            // 
            this.pnlTelecamera.AutoScroll = true;
            this.pnlTelecamera.BackColor = System.Drawing.Color.White;
            this.pnlTelecamera.Controls.Add(this.ultraTabControl1);
            this.pnlTelecamera.Controls.Add(this.lblCamera);
            this.pnlTelecamera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTelecamera.Location = new System.Drawing.Point(0, 62);
            this.pnlTelecamera.Margin = new System.Windows.Forms.Padding(4);
            this.pnlTelecamera.Name = "pnlTelecamera";
            this.pnlTelecamera.Size = new System.Drawing.Size(1025, 999);
            this.pnlTelecamera.TabIndex = 111;
            // 
            // ultraTabControl1
            // 
            appearance22.ForeColor = System.Drawing.Color.Gray;
            this.ultraTabControl1.Appearance = appearance22;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new System.Drawing.Point(5, 54);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ultraTabControl1.Name = "ultraTabControl1";
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ultraTabControl1.SelectedTabAppearance = appearance23;
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1017, 933);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl1.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "_Zone Ai";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "_Videoverifica";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1013, 906);
            // 
            // lblCamera
            // 
            this.lblCamera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCamera.Location = new System.Drawing.Point(1, 15);
            this.lblCamera.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(693, 17);
            this.lblCamera.TabIndex = 1;
            this.lblCamera.Text = "_Nome Camera";
            this.lblCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Living_ConfiguraCameraNVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1025, 1061);
            this.Controls.Add(this.pnlTelecamera);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "Living_ConfiguraCameraNVR";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Living_ConfiguraCameraNVR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ConfiguraCameraNVR_FormClosing);
            this.Load += new System.EventHandler(this.Living_ConfiguraCameraNVR_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.pnlAreePrivacy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbAreeTelecamera)).EndInit();
            this.ugbAreeTelecamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceT1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbPrivacyTelecamera)).EndInit();
            this.ugbPrivacyTelecamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceP1_1)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlMainZoneAI.ResumeLayout(false);
            this.pnlZonaAi.ResumeLayout(false);
            this.pnlZonaAi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescSottoTipoZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescEventoZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescrZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCicliIllimitatiZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCicliZ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniZ1)).EndInit();
            this.GrpOpzioniZ1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOPTZ1_4)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.pnlVideoVerifica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgVideoverifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVideoverifica)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlTelecamera.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills a combo with value-keyed items and selects sel. Item values are not contiguous:
        /// TIPO offers 0, 1, 4 and 5, BILAZONA offers 0 to 3, and BILADOUBLE offers only 4 and 5.
        /// </summary>
        private void CaricaCombo(String mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, Int32 sel)
        {
            // Each mode clears the combo and adds its own items before selecting sel, so calling
            // it again does not duplicate entries.
            switch (mode)
            {
                case "TIPO":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.Items.Add(5, StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Value = sel;
                    break;
                case "BILAZONA":
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 6; i++)
                    {
                        if ((i != 4) & (i != 5))
                        {
                            // Text ids are 100 plus the value, so value 2 reads entry 102 of table
                            // 9073.
                            cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
                        }
                    }

                    cmb.Value = sel;
                    break;
                case "BILADOUBLE":
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 6; i++)
                    {
                        if (i == 4 || i == 5)
                        {
                            // Uses the same table as BILAZONA, so values 4 and 5 read entries 104
                            // and 105.
                            cmb.Items.Add(i, StringheFunct.CercaStringa(9073, _DatiGlobali.StringheGlobali, 100 + i, true));
                        }
                    }

                    cmb.Value = sel;
                    // A sel that is not among 4 and 5 falls back to 4.
                    if (cmb.Value == null)
                    {
                        cmb.Value = 4;
                    }

                    break;
                case "TAPP_ZG":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Value = sel;
                    if (cmb.Value == null)
                    {
                        // A sel other than 0 falls back to 0, the only item.
                        cmb.Value = 0;
                    }

                    break;
                case "TAPPDOUBLE":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9306, _DatiGlobali.StringheGlobali, 100, true));
                    // TAPPDOUBLE has no fallback of its own. An unmatched sel is handled by the
                    // SelectedIndex step below, which also selects item 0.
                    cmb.Value = sel;
                    break;
                case "SEMI": //9307,100=FALSO,101=VERO
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }

                    cmb.Value = sel;
                    break;
                case "SEMI1": //9873,100=Disabilitato,101=Abilitato
                    cmb.Items.Clear();
                    for (Int32 i = 0; i < 2; i++)
                    {
                        cmb.Items.Add(i, StringheFunct.CercaStringa(9873, _DatiGlobali.StringheGlobali, 100 + i, true));
                    }

                    cmb.Value = sel;
                    break;
            }

            // For any mode, a sel that matches no item selects the first entry. An unknown mode
            // selects nothing and leaves the combo empty.
            if (cmb.Value == null)
            {
                cmb.SelectedIndex = 0;
            }
        }



        /// <summary>
        /// Returns to the page that opened this one. Any origin other than "NVR", "T" or "E" does
        /// nothing.
        /// </summary>
        private void toolStripButton1_Click(Object sender, EventArgs e)
        {
            // Each origin goes back to its own page: the NVR page keyed by _NVR, the terminal
            // list, or the event page. _sActiveRow is passed in all three cases.
            if (_sWhere == "NVR")
            {
                _myForm.VaiAScheda("NVR", _NVR.ToString(), "", _sParWhere, "", _sActiveRow);
            }
            else if (_sWhere == "T")
            {
                _myForm.VaiAScheda("TERMINALI", "", "", _sParWhere, "", _sActiveRow);
            }
            else if (_sWhere == "E")
            {
                // In "E" mode _sParWhere is passed as the event page's key. It is the same value
                // SelezionaZonaAI splits to find the zone label.
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
        }

        /// <summary>
        /// Moves to the previous camera of the same NVR, but only when the page was opened from the
        /// NVR list. From any other origin, and on camera 0, nothing happens.
        /// </summary>
        private void toolStripButton2_Click(Object sender, EventArgs e)
        {
            // The recorder never changes when stepping between cameras; tempNvr only carries _NVR
            // through.
            Int32 tempNvr = _NVR;
            Int32 tempCam = _Camera;
            Boolean nextCam = false;
            // With _sWhere "NVR", the first pass already picks _Camera - 1, so camera 3 steps to
            // 2. On camera 0 the start value is -1 and the loop does not run. With "E" the loop
            // stops with nextCam false, and any other origin walks down to 0 without choosing a
            // camera.
            for (Int16 i = Convert.ToInt16(_Camera - 1); i >= 0; i--)
            {
                if (_sWhere == "NVR")
                {
                    tempCam = i;
                    nextCam = true;
                    break;
                }
                else if (_sWhere == "E")
                {
                    nextCam = false;
                    break;
                }
            }

            if (nextCam)
            {
                // Saves the current camera before the indices change.
                Living_ConfiguraCameraNVR_FormClosing(null, null);
                // Keeps the caller's highlighted row in step with the camera; an empty row or row
                // "0" is left unchanged.
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    // For example, row "5" becomes "4".
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }

                _NVR = tempNvr;
                _Camera = tempCam;
                // ImpostaLingua and Inizializza run only after _Camera is updated, so both work on
                // the new camera.
                ImpostaLingua();
                Inizializza();
            }
        }

        /// <summary>
        /// Moves to the next camera, bounded by the NVR's camera count ipcs.num, and only when the
        /// page was opened from the NVR list. On the last camera nothing happens.
        /// </summary>
        private void toolStripButton3_Click(Object sender, EventArgs e)
        {
            Int32 tempNvr = _NVR;
            Int32 tempCam = _Camera;
            Boolean nextCam = false;
            // Starts one past the current camera, and the loop bound ipcs.num is the recorder's
            // camera count. For example, with 4 cameras, camera 3 has nowhere to go and nothing
            // happens.
            Int16 CicCam = Convert.ToInt16(_Camera + 1);

            for (Int16 i = CicCam; i < _ram.nvr_cfg[_NVR].nvr.ipcs.num; i++)
            {
                if (_sWhere == "NVR")
                {
                    tempCam = i;
                    nextCam = true;
                    break;
                }
                else if (_sWhere == "E")
                {
                    nextCam = false;
                    break;
                }
            }

            if (nextCam)
            {
                // Same order as the previous-camera button: save, adjust the row, then switch the
                // indices and reload.
                Living_ConfiguraCameraNVR_FormClosing(null, null);
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    // For example, row "5" becomes "6".
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                }

                _NVR = tempNvr;
                _Camera = tempCam;
                ImpostaLingua();
                Inizializza();
            }
        }



        /// <summary>
        /// Copies the camera's area mask and privacy flags into the checkboxes. The camera's record
        /// is indexed by its ipc id minus 1, so id 1 reads telecamere[0].
        /// </summary>
        private void StructToFormTelecamera()
        {
            // A Byte counter is enough for the thirty area boxes in the group.
            for (Byte i = 0; i < ugbAreeTelecamera.Controls.Count; i++)
            {
                // Each checkbox Tag is the bit number tested in the 32-bit area mask, and only
                // areas that exist are touched.
                if (ugbAreeTelecamera.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor & EsisteArea(Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[i]).Tag)))
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[i]).Checked = myLib.general.IsBitSet32(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbAreeTelecamera.Controls[i]).Tag));
                }
            }

            // There is no EsisteArea check here: every privacy box reads bit Tag of the 16-bit
            // flags, which is bit 0 or 1 for the two boxes in InitializeComponent.
            for (Int32 i = 0; i < ugbPrivacyTelecamera.Controls.Count; i++)
            {
                if (ugbPrivacyTelecamera.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ugbPrivacyTelecamera.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.nvr_prog.nvr[_NVR].telecamere[_ram.nvr_cfg[_NVR].nvr.ipcs.ipc[_Camera].id - 1].flags, Convert.ToByte(ugbPrivacyTelecamera.Controls[i].Tag));
                }
            }
        }
    }
}
