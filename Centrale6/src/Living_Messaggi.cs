/*
 * Manages the panel's voice messages from one form. It lists them by category in a grid built from
 * the shared RAM image, synthesizes typed text into a wave file and encodes it into the message
 * buffer, and moves that buffer to and from the voice board over Comm connections. The buffer in
 * _ram.MessaggiVocali.buffmsg is shared by the native library, the grid refresh, playback and
 * every board transfer, and each message's TipoCodifica is rebuilt from the buffer's directory
 * bytes after the buffer changes. Grid edits reach the structure only through FormToStruct, and
 * the structure reaches the grid only through StructToForm.
 */
using System;
using System.Drawing;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using General = myLib.general;

namespace Centrale6
{
    /// <summary>
    /// Form that lists the panel's voice messages by category, turns typed text into speech, and
    /// moves the message buffer between the software and the voice board. The grid cells are often
    /// read by position: 1 is the hidden number, 2 the selection check box, 3 the shown 1-based
    /// message number, 4 the description, 8 the note, 9 the text to speak and 10 the preview image.
    /// </summary>
    public partial class Living_Messaggi : System.Windows.Forms.Form
    {
        /// <summary>
        /// SAPI 4 speech engine object. The constructor creates it and attaches
        /// axDirectSS1_AudioStop, so each finished utterance is encoded by that handler. The
        /// playback loop in toolStripButton4_Click polls its Speaking property so it does not start
        /// the next row while the current one is still speaking.
        /// </summary>
        private ACTIVEVOICEPROJECTLib.DirectSS axDirectSS1;
        /// <summary>
        /// Record of the connected panel. Its Firmware string is checked by every Comm connection
        /// and by FirmwareMaggioreDi when event messages are listed, and its first three characters
        /// choose the target format in btnFormatta_Click. It is passed by ref to Comm and to the
        /// constructor of each connection.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        #region Metodi esterni per riproduzione TTS e chiamata ad eventi
        /// <summary>
        /// Entry points in the native message library. Each one works on the shared message buffer
        /// passed in as bufmsg together with its length, and takes a 0-based message index.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "InizializzaOggetti", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern bool InizializzaOggetti(int NMesasggi);

        /// <summary>
        /// Plays one message straight from the buffer. dgMessaggi_ClickCell passes the shown number
        /// minus one as NMess and the message folder path_msg as Canale, and ignores any exception
        /// from the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "play_message", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern bool play_message(byte[] bufmsg, int length, int NMess, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] string Canale);

        /// <summary>
        /// Returns the stored length of a message in tenths of a second. DurataMessaggio clamps a
        /// negative result to zero.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "load_message_features", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern int load_message_features(byte[] bufmsg, int length, int nMess);

        /// <summary>
        /// Encodes the spoken wave file found in the Canale folder into message nMess of the
        /// buffer, using the encoding code passed as a string.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "esegui_speech", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void esegui_speech(byte[] bufmsg, int length, int nMess, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] string Canale, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] string Code);

        /// <summary>
        /// Clears one message slot of the buffer. toolStripButton6_Click calls it once for each
        /// checked row and then rebuilds every TipoCodifica from the directory, because this call
        /// can change the stored encoding bytes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "clean_selected_messages", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void clean_selected_messages(byte[] bufmsg, int length, int NMessaggio);

        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "put_message_in_buffer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        private static extern void put_message_in_buffer(byte[] bufmsg, int length, int NMessaggio, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPStr)] [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] string Canale);

        /// <summary>
        /// Converters that turn a whole board image from one board format into the next. They
        /// return 0 on success. TransferMessage chains them to cross more than one format step.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_1_to_2", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_1_to_2(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        /// <summary>
        /// Converts a format 2 image into format 3. It is used alone for the "2-3" key, and as a
        /// middle step in the chains that start from format 1 or go from 2 to 4 or 5.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_2_to_3", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_2_to_3(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        /// <summary>
        /// Converts a format 3 image into format 4. It is used alone for "3-4", and inside the
        /// chains 1-4, 1-5, 2-4, 2-5 and 3-5, sometimes with the same scratch array as both input
        /// and output.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_3_to_4", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_3_to_4(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        /// <summary>
        /// Converts a format 4 image into format 5. Every chain that ends at format 5 calls it
        /// last, and in every use its output is the caller's destination buffer, never the scratch
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "transfer_message_fm_4_to_5", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte transfer_message_fm_4_to_5(byte[] vect_in, byte[] vect_out, byte[] nomefile);

        #endregion Metodi esterni per riproduzione TTS e chiamata ad eventi

        /// <summary>
        /// Declared here but not called by any of the code shown.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
        #region Elementi Form
        /// <summary>
        /// Grid bound to dsMessaggi. StructToForm rebuilds its rows and FormToStruct reads them
        /// back. Text typed into it exists only in the grid until FormToStruct copies it, and any
        /// rebuild before that discards it.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid dgMessaggi;
        /// <summary>
        /// Shared programming image of the panel, received from the caller. MessaggiVocali holds
        /// both the raw board buffer and the per-message records, and Comm receives it by ref for
        /// every read and write of messages.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Main window. It supplies the detail icon list, the progress bar used by the full board
        /// read and write, the active tab passed to each firmware check, and VaiAScheda, which
        /// opens the message sheet.
        /// </summary>
        private frmMain _myMainForm;
        #endregion Elementi Form
        #region Variabili di analisi
        /// <summary>
        /// Current message category. It selects which branch StructToForm fills, and
        /// cmbTipiMessaggio_ValueChanged sets it.
        /// </summary>
        private byte _pagina;
        private int _dettaglio;
        private string[] _chiavi;
        /// <summary>
        /// Index of the check box column targeted by the select, deselect and invert menu.
        /// isColumnCheckHeaderClick sets it to -1 when the click is not on an editable check box
        /// header.
        /// </summary>
        private int indicecolonna;
        /// <summary>
        /// Progress bar owned by the caller. The clear and restore-defaults buttons show it with
        /// one step for each checked row and hide it when they finish.
        /// </summary>
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// 1-based number of the message being synthesized. It is stored here so the asynchronous
        /// AudioStop handler can tell which message the finished audio belongs to.
        /// </summary>
        private int IDMsg;
        #endregion Variabili di analisi
        #region Variabili Globali
        /// <summary>
        /// Global settings. They supply the string tables for every caption, the folder path_msg
        /// that holds tts.wav and the default .dat files, the current language, the chosen voice
        /// and SAPI family, and the group authorizations.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        #endregion Variabili Globali
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private bool bStop;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Data source behind dgMessaggi. Its band columns are created in code by
        /// CreaRiepilogoMessaggi, and StructToForm adds rows to it as object arrays in that column
        /// order.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsMessaggi;
        /// <summary>
        /// Holds the sound icon that StructToForm puts in the preview column of each message whose
        /// encoding type is not zero.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Reads the checked messages from the panel into the buffer and refreshes the grid.
        /// CaricaLingua enables it only for groups with authorization 24.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        /// <summary>
        /// Writes the checked messages from the buffer to the panel. It needs the same
        /// authorization 24 as the read button.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        /// <summary>
        /// Synthesizes and encodes the text of the checked rows. The designer hides it until
        /// cmbTipiMessaggio_ValueChanged shows it for a handled category.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        /// <summary>
        /// Flips the check mark of every row in the shown category.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        /// <summary>
        /// Clears the checked messages in the buffer after confirmation.
        /// cmbTipiMessaggio_ValueChanged shows it only for categories 30 and 35.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary>
        /// Opens the TTSSettings dialog, where the voice used for synthesis is chosen.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        /// <summary>
        /// Progress of synthesis and of FromCom and ToCom. The two transfers also pass it by ref to
        /// Comm for each message.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Restores the checked messages from the language's default file. It is hidden for
        /// categories 30 and 35 and shown for every other handled category.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.PictureBox pbCopy;
        private System.Windows.Forms.PictureBox pbPaste;
        private System.Windows.Forms.ContextMenuStrip menuselezione;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.PictureBox pc_check;
        private System.Windows.Forms.PictureBox pb_uncheck;
        /// <summary>
        /// Icons for the select, deselect and invert entries of the column menu.
        /// ConfiguraContextMenuChk takes indexes 1, 3 and 5.
        /// </summary>
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.TabControl tcRiepGenerico;
        private System.Windows.Forms.TabPage tpRiepilogo;
        private System.Windows.Forms.Label lblTipiMessaggio;
        /// <summary>
        /// Category selector. Its value is the category number matched by the cases 30 to 45 below.
        /// It sets _pagina, chooses the StructToForm branch, and is passed to DeterminaOrdinaleMsg
        /// to find where the category starts in the message array.
        /// </summary>
        private UltraComboEditor cmbTipiMessaggio;
        private System.Windows.Forms.TabPage tpSchedaVocale;
        private UltraGroupBox GroupScrittura;
        private System.Windows.Forms.Label lblContaScrittura;
        /// <summary>
        /// Counts messages written by btnScrivi_Click, one step per message.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbScrittura;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.Label lblInfoScrittura;
        private UltraGroupBox GroupLettura;
        /// <summary>
        /// Sets bStop, which btnLeggi_Click tests before reading each message. It is visible only
        /// while that read runs.
        /// </summary>
        private System.Windows.Forms.Button btnStopRead;
        private System.Windows.Forms.Label lblContaLettura;
        /// <summary>
        /// Counts messages read by btnLeggi_Click, up to MAX_NUM_MESSAGGI.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbLettura;
        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.Label lblInfoLettura;
        private System.Windows.Forms.GroupBox GroupFormattazione;
        private System.Windows.Forms.Button btnFormatta;
        private System.Windows.Forms.Label lblFormatSottoOperazione;
        /// <summary>
        /// Per-message progress inside the read and write phases of the board format. It starts at
        /// 1 with a maximum of Max + 1.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label lblFormatOperazione;
        /// <summary>
        /// Phase progress of FormattaSchedaVocale, with a maximum of 5. It moves after the load,
        /// the conversion, the write and the final copy into RAM.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// When checked, the format loads the default file for the target format instead of reading
        /// and converting the messages already on the board.
        /// </summary>
        private System.Windows.Forms.RadioButton rbDefault;
        /// <summary>
        /// The designer's default choice. The format reads the board and converts its messages to
        /// the target format.
        /// </summary>
        private System.Windows.Forms.RadioButton rbPreserva;
        /// <summary>
        /// Sets bStop during a format. Only the board read phase tests it, and the button is hidden
        /// as soon as that phase ends.
        /// </summary>
        private System.Windows.Forms.Button btnStopFormat;
        private System.Windows.Forms.Label lblInfoFormattazione;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        // nuovo comando per registrare messaggi su scheda
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        #region  Procedure
        #region    Form Specifiche
        /// <summary>
        /// 	Procedura di applicazione skin.
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color Colore;
            // The toolbar color comes from the shared skin values, so it replaces the color set in
            // the designer each time the form is built.
            Colore = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = Colore;
        }

        /// <summary>
        /// 	Procedura di caricamento della lingua.
        /// </summary>
        private void CaricaLingua()
        {
            var Pers = new Personal.personalSettings();
            // Placeholder caption. The string-table text assigned near the end of this method
            // replaces it.
            tpRiepilogo.Text = "_Messaggi vocali";
            // Tooltips come from the global string table by numeric key. Several captions below
            // share key 9406 or 30166 and differ only in the third argument.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _datiglob.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _datiglob.StringheGlobali);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(9094, _datiglob.StringheGlobali);
            toolStripButton7.ToolTipText = myLib.StringheFunct.CercaStringa(9095, _datiglob.StringheGlobali);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(9097, _datiglob.StringheGlobali);
            toolStripButton10.ToolTipText = myLib.StringheFunct.CercaStringa(9361, _datiglob.StringheGlobali);
            // Tooltip for the recording button. toolStripButton3_Click opens the recording dialog
            // behind it only after the firmware and license checks pass.
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 101);

            // Page 14 loads the category list of page 35. Every other page loads the list that
            // matches its own number.
            if (_pagina != 14)
            {
                general.CaricaCombo("TIPI_MSG", ref this.cmbTipiMessaggio, Convert.ToInt32(_pagina), _datiglob, _Cliente);
            }
            else
            {
                general.CaricaCombo("TIPI_MSG", ref this.cmbTipiMessaggio, 35, _datiglob, _Cliente);
            }

