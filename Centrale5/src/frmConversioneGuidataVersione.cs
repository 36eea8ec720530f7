/*
 * Drives a three-page wizard that picks a destination firmware version and model for a stored
 * programming, then runs three steps on it in order: load, convert and save. The constructor reads
 * the serial number, source model and source firmware from a customer row, allocates the
 * fixed-size buffers and fills every caption. ImpostaLingua chooses which target versions appear
 * and then has CaricaComboModelli list the allowed models. Next and Prev move CurrentPage and call
 * Wizard_Page, whose page 2 runs the steps on the UI thread and checks a cancel flag between them.
 * LoadProgrammazioneTiny_10_20 reads the programming tables for the serial number from a Firebird
 * database into _RamGlobaleSOURCE and advances a second progress bar as it goes.
 */
using myLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmConversioneGuidataVersione : Form
    {
        /// <summary>
        /// Model codes in ascending size order. The same byte values are the cases of
        /// CaricaComboModelli's switch on _TipoCentraleSOURCE and the values stored in the
        /// cmbModelli items, which Wizard_Page reads back as _TipoCentraleDEST.
        /// </summary>
        private const byte TIPO_60 = 0;
        private const byte TIPO_120 = 1;
        private const byte TIPO_240 = 2;
        private const byte TIPO_500 = 3;
        /// <summary>
        /// Wizard page index: 1 is the selection page, 2 the running page and 3 the finished page.
        /// The constructor sets it, btnNext_Click and btnPrev_Click step it, and Wizard_Page
        /// switches on it.
        /// </summary>
        private byte CurrentPage;
        /// <summary>
        /// Cancel request flag. btnAnnulla_Click sets it while page 2 is shown, and Wizard_Page
        /// clears it on entry to page 2 and tests it before each of the three steps.
        /// </summary>
        private bool gAnnullaOperazione;
        /// <summary>
        /// Message buffers for the source and the destination, each MAX_LEN_BUFFER_MSG bytes long
        /// and allocated in the constructor.
        /// </summary>
        private byte[] BuffMsgSOURCE;
        private byte[] BuffMsgDEST;
        /// <summary>
        /// Buffers sized for the native converter: 16 MiB for EXF, 128 KiB for EEP, and 4 MiB + 128
        /// KiB (4194304 + 131072) for messages.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG_EXF = 16777216;
        private const int MAX_LEN_BUFFER_PRG_EEP = 131072;
        private const int MAX_LEN_BUFFER_MSG = 4325376;
        private globaldef.globaldatatype.DatiAnagrafici _ClienteDST;
        /// <summary>
        /// Set by ImpostaLingua from the source firmware prefix. It is false for 1.0 to 4.0 and
        /// true for 5.0 or any prefix not listed, and CaricaComboModelli reads it to decide whether
        /// the source model stays in the list.
        /// </summary>
        private bool _isUltimaVersione;
        /// <summary>
        /// Supplies the model display names shown in cmbModelli, and is passed to
        /// CodificaVersioneFW to build the source version label.
        /// </summary>
        private Personal.personalSettings personalsettings;
        /// <summary>
        /// Copied from the global selected type and firmware during construction. A later change to
        /// those globals is not reflected in these fields.
        /// </summary>
        private byte TipoCentraleSelezionata;
        private string FirmwareCentraleSelezionata;
        private IContainer components;
        private PictureBox pictureBox1;
        private Button btnPrev;
        private Button btnNext;
        private Button btnAnnulla;
        private Panel panel1;
        private Label lblMsg_1_4;
        private Label lblMsg_1_2;
        private Label lblMsg_1_1;
        private Panel panel2;
        private Label lblMsg_2_3;
        private Label lblMsg_2_21;
        private Button btnFine;
        private Label lblMsg_2_23;
        private Label lblMsg_2_22;
        private Label lblMsg_2_1;
        private ProgressBar progressBar1;
        /// <summary>
        /// Step markers. pbOpN_0 is shown while step N runs and pbOpN_1 once it has finished, where
        /// N = 1 is load, 2 convert and 3 save.
        /// </summary>
        private PictureBox pbOp1_0;
        private PictureBox pbOp3_0;
        private PictureBox pbOp2_0;
        private PictureBox pbOp3_1;
        private PictureBox pbOp2_1;
        private PictureBox pbOp1_1;
        private Panel panel3;
        private Label lblMsg_3_1;
        private Label lblMsg_1_3;
        /// <summary>
        /// Destination model list. Each item's value is a TIPO_ byte and its text is a display name
        /// from personalsettings; CaricaComboModelli fills it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbModelli;
        /// <summary>
        /// Target version options. Wizard_Page maps rbVDest1, rbVDest2, rbVDest3, rbVDest31,
        /// rbVDest40 and rbVDest50 to the firmware strings 1.0x, 2.0x, 3.0x, 3.1x, 4.0x and 5.0x.
        /// </summary>
        private RadioButton rbVDest2;
        private RadioButton rbVDest3;
        private RadioButton rbVDest1;
        private RadioButton rbVDest31;
        private RadioButton rbVDest40;
        private RadioButton rbVDest50;

        /// <summary>
        /// Native converter with the cdecl convention. The byte arrays are passed as pointers, so
        /// each must already be allocated at its full size before the call.
        /// </summary>
        [DllImport("libdriver.dll", EntryPoint="dll_convert_prog_data", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
        private static extern int dll_convert_prog_data(int from, int to, byte[] exf_buffer_in, byte[] exf_buffer_out, byte[] eep_buffer_in, byte[] eep_buffer_out, int par_paese, int prime_model_src, int prime_model_dst);
        /// <summary>
        /// A second entry point of the same native library, with the same cdecl convention. It
        /// takes one int and returns an int.
        /// </summary>
        [DllImport("libdriver.dll", EntryPoint="dll_conv_ev_num_20x_30x", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
        private static extern int dll_conv_ev_num_20x_30x(int num_20x);

        /// <summary>
        /// dr is a customer row. Column 0 holds the serial number, column 12 the source firmware
        /// and column 14 the source model. CurrentPage starts at 1 so that Load shows the selection
        /// page.
        /// </summary>
        public frmConversioneGuidataVersione(globaldef.globaldatatype DatiGlobali, DataRow dr)
        {
            this.CurrentPage = 1;
            // Created before ImpostaLingua runs, because that method reads model names from it and
            // passes it to CodificaVersioneFW.
            this.personalsettings = new Personal.personalSettings();
            this.FirmwareCentraleSelezionata = "";
            // The controls must exist before ImpostaLingua writes their captions and visibility at
            // the end of the constructor.
            this.InitializeComponent();
            this.TipoCentraleSelezionata = general.TIPO_CENTRALE_SELEZIONATA;
            this.FirmwareCentraleSelezionata = general.FIRMWARE_CENTRALE_SELEZIONATA;
            this._DatiGlobali = DatiGlobali;
            // Convert.ToInt32 throws if column 0 is DBNull or not numeric, so the form cannot be
            // built from a row without a serial number.
            this._NumeroSerie = Convert.ToInt32(dr[0]);
            // path_data is joined by plain concatenation, so it must already end with a directory
            // separator for INIMDATA.fdb to be looked up inside that folder.
            this._NomeData = this._DatiGlobali.path_data + "INIMDATA.fdb";
            // Column 14 must fit in a byte, or Convert.ToByte throws. Values 0 to 3 match the
            // TIPO_ constants, and any other value leaves the model list empty.
            this._TipoCentraleSOURCE = Convert.ToByte(dr[14]);
            // Convert.ToString turns DBNull into an empty string, and ImpostaLingua's Substring(0,
            // 3) then rejects it. The source firmware must have at least three characters.
            this._FirmwareSOURCE = Convert.ToString(dr[12]);
            // All six buffers, about 41 MiB, are allocated once per form instance and reused by
            // the steps.
            this.BuffPrgSOURCE_EXF = new byte[MAX_LEN_BUFFER_PRG_EXF];
            this.BuffPrgSOURCE_EEP = new byte[MAX_LEN_BUFFER_PRG_EEP];
            this.BuffPrgDEST_EXF = new byte[MAX_LEN_BUFFER_PRG_EXF];
            this.BuffPrgDEST_EEP = new byte[MAX_LEN_BUFFER_PRG_EEP];
            this.BuffMsgSOURCE = new byte[MAX_LEN_BUFFER_MSG];
            this.BuffMsgDEST = new byte[MAX_LEN_BUFFER_MSG];
            // Source and destination get separate copies of the customer data, so the destination
            // can be changed without touching the source.
            myLib.general.LoadCliente(ref this._ClienteSRC, dr, this._DatiGlobali.CommSettings, this._DatiGlobali);
            myLib.general.LoadCliente(ref this._ClienteDST, dr, this._DatiGlobali.CommSettings, this._DatiGlobali);
            // ImpostaLingua needs _FirmwareSOURCE and _ClienteSRC, which are set above, so it must
            // run last.
            this.ImpostaLingua();
        }

        /// <summary>
        /// Fills every caption from the global string table, then decides which target versions are
        /// offered and builds the initial model list. CercaStringa takes a group number, the string
        /// table and an id; group 9460 covers most texts here, 9853 covers one label and 9886
        /// covers the six version captions.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 112, true);
            this.lblMsg_1_1.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x65, true);
            Label label = this.lblMsg_1_2;
            // The version label is the looked-up prefix, a space, and the source firmware as
            // formatted by CodificaVersioneFW for the source customer's TipoCentrale.
            string[] strArray1 = new string[] { StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x72, true), " ", general.CodificaVersioneFW(this.personalsettings, this._FirmwareSOURCE, this._ClienteSRC.TipoCentrale) };
            label.Text = string.Concat(strArray1);
            this.lblMsg_1_3.Text = StringheFunct.CercaStringa(9853, this._DatiGlobali.StringheGlobali, 100, true);
            // The six version captions use ids 100 to 105 of group 9886, written in mixed
            // notation: rbVDest2 gets 100, rbVDest1 gets 0x65 (101), and rbVDest3, rbVDest31,
            // rbVDest40 and rbVDest50 get 0x66 to 0x69.
            this.rbVDest1.Text = StringheFunct.CercaStringa(9886, this._DatiGlobali.StringheGlobali, 0x65, true);
            this.rbVDest2.Text = StringheFunct.CercaStringa(9886, this._DatiGlobali.StringheGlobali, 100, true);
            this.rbVDest3.Text = StringheFunct.CercaStringa(9886, this._DatiGlobali.StringheGlobali, 0x66, true);
            this.rbVDest31.Text = StringheFunct.CercaStringa(9886, this._DatiGlobali.StringheGlobali, 0x67, true);
            this.rbVDest40.Text = StringheFunct.CercaStringa(9886, this._DatiGlobali.StringheGlobali, 0x68, true);
            this.rbVDest50.Text = StringheFunct.CercaStringa(9886, this._DatiGlobali.StringheGlobali, 0x69, true);
            // This visibility is only provisional. Each branch of the version test below sets all
            // six radio buttons again.
            this.rbVDest2.Visible = true;
            // lblMsg_1_4 and lblMsg_2_3 read the same id 0x67, so pages 1 and 2 show the same text
            // in that place.
            this.lblMsg_1_4.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x67, true);
            this.lblMsg_2_1.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x68, true);
            this.lblMsg_2_21.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x69, true);
            this.lblMsg_2_22.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x6a, true);
            this.lblMsg_2_23.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x6b, true);
            this.lblMsg_2_3.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x67, true);
            this.lblMsg_3_1.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x6c, true);
            this.btnPrev.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x6d, true);
            // Ids 0x6d, 110 and 0x6f are 109, 110 and 111, so the three buttons use consecutive
            // ids despite the mixed notation.
            this.btnNext.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 110, true);
            this.btnFine.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x6f, true);
            this.btnAnnulla.Text = StringheFunct.CercaStringa(9460, this._DatiGlobali.StringheGlobali, 0x71, true);
            // Only the first three characters, for example "3.1" out of "3.1x", choose which
            // target versions are offered.
            string versioneSorgente = this._FirmwareSOURCE.Substring(0, 3);
            // The Substring above sits outside this try, so a firmware shorter than three
            // characters throws out of the constructor. Inside the try, any exception is
            // discarded, and CaricaComboModelli still runs with whatever _isUltimaVersione holds,
            // which is false by default.
            try
            {
                if (versioneSorgente != null)
                {
                    // Each branch shows only target versions equal to or newer than the source and
                    // preselects 5.0. Any prefix not listed is treated as the newest version, so
                    // 5.0 is the only choice.
                    if (!(versioneSorgente == "1.0"))
                    {
                        // Worked example: firmware "2.0x" gives the prefix "2.0". Only 1.0 is
                        // hidden, so 2.0, 3.0, 3.1, 4.0 and 5.0 are offered.
                        if (versioneSorgente == "2.0")
                        {
                            this.rbVDest1.Visible = false;
                            this.rbVDest2.Visible = true;
                            this.rbVDest3.Visible = true;
                            this.rbVDest31.Visible = true;
                            this.rbVDest40.Visible = true;
                            this.rbVDest50.Visible = true;
                            this.rbVDest50.Checked = true;
                            // _isUltimaVersione must be set before CaricaComboModelli runs at the
                            // end of this method, because it decides whether the source model
                            // stays in the list.
                            this._isUltimaVersione = false;
                        }
                        else if (versioneSorgente == "3.0")
                        {
                            this.rbVDest1.Visible = false;
                            this.rbVDest2.Visible = false;
                            this.rbVDest3.Visible = true;
                            this.rbVDest31.Visible = true;
                            this.rbVDest40.Visible = true;
                            this.rbVDest50.Visible = true;
                            this.rbVDest50.Checked = true;
                            this._isUltimaVersione = false;
                        }
                        else if (versioneSorgente == "3.1")
                        {
                            // A 3.1 source keeps 3.1, 4.0 and 5.0. Conversion to its own version
                            // stays possible, so only the model changes in that case.
                            this.rbVDest1.Visible = false;
                            this.rbVDest2.Visible = false;
                            this.rbVDest3.Visible = false;
                            this.rbVDest31.Visible = true;
                            this.rbVDest40.Visible = true;
                            this.rbVDest50.Visible = true;
                            this.rbVDest50.Checked = true;
                            this._isUltimaVersione = false;
                        }
                        else if (versioneSorgente == "4.0")
                        {
                            // A 4.0 source is offered only 4.0 and 5.0.
                            this.rbVDest1.Visible = false;
                            this.rbVDest2.Visible = false;
                            this.rbVDest3.Visible = false;
                            this.rbVDest31.Visible = false;
                            this.rbVDest40.Visible = true;
                            this.rbVDest50.Visible = true;
                            this.rbVDest50.Checked = true;
                            this._isUltimaVersione = false;
                        }
                        else if (versioneSorgente == "5.0")
                        {
                            // A 5.0 source can only stay on 5.0. Setting _isUltimaVersione to true
                            // makes CaricaComboModelli drop the current model, so the conversion
                            // must change the model.
                            this.rbVDest1.Visible = false;
                            this.rbVDest2.Visible = false;
                            this.rbVDest3.Visible = false;
                            this.rbVDest31.Visible = false;
                            this.rbVDest40.Visible = false;
                            this.rbVDest50.Visible = true;
                            this.rbVDest50.Checked = true;
                            this._isUltimaVersione = true;
                        }
                        else
                        {
                            // A prefix not listed, for example "6.0", is handled exactly like 5.0:
                            // one target version, and the source model is excluded.
                            this.rbVDest1.Visible = false;
                            this.rbVDest2.Visible = false;
                            this.rbVDest3.Visible = false;
                            this.rbVDest31.Visible = false;
                            this.rbVDest40.Visible = false;
                            this.rbVDest50.Visible = true;
                            this.rbVDest50.Checked = true;
                            this._isUltimaVersione = true;
                        }
                    }
                    else
                    {
                        // A 1.0 source sees all six targets, including its own version 1.0.
                        this.rbVDest1.Visible = true;
                        this.rbVDest2.Visible = true;
                        this.rbVDest3.Visible = true;
                        this.rbVDest31.Visible = true;
                        this.rbVDest40.Visible = true;
                        this.rbVDest50.Visible = true;
                        this.rbVDest50.Checked = true;
                        this._isUltimaVersione = false;
                    }
                }
                else
                {
                    // Same settings as the 5.0 case.
                    this.rbVDest1.Visible = false;
                    this.rbVDest2.Visible = false;
                    this.rbVDest3.Visible = false;
                    this.rbVDest31.Visible = false;
                    this.rbVDest40.Visible = false;
                    this.rbVDest50.Visible = true;
                    this.rbVDest50.Checked = true;
                    this._isUltimaVersione = true;
                }
            }
            catch
            {
            }
            // The combo is filled here, while rbVDest50 is still the checked option. So the
            // rbVDest1/rbVDest2 tests inside it see both unchecked at this point.
            this.CaricaComboModelli();
        }
        /// <summary>
        /// Fills the model list with the source model and the larger ones, always in the order
        /// TIPO_60 &lt; TIPO_120 &lt; TIPO_240 &lt; TIPO_500. When the source is already on the
        /// newest version, its own model is left out, so only larger models remain. TIPO_500 is
        /// offered only when neither 1.0 nor 2.0 is the chosen target.
        /// </summary>
        private void CaricaComboModelli()
        {
            // Cleared first, so a repeated call rebuilds the list rather than appending duplicate
            // models.
            this.cmbModelli.Items.Clear();
            // The switch is on the byte read from column 14 of the customer row. Its cases 0 to 3
            // are the TIPO_ values in ascending size.
            switch (this._TipoCentraleSOURCE)
            {
                case 0:
                    {
                        if (!this._isUltimaVersione)
                        {
                            // The item value is the TIPO_ byte. Wizard_Page reads it back with
                            // Convert.ToByte as the destination model.
                            this.cmbModelli.Items.Add(TIPO_60, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod1);
                        }

                        // Worked example: a TIPO_60 source on 3.0 with 5.0 chosen lists 60, 120,
                        // 240 and 500 and preselects 60. On 5.0 it lists 120, 240 and 500 and
                        // preselects 120.
                        this.cmbModelli.Items.Add(TIPO_120, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod2);
                        this.cmbModelli.Items.Add(TIPO_240, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod3);
                        if (!this.rbVDest1.Checked && !this.rbVDest2.Checked)
                        {
                            this.cmbModelli.Items.Add(TIPO_500, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod4);
                        }

                        // The first item added becomes the default. For a source TIPO_60 on an
                        // older version, that is TIPO_60 itself.
                        this.cmbModelli.SelectedIndex = 0;
                        break;
                    }

                case 1:
                    {
                        if (!this._isUltimaVersione)
                        {
                            // A TIPO_120 source is never offered TIPO_60, because each case adds
                            // only the source model and larger ones.
                            this.cmbModelli.Items.Add(TIPO_120, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod2);
                        }

                        this.cmbModelli.Items.Add(TIPO_240, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod3);
                        if (!this.rbVDest1.Checked && !this.rbVDest2.Checked)
                        {
                            this.cmbModelli.Items.Add(TIPO_500, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod4);
                        }

                        this.cmbModelli.SelectedIndex = 0;
                        break;
                    }

                case 2:
                    {
                        if (!this._isUltimaVersione)
                        {
                            // A TIPO_240 source on the newest version lists only TIPO_500, which
                            // then becomes the default.
                            this.cmbModelli.Items.Add(TIPO_240, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod3);
                        }

                        if (!this.rbVDest1.Checked && !this.rbVDest2.Checked)
                        {
                            this.cmbModelli.Items.Add(TIPO_500, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod4);
                        }

                        this.cmbModelli.SelectedIndex = 0;
                        break;
                    }

                case 3:
                    {
                        // A TIPO_500 source on the newest version adds no items, so no larger
                        // model can be picked.
                        if (!this._isUltimaVersione)
                        {
                            this.cmbModelli.Items.Add(TIPO_500, this.personalsettings.nomecentrale1 + " " + this.personalsettings.nomecentrale1_mod4);
                        }

                        // This guard matters because a TIPO_500 source on the newest version
                        // leaves the list empty, and index 0 can only be selected when an item
                        // exists.
                        if (this.cmbModelli.Items.Count > 0)
                        {
                            this.cmbModelli.SelectedIndex = 0;
                        }
                        break;
                    }

                // Unknown source types leave the list empty, so cmbModelli.Value stays null and
                // page 1 keeps Next disabled.
                default:
                    break;
            }
        }

        /// <summary>
        /// During the conversion page this only raises a flag. Wizard_Page checks it between steps,
        /// so the form is never closed while a step is running.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Outside page 2 no step is running, so the form closes at once.
            if (this.CurrentPage == 2)
            {
                this.gAnnullaOperazione = true;
            }
            else
            {
                this.Close();
            }
        }

        private void frmConversioneGuidataVersione_Load(object sender, EventArgs e)
        {
            // Builds page 1, since CurrentPage is still 1 here and the model list was filled in
            // the constructor.
            this.Wizard_Page();
        }

        /// <summary>
        /// Shows one of three panels by CurrentPage (1 = choose target, 2 = run, 3 = finished) and
        /// sets the buttons for that page. Page 2 does all the work synchronously on the UI thread.
        /// </summary>
        private void Wizard_Page()
        {
            try
            {
                switch (this.CurrentPage)
                {
                    case 1:
                        this.panel1.Visible = true;
                        this.panel2.Visible = false;
                        this.panel3.Visible = false;
                        this.btnPrev.Enabled = false;
                        // Next stays disabled until a destination model is selected.
                        this.btnNext.Enabled = this.cmbModelli.Value != null;
                        this.btnAnnulla.Enabled = true;
                        this.btnFine.Visible = false;
                        break;

                    case 2:
                        // The flag is reset on every entry to page 2, so a cancel from an earlier
                        // run does not carry over.
                        this.gAnnullaOperazione = false;
                        // The radio choice is turned into a firmware string with the same "x.yx"
                        // shape as the source firmware, for example "3.1x".
                        if (this.rbVDest1.Checked)
                        {
                            this._FirmwareDEST = "1.0x";
                        }
                        else if (this.rbVDest2.Checked)
                        {
                            this._FirmwareDEST = "2.0x";
                        }
                        else if (this.rbVDest3.Checked)
                        {
                            this._FirmwareDEST = "3.0x";
                        }
                        else if (this.rbVDest31.Checked)
                        {
                            this._FirmwareDEST = "3.1x";
                        }
                        else if (this.rbVDest40.Checked)
                        {
                            this._FirmwareDEST = "4.0x";
                        }
                        else if (this.rbVDest50.Checked)
                        {
                            this._FirmwareDEST = "5.0x";
                        }

                        // cmbModelli.Value holds the TIPO_ byte of the chosen item. Page 1 enables
                        // Next only when a value is selected, so a value is present on the normal
                        // path to this line.
                        this._TipoCentraleDEST = Convert.ToByte(this.cmbModelli.Value);
                        // All step markers are hidden and the step bar is reset, so a rerun after
                        // Prev starts from a clean display.
                        this.pbOp1_0.Visible = false;
                        this.pbOp1_1.Visible = false;
                        this.pbOp2_0.Visible = false;
                        this.pbOp2_1.Visible = false;
                        this.pbOp3_0.Visible = false;
                        this.pbOp3_1.Visible = false;
                        this.progressBar1.Value = 0;
                        this.panel1.Visible = false;
                        this.panel2.Visible = true;
                        this.panel3.Visible = false;
                        this.btnPrev.Enabled = false;
                        this.btnNext.Enabled = false;
                        this.btnAnnulla.Enabled = true;
                        this.btnFine.Visible = false;
                        this.progressBar1.Visible = true;
                        // progressBar2 is the per-table bar, which LoadProgrammazioneTiny_10_20
                        // also shows, advances and hides.
                        this.progressBar2.Visible = true;
                        // DoEvents pumps pending clicks, which is the only way Cancel can set
                        // gAnnullaOperazione before the next step. Cancellation is honoured only
                        // between load, convert and save, never in the middle of one.
                        Application.DoEvents();
                        if (!this.gAnnullaOperazione)
                        {
                            this.pbOp1_0.Visible = true;
                            this.pbOp1_1.Visible = false;
                            // progressBar1 advances once per step: load, convert, save.
                            this.progressBar1.Value++;
                            Application.DoEvents();
                            // The wait cursor is reset after each step. If a step throws, the
                            // catch below resets it instead.
                            this.Cursor = Cursors.WaitCursor;
                            this.EseguiCaricamentoSoluzione();
                            this.Cursor = Cursors.Default;
                            this.pbOp1_0.Visible = false;
                            this.pbOp1_1.Visible = true;
                            Application.DoEvents();
                        }
                        if (!this.gAnnullaOperazione)
                        {
                            this.pbOp2_0.Visible = true;
                            this.pbOp2_1.Visible = false;
                            this.progressBar1.Value++;
                            Application.DoEvents();
                            this.Cursor = Cursors.WaitCursor;
                            // Conversion runs only after loading finished without a cancel, so it
                            // sees the data the first step produced.
                            this.EseguiConversioneSoluzione();
                            this.Cursor = Cursors.Default;
                            this.pbOp2_0.Visible = false;
                            this.pbOp2_1.Visible = true;
                            Application.DoEvents();
                        }
                        if (!this.gAnnullaOperazione)
                        {
                            // The save runs only if the conversion produced a destination
                            // structure. Otherwise step 3 is marked done without saving.
                            if (this._RamGlobaleDEST != null)
                            {
                                this.pbOp3_0.Visible = true;
                                this.pbOp3_1.Visible = false;
                                this.progressBar1.Value++;
                                Application.DoEvents();
                                this.Cursor = Cursors.WaitCursor;
                                // Saving comes last, after both earlier steps, and runs only when
                                // _RamGlobaleDEST was filled.
                                this.EseguiSalvataggioSoluzione();
                                this.Cursor = Cursors.Default;
                                this.pbOp3_0.Visible = false;
                                this.pbOp3_1.Visible = true;
                                Application.DoEvents();
                            }
                            else
                            {
                                // Step 3 is shown as done even though nothing was saved, so the
                                // user still reaches page 3 through Next.
                                this.pbOp3_0.Visible = false;
                                this.pbOp3_1.Visible = true;
                            }
                        }
                        // After the steps, or after a cancel, only Next is enabled, and it leads
                        // to the final page.
                        this.progressBar1.Visible = false;
                        this.progressBar2.Visible = false;
                        this.btnPrev.Enabled = false;
                        // Next raises CurrentPage to 3. This happens even after a cancel, so a
                        // cancelled run also ends on the finished page.
                        this.btnNext.Enabled = true;
                        this.btnAnnulla.Enabled = false;
                        this.btnFine.Visible = false;
                        break;

                    case 3:
                        this.panel1.Visible = false;
                        this.panel2.Visible = false;
                        this.panel3.Visible = true;
                        this.btnPrev.Enabled = false;
                        this.btnNext.Enabled = false;
                        this.btnAnnulla.Enabled = false;
                        // btnFine is made visible on no page except this one, so it appears only
                        // at the end of the wizard.
                        this.btnFine.Visible = true;
                        break;
                    // Any other page value leaves the panels and buttons as they are.
                    default:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The cursor is reset here because a step may have thrown while the wait cursor
                // was set.
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On page 2 the bars are hidden and Prev is re-enabled, so the user can return to
                // page 1, change the choices and run page 2 again.
                if (this.CurrentPage == 2)
                {
                    this.progressBar1.Visible = false;
                    this.progressBar2.Visible = false;
                    this.btnPrev.Enabled = true;
                    this.btnAnnulla.Enabled = true;
                }
            }
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            // CurrentPage is a byte, and only Wizard_Page's cases 1 to 3 act on it. Other values
            // fall through to default, which does nothing.
            this.CurrentPage++;
            this.Wizard_Page();
        }
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Prev is enabled only on the page-2 error path, so this steps from page 2 back to
            // page 1.
            this.CurrentPage--;
            this.Wizard_Page();
        }
        /// <summary>
        /// LoadProgrammazioneTiny_10_20 -- Effettua lettura DATABASE (60-120-240)
        /// </summary>
        private void LoadProgrammazioneTiny_10_20()
        {
            // Database is built with a null main form and the global string table, and it supplies
            // almost all of the table loaders called below.
            Database Database = new Database((frmMain)null, this._DatiGlobali.StringheGlobali);
            // The connection is created unopened and handed by ref to ApriChiudiConnessione
            // together with the database path built in the constructor.
            FirebirdSql.Data.FirebirdClient.FbConnection connessione = new FirebirdSql.Data.FirebirdClient.FbConnection();
            // Everything below runs only if the connection opened. If it did not, the method
            // returns silently and _RamGlobaleSOURCE is left unchanged.
            if (general.ApriChiudiConnessione(ref connessione, "SYSDBA", "masterkey", this._NomeData, true))
            {
                // Maximum must be at least the number of increments below, because a Value above
                // Maximum throws ArgumentOutOfRangeException.
                this.progressBar2.Maximum = 56;
                // Worked numbers: the loaders below advance the bar 55 times against a Maximum of
                // 56, so the bar ends one step short of full.
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                // Minimum is set after Value, which is harmless because Value is already 0.
                this.progressBar2.Minimum = 0;
                // Every loader fills the same _RamGlobaleSOURCE by ref for the serial number
                // _NumeroSerie. Some are grouped under a single progress tick.
                Database.LoadAree(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The insertion modes and keys also receive _ClienteSRC, because they depend on
                // the customer data.
                Database.LoadModiInserimento(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadTelefono(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadMacro(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadChiavi, LoadKey and LoadKeyInfo share one tick, and so do LoadCodici and
                // LoadPin below.
                Database.LoadChiavi(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                Database.LoadKey(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                Database.LoadKeyInfo(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadCodici(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                Database.LoadPin(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadCodiciTasti(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Loaders whose names carry a version suffix, such as _10_20, _10_30 or _10_31,
                // are the specific variants this method calls; the others have no suffix.
                Database.LoadEvento_10_20(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadTastiere_10_31(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadAlienMaps(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadAlienMapObject(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadAlienMapObjectStati(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadFunzTastiere(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadIcona(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadProxi(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadExpander_10_20(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadTimerEXCEPTION(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadTimerWOD_10_30(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadTerminali_10_31(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadUscite(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadZone(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadMessaggi(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadMessaggiBuff(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadDescrizioni(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadDispositivi_10_20(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The LoadCentrale data comes from a fresh Load_default instance rather than from
                // Database, but it is written into the same _RamGlobaleSOURCE.
                new Load_default().LoadCentrale(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartLan(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartLanAddressBook(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartLanMaps(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartLanMapObject(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartMail(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartKNX(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadSmartLanOnvif(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadWlsPgmData(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadViaradio_10_20(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadPatternSirena(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadPrgSirena_10_31 and LoadSireneViaRadio_10_20 share one tick.
                Database.LoadPrgSirena_10_31(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                Database.LoadSireneViaRadio_10_20(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // prg_associazioni_terminali
                Database.LoadPrgAssociazioniTerminali(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadPrgChiaviRicevitore(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadPrgExtraRicevitore(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadPrgSensoriRicevitore(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadOutAddr(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.Loadevprogcontatore(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.Loadevprogtempor(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.Loadeventoprogrammabile(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadMacroNexus(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadNumTelNexus(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // A new Load_default is created for each of these four calls, and none is kept
                // between them.
                new Load_default().LoadSmsNexus(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                new Load_default().LoadAltriparNexus(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                new Load_default().LoadCreditCheckNexus(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                new Load_default().LoadVolumeNexus(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The last three ticks come from this loader and the two after it, bringing the
                // count to 55.
                Database.LoadSirenaLed(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadGPRS(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadContactIDTerminali(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                Database.LoadUsciteDimming_10_20(this._NumeroSerie, connessione, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The connection is closed only on the normal path. An exception thrown by a
                // loader skips this line.
                this.progressBar2.Visible = false;
                connessione.Close();
            }
        }
    }
}
