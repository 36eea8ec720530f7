/*
 * Moves the settings of one video sensor, chosen by _NSensore, between this form's controls and
 * the shared _ram description and sensor records. FormToStruct copies every control value into
 * _ram, packing several fields into bit masks and nibbles. The read handler opens a Comm
 * connection, checks the firmware revision, fetches descriptions and then sensor records, and
 * finally calls StructToForm to refresh the controls. The write handler runs the same check, calls
 * FormToStruct, and sends both record sets between a programming ON and OFF. Closing the form also
 * calls FormToStruct, so edits stay in _ram even when they are never written to the panel.
 */
namespace Centrale5
{
    using System.Resources;
    using System;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;

    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.Misc;
    using System.Windows;

    using myLib;
    using globaldef;
    using Infragistics.Win.UltraWinTabControl;

    public partial class Living_SensoreVideo : Form
    {
        #region "FUNZIONI"

        /// <summary>
        /// Writes every control on the form into _ram for sensor _NSensore only, overwriting the
        /// stored values. It is called before a write and on closing, so it must read the full
        /// current state of the controls.
        /// </summary>
        private void FormToStruct()
        {
            _ram.Descrizioni.sensorivideo[_NSensore].descrizione = txtDescrizione.Text;

            // Each UltraCheckEditor in GrpAreeD1 gives one bit of the 32-bit aree mask. Its Tag is
            // converted to a byte and used as the bit position, and its checked state is the
            // value. Other controls in the group are skipped, so their Tags never have to be
            // numeric.
            for (Byte t = 0; t < GrpAreeD1.Controls.Count; t++)
            {
                if (GrpAreeD1.Controls[t] is UltraCheckEditor)
                {

                    _ram.SensoriVideo[_NSensore].aree = general.SetBit32(_ram.SensoriVideo[_NSensore].aree, Convert.ToByte(GrpAreeD1.Controls[t].Tag), ((UltraCheckEditor)GrpAreeD1.Controls[t]).Checked);
                }
            }
            // Cleared to 0 on every save, whatever value was read from the panel.
            _ram.SensoriVideo[_NSensore].video_gen.richiedi_conferma = 0; 

            //seleziono la saturazione (contrasto del colore)
            _ram.SensoriVideo[_NSensore].video_gen.saturation = Convert.ToByte(tbSaturazione.Value);

            // Convert.ToByte throws OverflowException for any track bar value outside 0–255, so
            // the bars' ranges must stay within a byte.
            _ram.SensoriVideo[_NSensore].video_gen.brightness = Convert.ToByte(tbLuminosita.Value);

            _ram.SensoriVideo[_NSensore].video_gen.contrast = Convert.ToByte(tbContrasto.Value);

            // Each option check box is stored as a 0 or 1 flag rather than a bool.
            if (uceDayNightAuto.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 1;
            else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.day_night_auto = 0;


            if (uceLightFrequency.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 1;
            else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.ligth_frequency = 0;


            if (uceFlip.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 1;
            else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.flip = 0;


            if (uceMirror.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 1;
            else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.mirror = 0;


            if (uceSync_rec.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec = 1;
            else _ram.SensoriVideo[_NSensore].video_gen.video_gen_options.sync_rec = 0;


            // Disabling stores a sensitivity of 0 instead of the numeric value.
            // uceDisabilita_CheckedChanged greys out nudSensibilita to match.
            if (uceDisabilita.Checked) _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity = 0;
            else _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.sensitivity = Convert.ToByte(nudSensibilita.Value);

            // Packs two counts into one byte, each stored minus one: pulses go in the low nibble
            // and duration in the high nibble. Example: pulses 3 and duration 2 give (2 & 0x0F) |
            // (1 << 4) = 0x12. Both values must be at least 1, or the subtraction gives -1 and
            // Convert.ToByte throws. Duration must also be at most 16, because 16 << 4 is 256 and
            // that overflows. A pulse count above 16 keeps only its low four bits.
            _ram.SensoriVideo[_NSensore].video_gen.video_sensor_options.pulses_time = Convert.ToByte((Convert.ToByte(Convert.ToByte(nudImpulsi.Value) - 1) & 0x0F) | (Convert.ToByte((Convert.ToByte(nudDurata.Value) - 1) << 4) & 0xF0));

            _ram.SensoriVideo[_NSensore].video_gen.term_fisico = Convert.ToByte(cmbTerminali.Value);
            _ram.SensoriVideo[_NSensore].video_gen.pre_trigger.frames_rate = Convert.ToByte(cmbFrameRate.Value);
            // Maps the quality index to two flags: 0 gives resolution 1 and quality 1, 1 gives
            // 1/0, 2 gives 0/1, and 3 gives 0/0. Any other index leaves both fields as they were.
            switch (Convert.ToByte(cmbQualita.Value))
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



            // The ten event tabs repeat the same controls, named with the suffix _E1 to _E10. Each
            // pass looks them up by name instead of using fields.
            UltraComboEditor cmbCatEventi;
            UltraComboEditor cmbEventi;
            UltraCheckEditor uceBiancoNero;
            UltraCheckEditor ucePreTrigger;
            UltraCheckEditor uceIlluminatore;
            NumericUpDown tbNRec;
            UltraComboEditor cmbUdmTRec;
            UltraComboEditor cmbFrameRateEvento;
            UltraComboEditor cmbQualitaEvento;

            cmbCatEventi = null;
            cmbEventi = null;
            uceBiancoNero = null;
            ucePreTrigger = null;
            uceIlluminatore = null;
            tbNRec = null;
            cmbUdmTRec = null;

            cmbFrameRateEvento = null;
            cmbQualitaEvento = null;


            // t indexes video_events from 0, while the control suffix is t + 1. Find searches all
            // nested children and takes the first match.
            for (Byte t = 0; t < 10; t++)
            {
                // If a control is missing, Find returns an empty array and [0] throws. A wrong
                // type makes the cast throw, and an out-of-range value makes Convert throw. The
                // empty catch swallows all of these, so fields already assigned for that event
                // stay changed, later ones stay as they were, and the loop moves on to the next
                // event.
                try
                {
                    cmbCatEventi = (UltraComboEditor)tcEventi.Controls.Find("cmbCatEventi_E" + (t + 1), true)[0];
                    cmbEventi = (UltraComboEditor)tcEventi.Controls.Find("cmbEventi_E" + (t + 1), true)[0];
                    uceBiancoNero = (UltraCheckEditor)tcEventi.Controls.Find("uceBiancoNero_E" + (t + 1), true)[0];
                    ucePreTrigger = (UltraCheckEditor)tcEventi.Controls.Find("ucePreTrigger_E" + (t + 1), true)[0];
                    uceIlluminatore = (UltraCheckEditor)tcEventi.Controls.Find("uceIlluminatore_E" + (t + 1), true)[0];
                    tbNRec = (NumericUpDown)tcEventi.Controls.Find("tbTRec_E" + (t + 1), true)[0];
                    cmbUdmTRec = (UltraComboEditor)tcEventi.Controls.Find("cmbUdmTRec_E" + (t + 1), true)[0];
                    cmbFrameRateEvento = (UltraComboEditor)tcEventi.Controls.Find("cmbFrameRate_E" + (t + 1), true)[0];
                    cmbQualitaEvento = (UltraComboEditor)tcEventi.Controls.Find("cmbQualita_E" + (t + 1), true)[0];


                    // Uses the same index-to-flags mapping as the pre-trigger quality above.
                    switch (Convert.ToByte(cmbQualitaEvento.Value))
                    {
                        case 0:
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.risoluzione = 1;
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.qualita = 1;
                            break;
                        case 1:
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.risoluzione = 1;
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.qualita = 0;
                            break;
                        case 2:
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.risoluzione = 0;
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.qualita = 1;
                            break;
                        case 3:
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.risoluzione = 0;
                            _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.qualita = 0;
                            break;

                    }
                    // The selected event value is stored as a 16-bit number, so it must fit in
                    // 0–65535.
                    _ram.SensoriVideo[_NSensore].video_events[t].num_evento = Convert.ToUInt16(cmbEventi.Value);
                    if (uceBiancoNero.Checked) _ram.SensoriVideo[_NSensore].video_events[t].event_options.bianco_nero = 1;
                    else _ram.SensoriVideo[_NSensore].video_events[t].event_options.bianco_nero = 0;
                    if (ucePreTrigger.Checked) _ram.SensoriVideo[_NSensore].video_events[t].event_options.pre_trigger =1;
                    else _ram.SensoriVideo[_NSensore].video_events[t].event_options.pre_trigger = 0;
                    if (uceIlluminatore.Checked) _ram.SensoriVideo[_NSensore].video_events[t].event_options.illuminatore = 1;
                    else _ram.SensoriVideo[_NSensore].video_events[t].event_options.illuminatore = 0;

                    // The recording count is stored first. general.SetBit is then called on the
                    // same byte with position 7, so the unit choice shares the byte with the
                    // count.
                    _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.n_frames = Convert.ToByte(tbNRec.Value);
                    // Unit index 0 passes false, and any other index passes true.
                    if (cmbUdmTRec.SelectedIndex == 0) _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.n_frames = general.SetBit(_ram.SensoriVideo[_NSensore].video_events[t].post_trigger.n_frames, 7, false);
                    else _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.n_frames = general.SetBit(_ram.SensoriVideo[_NSensore].video_events[t].post_trigger.n_frames, 7, true);

                    _ram.SensoriVideo[_NSensore].video_events[t].post_trigger.frames_rate = Convert.ToByte(cmbFrameRateEvento.Value);


                    
                }

                catch
                {

                }

               
            }
        }
        #endregion

        #region BOTTONI TOOLBAR

        /// <summary>
        /// Reads descriptions and settings for this sensor from the panel, then shows them in the
        /// controls.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Comm myFunzioni = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            // If the firmware check fails, nothing is read. The connection is closed and the
            // cursor is restored before returning.
            if (!(myFunzioni.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                myFunzioni.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }


            // Sensor records are requested only after the description read reports success.
            if (myFunzioni.LeggiDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
            {
                myFunzioni.LeggiSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
            }

            // Runs even when a read failed, so the controls then show whatever _ram already held.
            StructToForm();

            myFunzioni.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Sends this sensor's descriptions and settings to the panel.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm myFunzioni = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = Cursors.WaitCursor;

            if (!(myFunzioni.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab)))
            {
                myFunzioni.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }




            // Copies the controls into _ram first, so the transfer carries the current edits.
            FormToStruct();

            // Programming mode is switched ON before the writes and OFF after them, and OFF is
            // sent even if the description write fails.
            myFunzioni.Programmazione_ON_OFF("ON");
            // Sensor records are written only after the description write reports success.
            if (myFunzioni.ScriviDescrizioniSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1))
            {
                myFunzioni.ScriviSensoriVideo(ref _ram, _NSensore, ref toolStripProgressBar1);
            }
            myFunzioni.Programmazione_ON_OFF("OFF");

            myFunzioni.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }

        #endregion

        private void Living_SensoriVideo_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Focus moves to the toolbar before the copy, so any editor that still has focus loses it
        /// before its value is read.
        /// </summary>
        private void Living_SensoriVideo_FormClosing(object sender, FormClosingEventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct();


        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {


        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the test dialog modally, owned by this form, with the same _ram, client and
            // sensor number.
            frmTestSensoreVideo myTest = new frmTestSensoreVideo(_ram, _DatiGlobali, _Cliente, Convert.ToByte(_NSensore), _myMainForm);

            myTest.ShowDialog(this);

        }

        private void uceDisabilita_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the sensitivity box in step with the disable flag used in FormToStruct.
            nudSensibilita.Enabled = !uceDisabilita.Checked;

        }

        private void txtDescrizione_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnIndirizzamento_Click(object sender, EventArgs e)
        {
            // _ram is passed by reference, so the dialog works on the same records this form
            // edits.
            frmIndirizzaSensoriVideo myForm = new frmIndirizzaSensoriVideo(ref _ram, _DatiGlobali, _Cliente, Convert.ToByte(_NSensore), _myMainForm);
            myForm.ShowDialog();
        }

        private void tbLuminosita_Scroll(object sender, EventArgs e)
        {
            // Each scroll handler mirrors its track bar's value in the label beside it.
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

        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // Moves focus to the toolbar, then calls _myMainForm.VaiAScheda with the key
            // SENSORIVIDEO and five empty strings.
            _myMainForm.VaiAScheda("SENSORIVIDEO","","","","","");
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
