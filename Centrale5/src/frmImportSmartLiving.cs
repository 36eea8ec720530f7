/*
 * Imports a saved panel programming file as a new installation in the local database, through a
 * three-page wizard that runs entirely on the UI thread. Page 1 collects a file path, a name, a
 * model value and a firmware text. Moving to page 2 runs three stages in order inside Wizard_Page:
 * building an empty destination image and customer record, having the native library convert the
 * file into program, EEPROM, message and custom buffers and reading them into the image, and
 * saving the image with one of three routines chosen by the firmware text. The stages share state
 * through form fields: _RamGlobaleDEST, _ClienteDST, _FirmwareDEST, _TipoCentraleDEST and the
 * three preallocated destination buffers. Cancel is a flag tested only between stages, and any
 * exception from a stage is shown in a message box and sends the wizard back to page 1.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Centrale5
{
    /// <summary>
    /// This is a three-page wizard: pick the file, model and firmware; convert and save; finish. It
    /// turns an older panel's saved file into a new installation record in the local database.
    /// </summary>
    public class frmImportSmartLiving : Form
    {
        #region "Dichiarazioni.."
        /// <summary>
        /// These values match the DataValue items "0" to "3" of cmbModelloSoluzione.
        /// </summary>
        private const byte TIPO_60 = 0;
        /// <summary>
        /// These continue TIPO_60's numbering and match data values "1" to "3". The stages below
        /// parse the combo's value straight into a number rather than going through these
        /// constants.
        /// </summary>
        private const byte TIPO_120 = 1;
        private const byte TIPO_240 = 2;
        private const byte TIPO_500 = 3;

        /// <summary>
        /// The wizard has pages 1 to 3. Page 2 does the work, and its runs happen inside
        /// Wizard_Page.
        /// </summary>
        private byte CurrentPage = 1;

        // PATH PER I PARSER DLL
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int dll_convert_prog_data(int from, int to, byte[] exf_buffer_in, byte[] exf_buffer_out, byte[] eep_buffer_in, byte[] eep_buffer_out);

        /// <summary>
        /// Uses the same calling convention and SetLastError setting as the other two entry points.
        /// Its int argument and result cross the boundary as plain values.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int dll_conv_ev_num_20x_30x(int num_20x);

        /// <summary>
        /// Every byte[] and the int[] are blittable, so the marshaller pins each one and passes a
        /// pointer to element 0, and whatever the native code writes lands directly in the managed
        /// arrays. In the call below prime_final_release receives the firmware combo's numeric
        /// value, for example 300, and prime_model receives the model value 0 to 3.
        /// </summary>
        [DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int converti_dati_sl(byte[] filename,
                                    byte[] eep_buff_prime,
                                    byte[] exf_buff_prime,
                                    byte[] msg_buff_prime,
                                    byte[] custom_buffer_prime,
                                    int prime_final_release,
                                    int prime_model,
                                    int[] size_custom_buff);

        /// <summary>
        /// The inline instance is replaced in the constructor by the caller's DatiGlobali, so the
        /// wizard's steps only ever read the caller's value.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali = new globaldef.globaldatatype();
        public general.Tag_RAM_Globale _RamGlobaleSOURCE;
        /// <summary>
        /// Stays null until page 2 first runs. EseguiCaricamentoSoluzione builds a new image on
        /// every run, and Wizard_Page runs the save stage only while this is not null.
        /// </summary>
        public general.Tag_RAM_Globale _RamGlobaleDEST;

        public int _NumeroSerie = new int();
        /// <summary>
        /// Full path of the database file. It is built once in the constructor and passed to the
        /// free-code search, the connection opener and the customer save.
        /// </summary>
        public string _NomeData;

        /// <summary>
        /// Passed by ref, together with BuffPrgDEST_EEP, to the MemoryCopy reader in
        /// LeggiProgrammazioneDaBuffer. The native conversion must fill both of them first.
        /// </summary>
        private byte[] BuffPrgDEST_EXF;
        private byte[] BuffPrgDEST_EEP;
        /// <summary>
        /// Copied byte by byte into the image's message buffer after conversion. The copy loop runs
        /// for the image buffer's length, so that length must not exceed MAX_LEN_BUFFER_MSG.
        /// </summary>
        private byte[] BuffMsgDEST;
        /// <summary>
        /// These sizes must match what the native library writes into the buffers passed to it;
        /// smaller arrays would be written past their end.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG_EXF = 1024 * 1024 * 16;
        /// <summary>
        /// 128 KiB is 131,072 bytes. The same figure appears again as lenBuffer_EEP in the header
        /// offset computed during conversion.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG_EEP = 1024 * 128;
        /// <summary>
        /// The message size is (4225 + 100) * 1024 = 4,428,800 bytes.
        /// </summary>
        private const int MAX_LEN_BUFFER_MSG = 1024 * 4225 + 1024 * 100;

        /// <summary>
        /// This flag is set by Annulla on page 2 and cleared at the start of each run.
        /// </summary>
        private bool gAnnullaOperazione = false;
        private Personal.personalSettings personalsettings = new Personal.personalSettings();

        /// <summary>
        /// Display text of the firmware combo, for example "3.00". It is passed twice to the
        /// MemoryCopy constructor and cut to its first three characters to pick the save routine.
        /// </summary>
        private string _FirmwareDEST = "";
        /// <summary>
        /// Holds the model data value as text, for example "2". It is parsed to a byte for the
        /// image constructor and to Int16 for the customer record and the MemoryCopy reader.
        /// </summary>
        private string _TipoCentraleDEST = "";

        //campi anagrafici del cliente
        private globaldef.globaldatatype.DatiAnagrafici _ClienteDST = new globaldef.globaldatatype.DatiAnagrafici();
        #endregion

        /// <summary>
        /// All buffers are allocated once here, 16,777,216 + 131,072 + 4,428,800 = 21,337,088 bytes
        /// in total. Every later run in the same form reuses them.
        /// </summary>
        public frmImportSmartLiving(globaldef.globaldatatype DatiGlobali)
        {
            // Must come first, because ImpostaLingua, called at the end, writes into the labels,
            // buttons and combos created here.
            InitializeComponent();
            // Must be assigned before the database path is built and before ImpostaLingua, which
            // reads StringheGlobali from this field.
            _DatiGlobali = DatiGlobali;

            // path_data is joined directly with the file name, so it must end with a path
            // separator.
            _NomeData = DatiGlobali.path_data + "BELVORIX.fdb";

            // The three destination buffers are allocated once and reused by every run: 16 MiB
            // program, 128 KiB EEPROM, 4,428,800 bytes of messages.
            BuffPrgDEST_EXF = new byte[MAX_LEN_BUFFER_PRG_EXF];
            BuffPrgDEST_EEP = new byte[MAX_LEN_BUFFER_PRG_EEP];
            BuffMsgDEST = new byte[MAX_LEN_BUFFER_MSG];

            // Called last, once both the controls and _DatiGlobali exist. Besides the captions, it
            // sets the default model and firmware.
            ImpostaLingua();
        }

        /// <summary>
        /// Only the constructor calls this. It overwrites the designer's placeholder captions,
        /// which all begin with an underscore, and then sets the page 1 defaults.
        /// </summary>
        private void ImpostaLingua()
        {
            // All captions come from string table 30126, entries 101 to 118, in the current
            // language.
            this.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 101);

            // Entries 102 to 104 are the page 1 texts: the heading, the explanation and the hint
            // to press Next.
            lblMsg_1_1.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 102);
            lblMsg_1_2.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 103);
            lblMsg_1_4.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 104);

            // Entries 105 to 109 belong to page 2: the heading, the three stage captions in stage
            // order, and a hint label that the designer leaves hidden.
            lblMsg_2_1.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 105);
            lblMsg_2_21.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 106);
            lblMsg_2_22.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 107);
            lblMsg_2_23.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 108);
            lblMsg_2_3.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 109);

            // Entry 110 is the only text on page 3.
            lblMsg_3_1.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 110);

            // Entries 111 to 114 caption the four navigation buttons, which all pages share.
            btnPrev.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 111);
            btnNext.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 112);
            btnFine.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 113);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 114);

            // Entries 115 to 118 caption the file, name, model and firmware fields on page 1.
            lblBinFile.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 115);
            lblNomeSoluzione.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 116);
            lblModelloSoluzione.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 117);
            lblFirmwareSoluzione.Text = myLib.StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 118);

            // The defaults select the 240 model and firmware 3.00, so the save path taken when the
            // user changes nothing is the 3.0 one.
            cmbModelloSoluzione.Value = 2;
            // When the value 300 selects the item whose display text is "3.00", the first stage
            // stores "3.00" in _FirmwareDEST. The save stage then takes "3.0", so
            // SaveProgrammazioneTiny_30 runs.
            cmbFirmwareSoluzione.Value = 300;
        }

        /// <summary>
        /// Stage work runs on the UI thread, so during page 2 this handler can only run inside one
        /// of Wizard_Page's DoEvents calls. The flag it sets takes effect at the next checkpoint.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // On page 2 Annulla only sets a flag that the running steps check; on other pages it
            // closes the form.
            if (CurrentPage == 2)
                gAnnullaOperazione = true;
            else
                this.Close();
        }

        /// <summary>
        /// CurrentPage starts at 1, so this first call shows page 1 with Prev disabled.
        /// </summary>
        private void frmImportSmartLiving_Load(object sender, EventArgs e)
        {
            // Nothing runs on load except this page switch. The import work only starts when Next
            // moves to page 2.
            Wizard_Page();
        }

        /// <summary>
        /// Shows the panel for CurrentPage and sets the buttons. For page 2 it also performs the
        /// whole import synchronously before returning. Any exception from a stage, including those
        /// raised by the section reads, ends up in the catch below.
        /// </summary>
        private void Wizard_Page()
        {
            try
            {
                // A CurrentPage outside 1 to 3 matches no case and leaves the form unchanged.
                switch (CurrentPage)
                {
                    // Next stays enabled on page 1. The check that a file was picked is done in
                    // btnNext_Click, not here.
                    case 1:
                        {
                            this.panel1.Visible = true;
                            this.panel2.Visible = false;
                            this.panel3.Visible = false;

                            this.btnPrev.Enabled = false;
                            this.btnNext.Enabled = true;
                            this.btnAnnulla.Enabled = true;
                            this.btnFine.Visible = false;
                            break;
                        }
                    case 2:
                        {
                            // Page 2 does nothing when no file is chosen. Next already blocks that
                            // case, so this only matters if Wizard_Page is called another way.
                            if (txtBinFile.Text.Trim() != "")
                            {
                                // The flag is cleared before the run starts, so a cancel pressed
                                // on an earlier visit does not abort this one.
                                gAnnullaOperazione = false;

                                // Each stage has a _0 picture shown while it runs and a _1 picture
                                // shown once it ends. Hiding all six first means a repeated run
                                // does not start with ticks left over from the previous one.
                                pbOp1_0.Visible = false;
                                pbOp1_1.Visible = false;
                                pbOp2_0.Visible = false;
                                pbOp2_1.Visible = false;

                                pbOp3_0.Visible = false;
                                pbOp3_1.Visible = false;

                                this.progressBar1.Value = 0;

                                this.panel1.Visible = false;
                                this.panel2.Visible = true;
                                this.panel3.Visible = false;

                                // Prev and Next are disabled for the run. Annulla stays enabled so
                                // the flag can still be set between stages.
                                this.btnPrev.Enabled = false;
                                this.btnNext.Enabled = false;
                                this.btnAnnulla.Enabled = true;
                                this.btnFine.Visible = false;

                                // progressBar2 is shown empty here. Only the save routines give it
                                // a Maximum and move it.
                                this.progressBar1.Visible = true;
                                this.progressBar2.Visible = true;

                                // DoEvents lets clicks, including Annulla, be handled between
                                // steps. The cancel flag is only checked at these three points, so
                                // a step already running always finishes.
                                Application.DoEvents();

                                // First checkpoint. A cancel clicked during the DoEvents just
                                // above skips all three stages, and _RamGlobaleDEST stays as the
                                // previous run left it.
                                if (!gAnnullaOperazione)
                                {
                                    pbOp1_0.Visible = true;
                                    pbOp1_1.Visible = false;
                                    // progressBar1 has Maximum 3, one step per stage. Re-running
                                    // page 2 resets it to 0 first, so it never goes past 3.
                                    this.progressBar1.Value++;

                                    // Lets the newly shown running picture repaint before the
                                    // blocking call. Otherwise the window would not update until
                                    // the stage returned.
                                    Application.DoEvents();
                                    // If the stage throws, the Default line after it is skipped,
                                    // and the catch in Wizard_Page restores the cursor instead.
                                    this.Cursor = Cursors.WaitCursor;
                                    // The returned value is not used. EseguiCaricamentoSoluzione
                                    // returns 0 on its only return path.
                                    byte ret = EseguiCaricamentoSoluzione();
                                    this.Cursor = Cursors.Default;

                                    // Swapping to the _1 picture marks stage 1 as done.
                                    pbOp1_0.Visible = false;
                                    pbOp1_1.Visible = true;
                                    Application.DoEvents();
                                }

                                // Second checkpoint. If cancel was clicked during stage 1,
                                // conversion and save are skipped, but the freshly built empty
                                // image stays in _RamGlobaleDEST.
                                if (!gAnnullaOperazione)
                                {
                                    pbOp2_0.Visible = true;
                                    pbOp2_1.Visible = false;
                                    this.progressBar1.Value++;

                                    Application.DoEvents();
                                    this.Cursor = Cursors.WaitCursor;
                                    // The conversion uses _RamGlobaleDEST, _FirmwareDEST and
                                    // _TipoCentraleDEST from stage 1. Within a run it can only
                                    // follow that stage, because a skipped stage 1 also skips this
                                    // gate.
                                    EseguiConversioneSoluzione();

                                    this.Cursor = Cursors.Default;

                                    pbOp2_0.Visible = false;
                                    pbOp2_1.Visible = true;
                                    Application.DoEvents();
                                }

                                // Third checkpoint, the last point before anything is written to
                                // the database.
                                if (!gAnnullaOperazione)
                                {
                                    // The save stage runs only when a destination image exists;
                                    // otherwise its tick is shown without saving.
                                    if (_RamGlobaleDEST != null)
                                    {
                                        pbOp3_0.Visible = true;
                                        pbOp3_1.Visible = false;
                                        this.progressBar1.Value++;

                                        Application.DoEvents();
                                        this.Cursor = Cursors.WaitCursor;
                                        // Any exception from the save goes to the catch below,
                                        // which reports it and sends the wizard back to page 1.
                                        EseguiSalvataggioSoluzione();

                                        this.Cursor = Cursors.Default;

                                        pbOp3_0.Visible = false;
                                        pbOp3_1.Visible = true;
                                        Application.DoEvents();
                                    }
                                    else
                                    {
                                        // With no image, only the done picture is shown, and
                                        // progressBar1 gets no third step.
                                        pbOp3_0.Visible = false;
                                        pbOp3_1.Visible = true;
                                    }
                                }

                                // Next stays enabled after the run so the user can go to the final
                                // page. Cancel is disabled because the work is already done.
                                this.progressBar1.Visible = false;
                                // These lines run both when all stages finished and when a cancel
                                // skipped some, so both cases leave page 2 in the same state with
                                // Next enabled.
                                this.progressBar2.Visible = false;
                                this.btnPrev.Enabled = false;
                                this.btnNext.Enabled = true;
                                this.btnAnnulla.Enabled = false;
                                this.btnFine.Visible = false;
                            }

                            break;
                        }
                    // Page 3 offers only Fine, which the designer places at nearly the same spot
                    // as Annulla. Annulla stays visible but disabled.
                    case 3:
                        {
                            this.panel1.Visible = false;
                            this.panel2.Visible = false;
                            this.panel3.Visible = true;

                            this.btnPrev.Enabled = false;
                            this.btnNext.Enabled = false;
                            this.btnAnnulla.Enabled = false;
                            this.btnFine.Visible = true;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // A stage that throws skips its own cursor reset, so the wait cursor is cleared
                // here.
                this.Cursor = Cursors.Default;
                // Only the exception message is shown, captioned with the form title set by
                // ImpostaLingua.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An error on page 1 is only reported. From page 2 or 3 the wizard returns to page
                // 1. The recursive call does not repeat, because case 1 only sets visibility and
                // button states.
                if (CurrentPage != 1)
                {
                    CurrentPage = 1;
                    Wizard_Page();
                }
            }
        }

        /// <summary>
        /// Each click moves forward one page. Leaving page 1 starts the whole import inside this
        /// same click handler.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Next is ignored until a file path is set, so page 2 always has a file to read.
            if (txtBinFile.Text.Trim() != "")
            {
                // After a run on page 2, this moves to page 3. Page 3 disables Next, so this
                // handler never takes CurrentPage past 3.
                CurrentPage++;
                Wizard_Page();
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // No lower bound is checked here. Prev is disabled on every page, which keeps
            // CurrentPage from reaching 0.
            CurrentPage--;
            // If CurrentPage ever came back to 2 through this call, the import would run again,
            // because page 2 does its work whenever it is shown with a file set.
            Wizard_Page();
        }


        /// <summary>
        /// This builds the empty destination image and the customer record for the chosen model and
        /// firmware. It always returns 0.
        /// </summary>
        private byte EseguiCaricamentoSoluzione()
        {

            {
                // The firmware is taken from the display text, for example "3.00", not from the
                // data value 300. EseguiSalvataggioSoluzione depends on this text form.
                _FirmwareDEST = cmbFirmwareSoluzione.Text;
                // The model comes from the combo's data value, "0" to "3" for the four models,
                // matching TIPO_60 to TIPO_500. Convert.ToByte and Convert.ToInt16 throw if the
                // user types a non-numeric value.
                _TipoCentraleDEST = cmbModelloSoluzione.Value.ToString();

                // A fresh destination image is built for the chosen model and firmware each time
                // page 2 runs, so a second import does not carry data over from the first.
                _RamGlobaleDEST = new general.Tag_RAM_Globale((Convert.ToByte(_TipoCentraleDEST)), _DatiGlobali, _FirmwareDEST);

                // The firmware is stored on the customer record as text, in the same form that
                // save routine selection uses.
                _ClienteDST.Firmware = _FirmwareDEST;
                // The record gets the same 0 to 3 model number used for the image, for example 2
                // for the combo's third item.
                _ClienteDST.Modello = Convert.ToInt16(_TipoCentraleDEST);
                // The name is taken as typed. Nothing here rejects an empty name.
                _ClienteDST.Nome = txtNomeSoluzione.Text;
                // _ClienteDST is a single instance kept across runs, so the fields listed here are
                // reset on every run. Any field not listed keeps whatever value an earlier run
                // left in it.
                _ClienteDST.IPAddress1 = "";
                _ClienteDST.UserNameTCP1 = "";
                _ClienteDST.PasswordTCP1 = "";
                _ClienteDST.NotaIP1 = "";
                _ClienteDST.IPAddress2 = "";
                _ClienteDST.UserNameTCP2 = "";
                _ClienteDST.PasswordTCP2 = "";
                _ClienteDST.NotaIP2 = "";
                _ClienteDST.Citta = "";
                _ClienteDST.Codice = "";
                _ClienteDST.Indirizzo = "";
                _ClienteDST.Nazione = "";
                _ClienteDST.Note = "";
                _ClienteDST.Tel1 = "";
                _ClienteDST.Tel2 = "";
                _ClienteDST.Tel3 = "";
                // The record is always marked with panel type 5, whatever model is chosen above.
                _ClienteDST.TipoCentrale = 5;
                // SecureSI and TipoComm are set to 0 for every import, whatever the chosen model
                // or firmware.
                _ClienteDST.SecureSI = 0;
                _ClienteDST.TipoComm = 0;
                _ClienteDST.IPAddress = "";
                _ClienteDST.PasswordTCP = "";
                _ClienteDST.UserNameTCP = "";
                // The second-address fields are assigned twice with the same values; either block
                // alone gives the same result.
                _ClienteDST.IPAddress1 = "";
                _ClienteDST.UserNameTCP1 = "";
                _ClienteDST.PasswordTCP1 = "";
                _ClienteDST.NotaIP1 = "";
                _ClienteDST.IPAddress2 = "";
                _ClienteDST.UserNameTCP2 = "";
                _ClienteDST.PasswordTCP2 = "";
                _ClienteDST.NotaIP2 = "";
                _ClienteDST.CLIENTI_FLD = "";
                _ClienteDST.AltreInfo = "";
                _ClienteDST.IDCentraleCloud = "";

                // The customer fields must be filled before this call, because the initializer
                // receives _ClienteDST.
                InizializzaStrutturaDestinazione(ref _RamGlobaleDEST);

            }

            // Reaching this line means the image and the record were built. Failures show up as
            // exceptions, never as a return code.
            return 0;
        }

        /// <summary>
        /// The native library converts the file into the program, message and custom buffers. Those
        /// buffers are then read into the destination image. It always returns 0.
        /// </summary>
        private byte EseguiConversioneSoluzione()
        {
            // FileInfo.Length throws FileNotFoundException if the picked file is gone by the time
            // page 2 runs. That exception reaches Wizard_Page's catch.
            long dimFilebin = (new FileInfo(txtBinFile.Text)).Length;
            // These locals repeat MAX_LEN_BUFFER_PRG_EEP and MAX_LEN_BUFFER_MSG; keep them equal,
            // or the header offset no longer matches the buffers handed to the library.
            uint lenBuffer_EEP = 1024 * 128;
            uint lenBuffer_MSG = 1024 * 4225 + 1024 * 100;
            // Thirty blocks of 8,192 bytes, 245,760 bytes in all, form the last part of the header
            // offset.
            uint MAX_BUFFER_DESCR = 1024 * 8;
            uint MAX_NUM_DESCR = 30;
            // The custom block is whatever follows a fixed header in the file: 32 + 131072 +
            // 4428800 + 30 * 8192 = 4,805,664 bytes. A file of 4,900,000 bytes therefore gives a
            // custom buffer of 94,336 bytes. The file must be at least that header long, or the
            // array size below turns negative.
            int posizione = Convert.ToInt32(4 * 8 + lenBuffer_EEP + lenBuffer_MSG + MAX_BUFFER_DESCR * MAX_NUM_DESCR);
            // Convert.ToInt32 throws for a difference outside the int range, so this also bounds
            // the custom block to about 2 GB.
            int dimCUSTOM_BUFF = Convert.ToInt32(dimFilebin - posizione);
            // A file exactly 4,805,664 bytes long gives an empty array here.
            // CaricaAltreInformazioni then decodes no text, so when the image has messages,
            // message 0's TTS becomes an empty string.
            byte[] Buffer_CUSTOM = new byte[dimCUSTOM_BUFF];
            // This one-element array is an out parameter the library writes into; its value is not
            // read afterwards.
            int[] buff = new int[1];

            // The library gets the path as ASCII bytes, so characters outside ASCII in the file
            // name become '?'. Forward slashes are doubled before the call. Its return code is
            // kept but not checked, so the steps after it run whatever it reports.
            int FileBinOk = converti_dati_sl(System.Text.Encoding.ASCII.GetBytes(txtBinFile.Text.Trim().Replace("/", "//")), BuffPrgDEST_EEP, BuffPrgDEST_EXF, BuffMsgDEST, Buffer_CUSTOM, Convert.ToInt32(cmbFirmwareSoluzione.Value), Convert.ToInt32(cmbModelloSoluzione.Value), buff);

            // This must run after the native conversion has filled BuffPrgDEST_EEP and
            // BuffPrgDEST_EXF, because MemoryCopy reads from those buffers.
            LeggiProgrammazioneDaBuffer();

            // copiatura buffer messaggi in ram globale
            for (int i = 0; i < _RamGlobaleDEST.MessaggiVocali.buffmsg.Length; i++)
                _RamGlobaleDEST.MessaggiVocali.buffmsg[i] = BuffMsgDEST[i];

            // The loop runs for general.MAX_NUM_MESSAGGI records, so buffmsg must hold at least 10
            // bytes per message. A shorter buffer lands in the catch and that message gets type 0.
            for (int k = 0; k < general.MAX_NUM_MESSAGGI; k++)
            {
                // The try is per message, so one bad record sets only that message's type to 0 and
                // the loop goes on to the next record.
                try
                {
                    // Each message has a 10-byte record in the message buffer, and bytes 8 and 9
                    // hold the encoding type low byte first. For example, bytes 0x02 and 0x00 give
                    // 2. A value above 255 makes Convert.ToByte throw, and the catch then stores
                    // 0.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[k].TipoCodifica = Convert.ToByte(_RamGlobaleDEST.MessaggiVocali.buffmsg[k * 10 + 8] + _RamGlobaleDEST.MessaggiVocali.buffmsg[k * 10 + 9] * 256);
                }
                catch
                {
                    _RamGlobaleDEST.MessaggiVocali.messaggi[k].TipoCodifica = 0;
                }
            }
            //load TTS from out buffer
            CaricaAltreInformazioni(Buffer_CUSTOM);

            // Callers do not read this value. Errors reach them only as exceptions.
            return 0;
        }

        /// <summary>
        /// This fills the TTS text of each message from the custom block that follows the file's
        /// fixed header.
        /// </summary>
        private void CaricaAltreInformazioni(byte[] BuffCustom)
        {
            // ASCII decoding turns each byte into one character, so character positions in the
            // text match byte offsets in BuffCustom.
            System.Text.ASCIIEncoding customencoder = new System.Text.ASCIIEncoding();
            // Zero bytes decode to '\0' characters, so any zero padding after the last separator
            // ends up inside the final piece instead of being dropped.
            string buffcustomstring = customencoder.GetString(BuffCustom);
            // The custom block is ASCII text with the pieces separated by "@#@". Piece i becomes
            // the TTS text of message i. Bytes above 127 decode as '?'.
            string[] strings = buffcustomstring.Split(new string[] { "@#@" }, StringSplitOptions.None);

            // If there are more than messages + 1 pieces, nothing is assigned and every TTS keeps
            // its previous value. Exactly messages + 1 pieces is allowed: the trailing piece after
            // the last separator falls out of range and is swallowed by the catch.
            if (strings.Length > _RamGlobaleDEST.MessaggiVocali.messaggi.Length + 1)
                return;

            // Pieces are assigned in order, and an empty piece sets an empty TTS string rather
            // than leaving the old one.
            for (int i = 0; i < strings.Length; i++)
            {
                // A piece at or past messaggi.Length is skipped silently. By then, every earlier
                // piece has already been assigned.
                try
                {
                    // For example, the text "Hello@#@@#@Bye" splits into "Hello", "" and "Bye",
                    // which gives messages 0 to 2 those three TTS strings.
                    _RamGlobaleDEST.MessaggiVocali.messaggi[i].TTS = strings[i];
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// The customer record is read from the _ClienteDST field, not from a parameter, so it must
        /// be filled before this call. general.Inizializza receives it by ref.
        /// </summary>
        private void InizializzaStrutturaDestinazione(ref general.Tag_RAM_Globale RamGlobaleDEST)
        {
            // general.Inizializza sets the defaults first; the terminal loop below then overrides
            // every terminal's type, so it must stay after this call.
            general.Inizializza(ref RamGlobaleDEST, _DatiGlobali, ref _ClienteDST);

            // Every terminal gets type 4 before the programming is read, so terminals the read
            // chain leaves untouched keep type 4.
            for (int i = 0; i < RamGlobaleDEST.Terminali.Length; i++)
                RamGlobaleDEST.Terminali[i].tipo_term = 4;

        }

        /// <summary>
        /// This fills _RamGlobaleDEST from the converted buffers, section by section.
        /// </summary>
        private void LeggiProgrammazioneDaBuffer()
        {
            // LETTURA DELLA PROGRAMMAZIONE DEL DISPOSITIVO 
            MemoryCopy DatiProgrammazioneChar = new MemoryCopy(_RamGlobaleDEST, _DatiGlobali, _FirmwareDEST, _FirmwareDEST, "R", Convert.ToInt16(_TipoCentraleDEST), Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP, ref BuffPrgDEST_EXF);

            // The catch only rethrows. Every exception from the readers, including each
            // InvalidDataException below, leaves this method unchanged and reaches Wizard_Page.
            try
            {
                // Each section is read in a fixed order, and the first read that fails ends the
                // whole load with an exception, so the wizard saves no partly read image.
                if (DatiProgrammazioneChar.LeggiParametriCentrale(ref _RamGlobaleDEST))
                {
                    // The next five reads run only after the panel parameters were read
                    // successfully, and each of them must return true or the load stops.
                    if (!DatiProgrammazioneChar.LeggiInfoTelefono(ref _RamGlobaleDEST))
                        throw new InvalidDataException();

                    if (!DatiProgrammazioneChar.LeggiParametriTelefono(ref _RamGlobaleDEST))
                        throw new InvalidDataException();

                    if (!DatiProgrammazioneChar.LeggiParametriTastiere(ref _RamGlobaleDEST))
                        throw new InvalidDataException();

                    if (!DatiProgrammazioneChar.LeggiParametriLettori(ref _RamGlobaleDEST))
                        throw new InvalidDataException();

                    if (!DatiProgrammazioneChar.LeggiMessTast(ref _RamGlobaleDEST))
                        throw new InvalidDataException();
                }
                else
                {
                    throw new InvalidDataException();
                }

                // DoEvents between sections repaints the window and handles clicks. A cancel
                // clicked here only takes effect at Wizard_Page's next checkpoint, after this
                // whole stage has finished.
                Application.DoEvents();

                // Partizioni..
                if (DatiProgrammazioneChar.LeggiPartizioni(ref _RamGlobaleDEST, 0xffff))
                {
                    // The section readers in this method receive the same 0xffff argument. A
                    // description read runs only after its own section read has returned true.
                    if (!DatiProgrammazioneChar.LeggiDescrizioniAree(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Modi inserimento..
                if (DatiProgrammazioneChar.LeggiModiInserimento(ref _RamGlobaleDEST, 0xffff))
                {
                    // Same pattern as above: the description read depends on the
                    // LeggiModiInserimento read succeeding.
                    if (!DatiProgrammazioneChar.LeggiDescrizioniModins(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Macro di attivazione..
                if (!DatiProgrammazioneChar.LeggiMacro(ref _RamGlobaleDEST, 0xffff))
                    throw new InvalidDataException();

                Application.DoEvents();

                // Codici utente..
                if (DatiProgrammazioneChar.LeggiCodici(ref _RamGlobaleDEST, 0xffff))
                {
                    if (!DatiProgrammazioneChar.LeggiDescrizioniCodici(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();

                    // LeggiUserCodeEnabled's result is not checked, so a false from it does not
                    // stop the load.
                    DatiProgrammazioneChar.LeggiUserCodeEnabled(ref _RamGlobaleDEST);
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // KeyFob..
                if (DatiProgrammazioneChar.LeggiChiavi(ref _RamGlobaleDEST, 0xffff))
                {
                    if (!DatiProgrammazioneChar.LeggiDescrizioniChiavi(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();

                    // These three reads run only after the key descriptions were read. None of
                    // their results is checked.
                    DatiProgrammazioneChar.LeggiUserKeyEnabled(ref _RamGlobaleDEST);
                    DatiProgrammazioneChar.LeggiUserKeyAcquisite(ref _RamGlobaleDEST);
                    DatiProgrammazioneChar.LeggiKeySerial(ref _RamGlobaleDEST);
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Timers..
                if (DatiProgrammazioneChar.LeggiTimer(ref _RamGlobaleDEST, 0xffff))
                {
                    if (!DatiProgrammazioneChar.LeggiDescrizioniTimers(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Eventi..
                if (!DatiProgrammazioneChar.LeggiEventi(ref _RamGlobaleDEST, 0xffff))
                    throw new InvalidDataException();


                // Eventi Programmabili..
                if (DatiProgrammazioneChar.LeggiEventiProgrammabili(ref _RamGlobaleDEST, 0xffff))
                {
                    // Programmable events, counters and the timing read form a chain. Each read
                    // runs only if the one before it returned true, and the first false throws.
                    if (DatiProgrammazioneChar.LeggiContatori(ref _RamGlobaleDEST))
                    {
                        if (DatiProgrammazioneChar.LeggiTemporizzatori(ref _RamGlobaleDEST))
                        {
                            if (!DatiProgrammazioneChar.LeggiDescrizioniEvProg(ref _RamGlobaleDEST, 0xffff))
                                throw new InvalidDataException();

                            // The dimming scenario read comes last in this chain and must also
                            // succeed.
                            if (!DatiProgrammazioneChar.LeggiScenariUsciteDimming(ref _RamGlobaleDEST))
                                throw new InvalidDataException();
                        }
                        else
                            throw new InvalidDataException();
                    }
                    else
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Numeri di telefono..
                if (DatiProgrammazioneChar.LeggiTelefono(ref _RamGlobaleDEST, 0xffff))
                {
                    if (!DatiProgrammazioneChar.LeggiDescrizioniNumtel(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Associazioni terminali..
                if (!DatiProgrammazioneChar.LeggiTerminali(ref _RamGlobaleDEST))
                    throw new InvalidDataException();

                // Ricevitore
                if (DatiProgrammazioneChar.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    // In this block, a false from LeggiProxiConfigurati or
                    // LeggiExpanderConfigurati, like a false from LeggiTastiereConfigurate above,
                    // skips the rest of the block without an exception. Only FindRadioExpander
                    // returning false throws.
                    if (DatiProgrammazioneChar.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                    {
                        if (DatiProgrammazioneChar.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                        {
                            if (DatiProgrammazioneChar.FindRadioExpander(ref _RamGlobaleDEST))
                            {
                                // Once the radio expander has been found, the generic terminal
                                // programming must read successfully.
                                if (!DatiProgrammazioneChar.LeggiPrgGenericTerm(ref _RamGlobaleDEST, 0xffff))
                                    throw new InvalidDataException();
                            }
                            else
                                throw new InvalidDataException();
                        }
                    }
                }
                //altrimenti non c'è il ricevitore connesso

                Application.DoEvents();

                // Icone ..
                if (!DatiProgrammazioneChar.LeggiIcone(ref _RamGlobaleDEST, 0xffff))
                    throw new InvalidDataException();

                Application.DoEvents();

                // Tastiere touch..
                if (DatiProgrammazioneChar.LeggiTastiereConfigurate(ref _RamGlobaleDEST))
                {
                    // LeggiTastiereConfigurate is called a second time here. This time a false
                    // result throws instead of skipping the block.
                    if (DatiProgrammazioneChar.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST, 0xffff))
                    {
                        if (!DatiProgrammazioneChar.LeggiDescrizioniTastiere(ref _RamGlobaleDEST, 0xffff))
                            throw new InvalidDataException();

                        // The hysteresis vector and wireless keypad device reads ignore their
                        // results.
                        DatiProgrammazioneChar.LeggiVettoreIsteresi(ref _RamGlobaleDEST, 0xffff);

                        DatiProgrammazioneChar.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST);
                    }
                    else
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Proximity readers..
                if (DatiProgrammazioneChar.LeggiProxiConfigurati(ref _RamGlobaleDEST))
                {
                    // LeggiProxiConfigurati, first called in the receiver block, is called again.
                    // Here a false throws.
                    if (DatiProgrammazioneChar.LeggiProxi(ref _RamGlobaleDEST, 0xffff))
                    {
                        if (!DatiProgrammazioneChar.LeggiDescrizioniProxi(ref _RamGlobaleDEST, 0xffff))
                            throw new InvalidDataException();
                    }
                    else
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Espansioni..
                if (DatiProgrammazioneChar.LeggiExpanderConfigurati(ref _RamGlobaleDEST))
                {
                    // LeggiExpanderConfigurati is also repeated. After it the descriptions must
                    // read successfully, while the options vector read below is not checked.
                    if (!DatiProgrammazioneChar.LeggiDescrizioniExpander(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();

                    DatiProgrammazioneChar.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST, 0xffff);
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Sirene autoalimentate..
                if (DatiProgrammazioneChar.LeggiSireneConfigurate(ref _RamGlobaleDEST))
                {
                    // The siren descriptions must read successfully. The wireless device and siren
                    // programming reads that follow are not checked, but the pattern read is.
                    if (DatiProgrammazioneChar.LeggiDescrizioniSirene(ref _RamGlobaleDEST, 0xffff))
                    {
                        DatiProgrammazioneChar.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST);
                        DatiProgrammazioneChar.LeggiPrgSirena_VR(ref _RamGlobaleDEST, 0xffff);

                        if (!DatiProgrammazioneChar.LeggiPatternSirene(ref _RamGlobaleDEST))
                            throw new InvalidDataException();
                    }
                    else
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                // The LED read sits outside the siren block. It runs only after that block
                // succeeded, because every failure inside the block throws.
                if (!DatiProgrammazioneChar.LeggiLedSirena(ref _RamGlobaleDEST, 0xffff))
                    throw new InvalidDataException();

                // The siren patterns are read again here, so the patterns are filled even when the
                // siren block above took its success path.
                if (!DatiProgrammazioneChar.LeggiPatternSirene(ref _RamGlobaleDEST))
                    throw new InvalidDataException();

                Application.DoEvents();

                // Tapparelle..
                if (DatiProgrammazioneChar.LeggiTapparelleConfigurate(ref _RamGlobaleDEST))
                {
                    // Roller shutter reads follow the same order as the other sections, configured
                    // first, then values, then descriptions, and every false throws.
                    if (DatiProgrammazioneChar.LeggiTapparelle(ref _RamGlobaleDEST, 0xffff))
                    {
                        if (!DatiProgrammazioneChar.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST, 0xffff))
                            throw new InvalidDataException();
                    }
                    else
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();

                // Sensori di Temperatura..
                if (DatiProgrammazioneChar.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST))
                {
                    // The temperature sensor descriptions are read only after the configured read
                    // succeeds.
                    if (!DatiProgrammazioneChar.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST, 0xffff))
                        throw new InvalidDataException();
                }
                else
                    throw new InvalidDataException();

                Application.DoEvents();
                // BS200 parameters..
                for (int i = 0; i < general.N_MAX_BS200; i++)
                {
                    // Runs for indexes 0 to general.N_MAX_BS200 - 1. Convert.ToByte needs each
                    // index to be at most 255, and neither read's result is checked.
                    DatiProgrammazioneChar.LeggiRicevitore_ALL(ref _RamGlobaleDEST, Convert.ToByte(i));
                    DatiProgrammazioneChar.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST, Convert.ToByte(i));
                }

                Application.DoEvents();
            }
            catch
            {
                throw;
            }
            // This DoEvents runs only when every required section was read, because any failure
            // has already left the method by throwing.
            Application.DoEvents();
        }

        /// <summary>
        /// This writes the whole image for firmware 1.x and 2.x as a new customer and its tables,
        /// on one connection.
        /// </summary>
        private void SaveProgrammazioneTiny_20()
        {

            // One Database helper, built with a null first argument and the global strings, serves
            // every table save below.
            Database databasefunctions = new Database(null, _DatiGlobali.StringheGlobali);
            // Created unopened. ApriChiudiConnessione receives it by ref, and its true result is
            // the condition for every write in this method.
            FirebirdSql.Data.FirebirdClient.FbConnection myconn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // A free customer code is looked up before the connection is opened and stored on the
            // record the customer save writes.
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            // Nothing is written when the connection cannot be opened. The method then returns
            // silently and the wizard still reaches its final page.
            if (myLib.general.ApriChiudiConnessione(ref myconn, "SYSDBA", "masterkey", _NomeData, true))
            {
                // Every table save gets -1 as the old id and the id returned for the newly
                // inserted customer as the new id. This makes the import create a new installation
                // rather than copy an existing one.
                long nOldID, nNewID;
                // -1 is both the old id passed to every save and the starting value that
                // SaveCliente_Conversione receives by ref.
                long Retvalue = -1;
                nOldID = Retvalue;
                // The maximum must equal the number of Value++ calls below, one per save group (56
                // here). If a step is added without raising it, the ProgressBar throws when Value
                // goes past Maximum.
                progressBar2.Maximum = 56;
                // Value restarts at 0 on each save, so the 56 increments below end exactly at
                // Maximum.
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Refresh forces a repaint right away. No DoEvents runs inside the save, so
                // without it the bar would not visibly move.
                progressBar2.Refresh();
                // The customer row must be written first, because Retvalue only holds the new id
                // once this call returns, and every save below is keyed on it.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref Retvalue, _NomeData, ref myconn);
                // nNewID is copied once here. Every later save uses this copy, and Retvalue is not
                // read again.
                nNewID = Retvalue;

                // This first increment counts the customer save. Each later increment follows the
                // save or group of saves it counts.
                progressBar2.Value++;
                progressBar2.Refresh();
                // Every table save gets the same open connection, the image and the two ids, and
                // all of them follow the customer row whose id they use.
                databasefunctions.SaveAree(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTelefono(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // SaveModiInserimento and SaveChiavi are the two table saves in this routine that
                // also receive the customer record.
                databasefunctions.SaveModiInserimento(nOldID, nNewID, myconn, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMacro(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                // Keys, key data and key info share one progress step, so the step count stays
                // lower than the call count.
                progressBar2.Refresh();
                databasefunctions.SaveChiavi(nOldID, nNewID, myconn, _RamGlobaleDEST, _ClienteDST);
                databasefunctions.Savekey(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SavekeyInfo(nOldID, nNewID, myconn, _RamGlobaleDEST);
                // Codes and PINs share one progress step.
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCodici(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SavePin(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCodiciTasti(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveEvento_10_20(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTastiere(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMaps(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMapObject(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMapObjectStati(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveFunzTastiere(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveIcona(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveProxi(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // The expander, device, radio, radio siren and dimming saves in this routine are
                // the _10_20 variants. The 3.x routines replace each one with its _30 form at the
                // same position.
                databasefunctions.SaveExpander_10_20(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTimerWOD(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTimerEXCEPTION(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveUscite(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveZone(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMessaggi(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMessaggiBuff(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveDescrizioni(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveDispositivi_10_20(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLan(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanAddressBook(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanMaps(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanMapObject(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartMail(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartKNX(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanOnvif(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCentrale(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveWlsPgmData(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveViaradio_10_20(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePatternSirena(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // Siren programming and radio sirens share one progress step.
                databasefunctions.SavePrgSirena(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SaveSireneViaRadio_10_20(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgChiaviRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgExtraRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgSensoriRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgAssociazioniTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveOutAddr(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // The six Nexus saves run back to back, with one increment each.
                databasefunctions.SaveNumTelNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMacroNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmsNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAltriparNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCreditCheckNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveVolumeNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // The programmable event counter, timing and event saves follow the Nexus group,
                // each with its own increment.
                databasefunctions.Saveevprogcontatore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveevprogtempor(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveeventoprogrammabile(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSirenaLed(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                //Aggiunto salvataggio GPRS
                databasefunctions.SaveGPRS(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveContactIDTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveUsciteDimming_10_20(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // The bar is hidden again before Wizard_Page marks the save stage as done.
                progressBar2.Visible = false;
                // The connection is closed only on the normal path. An exception thrown by a save
                // above skips this line.
                myconn.Close();

            }

        }

        /// <summary>
        /// This is the same save for firmware 3.0, using the _30 table variants plus roller
        /// shutters.
        /// </summary>
        private void SaveProgrammazioneTiny_30()
        {

            // The setup matches the 1.x/2.x routine: a free customer code, one Database helper and
            // one unopened connection.
            Database databasefunctions = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection myconn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            // As in the 1.x/2.x routine, when the connection cannot be opened nothing is written
            // and the method returns without a message.
            if (myLib.general.ApriChiudiConnessione(ref myconn, "SYSDBA", "masterkey", _NomeData, true))
            {
                long nOldID, nNewID;
                long Retvalue = -1;
                nOldID = Retvalue;
                // This is 57 because this set has one more group (roller shutters) than the
                // 1.x/2.x set.
                progressBar2.Maximum = 57;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // The customer row is written first here as well, and its new id keys every save
                // after it.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref Retvalue, _NomeData, ref myconn);
                nNewID = Retvalue;

                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAree(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTelefono(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveModiInserimento(nOldID, nNewID, myconn, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMacro(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveChiavi(nOldID, nNewID, myconn, _RamGlobaleDEST, _ClienteDST);
                databasefunctions.Savekey(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SavekeyInfo(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCodici(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SavePin(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCodiciTasti(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // SaveEvento_30 takes the place of SaveEvento_10_20 at this position.
                databasefunctions.SaveEvento_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTastiere(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMaps(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMapObject(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMapObjectStati(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveFunzTastiere(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveIcona(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveProxi(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // This is the _30 expander save, in the same slot as the _10_20 one.
                databasefunctions.SaveExpander_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTimerWOD(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTimerEXCEPTION(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveUscite(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveZone(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMessaggi(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMessaggiBuff(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveDescrizioni(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // This is the _30 device save, in the same slot as the _10_20 one.
                databasefunctions.SaveDispositivi_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLan(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanAddressBook(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanMaps(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanMapObject(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartMail(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartKNX(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanOnvif(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCentrale(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveWlsPgmData(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // This is the _30 radio save. The _30 radio siren save below still shares one
                // increment with the siren programming.
                databasefunctions.SaveViaradio_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePatternSirena(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgSirena(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SaveSireneViaRadio_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgChiaviRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgExtraRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgSensoriRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgAssociazioniTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveOutAddr(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveNumTelNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMacroNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmsNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAltriparNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCreditCheckNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveVolumeNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveevprogcontatore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveevprogtempor(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveeventoprogrammabile(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSirenaLed(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                //Aggiunto salvataggio GPRS
                databasefunctions.SaveGPRS(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveContactIDTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                // This is the _30 dimming save. The roller shutter save after it adds the 57th
                // increment.
                databasefunctions.SaveUsciteDimming_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTapparelle(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                progressBar2.Visible = false;
                // The connection is closed only on the normal path; an exception thrown by a save
                // above skips this line.
                myconn.Close();

            }

        }

        /// <summary>
        /// This is the firmware 3.1 save: the 3.0 set plus temperature probes.
        /// </summary>
        private void SaveProgrammazioneTiny_31()
        {

            // The steps are identical to the 3.0 routine up to the roller shutters. Only the final
            // group differs.
            Database databasefunctions = new Database(null, _DatiGlobali.StringheGlobali);
            FirebirdSql.Data.FirebirdClient.FbConnection myconn = new FirebirdSql.Data.FirebirdClient.FbConnection();
            _ClienteDST.Codice = myLib.general.SearchCodiceLibero("", _NomeData);

            if (myLib.general.ApriChiudiConnessione(ref myconn, "SYSDBA", "masterkey", _NomeData, true))
            {
                long nOldID, nNewID;
                long Retvalue = -1;
                nOldID = Retvalue;
                // This is also 57: the temperature probe save shares the roller shutter group's
                // increment.
                progressBar2.Maximum = 57;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                progressBar2.Refresh();
                // The customer row and its new id come first here too, exactly as in the other two
                // routines.
                myLib.general.SaveCliente_Conversione(_ClienteDST, ref Retvalue, _NomeData, ref myconn);
                nNewID = Retvalue;

                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAree(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTelefono(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveModiInserimento(nOldID, nNewID, myconn, _RamGlobaleDEST, _ClienteDST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMacro(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveChiavi(nOldID, nNewID, myconn, _RamGlobaleDEST, _ClienteDST);
                databasefunctions.Savekey(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SavekeyInfo(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCodici(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SavePin(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCodiciTasti(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveEvento_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTastiere(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMaps(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMapObject(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAlienMapObjectStati(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveFunzTastiere(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveIcona(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveProxi(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveExpander_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTimerWOD(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTimerEXCEPTION(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveUscite(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveZone(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMessaggi(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMessaggiBuff(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveDescrizioni(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveDispositivi_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLan(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanAddressBook(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanMaps(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanMapObject(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartMail(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartKNX(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmartLanOnvif(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCentrale(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveWlsPgmData(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveViaradio_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePatternSirena(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgSirena(nOldID, nNewID, myconn, _RamGlobaleDEST);
                databasefunctions.SaveSireneViaRadio_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgChiaviRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgExtraRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgSensoriRicevitore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SavePrgAssociazioniTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveOutAddr(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveNumTelNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveMacroNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSmsNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveAltriparNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveCreditCheckNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveVolumeNexus(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveevprogcontatore(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveevprogtempor(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.Saveeventoprogrammabile(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveSirenaLed(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                //Aggiunto salvataggio GPRS
                databasefunctions.SaveGPRS(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveContactIDTerminali(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveUsciteDimming_30(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                databasefunctions.SaveTapparelle(nOldID, nNewID, myconn, _RamGlobaleDEST);
                // Runs after the roller shutter save on the same connection. It is the one table
                // this routine adds.
                databasefunctions.SaveSondeTermiche(nOldID, nNewID, myconn, _RamGlobaleDEST);
                progressBar2.Value++;
                progressBar2.Refresh();
                progressBar2.Visible = false;
                // The connection is closed only on the normal path; an exception thrown by a save
                // above skips this line.
                myconn.Close();

            }

        }
        /// <summary>
        /// This picks the save routine from the firmware text; it always returns 0.
        /// </summary>
        private byte EseguiSalvataggioSoluzione()
        {
            // The save routine is chosen from the first three characters of the firmware text, for
            // example "3.00" gives "3.0". Text shorter than three characters throws. Any other
            // prefix saves nothing, yet the wizard still advances as if it had saved.
            switch (_FirmwareDEST.Substring(0, 3))
            {
                // Firmware 1.x and 2.x share one table layout, the _10_20 variants.
                case "1.0":
                // For example, "1.00" and "2.00" both give a prefix that this shared case handles.
                case "2.0":
                    {
                        // Writes the _10_20 table set with 56 progress steps.
                        SaveProgrammazioneTiny_20();
                        break;
                    }
                // The 3.0 set differs from 1.x/2.x in its _30 event, expander, device, radio,
                // siren and dimming tables, and it also saves roller shutters.
                case "3.0":
                    {
                        // Writes the 3.0 table set with 57 progress steps.
                        SaveProgrammazioneTiny_30();
                        break;
                    }
                // The firmware combo is editable, so "3.1x" can be typed even though it is not in
                // the list. This path adds the temperature probe table on top of the 3.0 set.
                case "3.1":
                    {
                        // Typed text such as "3.10" reaches this case, and so does "3.1" on its
                        // own, because Substring(0, 3) needs only three characters.
                        SaveProgrammazioneTiny_31();
                        break;
                    }
            }

            return 0;
        }

        /// <summary>
        /// This button is shown only on page 3, after the import has run.
        /// </summary>
        private void btnFine_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This only fires because KeyPreview is true on the form. Escape closes the form even on
        /// page 2 while work is running.
        /// </summary>
        private void frmConversioneGuidataVersione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)Keys.Escape is 27, the character that KeyPress reports for the Esc key.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Cancelling the dialog leaves any earlier path in place.
        /// </summary>
        private void btnBrowseFileBn_Click(object sender, EventArgs e)
        {
            // The filter is set again on each click, so only .bin files are listed.
            openFileDialog1.Filter = "SmartLiving bin files (*.bin)|*.bin";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The dialog already filters on .bin. The box is read-only, so this is the only
                // way a path gets set.
                if (openFileDialog1.FileName != "")
                {
                    // The assignment is wrapped so that a failure while setting the text is
                    // ignored and the previous path stays.
                    try
                    {
                        txtBinFile.Text = openFileDialog1.FileName;
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Null unless something assigns it. Dispose below disposes it only when it has been set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Called when the form is disposed. Apart from the base disposal, it only handles
        /// components.
        /// </summary>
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
        /// Places the three page panels at the same location, 145,0, with the same size, 348x314,
        /// so their Visible flags alone decide which page shows. The picture on the left and the
        /// buttons below sit outside them. It also turns on KeyPreview and wires Load, which calls
        /// Wizard_Page for page 1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSmartLiving));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFirmwareSoluzione = new System.Windows.Forms.Label();
            this.lblModelloSoluzione = new System.Windows.Forms.Label();
            this.cmbModelloSoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFirmwareSoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblNomeSoluzione = new System.Windows.Forms.Label();
            this.txtNomeSoluzione = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnBrowseFileBn = new System.Windows.Forms.Button();
            this.lblBinFile = new System.Windows.Forms.Label();
            this.txtBinFile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMsg_1_4 = new System.Windows.Forms.Label();
            this.lblMsg_1_2 = new System.Windows.Forms.Label();
            this.lblMsg_1_1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pbOp3_1 = new System.Windows.Forms.PictureBox();
            this.pbOp2_1 = new System.Windows.Forms.PictureBox();
            this.pbOp1_1 = new System.Windows.Forms.PictureBox();
            this.pbOp3_0 = new System.Windows.Forms.PictureBox();
            this.pbOp2_0 = new System.Windows.Forms.PictureBox();
            this.pbOp1_0 = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblMsg_2_23 = new System.Windows.Forms.Label();
            this.lblMsg_2_22 = new System.Windows.Forms.Label();
            this.lblMsg_2_1 = new System.Windows.Forms.Label();
            this.lblMsg_2_3 = new System.Windows.Forms.Label();
            this.lblMsg_2_21 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnFine = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMsg_3_1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelloSoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareSoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinFile)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-3, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 314);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(229, 320);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "<< _Indietro";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(310, 320);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "_Avanti >>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(406, 320);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblFirmwareSoluzione);
            this.panel1.Controls.Add(this.lblModelloSoluzione);
            this.panel1.Controls.Add(this.cmbModelloSoluzione);
            this.panel1.Controls.Add(this.cmbFirmwareSoluzione);
            this.panel1.Controls.Add(this.lblNomeSoluzione);
            this.panel1.Controls.Add(this.txtNomeSoluzione);
            this.panel1.Controls.Add(this.btnBrowseFileBn);
            this.panel1.Controls.Add(this.lblBinFile);
            this.panel1.Controls.Add(this.txtBinFile);
            this.panel1.Controls.Add(this.lblMsg_1_4);
            this.panel1.Controls.Add(this.lblMsg_1_2);
            this.panel1.Controls.Add(this.lblMsg_1_1);
            this.panel1.Location = new System.Drawing.Point(145, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 314);
            this.panel1.TabIndex = 4;
            // 
            // lblFirmwareSoluzione
            // 
            this.lblFirmwareSoluzione.Location = new System.Drawing.Point(174, 242);
            this.lblFirmwareSoluzione.Name = "lblFirmwareSoluzione";
            this.lblFirmwareSoluzione.Size = new System.Drawing.Size(163, 21);
            this.lblFirmwareSoluzione.TabIndex = 64;
            this.lblFirmwareSoluzione.Text = "_Firmware";
            this.lblFirmwareSoluzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblModelloSoluzione
            // 
            this.lblModelloSoluzione.Location = new System.Drawing.Point(8, 242);
            this.lblModelloSoluzione.Name = "lblModelloSoluzione";
            this.lblModelloSoluzione.Size = new System.Drawing.Size(163, 21);
            this.lblModelloSoluzione.TabIndex = 63;
            this.lblModelloSoluzione.Text = "_Importa come";
            this.lblModelloSoluzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbModelloSoluzione
            // 
            this.cmbModelloSoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Prime 60";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "Prime 120";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "Prime 240";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "Prime 500";
            this.cmbModelloSoluzione.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.cmbModelloSoluzione.Location = new System.Drawing.Point(11, 263);
            this.cmbModelloSoluzione.Name = "cmbModelloSoluzione";
            this.cmbModelloSoluzione.Size = new System.Drawing.Size(160, 21);
            this.cmbModelloSoluzione.TabIndex = 3;
            // 
            // cmbFirmwareSoluzione
            // 
            this.cmbFirmwareSoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem5.DataValue = "100";
            valueListItem5.DisplayText = "1.00";
            valueListItem6.DataValue = "200";
            valueListItem6.DisplayText = "2.00";
            valueListItem7.DataValue = "300";
            valueListItem7.DisplayText = "3.00";
            this.cmbFirmwareSoluzione.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.cmbFirmwareSoluzione.Location = new System.Drawing.Point(177, 263);
            this.cmbFirmwareSoluzione.Name = "cmbFirmwareSoluzione";
            this.cmbFirmwareSoluzione.Size = new System.Drawing.Size(156, 21);
            this.cmbFirmwareSoluzione.TabIndex = 4;
            // 
            // lblNomeSoluzione
            // 
            this.lblNomeSoluzione.Location = new System.Drawing.Point(13, 199);
            this.lblNomeSoluzione.Name = "lblNomeSoluzione";
            this.lblNomeSoluzione.Size = new System.Drawing.Size(311, 21);
            this.lblNomeSoluzione.TabIndex = 35;
            this.lblNomeSoluzione.Text = "_Nome programmazione";
            this.lblNomeSoluzione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNomeSoluzione
            // 
            this.txtNomeSoluzione.Location = new System.Drawing.Point(11, 220);
            this.txtNomeSoluzione.Name = "txtNomeSoluzione";
            this.txtNomeSoluzione.Size = new System.Drawing.Size(322, 21);
            this.txtNomeSoluzione.TabIndex = 2;
            // 
            // btnBrowseFileBn
            // 
            this.btnBrowseFileBn.Location = new System.Drawing.Point(303, 174);
            this.btnBrowseFileBn.Name = "btnBrowseFileBn";
            this.btnBrowseFileBn.Size = new System.Drawing.Size(30, 23);
            this.btnBrowseFileBn.TabIndex = 1;
            this.btnBrowseFileBn.Text = "...";
            this.btnBrowseFileBn.UseVisualStyleBackColor = true;
            this.btnBrowseFileBn.Click += new System.EventHandler(this.btnBrowseFileBn_Click);
            // 
            // lblBinFile
            // 
            this.lblBinFile.Location = new System.Drawing.Point(13, 152);
            this.lblBinFile.Name = "lblBinFile";
            this.lblBinFile.Size = new System.Drawing.Size(311, 21);
            this.lblBinFile.TabIndex = 32;
            this.lblBinFile.Text = "_File .bin della programmazione da importare";
            this.lblBinFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBinFile
            // 
            this.txtBinFile.Location = new System.Drawing.Point(11, 176);
            this.txtBinFile.Name = "txtBinFile";
            this.txtBinFile.ReadOnly = true;
            this.txtBinFile.Size = new System.Drawing.Size(286, 21);
            this.txtBinFile.TabIndex = 0;
            // 
            // lblMsg_1_4
            // 
            this.lblMsg_1_4.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_4.Location = new System.Drawing.Point(15, 288);
            this.lblMsg_1_4.Name = "lblMsg_1_4";
            this.lblMsg_1_4.Size = new System.Drawing.Size(322, 22);
            this.lblMsg_1_4.TabIndex = 5;
            this.lblMsg_1_4.Text = "_Cliccare su Avanti per continuare";
            // 
            // lblMsg_1_2
            // 
            this.lblMsg_1_2.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_2.Location = new System.Drawing.Point(8, 88);
            this.lblMsg_1_2.Name = "lblMsg_1_2";
            this.lblMsg_1_2.Size = new System.Drawing.Size(317, 76);
            this.lblMsg_1_2.TabIndex = 4;
            this.lblMsg_1_2.Text = "_Questo processo ti guiderà alla importazione di una programmazione per centrale SmartLiving precedentemente esportata in formato .dat dal software SmartLeague";
            // 
            // lblMsg_1_1
            // 
            this.lblMsg_1_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_1.Location = new System.Drawing.Point(4, 9);
            this.lblMsg_1_1.Name = "lblMsg_1_1";
            this.lblMsg_1_1.Size = new System.Drawing.Size(329, 79);
            this.lblMsg_1_1.TabIndex = 3;
            this.lblMsg_1_1.Text = "_Benvenuto nel Wizad di importazione di una programmazione SmarLiving";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.pbOp3_1);
            this.panel2.Controls.Add(this.pbOp2_1);
            this.panel2.Controls.Add(this.pbOp1_1);
            this.panel2.Controls.Add(this.pbOp3_0);
            this.panel2.Controls.Add(this.pbOp2_0);
            this.panel2.Controls.Add(this.pbOp1_0);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.lblMsg_2_23);
            this.panel2.Controls.Add(this.lblMsg_2_22);
            this.panel2.Controls.Add(this.lblMsg_2_1);
            this.panel2.Controls.Add(this.lblMsg_2_3);
            this.panel2.Controls.Add(this.lblMsg_2_21);
            this.panel2.Controls.Add(this.progressBar2);
            this.panel2.Location = new System.Drawing.Point(145, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 314);
            this.panel2.TabIndex = 5;
            // 
            // pbOp3_1
            // 
            this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
            this.pbOp3_1.Location = new System.Drawing.Point(18, 139);
            this.pbOp3_1.Name = "pbOp3_1";
            this.pbOp3_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp3_1.TabIndex = 15;
            this.pbOp3_1.TabStop = false;
            // 
            // pbOp2_1
            // 
            this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
            this.pbOp2_1.Location = new System.Drawing.Point(18, 113);
            this.pbOp2_1.Name = "pbOp2_1";
            this.pbOp2_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp2_1.TabIndex = 14;
            this.pbOp2_1.TabStop = false;
            // 
            // pbOp1_1
            // 
            this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
            this.pbOp1_1.Location = new System.Drawing.Point(18, 88);
            this.pbOp1_1.Name = "pbOp1_1";
            this.pbOp1_1.Size = new System.Drawing.Size(20, 20);
            this.pbOp1_1.TabIndex = 13;
            this.pbOp1_1.TabStop = false;
            // 
            // pbOp3_0
            // 
            this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
            this.pbOp3_0.Location = new System.Drawing.Point(16, 138);
            this.pbOp3_0.Name = "pbOp3_0";
            this.pbOp3_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp3_0.TabIndex = 12;
            this.pbOp3_0.TabStop = false;
            // 
            // pbOp2_0
            // 
            this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
            this.pbOp2_0.Location = new System.Drawing.Point(16, 114);
            this.pbOp2_0.Name = "pbOp2_0";
            this.pbOp2_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp2_0.TabIndex = 11;
            this.pbOp2_0.TabStop = false;
            // 
            // pbOp1_0
            // 
            this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
            this.pbOp1_0.Location = new System.Drawing.Point(16, 88);
            this.pbOp1_0.Name = "pbOp1_0";
            this.pbOp1_0.Size = new System.Drawing.Size(20, 20);
            this.pbOp1_0.TabIndex = 10;
            this.pbOp1_0.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(16, 192);
            this.progressBar1.Maximum = 3;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(309, 11);
            this.progressBar1.TabIndex = 9;
            this.progressBar1.Visible = false;
            // 
            // lblMsg_2_23
            // 
            this.lblMsg_2_23.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_23.Location = new System.Drawing.Point(44, 138);
            this.lblMsg_2_23.Name = "lblMsg_2_23";
            this.lblMsg_2_23.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_23.TabIndex = 8;
            this.lblMsg_2_23.Text = "_Salvataggio della programmazione";
            // 
            // lblMsg_2_22
            // 
            this.lblMsg_2_22.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_22.Location = new System.Drawing.Point(44, 113);
            this.lblMsg_2_22.Name = "lblMsg_2_22";
            this.lblMsg_2_22.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_22.TabIndex = 7;
            this.lblMsg_2_22.Text = "_Conversione della programmazione";
            // 
            // lblMsg_2_1
            // 
            this.lblMsg_2_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_1.Location = new System.Drawing.Point(3, 9);
            this.lblMsg_2_1.Name = "lblMsg_2_1";
            this.lblMsg_2_1.Size = new System.Drawing.Size(333, 60);
            this.lblMsg_2_1.TabIndex = 6;
            this.lblMsg_2_1.Text = "_Importazione di una programmazione SmartLeague";
            // 
            // lblMsg_2_3
            // 
            this.lblMsg_2_3.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_3.Location = new System.Drawing.Point(15, 288);
            this.lblMsg_2_3.Name = "lblMsg_2_3";
            this.lblMsg_2_3.Size = new System.Drawing.Size(322, 22);
            this.lblMsg_2_3.TabIndex = 5;
            this.lblMsg_2_3.Text = "_Cliccare su Avanti per continuare";
            this.lblMsg_2_3.Visible = false;
            // 
            // lblMsg_2_21
            // 
            this.lblMsg_2_21.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_2_21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_21.Location = new System.Drawing.Point(44, 88);
            this.lblMsg_2_21.Name = "lblMsg_2_21";
            this.lblMsg_2_21.Size = new System.Drawing.Size(235, 25);
            this.lblMsg_2_21.TabIndex = 4;
            this.lblMsg_2_21.Text = "_Caricamento della programmazione";
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(16, 209);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(309, 11);
            this.progressBar2.TabIndex = 0;
            this.progressBar2.Visible = false;
            // 
            // btnFine
            // 
            this.btnFine.Location = new System.Drawing.Point(407, 320);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(75, 23);
            this.btnFine.TabIndex = 6;
            this.btnFine.Text = "_Fine";
            this.btnFine.UseVisualStyleBackColor = true;
            this.btnFine.Click += new System.EventHandler(this.btnFine_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblMsg_3_1);
            this.panel3.Location = new System.Drawing.Point(145, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(348, 314);
            this.panel3.TabIndex = 8;
            // 
            // lblMsg_3_1
            // 
            this.lblMsg_3_1.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg_3_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_3_1.Location = new System.Drawing.Point(11, 192);
            this.lblMsg_3_1.Name = "lblMsg_3_1";
            this.lblMsg_3_1.Size = new System.Drawing.Size(322, 22);
            this.lblMsg_3_1.TabIndex = 6;
            this.lblMsg_3_1.Text = "_Importazione completata con successo";
            this.lblMsg_3_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmImportSmartLiving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(494, 347);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnFine);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmImportSmartLiving";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Importazione di una programmazione SmartLiving";
            this.Load += new System.EventHandler(this.frmImportSmartLiving_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConversioneGuidataVersione_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelloSoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFirmwareSoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeSoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBinFile)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnAnnulla;
        /// <summary>
        /// panel1 holds the page 1 inputs. panel2 and panel3 share its bounds.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMsg_1_4;
        private System.Windows.Forms.Label lblMsg_1_2;
        private System.Windows.Forms.Label lblMsg_1_1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg_2_3;
        private System.Windows.Forms.Label lblMsg_2_21;
        /// <summary>
        /// The designer sets no Maximum, so this bar keeps the control's default of 100 until a
        /// save routine sets 56 or 57.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.Label lblMsg_2_23;
        private System.Windows.Forms.Label lblMsg_2_22;
        private System.Windows.Forms.Label lblMsg_2_1;
        /// <summary>
        /// Its designer Maximum is 3, one step per page 2 stage.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// The _0 pictures mark a running stage and the _1 pictures a finished one, one pair per
        /// stage.
        /// </summary>
        private System.Windows.Forms.PictureBox pbOp1_0;
        private System.Windows.Forms.PictureBox pbOp3_0;
        private System.Windows.Forms.PictureBox pbOp2_0;
        private System.Windows.Forms.PictureBox pbOp3_1;
        private System.Windows.Forms.PictureBox pbOp2_1;
        private System.Windows.Forms.PictureBox pbOp1_1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMsg_3_1;
        private System.Windows.Forms.Button btnBrowseFileBn;
        private System.Windows.Forms.Label lblBinFile;
        /// <summary>
        /// Read-only in the designer. Only btnBrowseFileBn_Click writes its text.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBinFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblNomeSoluzione;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNomeSoluzione;
        private System.Windows.Forms.Label lblFirmwareSoluzione;
        private System.Windows.Forms.Label lblModelloSoluzione;
        /// <summary>
        /// Its DropDown style accepts typed text, so Value may not be one of the four data values.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModelloSoluzione;
        /// <summary>
        /// Also DropDown style. The first three characters of its text choose the save routine.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFirmwareSoluzione;

    }
}
