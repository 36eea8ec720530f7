/*
 * Edits one voice message kept in the shared buffer _ram.MessaggiVocali.buffmsg, which every
 * native Messaggi.DLL call receives with general.SIZE_DATA_FLASH and a zero-based index taken from
 * the message number minus one. Load fills the form from _ram, and each action then updates the
 * buffer and re-enables buttons through the GestisciComandi masks. The actions are record, play,
 * delete, load a WAV, restore the default, speak text through either speech engine, and read or
 * write the panel through Comm. Recording and playback end by counting timer ticks in tenths of a
 * second against MsgSpaceSec or MsgSpaceSecReale. FormToStruct copies the texts and coding types
 * back into _ram.MessaggiVocali.messaggi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;
using System.IO;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinGrid;
using Personal;
namespace Centrale6
{
	public partial class Living_Messaggio : System.Windows.Forms.Form
	{
		/// <summary>
		/// Speech control created in the constructor, with its AudioStop event wired to
		/// axDirectSS1_AudioStop; the sapi 1 path and getIndexVoice case 1 both use it.
		/// </summary>
		private ACTIVEVOICEPROJECTLib.DirectSS axDirectSS1;
		/// <summary>
		/// Used only to size and fill the default buffer in btnDefault_Click.
		/// </summary>
		private const int SIZE_DATA_FLASH = 4325376 ;
		/// <summary>
		/// Each native entry point takes the whole message buffer, its length and a zero-based
		/// message number. Where a quality code is passed it is "1" or "2", and the folder strings
		/// receive _DatiGlobali.path_msg.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		static extern bool record_message(byte[] bufmsg, int length, int NMess, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Codifica, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Canale);		
		/// <summary>
		/// The form ignores the result; playback is ended by timerPLAY_Tick or a Stop button
		/// calling stop_message.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool play_message(byte[] bufmsg, int length, int NMess, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Canale);
		/// <summary>
		/// Called on every stop path, for recording and for playback alike.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool stop_message();
		/// <summary>
		/// The result is read as tenths of a second of space available for the given quality code.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int get_message_space(byte[] bufmsg, int length, int nMess, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Codifica);
		/// <summary>
		/// The result is read as the stored length of the message in tenths of a second.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern int load_message_features(byte[] bufmsg, int length, int nMess);
		/// <summary>
		/// Called from Inizializza during Load, before StructToForm makes the first per-message
		/// call.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool InizializzaOggetti(int NMesasggi);
		/// <summary>
		/// Decides which enable mask the recorder and speech buttons get, and whether Play starts
		/// at all.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern bool message_is_void(byte[] bufmsg, int length, int nMess);
		/// <summary>
		/// Converts tts.wav from the given folder into the message at the given index, with the
		/// quality code as the last argument.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void esegui_speech(byte[] bufmsg, int length, int nMess, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Canale, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Code);
		/// <summary>
		/// Called after a recording stops, both from btnStop_Click and from timerREC_Tick, to move
		/// the recorded audio into the buffer.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void put_message_in_buffer(byte[] bufmsg, int length, int NMessaggio, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Canale);
		/// <summary>
		/// Used by both delete handlers with the index taken from _NMsgAbs rather than from the
		/// text box.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void clean_selected_messages(byte[] bufmsg, int length, int NMessaggio);
		/// <summary>
		/// Reads file.wav from the given folder; btnLoad_Click copies the chosen file there first.
		/// </summary>
		[DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
		private static extern void put_message_from_file(byte[] bufmsg, int length, int nMess, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Canale, [In(), Out(), MarshalAs(UnmanagedType.LPStr)] string Code);
		private byte[] messaggio;
		/// <summary>
		/// Free space in seconds from the last AggiornaLabelDurata; it gates Rec at 0.5 and sets
		/// the recording tick limit.
		/// </summary>
		private double MsgSpaceSec;
		/// <summary>
		/// Stored length in seconds from the last AggiornaLabelDurataReale; it sets the playback
		/// bar maximum and the stop count.
		/// </summary>
		private double MsgSpaceSecReale;
		/// <summary>
		/// Tick counter in tenths of a second, shared by both timers and reset to 0 by
		/// StopContatempo and at the end of each run.
		/// </summary>
		private int ContaPlayout;
		/// <summary>
		/// Set when btnRec_Click starts a recording and cleared by btnPlay_Click and btnStop_Click;
		/// only when it is true does Stop store audio.
		/// </summary>
		private bool brec;
		/// <summary>
		/// Supplies the string table, message and data folders, authorisations, language and
		/// selected voice settings.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;      
		/// <summary>
		/// Holds the message buffer and the per-message records that the form reads and writes.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		public byte _CatMsg;
		public byte _NMsg;
		/// <summary>
		/// One-based message number; every array access and native index subtracts 1, and the
		/// number text box shows this value.
		/// </summary>
		public short _NMsgAbs;
		/// <summary>
		/// Passed by reference to Comm and to the firmware revision read.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		public byte _nDev;
		/// <summary>
		/// Main form, used for navigation and for the active tab passed to the firmware read.
		/// </summary>
		private frmMain _myForm;
		/// <summary>
		/// Empty hides the navigation button; the value is handed on to VaiAScheda.
		/// </summary>
		private string _sActiveRow;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// Interval is set to 100 ms by ImpostaContatempoREC before each start, replacing the
		/// designer value of 1.
		/// </summary>
		private System.Windows.Forms.Timer timerREC;
		/// <summary>
		/// Interval is set to 100 ms by ImpostaContatempoPLAY before each start.
		/// </summary>
		private System.Windows.Forms.Timer timerPLAY;
		protected System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.TextBox txtNoteMessaggio;
		private System.Windows.Forms.TextBox txtDescrizioneMessaggio;
		private System.Windows.Forms.TextBox txtNumeroMessaggio;
		private System.Windows.Forms.TextBox txtCategoriaMessaggio;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.Label lblDescMsg;
		private System.Windows.Forms.Label lblNMsg;
		private System.Windows.Forms.Label lblCatMsg;
		public System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.CheckBox chkQualita;
		private System.Windows.Forms.Label lblDurataMsgReale;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblDurataMsg;
		/// <summary>
		/// Disabled for input; only the timers move it, in steps of one tenth of a second.
		/// </summary>
		private System.Windows.Forms.TrackBar tbMessaggio;
		private System.Windows.Forms.Button btnRec;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TextBox txtTTS;
		/// <summary>
		/// Moves in step with tbMessaggio, so both tabs show the same progress.
		/// </summary>
		private System.Windows.Forms.TrackBar tbTTS;
		private System.Windows.Forms.Label lblDurataMsgTTS;
		private System.Windows.Forms.Button btnRecTTS;
		private System.Windows.Forms.Button btnStopTTS;
		private System.Windows.Forms.Button btnPlayTTS;
		private System.Windows.Forms.Panel progressPanel;
		public Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
		private System.Windows.Forms.Button btnDEL;
		private System.Windows.Forms.Button btnSettingsTTS;
		private System.Windows.Forms.Label lblDurataMsgRealeDesc;
		private System.Windows.Forms.Label lblDurataMsgDesc;
		private System.Windows.Forms.Label lblDurataMsgTTSDesc;
		/// <summary>
		/// Shown only during a panel read or write, with a range of 0 to 2.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripButton toolStripButton4;

		/// <summary>
		/// Called on quality change, for an empty message, after a delete and at form load. Both
		/// tabs' free-space labels show the same value.
		/// </summary>
		private void AggiornaLabelDurata()
		{
			int DurataAttuale;
			string QualityStr;

			// Quality code "1" goes with the checked state and "2" with unchecked. This matches
			// TipoCodifica values 2 and 1 read back in AggiornaComandiRegistratore, so the mapping
			// is inverted between the two.
			if(chkQualita.Checked == true)
			{
				// With the box checked the quality code is "1", the same mapping used by
				// btnRec_Click, btnLoad_Click and the speech paths.
				QualityStr = "1";
			}
			else
			{
				QualityStr = "2";
			}
			
			// A non-numeric message number or a native failure leaves MsgSpaceSec at its previous
			// value, and the labels repeat it.
			try
			{
				// The index comes from the number text box; for example text "5" gives index 4.
				DurataAttuale = get_message_space(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, QualityStr);
				// get_message_space returns 0xFFFF for a message that has not been modified; this
				// is shown as zero available time.
				if(DurataAttuale == 0xFFFF) // Messaggio non modificato, quindi get_message_space ha ritornato 0xFFFF
				{
					DurataAttuale = 0;
				}
				// Durations from the native library are in tenths of a second. Example: 125 is
				// shown as 12.50 sec.
				MsgSpaceSec = Convert.ToDouble(DurataAttuale)/10.0;
			}
			catch(Exception)
			{

			}

			// The format keeps two decimals with no thousands separator, so 0 shows as "0.00" and
			// 12.5 as "12.50".
			lblDurataMsg.Text = MsgSpaceSec.ToString("##0.00") + " sec.";
			lblDurataMsgTTS.Text = MsgSpaceSec.ToString("##0.00") + " sec.";
		}

		/// <summary>
		/// No try here, so a non-numeric number text or a native failure throws to the caller.
		/// Callers inside try blocks swallow it, but StructToForm has none.
		/// </summary>
		private void AggiornaLabelDurataReale()
		{
			int DurataAttuale;
			
			// Gives the actual length of the stored audio, as opposed to the free space that
			// get_message_space reports.
			DurataAttuale = load_message_features(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1);
			// For example 34 tenths gives 3.40 sec.
			MsgSpaceSecReale = Convert.ToDouble(DurataAttuale)/10.0;
			lblDurataMsgReale.Text = MsgSpaceSecReale.ToString("##0.00") + " sec.";
		}

		/// <summary>
		/// Each character of cmd enables ('1') or disables ('0') one button. Positions 2-5 map to
		/// Play, Stop, Rec and Delete; positions 0-1 are ignored, but cmd must have at least 6
		/// characters or Substring throws.
		/// </summary>
		private void GestisciComandiRegistratore(string cmd)
		{
			// Example: "000010" disables Play, Stop and Delete and enables only Rec.
			if(cmd.Substring(2,1) == "0")
			{
				btnPlay.Enabled = false;
			}
			else
			{
				btnPlay.Enabled = true;
			}

			if(cmd.Substring(3,1) == "0")
			{
				btnStop.Enabled = false;
			}
			else
			{
				btnStop.Enabled = true;
			}

			if(cmd.Substring(4,1) == "0")
			{
				btnRec.Enabled = false;
			}
			else
			{
				btnRec.Enabled = true;
			}

			if(cmd.Substring(5,1) == "0")
			{
				btnDEL.Enabled = false;
			}
			else
			{
				btnDEL.Enabled = true;
			}
		}

		/// <summary>
		/// Positions 0-3 of cmd map to Settings, Play, Stop and Rec; any character after index 3 is
		/// ignored.
		/// </summary>
		private void GestisciComandiTTS(string cmd)
		{
			// Example: "10010" enables Settings and Rec and disables Play and Stop; the fifth
			// character is not read.
			if(cmd.Substring(0,1) == "0")
			{
				btnSettingsTTS.Enabled = false;
			}
			else
			{
				btnSettingsTTS.Enabled = true;
			}

			if(cmd.Substring(1,1) == "0")
			{
				btnPlayTTS.Enabled = false;
			}
			else
			{
				btnPlayTTS.Enabled = true;
			}

			if(cmd.Substring(2,1) == "0")
			{
				btnStopTTS.Enabled = false;
			}
			else
			{
				btnStopTTS.Enabled = true;
			}

			if(cmd.Substring(3,1) == "0")
			{
				btnRecTTS.Enabled = false;
			}
			else
			{
				btnRecTTS.Enabled = true;
			}
		}
		
		/// <summary>
		/// Called from the constructor after InitializeComponent, because toolStrip1 must exist.
		/// The global skin colour replaces the designer colour of the toolbar.
		/// </summary>
		private void ApplicaSkin()
		{
			System.Drawing.Color VarCol = Color.FromArgb(myLib.general.Skin_Gen_R , myLib.general.Skin_Gen_G , myLib.general.Skin_Gen_B);
			this.toolStrip1.BackColor = VarCol;
		}

		/// <summary>
		/// The order matters: strings first, then the native library is initialised, and only then
		/// is the form filled, which calls native functions.
		/// </summary>
		private void Living_Messaggi_Load(object sender, System.EventArgs e)
		{
			CaricaLingua();
			Inizializza();
			StructToForm();
		}

		/// <summary>
		/// With an empty message only Rec is left usable (and TTS settings and rec), and the
		/// duration label shows free space. With a recorded message the quality toggle follows the
		/// stored coding and the label shows the real length.
		/// </summary>
		private void AggiornaComandiRegistratore()
		{
			// A void message gets "10010" for speech and "000010" for the recorder, leaving
			// Settings, speech Rec and recorder Rec usable.
			if(message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, (int)_NMsgAbs - 1) == true)
			{
				GestisciComandiTTS("10010");
				GestisciComandiRegistratore("000010");
				// Clearing the box raises chkQualita_CheckedChanged if it was checked, which also
				// recomputes the free space.
				this.chkQualita.Checked = false;
				AggiornaLabelDurata();
			}
			else
			{
				// "111011" enables Play, Rec and Delete and leaves Stop off; "11011" does the same
				// for the speech buttons while keeping Settings on.
				GestisciComandiRegistratore("111011");
				GestisciComandiTTS("11011");

				// Coding 2 means the checked quality state. Any other value, including 0 from a
				// failed read, is shown as unchecked.
				switch(_ram.MessaggiVocali.messaggi[_NMsgAbs - 1].TipoCodifica)
				{
					case 1:
						this.chkQualita.Checked = false;
						break;
					case 2:
						this.chkQualita.Checked = true;
						break;
					default:
						this.chkQualita.Checked = false;
						break;
				}
				AggiornaLabelDurataReale();
			}
		}

		/// <summary>
		/// Same enable rules as AggiornaComandiRegistratore, but it leaves the quality toggle and
		/// the duration labels untouched.
		/// </summary>
		private void AggiornaComandiRegistratoreNoLabel()
		{
			if(message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, (int)_NMsgAbs - 1) == true)
			{
				GestisciComandiTTS("10010");
				GestisciComandiRegistratore("000010");
			}
			else
			{
				GestisciComandiRegistratore("111011");
				GestisciComandiTTS("11011");
			}
		}

		/// <summary>
		/// Public and called from Load. It sets up the native library and chooses between the
		/// Delete and the restore-default button.
		/// </summary>
		public void Inizializza()
		{
			/* Inizializzo la Dll dei messaggi vocali */
			InizializzaOggetti(general.MAX_NUM_MESSAGGI);
			
			// Categories 0, 13 and 15 get Delete; every other category gets restore-to-default
			// instead.
			if(_CatMsg == 0 | _CatMsg == 13 | _CatMsg == 15)
			{
				btnDEL.Visible = true;
				btnDefault.Visible = false;
			}
			else
			{
				btnDEL.Visible = false;
				btnDefault.Visible = true;
			}

			// The navigation button is hidden only when the active row is exactly empty; a null
			// value leaves it visible.
			if(_sActiveRow == "")
			{
				toolStripButton4.Visible = false;
			}
		}

		/// <summary>
		/// Saves the form back into _ram when the window closes, so edits to description, notes and
		/// speech text are kept without a separate save.
		/// </summary>
		private void Living_Messaggi_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Moving focus off the text boxes first lets any pending edit finish before the texts
			// are copied into the structure.
			toolStrip1.Focus();
			FormToStruct();
		}

		/// <summary>
		/// All visible texts and tooltips are looked up by numeric id in the global string table;
		/// the third argument selects a variant.
		/// </summary>
		private void CaricaLingua()
		{
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100, true);

			lblCatMsg.Text = StringheFunct.CercaStringa(9101, _DatiGlobali.StringheGlobali, 0, true);
			lblNMsg.Text = StringheFunct.CercaStringa(9085, _DatiGlobali.StringheGlobali, 0, true);
			lblDescMsg.Text = StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0, true);
			lblNote.Text = StringheFunct.CercaStringa(9090, _DatiGlobali.StringheGlobali, 0, true);

			tabPage1.Text = StringheFunct.CercaStringa(9102, _DatiGlobali.StringheGlobali, 0, true);
			tabPage2.Text = StringheFunct.CercaStringa(9091, _DatiGlobali.StringheGlobali, 0, true);

			// The quality box starts with the same text that chkQualita_CheckedChanged uses for
			// the unchecked state.
			chkQualita.Text = StringheFunct.CercaStringa(9104, _DatiGlobali.StringheGlobali, 0, true);
			lblDurataMsgDesc.Text = StringheFunct.CercaStringa(9105, _DatiGlobali.StringheGlobali, 0, true);
			lblDurataMsgRealeDesc.Text = StringheFunct.CercaStringa(9106, _DatiGlobali.StringheGlobali, 0, true);
			// The speech tab's free-space caption reuses the recorder tab's string.
			lblDurataMsgTTSDesc.Text = StringheFunct.CercaStringa(9105, _DatiGlobali.StringheGlobali, 0, true);

			// Reading and writing the panel need authorisation 24; the third button needs 25.
			toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			toolStripButton3.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);
		}

		/// <summary>
		/// Fills the form from the record at _NMsgAbs - 1 and then recomputes labels and buttons;
		/// toolStripButton1_Click calls it again after a panel read.
		/// </summary>
		private void StructToForm()
		{
			// The variant is 100 plus the category, so category 3 uses variant 103.
			txtCategoriaMessaggio.Text = StringheFunct.CercaStringa(9081, _DatiGlobali.StringheGlobali, 100 + _CatMsg, true);
			txtCategoriaMessaggio.Refresh();
			txtNumeroMessaggio.Text = _NMsgAbs.ToString();
			txtDescrizioneMessaggio.Text = _ram.MessaggiVocali.messaggi[_NMsgAbs - 1].Descrizione;
			txtNoteMessaggio.Text = _ram.MessaggiVocali.messaggi[_NMsgAbs - 1].Note;
			txtTTS.Text = _ram.MessaggiVocali.messaggi[_NMsgAbs - 1].TTS;

			AggiornaLabelDurataReale();
			AggiornaLabelDurata();
			
			// Overwrites the real-length label just set above with the playback counter, which
			// shows 0.00 when no timer is running.
			lblDurataMsgReale.Text = ((Convert.ToDouble(ContaPlayout))/10.0).ToString("##0.00") + " sec.";
			// For a recorded message this call sets the real-length label again, replacing the
			// counter value just written; for a void message it recomputes the free space.
			AggiornaComandiRegistratore();
		}

		/// <summary>
		/// Called on close, after delete, after speech or file import, on every recording tick and
		/// before a panel write. Texts typed into the form reach _ram only through this method.
		/// </summary>
		private void FormToStruct()
		{
			// Writes the form texts back into the shared structure and rebuilds TipoCodifica for
			// every message from the buffer headers, not only the current one.
			_ram.MessaggiVocali.messaggi[_NMsgAbs - 1].Descrizione = txtDescrizioneMessaggio.Text;
			_ram.MessaggiVocali.messaggi[_NMsgAbs - 1].Note = txtNoteMessaggio.Text;
			_ram.MessaggiVocali.messaggi[_NMsgAbs - 1].TTS = txtTTS.Text;
			// The loop reads buffmsg up to index MAX_NUM_MESSAGGI*10-1, so the buffer must hold at
			// least that many header bytes.
			for(int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
			{
				try
				{
					// Each message owns a 10-byte header at i*10 in buffmsg; bytes 8 and 9 hold
					// the coding type as a little-endian 16-bit value. Example: bytes 02 00 give
					// 2. A value above 255 makes Convert.ToByte throw, and the catch stores 0.
					_ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[i*10+8] + _ram.MessaggiVocali.buffmsg[i*10+9]*256);
				}
				catch
				{
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
				}
			}
		}

		/// <summary>
		/// Each tick advances both track bars by one step, so with a 100 ms interval one step
		/// equals one tenth of a second, the same unit as the durations.
		/// </summary>
		private void ImpostaContatempoREC(int Min, int Max, int ContaPlay, int TimerInterval)
		{
			this.tbMessaggio.Minimum = Min;
			this.tbMessaggio.Maximum = Max;
			this.tbTTS.Minimum = Min;
			this.tbTTS.Maximum = Max;
			// Every caller passes 0, so each run counts from zero.
			ContaPlayout = ContaPlay;
			this.timerREC.Interval = TimerInterval;
			this.timerREC.Start();
		}

		/// <summary>
		/// Same set-up as ImpostaContatempoREC; the only difference is which timer, and so which
		/// tick handler, runs.
		/// </summary>
		private void ImpostaContatempoPLAY(int Min, int Max, int ContaPlay, int TimerInterval)
		{
			this.tbMessaggio.Minimum = Min;
			this.tbMessaggio.Maximum = Max;
			this.tbTTS.Minimum = Min;
			this.tbTTS.Maximum = Max;
			ContaPlayout = ContaPlay;
			this.timerPLAY.Interval = TimerInterval;
			this.timerPLAY.Start();
		}

		/// <summary>
		/// Reset both bars and the counter before stopping the timers so that a tick already queued
		/// starts again from zero.
		/// </summary>
		private void StopContatempo()
		{
			ContaPlayout = 0;
            this.tbMessaggio.Value = 0;
			this.tbMessaggio.Refresh();
			this.tbTTS.Value = 0;
			this.tbTTS.Refresh();
			// Both timers are stopped whichever one is running.
			this.timerREC.Stop();
			this.timerPLAY.Stop();
		}

		/// <summary>
		/// Only a non-void message is played; otherwise a string-table message is shown. Any
		/// exception, such as a non-numeric number text, is swallowed.
		/// </summary>
		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			personalSettings PersonalSettings = new personalSettings();
			try
			{
				if(message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1) == false)
				{
					// Clearing brec means a later Stop ends playback without storing anything.
					this.brec = false;
					// "000101" disables Play and Rec and leaves Stop and Delete enabled while
					// playing.
					GestisciComandiRegistratore("000101");
					// The bar maximum is the real length in tenths. Example: 3.4 s gives 34 ticks
					// of 100 ms.
					ImpostaContatempoPLAY(0, Convert.ToInt32(MsgSpaceSecReale * 10), 0, 100);
					
					// The timer is started before the native play call so the bar moves while
					// playback runs.
					play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9117, _DatiGlobali.StringheGlobali, 0, true));
				}
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Each 100 ms tick adds one tenth. Example: a real length of 3.4 s gives a maximum of 34,
		/// and tick 34 makes the counter 34, which is at least 34, so playback stops.
		/// </summary>
		private void timerPLAY_Tick(object sender, System.EventArgs e)
		{
			if(tbMessaggio.Value < tbMessaggio.Maximum)
			{
				ContaPlayout++;
				this.tbMessaggio.Value = tbMessaggio.Value+1;
				this.tbMessaggio.Refresh();
				this.tbTTS.Value = tbTTS.Value+1;
				this.tbTTS.Refresh();
				// Playback ends by count, not by any signal from the library, so stop_message is
				// sent once the real length has been counted.
				if(ContaPlayout >= MsgSpaceSecReale*10)
				{
					ContaPlayout = 0;
					this.tbMessaggio.Value = 0;
					this.tbTTS.Value = 0;
					this.timerPLAY.Stop();
					// "111111" re-enables all four recorder buttons and "11111" all speech
					// buttons.
					GestisciComandiRegistratore("111111");
					GestisciComandiTTS("11111");

					stop_message();
				}
			}
			else
			{
				// Reached when the bar is already at its maximum, for example when the real length
				// is 0, so the first tick stops at once.
				ContaPlayout = 0;
				this.tbMessaggio.Value = 0;
				this.tbTTS.Value = 0;
				this.timerPLAY.Stop();
				GestisciComandiRegistratore("111111");
				GestisciComandiTTS("11111");
				stop_message();
			}
			// After a stop the counter is 0, so the label then reads 0.00 sec.
			lblDurataMsgReale.Text = ((Convert.ToDouble(this.ContaPlayout))/10.0).ToString("##0.00") + " sec.";
		}
		
		private void btnStop_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The toolbar was disabled when recording started and is enabled again here.
				AbilitaDisabilitaOperazioniREC(0);
				// All recorder buttons are enabled again before the timers and the native
				// recording stop.
				GestisciComandiRegistratore("111111");
				StopContatempo();
				stop_message();
				// Only a stop that ends a recording moves the recorded audio into the buffer;
				// stopping playback leaves the buffer untouched.
				if(this.brec == true)
				{
					// Pending UI messages are processed before the native call that writes the
					// audio into the buffer.
					System.Windows.Forms.Application.DoEvents();
					put_message_in_buffer(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
					AggiornaLabelDurataReale();
					// Resets the arrow cursor set by btnRec_Click.
					this.Cursor = Cursors.Default;
				}
				this.brec = false;
			}
			catch(Exception)
			{
			}
		}

		private void btnRew_Click(object sender, System.EventArgs e)
		{
			// "001101" enables Play, Stop and Delete and disables Rec.
			GestisciComandiRegistratore("001101");
		}

		private void btnFF_Click(object sender, System.EventArgs e)
		{
			GestisciComandiRegistratore("001101");
		}

		/// <summary>
		/// Starts a recording into the current message with the chosen quality. The timer starts
		/// before the native call, and either Stop or the timer limit stores the result.
		/// </summary>
		private void btnRec_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The toolbar stays disabled for the whole recording and is enabled again by Stop,
				// by the timer limit, or right away on the too-little-space path.
				AbilitaDisabilitaOperazioniREC(1);
				// Recording needs at least half a second of free space; below that only a message
				// is shown.
				if(MsgSpaceSec >= 0.5)
				{
					string QualityStr;

					QualityStr = "2";
					if(chkQualita.Checked == true)
					{
						QualityStr = "1";
					}
					this.Cursor = Cursors.Arrow;
					// "000100" leaves only Stop enabled while recording.
					GestisciComandiRegistratore("000100");
					this.brec = true;
					// Recording is cut off by the timer after the free space, in tenths, has been
					// counted.
					ImpostaContatempoREC(0, Convert.ToInt32(MsgSpaceSec * 10), 0, 100);
					// The index is parsed from the number text box, as in the other native calls.
					record_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, QualityStr, _DatiGlobali.path_msg);
				}
				else
				{
					AbilitaDisabilitaOperazioniREC(0);
					System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9118, _DatiGlobali.StringheGlobali, 0, true));
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Counts tenths like timerPLAY_Tick, but against the free space. Example: 12.5 s of space
		/// gives 125 ticks before recording is cut off and stored.
		/// </summary>
		private void timerREC_Tick(object sender, System.EventArgs e)
		{
			if(tbMessaggio.Value < tbMessaggio.Maximum)
			{
				ContaPlayout++;
				this.tbMessaggio.Value = tbMessaggio.Value+1;
				this.tbMessaggio.Refresh();
				this.tbTTS.Value = tbTTS.Value+1;
				this.tbTTS.Refresh();
				// When the free time runs out, recording stops and the audio is stored exactly as
				// a manual Stop would store it.
				if(ContaPlayout >= MsgSpaceSec*10)
				{
					ContaPlayout = 0;
					this.tbMessaggio.Value = 0;
					this.tbTTS.Value = 0;
					this.timerREC.Stop();
					GestisciComandiRegistratore("111111");
					GestisciComandiTTS("11111");
					stop_message();
					
					System.Windows.Forms.Application.DoEvents();
					put_message_in_buffer(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
					AggiornaLabelDurataReale();
					
					this.Cursor = Cursors.Default;
					AbilitaDisabilitaOperazioniREC(0);
				}
			}
			else
			{
				// Reached when the bar is already at its maximum; the recording is stopped and
				// stored just as in the branch above.
				ContaPlayout = 0;
				this.tbMessaggio.Value = 0;
				this.tbTTS.Value = 0;
				this.timerREC.Stop();
				GestisciComandiRegistratore("111111");
				GestisciComandiTTS("11111");
				stop_message();
				
				System.Windows.Forms.Application.DoEvents();
				put_message_in_buffer(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
				AggiornaLabelDurataReale();
				
				this.Cursor = Cursors.Default;
				AbilitaDisabilitaOperazioniREC(0);
			}
			lblDurataMsgReale.Text = ((Convert.ToDouble(this.ContaPlayout))/10.0).ToString("##0.00") + " sec.";
            // Runs on every tick, so the structure is refreshed about ten times a second while
            // recording.
            FormToStruct();
		}

		/// <summary>
		/// Handler for the end of speech on the speech control: the WAV file it wrote is converted
		/// into the message buffer with the chosen quality.
		/// </summary>
		private void axDirectSS1_AudioStop(int sender, int e)
		{
			try
			{
				string QualityStr;

				// Default code "2" is for the unchecked box and "1" for the checked one, as
				// elsewhere in the form.
				QualityStr = "2";
				if(chkQualita.Checked == true)
				{
					QualityStr = "1";
				}

				// The folder argument tells the library where tts.wav was written by
				// EseguiSpeakSuFileAppoggio4.
				esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg, QualityStr);
				System.Windows.Forms.Application.DoEvents();
				
				this.Cursor = Cursors.Default;
				AggiornaLabelDurataReale();
				GestisciComandiTTS("11111");
				FormToStruct();
				AbilitaDisabilitaOperazioniREC(0);
			}
			catch(Exception)
			{
				// The catch repeats the closing steps, so the cursor, labels, speech buttons and
				// toolbar are restored even if conversion fails.
				this.Cursor = Cursors.Default;
				AggiornaLabelDurataReale();
				GestisciComandiTTS("11111");
				FormToStruct();
				AbilitaDisabilitaOperazioniREC(0);
			}
		}

		/// <summary>
		/// Stops the timers and the native audio and re-enables the speech buttons; it does not
		/// touch brec or the recorder buttons.
		/// </summary>
		private void btnStopTTS_Click(object sender, System.EventArgs e)
		{
			try
			{
				GestisciComandiTTS("11111");
				StopContatempo();
				stop_message();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Same as btnPlay_Click but with the speech buttons, and brec is left unchanged.
		/// </summary>
		private void btnPlayTTS_Click(object sender, System.EventArgs e)
		{
			personalSettings PersonalSettings = new personalSettings();
			try
			{
				if(message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1) == false)
				{
					// "00101" leaves only Stop enabled on the speech tab during playback.
					GestisciComandiTTS("00101");
					ImpostaContatempoPLAY(0, Convert.ToInt32(MsgSpaceSecReale * 10), 0, 100);
					
					play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg);
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9117, _DatiGlobali.StringheGlobali, 0, true));
				}
			}
			catch(Exception)
			{
			}
		}
    
        /// <summary>
        /// For sapi 1, engines are numbered from 1 and a voice not found gives 1. For sapi 2,
        /// voices are numbered from 0 and a voice not found, or any error, gives 0.
        /// </summary>
        private int getIndexVoice(string sVoice, int sapi)
        {
            int iCont = 0;
            switch(sapi)
            {
                case 1:
                    // Engine names from ModeName are compared exactly with the saved voice name.
                    for (int i = 1; i <= axDirectSS1.CountEngines; i++)
                    {
                        if (axDirectSS1.ModeName(i) == sVoice)
                        {
                            //explicit return cause iCont is in Loop Parameter    
                            return i;
                        }
                    }
                    iCont = 1;
                    break;
                case 2:
                    try
                    {
                        SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
                        for (int i = 0; i < voice.GetVoices().Count; i++)
                        {
                            // The voice list is fetched again on each comparison, and descriptions
                            // are matched exactly with the saved name.
                            if (voice.GetVoices().Item(i).GetDescription(0) == sVoice)
                            {
                                return i;
                            }
                        }
                        iCont = 0;
                        voice = null;
                    }
                    catch
                    {
                        iCont = 0;
                    }
                    break;
            }
            return iCont;
        }

        /// <summary>
        /// Speech path for sapi 1 and any unknown setting. This method only starts speaking into
        /// tts.wav; axDirectSS1_AudioStop converts the file into the buffer when the control raises
        /// AudioStop.
        /// </summary>
        private void EseguiSpeakSuFileAppoggio4()
        {
            // With sapi 1 numbering a voice that is not found gives 1, the first engine.
            int iIndexVoices = getIndexVoice(_DatiGlobali.selected_voice_tts,1);
            if (this.axDirectSS1.CountEngines > 0)
            {
                try
                {
                    // The spoken audio goes into tts.wav in the message folder; esegui_speech
                    // reads it from there once the AudioStop event fires.
                    this.axDirectSS1.FileName = _DatiGlobali.path_msg + "\\tts.wav";

                    // An index above the engine count falls back to engine 1.
                    if (this.axDirectSS1.CountEngines >= iIndexVoices)
                    {
                        this.axDirectSS1.Select(iIndexVoices);
                    }
                    else
                    {
                        this.axDirectSS1.Select(1);
                    }
                    this.axDirectSS1.Speak(this.txtTTS.Text);
                }
                catch (Exception)
                {
                    // On failure the toolbar, cursor and speech buttons are restored here, because
                    // AudioStop will not finish the job.
                    AbilitaDisabilitaOperazioniREC(0);
                    this.Cursor = Cursors.Default;
                    GestisciComandiTTS("11111");
                }
            }
            else
            {
                // With no engines installed, the UI is restored and a string-table message is
                // shown.
                AbilitaDisabilitaOperazioniREC(0);
                this.Cursor = Cursors.Default;
                GestisciComandiTTS("11111");
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9121, _DatiGlobali.StringheGlobali, 0, true));
            }
        }

        /// <summary>
        /// Speech path for sapi 2, done entirely within this call: speak to tts.wav, close it, then
        /// convert it into the buffer with the chosen quality.
        /// </summary>
        private void EseguiSpeakSuFileAppoggio51()
        {
            try
            {
                // With sapi 2 numbering a voice that is not found, or a lookup error, gives 0, the
                // first voice.
                int iIndexVoices = getIndexVoice(_DatiGlobali.selected_voice_tts,2);
                SpeechLib.SpVoice voice = new SpeechLib.SpVoice();
                SpeechLib.SpFileStream stream = null;
                if (voice.GetVoices().Count > 0)
                {
                    try
                    {
                        // Create a file stream and open it for write
                        stream = new SpeechLib.SpFileStream();
                        // The WAV is written as 48 kHz 16-bit mono, the format handed to
                        // esegui_speech.
                        stream.Format.Type = SpeechLib.SpeechAudioFormatType.SAFT48kHz16BitMono;
                        stream.Open(_DatiGlobali.path_msg + "\\tts.wav", SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);

                        // Assign stream to the voice and speak
                        voice.AudioOutputStream = stream;
                        // The check allows an index equal to Count, which is one past the last
                        // voice; that case makes Item throw and control goes to the catch.
                        if(voice.GetVoices().Count >= iIndexVoices)
                        {
                            voice.Voice = voice.GetVoices().Item(iIndexVoices);
                        }
                        else
                        {
                            voice.Voice = voice.GetVoices().Item(0);
                        }
                        // Speak with default flags is synchronous, so the stream is complete when
                        // it is closed on the next line.
                        voice.Speak(this.txtTTS.Text, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);

                        // The stream must be closed before esegui_speech so the file is fully
                        // written when the library opens it.
                        stream.Close();

                        string QualityStr;

                        QualityStr = "2";
                        if(chkQualita.Checked == true)
                        {
                            QualityStr = "1";
                        }

                        // Uses the same folder and quality codes as the AudioStop handler of the
                        // other speech path.
                        esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg, QualityStr);
                        System.Windows.Forms.Application.DoEvents();
				
                        this.Cursor = Cursors.Default;
                        AggiornaLabelDurataReale();
                        GestisciComandiTTS("11111");
                        FormToStruct();
                        AbilitaDisabilitaOperazioniREC(0);
                    }
                    catch (Exception)
                    {
                        // stream is still null if creating it failed, and then this Close throws
                        // into the outer catch, which restores the UI anyway.
                        stream.Close();
                        this.Cursor = Cursors.Default;
                        AggiornaLabelDurataReale();
                        GestisciComandiTTS("11111");
                        FormToStruct();
                        AbilitaDisabilitaOperazioniREC(0);
                    }
                }
                else
                {
                    // No installed voices: the UI is restored and a string-table message is shown,
                    // as on the sapi 1 path.
                    AbilitaDisabilitaOperazioniREC(0);
                    this.Cursor = Cursors.Default;
                    GestisciComandiTTS("11111");
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9121, _DatiGlobali.StringheGlobali, 0, true));
                }
                voice=null;
            }
            catch
            {
                this.Cursor = Cursors.Default;
                AggiornaLabelDurataReale();
                GestisciComandiTTS("11111");
                FormToStruct();
                AbilitaDisabilitaOperazioniREC(0);
            }
        }

		/// <summary>
		/// Disables the speech buttons and toolbar, then hands off to the engine path chosen by
		/// selected_voice_sapi; each path restores the UI when it finishes or fails.
		/// </summary>
		private void btnRecTTS_Click(object sender, System.EventArgs e)
		{	
			try
			{
				// "00101" leaves only the speech Stop button enabled while text is being spoken.
				GestisciComandiTTS("00101");
				AbilitaDisabilitaOperazioniREC(1);
				// Blank or whitespace-only text is rejected before any speech engine is used.
				if(this.txtTTS.Text.Trim() != "")
				{
					// The wait cursor is reset by whichever speech path runs, on success or
					// failure.
					this.Cursor = Cursors.WaitCursor;

                    // Only sapi 2 uses the SpVoice path; every other setting uses the speech
                    // control.
                    switch (_DatiGlobali.selected_voice_sapi)
                    {
                        case 1:
                            EseguiSpeakSuFileAppoggio4();
                            break;
                        case 2:
                            EseguiSpeakSuFileAppoggio51();
                            break;
                        default:
                            EseguiSpeakSuFileAppoggio4();
                            break;
                    }
				}
				else
				{
					AbilitaDisabilitaOperazioniREC(0);
					GestisciComandiTTS("11111");
					System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9117, _DatiGlobali.StringheGlobali, 0, true));
				}
			}
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
                GestisciComandiTTS("11111");
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9121, _DatiGlobali.StringheGlobali, 0, true));
                AbilitaDisabilitaOperazioniREC(0);
            }
		}

		/// <summary>
		/// Writes this one message to the panel. The connection is closed on every path, including
		/// after an exception.
		/// </summary>
		private void ToCom()
		{
			// A new Comm is built for each write with the current RAM, globals, client record and
			// main form.
			Comm ComandiSeriali = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(this._myForm)); 
			this.Cursor = Cursors.WaitCursor;
			AbilitaDisabilitaOperazioni(1);
			try
			{
				// If the firmware revision cannot be read, the connection is closed and the
				// toolbar and cursor are restored before returning.
				if(ComandiSeriali.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
				{
					ComandiSeriali.ChiudiConnessione();
					this.Cursor = Cursors.Default;
					AbilitaDisabilitaOperazioni(0);
					return;
				}
				
				// Writing stops unless the firmware revision can be read and the voice module is
				// present.
				if(ComandiSeriali.VerificaPresenzaVox() == false)
				{
					ComandiSeriali.ChiudiConnessione();
					this.Cursor = Cursors.Default;
					AbilitaDisabilitaOperazioni(0);
					return;
				}
				
				// The bar has only two steps: 1 while writing and 2 when done.
				this.toolStripProgressBar1.Visible = true;
				this.toolStripProgressBar1.Minimum = 0;
				this.toolStripProgressBar1.Maximum = 2;
				this.toolStripProgressBar1.Value = 1;

				// Programming mode is switched on for the write and switched off afterwards,
				// whether or not the write succeeded.
				ComandiSeriali.Programmazione_ON_OFF("ON");

				// Only the message at the current index is written; the bar is passed by reference
				// so ScriviMessaggi can move it.
				bool Res = ComandiSeriali.ScriviMessaggi(ref _ram, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, ref toolStripProgressBar1);

				this.toolStripProgressBar1.Value = 2;
				toolStripProgressBar1.Visible = false;
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;

				ComandiSeriali.Programmazione_ON_OFF("OFF");
			}
			catch(Exception)
			{
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			// Reached after both the normal path and the catch; the early returns close the
			// connection themselves.
			ComandiSeriali.ChiudiConnessione();
		}
    
		/// <summary>
		/// Reads this message from the panel. If the read reports failure, the buffer is rolled
		/// back to the copy taken before it.
		/// </summary>
		private void FromCom()
		{
			Comm ComandiSeriali = new Comm(_ram, _DatiGlobali, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(this._myForm)); 

			try
			{
				AbilitaDisabilitaOperazioni(1);
				this.Cursor = Cursors.WaitCursor;

				// Full-size copy of the buffer, so a rollback restores every message, not only the
				// one being read.
				byte[] BackupBufMsg = new byte[general.SIZE_DATA_FLASH];
				_ram.MessaggiVocali.buffmsg.CopyTo(BackupBufMsg,0);

				// Area verification is turned off only for the firmware read and restored on both
				// paths.
				bool OriginVerifyStatus = ComandiSeriali.bVerificaAreeInserite;
				ComandiSeriali.bVerificaAreeInserite = false;
				if(ComandiSeriali.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
				{
					ComandiSeriali.ChiudiConnessione();
					this.Cursor = Cursors.Default;
					AbilitaDisabilitaOperazioni(0);
					ComandiSeriali.bVerificaAreeInserite = OriginVerifyStatus;
					return;
				}
				ComandiSeriali.bVerificaAreeInserite = OriginVerifyStatus;
				
				if(ComandiSeriali.VerificaPresenzaVox() == false)
				{
					ComandiSeriali.ChiudiConnessione();
					this.Cursor = Cursors.Default;
					AbilitaDisabilitaOperazioni(0);
					return;
				}

				// The backup is taken again right after the checks, so a rollback restores the
				// state just before LeggiMessaggi.
				_ram.MessaggiVocali.buffmsg.CopyTo(BackupBufMsg,0);
				
				this.toolStripProgressBar1.Visible = true;
				this.toolStripProgressBar1.Minimum = 0;
				this.toolStripProgressBar1.Maximum = 2;
				this.toolStripProgressBar1.Value = 1;

				// Reads only the current message into _ram; toolStripButton1_Click then reloads
				// the form from the structure.
				bool Res = ComandiSeriali.LeggiMessaggi(ref _ram, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, ref this.toolStripProgressBar1);
				this.toolStripProgressBar1.Value = 2;

				if(Res == false)
				{
					// On failure the whole buffer is put back from the copy taken just before the
					// read.
					BackupBufMsg.CopyTo(_ram.MessaggiVocali.buffmsg,0);
				}

				toolStripProgressBar1.Visible = false;
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			catch(Exception)
			{
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			ComandiSeriali.ChiudiConnessione();
		}

		/// <summary>
		/// Op 0 enables the toolbar and op 1 disables it; any other value changes nothing.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch(Op)
			{
				case 0:
					toolStrip1.Enabled = true;
					break;
				case 1:
					toolStrip1.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Same behaviour as AbilitaDisabilitaOperazioni, kept apart for the record and speech
		/// operations.
		/// </summary>
		private void AbilitaDisabilitaOperazioniREC(byte Op)
		{
			switch(Op)
			{
				case 0:
					toolStrip1.Enabled = true;
					break;
				case 1:
					toolStrip1.Enabled = false;
					break;
			}
		}

		/// <summary>
		/// Reads the message from the panel and then refreshes the whole form from _ram, replacing
		/// any form edits not yet saved by FormToStruct.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			FromCom();
			StructToForm();
		}

		/// <summary>
		/// Sends the current message to the panel after saving the form texts into _ram. The space
		/// check runs outside any try, so a non-numeric number text throws from here.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			int DurataAttuale;
			string QualityStr;

			if(chkQualita.Checked == true)
			{
				QualityStr = "1";
			}
			else
			{
				QualityStr = "2";
			}
			
			// Uses the same quality mapping as AggiornaLabelDurata: "1" for checked, "2" for
			// unchecked.
			DurataAttuale = get_message_space(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, QualityStr);
			if(DurataAttuale == 0xFFFF) // Messaggio non modificato, quindi get_message_space ha ritornato 0xFFFF
			{
				DurataAttuale = 0;
			}

			// The message is sent to the panel only when it has a nonzero space value; 0xFFFF (not
			// modified) counts as zero, so nothing is sent.
			if((Convert.ToDouble(DurataAttuale)/10.0) != 0)
			{
				FormToStruct();
				ToCom();
			}
		}

		/// <summary>
		/// Also raised when code sets Checked, from AggiornaComandiRegistratore,
		/// AggiornaComandiRegistratore's void branch and btnDefault_Click. The free space depends
		/// on the quality code, so it is recomputed here.
		/// </summary>
		private void chkQualita_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkQualita.Checked == true)
			{
				chkQualita.Text = StringheFunct.CercaStringa(9103, _DatiGlobali.StringheGlobali, 0, true);
			}
			else
			{
				chkQualita.Text = StringheFunct.CercaStringa(9104, _DatiGlobali.StringheGlobali, 0, true);
			}
			AggiornaLabelDurata();
		}

		/// <summary>
		/// Free space is recomputed first, then the buttons, and finally the coding types are
		/// rebuilt from the buffer headers.
		/// </summary>
		private void btnDEL_Click(object sender, System.EventArgs e)
		{
			// Cancel skips the delete, but the labels, buttons and structure are refreshed in
			// either case.
			if(System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9119, _DatiGlobali.StringheGlobali, 0, true),"",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Asterisk)== System.Windows.Forms.DialogResult.OK)
			{
				// The index comes from _NMsgAbs, not from the number text box; both hold the same
				// number after StructToForm.
				clean_selected_messages(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(_NMsgAbs - 1));
			}
			
			AggiornaLabelDurata();
			AggiornaComandiRegistratore();
			FormToStruct();
		}

		/// <summary>
		/// The settings dialog is modal; afterwards only the enable masks are refreshed, and the
		/// duration labels are left as they were.
		/// </summary>
		private void btnSettingsTTS_Click(object sender, System.EventArgs e)
		{
			TTSSettings TTSSet = new TTSSettings(_DatiGlobali,_Cliente);
			TTSSet.ShowDialog();
			AggiornaComandiRegistratoreNoLabel();
		}

		/// <summary>
		/// Switching tab recomputes the buttons, quality box and duration labels for the current
		/// message.
		/// </summary>
		private void tabControl1_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
		{
			AggiornaComandiRegistratore();
		}

		/// <summary>
		/// Same delete as btnDEL_Click, but only the buttons are refreshed afterwards; the
		/// free-space label and the structure are not.
		/// </summary>
		private void btnDELTTS_Click(object sender, System.EventArgs e)
		{
			if(System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9119, _DatiGlobali.StringheGlobali, 0, true),"SmartLeague {0x0600}",System.Windows.Forms.MessageBoxButtons.OKCancel,System.Windows.Forms.MessageBoxIcon.Asterisk)== System.Windows.Forms.DialogResult.OK)
			{
				clean_selected_messages(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(_NMsgAbs - 1));
			}
			AggiornaComandiRegistratore();
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			try
			{
				string filename = "";
				// Default quality code "2" is replaced by "1" only if the box is checked.
				string QualityStr = "2";
				openFileDialog1.InitialDirectory = _DatiGlobali.path_data + "librerie\\wav\\";
				openFileDialog1.ShowDialog();
				filename = openFileDialog1.FileName;

				// The extension is checked from the last dot. A cancelled dialog gives an empty
				// name, which has no dot, and is ignored.
				string[] FileNameSplit = filename.Split('.');
				if(FileNameSplit.Length >= 2)
				{
					// Example: "voce.WAV" ends in "WAV", which lowers to "wav" and is accepted. A
					// folder with a dot and a file without one, such as "my.dir\file", gives
					// "dir\file" and is rejected.
					if(FileNameSplit[FileNameSplit.Length-1].ToLower() == "wav")
					{
						this.Cursor = Cursors.WaitCursor;
						// The chosen file is copied to file.wav in the message folder, and the
						// library reads that fixed name; Normal attributes let a later copy
						// overwrite it.
						System.IO.File.Copy(filename, _DatiGlobali.path_msg + "\\file.wav", true);
						System.IO.File.SetAttributes(_DatiGlobali.path_msg + "\\file.wav", FileAttributes.Normal);

						if(chkQualita.Checked == true)
						{
							QualityStr = "1";
						}

						// The file is converted into the message at the current index with the
						// chosen quality.
						put_message_from_file(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(txtNumeroMessaggio.Text) - 1, _DatiGlobali.path_msg, QualityStr);

						System.Windows.Forms.Application.DoEvents();
						AggiornaLabelDurataReale();
						GestisciComandiRegistratore("111111");
						GestisciComandiTTS("11111");
                    
						this.Cursor = Cursors.Default;
						FormToStruct();
					}
					else
					{
						// This notice is a fixed Italian string, not looked up in the string
						// table.
						System.Windows.Forms.MessageBox.Show("Selezionare file con estensione .wav.");
					}
				}
			}
			catch(Exception)
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Restores the current message from the language's default file: first its 10-byte header,
		/// then its audio range, and finally the coding type and quality toggle.
		/// </summary>
		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			// This buffer is sized with the class constant, while other calls pass
			// general.SIZE_DATA_FLASH; the header offsets read below must stay inside both.
			byte[] DefaultBuf = new byte[SIZE_DATA_FLASH];
			
			// Qui devo aprire il file di default appropriato e sistemarlo in DefaultBuf
			try
			{
				this.Cursor = Cursors.WaitCursor;
				string LinguaStr = "";
				
				// The default file is chosen by interface language; an unknown language falls back
				// to the English file.
				switch(_DatiGlobali.LinguaCorrente.ToUpper())
				{
					case "ITALIANO":
						LinguaStr = "\\messaggiIT.dat";
						break;
					case "ENGLISH":
						LinguaStr = "\\messaggiEN.dat";
						break;
					case "ESPANOL":
						LinguaStr = "\\messaggiES.dat";
						break;
					case "PORTUGUES":
						LinguaStr = "\\messaggiPO.dat";
						break;
					case "DEUTSCH":
						LinguaStr = "\\messaggiTE.dat";
						break;
					case "FRANCAIS":
						LinguaStr = "\\messaggiFR.dat";
						break;
					default:
						LinguaStr = "\\messaggiEN.dat";
						break;
				}
				// If the default file is missing, nothing in the buffer changes and only the
				// cursor is reset.
				if(System.IO.File.Exists(_DatiGlobali.path_msg + LinguaStr) == true)
				{
					System.IO.FileStream f = new System.IO.FileStream(_DatiGlobali.path_msg + LinguaStr, System.IO.FileMode.Open, System.IO.FileAccess.Read);

					if(f != null)
					{
						// ReadByte returns -1 once the file is shorter than SIZE_DATA_FLASH.
						// Convert.ToByte(-1) throws and the catch leaves that byte at 0, so a
						// short file yields a zero-padded buffer.
						for(int i = 0; i < SIZE_DATA_FLASH; i++)
						{
							try
							{
								DefaultBuf[i] = Convert.ToByte(f.ReadByte());
							}
							catch
							{
								this.Cursor = Cursors.Default;
							}
						}
						f.Close();
					}

					// Codice per reset singolo messaggio
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10] = DefaultBuf[(_NMsgAbs - 1) * 10];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 1] = DefaultBuf[(_NMsgAbs - 1) * 10 + 1];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 2] = DefaultBuf[(_NMsgAbs - 1) * 10 + 2];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 3] = DefaultBuf[(_NMsgAbs - 1) * 10 + 3];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 4] = DefaultBuf[(_NMsgAbs - 1) * 10 + 4];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 5] = DefaultBuf[(_NMsgAbs - 1) * 10 + 5];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 6] = DefaultBuf[(_NMsgAbs - 1) * 10 + 6];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 7] = DefaultBuf[(_NMsgAbs - 1) * 10 + 7];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 8] = DefaultBuf[(_NMsgAbs - 1) * 10 + 8];
					_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 9] = DefaultBuf[(_NMsgAbs - 1) * 10 + 9];
					// Header bytes 0-3 hold the little-endian start offset of the message audio
					// and bytes 4-7 its end offset. Example: 00 10 02 00 gives 0x021000. Only
					// bytes in [iStart, iEnd) are copied, so other messages in the buffer are left
					// as they are.
					int iStart = _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10] + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 1]*0x100 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 2]*0x10000 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 3]*0x1000000;
					int iEnd = _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 4] + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 5]*0x100 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 6]*0x10000 + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 7]*0x1000000;
					// If the end offset is not above the start, nothing is copied. An offset past
					// either buffer throws into the catch, which leaves the header already
					// restored.
					for(int i = iStart; i < iEnd; i++)
					{
						_ram.MessaggiVocali.buffmsg[i] = DefaultBuf[i];
					}
					// The coding type is read again from the restored header so that the quality
					// toggle below matches the default audio.
					_ram.MessaggiVocali.messaggi[_NMsgAbs - 1].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 8] + _ram.MessaggiVocali.buffmsg[(_NMsgAbs - 1) * 10 + 9]*256);
					// Same masks as for a recorded message in AggiornaComandiRegistratore.
					GestisciComandiRegistratore("111011");
					GestisciComandiTTS("11011");

					switch(_ram.MessaggiVocali.messaggi[_NMsgAbs - 1].TipoCodifica)
					{
						case 1:
							this.chkQualita.Checked = false;
							break;
						case 2:
							this.chkQualita.Checked = true;
							break;
						default:
							this.chkQualita.Checked = false;
							break;
					}
					AggiornaLabelDurataReale();
				}
				this.Cursor = Cursors.Default;
			}
			catch
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Each tooltip shows for 1000 ms at the bottom centre of its button; for a 44-pixel-wide
		/// button the x offset is 22.
		/// </summary>
		private void btnDefault_MouseHover(object sender, System.EventArgs e)
		{
			// The tooltips use string 9364, one variant per button; Play and Stop share a variant
			// across both tabs.
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 100, true), this.btnDefault , this.btnDefault.Width/2 , this.btnDefault.Height , 1000);
		}

		private void btnLoad_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 101, true), this.btnLoad , this.btnLoad.Width/2 , this.btnLoad.Height , 1000);
		}

		private void btnPlay_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 102, true), this.btnPlay , this.btnPlay.Width/2 , this.btnPlay.Height , 1000);
		}

		private void btnStop_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 103, true), this.btnStop , this.btnStop.Width/2 , this.btnStop.Height , 1000);
		}

		private void btnRec_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 104, true), this.btnRec , this.btnRec.Width/2 , this.btnRec.Height , 1000);
		}

		private void btnDEL_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 105, true), this.btnDEL , this.btnDEL.Width/2 , this.btnDEL.Height , 1000);
		}

		private void btnSettingsTTS_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 106, true), this.btnSettingsTTS , this.btnSettingsTTS.Width/2 , this.btnSettingsTTS.Height , 1000);
		}

		private void btnPlayTTS_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 102, true), this.btnPlayTTS , this.btnPlayTTS.Width/2 , this.btnPlayTTS.Height , 1000);
		}

		private void btnStopTTS_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 103, true), this.btnStopTTS , this.btnStopTTS.Width/2 , this.btnStopTTS.Height , 1000);
		}

		private void btnRecTTS_MouseHover(object sender, System.EventArgs e)
		{
			toolTip1.Show(StringheFunct.CercaStringa(9364, _DatiGlobali.StringheGlobali, 107, true), this.btnRecTTS , this.btnRecTTS.Width/2 , this.btnRecTTS.Height , 1000);
		}

		/// <summary>
		/// Opens the main form's message tab that matches this message's category, passing the
		/// stored active row along.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			int idScheda = 0;
			// Maps the message category to the id of the matching tab in the main form. Categories
			// with no case here send id 0.
			switch (this._CatMsg)
			{
				case 0: //Non Utilizzato
					idScheda = 30; //CONDIZIONI DELLE AREE
					break;
				case 1: //allarme area
					idScheda = 31; //ALLARMI
					break;
				case 2: //allarme manomissione
					idScheda = 32; //MANOMISSIONI
					break;
				case 3: //quasi allarme
					idScheda = 33; //QUASI ALLARMI
					break;
				case 4://evento di accensione
					idScheda = 35; //EV. DI ACCENSIONE
					break;
				case 5://evento servizio
					idScheda = 36; //EV. DI SERVIZIO
					break;
				case 6://evento di sistema
					idScheda = 37; //EV. DI SISTEMA
					break;
				case 7://evento di sicurezza
					idScheda = 38; //EV. DI SICUREZZA
					break;
				case 8://evento di diagnostica
					idScheda = 39; //EV. DI DIAGNOSTICA
					break;
				case 9:	//memoria eventi
					idScheda = 40; //MEMORIA EVENTI
					break;
				case 10: //informazioni di sistema
					idScheda = 41; //INFO DI SISTEMA
					break;
				case 11: //Messaggi utente
					idScheda = 44; //MESSAGGI UTENTE
					break;
			}
			// The tab group, the tab id as text and the active row are passed; the three empty
			// strings are sent unchanged.
			_myForm.VaiAScheda("MESSAGGI", idScheda.ToString(), "", "", "" , _sActiveRow);
		}

		/// <summary>
		/// The timers, image list and tooltip were created with the components container, so they
		/// are disposed here with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls and wires every event handler, including Load and
		/// FormClosed. The restore-default button and the third toolbar button start hidden, and
		/// Inizializza later decides between Delete and restore-default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Messaggio));
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.timerREC = new System.Windows.Forms.Timer(this.components);
			this.timerPLAY = new System.Windows.Forms.Timer(this.components);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.txtNoteMessaggio = new System.Windows.Forms.TextBox();
			this.txtDescrizioneMessaggio = new System.Windows.Forms.TextBox();
			this.txtNumeroMessaggio = new System.Windows.Forms.TextBox();
			this.txtCategoriaMessaggio = new System.Windows.Forms.TextBox();
			this.lblNote = new System.Windows.Forms.Label();
			this.lblDescMsg = new System.Windows.Forms.Label();
			this.lblNMsg = new System.Windows.Forms.Label();
			this.lblCatMsg = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.btnDefault = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.lblDurataMsgRealeDesc = new System.Windows.Forms.Label();
			this.lblDurataMsgDesc = new System.Windows.Forms.Label();
			this.btnDEL = new System.Windows.Forms.Button();
			this.chkQualita = new System.Windows.Forms.CheckBox();
			this.lblDurataMsgReale = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblDurataMsg = new System.Windows.Forms.Label();
			this.tbMessaggio = new System.Windows.Forms.TrackBar();
			this.btnRec = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.btnPlay = new System.Windows.Forms.Button();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblDurataMsgTTSDesc = new System.Windows.Forms.Label();
			this.txtTTS = new System.Windows.Forms.TextBox();
			this.tbTTS = new System.Windows.Forms.TrackBar();
			this.lblDurataMsgTTS = new System.Windows.Forms.Label();
			this.progressPanel = new System.Windows.Forms.Panel();
			this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.btnSettingsTTS = new System.Windows.Forms.Button();
			this.btnRecTTS = new System.Windows.Forms.Button();
			this.btnStopTTS = new System.Windows.Forms.Button();
			this.btnPlayTTS = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMessaggio)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTTS)).BeginInit();
			this.progressPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "LL1.bmp");
			this.imageList1.Images.SetKeyName(1, "LL0.bmp");
			this.imageList1.Images.SetKeyName(2, "RR1.bmp");
			this.imageList1.Images.SetKeyName(3, "RR0.bmp");
			this.imageList1.Images.SetKeyName(4, "R1.bmp");
			this.imageList1.Images.SetKeyName(5, "R0.bmp");
			this.imageList1.Images.SetKeyName(6, "RC1.bmp");
			this.imageList1.Images.SetKeyName(7, "RC0.bmp");
			this.imageList1.Images.SetKeyName(8, "ST1.bmp");
			this.imageList1.Images.SetKeyName(9, "ST0.bmp");
			this.imageList1.Images.SetKeyName(10, "Settings.bmp");
			this.imageList1.Images.SetKeyName(11, "DeleteMSG.png");
			this.imageList1.Images.SetKeyName(12, "OpenFile.bmp");
			this.imageList1.Images.SetKeyName(13, "Undo.bmp");
			// 
			// timerREC
			// 
			this.timerREC.Interval = 1;
			this.timerREC.Tick += new System.EventHandler(this.timerREC_Tick);
			// 
			// timerPLAY
			// 
			this.timerPLAY.Interval = 1;
			this.timerPLAY.Tick += new System.EventHandler(this.timerPLAY_Tick);
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripButton4,
				this.toolStripButton1,
				this.toolStripButton2,
				this.toolStripButton3,
				this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(729, 50);
			this.toolStrip1.TabIndex = 51;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
			this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton4.Text = "toolStripButton4";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton1.Text = "toolStripButton1";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton2.Text = "toolStripButton2";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Visible = false;
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.AutoSize = false;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
			this.toolStripProgressBar1.Visible = false;
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.txtNoteMessaggio);
			this.ultraGroupBox1.Controls.Add(this.txtDescrizioneMessaggio);
			this.ultraGroupBox1.Controls.Add(this.txtNumeroMessaggio);
			this.ultraGroupBox1.Controls.Add(this.txtCategoriaMessaggio);
			this.ultraGroupBox1.Controls.Add(this.lblNote);
			this.ultraGroupBox1.Controls.Add(this.lblDescMsg);
			this.ultraGroupBox1.Controls.Add(this.lblNMsg);
			this.ultraGroupBox1.Controls.Add(this.lblCatMsg);
			this.ultraGroupBox1.Location = new System.Drawing.Point(5, 52);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(687, 152);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 54;
			// 
			// txtNoteMessaggio
			// 
			this.txtNoteMessaggio.Location = new System.Drawing.Point(179, 90);
			this.txtNoteMessaggio.Multiline = true;
			this.txtNoteMessaggio.Name = "txtNoteMessaggio";
			this.txtNoteMessaggio.Size = new System.Drawing.Size(494, 56);
			this.txtNoteMessaggio.TabIndex = 28;
			// 
			// txtDescrizioneMessaggio
			// 
			this.txtDescrizioneMessaggio.Location = new System.Drawing.Point(348, 49);
			this.txtDescrizioneMessaggio.Name = "txtDescrizioneMessaggio";
			this.txtDescrizioneMessaggio.Size = new System.Drawing.Size(327, 20);
			this.txtDescrizioneMessaggio.TabIndex = 27;
			// 
			// txtNumeroMessaggio
			// 
			this.txtNumeroMessaggio.BackColor = System.Drawing.SystemColors.Window;
			this.txtNumeroMessaggio.Location = new System.Drawing.Point(179, 50);
			this.txtNumeroMessaggio.Name = "txtNumeroMessaggio";
			this.txtNumeroMessaggio.ReadOnly = true;
			this.txtNumeroMessaggio.Size = new System.Drawing.Size(41, 20);
			this.txtNumeroMessaggio.TabIndex = 26;
			// 
			// txtCategoriaMessaggio
			// 
			this.txtCategoriaMessaggio.BackColor = System.Drawing.SystemColors.Window;
			this.txtCategoriaMessaggio.Location = new System.Drawing.Point(179, 12);
			this.txtCategoriaMessaggio.Name = "txtCategoriaMessaggio";
			this.txtCategoriaMessaggio.ReadOnly = true;
			this.txtCategoriaMessaggio.Size = new System.Drawing.Size(496, 20);
			this.txtCategoriaMessaggio.TabIndex = 25;
			// 
			// lblNote
			// 
			this.lblNote.Location = new System.Drawing.Point(12, 93);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(161, 16);
			this.lblNote.TabIndex = 24;
			this.lblNote.Text = "_Note";
			this.lblNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDescMsg
			// 
			this.lblDescMsg.Location = new System.Drawing.Point(235, 50);
			this.lblDescMsg.Name = "lblDescMsg";
			this.lblDescMsg.Size = new System.Drawing.Size(107, 19);
			this.lblDescMsg.TabIndex = 22;
			this.lblDescMsg.Text = "_Descrizione";
			this.lblDescMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblNMsg
			// 
			this.lblNMsg.Location = new System.Drawing.Point(12, 49);
			this.lblNMsg.Name = "lblNMsg";
			this.lblNMsg.Size = new System.Drawing.Size(161, 20);
			this.lblNMsg.TabIndex = 20;
			this.lblNMsg.Text = "_Numero messaggio";
			this.lblNMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCatMsg
			// 
			this.lblCatMsg.Location = new System.Drawing.Point(12, 15);
			this.lblCatMsg.Name = "lblCatMsg";
			this.lblCatMsg.Size = new System.Drawing.Size(161, 17);
			this.lblCatMsg.TabIndex = 18;
			this.lblCatMsg.Text = "_Categoria messaggio";
			this.lblCatMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(5, 210);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(687, 401);
			this.tabControl1.TabIndex = 60;
			this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tabPage1.Controls.Add(this.btnDefault);
			this.tabPage1.Controls.Add(this.btnLoad);
			this.tabPage1.Controls.Add(this.lblDurataMsgRealeDesc);
			this.tabPage1.Controls.Add(this.lblDurataMsgDesc);
			this.tabPage1.Controls.Add(this.btnDEL);
			this.tabPage1.Controls.Add(this.chkQualita);
			this.tabPage1.Controls.Add(this.lblDurataMsgReale);
			this.tabPage1.Controls.Add(this.pictureBox1);
			this.tabPage1.Controls.Add(this.lblDurataMsg);
			this.tabPage1.Controls.Add(this.tbMessaggio);
			this.tabPage1.Controls.Add(this.btnRec);
			this.tabPage1.Controls.Add(this.btnStop);
			this.tabPage1.Controls.Add(this.btnPlay);
			this.tabPage1.ImageIndex = 3;
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(679, 375);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "_Registratore";
			// 
			// btnDefault
			// 
			this.btnDefault.ImageKey = "Undo.bmp";
			this.btnDefault.ImageList = this.imageList1;
			this.btnDefault.Location = new System.Drawing.Point(91, 111);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(44, 27);
			this.btnDefault.TabIndex = 80;
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Visible = false;
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			this.btnDefault.MouseHover += new System.EventHandler(this.btnDefault_MouseHover);
			// 
			// btnLoad
			// 
			this.btnLoad.ImageKey = "OpenFile.bmp";
			this.btnLoad.ImageList = this.imageList1;
			this.btnLoad.Location = new System.Drawing.Point(141, 111);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(44, 27);
			this.btnLoad.TabIndex = 79;
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			this.btnLoad.MouseHover += new System.EventHandler(this.btnLoad_MouseHover);
			// 
			// lblDurataMsgRealeDesc
			// 
			this.lblDurataMsgRealeDesc.Location = new System.Drawing.Point(375, 92);
			this.lblDurataMsgRealeDesc.Name = "lblDurataMsgRealeDesc";
			this.lblDurataMsgRealeDesc.Size = new System.Drawing.Size(147, 13);
			this.lblDurataMsgRealeDesc.TabIndex = 78;
			this.lblDurataMsgRealeDesc.Text = "_Durata reale del messaggio:";
			// 
			// lblDurataMsgDesc
			// 
			this.lblDurataMsgDesc.Location = new System.Drawing.Point(375, 33);
			this.lblDurataMsgDesc.Name = "lblDurataMsgDesc";
			this.lblDurataMsgDesc.Size = new System.Drawing.Size(158, 13);
			this.lblDurataMsgDesc.TabIndex = 77;
			this.lblDurataMsgDesc.Text = "_Secondi a disposizione";
			// 
			// btnDEL
			// 
			this.btnDEL.ImageKey = "DeleteMSG.png";
			this.btnDEL.ImageList = this.imageList1;
			this.btnDEL.Location = new System.Drawing.Point(346, 111);
			this.btnDEL.Name = "btnDEL";
			this.btnDEL.Size = new System.Drawing.Size(49, 27);
			this.btnDEL.TabIndex = 76;
			this.btnDEL.UseVisualStyleBackColor = true;
			this.btnDEL.Click += new System.EventHandler(this.btnDEL_Click);
			this.btnDEL.MouseHover += new System.EventHandler(this.btnDEL_MouseHover);
			// 
			// chkQualita
			// 
			this.chkQualita.Appearance = System.Windows.Forms.Appearance.Button;
			this.chkQualita.AutoSize = true;
			this.chkQualita.Location = new System.Drawing.Point(11, 33);
			this.chkQualita.Name = "chkQualita";
			this.chkQualita.Size = new System.Drawing.Size(90, 23);
			this.chkQualita.TabIndex = 75;
			this.chkQualita.Text = "_Qualità Buona";
			this.chkQualita.UseVisualStyleBackColor = true;
			this.chkQualita.CheckedChanged += new System.EventHandler(this.chkQualita_CheckedChanged);
			// 
			// lblDurataMsgReale
			// 
			this.lblDurataMsgReale.AutoSize = true;
			this.lblDurataMsgReale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDurataMsgReale.Location = new System.Drawing.Point(539, 92);
			this.lblDurataMsgReale.Name = "lblDurataMsgReale";
			this.lblDurataMsgReale.Size = new System.Drawing.Size(41, 13);
			this.lblDurataMsgReale.TabIndex = 71;
			this.lblDurataMsgReale.Text = "label1";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.InitialImage = null;
			this.pictureBox1.Location = new System.Drawing.Point(120, 60);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(250, 45);
			this.pictureBox1.TabIndex = 63;
			this.pictureBox1.TabStop = false;
			// 
			// lblDurataMsg
			// 
			this.lblDurataMsg.AutoSize = true;
			this.lblDurataMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDurataMsg.Location = new System.Drawing.Point(539, 33);
			this.lblDurataMsg.Name = "lblDurataMsg";
			this.lblDurataMsg.Size = new System.Drawing.Size(41, 13);
			this.lblDurataMsg.TabIndex = 65;
			this.lblDurataMsg.Text = "label1";
			// 
			// tbMessaggio
			// 
			this.tbMessaggio.Enabled = false;
			this.tbMessaggio.LargeChange = 10;
			this.tbMessaggio.Location = new System.Drawing.Point(120, 33);
			this.tbMessaggio.Name = "tbMessaggio";
			this.tbMessaggio.Size = new System.Drawing.Size(249, 45);
			this.tbMessaggio.TabIndex = 64;
			this.tbMessaggio.TickStyle = System.Windows.Forms.TickStyle.None;
			// 
			// btnRec
			// 
			this.btnRec.ImageKey = "RC1.bmp";
			this.btnRec.ImageList = this.imageList1;
			this.btnRec.Location = new System.Drawing.Point(291, 111);
			this.btnRec.Name = "btnRec";
			this.btnRec.Size = new System.Drawing.Size(49, 27);
			this.btnRec.TabIndex = 62;
			this.btnRec.UseVisualStyleBackColor = true;
			this.btnRec.Click += new System.EventHandler(this.btnRec_Click);
			this.btnRec.MouseHover += new System.EventHandler(this.btnRec_MouseHover);
			// 
			// btnStop
			// 
			this.btnStop.ImageKey = "ST1.bmp";
			this.btnStop.ImageList = this.imageList1;
			this.btnStop.Location = new System.Drawing.Point(241, 111);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(44, 27);
			this.btnStop.TabIndex = 61;
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			this.btnStop.MouseHover += new System.EventHandler(this.btnStop_MouseHover);
			// 
			// btnPlay
			// 
			this.btnPlay.ImageKey = "R1.bmp";
			this.btnPlay.ImageList = this.imageList1;
			this.btnPlay.Location = new System.Drawing.Point(191, 111);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(44, 27);
			this.btnPlay.TabIndex = 60;
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			this.btnPlay.MouseHover += new System.EventHandler(this.btnPlay_MouseHover);
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tabPage2.Controls.Add(this.lblDurataMsgTTSDesc);
			this.tabPage2.Controls.Add(this.txtTTS);
			this.tabPage2.Controls.Add(this.tbTTS);
			this.tabPage2.Controls.Add(this.lblDurataMsgTTS);
			this.tabPage2.Controls.Add(this.progressPanel);
			this.tabPage2.Controls.Add(this.btnSettingsTTS);
			this.tabPage2.Controls.Add(this.btnRecTTS);
			this.tabPage2.Controls.Add(this.btnStopTTS);
			this.tabPage2.Controls.Add(this.btnPlayTTS);
			this.tabPage2.ImageIndex = 1;
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(679, 375);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "_Text To Speech";
			// 
			// lblDurataMsgTTSDesc
			// 
			this.lblDurataMsgTTSDesc.Location = new System.Drawing.Point(375, 33);
			this.lblDurataMsgTTSDesc.Name = "lblDurataMsgTTSDesc";
			this.lblDurataMsgTTSDesc.Size = new System.Drawing.Size(158, 13);
			this.lblDurataMsgTTSDesc.TabIndex = 79;
			this.lblDurataMsgTTSDesc.Text = "_Secondi a disposizione";
			// 
			// txtTTS
			// 
			this.txtTTS.Location = new System.Drawing.Point(120, 60);
			this.txtTTS.MaxLength = 1000;
			this.txtTTS.Multiline = true;
			this.txtTTS.Name = "txtTTS";
			this.txtTTS.Size = new System.Drawing.Size(250, 45);
			this.txtTTS.TabIndex = 14;
			// 
			// tbTTS
			// 
			this.tbTTS.Enabled = false;
			this.tbTTS.LargeChange = 10;
			this.tbTTS.Location = new System.Drawing.Point(120, 33);
			this.tbTTS.Name = "tbTTS";
			this.tbTTS.Size = new System.Drawing.Size(249, 45);
			this.tbTTS.TabIndex = 68;
			this.tbTTS.TickStyle = System.Windows.Forms.TickStyle.None;
			// 
			// lblDurataMsgTTS
			// 
			this.lblDurataMsgTTS.AutoSize = true;
			this.lblDurataMsgTTS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDurataMsgTTS.Location = new System.Drawing.Point(533, 33);
			this.lblDurataMsgTTS.Name = "lblDurataMsgTTS";
			this.lblDurataMsgTTS.Size = new System.Drawing.Size(41, 13);
			this.lblDurataMsgTTS.TabIndex = 67;
			this.lblDurataMsgTTS.Text = "label1";
			// 
			// progressPanel
			// 
			this.progressPanel.Controls.Add(this.progressBar1);
			this.progressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.progressPanel.Location = new System.Drawing.Point(3, 361);
			this.progressPanel.Name = "progressPanel";
			this.progressPanel.Size = new System.Drawing.Size(673, 11);
			this.progressPanel.TabIndex = 0;
			// 
			// progressBar1
			// 
			this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressBar1.Location = new System.Drawing.Point(0, 0);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(673, 11);
			this.progressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 0;
			this.progressBar1.Text = "[Formatted]";
			this.progressBar1.TextVisible = false;
			this.progressBar1.Visible = false;
			// 
			// btnSettingsTTS
			// 
			this.btnSettingsTTS.ImageKey = "Settings.bmp";
			this.btnSettingsTTS.ImageList = this.imageList1;
			this.btnSettingsTTS.Location = new System.Drawing.Point(116, 111);
			this.btnSettingsTTS.Name = "btnSettingsTTS";
			this.btnSettingsTTS.Size = new System.Drawing.Size(44, 27);
			this.btnSettingsTTS.TabIndex = 78;
			this.btnSettingsTTS.UseVisualStyleBackColor = true;
			this.btnSettingsTTS.Click += new System.EventHandler(this.btnSettingsTTS_Click);
			this.btnSettingsTTS.MouseHover += new System.EventHandler(this.btnSettingsTTS_MouseHover);
			// 
			// btnRecTTS
			// 
			this.btnRecTTS.ImageKey = "RC1.bmp";
			this.btnRecTTS.ImageList = this.imageList1;
			this.btnRecTTS.Location = new System.Drawing.Point(324, 111);
			this.btnRecTTS.Name = "btnRecTTS";
			this.btnRecTTS.Size = new System.Drawing.Size(49, 27);
			this.btnRecTTS.TabIndex = 66;
			this.btnRecTTS.UseVisualStyleBackColor = true;
			this.btnRecTTS.Click += new System.EventHandler(this.btnRecTTS_Click);
			this.btnRecTTS.MouseHover += new System.EventHandler(this.btnRecTTS_MouseHover);
			// 
			// btnStopTTS
			// 
			this.btnStopTTS.ImageKey = "ST1.bmp";
			this.btnStopTTS.ImageList = this.imageList1;
			this.btnStopTTS.Location = new System.Drawing.Point(274, 111);
			this.btnStopTTS.Name = "btnStopTTS";
			this.btnStopTTS.Size = new System.Drawing.Size(44, 27);
			this.btnStopTTS.TabIndex = 65;
			this.btnStopTTS.UseVisualStyleBackColor = true;
			this.btnStopTTS.Click += new System.EventHandler(this.btnStopTTS_Click);
			this.btnStopTTS.MouseHover += new System.EventHandler(this.btnStopTTS_MouseHover);
			// 
			// btnPlayTTS
			// 
			this.btnPlayTTS.ImageKey = "R1.bmp";
			this.btnPlayTTS.ImageList = this.imageList1;
			this.btnPlayTTS.Location = new System.Drawing.Point(224, 111);
			this.btnPlayTTS.Name = "btnPlayTTS";
			this.btnPlayTTS.Size = new System.Drawing.Size(44, 27);
			this.btnPlayTTS.TabIndex = 64;
			this.btnPlayTTS.UseVisualStyleBackColor = true;
			this.btnPlayTTS.Click += new System.EventHandler(this.btnPlayTTS_Click);
			this.btnPlayTTS.MouseHover += new System.EventHandler(this.btnPlayTTS_MouseHover);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.Filter = "File wav|*.wav";
			// 
			// toolTip1
			// 
			this.toolTip1.BackColor = System.Drawing.Color.Yellow;
			// 
			// Living_Messaggio
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(729, 636);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.ultraGroupBox1);
			this.Controls.Add(this.toolStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Living_Messaggio";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Living_Messaggi_FormClosed);
			this.Load += new System.EventHandler(this.Living_Messaggi_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbMessaggio)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbTTS)).EndInit();
			this.progressPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
