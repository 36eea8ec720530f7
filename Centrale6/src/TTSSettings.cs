/*
 * Lets the user pick a text-to-speech voice from either the SAPI 4 engine list (through the
 * DirectSS object) or the SAPI 5 voice tokens, try it on sample text, and save the choice. On
 * load, the saved SAPI level and voice name in _DatiGlobali decide which radio button is checked.
 * Checking a radio button runs the shared CheckedChanged handler, which refills cmbEngine with the
 * matching list, and getIndexVoice then maps the saved name to a combo position. Combo positions
 * are 0-based for both lists, but DirectSS engines are numbered from 1, so SAPI 4 calls add one.
 * OK writes the level and voice name back to _DatiGlobali and to the registry.
 */
using globaldef;
using Personal;
using myLib;
using System;
using System.Windows.Forms;

namespace Centrale6
{
	public class TTSSettings : Form
	{
		/// <summary>
		/// Shared settings object: it supplies the saved SAPI level, voice name and localized
		/// strings, and btnOK_Click writes the new choice into it.
		/// </summary>
		private globaldatatype _DatiGlobali;
		private globaldatatype.DatiAnagrafici _Cliente;

		private System.ComponentModel.IContainer components;
		private Button btnOK;
		private Button btnCancel;
        private TextBox txtTest;
        private Button btnSpeak;
        private ComboBox cmbEngine;
        private RadioButton rbSAPI5;
        private RadioButton rbSAPI4;
        /// <summary>
        /// SAPI 4 engine object, created with the form; its engines are addressed by 1-based number
        /// in ModeName and Select.
        /// </summary>
        private ACTIVEVOICEPROJECTLib.DirectSS axDirectSS1 = new ACTIVEVOICEPROJECTLib.DirectSS();
        

        public TTSSettings(globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this._DatiGlobali = DatiGlobali;
			this._Cliente = Cliente;
		}

		/// <summary>
		/// Setting Checked on a radio button raises rbSAPI4_CheckedChanged, which fills cmbEngine.
		/// So in the first two cases the list already exists when the saved voice is selected.
		/// </summary>
		private void TTSSettings_Load(object sender, EventArgs e)
		{
            // Carica in tutte le lingue le stringhe statiche
            CaricaLingua();

            // Carica le voci SAPI
            switch (_DatiGlobali.selected_voice_sapi)
            {
                case (int)globaldatatype.SAPI.SAPI4:
                    rbSAPI4.Checked = true;
                    ImpostaEngineSelezionata4();
                    break;
                case (int)globaldatatype.SAPI.SAPI5:
                    rbSAPI5.Checked = true;
                    ImpostaEngineSelezionata51();
                    break;
                // With no saved engine SAPI 4 is checked, so the SAPI 4 list is loaded.
                default:
                    rbSAPI4.Checked = true;
                    CaricaComboVociSAPI4();
                    break;
            }
        }

        // Carica le stringhe nella lingua corrente
        private void CaricaLingua()
        {
            // Looks up each caption by numeric id in the global string table, replacing the
            // designer's default texts.
            this.Text = StringheFunct.CercaStringa(9107, _DatiGlobali.StringheGlobali, 0, true);
            btnOK.Text = StringheFunct.CercaStringa(9111, _DatiGlobali.StringheGlobali, 0, true);
            btnCancel.Text = StringheFunct.CercaStringa(9112, _DatiGlobali.StringheGlobali, 0, true);
            btnSpeak.Text = StringheFunct.CercaStringa(9113, _DatiGlobali.StringheGlobali, 0, true);
        }

        // Carica le voci presenti nel SAPI 4
        private void CaricaComboVociSAPI4()
        {
            cmbEngine.Items.Clear();

            // DirectSS engines run from 1 to CountEngines, so combo item i-1 holds engine i.
            for (int i = 1; i <= axDirectSS1.CountEngines; i++)
            {
                cmbEngine.Items.Add(axDirectSS1.ModeName(i));
            }

            // With no engines there is nothing to test or save, so both buttons are disabled.
            if (cmbEngine.Items.Count > 0)
            {
                btnOK.Enabled = true;
                btnSpeak.Enabled = true;
            }
            else
            {
                btnOK.Enabled = false;
                btnSpeak.Enabled = false;
            }
        }

