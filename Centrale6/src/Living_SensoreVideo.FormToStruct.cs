/*
 * Copies the video sensor editor's controls into the record for sensor _NSensore in _ram, and
 * wires the form's buttons and toolbar to read and write that record through a Comm connection.
 * FormToStruct runs before a write and when the form closes. StructToForm runs on load and after a
 * read. Both device handlers check the firmware revision first and close the connection if that
 * fails. A write is wrapped between Programmazione_ON_OFF("ON") and ("OFF"). The remaining
 * handlers mirror slider values into labels, toggle the sensitivity field, open dialogs or switch
 * tabs.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale6
{
    public partial class Living_SensoreVideo : Form
    {
        /// <summary>
        /// Overwrites the sensor's description, area mask, image settings, options and all ten
        /// event slots in _ram from the current control values. Conversion errors in the general
        /// section are not caught. Errors inside the event loop are caught per event.
        /// </summary>
        private void FormToStruct()
        {
            _ram.Descrizioni.sensorivideo[_NSensore].descrizione = txtDescrizione.Text;

            // Only UltraCheckEditor children count, and other controls in the group are skipped.
            // Each checkbox's Tag is passed to SetBit32 as the bit position, with its Checked
            // state, so aree is updated one bit per checkbox. Bits with no matching checkbox keep
            // their previous value.
            for (byte i = 0; i < GrpAreeD1.Controls.Count; i++)
            {
                if (GrpAreeD1.Controls[i] is UltraCheckEditor)
                {
                    _ram.SensoriVideo[_NSensore].aree = myLib.general.SetBit32(_ram.SensoriVideo[_NSensore].aree, Convert.ToByte(GrpAreeD1.Controls[i].Tag), ((UltraCheckEditor)GrpAreeD1.Controls[i]).Checked);
                }
            }

            // Convert.ToByte throws OverflowException outside 0–255, so the sliders' ranges must
            // stay within a byte.
            _ram.SensoriVideo[_NSensore].video_gen.saturation = Convert.ToByte(tbSaturazione.Value);
            _ram.SensoriVideo[_NSensore].video_gen.brightness = Convert.ToByte(tbLuminosita.Value);
            _ram.SensoriVideo[_NSensore].video_gen.contrast = Convert.ToByte(tbContrasto.Value);

            // Each option checkbox is stored as a 1 or 0 flag.
            if (uceDayNightAuto.Checked)
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 1;
            }
            else
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 0;
            }

            if (uceLightFrequency.Checked)
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 1;
            }
            else
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 0;
            }

            if (uceFlip.Checked)
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 1;
            }
            else
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 0;
            }

            if (uceMirror.Checked)
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 1;
            }
            else
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 0;
            }

            if (uceSync_rec.Checked)
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec = 1;
            }
            else
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec = 0;
            }

            // Disabling stores sensitivity 0 instead of the numeric value, so 0 is how a disabled
            // detector is encoded. nudSensibilita keeps its value but it is ignored.
            if (uceDisabilita.Checked)
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity = 0;
            }
            else
            {
                _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity = Convert.ToByte(nudSensibilita.Value);
            }

            // Packs two counts into one byte: pulses minus 1 go in the low nibble and duration
            // minus 1 in the high nibble. The & binds tighter than |, so the shifted value is
            // masked before the OR. Example: 3 pulses and duration 5 give (2 & 0x0F) | ((4 << 4) &
            // 0xF0) = 0x42. Both controls must be 1–16. A value of 0 makes Convert.ToByte throw,
            // and 17 wraps to 0 after masking.
            _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time = Convert.ToByte((Convert.ToByte(nudImpulsi.Value - 1) & 0x0f) | (Convert.ToByte(nudDurata.Value - 1) << 4) & 0xF0);


            _ram.SensoriVideo[_NSensore].video_gen.term_fisico = Convert.ToByte(cmbTerminali.Value);

            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate= Convert.ToByte(cmbFrameRate.Value);

            byte qualita = Convert.ToByte(cmbQualita.Value);
            
            // Maps combo index 0–3 onto two flags: risoluzione is 1 for indexes 0–1 and qualita is
            // 1 for even indexes. Example: index 2 gives risoluzione 0 and qualita 1. Any other
            // value leaves both fields unchanged.
            switch (qualita)
            {
                case 0:
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione = 1;
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita = 1;
                    break;

                case 1:
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione = 1;
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita = 0;
                    break;

                case 2:
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione = 0;
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita = 1;
                    break;

                case 3:
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.risoluzione = 0;
                    _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.qualita = 0;
                    break;
            }


            // These are declared once and reassigned for each event slot.
            UltraComboEditor cmbCatEventi = null;
            UltraComboEditor cmbEventi = null;
            UltraCheckEditor uceBiancoNero = null;
            UltraCheckEditor ucePreTrigger = null;
            UltraCheckEditor uceIlluminatore = null;
            NumericUpDown tbTRec = null;
            UltraComboEditor cmbUdmTRec = null;
            UltraComboEditor cmbFrameRateEvento = null;
       
            //Lettura e conversione degli eventi
            for (int i = 0; i < 10; i++)
            {

                // Controls for event i are located by name with the suffix _E1 to _E10, searching
                // nested containers. If a name is missing, Find returns an empty array and [0]
                // throws. The empty catch then skips the rest of that slot and moves on. Fields
                // already written for that slot before the exception stay written.
                try
                {
                    //Preparazione per la ricerca del controllo che deve visualizzare il valore
                    cmbCatEventi = (UltraComboEditor)tcEventi.Controls.Find("cmbCatEventi_E" + (i + 1).ToString(), true)[0];
                    cmbEventi = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E" + (i + 1).ToString(), true)[0];
                    uceBiancoNero = (UltraCheckEditor)tcEventi.Controls.Find("uceBiancoNero_E" + (i + 1).ToString(), true)[0];
                    ucePreTrigger = (UltraCheckEditor)tcEventi.Controls.Find("ucePreTrigger_E" + (i + 1).ToString(), true)[0];
                    uceIlluminatore = (UltraCheckEditor)tcEventi.Controls.Find("uceIlluminatore_E" + (i + 1).ToString(), true)[0];
                    tbTRec = (NumericUpDown)tcEventi.Controls.Find("tbTRec_E" + (i + 1).ToString(), true)[0];
                    cmbUdmTRec = (UltraComboEditor)tcEventi.Controls.Find("cmbUdmTRec_E" + (i + 1).ToString(), true)[0];
                    cmbFrameRateEvento = (UltraComboEditor)tcEventi.Controls.Find("cmbFrameRate_E" + (i + 1).ToString(), true)[0];

                    qualita = Convert.ToByte(((UltraComboEditor)tcEventi.Controls.Find("cmbQualita_E" + (i + 1).ToString(), true)[0]).Value);

                    // Same 0–3 index mapping as the pre-trigger settings, applied to this event's
                    // post-trigger.
                    switch (qualita)
                    {
                        case 0:
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione = 1;
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita = 1;
                            break;

                        case 1:
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione = 1;
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita = 0;
                            break;

                        case 2:
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione = 0;
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita = 1;
                            break;

                        case 3:
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.risoluzione = 0;
                            _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.qualita = 0;
                            break;
                    }
                    
                    _ram.SensoriVideo[_NSensore].video_events[i].num_evento = Convert.ToUInt16(cmbEventi.Value);

                    if (uceBiancoNero.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero = 1; else _ram.SensoriVideo[_NSensore].video_events[i].event_options.bianco_nero = 0;

                    if (ucePreTrigger.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger = 1; else _ram.SensoriVideo[_NSensore].video_events[i].event_options.pre_trigger = 0;

                    if (uceIlluminatore.Checked) _ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore = 1; else _ram.SensoriVideo[_NSensore].video_events[i].event_options.illuminatore = 0;


                    // The recording length is stored in the low seven bits, and bit 7 follows the
                    // unit combo: index 0 clears it and any other index sets it. Example: 10 with
                    // the second unit gives 10 | 0x80 = 138. A length above 127 collides with bit
                    // 7, so 130 with index 0 is stored as 2.
                    _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames = Convert.ToByte(tbTRec.Value);
                    if (cmbUdmTRec.SelectedIndex == 0)
                        _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames = myLib.general.SetBit(_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames, 7, false);
                    else
                        _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames = myLib.general.SetBit(_ram.SensoriVideo[_NSensore].video_events[i].post_trigger.n_frames, 7, true);

                    _ram.SensoriVideo[_NSensore].video_events[i].post_trigger.frames_rate = Convert.ToByte(cmbFrameRateEvento.Value);
                }
                catch { }


            }

        }

        /// <summary>
        /// Reads this sensor's description first, and reads its configuration only if the
        /// description read returns true. StructToForm runs whether or not the reads succeeded, so
        /// the form shows whatever _ram now holds.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            this.Cursor = Cursors.WaitCursor;
            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                comm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }

            if (comm.LeggiDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
            {
                comm.LeggiSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
            }

            //Visualizzazione del dato struct in RAM
            StructToForm();

            comm.ChiudiConnessione();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// FormToStruct runs after the firmware check and before programming mode is turned on, so
        /// the values sent are those on screen at that moment. The configuration is written only if
        /// the description write returns true. Programming mode is switched off and the connection
        /// closed on every normal return.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));

            this.Cursor = Cursors.WaitCursor;
            if (!comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                comm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }
            //Preparazione del dato di struttura in RAM
            FormToStruct();

            comm.Programmazione_ON_OFF("ON");

            if (comm.ScriviDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
            {
                comm.ScriviSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
            }

            comm.Programmazione_ON_OFF("OFF");

            comm.ChiudiConnessione();

            this.Cursor = Cursors.Default;
        }

        private void Living_SensoriVideo_Load(object sender, EventArgs e)
        {
            //Visualizzazione del dato struct in RAM
            StructToForm();
        }

        /// <summary>
        /// Moving focus to the toolstrip makes the control being edited lose focus, so its typed
        /// value is committed before FormToStruct reads it. Closing updates _ram only and sends
        /// nothing to the device.
        /// </summary>
        private void Living_SensoriVideo_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Mix for focus controls
            this.toolStrip1.Focus();

            //Preparazione del dato di struttura in RAM
            FormToStruct();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the test dialog modally, owned by this form, for the same sensor index converted
        /// to a byte.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmTestSensoreVideo newfrm = new frmTestSensoreVideo(_ram, _DatiGlobali, _Cliente,
               Convert.ToByte(_NSensore), _myMainForm);

            newfrm.ShowDialog(this);
        }

        /// <summary>
        /// Keeps the sensitivity field disabled while detection is disabled, matching FormToStruct
        /// storing 0 in that case.
        /// </summary>
        private void uceDisabilita_CheckedChanged(object sender, EventArgs e)
        {
            nudSensibilita.Enabled = !uceDisabilita.Checked;
        }

        private void txtDescrizione_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes _ram by reference to the addressing dialog and shows it modally.
        /// </summary>
        private void btnIndirizzamento_Click(object sender, EventArgs e)
        {
            frmIndirizzaSensoriVideo _frm = new frmIndirizzaSensoriVideo(ref _ram, _DatiGlobali, _Cliente,
                Convert.ToByte(_NSensore), _myMainForm);

            _frm.ShowDialog();
        }

        /// <summary>
        /// The value labels are updated only on Scroll, so setting a slider in code does not
        /// refresh its label through this handler.
        /// </summary>
        private void tbLuminosita_Scroll(object sender, EventArgs e)
        {
            lbl_tbLuminosita_val.Text = tbLuminosita.Value.ToString();
        }

        private void tbContrasto_Scroll(object sender, EventArgs e)
        {
            lbl_tbContrasto_val.Text = tbContrasto.Value.ToString();
        }

        private void tbSaturazione_Scroll(object sender, EventArgs e)
        {
            lbl_tbSaturazione_val.Text = tbSaturazione.Value.ToString();
        }

        private void cmbTerminali_ValueChanged(object sender, EventArgs e)
        {
        }

        private void btnIdentificaSensore_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus moves off the current editor before the main form switches to the "SENSORIVIDEO"
        /// tab with empty extra arguments.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            this.toolStrip1.Focus();

            _myMainForm.VaiAScheda("SENSORIVIDEO", "", "", "", "", "");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only when called from Dispose, not from finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
