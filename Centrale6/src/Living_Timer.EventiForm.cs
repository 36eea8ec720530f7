/*
 * Edits the weekly schedule of one or more timers held in the in-memory image _ram, with the
 * selected timer indices kept in _TIMER and their count in _nDev. Reading and writing both open a
 * Comm link and check the firmware revision first. A read copies each selected timer and its
 * descriptions into _ram and then into the controls through StructToForm. A write copies the
 * controls back into _ram through FormToStruct and sends each timer while the unit is in
 * programming mode. Change events record edited controls by name in DCampiModificati, which the
 * Load handler rebuilds after the first StructToForm.
 */
#region   **** using ****
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using myLib;
using Infragistics.Win;
#endregion
namespace Centrale6
{
    public partial class Living_Timer : Form
    {
        #region   **** funzioni e procedure ****
        #region   **** toolStripio click ****
        /// <summary>
        /// Reads the selected timers from the control unit. If the firmware check fails, the
        /// handler closes the link and returns at once. Otherwise the descriptions of a timer are
        /// read only when LeggiTimer returns true for it. Any exception is dropped without a
        /// message, and only the cursor and the enabled state are restored.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
            try
            {
                AbilitaDisabilitaOperazioni(1);
                // The area check flag is saved and turned off only for the firmware check. Both
                // the failure path and the success path put the saved value back.
                bool bDefValue = Com.bVerificaAreeInserite;
                Com.bVerificaAreeInserite = false;
                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    Com.bVerificaAreeInserite = bDefValue;
                    return;
                }
                Com.bVerificaAreeInserite = bDefValue;
                // With _nDev equal to 1, only _TIMER[0] is read. Otherwise _TIMER[0] up to
                // _TIMER[_nDev-1] are read in order, and with _nDev of 0 the loop reads nothing.
                if (_nDev == 1)
                {
                    if (Com.LeggiTimer (ref _ram, _TIMER[0], ref toolStripProgressBar1))
                    {

                        Com.LeggiDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    }
                }
                else
                {
                    for (byte v = 0; v < _nDev; v++)
                    {
                        if (Com.LeggiTimer(ref _ram, _TIMER[v], ref toolStripProgressBar1))
                        {
                            Com.LeggiDescrizioniTimers(ref _ram, _TIMER[v], ref toolStripProgressBar1);
                        }
                    }
                }
                // The form is refilled from _ram even when one or more LeggiTimer calls returned
                // false.
                StructToForm();
                this.Cursor = Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
            }
            // Closes the link after success or after a caught exception. The early return above
            // has already closed it.
            Com.ChiudiConnessione();
        }        
        /// <summary>
        /// Writes the selected timers to the control unit. The form is copied into _ram before the
        /// firmware check, so the data sent is what the user sees. A failure is reported in a
        /// message box, and the link is closed at the end.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            this.Cursor = Cursors.WaitCursor;
            bool bProgON = false;
            Comm Com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
            try
            {
                AbilitaDisabilitaOperazioni(1);
                if (_nDev > 1)
                {
                    for (byte t = 0; t < _nDev; t++)
                    {
                        FormToStruct();
                    }
                }
                else
                {
                    FormToStruct();
                }

                if (!Com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    Com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = Cursors.Default;
                    return;
                }
                // Programming mode is turned on before any write and off after every write has
                // run, or after one throws.
                Com.Programmazione_ON_OFF("ON");
                bProgON = true;
                if (_nDev > 1)
                {
                    // With several timers, the user confirms through the global string 9198. On
                    // No, nothing is written, but programming mode is still turned on and then
                    // off.
                    DialogResult messaggio = MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali, 0), "", MessageBoxButtons.YesNo);
                    if (messaggio == DialogResult.Yes)
                    {
                        for (byte y = 0; y < _nDev; y++)
                        {
                            // A timer's descriptions are sent only if ScriviTimer returned true
                            // for that timer.
                            if (Com.ScriviTimer(ref _ram, _TIMER[y], ref toolStripProgressBar1))
                            {
                                Com.ScriviDescrizioniTimers(ref _ram, _TIMER[y], ref toolStripProgressBar1);
                            }
                        }
                    }
                }
                else
                {
                    if (Com.ScriviTimer(ref _ram, _TIMER[0], ref toolStripProgressBar1))
                    {
                        Com.ScriviDescrizioniTimers(ref _ram, _TIMER[0], ref toolStripProgressBar1);
                    }
                }
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // The flag is cleared before OFF is sent. If OFF itself throws, the catch block
                // then does not send OFF a second time.
                bProgON = false;
                Com.Programmazione_ON_OFF("OFF");
            }
            catch (Exception ex)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                // OFF is retried only if ON succeeded and the normal OFF was not reached. A
                // failure of this retry is ignored, so the original error message is still shown.
                if (bProgON)
                {
                    try { Com.Programmazione_ON_OFF("OFF"); } catch (Exception) { }
                }
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Com.ChiudiConnessione();
        }
        /// <summary>
        /// Saves the form into _ram first, so the print dialog works on the current edits.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();
            Living_Stampe fr = new Living_Stampe(_ram, _DatiGlobali, 7, 0, _Cliente);
            fr.ShowDialog();
        }
        /// <summary>
        /// Goes back to the EVENTO tab with _sParWhere when _sWhere is "E", otherwise to the TIMERS
        /// tab. _sActiveRow is passed along in both cases.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            if (_sWhere == "E")
            {
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
            }
            else
            {
                _myForm.VaiAScheda("TIMERS","", "", "", "", _sActiveRow);
            }            
        }
        #endregion //toolStripio click
        #region   **** form event ****
        /// <summary>
        /// Fills the controls first and only then clears DCampiModificati. Any change marks set by
        /// events fired while the form is filled are therefore dropped. Each control in the seven
        /// day groups, the fifteen exception groups and the area group then gets a false entry
        /// under its Name.
        /// </summary>
        private void Living_Timers5_Load(object sender, EventArgs e)
        {
            StructToForm();
            DCampiModificati.Clear();
            foreach (Control oControl in gbLunedi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbMartedi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbMercoledi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbGiovedi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbVenerdi.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbSabato.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbDomenica.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc1.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc2.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc3.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc4.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc5.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc6.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc7.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc8.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc9.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc10.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc11.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc12.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc13.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc14.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbExc15.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
            foreach (Control oControl in gbAree.Controls)
            {
                DCampiModificati.Add(oControl.Name, false);
            }
        }
        /// <summary>
        /// The designer's components container is disposed only when disposing is true, before the
        /// base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion //form event
        #region   **** control event ****
        private void tbDescr_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Marks the sending control as edited, using the same Name key the Load handler
        /// registered.
        /// </summary>
        private void campoform_ValueChanged(object sender, EventArgs e)
        {
            Control contr = (Control)sender;
            DCampiModificati[contr.Name] = true;
        }
        /// <summary>
        /// Does the same for check-type controls. Both handlers share DCampiModificati.
        /// </summary>
        private void campoform_CheckedChanged(object sender, EventArgs e)
        {
            Control contr = (Control)sender;
            DCampiModificati[contr.Name] = true;
        }
        /// <summary>
        /// Clears every timer listed in _sIDTimerS, a dash-separated list of indices. For example,
        /// "3-5-" splits into "3", "5" and "", and the empty part is skipped. Each listed timer has
        /// both on/off slots of every weekday, and each exception's times, start and stop day and
        /// start and stop month set to 0xff. Its area mask is set to 0.
        /// </summary>
        private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string[]        sIDL    = null;
            int             iIDL    = 0;
            try
            {
                sIDL = _sIDTimerS.Split('-');
                for (int i = 0; i < sIDL.Length; i++)
                {
                    if (sIDL[i] != "")
                    {
                        iIDL = Convert.ToInt32(Convert.ToInt32(sIDL[i]));
                        for (byte x = 0; x < general.MAX_NUM_DAYSOFWEEK; x++)
                        {
                            _ram.Timers[iIDL].week_days[x].h_on    = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_on  = 0xff;
                            _ram.Timers[iIDL].week_days[x].h_off   = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_off = 0xff;

                            _ram.Timers[iIDL].week_days[x].h_on2    = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_on2  = 0xff;
                            _ram.Timers[iIDL].week_days[x].h_off2   = 0xff;
                            _ram.Timers[iIDL].week_days[x].min_off2 = 0xff;
                        }
                        for (byte y = 0; y < general.MAX_NUM_EXCEPTIONS; y++)
                        {
                            _ram.Timers[iIDL].exceptions[y].giorno.h_on     = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno.min_on   = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno.min_off  = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno.h_off    = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno_start    = 0xff;
                            _ram.Timers[iIDL].exceptions[y].giorno_stop     = 0xff;
                            _ram.Timers[iIDL].exceptions[y].mese_start      = 0xff;
                            _ram.Timers[iIDL].exceptions[y].mese_stop       = 0xff;
                        }
                        _ram.Timers[iIDL].Aree = 0;
                    }
                }
                // Runs only when every index parsed and was in range. A failure part-way leaves
                // the earlier timers cleared in _ram, but the form is not refreshed.
                StructToForm();
            }
            catch (Exception) { } //errori di formato, no problem
        }

        /// <summary>
        /// Builds the parameter as detail, dash, timer index. For example, dettaglio 5 with
        /// _TIMER[0] equal to 2 gives "5-2". It then opens the EVENTO tab with "TI" and the timer
        /// index.
        /// </summary>
        private void VaiAEvento(int dettaglio)
        {
            String           sParWhere        = "";
            short           sIDTImer        = 0;
            sIDTImer    = _TIMER[0];
            sParWhere   = dettaglio.ToString() + "-" + sIDTImer;
            _myForm.VaiAScheda("EVENTO", sParWhere, "", "TI", sIDTImer.ToString(), _sActiveRow);
        }

        private void btnTimer_Click(object sender, EventArgs e)
        {
            VaiAEvento(general.IDX_TIMER);
        }
        /// <summary>
        /// Steps to the previous timer only when _TIMER[0] is above 0. The current form is saved
        /// into _ram under the old index before the index changes.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            byte id = _TIMER[0];
            if (_TIMER[0] > 0)
            {
                id = Convert.ToByte(_TIMER[0] - 1);
                FormToStruct();
                // The row is moved back only when it is set and not already "0". For example,
                // _TIMER[0] 3 with row "3" becomes 2 with row "2".
                if (_sActiveRow != "" && _sActiveRow != "0")
                {
                    _sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
                }
                _TIMER[0] = id;
                StructToForm_prg();
            }
        }
        /// <summary>
        /// Steps to the next timer only below MAX_NUM_TIMERS - 1, saving the form into _ram under
        /// the old index first.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            byte id = _TIMER[0];
            if (_TIMER[0] < general.MAX_NUM_TIMERS - 1)
            {
                id = Convert.ToByte(_TIMER[0] + 1);
                FormToStruct();
                if (_sActiveRow != "")
                {
                    // The row is not advanced past the last index, MAX_NUM_TIMERS - 1, written as
                    // a string.
                    if (_sActiveRow != (general.MAX_NUM_TIMERS - 1).ToString())
                    {
                        _sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
                    }
                }
                _TIMER[0] = id;
                StructToForm_prg();
            }
        }

        /// <summary>
        /// Shows the panel that matches the choice and hides the other. Outside multi-timer
        /// editing, picking the ordinary timer reloads the area checkboxes from the current timer's
        /// Aree. Picking the astronomical timer resets both sun offsets to 0.
        /// </summary>
        private void rbTimerOrdinario_CheckedChanged(object sender, EventArgs e)
        {
            pnlTimerOrdinario.Visible = rbTimerOrdinario.Checked;
            pnlTimerAstronomico.Visible = !rbTimerOrdinario.Checked;
            if (!_isMultiPRG)
            {
                if (rbTimerOrdinario.Checked)
                {
                    for (byte i = 0; i < gbAree.Controls.Count; i++)
                    {
                        // Each checkbox's Tag, converted to byte, is passed as the index together
                        // with the timer's Aree value to general.IsBitSet32. Controls other than
                        // check editors in gbAree are left alone.
                        if (gbAree.Controls[i] is UltraCheckEditor)
                        {
                            ((UltraCheckEditor)gbAree.Controls[i]).Checked = general.IsBitSet32(_ram.Timers[_TIMER[0]].Aree, Convert.ToByte(((UltraCheckEditor)gbAree.Controls[i]).Tag));
                        }
                    }
                }
                else
                {
                    nudOffsetToSunrise.Value = 0;
                    nudOffsetToSunset.Value = 0;
                }
            }
        }
        #endregion //control event
        #endregion //funzioni e procedure
    }
}