        // Carica le voci presenti nel SAPI 5
        private void CaricaComboVociSAPI51()
        {
            // SAPI 5 is re-enabled here and disabled again if creating or enumerating voices
            // throws.
            rbSAPI5.Enabled = true;

            try
            {
                SpeechLib.SpVoice voice = new SpeechLib.SpVoice();

                cmbEngine.Items.Clear();

                foreach (SpeechLib.ISpeechObjectToken token in voice.GetVoices("", ""))
                {
                    cmbEngine.Items.Add(token.GetDescription(0));
                }
            
                if (cmbEngine.Items.Count > 0)
                {
                    btnOK.Enabled = true;
                    btnSpeak.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                    btnSpeak.Enabled = false;
                }
            } 
            catch
            {
                // Falling back to SAPI 4 raises CheckedChanged again, which reloads the combo with
                // the SAPI 4 list.
                rbSAPI4.Checked = true;
                rbSAPI5.Enabled = false;
            }
        }

        /// <summary>
        /// Only checks the radio button for the saved level; the resulting CheckedChanged event
        /// loads the list. An unknown level leaves both buttons as they are.
        /// </summary>
        private void CaricaVociSAPI()
        {
            switch (_DatiGlobali.selected_voice_sapi)
            {
                case (int)globaldatatype.SAPI.SAPI4:
                    rbSAPI4.Checked = true;
                    break;
                case (int)globaldatatype.SAPI.SAPI5:
                    rbSAPI5.Checked = true;
                    break;
            }
        }

        // Rileva se era impostata una voce SAPI4 e la imposta
        private void ImpostaEngineSelezionata4()
        {
            int index;

            // A saved name that is not found gives index 0, so the first engine is selected.
            index = getIndexVoice(_DatiGlobali.selected_voice_tts, 1);

            try
            {
                // Select takes the 1-based engine number; failures are ignored.
                axDirectSS1.Select(index + 1);
            }
            catch { }

            // The guard avoids setting SelectedIndex 0 on an empty combo, which would throw.
            if (axDirectSS1.CountEngines > 0)
            {
                cmbEngine.SelectedIndex = index;
            }
        }

        // Rileva se era impostata una voce SAPI5 e la imposta
        void ImpostaEngineSelezionata51()
        {
            SpeechLib.SpVoice voice;

            try
            {
                voice = new SpeechLib.SpVoice();

                int index = getIndexVoice(_DatiGlobali.selected_voice_tts, 2);

                try
                {
                    // Same 0-based position as the combo item, because both come from the same
                    // GetVoices enumeration order.
                    voice.Voice = voice.GetVoices("", "").Item(index);
                }
                catch { }

                if (voice.GetVoices("", "").Count > 0)
                {
                    cmbEngine.SelectedIndex = index;
                }

                voice = null;
            }
            catch { }
        }