            GroupLettura.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 100);
            lblInfoLettura.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 100);
            btnLeggi.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 102);

            GroupScrittura.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 104);
            lblInfoScrittura.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 101);
            btnScrivi.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 106);

            rbPreserva.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 110);
            rbDefault.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 111);

            btnFormatta.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 103);
            btnStopFormat.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 113);
            btnStopRead.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 113);

            GroupFormattazione.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 131);
            lblInfoFormattazione.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 102);
            btnFormatta.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 103);
            rbPreserva.Text = myLib.StringheFunct.CercaStringa(9651, _datiglob.StringheGlobali);
            rbDefault.Text = myLib.StringheFunct.CercaStringa(9652, _datiglob.StringheGlobali);

            // autorizzazioni pulsanti scarica scheda
            toolStripButton1.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);

            // autorizzazioni pulsanti scrivi su scheda
            toolStripButton2.Enabled = myLib.general.IsAuth(_datiglob.Gruppo.Autorizzazioni, 24);

            // These last assignments set the final tab and label captions and replace the
            // placeholder set at the top of the method.
            tpRiepilogo.Text = myLib.StringheFunct.CercaStringa(30030, _datiglob.StringheGlobali, 100);
            tpSchedaVocale.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 106);
            this.lblTipiMessaggio.Text = myLib.StringheFunct.CercaStringa(30030, _datiglob.StringheGlobali, 102);
        }
        #endregion    Form Specifiche

        #region    Form Varie
        /// <summary>
        /// 	Funzione che crea il riepilogo dei messaggi della centrale
        /// </summary>
        private void CreaRiepilogoMessaggi()
        {
            // Builds the grid columns in a fixed order. Code elsewhere reads cells by index, so
            // inserting or reordering a column here shifts those indexes.
            dsMessaggi.Band.Key = "RIGHE";
            // Column 0, the detail icon. A click on it opens the message sheet in
            // dgMessaggi_ClickCell, and read-only keeps the image from being edited.
            dsMessaggi.Band.Columns.Add("_DETTAGLIO", typeof(System.Drawing.Image));
            dsMessaggi.Band.Columns["_DETTAGLIO"].ReadOnly = DefaultableBoolean.True;
            // Column 1, untyped. StructToForm stores the 1-based number in it, and the synthesis
            // helpers read it as IDMsg, so it must stay equal to the shown number.
            dsMessaggi.Band.Columns.Add("_Numero");
            // Column 2, the selection flag. Every batch action tests it with Convert.ToBoolean,
            // and each rebuild by StructToForm resets it to false, or to true for numbers in its
            // selected list.
            dsMessaggi.Band.Columns.Add("_Selezione");
            // Column 3, the shown 1-based number, read-only. Its value minus one is the index used
            // in the message array, in the native calls and in every board transfer.
            dsMessaggi.Band.Columns.Add("_Numero1");
            dsMessaggi.Band.Columns["_Numero1"].ReadOnly = DefaultableBoolean.True;
            // Column 4, the description. FormToStruct copies it back into Descrizione.
            dsMessaggi.Band.Columns.Add("_Descrizione");
            dsMessaggi.Band.Columns["_Descrizione"].ReadOnly = DefaultableBoolean.True;
            // Column 5, the encoding choice. TrovaTipoCodifica reads it by key when the
            // synthesized audio is encoded.
            dsMessaggi.Band.Columns.Add("_Tipo Codifica");
            // Column 6, the quality text that CodificaQualita derives from the stored encoding
            // type.
            dsMessaggi.Band.Columns.Add("_Qualità");
            // Column 7, the length as text that DurataMessaggio reads from the buffer. It is
            // read-only because it is only recomputed on a rebuild.
            dsMessaggi.Band.Columns.Add("_Durata");
            dsMessaggi.Band.Columns["_Durata"].ReadOnly = DefaultableBoolean.True;
            // Column 8, the note. It is kept in the data so FormToStruct can copy it back, even
            // though it is hidden below.
            dsMessaggi.Band.Columns.Add("_Note");
            // Column 9, the text to speak. Synthesis skips rows where it is empty.
            dsMessaggi.Band.Columns.Add("_Text To Speech");
            // Column 10, the preview image. It holds the sound icon only for messages with a
            // non-zero encoding, and a click on it plays the message.
            dsMessaggi.Band.Columns.Add("_Anteprima", typeof(System.Drawing.Image));

            // A vertical view style keeps every column in a single band and header row.
            dgMessaggi.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
            // Column moving is turned off, so users cannot rearrange the fixed column layout built
            // above.
            dgMessaggi.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;

            // The hidden _Numero column holds the same number as _Numero1. The selection list
            // built in toolStripButton4_Click is filled from it.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Numero"].Hidden = true;

            // The narrow, captionless check box column is the one targeted by the bulk select
            // commands, through indicecolonna.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Selezione"].Width = 30;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Selezione"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Selezione"].Header.Caption = "";

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Numero1"].Width = 30;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Numero1"].Header.Caption = myLib.StringheFunct.CercaStringa(9085, _datiglob.StringheGlobali);

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Descrizione"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
            // Descriptions are capped at 16 characters while typed in the grid. FormToStruct
            // copies the text as it is.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Descrizione"].MaxLength = 16;

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Header.Caption = myLib.StringheFunct.CercaStringa(9087, _datiglob.StringheGlobali);
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Width = 90;
            // Offers the encoding choices from GetQualita, stored as 0, 1 and 2.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Tipo Codifica"].ValueList = this.GetQualita();

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Qualità"].Width = 70;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Qualità"].Header.Caption = myLib.StringheFunct.CercaStringa(9088, _datiglob.StringheGlobali);

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Durata"].Width = 70;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Durata"].Header.Caption = myLib.StringheFunct.CercaStringa(9089, _datiglob.StringheGlobali);

            this.dgMessaggi.DisplayLayout.Bands[0].Columns["_Note"].Header.Caption = myLib.StringheFunct.CercaStringa(9090, _datiglob.StringheGlobali);
            this.dgMessaggi.DisplayLayout.Bands[0].Columns["_Note"].Width = 100;

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Text To Speech"].Header.Caption = myLib.StringheFunct.CercaStringa(9091, _datiglob.StringheGlobali);
            // Up to 1000 characters of text can be entered for synthesis in one row.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Text To Speech"].MaxLength = 1000;

            dgMessaggi.DisplayLayout.Bands[0].Columns["_Anteprima"].Width = 30;
            this.dgMessaggi.DisplayLayout.Bands[0].Columns["_Anteprima"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Anteprima"].Header.Caption = "";

            // Number, description, quality and duration share a shaded background, which sets them
            // apart from the columns the user edits.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Numero1"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Descrizione"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Qualità"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Durata"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // The note column is kept in the data source but hidden from view.
            dgMessaggi.DisplayLayout.Bands[0].Columns["_Note"].Hidden = true;

            // The two image columns get a hand cursor because dgMessaggi_ClickCell acts on clicks
            // in them.
            dgMessaggi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Header.Caption = "";
            this.dgMessaggi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Image;
            this.dgMessaggi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.ImageHAlign = HAlign.Center;
            this.dgMessaggi.DisplayLayout.Bands["RIGHE"].Columns["_DETTAGLIO"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dgMessaggi.DisplayLayout.Bands["RIGHE"].Columns["_Anteprima"].CellAppearance.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        /// <summary>
        ///   La Funzione ritorna la codifica del messaggio
        /// </summary>
        /// <param name="Tipo">Tipo:byte</param>
        /// <returns>un valore di tipo String</returns>
        private string CodificaTipoCodifica(byte Tipo)
        {
            string TipoCodifica;

            // Fixed label text, not taken from the string table. Type 0 and any value above 2 both
            // give the empty-message label.
            switch (Tipo)
            {
                case 0:
                    TipoCodifica = "Messaggio Nullo";
                    break;

                case 1:
                    TipoCodifica = "Qualità Buona";
                    break;

                case 2:
                    TipoCodifica = "Qualità Media";
                    break;

                default:
                    TipoCodifica = "Messaggio Nullo";
                    break;
            }

            return TipoCodifica;
        }

        /// <summary>
        ///   La Funzione ritorna la qualità del messaggio
        /// </summary>
        /// <param name="Tipo">Tipo:byte</param>
        /// <returns>un valore di tipo String</returns>
        private string CodificaQualita(byte Tipo)
        {
            string TipoCodifica;

            // Types 1 and 2 get localized quality names, and any other value gives an empty
            // string, so a slot without an encoded message shows a blank quality cell.
            switch (Tipo)
            {
                case 0:
                    TipoCodifica = "";
                    break;

                case 1:
                    TipoCodifica = myLib.StringheFunct.CercaStringa(9408, _datiglob.StringheGlobali, 100);
                    break;

                case 2:
                    TipoCodifica = myLib.StringheFunct.CercaStringa(9408, _datiglob.StringheGlobali, 101);
                    break;

                default:
                    TipoCodifica = "";
                    break;
            }

            return TipoCodifica;
        }
        
        /// <summary>
        ///   La Funzione ritorna la durata del messaggio
        /// </summary>
        /// <param name="nMsg">nMsg</param>
        /// <param name="Codifica">Codifica:byte</param>
        /// <returns>un valore di tipo String</returns>
        private string DurataMessaggio(int nMsg, byte Codifica)
        {
            // load_message_features reads the length of message nMsg from the shared buffer. nMsg
            // is 0-based, as StructToForm passes i + OrdinaleMsg.
            int i = load_message_features(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, nMsg);
            if (i < 0)
                i = 0;
            // Example: a result of 37 becomes 3.7 and is shown as "3.70 sec." in a culture that
            // uses a dot. A cleared slot, whose result is negative or zero, shows "0.00 sec.".
            string Durata = (Convert.ToDouble(i) / (double)10.0).ToString("##0.00") + " sec.";
            
            return Durata;
        }

        /// <summary>
        /// Looks up the grid row whose shown number matches IDMsg and turns its chosen encoding
        /// into the code string passed to esegui_speech: grid value 1 gives "2", value 2 gives "1",
        /// anything else gives "0". When no row matches, the result stays "1".
        /// </summary>
        private string TrovaTipoCodifica(int IDMsg)
        {
            string Dimensione = "1";
            // The byte counter suits the row counts of one category. A grid with more than 255
            // rows would wrap the counter.
            for (byte i = 0; i < dgMessaggi.Rows.Count; i++)
            {
                // The match uses the shown 1-based number, which is the same value the synthesis
                // helpers copied into IDMsg from the hidden column 1.
                if (IDMsg == Convert.ToInt32(dgMessaggi.Rows[i].Cells["_Numero1"].Value))
                {
                    switch (Convert.ToInt32(dgMessaggi.Rows[i].Cells["_Tipo Codifica"].Value))
                    {
                        case 1:
                            Dimensione = "2";
                            break;

                        case 2:
                            Dimensione = "1";
                            break;

                        default:
                            Dimensione = "0";
                            break;
                    }

                    // The search stops at the first matching row, so a number listed twice uses
                    // the encoding chosen in its first row.
                    break;
                }
            }

            return Dimensione;
        }
        #endregion    Form Varie
        #endregion  Procedure
        #region  Routine di gestione Eventi controlli form
        #region    Routine di gestione Eventi Form
        #endregion    Routine di gestione Eventi Form

        #region    Routine di gestione Eventi AxDirectSS1
        /// <summary>
        ///   Routine di evento del TTS
        /// </summary>
        /// <param name="sender"> parametro di default sender: passato alla funzione</param>
        /// <param name="e"> parametro di default e: passato alla funzione</param>
        private void axDirectSS1_AudioStop(int sender, int e)
        {
            // Runs when the SAPI 4 engine finishes writing tts.wav. It relies on IDMsg still
            // naming the row that EseguiSpeakSuFileAppoggio4 started, which holds because the wait
            // loop in toolStripButton4_Click does not move on while Speaking is 1.
            string TipoCodifica;
            TipoCodifica = this.TrovaTipoCodifica(IDMsg);
            // A "0" code means no encoding was chosen, so the buffer is left untouched.
            if (TipoCodifica != "0")
            {
                // The code "1" stands for grid value 2 and "2" for grid value 1, so the stored
                // encoding type ends up equal to the value picked in the grid.
                if (TipoCodifica == "1")
                {
                    _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 2;
                }
                else
                {
                    _ram.MessaggiVocali.messaggi[IDMsg - 1].TipoCodifica = 1;
                }
                // esegui_speech encodes tts.wav from path_msg into slot IDMsg - 1 of the shared
                // buffer. The grid shows the new duration and icon only after
                // StructToForm(selected) runs at the end of the batch.
                esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, IDMsg - 1, _datiglob.path_msg, TipoCodifica);
            }

            // Lets the playback wait loop in toolStripButton4_Click see that speaking has stopped.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion    Routine di gestione Eventi AxDirectSS1

        #region    Routine di gestione Eventi MouseClick
        /// <summary>
        ///   Routine abilitazione / disabilitazione delle operazioni in corso
        /// </summary>
        /// <param name="Op">Op:byte</param>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Op 0 enables the toolbar and 1 disables it, and any other value only pumps messages.
            // DoEvents lets the change paint before the long loop that follows on the UI thread.
            switch (Op)
            {
                case 0:
                    this.toolStrip1.Enabled = true;
                    break;

                case 1:
                    this.toolStrip1.Enabled = false;
                    break;
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        ///   Routine abilitazione / disabilitazione delle operazioni di comunicazione in corso
        /// </summary>
        /// <param name="Op">Op:byte</param>
        private void AbilitaDisabilitaOperazioniCom(byte Op)
        {
            // Same pattern for the grid only. The communication buttons lock the grid while the
            // toolbar stays enabled.
            switch (Op)
            {
                case 0:
                    this.dgMessaggi.Enabled = true;
                    break;

                case 1:
                    this.dgMessaggi.Enabled = false;
                    break;
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        ///   TROVA IN VALORE DEL MOTORE TTS DELLA VOCE SELEZIONATA
        /// </summary>
        /// <param name="sVoice">NOME VOCE (sVoice:String)</param>
        /// <param name="sapi">sapi:int</param>
        /// <returns>un valore di tipo Integer</returns>
        private int getIndexVoice(string sVoice, int sapi)
        {
            int getIndexVoice = 0;
            // SAPI 4 engines are numbered from 1 and SAPI 5 voices from 0. Example: with SAPI 4
            // engines A, B and C, asking for C returns 3 and an unknown name returns 1. With SAPI
            // 5 an unknown name or any COM error returns 0, and any other sapi value also returns
            // 0.
            switch (sapi)
            {
                case 1:
                    // The mode name must equal the stored voice name exactly. Any difference in
                    // case or spacing falls through to engine 1.
                    for (int i = 1; i <= this.axDirectSS1.CountEngines; i++)
                    {
                        if ((this.axDirectSS1.ModeName(i).ToString() == sVoice))
                        {
                            return i;
                        }
                    }
                    getIndexVoice = 1;
                    break;

                //SAPI 5
                case 2:
                    try
                    {
                        SpeechLib.SpVoice sv = new SpeechLib.SpVoiceClass();
                        // GetVoices is queried again on every iteration and on every comparison.
                        for (int i = 0; i < sv.GetVoices("", "").Count; i++)
                        {
                            // The description of each voice is compared with the stored name. A
                            // match returns at once and skips the collection below.
                            if ((sv.GetVoices("", "").Item(i).GetDescription(0) == sVoice))
                            {
                                return i;
                            }
                        }
                        sv = null;
                        getIndexVoice = 0;
                    }
                    catch
                    {
                        getIndexVoice = 0;
                    }

                    break;
            }

            // Forces a collection so the temporary COM voice objects are released.
            GC.Collect();
            // The result is an index in the numbering of the chosen family, and the caller passes
            // it straight to that family's engine.
            return getIndexVoice;
        }

        /// <summary>
        ///   La Funzione ritorna l'elenco delle qualità dei messaggi per codificarli
        /// </summary>
        /// <returns>una variabile di tipo ValueList</returns>
        private Infragistics.Win.ValueList GetQualita()
        {
            // Value 0 is the no-encoding entry, and 1 and 2 are the two encodings.
            // TrovaTipoCodifica and the encoding code depend on these exact values, so renumbering
            // them changes what esegui_speech receives.
            Infragistics.Win.ValueList Qualita = new Infragistics.Win.ValueList();

            Qualita.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9360, _datiglob.StringheGlobali));
            Qualita.ValueListItems.Add(1, myLib.StringheFunct.CercaStringa(9104, _datiglob.StringheGlobali));
            Qualita.ValueListItems.Add(2, myLib.StringheFunct.CercaStringa(9103, _datiglob.StringheGlobali));

            return Qualita;
        }
        /// <summary>
        ///   CREA FILE PER APPLICARE TTS (Riferimento il Grid delllo Scheduler)
        /// </summary>
        /// <param name="MyRow"> link alla riga d'interesse</param>
        /// <returns>un valore di tipo Boolean</returns>
        private bool EseguiSpeakSuFileAppoggio4(UltraGridRow MyRow)
        {
            // Starts SAPI 4 synthesis of the row's text into tts.wav and returns once Speak has
            // been called, because the encoding happens later in axDirectSS1_AudioStop. It returns
            // false after restoring the toolbar and cursor when no engine is installed or the
            // engine calls throw.
            bool DaEseguire = false;
            // The voice name is looked up among SAPI 4 mode names. This path runs when the SAPI
            // setting is 1 or any value other than 2.
            int TTS = this.getIndexVoice(_datiglob.selected_voice_tts, 1);
            if (axDirectSS1.CountEngines > 0)
            {
                try
                {
                    // Output goes to tts.wav in the message folder, the same file for every row.
                    // That is why each row must be encoded before the next one is spoken.
                    this.axDirectSS1.FileName = _datiglob.path_msg + "\\tts.wav";
                    // IDMsg is taken from the hidden column 1 and must be set before Speak,
                    // because the AudioStop handler uses it to pick the slot.
                    this.IDMsg = Convert.ToInt32(MyRow.Cells[1].Value);
                    // An index beyond the installed engines falls back to engine 1.
                    if (TTS <= this.axDirectSS1.CountEngines)
                    {
                        this.axDirectSS1.Select(TTS);
                    }
                    else
                    {
                        this.axDirectSS1.Select(1);
                    }
                    this.axDirectSS1.Speak(Convert.ToString(MyRow.Cells[9].Value));
                    DaEseguire = true;
                }
                catch (Exception ex)
                {
                    // The exception is not reported. The toolbar and cursor are restored so the
                    // caller, which stops at once on false, leaves the form usable.
                    this.toolStripProgressBar1.Visible = false;
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    DaEseguire = false;
                }
            }
            else
            {
                this.toolStripProgressBar1.Visible = false;
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // With no SAPI 4 engine the user is told, and false ends the whole batch.
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali), "");
                return false;
            }

            return DaEseguire;
        }

        /// <summary>
        ///   CREA FILE PER APPLICARE TTS (Riferimento il Grid delllo Scheduler)
        /// </summary>
        /// <param name="MyRow"> link alla riga d'interesse</param>
        /// <returns>un valore di tipo Boolean</returns>
        private bool EseguiSpeakSuFileAppoggio51(UltraGridRow MyRow)
        {
            // Unlike the SAPI 4 path, Speak with default flags returns only after the text is
            // written, so this method closes the file and encodes it itself instead of waiting for
            // an event.
            try
            {
                // TTS is a 0-based SAPI 5 voice index, and 0 when the stored name is not found.
                int TTS = this.getIndexVoice(_datiglob.selected_voice_tts, 2);
                SpeechLib.SpVoice sv = new SpeechLib.SpVoiceClass();
                // GetVoices with empty filters lists every installed voice. With none installed
                // the user is told and false ends the batch.
                if (sv.GetVoices("", "").Count > 0)
                {
                    try
                    {
                        this.IDMsg = Convert.ToInt32(MyRow.Cells[1].Value);
                        SpeechLib.SpFileStream stream = new SpeechLib.SpFileStreamClass();
                        // The stream has to be closed before esegui_speech reads the file.
                        // Otherwise the wave file may be incomplete.
                        stream.Open(_datiglob.path_msg + "\\tts.wav", SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);
                        // Sending the voice to the file stream means the synthesized audio goes to
                        // tts.wav instead of being played aloud.
                        sv.AudioOutputStream = stream;
                        // The check is Count >= TTS, while Item is 0-based, so TTS equal to Count
                        // passes the check.
                        if (sv.GetVoices("", "").Count >= TTS)
                        {
                            sv.Voice = sv.GetVoices("", "").Item(TTS);
                        }
                        else
                        {
                            sv.Voice = sv.GetVoices("", "").Item(0);
                        }

                        // The text comes from column 9. Rows with empty text never reach here
                        // because the caller skips them.
                        sv.Speak(Convert.ToString(MyRow.Cells[9].Value), SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);
                        stream.Close();
                        string TipoCodifica;
                        TipoCodifica = this.TrovaTipoCodifica(this.IDMsg);
                        // Same mapping as axDirectSS1_AudioStop. A "0" code leaves the slot
                        // untouched, otherwise the stored type is set and esegui_speech encodes
                        // tts.wav into slot IDMsg - 1.
                        if (TipoCodifica != "0")
                        {
                            if (TipoCodifica == "1")
                            {
                                _ram.MessaggiVocali.messaggi[this.IDMsg - 1].TipoCodifica = 2;
                            }
                            else
                            {
                                _ram.MessaggiVocali.messaggi[this.IDMsg - 1].TipoCodifica = 1;
                            }

                            esegui_speech(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, this.IDMsg - 1, _datiglob.path_msg, TipoCodifica);
                        }

                        System.Windows.Forms.Application.DoEvents();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // A failure after the voice list was read restores the toolbar and cursor
                        // and returns false without a message.
                        this.toolStripProgressBar1.Visible = false;
                        this.AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        return false;
                    }
                }
                else
                {
                    this.toolStripProgressBar1.Visible = false;
                    this.AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali), "");
                    return false;
                }
            }
            catch
            {
                // The outer catch covers failures before the voice list is read, such as creating
                // the SAPI 5 voice object, and handles them the same way.
                this.toolStripProgressBar1.Visible = false;
                this.AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return false;
            }
        }
        #region    menu
        /// <summary>
        ///   Gestisce le operazioni da comunicazione lato centrale.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
        {
            // Moving focus off the grid makes it leave edit mode, so a value still being typed is
            // committed before the action runs.
            this.toolStrip1.Focus();
            // The action needs an active row, even though it works on the checked rows and not on
            // the active one.
            if (this.dgMessaggi.ActiveRow != null)
            {
                this.AbilitaDisabilitaOperazioniCom(1);
                // FromCom fills the buffer and every TipoCodifica. StructToForm then rebuilds all
                // rows, which also clears every check mark.
                this.FromCom();
                this.StructToForm();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }

        /// <summary>
        ///   Gestisce le operazioni  da comunicazione lato PC.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton2_Click(System.Object sender, System.EventArgs e)
        {
            this.toolStrip1.Focus();
            if (this.dgMessaggi.ActiveRow != null)
            {
                // The grid is locked while ToCom runs. ToCom copies the grid into the structure
                // itself before it writes.
                this.AbilitaDisabilitaOperazioniCom(1);
                this.ToCom();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.AbilitaDisabilitaOperazioniCom(0);
            }
        }


        /// <summary>
        ///   Gestisce le operazioni che ascoltano il messaggio sintetizzato.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton4_Click(System.Object sender, System.EventArgs e)
        {
            // Collects the numbers of the rows encoded in this run, so StructToForm(selected) can
            // check them again after the rebuild clears the grid.
            System.Collections.Generic.List<string> selected = new System.Collections.Generic.List<string>();
            this.toolStrip1.Focus();
            bool daeseguire = false;
            // The toolbar is disabled for the whole batch, and every exit path below enables it
            // again, either here or inside the helper that failed.
            this.AbilitaDisabilitaOperazioni(1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // Pulls the edited text out of the grid first, so the structure holds what the user
            // just typed.
            this.FormToStruct();
            this.toolStripProgressBar1.Visible = true;
            this.toolStripProgressBar1.Minimum = 0;
            // The maximum counts every checked row, but Value moves only for checked rows that
            // have text, so skipped rows leave the bar short of full.
            this.toolStripProgressBar1.Maximum = this.DeterminaNumeroSelezionati();
            this.toolStripProgressBar1.Value = 0;
            // Rows are handled in grid order, one at a time, because all of them share the same
            // tts.wav file.
            foreach (UltraGridRow MyRow in dgMessaggi.Rows)
            {
                // A non-short-circuit &. Both operands are always evaluated, and the row is
                // skipped when the text is empty.
                if (Convert.ToBoolean(MyRow.Cells[2].Value) & Convert.ToString(MyRow.Cells[9].Value) != "")
                {
                    try
                    {
                        // Encoding 0 means no encoding. The loop aborts with a message naming the
                        // row number and leaves the rows already done encoded.
                        if (Convert.ToByte(MyRow.Cells["_Tipo Codifica"].Value) != 0)
                        {
                            switch (_datiglob.selected_voice_sapi)
                            {
                                case 1:
                                    daeseguire = this.EseguiSpeakSuFileAppoggio4(MyRow);
                                    break;

                                case 2:
                                    daeseguire = this.EseguiSpeakSuFileAppoggio51(MyRow);
                                    break;

                                // Any SAPI setting other than 2 uses the SAPI 4 path.
                                default:
                                    daeseguire = this.EseguiSpeakSuFileAppoggio4(MyRow);
                                    break;
                            }
                            if (!daeseguire)
                            {
                                // The failing helper has already restored the toolbar and cursor.
                                return;
                            }
                            // The hidden number is stored as text, and StructToForm(selected)
                            // compares each row's number in string form.
                            selected.Add(MyRow.Cells["_Numero"].Value.ToString());
                        }
                        else
                        {
                            this.toolStripProgressBar1.Visible = false;
                            this.AbilitaDisabilitaOperazioni(0);
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9407, _datiglob.StringheGlobali) + Convert.ToString(MyRow.Cells[3].Value));
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        this.toolStripProgressBar1.Visible = false;
                        this.AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9121, _datiglob.StringheGlobali), "");
                        return;
                    }
                    // Busy-waits while SAPI 4 is still speaking, so the AudioStop handler encodes
                    // this row before the next row overwrites tts.wav. With SAPI 5 the property is
                    // never set by this code, and the loop ends at once.
                    while (this.axDirectSS1.Speaking == 1)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // One step for each row that was synthesized.
                    this.toolStripProgressBar1.Value += 1;
                }
            }
            // The toolbar and cursor are restored before the rebuild, which reloads the durations
            // and icons of the newly encoded messages.
            this.toolStripProgressBar1.Visible = false;
            this.AbilitaDisabilitaOperazioni(0);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Refresh DataGridView
            StructToForm(selected);
        }

        /// <summary>
        ///   Funzione che inverte la selezione dei messaggi.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton5_Click(System.Object sender, System.EventArgs e)
        {
            this.toolStrip1.Focus();
            // Flips the check mark of every row in the shown category, with no regard to the
            // encoding or the text.
            foreach (UltraGridRow MyRow in dgMessaggi.Rows)
            {
                if (Convert.ToBoolean(MyRow.Cells[2].Value))
                {
                    MyRow.Cells[2].Value = false;
                }
                else
                {
                    MyRow.Cells[2].Value = true;
                }
            }
        }
        //End toolStripButton5_Click

        /// <summary>
        ///   Funione che pulisce il messaggio selezioanto.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton6_Click(System.Object sender, System.EventArgs e)
        {
            this.toolStrip1.Focus();
            // Asks for confirmation first. Cancel leaves the buffer and the grid untouched.
            if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9114, _datiglob.StringheGlobali), "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                _pb.Visible = true;
                _pb.Minimum = 0;
                // The maximum is the checked-row count, and Value moves once for each cleared row,
                // so the bar fills exactly.
                _pb.Maximum = this.DeterminaNumeroSelezionati();
                _pb.Value = 0;
                _pb.Refresh();
                foreach (UltraGridRow MyRow in dgMessaggi.Rows)
                {
                    if (Convert.ToBoolean(MyRow.Cells[2].Value))
                    {
                        // The shown number is 1-based and the native index is 0-based.
                        clean_selected_messages(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(MyRow.Cells[3].Value) - 1);
                        _pb.Value += 1;
                        _pb.Refresh();
                    }
                }
                // The types of all messages are rebuilt below, not only those of the cleared rows,
                // so the structure matches the whole buffer again.
                this.Cursor = System.Windows.Forms.Cursors.Default;
                // The buffer starts with a directory of 10-byte entries, one per message. Bytes 8
                // and 9 hold the encoding type, low byte first. For message 2 they are bytes 28
                // and 29. A sum above 255 cannot become a byte, and the catch then sets the type
                // to 0.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    try
                    {
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10) + 8] + _ram.MessaggiVocali.buffmsg[(i * 10) + 9] * 256);
                    }
                    catch
                    {
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                    }
                }
                _pb.Visible = false;
                // The rebuild shows the cleared messages without an icon and with a zero duration,
                // and removes every check mark.
                this.StructToForm();
            }
        }
        //End toolStripButton6_Click

        /// <summary>
        ///   Funzione che imposta la sintesi vocale.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton7_Click(System.Object sender, System.EventArgs e)
        {
            // Opens the dialog modally with the global settings and the panel record, so this form
            // waits until it closes.
            TTSSettings is_form2 = new TTSSettings(_datiglob, _Cliente);
            is_form2.ShowDialog();
        }

        /// <summary>
        ///   Funzioen che ok ripristina i messaggi di default.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void toolStripButton10_Click(System.Object sender, System.EventArgs e)
        {
            // source receives a full default image from the language file. Only the directory
            // entries and audio ranges of checked rows are copied from it into the shared buffer.
            byte[] source = new byte[general.SIZE_DATA_FLASH];
            int j = 0;
            // Nothing happens unless the user confirms.
            if (System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9362, _datiglob.StringheGlobali), "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK)
            {
                this.AbilitaDisabilitaOperazioni(1);
                string filename = "";
                // German uses the "TE" file. Unknown languages fall back to English.
                switch (_datiglob.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        filename = @"\messaggiIT.dat";
                        break;

                    case "ENGLISH":
                        filename = @"\messaggiEN.dat";
                        break;

                    case "ESPANOL":
                        filename = @"\messaggiES.dat";
                        break;

                    case "PORTUGUES":
                        filename = @"\messaggiPO.dat";
                        break;

                    case "DEUTSCH":
                        filename = @"\messaggiTE.dat";
                        break;

                    case "FRANCAIS":
                        filename = @"\messaggiFR.dat";
                        break;

                    default:
                        filename = @"\messaggiEN.dat";
                        break;
                }
                // When the file is missing, nothing is restored and the toolbar, disabled above,
                // is enabled again.
                if (System.IO.File.Exists(_datiglob.path_msg + filename) == true)
                {
                    // The file is read one byte at a time, up to SIZE_DATA_FLASH bytes, into
                    // source.
                    System.IO.FileStream fs = new System.IO.FileStream(_datiglob.path_msg + filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    if (fs != null)
                    {
                        for (int i = 0; i < general.SIZE_DATA_FLASH; i++)
                        {
                            try
                            {
                                // ReadByte returns -1 at the end of the file. Convert.ToByte
                                // throws on -1, the catch only resets the toolbar and cursor, and
                                // the loop keeps going with that byte left at 0.
                                source[i] = Convert.ToByte(fs.ReadByte());
                            }
                            catch
                            {
                                this.AbilitaDisabilitaOperazioni(0);
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                            }
                        }
                        fs.Close();
                    }
                    // The copy loop below runs on the UI thread, and the caller's bar, not the
                    // toolbar bar, shows its progress.
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    _pb.Visible = true;
                    _pb.Minimum = 0;
                    _pb.Maximum = this.DeterminaNumeroSelezionati();
                    _pb.Value = 0;
                    _pb.Refresh();
                    foreach (UltraGridRow MyRow in dgMessaggi.Rows)
                    {
                        if (Convert.ToBoolean(MyRow.Cells[2].Value))
                        {
                            // The shown message number minus one is the directory slot. Slot j
                            // starts at byte j * 10.
                            j = Convert.ToInt32(MyRow.Cells[3].Value) - 1;
                            // The ten directory bytes of the slot are copied first, so begin and
                            // end below are taken from the default file's entry, not from the old
                            // one.
                            _ram.MessaggiVocali.buffmsg[j * 10] = source[j * 10];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 1] = source[(j * 10) + 1];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 2] = source[(j * 10) + 2];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 3] = source[(j * 10) + 3];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 4] = source[(j * 10) + 4];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 5] = source[(j * 10) + 5];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 6] = source[(j * 10) + 6];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 7] = source[(j * 10) + 7];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 8] = source[(j * 10) + 8];
                            _ram.MessaggiVocali.buffmsg[(j * 10) + 9] = source[(j * 10) + 9];
                            // Start and end offsets of the audio, as 32-bit little-endian values.
                            // For example, bytes 00 10 00 00 give 0 + 16 * 256 = 4096. Bytes from
                            // start up to, but not including, end are copied from the same offsets
                            // in the default file.
                            int begin = (_ram.MessaggiVocali.buffmsg[j * 10] + _ram.MessaggiVocali.buffmsg[(j * 10) + 1] * 256) + _ram.MessaggiVocali.buffmsg[(j * 10) + 2] * 65536 + _ram.MessaggiVocali.buffmsg[(j * 10) + 3] * 16777216;
                            int end = (_ram.MessaggiVocali.buffmsg[(j * 10) + 4] + _ram.MessaggiVocali.buffmsg[(j * 10) + 5] * 256) + _ram.MessaggiVocali.buffmsg[(j * 10) + 6] * 65536 + _ram.MessaggiVocali.buffmsg[(j * 10) + 7] * 16777216;
                            // Example: begin 4096 and end 4100 copy bytes 4096 to 4099. An entry
                            // whose end is not above its begin copies no audio.
                            for (int i = begin; i < end; i++)
                            {
                                _ram.MessaggiVocali.buffmsg[i] = source[i];
                            }
                            // Re-derives the encoding type from bytes 8 and 9 of the restored
                            // entry.
                            _ram.MessaggiVocali.messaggi[j].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(j * 10) + 8] + _ram.MessaggiVocali.buffmsg[(j * 10) + 9] * 256);
                            _pb.Value += 1;
                            _pb.Refresh();
                        }
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    _pb.Visible = false;
                    this.AbilitaDisabilitaOperazioni(0);
                    // The rebuild shows the restored durations and icons and clears the check
                    // marks.
                    this.StructToForm();
                }
                else
                {
                    this.AbilitaDisabilitaOperazioni(0);
                }
            }
        }





        /// <summary>
        ///   DETERMINA IL NUMERO DI RIGHE SELEZIONATE
        /// </summary>
        /// <returns>un valore di tipo Integer</returns>
        private int DeterminaNumeroSelezionati()
        {
            // Counts the rows whose column 2 converts to true. The progress bars use it as their
            // maximum before their loops start.
            int DeterminaNumeroSelezionati = 0;
            foreach (UltraGridRow MyRow in dgMessaggi.Rows)
            {
                if (Convert.ToBoolean(MyRow.Cells[2].Value))
                {
                    DeterminaNumeroSelezionati += 1;
                }
            }

            return DeterminaNumeroSelezionati;
        }

        /// <summary>
        ///   La Funzione scrive un testo verticale su un oggetto Graphics
        /// </summary>
        /// <param name="_testo">Descrizione del parametro "_testo":String</param>
        /// <param name="graf">Descrizione del parametro "graf":System.Drawing.Graphics</param>
        /// <param name="stringhe">Descrizione del parametro "stringhe":globaldef.globaldatatype.StringheGlobaliType</param>
        /// <param name="Rect">Descrizione del parametro "Rect":System.Drawing.Rectangle</param>
        public static void DisegnaTestoOrizzontale(string _testo, System.Drawing.Graphics graf, ref globaldef.globaldatatype.StringheGlobaliType stringhe, System.Drawing.Rectangle Rect)
        {
            string s;
            Font ArialFont;
            PointF innerRectangle;
            s = _testo;
            // The text is drawn with an 8-point font and a black brush.
            ArialFont = new Font(new FontFamily("Microsoft Sans Serif"), 8.0F, FontStyle.Regular, GraphicsUnit.Point);
            innerRectangle = new PointF(Rect.Location.X + 0F, Rect.Location.Y + 0F);
            StringFormat strFormat;
            strFormat = new StringFormat();
            SolidBrush Brush;

            Brush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
            // DirectionVertical makes the characters run downward inside Rect.
            strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
            graf.DrawString(s, ArialFont, Brush, Rect, strFormat);
        }
        #endregion    Mouse Click



        #region    Operazioni da Toolbar
        #region    ToPhisicalMap

        /// <summary>
        ///   Invia i dati da vista generale a centrale.
        /// </summary>
        private void ToCom()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Grid edits are copied into the structure before the connection opens, so what is
                // written matches what the user sees.
                this.FormToStruct();
                // A new Comm object is built for each action with the shared RAM and the panel
                // record. The arguments 1 and true are the same in every connection this form
                // opens.
                Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The firmware revision must read correctly and a voice board must be present
                // before anything is written.
                if (v1Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    // Without a voice board the method returns before programming mode is turned
                    // on.
                    if (!v1Comm.VerificaPresenzaVox())
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.AbilitaDisabilitaOperazioni(0);
                        return;
                    }

                    this.toolStripProgressBar1.Visible = true;
                    this.toolStripProgressBar1.Minimum = 0;
                    // The maximum is the full row count, because Value advances for every row,
                    // checked or not.
                    this.toolStripProgressBar1.Maximum = dgMessaggi.Rows.Count;
                    this.toolStripProgressBar1.Value = 0;
                    // Programming mode is turned on before the first write and turned off again on
                    // both the failure path and the normal path.
                    v1Comm.Programmazione_ON_OFF("ON");
                    foreach (UltraGridRow MyRow in dgMessaggi.Rows)
                    {
                        if (Convert.ToBoolean(MyRow.Cells[2].Value))
                        {
                            // ScriviMessaggi sends one message, addressed by its 0-based index,
                            // and also receives the toolbar bar by ref. False stops the whole run.
                            if (!v1Comm.ScriviMessaggi(ref _ram, Convert.ToInt32(MyRow.Cells[3].Value) - 1, ref this.toolStripProgressBar1))
                            {
                                v1Comm.Programmazione_ON_OFF("OFF");
                                v1Comm.ChiudiConnessione();
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                this.toolStripProgressBar1.Visible = false;
                                return;
                            }
                        }
                        // Value moves for every row, checked or not, to match the maximum of
                        // Rows.Count.
                        this.toolStripProgressBar1.Value += 1;
                        // DoEvents keeps the form painting between messages. The caller has locked
                        // the grid but not the toolbar.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    this.toolStripProgressBar1.Visible = false;
                    v1Comm.Programmazione_ON_OFF("OFF");
                    v1Comm.ChiudiConnessione();
                }
                else
                {
                    // When the firmware check fails, the connection is closed and nothing is
                    // written.
                    v1Comm.ChiudiConnessione();
                }
                v1Comm = null;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch
            {
            }
        }

        #endregion    ToPhisicalMap

        #region    FromPhisicalMap

        /// <summary>
        ///   Invia i dati da centrale a vista generale.
        /// </summary>
        private void FromCom()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                #region comunicazione

                // Opens the connection used to read messages from the panel.
                Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The check on armed areas is turned off for this connection and restored before
                // any reads, on both the success and the early-exit paths.
                bool TempVerificaAreeInserite = v1Comm.bVerificaAreeInserite;
                v1Comm.bVerificaAreeInserite = false;
                // Here the firmware is read before the board is checked, the reverse of the order
                // used in btnLeggi_Click.
                if (v1Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
                {
                    if (!v1Comm.VerificaPresenzaVox())
                    {
                        v1Comm.ChiudiConnessione();
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.AbilitaDisabilitaOperazioniCom(0);
                        v1Comm.bVerificaAreeInserite = TempVerificaAreeInserite;
                        return;
                    }
                    v1Comm.bVerificaAreeInserite = TempVerificaAreeInserite;
                    // bb is a snapshot of the buffer taken before any read. A failed read restores
                    // it so the buffer does not end up with only part of the messages replaced.
                    byte[] bb = new byte[general.SIZE_DATA_FLASH];
                    _ram.MessaggiVocali.buffmsg.CopyTo(bb, 0);
                    this.toolStripProgressBar1.Visible = true;
                    this.toolStripProgressBar1.Minimum = 0;
                    this.toolStripProgressBar1.Maximum = dgMessaggi.Rows.Count;
                    this.toolStripProgressBar1.Value = 0;
                    foreach (UltraGridRow MyRow in dgMessaggi.Rows)
                    {
                        if (Convert.ToBoolean(MyRow.Cells[2].Value))
                        {
                            // LeggiMessaggi fills the shared buffer for one 0-based message. False
                            // stops the run and triggers the restore.
                            if (!v1Comm.LeggiMessaggi(ref _ram, Convert.ToInt32(MyRow.Cells[3].Value) - 1, ref this.toolStripProgressBar1))
                            {
                                // The restore also undoes messages that were read successfully
                                // earlier in this run.
                                bb.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                this.toolStripProgressBar1.Visible = false;
                                return;
                            }
                        }
                        this.toolStripProgressBar1.Value += 1;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    this.toolStripProgressBar1.Visible = false;

                    // After the reads, the encoding type of every message is rebuilt from the
                    // directory, not only for the messages that were read.
                    for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    {
                        try
                        {
                            _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10) + 8] + _ram.MessaggiVocali.buffmsg[(i * 10) + 9] * 256);
                        }
                        catch
                        {
                            _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                        }
                    }
                    // The connection is closed only after the types have been rebuilt.
                    v1Comm.ChiudiConnessione();
                }
                else
                {
                    v1Comm.ChiudiConnessione();
                }
                v1Comm = null;
                this.Cursor = System.Windows.Forms.Cursors.Default;

                #endregion comunicazione
            }
            catch
            {
            }
        }
        #endregion

        #region    FormToStruct

        /// <summary>
        ///   Copia dati da datagrid a ram.
        /// </summary>
        private void FormToStruct()
        {
            // Writes the description, note and text of every row, checked or not, into the message
            // at its shown number minus one. Example: shown number 101 updates messaggi[100]. The
            // encoding choice is not copied back, because TrovaTipoCodifica reads it straight from
            // the grid.
            foreach (UltraGridRow MyRow in dgMessaggi.Rows)
            {
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[3].Value) - 1].Descrizione = Convert.ToString(MyRow.Cells[4].Value);
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[3].Value) - 1].Note = Convert.ToString(MyRow.Cells[8].Value);
                _ram.MessaggiVocali.messaggi[Convert.ToInt32(MyRow.Cells[3].Value) - 1].TTS = Convert.ToString(MyRow.Cells[9].Value);
            }
        }

        #endregion    FormToStruct

        #region    StructToForm

        /// <summary>
        ///   Copia dati da ram al datagrid.
        /// </summary>
        private void StructToForm()
        {
            // Clearing the rows first discards check marks and any edits not yet copied by
            // FormToStruct.
            this.dsMessaggi.Rows.Clear();
            int OrdinaleMsg;
            System.Drawing.Image imgMsg;
            // OrdinaleMsg is the 0-based position in the message array where the chosen category
            // begins. Example: if it returned 200, row 0 would show number 201 and read
            // messaggi[200].
            OrdinaleMsg = general.DeterminaOrdinaleMsg(Convert.ToByte(cmbTipiMessaggio.Value));
            // The branch follows _pagina. A value with no case, such as 14 before any category is
            // chosen, leaves the grid empty.
            switch (_pagina)
            {
                //Messaggi Liberi

                case 30:
                    // Category 30 lists MESS_LIBERI messages from its start. The same row pattern
                    // repeats in every case below with a different count constant.
                    for (byte i = 0; i < general.MESS_LIBERI; i++)
                    {
                        // Only a message with a non-zero encoding type gets the sound icon, and
                        // dgMessaggi_ClickCell plays only cells that hold an icon.
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // The values follow the column order of CreaRiepilogoMessaggi: detail
                        // icon, hidden number, unchecked, shown number, description, type,
                        // quality, duration, note, text and preview.
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                case 31:
                    // Category 31 uses the MESS_MODIINS count.
                    for (byte i = 0; i < general.MESS_MODIINS; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi modello installatore
                case 32:
                    // Category 32 uses the MESS_MACRO count.
                    for (byte i = 0; i < general.MESS_MACRO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi base
                case 33:
                    // Category 33 lists two blocks in turn, MESS_BASE rows and then MESS_BASE2
                    // rows, both from the same start offset.
                    for (byte i = 0; i < general.MESS_BASE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    // OrdinaleMsg is recomputed from the same combo value, so the second block
                    // starts at the same offset as the first.
                    OrdinaleMsg = general.DeterminaOrdinaleMsg(Convert.ToByte(cmbTipiMessaggio.Value));
                    // Second block of category 33. Its numbers start again at OrdinaleMsg + 1.
                    for (byte i = 0; i < general.MESS_BASE2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi casella vocale
                case 34:
                    // Category 34 has a list here but no case in cmbTipiMessaggio_ValueChanged, so
                    // it is shown only when _pagina already holds 34.
                    for (byte i = 0; i < general.MESS_CASELLAVOCALE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi zone
                case 35:
                    // Category 35 uses the MESS_ZONE count and is also the list that page 14
                    // loads.
                    for (byte i = 0; i < general.MESS_ZONE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi partizioni
                case 36:
                    // Category 36 uses the MESS_PARTIZIONI count.
                    for (byte i = 0; i < general.MESS_PARTIZIONI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi codici sabotaggio
                case 37:
                    // Category 37 uses the MESS_CODICI count.
                    for (byte i = 0; i < general.MESS_CODICI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi chiavi
                case 38:
                    // Category 38 uses the MESS_CHIAVI count.
                    for (byte i = 0; i < general.MESS_CHIAVI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi tastiere
                case 39:
                    // Category 39 uses the MESS_TASTIERE count.
                    for (byte i = 0; i < general.MESS_TASTIERE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi prossimità
                case 40:
                    // Category 40 uses the MESS_PROXI count.
                    for (byte i = 0; i < general.MESS_PROXI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi supertasti
                case 41:
                    // Category 41 uses the MESS_SUPERTASTI count.
                    for (byte i = 0; i < general.MESS_SUPERTASTI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi utente
                case 42:
                    // Category 42 uses MESS_BASE2, the same count as the second block of category
                    // 33. Like 43 and 45, it has no case in the combo handler.
                    for (byte i = 0; i < general.MESS_BASE2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi utente
                case 43:
                    // Category 43 uses the MESS_UTENTE count.
                    for (byte i = 0; i < general.MESS_UTENTE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
                //Messaggi Eventi
                case 44:
                    // Category 44 uses the MESS_EVENTO count, minus the one row the firmware check
                    // below leaves out.
                    for (byte i = 0; i < general.MESS_EVENTO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // From firmware 3.0 upward, event message 33 of this category is not
                        // listed.
                        if (!(General.FirmwareMaggioreDi(_Cliente, "3.0") && i == 33))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi liberi2
                case 45:
                    // Category 45 uses the MESS_LIBERI2 count.
                    for (byte i = 0; i < general.MESS_LIBERI2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                    }
                    break;
            }
        }

        /// <summary>
        /// Same as StructToForm, but pre-checks the rows whose number is in selected. The list
        /// holds numbers as strings, so the match is done on string form.
        /// </summary>
        private void StructToForm(System.Collections.Generic.List<string> selected)
        {
            // Rebuilds the grid with the same rows and values as StructToForm(). Only the value of
            // column 2 depends on selected.
            this.dsMessaggi.Rows.Clear();
            int OrdinaleMsg;
            System.Drawing.Image imgMsg;
            // Same start offset as the plain version, so the numbers in selected match the rebuilt
            // rows.
            OrdinaleMsg = general.DeterminaOrdinaleMsg(Convert.ToByte(cmbTipiMessaggio.Value));
            switch (_pagina)
            {
                //Messaggi Liberi

                case 30:
                    for (byte i = 0; i < general.MESS_LIBERI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // Example: with OrdinaleMsg 200 and selected holding "203", the row for i
                        // = 2 is added checked.
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            // Checked variant of the row. Every other value equals the unchecked
                            // variant below.
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            // A number not in selected is added unchecked, as in StructToForm().
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                case 31:
                    for (byte i = 0; i < general.MESS_MODIINS; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // Category 31 uses the same check against selected as every case in this
                        // method.
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi modello installatore
                case 32:
                    for (byte i = 0; i < general.MESS_MACRO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi base
                case 33:
                    for (byte i = 0; i < general.MESS_BASE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    // As in the plain version, the second block of category 33 starts from the
                    // same offset.
                    OrdinaleMsg = general.DeterminaOrdinaleMsg(Convert.ToByte(cmbTipiMessaggio.Value));
                    for (byte i = 0; i < general.MESS_BASE2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // The second block of category 33 is checked against selected the same
                        // way, so a number in both blocks is checked in both.
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi casella vocale
                case 34:
                    for (byte i = 0; i < general.MESS_CASELLAVOCALE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // Category 34 follows the same pattern.
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi zone
                case 35:
                    for (byte i = 0; i < general.MESS_ZONE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi partizioni
                case 36:
                    for (byte i = 0; i < general.MESS_PARTIZIONI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi codici sabotaggio
                case 37:
                    for (byte i = 0; i < general.MESS_CODICI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi chiavi
                case 38:
                    for (byte i = 0; i < general.MESS_CHIAVI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi tastiere
                case 39:
                    for (byte i = 0; i < general.MESS_TASTIERE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi prossimità
                case 40:
                    for (byte i = 0; i < general.MESS_PROXI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi supertasti
                case 41:
                    for (byte i = 0; i < general.MESS_SUPERTASTI; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi utente
                case 42:
                    for (byte i = 0; i < general.MESS_BASE2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi utente
                case 43:
                    for (byte i = 0; i < general.MESS_UTENTE; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
                //Messaggi Eventi
                case 44:
                    for (byte i = 0; i < general.MESS_EVENTO; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // Uses the same firmware filter as StructToForm, so both versions list the
                        // same event rows.
                        if (!(General.FirmwareMaggioreDi(_Cliente, "3.0") && i == 33))
                        {
                            // Only listed rows are tested against selected.
                            if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                            {
                                dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                            }
                            else
                            {
                                dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                            }
                        }
                    }
                    break;
                //Messaggi liberi2
                case 45:
                    for (byte i = 0; i < general.MESS_LIBERI2; i++)
                    {
                        if (_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica != 0)
                        {
                            imgMsg = this.imageList1.Images[0];
                        }
                        else
                        {
                            imgMsg = null;
                        }
                        // Category 45 is the last case. A _pagina with no case leaves the grid
                        // empty here too.
                        if (selected.Contains((i + OrdinaleMsg + 1).ToString()))
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, true, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                        else
                        {
                            dsMessaggi.Rows.Add(new object[] { _myMainForm.imageListVarie.Images[0], i + OrdinaleMsg + 1, false, i + OrdinaleMsg + 1, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Descrizione, (byte)_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica, this.CodificaQualita(_ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), DurataMessaggio(i + OrdinaleMsg, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TipoCodifica), _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].Note, _ram.MessaggiVocali.messaggi[i + OrdinaleMsg].TTS, imgMsg });
                        }
                    }
                    break;
            }
        }

        #endregion    menu

        #region    Living MAP

        /// <summary>
        ///   Procedura alla chiusura della form.
        /// </summary>
        private void Living_Messaggi_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Moving focus to the toolbar makes the grid commit a value still being typed before
            // FormToStruct copies it.
            this.toolStrip1.Focus();
            // Grid edits survive the closing only in the shared structure, so they are copied
            // here.
            this.FormToStruct();
        }

        #endregion    Living MAP
        #endregion    Operazioni da Toolbar
        #endregion Routine di gestione Eventi controlli form
        #region Wizards
        #endregion Wizards
        #region Routine Varie
        #region GridCellCheckBoxManage

        /// <summary>
        ///   Procedura di varia
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void ultraGrid1_CellListSelect(System.Object sender, CellEventArgs e)
        {
            // Only picks in the encoding column update the quality text.
            if (dgMessaggi.ActiveCell.Column.Key == "_Tipo Codifica")
            {
                int tipo;
                // Reads the picked item's data value, 0, 1 or 2 from GetQualita, rather than its
                // display text.
                tipo = Convert.ToInt32(e.Cell.Row.Cells["_Tipo Codifica"].ValueListResolved.GetValue(e.Cell.ValueListResolved.SelectedItemIndex));
                if ((tipo == 1))
                {
                    // Fixed text, unlike the localized names CodificaQualita puts in the same
                    // column on a rebuild.
                    e.Cell.Row.Cells["_Qualità"].Value = "Buona";
                }
                else if ((tipo == 2))
                {
                    e.Cell.Row.Cells["_Qualità"].Value = "Media";
                }
                else
                {
                    e.Cell.Row.Cells["_Qualità"].Value = "";
                }
            }
        }

        /// <summary>
        ///   Gestisce l'apertura del context menu per la selezione di colonne.
        /// </summary>
        /// <param name="sender">sender:system.object</param>
        /// <param name="e">e:system.eventargs</param>
        private void SelectAll(System.Object sender, System.EventArgs e)
        {
            // Sets to true every cell of the column in indicecolonna whose activation is not
            // Disabled. indicecolonna must hold a valid column index, as isColumnCheckHeaderClick
            // leaves it after a click on an editable check box header.
            int IDProg = 0;
            for (int i = 0; i <= dgMessaggi.Rows.Count - 1; i++)
            {
                // Cells whose activation is Disabled keep their value.
                if (dgMessaggi.Rows[i].Cells[this.indicecolonna].Activation != Activation.Disabled)
                {
                    dgMessaggi.Rows[i].Cells[this.indicecolonna].Value = true;
                    if (_pagina == 12 & dgMessaggi.Rows[i].Cells[this.indicecolonna].Column.Key == "_RAPINA")
                    {
                        IDProg = Convert.ToInt32(dgMessaggi.Rows[i].Cells["_ID"].Value);

                        _ram.evento4[IDProg].scelta_sia = 27;
                        _ram.evento4[IDProg].event_code_att = Convert.ToByte(General.ConvertAny2Any("2A", 16, 10));
                        _ram.evento4[IDProg].event_code_rip = Convert.ToByte(General.ConvertAny2Any("2A", 16, 10));
                    }
                }
            }
        }
        //End SelectAll

        /// <summary>
        ///   Gestisce l'apertura del context menu per la deselezione di colonne.
        /// </summary>
        /// <param name="sender">sender:system.object</param>
        /// <param name="e">e:system.eventargs</param>
        private void DeSelectAll(System.Object sender, System.EventArgs e)
        {
            int IDProg = 0;
            for (int i = 0; i <= dgMessaggi.Rows.Count - 1; i++)
            {
                // Same filter as SelectAll, setting false instead.
                if (dgMessaggi.Rows[i].Cells[this.indicecolonna].Activation != Activation.Disabled)
                {
                    dgMessaggi.Rows[i].Cells[this.indicecolonna].Value = false;
                    if (_pagina == 12 & dgMessaggi.Rows[i].Cells[this.indicecolonna].Column.Key == "_RAPINA")
                    {
                        IDProg = Convert.ToInt32(dgMessaggi.Rows[i].Cells["_ID"].Value);

                        _ram.evento4[IDProg].scelta_sia = 0;
                        _ram.evento4[IDProg].event_code_att = Convert.ToByte(General.ConvertAny2Any("30", 16, 10));
                        _ram.evento4[IDProg].event_code_rip = Convert.ToByte(General.ConvertAny2Any("30", 16, 10));
                    }
                }
            }
        }
        //End DeSelectAll

        /// <summary>
        ///   Gestisce le inversione di selezione colonne.
        /// </summary>
        /// <param name="sender">sender:system.object</param>
        /// <param name="e">e:system.eventargs</param>
        private void InvertiAll(System.Object sender, System.EventArgs e)
        {
            int IDProg = 0;
            for (int i = 0; i <= dgMessaggi.Rows.Count - 1; i++)
            {
                if (dgMessaggi.Rows[i].Cells[this.indicecolonna].Activation != Activation.Disabled)
                {
                    // The old value is converted and negated, so false becomes true and true
                    // becomes false.
                    dgMessaggi.Rows[i].Cells[this.indicecolonna].Value = !Convert.ToBoolean(dgMessaggi.Rows[i].Cells[this.indicecolonna].Value);
                    if (_pagina == 12 & dgMessaggi.Rows[i].Cells[this.indicecolonna].Column.Key == "_RAPINA")
                    {
                        IDProg = Convert.ToInt32(dgMessaggi.Rows[i].Cells["_ID"].Value);
                        if (Convert.ToBoolean(dgMessaggi.Rows[i].Cells[this.indicecolonna].Value))
                        {
                            _ram.evento4[IDProg].scelta_sia = 27;
                            _ram.evento4[IDProg].event_code_att = Convert.ToByte(General.ConvertAny2Any("2A", 16, 10));
                            _ram.evento4[IDProg].event_code_rip = Convert.ToByte(General.ConvertAny2Any("2A", 16, 10));
                        }
                        else
                        {
                            _ram.evento4[IDProg].scelta_sia = 0;
                            _ram.evento4[IDProg].event_code_att = Convert.ToByte(General.ConvertAny2Any("30", 16, 10));
                            _ram.evento4[IDProg].event_code_rip = Convert.ToByte(General.ConvertAny2Any("30", 16, 10));
                        }
                    }
                }
            }
        }
        //End InvertiAll

        /// <summary>
        ///   Configura il context menu per la selezione
        /// </summary>
        /// <param name="contextMenu">contextMenu:system.windows.forms.contextmenustrip</param>
        private void ConfiguraContextMenuChk(ref System.Windows.Forms.ContextMenuStrip contextMenu)
        {
            // The menu is cleared first, so configuring it again does not stack duplicate entries.
            contextMenu.Items.Clear();
            // The three entries call SelectAll, DeSelectAll and InvertiAll on the column chosen by
            // isColumnCheckHeaderClick.
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(71, _datiglob.StringheGlobali), imageList2.Images[1], SelectAll);
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9351, _datiglob.StringheGlobali), imageList2.Images[3], DeSelectAll);
            contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(9096, _datiglob.StringheGlobali), imageList2.Images[5], InvertiAll);
        }
        #endregion GridCellCheckBoxManage

        /// <summary>
        ///   Controlla se l'utente ha cliccato nella parte di intestazione della colonna di una tabella
        /// </summary>
        private bool isColumnCheckHeaderClick(System.Object sender)
        {
            try
            {
                // Finds the column header, if any, that contains the UI element the mouse last
                // entered in the grid.
                Infragistics.Win.UltraWinGrid.ColumnHeader ch = ((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;
                if ((ch != null))
                {
                    // Row 0 is used to find the column's editor. An empty grid throws here, and
                    // the catch returns false with indicecolonna set to -1.
                    if (!(dgMessaggi.Rows[0].Cells[ch.Column.Index].EditorResolved is Infragistics.Win.CheckEditor))
                    {
                        this.indicecolonna = -1;
                        return false;
                    }
                    else
                    {
                        // Read-only columns are not offered for bulk changes even when they show
                        // check boxes.
                        if (dsMessaggi.Band.Columns[ch.Column.Index].ReadOnly == DefaultableBoolean.True)
                        {
                            this.indicecolonna = -1;
                            return false;
                        }
                        else
                        {
                            // Stores the column for the select, deselect and invert handlers.
                            this.indicecolonna = ch.Column.Index;
                            return true;
                        }
                    }
                }
                else
                {
                    this.indicecolonna = -1;
                    return false;
                }
            }
            catch
            {
                this.indicecolonna = -1;
                return false;
            }
        }
        //End isColumnCheckHeaderClick

        /// <summary>
        ///   Controlla se l'utente ha cliccato nella parte di intestazione della colonna di una tabella
        /// </summary>
        private bool isColumnHeaderClick(System.Object sender)
        {
            // Same hit test without the check box conditions. It leaves indicecolonna unchanged.
            if (((Infragistics.Win.UltraWinGrid.UltraGrid)sender).DisplayLayout.UIElement.LastElementEntered.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) is
                 Infragistics.Win.UltraWinGrid.ColumnHeader)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        //End isColumnHeaderClick

        /// <summary>
        ///   Gestisce i cambiamenti di tipo messaggio nella richiesta della lista a comando lato IntelliBox
        /// </summary>
        /// <param name="sender">sender:system.object</param>
        /// <param name="e">e:system.eventargs</param>
        private void cmbTipiMessaggio_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Each handled category sets which toolbar buttons are visible, stores itself in
                // _pagina and refreshes the grid. Values 34, 42, 43 and 45 change nothing, and a
                // value that fails to convert is caught without effect.
                switch (Convert.ToInt32(cmbTipiMessaggio.Value))
                {
                    case 30:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = true;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = false;
                            // _pagina must be set before StructToForm, which branches on it.
                            _pagina = 30;
                            this.StructToForm();
                            break;
                        }
                    case 31:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 31;
                            this.StructToForm();
                            break;
                        }
                    case 32:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 32;
                            this.StructToForm();
                            break;
                        }
                    case 33:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 33;
                            this.StructToForm();
                            break;
                        }
                    case 35:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = true;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = false;
                            _pagina = 35;
                            this.StructToForm();
                            break;
                        }
                    case 36:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 36;
                            this.StructToForm();
                            break;
                        }
                    case 37:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 37;
                            this.StructToForm();
                            break;
                        }
                    case 38:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 38;
                            this.StructToForm();
                            break;
                        }
                    case 39:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 39;
                            this.StructToForm();
                            break;
                        }
                    case 40:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 40;
                            this.StructToForm();
                            break;
                        }
                    case 41:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 41;
                            this.StructToForm();
                            break;
                        }
                    case 44:
                        {
                            this.toolStripButton4.Visible = true;
                            this.toolStripButton5.Visible = true;
                            this.toolStripButton6.Visible = false;
                            this.toolStripButton7.Visible = true;
                            this.toolStripButton10.Visible = true;
                            _pagina = 44;
                            this.StructToForm();
                            break;
                        }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        ///   Determina la categoria dei messaggi selezionanti al fine di trovare la finestra nella living map dove inserire il dettaglio dei dati.
        /// </summary>
        /// <returns>un valore di tipo Byte</returns>
        private byte getCategoriaMsg()
        {
            byte getCategoriaMsg = 0;
            // Turns the category number into the index passed to the message sheet. Some numbers
            // share an index: 34 and 35 both give 4, and 41, 42 and 43 all give 10. A value with
            // no case gives 0.
            switch (Convert.ToByte(cmbTipiMessaggio.Value))
            {
                case 30:
                    getCategoriaMsg = 0;
                    break;
                case 31:
                    getCategoriaMsg = 1;
                    break;
                case 32:
                    getCategoriaMsg = 2;
                    break;
                case 33:
                    getCategoriaMsg = 3;
                    break;
                case 34:
                    getCategoriaMsg = 4;
                    break;
                case 35:
                    getCategoriaMsg = 4;
                    break;
                case 36:
                    getCategoriaMsg = 5;
                    break;
                case 37:
                    getCategoriaMsg = 6;
                    break;
                case 38:
                    getCategoriaMsg = 7;
                    break;
                case 39:
                    getCategoriaMsg = 8;
                    break;
                case 40:
                    getCategoriaMsg = 9;
                    break;
                case 41:
                    getCategoriaMsg = 10;
                    break;
                case 42:
                    getCategoriaMsg = 10;
                    break;
                case 43:
                    getCategoriaMsg = 10;
                    break;
                case 44:
                    getCategoriaMsg = 11;
                    break;
                case 45:
                    getCategoriaMsg = 11;
                    break;
            }
            return getCategoriaMsg;
        }

        /// <summary>
        ///   Gestisce il doubleclick di una riga per entrare nella scheda descrittiva
        /// </summary>
        /// <param name="sender">sender:system.object</param>
        /// <param name="e">e:infragistics.win.ultrawingrid.doubleclickroweventargs</param>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index != -1)
            {
                try
                {
                    int Categoria;
                    Categoria = this.getCategoriaMsg();
                    int OrdinaleMsg, N;
                    // Uses the same start offset as StructToForm, so the position computed below
                    // matches the row.
                    OrdinaleMsg = general.DeterminaOrdinaleMsg(Convert.ToByte(cmbTipiMessaggio.Value));
                    int NElemento = Convert.ToInt32(e.Row.Cells["_Numero1"].Value);
                    // N is the position inside the category. Example: start 200 and shown number
                    // 203 give N = 2.
                    N = Convert.ToInt32(NElemento - OrdinaleMsg - 1);
                    // The detail text has the form category-position-number, for example "4-2-203"
                    // for category 35.
                    string dettagli = Categoria.ToString() + "-" + N.ToString() + "-" + NElemento.ToString();
                    // The active row index is passed along so the constructor can select the same
                    // row again on return from the sheet.
                    _myMainForm.VaiAScheda("MESSAGGIO", dettagli, "", "", "", dgMessaggi.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
        }

        /// <param name="sender">sender:system.object</param>
        /// <param name="e">e:infragistics.win.ultrawingrid.clickcelleventargs</param>
        private void dgMessaggi_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // A click on the detail icon opens the same sheet as a double click, with the detail
            // text built the same way.
            if (e.Cell.Column.Key == "_DETTAGLIO")
            {
                try
                {
                    int Categoria;
                    Categoria = this.getCategoriaMsg();
                    int OrdinaleMsg, N;
                    OrdinaleMsg = general.DeterminaOrdinaleMsg(Convert.ToByte(cmbTipiMessaggio.Value));
                    int NElemento = Convert.ToInt32(e.Cell.Row.Cells["_Numero1"].Value);
                    N = Convert.ToInt32(NElemento - OrdinaleMsg - 1);
                    string dettagli = Categoria.ToString() + "-" + N.ToString() + "-" + NElemento.ToString();
                    _myMainForm.VaiAScheda("MESSAGGIO", dettagli, "", "", "", dgMessaggi.ActiveRow.Index.ToString());
                }
                catch
                {
                }
            }
            else if (e.Cell.Column.Key == "_Anteprima")
            {
                var Pers = new Personal.personalSettings();
                // Only messages that have an icon, meaning a non-zero encoding, are played.
                if (e.Cell.Value.ToString() != "")
                {
                    // Column 10 is the preview column, so this repeats the key test by position.
                    if (e.Cell.Column.Index == 10)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                        try
                        {
                            // Plays the message by its 0-based index from the shared buffer and
                            // ignores any exception from the native call.
                            play_message(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, Convert.ToInt32(e.Cell.Row.Cells[3].Value.ToString()) - 1, _datiglob.path_msg);
                        }
                        catch (Exception ex)
                        {
                        }

                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Procedura di arresto dell'operazione di lettura di tutti i messaggi da centrale.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void btnStopRead_Click(object sender, System.EventArgs e)
        {
            // Only sets the flag. The read loop sees it at the start of the next message, once
            // DoEvents has let this click run.
            this.bStop = true;
        }

        /// <summary>
        /// Procedura di lettura di tutti i messaggi da scheda.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void btnLeggi_Click(object sender, System.EventArgs e)
        {
            // Reads every message from the board into the shared buffer, one index at a time.
            // BuffBck restores the buffer if a read fails, while a user stop keeps the messages
            // read so far.
            string Contatore = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 103);
            byte[] BuffBck = new byte[general.SIZE_DATA_FLASH];
            // BuffBck is taken before the connection opens, so it holds the buffer exactly as the
            // user last had it.
            _ram.MessaggiVocali.buffmsg.CopyTo(BuffBck, 0);
            // The flag is shared with the format operation, so it is cleared here before the loop
            // tests it.
            bStop = false;
            btnStopRead.Visible = true;
            // Builds the connection object used for the whole read.
            Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The toolbar stays disabled until the read ends on any path.
            this.AbilitaDisabilitaOperazioni(1);
            // The presence of the voice board is checked before the firmware revision.
            if (!v1Comm.VerificaPresenzaVox())
            {
                v1Comm.ChiudiConnessione();
                btnStopRead.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.AbilitaDisabilitaOperazioni(0);
                return;
            }
            // The firmware is read only after the voice board has been found.
            if (!v1Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                v1Comm.ChiudiConnessione();
                btnStopRead.Visible = false;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.AbilitaDisabilitaOperazioni(0);
                return;
            }
            else
            {
                pbLettura.Visible = true;
                pbLettura.Minimum = 0;
                // One step for each message slot.
                pbLettura.Maximum = general.MAX_NUM_MESSAGGI;
                pbLettura.Value = 0;
                lblContaLettura.Text = "";
                lblContaLettura.Visible = true;
                // The three board buttons are disabled so a second operation cannot start during
                // the DoEvents calls in the loop.
                btnLeggi.Enabled = false;
                btnScrivi.Enabled = false;
                btnFormatta.Enabled = false;
                for (short i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // A stop keeps the messages read before it and skips the rest.
                    if (bStop)
                    {
                        break;
                    }
                    // The main form's bar shows progress inside one message, and pbLettura counts
                    // the messages.
                    if (!v1Comm.LeggiMessaggi(ref _ram, i, ref _myMainForm.toolStripProgressBar1))
                    {
                        // A failed read puts back the whole buffer saved in BuffBck.
                        BuffBck.CopyTo(_ram.MessaggiVocali.buffmsg, 0);
                        lblContaLettura.Visible = false;
                        pbLettura.Visible = false;
                        this.AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;
                    }

                    pbLettura.Value += 1;
                    pbLettura.Refresh();
                    // Example: after index 9 the label shows the counter text followed by "10".
                    lblContaLettura.Text = Contatore + " " + (i + 1).ToString();
                    lblContaLettura.Refresh();

                    System.Windows.Forms.Application.DoEvents();
                }


                // The encoding type of all messages is rebuilt from the directory, even after an
                // early stop.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    try
                    {
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10) + 8] + _ram.MessaggiVocali.buffmsg[(i * 10) + 9] * 256);
                    }
                    catch
                    {
                        _ram.MessaggiVocali.messaggi[i].TipoCodifica = 0;
                    }
                }

                // Restores the controls after a completed, stopped or failed read.
                btnStopRead.Visible = false;
                lblContaLettura.Visible = false;
                pbLettura.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // This close and re-enable run on every path that gets past the two checks above.
            v1Comm.ChiudiConnessione();
            this.AbilitaDisabilitaOperazioni(0);
        }

        /// <summary>
        /// Procedura di scrittura di tutti i messaggi su scheda.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void btnScrivi_Click(object sender, System.EventArgs e)
        {
            // Writes message indexes 0 to 484 of the shared buffer to the board in programming
            // mode. It has no stop button and keeps no backup.
            string Contatore = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 107);

            Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.AbilitaDisabilitaOperazioni(1);
            // The voice board check comes first, as in btnLeggi_Click.
            if (!v1Comm.VerificaPresenzaVox())
            {
                v1Comm.ChiudiConnessione();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.AbilitaDisabilitaOperazioni(0);
                return;
            }
            if (!v1Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                v1Comm.ChiudiConnessione();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                this.AbilitaDisabilitaOperazioni(0);
                return;
            }
            else
            {
                pbScrittura.Visible = true;
                pbScrittura.Minimum = 0;
                // The count is fixed at 485 and does not depend on MAX_NUM_MESSAGGI.
                pbScrittura.Maximum = 485;
                pbScrittura.Value = 0;
                lblContaScrittura.Text = "";
                lblContaScrittura.Visible = true;
                btnLeggi.Enabled = false;
                btnScrivi.Enabled = false;
                btnFormatta.Enabled = false;

                // Programming mode stays on for the whole loop and is turned off after it, even
                // after a failed write.
                v1Comm.Programmazione_ON_OFF("ON");

                // Each index is sent by ScriviMessaggi, and the main form's bar tracks progress
                // inside one message.
                for (short i = 0; i < 485; i++)
                {
                    // A failed write ends the loop early. The controls are then reset and the
                    // connection closed below.
                    if (!v1Comm.ScriviMessaggi(ref _ram, i, ref _myMainForm.toolStripProgressBar1))
                    {
                        lblContaScrittura.Visible = false;
                        pbScrittura.Visible = false;
                        this.AbilitaDisabilitaOperazioni(0);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;
                    }

                    pbScrittura.Value += 1;
                    pbScrittura.Refresh();
                    lblContaScrittura.Text = Contatore + " " + (i + 1).ToString();
                    lblContaScrittura.Refresh();

                    System.Windows.Forms.Application.DoEvents();
                }
                lblContaScrittura.Visible = false;
                pbScrittura.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

            // Runs after a completed or a failed loop, but not on the early returns, which happen
            // before programming mode is turned on.
            v1Comm.Programmazione_ON_OFF("OFF");
            v1Comm.ChiudiConnessione();
            this.AbilitaDisabilitaOperazioni(0);
        }

        /// <summary>
        /// Routine per il caricamento dei messaggi di default.
        /// </summary>
        /// <param name="BuffMsgDST">Buffer di destinazione utilizzato per il caricamento dei messaggi.</param>
        /// <param name="FW">Firmware target.</param>
        /// <returns>Valore Booleano.</returns>
        private bool CaricaMessaggiDefault(ref byte[] BuffMsgDST, byte FW)
        {
            // Chooses the default message file for the current language, and chooses one only when
            // FW is 5. The result is true whenever no exception occurs, whether or not a file was
            // read.
            string mypath = "";
            try
            {
                // The language name is compared in upper case. Unknown languages use the English
                // file.
                switch (_datiglob.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        if(FW == 5)
                        {
                            mypath = @"\messaggiIT.dat";
                        }
                        break;
                    case "ENGLISH":
                        if (FW == 5)
                        {
                            mypath = @"\messaggiEN.dat";
                        }
                        break;
                    case "ESPANOL":
                        if (FW == 5)
                        {
                            mypath = @"\messaggiES.dat";
                        }
                        break;
                    case "PORTUGUES":
                        if (FW == 5)
                        {
                            mypath = @"\messaggiPO.dat";
                        }
                        break;
                    case "DEUTSCH":
                        if (FW == 5)
                        {
                            mypath = @"\messaggiTE.dat";
                        }
                        break;
                    case "FRANCAIS":
                        if (FW == 5)
                        {
                            mypath = @"\messaggiFR.dat";
                        }
                        break;
                    default:
                        if (FW == 5)
                        {
                            mypath = @"\messaggiEN.dat";
                        }
                        break;
                }

                // With no file chosen or the file missing, BuffMsgDST keeps its contents.
                if (System.IO.File.Exists(_datiglob.path_msg + mypath) == true)
                {
                    System.IO.FileStream fsSource = new System.IO.FileStream(_datiglob.path_msg + mypath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    if (fsSource != null)
                    {
                        // Fills BuffMsgDST up to its own length. In FormattaSchedaVocale that is
                        // eight flash images plus 16 bytes, so a shorter file leaves the rest of
                        // the buffer as it was.
                        for (int i = 0; i < BuffMsgDST.Length; i++)
                        {
                            try
                            {
                                // Past the end of the file, ReadByte gives -1. The conversion
                                // throws and the byte is left as it was.
                                BuffMsgDST[i] = Convert.ToByte(fsSource.ReadByte());
                            }
                            catch
                            {
                            }
                        }
                        fsSource.Close();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Routine per il caricamento dei messaggi dalla scheda.
        /// </summary>
        /// <param name="BuffMsgSRC">Buffer di destinazione utilizzato per il caricamento dei messaggi.</param>
        /// <param name="myComm">Oggetto Comm.</param>
        /// <param name="FW_S">Firmware sorgente.</param>
        /// <returns>Valore Booleano.</returns>
        private bool CaricaMessaggiVocaliDaScheda(ref byte[] BuffMsgSRC, Comm myComm, byte FW_S)
        {
            int i = 0;
            int Max = 0;
            try
            {
                // Board format 1 holds 400 messages and formats 2 to 5 hold 485. Any other value
                // gives 0 and reads nothing.
                switch (FW_S)
                {
                    case 1:
                        Max = 400;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        Max = 485;
                        break;
                }

                this.progressBar2.Visible = true;
                this.progressBar2.Minimum = 0;
                // The bar starts at 1 with a maximum of Max + 1, so it is full after Max steps.
                this.progressBar2.Maximum = Max + 1;
                this.progressBar2.Value = 1;
                this.progressBar2.Refresh();

                // The bar starts at 1, so after Max messages it reaches its maximum of Max + 1.
                for (i = 0; i < Max; i++)
                {
                    #region Operzione annullata

                    // The stop flag is tested before each message. A stop counts as failure, so
                    // FormattaSchedaVocale aborts without writing.
                    if (this.bStop)
                    {
                        return false;
                    }
                    #endregion Operzione annullata
                    // LeggiMessaggiBassoLivello fills message i of BuffMsgSRC through the ref
                    // parameter. False ends the phase as a failure.
                    if (!myComm.LeggiMessaggiBassoLivello(ref BuffMsgSRC, i))
                    {
                        return false;
                    }
                    this.progressBar2.Value += 1;
                    this.progressBar2.Refresh();
                    lblFormatSottoOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 103) + " " + (i + 1).ToString();
                    lblFormatSottoOperazione.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Routine per la ricerca del percorso dei messaggi di default.
        /// </summary>
        /// <param name="mypath">Percorso di destinazione.</param>
        /// <param name="VersionLang">Linguaggio del messaggio.</param>
        /// <param name="FW">Firmware sorgente.</param>
        private void TrovaPathMSGDefault(ref string mypath, ref string VersionLang, byte FW)
        {
            // Only format 1 sets a path and a language code. For any other format both keep what
            // the caller passed, and the code later becomes part of the version text written to
            // the board.
            if (FW == 1)
            {
                switch (_datiglob.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        mypath = _datiglob.path_msg + "messaggiIT.dat";
                        VersionLang = "IT";
                        break;
                    case "ENGLISH":
                        mypath = _datiglob.path_msg + "messaggiEN.dat";
                        VersionLang = "EN";
                        break;
                    case "ESPANOL":
                        mypath = _datiglob.path_msg + "messaggiES.dat";
                        VersionLang = "ES";
                        break;
                    case "PORTUGUES":
                        mypath = _datiglob.path_msg + "messaggiPO.dat";
                        VersionLang = "PO";
                        break;
                    case "DEUTSCH":
                        mypath = _datiglob.path_msg + "messaggiTE.dat";
                        VersionLang = "PO";
                        break;
                    case "FRANCAIS":
                        mypath = _datiglob.path_msg + "messaggiFR.dat";
                        VersionLang = "PO";
                        break;
                    default:
                        mypath = _datiglob.path_msg + "messaggiEN.dat";
                        VersionLang = "EN";
                        break;
                }
            }
        }

        /// <summary>
        /// Routine per la scrittura dei messaggi vocali su scheda.
        /// </summary>
        /// <param name="BuffMsgDST">Buffer della scheda vocale.</param>
        /// <param name="myComm">Oggetto di comunicazione.</param>
        /// <param name="FW_D">Firmware scheda target.</param>
        /// <returns>Valore booleano.</returns>
        private bool ScriviMessaggiVocaliSuScheda(byte[] BuffMsgDST, Comm myComm, byte FW_D)
        {
            int j = 0;
            int Max = 0;
            try
            {
                // As in the read, format 1 means 400 messages and formats 2 to 6 mean 485. Any
                // other value writes nothing and returns true.
                switch (FW_D)
                {
                    case 1:
                        Max = 400;
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        Max = 485;
                        break;
                }
                this.progressBar2.Visible = true;
                this.progressBar2.Minimum = 0;
                this.progressBar2.Maximum = Max + 1;
                this.progressBar2.Value = 1;
                this.progressBar2.Refresh();
                // No stop check is made here. Once writing starts, it runs to the end or to the
                // first failure.
                for (j = 0; j < Max; j++)
                {
                    // Each message of BuffMsgDST is sent by index through the ref parameter.
                    if (!myComm.ScriviMessaggiBassoLivello(ref BuffMsgDST, j))
                    {
                        return false;
                    }
                    this.progressBar2.Value += 1;
                    this.progressBar2.Refresh();
                    lblFormatSottoOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 107) + " " + (j + 1).ToString();
                    lblFormatSottoOperazione.Refresh();
                    System.Windows.Forms.Application.DoEvents();
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Routine per il trasferimento dei messaggi tra due versioni di scheda.
        /// </summary>
        /// <param name="Inizio">Versione di partenza.</param>
        /// <param name="Fine">Versione di arrivo.</param>
        /// <param name="BuffMsgSRC">Buffer di partenza.</param>
        /// <param name="BuffMsgDST">Buffer di arrivo.</param>
        /// <param name="MyPathBytes">Path del file.</param>
        /// <returns>Valore byte di ritorno.</returns>
        private byte TransferMessage(byte Inizio, byte Fine, byte[] BuffMsgSRC, ref byte[] BuffMsgDST, byte[] MyPathBytes)
        {
            // The two formats form a key such as "2-5". The key selects a direct copy, a single
            // converter, a chain of converters, or, for a move to an older format, a reload of the
            // default messages. The result is 0 on success and nonzero on failure, and an
            // exception gives 1.
            string Esegui = Inizio.ToString() + "-" + Fine.ToString();
            // The scratch image passed between chained converters. Its size is fixed and does not
            // follow the size of the buffers.
            byte[] Temp1 = new byte[4325376];
            // Temp is the value returned. It starts at 0, so a key with no case, such as "0-0",
            // reads as success.
            byte Temp = 0;
            byte Temp2 = 0;
            byte Temp3 = 0;

            try
            {
                switch (Esegui)
                {
                    #region Aggiorna2

                    // Same-format keys copy the source into the destination byte by byte. The
                    // destination must be at least as long as the source.
                    case "1-1":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        Temp = 0;
                        break;
                    case "1-2":
                        // A single converter's own code is returned unchanged.
                        Temp = transfer_message_fm_1_to_2(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "1-3":
                        byte t21 = transfer_message_fm_1_to_2(BuffMsgSRC, Temp1, MyPathBytes);
                        Temp2 = transfer_message_fm_2_to_3(Temp1, BuffMsgDST, MyPathBytes);
                        // Both step results are already computed, and any nonzero result turns the
                        // outcome into 1.
                        if ((t21 == 0 & Temp2 == 0))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "1-4":
                        // From the second step on, the converter reads and writes the same scratch
                        // buffer in place.
                        byte t12 = transfer_message_fm_1_to_2(BuffMsgSRC, Temp1, MyPathBytes);
                        Temp2 = transfer_message_fm_2_to_3(Temp1, Temp1, MyPathBytes);
                        Temp3 = transfer_message_fm_3_to_4(Temp1, BuffMsgDST, MyPathBytes);
                        if ((t12 == 0 & Temp2 == 0 & Temp3 == 0))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "1-5":
                        byte t13 = transfer_message_fm_1_to_2(BuffMsgSRC, Temp1, MyPathBytes);
                        Temp2 = transfer_message_fm_2_to_3(Temp1, Temp1, MyPathBytes);
                        Temp3 = transfer_message_fm_3_to_4(Temp1, Temp1, MyPathBytes);
                        // Temp3 is overwritten, so only the last converter's result joins the
                        // success check.
                        Temp3 = transfer_message_fm_4_to_5(Temp1, BuffMsgDST, MyPathBytes);
                        if ((t13 == 0 & Temp2 == 0 & Temp3 == 0))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    #endregion Aggiorna2
                    #region Aggiorna3

                    case "2-1":
                        // Going from format 2 down to 1 does not convert. The destination is
                        // filled by CaricaMessaggiDefault for format 1 instead.
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 1))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "2-2":
                        // Copy case for format 2, the same loop as "1-1".
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        Temp = 0;
                        break;
                    case "2-3":
                        Temp = transfer_message_fm_2_to_3(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "2-4":
                        byte t23 = transfer_message_fm_2_to_3(BuffMsgSRC, Temp1, MyPathBytes);
                        Temp2 = transfer_message_fm_3_to_4(Temp1, BuffMsgDST, MyPathBytes);
                        if ((t23 == 0 & Temp2 == 0))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "2-5":
                        byte t24 = transfer_message_fm_2_to_3(BuffMsgSRC, Temp1, MyPathBytes);
                        Temp2 = transfer_message_fm_3_to_4(Temp1, Temp1, MyPathBytes);
                        Temp2 = transfer_message_fm_4_to_5(Temp1, BuffMsgDST, MyPathBytes);
                        if ((t24 == 0 & Temp2 == 0))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    #endregion Aggiorna3
                    #region Aggiorna4

                    case "3-1":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 1))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "3-2":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 2))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "3-3":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        Temp = 0;
                        break;
                    case "3-4":
                        // One converter for a single step, as in "2-3" and "4-5".
                        Temp = transfer_message_fm_3_to_4(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "3-5":
                        Temp = transfer_message_fm_3_to_4(BuffMsgSRC, Temp1, MyPathBytes);
                        // Only the second converter's result is returned.
                        Temp = transfer_message_fm_4_to_5(Temp1, BuffMsgDST, MyPathBytes);
                        break;
                    #endregion Aggiorna4
                    #region Aggiorna5

                    case "4-1":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 1))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }
                        break;
                    case "4-2":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 2))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }
                        break;
                    case "4-3":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 3))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "4-4":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        Temp = 0;
                        break;
                    case "4-5":
                        Temp = transfer_message_fm_4_to_5(BuffMsgSRC, BuffMsgDST, MyPathBytes);
                        break;
                    case "5-1":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 1))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }

                        break;
                    case "5-2":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 2))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }
                        break;
                    case "5-3":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 3))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }
                        break;
                    case "5-4":
                        if (this.CaricaMessaggiDefault(ref BuffMsgDST, 4))
                        {
                            Temp = 0;
                        }
                        else
                        {
                            Temp = 1;
                        }
                        break;
                    case "5-5":
                        for (int i = 0; i < BuffMsgSRC.Length; i++)
                        {
                            BuffMsgDST[i] = BuffMsgSRC[i];
                        }
                        Temp = 0;
                        break;
                    #endregion Aggiorna5
                }

                // A converter's nonzero code is returned as it is, so callers must treat any
                // nonzero value as failure.
                return Temp;
            }
            catch
            {
                // Any exception, such as a destination shorter than the source in a copy case,
                // ends as 1.
                return 1;
            }
        }

        /// <summary>
        /// Procedura di formattazione della scheda alla versione indicata.
        /// </summary>
        /// <param name="Inizio">Firmware di partenza della scheda.</param>
        /// <param name="Fine">Firmware di arrivo della scheda.</param>
        private void FormattaSchedaVocale(byte Inizio, byte Fine)
        {
            // Runs five phases on progressBar1: load a source image from the default file or the
            // board, convert it to the target format, write it in programming mode, write the
            // version text, then copy the image into RAM and rebuild the encoding types. Every
            // failure path restores the buttons and cursor and closes the connection.
            System.Text.ASCIIEncoding encoding;
            // Each buffer holds eight flash images plus 16 spare bytes.
            byte[] BuffMsgSRC = new byte[general.SIZE_DATA_FLASH * 8 + 16];
            // A read of the board goes into BuffMsgDST and is converted into BuffMsgSRC, and
            // BuffMsgSRC is always the image written.
            byte[] BuffMsgDST = new byte[general.SIZE_DATA_FLASH * 8 + 16];
            string MyPath = "";
            string CurrVersionLang = "";
            string NuovaVersione = "";
            bool Result;
            // The flag is cleared so a stop from an earlier operation does not cancel this one.
            bStop = false;
            btnStopFormat.Visible = true;
            // The board buttons and the toolbar are locked because the phases call DoEvents while
            // they run.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            btnLeggi.Enabled = false;
            btnScrivi.Enabled = false;
            btnFormatta.Enabled = false;
            lblFormatOperazione.Text = "";
            lblFormatSottoOperazione.Text = "";
            lblFormatOperazione.Visible = true;
            lblFormatSottoOperazione.Visible = true;
            this.AbilitaDisabilitaOperazioni(1);
            // One connection serves the read, the write and the version update, and every exit
            // path closes it.
            Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));

            try
            {
                progressBar1.Visible = true;
                progressBar1.Minimum = 0;
                // Five steps, one for each phase.
                progressBar1.Maximum = 5;
                progressBar1.Value = 1;
                progressBar1.Refresh();
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 104);
                lblFormatOperazione.Refresh();
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 107);
                lblFormatOperazione.Refresh();
                // With defaults, the image for the target format is loaded straight into
                // BuffMsgSRC. Otherwise the board is read in the source format into BuffMsgDST.
                if (rbDefault.Checked)
                {
                    Result = this.CaricaMessaggiDefault(ref BuffMsgSRC, Fine);
                }
                else
                {
                    Result = this.CaricaMessaggiVocaliDaScheda(ref BuffMsgDST, v1Comm, Inizio);
                }
                // The stop button is hidden once the read phase ends. The later phases cannot be
                // cancelled.
                btnStopFormat.Visible = false;
                // A failed or stopped load ends here, before anything is written to the board.
                if (Result == false)
                {
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    lblFormatOperazione.Visible = false;
                    lblFormatSottoOperazione.Visible = false;
                    btnLeggi.Enabled = true;
                    btnScrivi.Enabled = true;
                    btnFormatta.Enabled = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    v1Comm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    return;
                }

                progressBar1.Value += 1;
                progressBar1.Refresh();

                // The default image is written without conversion, and only a board read goes
                // through TransferMessage.
                if (!rbDefault.Checked)
                {
                    lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 117);
                    lblFormatOperazione.Refresh();
                    // MyPath and CurrVersionLang stay empty unless TrovaPathMSGDefault sets them.
                    this.TrovaPathMSGDefault(ref MyPath, ref CurrVersionLang, Fine);
                    encoding = new System.Text.ASCIIEncoding();
                    // The native side gets the path as a fixed 250-byte ASCII block padded with
                    // NULs. Doubled backslashes are collapsed first.
                    MyPath = MyPath.PadRight(250, '\0').Replace("\\\\", "\\");
                    // The board image in BuffMsgDST is converted into BuffMsgSRC. Any nonzero
                    // result aborts before programming mode is turned on.
                    if (this.TransferMessage(Inizio, Fine, BuffMsgDST, ref BuffMsgSRC, encoding.GetBytes(MyPath)) != 0)
                    {
                        progressBar1.Visible = false;
                        progressBar2.Visible = false;
                        lblFormatOperazione.Visible = false;
                        lblFormatSottoOperazione.Visible = false;
                        btnLeggi.Enabled = true;
                        btnScrivi.Enabled = true;
                        btnFormatta.Enabled = true;
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        v1Comm.ChiudiConnessione();
                        this.AbilitaDisabilitaOperazioni(0);
                        return;
                    }
                }

                // Phase three writes the prepared image.
                progressBar1.Value += 1;
                progressBar1.Refresh();
                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(30166, _datiglob.StringheGlobali, 105);
                lblFormatOperazione.Refresh();
                // Programming mode is turned on right before the write.
                v1Comm.Programmazione_ON_OFF("ON");
                // The number of messages written follows the target format Fine.
                Result = this.ScriviMessaggiVocaliSuScheda(BuffMsgSRC, v1Comm, Fine);
                if (Result == false)
                {
                    progressBar1.Visible = false;
                    progressBar2.Visible = false;
                    lblFormatOperazione.Visible = false;
                    lblFormatSottoOperazione.Visible = false;
                    btnLeggi.Enabled = true;
                    btnScrivi.Enabled = true;
                    btnFormatta.Enabled = true;
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    v1Comm.ChiudiConnessione();
                    this.AbilitaDisabilitaOperazioni(0);
                    return;
                }

                progressBar1.Value += 1;
                progressBar1.Refresh();
                // The version text is the format number with two decimals. Example: 5 gives
                // "5.00", and with CurrVersionLang "EN" the board receives "5.00EN". A format with
                // no case leaves the text empty.
                switch (Fine)
                {
                    case 1:
                        NuovaVersione = "1.00";
                        break;
                    case 2:
                        NuovaVersione = "2.00";
                        break;
                    case 3:
                        NuovaVersione = "3.00";
                        break;
                    case 4:
                        NuovaVersione = "4.00";
                        break;
                    case 5:
                        NuovaVersione = "5.00";
                        break;
                }

                lblFormatOperazione.Text = myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 119);
                lblFormatOperazione.Refresh();
                // The version text is written while programming mode is still on, and programming
                // mode is turned off right after.
                v1Comm.ScriviVersioneSmartLogos(NuovaVersione + CurrVersionLang);
                v1Comm.Programmazione_ON_OFF("OFF");
                // The format buffer is larger than the message buffer. Writes past the end throw
                // and are skipped, so only the leading part is kept.
                for (int i = 0; i < BuffMsgSRC.Length; i++)
                {
                    try
                    {
                        // Copies the written image into the shared buffer so the grid and later
                        // transfers see the board's new contents.
                        _ram.MessaggiVocali.buffmsg[i] = BuffMsgSRC[i];
                    }
                    catch
                    {
                    }
                }

                // This loop has no catch of its own. An entry whose type is above 255 throws into
                // the outer catch.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    // Rebuilds every encoding type from bytes 8 and 9 of each directory entry, low
                    // byte first.
                    _ram.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(_ram.MessaggiVocali.buffmsg[(i * 10) + 8] + _ram.MessaggiVocali.buffmsg[(i * 10) + 9] * 256);
                }
                progressBar1.Value += 1;
                progressBar1.Refresh();
                #region Parte finale dell'operazione

                progressBar1.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                v1Comm.ChiudiConnessione();
                this.AbilitaDisabilitaOperazioni(0);

                #endregion Parte finale dell'operazione
            }
            catch
            {
                #region Parte finale dell'operazione

                // Also hides the stop button, because an exception can happen before the line that
                // normally hides it.
                btnStopFormat.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
                v1Comm.ChiudiConnessione();
                this.AbilitaDisabilitaOperazioni(0);

                #endregion Parte finale dell'operazione
            }
        }

        /// <summary>
        /// Procedura di avanzamento operazione.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void btnFormatta_Click(object sender, System.EventArgs e)
        {
            Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
            byte Inizio = 0;
            byte Fine = 0;
            string VersioneSmartLogos = "";
            // The voice board is checked first. The connection used for the version query is
            // closed before FormattaSchedaVocale opens its own.
            if (v1Comm.VerificaPresenzaVox())
            {
                // The board version text decides the source format.
                VersioneSmartLogos = v1Comm.LeggiVersioneSchedaLogos();
                v1Comm.ChiudiConnessione();
                // Substring throws if the board returns an empty version string.
                switch (VersioneSmartLogos.Substring(0, 1))
                {
                    // Only a version starting with "5" sets the source format, and anything else
                    // leaves it at 0.
                    case "5":
                        Inizio = 5;
                        break;
                }
                // The target format comes from the panel firmware: "5.0" gives 5 and anything else
                // gives 0. Substring(0, 3) needs a firmware string of at least three characters.
                string CentraleFirmware = _Cliente.Firmware.Substring(0, 3);
                switch (CentraleFirmware)
                {
                    case "5.0":
                        Fine = 5;
                        break;
                }
                // The format runs with the two values derived above.
                this.FormattaSchedaVocale(Inizio, Fine);
            }
            else
            {
                // Without a board only the controls are reset. The toolbar was not disabled on
                // this path.
                v1Comm.ChiudiConnessione();
                btnStopFormat.Visible = false;
                progressBar1.Visible = false;
                progressBar2.Visible = false;
                lblFormatOperazione.Visible = false;
                lblFormatSottoOperazione.Visible = false;
                btnLeggi.Enabled = true;
                btnScrivi.Enabled = true;
                btnFormatta.Enabled = true;
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Procedura di stop.
        /// </summary>
        /// <param name="sender"> param sender</param>
        /// <param name="e"> param e</param>
        private void btnStopFormat_Click(object sender, System.EventArgs e)
        {
            // Only the board read phase inside FormattaSchedaVocale tests this flag.
            this.bStop = true;
        }
        #endregion Routine Varie

        /// <summary>
        /// Opens the dialog for recording messages on the board, only when the firmware reads
        /// correctly and the voice license check passes. The connection is closed only on the
        /// firmware failure path.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The connection is used only for the firmware and license checks that come before the
            // dialog opens.
            Comm v1Comm = new Comm(_ram, _datiglob, ref _Cliente, 1, true, myLib.general.TrovaFrmMain(_myMainForm));
            if (v1Comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                // The recording dialog opens only when the license check passes. Otherwise the
                // user sees a message.
                if (v1Comm.VerificaLicenzaVocePrimeX())
                {
                    // The dialog gets the shared RAM by ref, so it can change the same _ram this
                    // form shows. The language argument is always "EN".
                    Centrale6.frmScriviMessaggi messaggi = new Centrale6.frmScriviMessaggi(ref _ram, this._datiglob, this._Cliente, _myMainForm, 1, "EN");
                    messaggi.ShowDialog();
                }
                else
                {
                    // The message text comes from the same string key as this button's tooltip,
                    // with a different third argument.
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(30180, _datiglob.StringheGlobali, 100));
                }
            }
            else
            {
                // On a failed firmware read only this branch closes the connection.
                v1Comm.ChiudiConnessione();
            }
            v1Comm = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-built layout: the toolbar, a message tab with the category selector and grid,
        /// and a board tab with the read, write and format groups. The handlers for the toolbar,
        /// grid clicks, combo changes, board buttons and form closing are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Messaggi));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.dsMessaggi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgMessaggi = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTipiMessaggio = new System.Windows.Forms.Label();
            this.cmbTipiMessaggio = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pbPaste = new System.Windows.Forms.PictureBox();
            this.pbCopy = new System.Windows.Forms.PictureBox();
            this.pc_check = new System.Windows.Forms.PictureBox();
            this.pb_uncheck = new System.Windows.Forms.PictureBox();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuselezione = new System.Windows.Forms.ContextMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.tcRiepGenerico = new System.Windows.Forms.TabControl();
            this.tpRiepilogo = new System.Windows.Forms.TabPage();
            this.tpSchedaVocale = new System.Windows.Forms.TabPage();
            this.GroupScrittura = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblContaScrittura = new System.Windows.Forms.Label();
            this.pbScrittura = new System.Windows.Forms.ProgressBar();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.lblInfoScrittura = new System.Windows.Forms.Label();
            this.GroupLettura = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnStopRead = new System.Windows.Forms.Button();
            this.lblContaLettura = new System.Windows.Forms.Label();
            this.pbLettura = new System.Windows.Forms.ProgressBar();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.lblInfoLettura = new System.Windows.Forms.Label();
            this.GroupFormattazione = new System.Windows.Forms.GroupBox();
            this.btnFormatta = new System.Windows.Forms.Button();
            this.lblFormatSottoOperazione = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.lblFormatOperazione = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.rbDefault = new System.Windows.Forms.RadioButton();
            this.rbPreserva = new System.Windows.Forms.RadioButton();
            this.btnStopFormat = new System.Windows.Forms.Button();
            this.lblInfoFormattazione = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsMessaggi)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMessaggi)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipiMessaggio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.menuselezione.SuspendLayout();
            this.tcRiepGenerico.SuspendLayout();
            this.tpRiepilogo.SuspendLayout();
            this.tpSchedaVocale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupScrittura)).BeginInit();
            this.GroupScrittura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GroupLettura)).BeginInit();
            this.GroupLettura.SuspendLayout();
            this.GroupFormattazione.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sound.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton7,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton10,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1049, 62);
            this.toolStrip1.TabIndex = 52;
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
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(44, 59);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Visible = false;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(44, 59);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Visible = false;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton10.Image")));
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripButton10.Visible = false;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 62);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 59);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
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
            // dgMessaggi
            // 
            this.dgMessaggi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMessaggi.DataSource = this.dsMessaggi;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgMessaggi.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.dgMessaggi.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgMessaggi.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgMessaggi.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.dgMessaggi.DisplayLayout.MaxColScrollRegions = 1;
            this.dgMessaggi.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgMessaggi.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgMessaggi.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.dgMessaggi.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.dgMessaggi.DisplayLayout.Override.CellAppearance = appearance8;
            this.dgMessaggi.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.dgMessaggi.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.dgMessaggi.DisplayLayout.Override.RowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgMessaggi.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.dgMessaggi.Location = new System.Drawing.Point(0, 55);
            this.dgMessaggi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgMessaggi.Name = "dgMessaggi";
            this.dgMessaggi.Size = new System.Drawing.Size(1033, 733);
            this.dgMessaggi.TabIndex = 57;
            this.dgMessaggi.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.dgMessaggi_ClickCell);
            this.dgMessaggi.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTipiMessaggio);
            this.panel1.Controls.Add(this.cmbTipiMessaggio);
            this.panel1.Controls.Add(this.dgMessaggi);
            this.panel1.Controls.Add(this.pbPaste);
            this.panel1.Controls.Add(this.pbCopy);
            this.panel1.Controls.Add(this.pc_check);
            this.panel1.Controls.Add(this.pb_uncheck);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1033, 804);
            this.panel1.TabIndex = 58;
            // 
            // lblTipiMessaggio
            // 
            this.lblTipiMessaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipiMessaggio.Location = new System.Drawing.Point(8, 12);
            this.lblTipiMessaggio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTipiMessaggio.Name = "lblTipiMessaggio";
            this.lblTipiMessaggio.Size = new System.Drawing.Size(259, 34);
            this.lblTipiMessaggio.TabIndex = 110;
            this.lblTipiMessaggio.Text = "_Categoria messaggio";
            // 
            // cmbTipiMessaggio
            // 
            this.cmbTipiMessaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipiMessaggio.Location = new System.Drawing.Point(267, 10);
            this.cmbTipiMessaggio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cmbTipiMessaggio.Name = "cmbTipiMessaggio";
            this.cmbTipiMessaggio.Size = new System.Drawing.Size(699, 33);
            this.cmbTipiMessaggio.TabIndex = 109;
            this.cmbTipiMessaggio.ValueChanged += new System.EventHandler(this.cmbTipiMessaggio_ValueChanged);
            // 
            // pbPaste
            // 
            this.pbPaste.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbPaste.ErrorImage")));
            this.pbPaste.Image = ((System.Drawing.Image)(resources.GetObject("pbPaste.Image")));
            this.pbPaste.InitialImage = null;
            this.pbPaste.Location = new System.Drawing.Point(700, 726);
            this.pbPaste.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbPaste.Name = "pbPaste";
            this.pbPaste.Size = new System.Drawing.Size(21, 22);
            this.pbPaste.TabIndex = 104;
            this.pbPaste.TabStop = false;
            this.pbPaste.Visible = false;
            // 
            // pbCopy
            // 
            this.pbCopy.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbCopy.ErrorImage")));
            this.pbCopy.Image = ((System.Drawing.Image)(resources.GetObject("pbCopy.Image")));
            this.pbCopy.InitialImage = null;
            this.pbCopy.Location = new System.Drawing.Point(729, 726);
            this.pbCopy.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbCopy.Name = "pbCopy";
            this.pbCopy.Size = new System.Drawing.Size(21, 22);
            this.pbCopy.TabIndex = 103;
            this.pbCopy.TabStop = false;
            this.pbCopy.Visible = false;
            // 
            // pc_check
            // 
            this.pc_check.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pc_check.ErrorImage")));
            this.pc_check.Image = ((System.Drawing.Image)(resources.GetObject("pc_check.Image")));
            this.pc_check.InitialImage = null;
            this.pc_check.Location = new System.Drawing.Point(519, 148);
            this.pc_check.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pc_check.Name = "pc_check";
            this.pc_check.Size = new System.Drawing.Size(21, 22);
            this.pc_check.TabIndex = 106;
            this.pc_check.TabStop = false;
            this.pc_check.Visible = false;
            // 
            // pb_uncheck
            // 
            this.pb_uncheck.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.ErrorImage")));
            this.pb_uncheck.Image = ((System.Drawing.Image)(resources.GetObject("pb_uncheck.Image")));
            this.pb_uncheck.InitialImage = null;
            this.pb_uncheck.Location = new System.Drawing.Point(469, 321);
            this.pb_uncheck.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pb_uncheck.Name = "pb_uncheck";
            this.pb_uncheck.Size = new System.Drawing.Size(21, 22);
            this.pb_uncheck.TabIndex = 105;
            this.pb_uncheck.TabStop = false;
            this.pb_uncheck.Visible = false;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(212, 28);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 24);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // menuselezione
            // 
            this.menuselezione.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuselezione.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menuselezione.Name = "contextMenuStrip2";
            this.menuselezione.Size = new System.Drawing.Size(212, 28);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 24);
            this.toolStripMenuItem1.Text = "toolStripMenuItem2";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList2.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList2.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList2.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList2.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            // 
            // tcRiepGenerico
            // 
            this.tcRiepGenerico.Controls.Add(this.tpRiepilogo);
            this.tcRiepGenerico.Controls.Add(this.tpSchedaVocale);
            this.tcRiepGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRiepGenerico.Location = new System.Drawing.Point(0, 62);
            this.tcRiepGenerico.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tcRiepGenerico.Name = "tcRiepGenerico";
            this.tcRiepGenerico.SelectedIndex = 0;
            this.tcRiepGenerico.Size = new System.Drawing.Size(1049, 841);
            this.tcRiepGenerico.TabIndex = 59;
            // 
            // tpRiepilogo
            // 
            this.tpRiepilogo.BackColor = System.Drawing.SystemColors.Control;
            this.tpRiepilogo.Controls.Add(this.panel1);
            this.tpRiepilogo.Location = new System.Drawing.Point(4, 25);
            this.tpRiepilogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpRiepilogo.Name = "tpRiepilogo";
            this.tpRiepilogo.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpRiepilogo.Size = new System.Drawing.Size(1041, 812);
            this.tpRiepilogo.TabIndex = 0;
            // 
            // tpSchedaVocale
            // 
            this.tpSchedaVocale.AutoScroll = true;
            this.tpSchedaVocale.Controls.Add(this.GroupScrittura);
            this.tpSchedaVocale.Controls.Add(this.GroupLettura);
            this.tpSchedaVocale.Controls.Add(this.GroupFormattazione);
            this.tpSchedaVocale.Location = new System.Drawing.Point(4, 25);
            this.tpSchedaVocale.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpSchedaVocale.Name = "tpSchedaVocale";
            this.tpSchedaVocale.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tpSchedaVocale.Size = new System.Drawing.Size(1041, 812);
            this.tpSchedaVocale.TabIndex = 1;
            this.tpSchedaVocale.Text = "_Manutenzione scheda vocale";
            this.tpSchedaVocale.UseVisualStyleBackColor = true;
            // 
            // GroupScrittura
            // 
            this.GroupScrittura.Controls.Add(this.lblContaScrittura);
            this.GroupScrittura.Controls.Add(this.pbScrittura);
            this.GroupScrittura.Controls.Add(this.btnScrivi);
            this.GroupScrittura.Controls.Add(this.lblInfoScrittura);
            this.GroupScrittura.Location = new System.Drawing.Point(17, 181);
            this.GroupScrittura.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GroupScrittura.Name = "GroupScrittura";
            this.GroupScrittura.Size = new System.Drawing.Size(739, 167);
            this.GroupScrittura.TabIndex = 95;
            this.GroupScrittura.Text = "_Scrittura di tutti i messaggi su centrale";
            // 
            // lblContaScrittura
            // 
            this.lblContaScrittura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaScrittura.ForeColor = System.Drawing.Color.Red;
            this.lblContaScrittura.Location = new System.Drawing.Point(13, 130);
            this.lblContaScrittura.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContaScrittura.Name = "lblContaScrittura";
            this.lblContaScrittura.Size = new System.Drawing.Size(640, 21);
            this.lblContaScrittura.TabIndex = 4;
            this.lblContaScrittura.Text = "label3";
            this.lblContaScrittura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaScrittura.Visible = false;
            // 
            // pbScrittura
            // 
            this.pbScrittura.Location = new System.Drawing.Point(12, 112);
            this.pbScrittura.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbScrittura.Name = "pbScrittura";
            this.pbScrittura.Size = new System.Drawing.Size(641, 12);
            this.pbScrittura.TabIndex = 3;
            this.pbScrittura.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(397, 76);
            this.btnScrivi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(256, 28);
            this.btnScrivi.TabIndex = 2;
            this.btnScrivi.Text = "_Scrivi tutti i messaggi da centrale";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // lblInfoScrittura
            // 
            this.lblInfoScrittura.Location = new System.Drawing.Point(8, 20);
            this.lblInfoScrittura.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfoScrittura.Name = "lblInfoScrittura";
            this.lblInfoScrittura.Size = new System.Drawing.Size(645, 55);
            this.lblInfoScrittura.TabIndex = 0;
            this.lblInfoScrittura.Text = "_Questa attività consente la scrittura su centrale di tutti i messaggi vocali presenti in programmazione. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupLettura
            // 
            this.GroupLettura.Controls.Add(this.btnStopRead);
            this.GroupLettura.Controls.Add(this.lblContaLettura);
            this.GroupLettura.Controls.Add(this.pbLettura);
            this.GroupLettura.Controls.Add(this.btnLeggi);
            this.GroupLettura.Controls.Add(this.lblInfoLettura);
            this.GroupLettura.Location = new System.Drawing.Point(17, 10);
            this.GroupLettura.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GroupLettura.Name = "GroupLettura";
            this.GroupLettura.Size = new System.Drawing.Size(739, 164);
            this.GroupLettura.TabIndex = 94;
            this.GroupLettura.Text = "_Lettura di tutti i messaggi da centrale";
            // 
            // btnStopRead
            // 
            this.btnStopRead.Location = new System.Drawing.Point(397, 79);
            this.btnStopRead.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnStopRead.Name = "btnStopRead";
            this.btnStopRead.Size = new System.Drawing.Size(256, 28);
            this.btnStopRead.TabIndex = 9;
            this.btnStopRead.Text = "_Interrompi operazione";
            this.btnStopRead.UseVisualStyleBackColor = true;
            this.btnStopRead.Visible = false;
            this.btnStopRead.Click += new System.EventHandler(this.btnStopRead_Click);
            // 
            // lblContaLettura
            // 
            this.lblContaLettura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContaLettura.ForeColor = System.Drawing.Color.Red;
            this.lblContaLettura.Location = new System.Drawing.Point(13, 132);
            this.lblContaLettura.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblContaLettura.Name = "lblContaLettura";
            this.lblContaLettura.Size = new System.Drawing.Size(640, 20);
            this.lblContaLettura.TabIndex = 3;
            this.lblContaLettura.Text = "label2";
            this.lblContaLettura.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblContaLettura.Visible = false;
            // 
            // pbLettura
            // 
            this.pbLettura.Location = new System.Drawing.Point(13, 113);
            this.pbLettura.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pbLettura.Name = "pbLettura";
            this.pbLettura.Size = new System.Drawing.Size(640, 15);
            this.pbLettura.TabIndex = 2;
            this.pbLettura.Visible = false;
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(397, 78);
            this.btnLeggi.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(256, 28);
            this.btnLeggi.TabIndex = 1;
            this.btnLeggi.Text = "_Leggi tutti i messaggi da centrale";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // lblInfoLettura
            // 
            this.lblInfoLettura.Location = new System.Drawing.Point(8, 20);
            this.lblInfoLettura.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfoLettura.Name = "lblInfoLettura";
            this.lblInfoLettura.Size = new System.Drawing.Size(645, 55);
            this.lblInfoLettura.TabIndex = 0;
            this.lblInfoLettura.Text = "_Questa attività consente la lettura da centrale di tutti i messaggi presenti sulla scheda vocale. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // GroupFormattazione
            // 
            this.GroupFormattazione.Controls.Add(this.btnFormatta);
            this.GroupFormattazione.Controls.Add(this.lblFormatSottoOperazione);
            this.GroupFormattazione.Controls.Add(this.progressBar2);
            this.GroupFormattazione.Controls.Add(this.lblFormatOperazione);
            this.GroupFormattazione.Controls.Add(this.progressBar1);
            this.GroupFormattazione.Controls.Add(this.rbDefault);
            this.GroupFormattazione.Controls.Add(this.rbPreserva);
            this.GroupFormattazione.Controls.Add(this.btnStopFormat);
            this.GroupFormattazione.Controls.Add(this.lblInfoFormattazione);
            this.GroupFormattazione.Location = new System.Drawing.Point(17, 356);
            this.GroupFormattazione.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GroupFormattazione.Name = "GroupFormattazione";
            this.GroupFormattazione.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GroupFormattazione.Size = new System.Drawing.Size(739, 368);
            this.GroupFormattazione.TabIndex = 93;
            this.GroupFormattazione.TabStop = false;
            this.GroupFormattazione.Text = "_Formattazione scheda SmartLogos alla versione 2.0x";
            // 
            // btnFormatta
            // 
            this.btnFormatta.Location = new System.Drawing.Point(397, 66);
            this.btnFormatta.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFormatta.Name = "btnFormatta";
            this.btnFormatta.Size = new System.Drawing.Size(256, 28);
            this.btnFormatta.TabIndex = 23;
            this.btnFormatta.Text = "_Formatta la scheda vocale";
            this.btnFormatta.UseVisualStyleBackColor = true;
            this.btnFormatta.Click += new System.EventHandler(this.btnFormatta_Click);
            // 
            // lblFormatSottoOperazione
            // 
            this.lblFormatSottoOperazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormatSottoOperazione.ForeColor = System.Drawing.Color.Red;
            this.lblFormatSottoOperazione.Location = new System.Drawing.Point(13, 192);
            this.lblFormatSottoOperazione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFormatSottoOperazione.Name = "lblFormatSottoOperazione";
            this.lblFormatSottoOperazione.Size = new System.Drawing.Size(640, 21);
            this.lblFormatSottoOperazione.TabIndex = 22;
            this.lblFormatSottoOperazione.Text = "label3";
            this.lblFormatSottoOperazione.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFormatSottoOperazione.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(12, 176);
            this.progressBar2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(641, 12);
            this.progressBar2.TabIndex = 21;
            this.progressBar2.Visible = false;
            // 
            // lblFormatOperazione
            // 
            this.lblFormatOperazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormatOperazione.ForeColor = System.Drawing.Color.Red;
            this.lblFormatOperazione.Location = new System.Drawing.Point(13, 151);
            this.lblFormatOperazione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFormatOperazione.Name = "lblFormatOperazione";
            this.lblFormatOperazione.Size = new System.Drawing.Size(640, 21);
            this.lblFormatOperazione.TabIndex = 20;
            this.lblFormatOperazione.Text = "label3";
            this.lblFormatOperazione.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFormatOperazione.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 135);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(641, 12);
            this.progressBar1.TabIndex = 19;
            this.progressBar1.Visible = false;
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Location = new System.Drawing.Point(12, 90);
            this.rbDefault.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(239, 20);
            this.rbDefault.TabIndex = 18;
            this.rbDefault.Text = "_Formatta con i messaggi di default";
            this.rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbPreserva
            // 
            this.rbPreserva.AutoSize = true;
            this.rbPreserva.Checked = true;
            this.rbPreserva.Location = new System.Drawing.Point(12, 69);
            this.rbPreserva.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rbPreserva.Name = "rbPreserva";
            this.rbPreserva.Size = new System.Drawing.Size(322, 20);
            this.rbPreserva.TabIndex = 17;
            this.rbPreserva.TabStop = true;
            this.rbPreserva.Text = "_Preserva i messaggi precedentemente registrati";
            this.rbPreserva.UseVisualStyleBackColor = true;
            // 
            // btnStopFormat
            // 
            this.btnStopFormat.Location = new System.Drawing.Point(397, 66);
            this.btnStopFormat.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnStopFormat.Name = "btnStopFormat";
            this.btnStopFormat.Size = new System.Drawing.Size(256, 28);
            this.btnStopFormat.TabIndex = 16;
            this.btnStopFormat.Text = "_Interrompi operazione";
            this.btnStopFormat.UseVisualStyleBackColor = true;
            this.btnStopFormat.Visible = false;
            this.btnStopFormat.Click += new System.EventHandler(this.btnStopFormat_Click);
            // 
            // lblInfoFormattazione
            // 
            this.lblInfoFormattazione.Location = new System.Drawing.Point(9, 20);
            this.lblInfoFormattazione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInfoFormattazione.Name = "lblInfoFormattazione";
            this.lblInfoFormattazione.Size = new System.Drawing.Size(645, 55);
            this.lblInfoFormattazione.TabIndex = 1;
            this.lblInfoFormattazione.Text = "_Questa attività consente la formattazione della scheda vocale SmartLogos alla versione 2.0x. L'operazione potrebbe richiedere parecchi minuti.";
            // 
            // Living_Messaggi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1049, 903);
            this.Controls.Add(this.tcRiepGenerico);
            this.Controls.Add(this.toolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Living_Messaggi";
            this.Text = "_Messaggi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Messaggi_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dsMessaggi)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMessaggi)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipiMessaggio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pc_check)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_uncheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.menuselezione.ResumeLayout(false);
            this.tcRiepGenerico.ResumeLayout(false);
            this.tpRiepilogo.ResumeLayout(false);
            this.tpSchedaVocale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupScrittura)).EndInit();
            this.GroupScrittura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GroupLettura)).EndInit();
            this.GroupLettura.ResumeLayout(false);
            this.GroupFormattazione.ResumeLayout(false);
            this.GroupFormattazione.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion  Routine di gestione Eventi controlli form
    }
}
