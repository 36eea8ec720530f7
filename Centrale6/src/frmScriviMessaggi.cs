/*
 * Shows a dialog that writes the recorded voice messages for one language to the panel's voice
 * board. The constructor stores the shared RAM image, global data and customer record, initialises
 * the Messaggi.DLL objects, then fills the localized texts and applies the language code supplied
 * by the caller. Clicking the write button opens a Comm link and checks the voice board and
 * firmware. It then loads messaggiXX.dat into _ram.MessaggiVocali.buffmsg and sends 485 messages
 * between programming ON and OFF, updating a progress bar. On close, the checkbox state is saved
 * through UpdateDatabase.
 */
using System;
using System.IO;
using IxraVex;
using myLib;
using globaldef;
using Personal;
using System.Runtime.InteropServices;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Centrale6
{
	/// <summary>
	/// Summary description for frmScriviMessaggi.
	/// </summary>
	public class frmScriviMessaggi : System.Windows.Forms.Form
	{
		Label lblContaScrittura;
		ProgressBar pbScrittura;
        private general.Tag_RAM_Globale _ram;
		private globaldef.globaldatatype _datiglob;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private int indicecolonna;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		private int IDMsg;
		/// <summary>
		/// Set to true by btnStopRead_Click.
		/// </summary>
		private bool bStop;
		private Button btnScrivi;

		/// <summary>
		/// Messaggi.DLL entry points use stdcall, and their string arguments are marshalled as ANSI
		/// LPStr; of these, only InizializzaOggetti is called here, from the constructor.
		/// </summary>
		[DllImport("Messaggi.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool InizializzaOggetti(int NMesasggi);
		[DllImport("Messaggi.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool play_message(byte[] bufmsg, int length, int NMess, [MarshalAs(UnmanagedType.LPStr)][In, Out] string Canale);
		[DllImport("Messaggi.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int load_message_features(byte[] bufmsg, int length, int nMess);
		[DllImport("Messaggi.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void esegui_speech(byte[] bufmsg, int length, int nMess, [MarshalAs(UnmanagedType.LPStr)][In, Out] string Canale, [MarshalAs(UnmanagedType.LPStr)][In, Out] string Code);
		[DllImport("Messaggi.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void clean_selected_messages(byte[] bufmsg, int length, int NMessaggio);
		[DllImport("Messaggi.DLL", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void put_message_in_buffer(byte[] bufmsg, int length, int NMessaggio, [MarshalAs(UnmanagedType.LPStr)][In, Out] string Canale);

		/// <summary>
		/// The transfer.dll entry points use cdecl; each takes an input buffer, an output buffer
		/// and a file name as byte arrays, and returns a byte.
		/// </summary>
		[DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern byte transfer_message_fm_1_to_2(byte[] vect_in, byte[] vect_out, byte[] nomefile);
		[DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern byte transfer_message_fm_2_to_3(byte[] vect_in, byte[] vect_out, byte[] nomefile);
		[DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern byte transfer_message_fm_3_to_4(byte[] vect_in, byte[] vect_out, byte[] nomefile);
		[DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern byte transfer_message_fm_4_to_5(byte[] vect_in, byte[] vect_out, byte[] nomefile);
		private frmMain _myMainForm;
		private string _LinguaMsg;
		/// <summary>
		/// 0 selects the texts for messages recorded in a language other than the panel's and shows
		/// the "don't show again" checkbox; any other value selects the same-language texts and
		/// hides it.
		/// </summary>
		private byte _mode;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Label lblInfo1;
        private Label lblInfo2;
        private UltraComboEditor cmbMessaggi;
        private CheckBox chkNonMostrare;

		/// <summary>
		/// Color.FromArgb throws ArgumentException if any of the three global R, G, B components
		/// lies outside 0–255.
		/// </summary>
		private void ApplicaSkin()
		{
			//Colori del Form dal setup del Personal.DLL
			myLib.general.Skin_Gen_Main = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R,myLib.general.Skin_Gen_G,myLib.general.Skin_Gen_B);
			
		}

		public frmScriviMessaggi(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente, frmMain myMainForm, byte mode, String LinguaMsg)
		{
			Personal.personalSettings Personal = new Personal.personalSettings();
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
			ApplicaSkin();

			
			_ram = ram;
			// _datiglob must be set before CaricaLingua, because every localized text is looked up
			// in _datiglob.StringheGlobali.
			_datiglob = datiglob;

			// The native message objects are sized to general.MAX_NUM_MESSAGGI before any other
			// Messaggi.DLL use.
			InizializzaOggetti(general.MAX_NUM_MESSAGGI);

			_Cliente = Cliente;
            _myMainForm = myMainForm;
			_LinguaMsg = LinguaMsg;
			_mode = mode;
			// CaricaLingua runs first and StructToForm second, so the combo value and button text
			// from StructToForm replace the defaults that CaricaLingua sets.
			CaricaLingua();
			StructToForm();
        }

		
		/// <summary>
		/// Only the "MESSAGGI" mode fills items; each item's value is a two-letter language code
		/// and its display text comes from string table 30180, entries 109–114 and 116.
		/// </summary>
		private void CaricaCombo(String mode, ref UltraComboEditor cmb, int sel)
		{
			if(mode == "MESSAGGI")
            {
				cmb.Items.Clear();

				cmb.Items.Clear();
                cmb.Items.Add("IT", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 109));
                cmb.Items.Add("EN", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 110));
                cmb.Items.Add("TE", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 111));
                cmb.Items.Add("SP", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 112));
                cmb.Items.Add("PO", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 113));
                cmb.Items.Add("GR", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 114));
				cmb.Items.Add("FR", myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 116));
                cmb.Value = sel;
			}

			// If Value is still null, the first item (IT) is selected so the combo never stays
			// empty.
			if(cmb.Value == null)
			{
				cmb.SelectedIndex = 0;
			}

		}

		private void CaricaLingua()
		{
            Personal.personalSettings Personal = new Personal.personalSettings();
            

            #region Form
            this.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 102);

            btnScrivi.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 107);
			chkNonMostrare.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 108);

			// The button text set above is later replaced by StructToForm with the language name.
			if(_mode == 0)
            {
				//Con fl_voice 0 --> E' stata rilevata la licenza per i servizi vocali, tuttavia i messaggi registrati sono in una lingua diversa da quella della centrale.
				lblInfo1.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 103);
                lblInfo2.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 104);
				chkNonMostrare.Visible = true;
			}
            else
            {
				//Con fl_voice 1 --> Sono disponibili i messaggi nella stessa lingua della centrale. Se si desidera scriverli premi il tasto.
                lblInfo1.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 105);
                lblInfo2.Text = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 106);
                chkNonMostrare.Visible = false;
            }
			CaricaCombo("MESSAGGI", ref cmbMessaggi, 0);
			#endregion
        }

		/// <summary>
		/// Called from FormClosed. When the checkbox is hidden (mode ≠ 0) it stays unchecked, so
		/// true is stored.
		/// </summary>
		private void FormToStruct()
        {
            UpdateDatabase updateDatabase = new UpdateDatabase(_datiglob);

            //Mostra o no messaggio iniziale
			updateDatabase.ModificaCheckLinguaMessaggi(!chkNonMostrare.Checked);
        }

		/// <summary>
		/// Maps a two-letter code to its localized name using the same string entries as
		/// CaricaCombo; an unrecognised code returns an empty string.
		/// </summary>
		private String CodificaLinguaMessaggiVocali(String _LinguaMsg)
        {
			String LinguaMsg;

			LinguaMsg = "";
			switch(_LinguaMsg)
            {
				case "IT":
					LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 109);
					break;
				case "EN":
                    LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 110);
                    break;
				case "TE":
                    LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 111);
                    break;
				case "SP":
                    LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 112);
                    break;
				case "PO":
                    LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 113);
                    break;
				case "GR":
                    LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 114);
                    break;
				case "FR":
                    LinguaMsg = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 116);
                    break;
				default:
					break;
			}

			return LinguaMsg;
        }

		private void StructToForm()
        {
			// cmbMessaggi is hidden in the designer, so the language written is the LinguaMsg
			// passed to the constructor, read back in btnScrivi_Click.
			cmbMessaggi.Value = _LinguaMsg;

			btnScrivi.Text = CodificaLinguaMessaggiVocali(_LinguaMsg);

        }

		private void btnStopRead_Click(object sender, System.EventArgs e)
		{
			bStop = true;
		}
		private void btnScrivi_Click(object sender, System.EventArgs e)
		{
			String Linguafile = "";

			// This prefix is shown before the running message count in lblContaScrittura.
			string Code = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 107);
			Comm myComm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
			// Both early exits call ChiudiConnessione and restore the cursor, just as the normal
			// path does at the end.
			if (myComm.VerificaPresenzaVox() == false)
			{
				myComm.ChiudiConnessione();
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}
			// Passed by ref, so it can update _Cliente and the main form's _ActiveTab.
			if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
			{
				myComm.ChiudiConnessione();
				this.Cursor = System.Windows.Forms.Cursors.Default;
				return;
			}

			pbScrittura.Visible = true;
			pbScrittura.Minimum = 0;
			// 485 matches the number of messages the loop sends, so one step per message fills the
			// bar.
			pbScrittura.Maximum = 485;
			pbScrittura.Value = 0;
			lblContaScrittura.Text = "";
			lblContaScrittura.Visible = true;
			btnScrivi.Enabled = false;
			// Set only just before programming is switched ON, so the catch block sends OFF only
			// when ON may have been sent.
			bool bProgrammazione = false;

			try
			{
				byte[] buf = new byte[general.SIZE_DATA_FLASH];
				string Path;

				Linguafile = Convert.ToString(cmbMessaggi.Value);

				// Unknown codes fall back to the English file.
				switch (Linguafile)
				{
					case "IT":
						Path = "\\messaggiIT.dat";
						break;
					case "EN":
						Path = "\\messaggiEN.dat";
						break;
					case "TE":
						Path = "\\messaggiTE.dat";
						break;
					case "SP":
						Path = "\\messaggiSP.dat";
						break;
					case "PO":
						Path = "\\messaggiPO.dat";
						break;
					case "GR":
						Path = "\\messaggiGR.dat";
						break;
					case "FR":
						Path = "\\messaggiFR.dat";
						break;
					default:
						Path = "\\messaggiEN.dat";    //English Language
						break;
				}

				//I files dei messaggi devono esistere sempre
				if (File.Exists(_datiglob.path_msg + Path))
				{
					FileStream myfile = new FileStream(_datiglob.path_msg + Path, FileMode.Open, FileAccess.Read);

					if (myfile != null)
					{
						// At end of file ReadByte returns -1. Convert.ToByte then throws, and the
						// empty catch leaves that buffer byte with its previous content. A shorter
						// file therefore fills only its own length of the SIZE_DATA_FLASH buffer.
						for (Int32 i = 0; i < general.SIZE_DATA_FLASH; i++)
						{
							try
							{
								_ram.MessaggiVocali.buffmsg[i] = Convert.ToByte(myfile.ReadByte());
							}
							catch
							{ }
						}

						myfile.Close();
					}

					bProgrammazione = true;
					myComm.Programmazione_ON_OFF("ON");
					// Messages 0–484 are sent from the buffer loaded above. The counter label
					// shows index + 1, so the last message reads as 485.
					for (short index = 0; index < 485; index++)
					{
						if (!myComm.ScriviMessaggi(ref _ram, index, ref _myMainForm.toolStripProgressBar1))
						{
							lblContaScrittura.Visible = false;
							pbScrittura.Visible = false;
							this.Cursor = System.Windows.Forms.Cursors.Default;
							// Leaving the loop still runs the steps below, so the button is
							// re-enabled and programming is switched OFF after a failed message
							// too.
							break;
						}
						// The board's language code is written again after every message.
						myComm.ScriviLinguaSchedaVocale(Convert.ToString(Linguafile));

						pbScrittura.Value += 1;
						pbScrittura.Refresh();
						lblContaScrittura.Text = Code + " " + Convert.ToString(index + 1);
						lblContaScrittura.Refresh();
						// The loop runs on the UI thread, so this lets the form repaint and handle
						// input between messages.
						Application.DoEvents();
					}

					lblContaScrittura.Visible = false;
					pbScrittura.Visible = false;
					btnScrivi.Enabled = true;
					myComm.Programmazione_ON_OFF("OFF");
				}
			}
			catch(Exception ex)
			{
				lblContaScrittura.Visible = false;
				pbScrittura.Visible = false;
				btnScrivi.Enabled = true;
				// Any failure while switching OFF is swallowed so that the original error message
				// is still shown.
				if (bProgrammazione)
				{
					try
					{
						myComm.Programmazione_ON_OFF("OFF");
					}
					catch (Exception)
					{ }
				}
				MessageBox.Show(this, ex.Message);
			}
			// Reached after success, after a caught exception, and when the message file is
			// missing.
			myComm.ChiudiConnessione();
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
	
	
		private void frmScriviMessaggi_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is true, so Escape closes the form even when a child control has focus.
			if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
			{
				Close();
			}
		}

		private void frmScriviMessaggi_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Saves the "show again" setting whether the form was closed with Escape or by the
			// window's close button.
			FormToStruct();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblContaScrittura = new System.Windows.Forms.Label();
            this.pbScrittura = new System.Windows.Forms.ProgressBar();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.cmbMessaggi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkNonMostrare = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessaggi)).BeginInit();
            this.SuspendLayout();
            // 
            // lblContaScrittura
            // 
            this.lblContaScrittura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaScrittura.ForeColor = System.Drawing.Color.Red;
            this.lblContaScrittura.Location = new System.Drawing.Point(18, 159);
            this.lblContaScrittura.Name = "lblContaScrittura";
            this.lblContaScrittura.Size = new System.Drawing.Size(480, 17);
            this.lblContaScrittura.TabIndex = 4;
            this.lblContaScrittura.Text = "label3";
            this.lblContaScrittura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaScrittura.Visible = false;
            // 
            // pbScrittura
            // 
            this.pbScrittura.Location = new System.Drawing.Point(21, 146);
            this.pbScrittura.Name = "pbScrittura";
            this.pbScrittura.Size = new System.Drawing.Size(481, 10);
            this.pbScrittura.TabIndex = 3;
            this.pbScrittura.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(111, 102);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(298, 23);
            this.btnScrivi.TabIndex = 2;
            this.btnScrivi.Text = "_Scrivi tutti i messaggi da centrale";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // lblInfo1
            // 
            this.lblInfo1.Location = new System.Drawing.Point(18, 26);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(484, 39);
            this.lblInfo1.TabIndex = 96;
            this.lblInfo1.Text = "_E\' stata rilevata la licenza per i servizi vocali, tuttavia i messaggi registrati" +
    " sono in una lingua diversa da quella della centrale. ";
            // 
            // lblInfo2
            // 
            this.lblInfo2.Location = new System.Drawing.Point(18, 65);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(484, 39);
            this.lblInfo2.TabIndex = 97;
            this.lblInfo2.Text = "_Sono disponibili i messaggi nella stessa lingua della centrale. Se si desidera s" +
    "criverli, clicca sul tasto.";
            // 
            // cmbMessaggi
            // 
            this.cmbMessaggi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbMessaggi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMessaggi.Location = new System.Drawing.Point(23, 118);
            this.cmbMessaggi.Name = "cmbMessaggi";
            this.cmbMessaggi.Size = new System.Drawing.Size(82, 21);
            this.cmbMessaggi.TabIndex = 98;
            this.cmbMessaggi.Visible = false;
            // 
            // chkNonMostrare
            // 
            this.chkNonMostrare.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNonMostrare.Location = new System.Drawing.Point(21, 179);
            this.chkNonMostrare.Name = "chkNonMostrare";
            this.chkNonMostrare.Size = new System.Drawing.Size(477, 24);
            this.chkNonMostrare.TabIndex = 99;
            this.chkNonMostrare.Text = "_Non mostrare questa finestra in futuro";
            this.chkNonMostrare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNonMostrare.UseVisualStyleBackColor = true;
            // 
            // frmScriviMessaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 211);
            this.Controls.Add(this.btnScrivi);
            this.Controls.Add(this.chkNonMostrare);
            this.Controls.Add(this.cmbMessaggi);
            this.Controls.Add(this.lblInfo2);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.pbScrittura);
            this.Controls.Add(this.lblContaScrittura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmScriviMessaggi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Scrittura Messaggi Vocali";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmScriviMessaggi_FormClosed);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmScriviMessaggi_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.cmbMessaggi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Win32 call that stops drawing in the given window; passing IntPtr.Zero re-enables it.
		/// </summary>
		[DllImport("user32.dll")]
		static extern bool LockWindowUpdate(IntPtr hWndLock);
	}
}