        // Imposta la voce desiderata in base a quella selezionata nella combo
        private void ImpostaVoceSelezionata4()
        {
            int Index = 0;
            try
            {
                // Maps the combo text back to its position; e.g. the second engine gives 1, then
                // Select(2).
                Index = getIndexVoice(cmbEngine.Text.ToString(), (int)globaldatatype.SAPI.SAPI4);
                axDirectSS1.Select(Index + 1);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Sets the voice on the caller's SpVoice, so btnSpeak_Click speaks with the chosen token.
        /// All errors are swallowed, leaving the default voice.
        /// </summary>
        private void ImpostaVoceSelezionata51(ref SpeechLib.SpVoice voce)
        {
            try
            {
                int Index = 0;

                try
                {
                    Index = getIndexVoice(cmbEngine.Text.ToString(), (int)globaldatatype.SAPI.SAPI5);
                    voce.Voice = voce.GetVoices("", "").Item(Index);
                }
                catch (Exception e)
                {
                }
            }
            catch
            {
            }
        }
        
        // Produce il comando vocale per testare la voce impostata
        private void btnSpeak_Click(object sender, EventArgs e)
		{
            try
            {
                // Created for both branches but used only on the SAPI 5 path.
                SpeechLib.SpVoice voce = new SpeechLib.SpVoice();

                if (rbSAPI4.Checked)
                {
                    ImpostaVoceSelezionata4();
                    axDirectSS1.Speak(txtTest.Text);
                }
                else
                {
                    ImpostaVoceSelezionata51(ref voce);
                    // A null output stream makes SAPI 5 speak to the default audio device.
                    // SVSFDefault speaks synchronously, so the dialog waits until the text ends.
                    voce.AudioOutputStream = null;
                    voce.Speak(txtTest.Text,SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);
                }

                voce = null;
            }
            catch { }
        }

        /// <summary>
        /// Stores the combo text rather than an index, so the voice is found by name on the next
        /// load, even if the list order changes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            personalSettings ClSettings = new personalSettings();

            if (rbSAPI4.Checked)
            {
                _DatiGlobali.selected_voice_sapi = (int)globaldatatype.SAPI.SAPI4;
            }
            else
            {
                _DatiGlobali.selected_voice_sapi = (int)globaldatatype.SAPI.SAPI5;
            }

            _DatiGlobali.selected_voice_tts = cmbEngine.Text.ToString();

            // Apre il registro
            MyRegistry Reg = new MyRegistry();

            // The registry subkey depends on the brand reported by personalSettings.
            if (ClSettings.Brand == (int)Company.Talmenex_Brand)
                Reg.SubKey = "SOFTWARE\\InimPrimeSoftware";
            else if (ClSettings.Brand == (int)Company.Bravotro_Brand)
                Reg.SubKey = "SOFTWARE\\RenvaNia";                    // Percorso della chiave nel registro

            // Modifica le chiavi nel registro all'interno del nodo del software
            Reg.Write("selected_voice_tts", _DatiGlobali.selected_voice_tts.ToString());
            // Both values are stored as strings, the SAPI level as its enum integer.
            Reg.Write("selected_voice_sapi", _DatiGlobali.selected_voice_sapi.ToString());

            // Chiude questa finestra
            Close();
		}

        private void cmbEngine_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both radio buttons are wired to this handler. A switch fires it once for the button
        /// being unchecked and once for the one being checked, so the chosen list may be loaded
        /// twice.
        /// </summary>
        private void rbSAPI4_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSAPI4.Checked)
            {
                CaricaComboVociSAPI4();
            }
            else
            {
                CaricaComboVociSAPI51();
            }
        }

        /// <summary>
        /// Returns the 0-based combo position of sVoice in the list for sapi (1 = SAPI 4, 2 = SAPI
        /// 5). It returns 0 when the name is absent, the level is unknown, or SAPI 5 throws.
        /// Example: three SAPI 4 engines where ModeName(3) matches returns 2.
        /// </summary>
        private int getIndexVoice(String sVoice, int sapi)
        {
            
            switch (sapi)
            {
                // SAPI 4
                case 1:
                    {
                        for (int i = 1; i <= axDirectSS1.CountEngines; i++)
                        {
                            if (axDirectSS1.ModeName(i) == sVoice)
                            {
                                return (i - 1);
                            }
                        }

                        return 0;
                        
                    }

                // SAPI 5
                case 2:
                    {
                        try
                        {
                            SpeechLib.SpVoice voice = new SpeechLib.SpVoice();

                            // The voices are enumerated again on every pass; the match is made on
                            // the token's description, the same text shown in the combo.
                            for (int i = 0; i < voice.GetVoices("", "").Count; i++)
                            {
                                if (voice.GetVoices("", "").Item(i).GetDescription(0) == sVoice)
                                {
                                    return (i);
                                }
                            }

                            voice = null;
                        }
                        catch
                        {
                            return 0;
                        }  
                   }
                // Reached only when the SAPI 5 loop finds no match, so the method falls through to
                // return 0.
                break;
            }

            return 0;
        }

        private void TTSSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set, so the form sees Escape even when a child control has focus.
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. btnCancel is also the form's CancelButton with DialogResult Cancel,
        /// so it closes the dialog without saving.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtTest = new System.Windows.Forms.TextBox();
            this.btnSpeak = new System.Windows.Forms.Button();
            this.cmbEngine = new System.Windows.Forms.ComboBox();
            this.rbSAPI5 = new System.Windows.Forms.RadioButton();
            this.rbSAPI4 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(215, 32);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "_Applica";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(215, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "_Annulla";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtTest
            // 
            this.txtTest.Location = new System.Drawing.Point(12, 105);
            this.txtTest.Multiline = true;
            this.txtTest.Name = "txtTest";
            this.txtTest.Size = new System.Drawing.Size(197, 67);
            this.txtTest.TabIndex = 9;
            // 
            // btnSpeak
            // 
            this.btnSpeak.Location = new System.Drawing.Point(215, 105);
            this.btnSpeak.Name = "btnSpeak";
            this.btnSpeak.Size = new System.Drawing.Size(75, 23);
            this.btnSpeak.TabIndex = 10;
            this.btnSpeak.Text = "_Speak";
            this.btnSpeak.UseVisualStyleBackColor = true;
            this.btnSpeak.Click += new System.EventHandler(this.btnSpeak_Click);
            // 
            // cmbEngine
            // 
            this.cmbEngine.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEngine.FormattingEnabled = true;
            this.cmbEngine.Location = new System.Drawing.Point(12, 34);
            this.cmbEngine.Name = "cmbEngine";
            this.cmbEngine.Size = new System.Drawing.Size(197, 21);
            this.cmbEngine.TabIndex = 11;
            this.cmbEngine.SelectedIndexChanged += new System.EventHandler(this.cmbEngine_SelectedIndexChanged);
            // 
            // rbSAPI5
            // 
            this.rbSAPI5.AutoSize = true;
            this.rbSAPI5.Location = new System.Drawing.Point(123, 10);
            this.rbSAPI5.Name = "rbSAPI5";
            this.rbSAPI5.Size = new System.Drawing.Size(67, 17);
            this.rbSAPI5.TabIndex = 19;
            this.rbSAPI5.TabStop = true;
            this.rbSAPI5.Text = "SAPI 5.1";
            this.rbSAPI5.UseVisualStyleBackColor = true;
            this.rbSAPI5.CheckedChanged += new System.EventHandler(this.rbSAPI4_CheckedChanged);
            // 
            // rbSAPI4
            // 
            this.rbSAPI4.AutoSize = true;
            this.rbSAPI4.Location = new System.Drawing.Point(12, 11);
            this.rbSAPI4.Name = "rbSAPI4";
            this.rbSAPI4.Size = new System.Drawing.Size(58, 17);
            this.rbSAPI4.TabIndex = 18;
            this.rbSAPI4.TabStop = true;
            this.rbSAPI4.Text = "SAPI 4";
            this.rbSAPI4.UseVisualStyleBackColor = true;
            this.rbSAPI4.CheckedChanged += new System.EventHandler(this.rbSAPI4_CheckedChanged);
            // 
            // TTSSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(302, 190);
            this.ControlBox = false;
            this.Controls.Add(this.rbSAPI5);
            this.Controls.Add(this.rbSAPI4);
            this.Controls.Add(this.cmbEngine);
            this.Controls.Add(this.btnSpeak);
            this.Controls.Add(this.txtTest);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TTSSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TextToSpeech settings";
            this.Load += new System.EventHandler(this.TTSSettings_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TTSSettings_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
