/*
 * Runs a three-page wizard that imports a programming file chosen on page 1 into the local
 * Firebird database as a new customer record for one of two panel families: family 5 for model
 * values 0 to 3 and family 6 for 4 and 5. Page 2 runs three operations in order on the UI thread.
 * The load step builds an empty RAM structure and customer record for the chosen model and
 * firmware. The conversion step has the native library turn the file into EEP, EXF, message and
 * custom buffers, which MemoryCopy then parses into that structure. The save step writes the
 * structure table by table through the family's Database class. The steps pass data only through
 * fields (firmware text, model value, buffers, RAM structures, _ClienteDST), so they must run in
 * that order, and any exception sends the wizard back to page 1.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Runtime.InteropServices;
using System.IO;
using Centrale5.comandi.dll_seriale;
using Centrale6.comandi.dll_seriale;
using Personal;
using myLib;
using globaldef;

namespace IxraVex
{
	public partial class frmImportSmartLiving : Form
	{
		/// <summary>
		/// Model codes 0 to 3 select family 5 in Wizard_Page's switch and in
		/// cmbModelloSoluzione_ValueChanged. They are also what the family 5 RAM structure and
		/// MemoryCopy receive, after a round trip through _TipoCentraleDEST as a string. Family 6
		/// models use the bare literals 4 and 5, which have no named constant here.
		/// </summary>
		private const byte TIPO_60 = 0;
		private const byte TIPO_120 = 1;
		private const byte TIPO_240 = 2;
		private const byte TIPO_500 = 3;
		/// <summary>
		/// Cdecl must match the calling convention the native exports use; a mismatch corrupts the
		/// stack on return.
		/// </summary>
		[DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern int dll_convert_prog_data(int from, int to, byte[] exf_buffer_in, byte[] exf_buffer_out, byte[] eep_buffer_in, byte[] eep_buffer_out);

		[DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern int dll_conv_ev_num_20x_30x(int num_20x);

		/// <summary>
		/// Five buffers are caller-allocated and filled in place. size_custom_buff is a one-element
		/// array the library can write a length into.
		/// </summary>
		[DllImport("libdriver.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern int converti_dati_sl(byte[] filename, byte[] eep_buff_prime, byte[] exf_buff_prime, byte[] msg_buff_prime, byte[] custom_buffer_prime, int prime_final_release, int prime_model, int[] size_custom_buff);

		/// <summary>
		/// This shared settings object is passed into every RAM structure constructor, Inizializza
		/// call, MemoryCopy and string lookup. It also supplies path_data, which the constructor
		/// uses to build the database file path.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;

		//dati SOURCE Centrale 5 e 6
		public Centrale5.general.Tag_RAM_Globale _RamGlobaleSOURCE_Centrale5;
		public Centrale6.general.Tag_RAM_Globale _RamGlobaleSOURCE_Centrale6;

		//dati DEST Centrale 5
		public Centrale5.general.Tag_RAM_Globale _RamGlobaleDEST_Centrale5;
		public int _NumeroSerie;
		/// <summary>
		/// This is the full path of the database file. It is handed unchanged to
		/// SearchCodiceLibero, ApriChiudiConnessione and SaveCliente_Conversione in every save
		/// method, so all three act on the same file.
		/// </summary>
		public string _NomeData;

		//dati DEST Centrale 6
		public Centrale6.general.Tag_RAM_Globale _RamGlobaleDEST_Centrale6;

		/// <summary>
		/// This is set by Cancel during page 2 and checked only between the load, convert and save
		/// operations.
		/// </summary>
		private bool gAnnullaOperazione = false;

		/// <summary>
		/// This holds the wizard page number, 1 to 3. btnNext_Click increments it before calling
		/// Wizard_Page, and Wizard_Page's catch resets it to 1. Its value also decides whether
		/// Cancel closes the form or only raises the cancel flag.
		/// </summary>
		private byte CurrentPage = 1;
		/// <summary>
		/// Only Brand is read from this settings object, in ImpostaLingua, to choose a registry
		/// subkey.
		/// </summary>
		private Personal.personalSettings personalsettings = new Personal.personalSettings();

		//centrale 5
		private byte[] BuffPrgDEST_EXF_Centrale5;
		/// <summary>
		/// The converter writes the family 5 EEP image here. The same array is then passed by ref
		/// to MemoryCopy, which parses it, so the two calls must see the same instance in that
		/// order.
		/// </summary>
		private byte[] BuffPrgDEST_EEP_Centrale5;
		/// <summary>
		/// The converter fills this message block. EseguiConversioneSoluzione_Centrale5 then copies
		/// its first buffmsg.Length bytes into the RAM structure, so buffmsg must not be longer
		/// than this array.
		/// </summary>
		private byte[] BuffMsgDEST_Centrale5;
		/// <summary>
		/// 1024 * 16384 = 16777216 bytes. This buffer is allocated once and reused on every run of
		/// the wizard.
		/// </summary>
		private const int MAX_LEN_BUFFER_PRG_EXF_Centrale5 = (1024 * 16384) + 0;
		/// <summary>
		/// 1024 * 128 = 131072 bytes, the same value as exf_start in the custom-block offset.
		/// </summary>
		private const int MAX_LEN_BUFFER_PRG_EEP_Centrale5 = (1024 * 128) + 0;
		/// <summary>
		/// 4224 * 1024 = 4325376 bytes, the same value as msg_start in the custom-block offset.
		/// </summary>
		private const int MAX_LEN_BUFFER_MSG_Centrale5 = (4224 * 1024) + 0;
		/// <summary>
		/// This is the firmware display text, such as "3.10". It is captured at load and reused by
		/// the RAM constructor, MemoryCopy and the save dispatch, which looks only at its first
		/// three characters.
		/// </summary>
		private string _FirmwareDEST = String.Empty;
		/// <summary>
		/// This is the model combo value as a string, "0" to "5". Later code parses it back with
		/// Convert.ToByte or ToInt16, or compares it with "5" in the family 6 parser, so it must
		/// stay a plain integer text.
		/// </summary>
		private string _TipoCentraleDEST = String.Empty;

		//centrale 6
		private byte[] BuffPrgDEST_EXF_Centrale6;
		/// <summary>
		/// The family 6 buffers use the same three sizes as family 5. Each is passed to the
		/// converter and then, for EEP and EXF, by ref to the family 6 MemoryCopy.
		/// </summary>
		private byte[] BuffPrgDEST_EEP_Centrale6;
		private byte[] BuffMsgDEST_Centrale6;
		private const int MAX_LEN_BUFFER_PRG_EXF_Centrale6 = (1024 * 16384) + 0;
		private const int MAX_LEN_BUFFER_PRG_EEP_Centrale6 = (1024 * 128) + 0;
		private const int MAX_LEN_BUFFER_MSG_Centrale6 = (4224 * 1024) + 0;


		/// <summary>
		/// This customer record is rewritten field by field at every load, given a fresh Codice in
		/// every save method, and then stored by SaveCliente_Conversione. Inizializza receives it
		/// by ref, and several Save calls receive it as an argument, so all of these see the same
		/// values.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _ClienteDST;
		/// <summary>
		/// This defaults to family 5 and is recomputed from the model at the start of every page-2
		/// run.
		/// </summary>
		private bool isCentrale5 = true;

		/// <summary>
		/// Both families' buffers, about 21 MB each (16777216 + 131072 + 4325376 = 21233664 bytes),
		/// are allocated up front, whichever model the user picks.
		/// </summary>
		public frmImportSmartLiving(globaldef.globaldatatype DatiGlobali)
		{
			// The controls must exist before ImpostaLingua writes their texts and fills the
			// combos, so this call has to stay first.
			InitializeComponent();
			_DatiGlobali = DatiGlobali;
			// The local database file sits in the data path; every save opens its own connection
			// to it.
			_NomeData = DatiGlobali.path_data + "INIMDATA.fdb";

			//*************** operazioni centrale 5
			BuffPrgDEST_EXF_Centrale5 = new byte[MAX_LEN_BUFFER_PRG_EXF_Centrale5];
			// The EEP buffer has the same size as the EXF start offset used in the conversion
			// step, 131072 bytes.
			BuffPrgDEST_EEP_Centrale5 = new byte[MAX_LEN_BUFFER_PRG_EEP_Centrale5];
			BuffMsgDEST_Centrale5 = new byte[MAX_LEN_BUFFER_MSG_Centrale5];

			//*************** operazioni centrale 6
			BuffPrgDEST_EXF_Centrale6 = new byte[MAX_LEN_BUFFER_PRG_EXF_Centrale6];
			BuffPrgDEST_EEP_Centrale6 = new byte[MAX_LEN_BUFFER_PRG_EEP_Centrale6];
			BuffMsgDEST_Centrale6 = new byte[MAX_LEN_BUFFER_MSG_Centrale6];


			// The labels and the model list are filled after InitializeComponent so they replace
			// the designer texts and items.
			ImpostaLingua();
		}

		/// <summary>
		/// This sets every caption from the global string table, then rebuilds the model list and
		/// picks default model and firmware values. When it returns, model 2 is selected and the
		/// firmware list, filled by the combo's ValueChanged handler, has its last entry selected.
		/// </summary>
		private void ImpostaLingua()
		{
			// Every lookup uses group 30126 with a per-control index, 101 to 118, taken from the
			// shared StringheGlobali table. The form title comes first, then the three page-1
			// labels.
			this.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 101, true);
			lblMsg_1_1.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 102, true);
			lblMsg_1_2.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 103, true);
			lblMsg_1_4.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 104, true);

			// These labels belong to page 2, which shows the three operations and their progress
			// icons.
			lblMsg_2_1.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 105, true);
			lblMsg_2_21.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 106, true);
			lblMsg_2_22.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 107, true);
			lblMsg_2_23.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 108, true);
			lblMsg_2_3.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 109, true);

			lblMsg_3_1.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 110, true);

			// The four navigation buttons get their captions here. Their Enabled and Visible state
			// is set later, per page, by Wizard_Page.
			btnPrev.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 111, true);
			btnNext.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 112, true);
			btnFine.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 113, true);
			btnAnnulla.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 114, true);

			// These are the captions of the page-1 input fields: file, customer name, model and
			// firmware.
			lblBinFile.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 115, true);
			lblNomeSoluzione.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 116, true);
			lblModelloSoluzione.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 117, true);
			lblFirmwareSoluzione.Text = StringheFunct.CercaStringa(30126, _DatiGlobali.StringheGlobali, 118, true);


			// The subkey chosen below is the only setting made on this registry helper in this
			// method.
			MyRegistry _rk = new MyRegistry();
			// The registry subkey depends on the brand. For a brand other than 1 or 2 it is left
			// at its default, and _rk is not used further in this method.
			if (personalsettings.Brand == 1)
			{
				_rk.SubKey = "SOFTWARE\\TalmenexPrimeSoftware";
			}
			else
			{
				if (personalsettings.Brand == 2)
				{
					_rk.SubKey = "SOFTWARE\\ComEvoSoft";
				}
			}
			
			// Because this local is a fixed literal, the condition below is always true at run
			// time.
			string centrale5 = "1";

			// The designer items use string data values; clearing them and re-adding int values
			// keeps Convert.ToByte on Value consistent.
			cmbModelloSoluzione.Items.Clear();
			// centrale5 is always "1", so the two family-6 models are always listed.
			if (centrale5.Equals("1"))
			{
				// The two family 6 entries are added before the family 5 ones. Selection is done
				// by Value, not position, so their order does not affect which model starts
				// selected.
				cmbModelloSoluzione.Items.Add(4, "PrimeX 20");
				cmbModelloSoluzione.Items.Add(5, "PrimeX 40");
			}
			// The byte constants are cast to int so the stored data values match the ints that
			// Convert.ToByte reads back in the ValueChanged handler and in Wizard_Page.
			cmbModelloSoluzione.Items.Add((int)TIPO_60, "Prime 60");
			cmbModelloSoluzione.Items.Add((int)TIPO_120, "Prime 120");
			cmbModelloSoluzione.Items.Add((int)TIPO_240, "Prime 240");
			cmbModelloSoluzione.Items.Add((int)TIPO_500, "Prime 500");

			// Setting Value fires cmbModelloSoluzione_ValueChanged, which fills the firmware list
			// for model 2; the next line then selects its last entry.
			cmbModelloSoluzione.Value = (int)TIPO_240;
			// The list is already filled by the ValueChanged handler above, so this selects
			// "5.00".
			cmbFirmwareSoluzione.SelectedIndex = cmbFirmwareSoluzione.Items.Count - 1;

		}

		/// <summary>
		/// On page 1 this closes the form at once. After a page-2 run, btnAnnulla is disabled, so
		/// the close branch is reached from page 1 only.
		/// </summary>
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			// During page 2, Cancel only raises a flag. The running operation finishes, and the
			// flag is checked before the next one starts.
			if (CurrentPage == 2)        // Page 2: impostazione del Nuovo Processo
			{
				gAnnullaOperazione = true;
				return;
			}
			else
				this.Close();
		}

		/// <summary>
		/// The form opens on page 1, because CurrentPage starts at 1.
		/// </summary>
		private void frmImportSmartLiving_Load(object sender, EventArgs e)
		{
			Wizard_Page();
		}

		/// <summary>
		/// This sets the panels and buttons for CurrentPage, and on page 2 it also runs the whole
		/// import. An exception from any step lands in the single catch at the end. That catch
		/// restores the cursor, reports the error and redraws page 1, so a failed run never leaves
		/// the page-2 buttons disabled.
		/// </summary>
		private void Wizard_Page()
		{

			try
			{
				switch (CurrentPage)
				{
					// Page 1 shows only panel1. Next and Cancel are usable, Prev is disabled and
					// Fine is hidden.
					case 1:
						panel1.Visible = true;
						panel2.Visible = false;
						panel3.Visible = false;

						btnPrev.Enabled = false;
						btnNext.Enabled = true;
						btnAnnulla.Enabled = true;
						btnFine.Visible = false;
						break;
					// Page 2 is both a display state and an action. Entering it starts the load,
					// convert and save operations one after another.
					case 2:
						// Page 2 runs the whole import synchronously on the UI thread, and only
						// when a file path has been chosen.
						if (txtBinFile.Text.Trim() != "")
						{
							// The cancel flag is reset so that a cancel from an earlier run does
							// not skip this one.
							gAnnullaOperazione = false;

							// Each operation has two icons: _0 is shown while it runs and _1 when
							// it is done. All six are hidden first, so icons from an earlier run
							// do not remain visible.
							pbOp1_0.Visible = false;
							pbOp1_1.Visible = false;
							pbOp2_0.Visible = false;
							pbOp2_1.Visible = false;
							pbOp3_0.Visible = false;
							pbOp3_1.Visible = false;

							// progressBar1 counts the three operations. It is reset here so that a
							// second run, after the catch returns to page 1, starts from 0.
							progressBar1.Value = 0;

							panel1.Visible = false;
							panel2.Visible = true;
							panel3.Visible = false;

							// Every navigation button except Cancel is disabled during the run.
							// This stops a click processed by DoEvents from changing CurrentPage
							// and re-entering Wizard_Page mid-run.
							btnPrev.Enabled = false;
							btnNext.Enabled = false;
							btnAnnulla.Enabled = true;
							btnFine.Visible = false;
							progressBar1.Visible = true;
							progressBar2.Visible = true;
							// DoEvents lets the page-2 panel paint before the long blocking steps
							// start.
							Application.DoEvents();

							// Models 0..3 use the family 5 structures and 4..5 the family 6 ones;
							// every later step branches on isCentrale5.
							switch (System.Convert.ToByte(cmbModelloSoluzione.Value))
							{
								// A model value outside 0 to 5 matches no case, and isCentrale5
								// then keeps its previous value. The defaults that ImpostaLingua
								// selects always give 2, which means family 5.
								case 0:             //Prime 60
								case 1:             //Prime 120
								case 2:             //Prime 240
								case 3:
									this.isCentrale5 = true;       //Prime 500
									break;
								case 4:             //PrimeX 20
								case 5:             //PrimeX 40
									this.isCentrale5 = false;
									break;
							}

							//O.PERATION 1 ************* caricamento programmazione
							if (!gAnnullaOperazione)
							{
								// The load step builds the destination RAM structure and fills
								// _ClienteDST. The conversion and save steps both depend on these.
								pbOp1_0.Visible = true;
								pbOp1_1.Visible = false;

								// progressBar1 has Maximum 3, one step per operation, so adding an
								// operation means raising it.
								progressBar1.Value = progressBar1.Value + 1;
								Application.DoEvents();
								// If a step throws while the wait cursor is showing, the catch
								// below restores Default, because the line after the call is never
								// reached.
								Cursor = Cursors.WaitCursor;
								if (this.isCentrale5)
									EseguiCaricamentoSoluzione_Centrale5();
								else
									EseguiCaricamentoSoluzione_Centrale6();
								Cursor = Cursors.Default;

								pbOp1_0.Visible = false;
								pbOp1_1.Visible = true;
								Application.DoEvents();
							}

							//O.PERATION 2 ************* conversione programmazione SmartLeague in Programmazione PRIME
							if (!gAnnullaOperazione)
							{
								// The conversion reads the file at txtBinFile, fills the
								// preallocated buffers and parses them into the structure the load
								// step created.
								pbOp2_0.Visible = true;
								pbOp2_1.Visible = false;

								progressBar1.Value = progressBar1.Value + 1;
								Application.DoEvents();

								// The conversion is the longest step. MemoryCopy's section reads
								// call DoEvents along the way, so a Cancel click is registered
								// here but acted on only before the save.
								Cursor = Cursors.WaitCursor;
								if (this.isCentrale5)
									EseguiConversioneSoluzione_Centrale5();
								else
									EseguiConversioneSoluzione_Centrale6();

								Cursor = Cursors.Default;

								pbOp2_0.Visible = false;
								pbOp2_1.Visible = true;
								Application.DoEvents();
							}

							//O.PERATION 3 ************* salvataggio programmazione DEST in database TINY
							if (!gAnnullaOperazione)
							{
								// The family flag chosen before the load also routes the save, so
								// the structure saved is the one that was built and filled.
								if (this.isCentrale5)
								{
									// Saving is skipped when no RAM structure exists. The tick
									// icon is still shown, so the final state looks complete
									// either way.
									if (_RamGlobaleDEST_Centrale5 != null)        //solo se ho convertito la programmazione
									{
										// The third progress step is counted only when a save
										// actually runs, so progressBar1 stops at 2 when the
										// structure is null.
										pbOp3_0.Visible = true;
										pbOp3_1.Visible = false;

										progressBar1.Value = progressBar1.Value + 1;
										Application.DoEvents();
										Cursor = Cursors.WaitCursor;
										EseguiSalvataggioSoluzione_Centrale5();
											
										Cursor = Cursors.Default;

										pbOp3_0.Visible = false;
										pbOp3_1.Visible = true;
										Application.DoEvents();
									}
									else
									{
										pbOp3_0.Visible = false;
										pbOp3_1.Visible = true;
									}
								} else
								{
									// This is the family 6 save, guarded the same way on its own
									// RAM structure.
									if (_RamGlobaleDEST_Centrale6 != null)        //solo se ho convertito la programmazione
									{
										pbOp3_0.Visible = true;
										pbOp3_1.Visible = false;

										progressBar1.Value = progressBar1.Value + 1;
										Application.DoEvents();
										Cursor = Cursors.WaitCursor;
										EseguiSalvataggioSoluzione_Centrale6();

										Cursor = Cursors.Default;

										pbOp3_0.Visible = false;
										pbOp3_1.Visible = true;
										Application.DoEvents();
									}
									else
									{
										pbOp3_0.Visible = false;
										pbOp3_1.Visible = true;
									}
								}
							}

							// After the run, only Next stays enabled, and it leads to the
							// completion page.
							progressBar1.Visible = false;
							// progressBar2 is hidden here as well as inside each save method. This
							// covers the case where no save ran and its last state is still on
							// screen.
							progressBar2.Visible = false;
							btnPrev.Enabled = false;
							btnNext.Enabled = true;
							btnAnnulla.Enabled = false;
							btnFine.Visible = false;

						}
						break;
					// Page 3 hides both earlier panels and leaves Fine as the only way out, apart
					// from the Escape key.
					case 3:
						panel1.Visible = false;
						panel2.Visible = false;
						panel3.Visible = true;

						btnPrev.Enabled = false;
						btnNext.Enabled = false;
						btnAnnulla.Enabled = false;
						btnFine.Visible = true;
						break;
				}
			}
			catch (Exception ex)
			{
				// The cursor is restored before the message box. An exception from a step skips
				// that step's own reset.
				Cursor = Cursors.Default;
				// The exception text is shown with the form title as caption. No other detail of
				// the failure is kept.
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
				// The wizard goes back to page 1 and redraws. The recursive call runs with
				// CurrentPage equal to 1, which skips this branch, so it recurses at most once.
				if (CurrentPage != 1)
				{
					CurrentPage = 1;
					Wizard_Page();
				}
			}
		}

		/// <summary>
		/// From page 1 this moves to page 2 and runs the import. From page 2 it moves to page 3.
		/// The txtBinFile check is repeated inside Wizard_Page's page-2 case.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e)
		{
			// Next advances only when a file is chosen, so page 2 never starts without a source
			// path.
			if (txtBinFile.Text.Trim() != "")
			{
				// The increment happens before Wizard_Page. If page 2 throws, the catch resets
				// CurrentPage to 1, so the user can press Next again to retry.
				CurrentPage++;
				Wizard_Page();
			}
		}

		/// <summary>
		/// Prev decrements the page and redraws through the same Wizard_Page path as Next.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e)
		{
			// There is no lower bound here, but btnPrev is disabled on every page, so this is not
			// reached from the UI.
			CurrentPage--;
			Wizard_Page();
		}

		/// <summary>
		/// This builds an empty family 5 destination: it reads model and firmware from the combos,
		/// creates a RAM structure sized for them, fills _ClienteDST with the name and blank
		/// defaults, and initialises the structure. It always returns 0, and Wizard_Page ignores
		/// the result.
		/// </summary>
		private byte EseguiCaricamentoSoluzione_Centrale5()
		{
			// Text is the display firmware, such as "4.00", not the combo's numeric value. The
			// conversion step reads Value separately for the native call.
			_FirmwareDEST = cmbFirmwareSoluzione.Text;
			// For family 5 this gives "0" to "3", which the next line parses back into the byte
			// model code.
			_TipoCentraleDEST = cmbModelloSoluzione.Value.ToString();

			// The structure is sized by the chosen model (0..3) and firmware text, and later
			// parsing writes into it.
			_RamGlobaleDEST_Centrale5 = new Centrale5.general.Tag_RAM_Globale(System.Convert.ToByte(_TipoCentraleDEST), _DatiGlobali, _FirmwareDEST);

			// The customer's firmware and model must be set before Inizializza, because that call
			// reads _ClienteDST by ref.
			_ClienteDST.Firmware = _FirmwareDEST;
			// For family 5, Modello stores the combo value 0..3; TipoCentrale 5 tells it apart
			// from family 6.
			_ClienteDST.Modello = System.Convert.ToInt16(_TipoCentraleDEST);
			// The customer name is taken as typed. An empty name box is not rejected here.
			_ClienteDST.Nome = txtNomeSoluzione.Text;
			// Every other field is blanked because _ClienteDST is reused across runs, and without
			// this, values left from a previous import would be saved with the new customer.
			_ClienteDST.Citta = "";
			_ClienteDST.Codice = "";
			_ClienteDST.Indirizzo = "";
			_ClienteDST.Nazione = "";
			_ClienteDST.Note = "";
			_ClienteDST.Tel1 = "";
			_ClienteDST.Tel2 = "";
			_ClienteDST.Tel3 = "";
			// TipoCentrale is set after the model, and together they identify the panel: 5 with
			// Modello 0 to 3 here, 6 with Modello 0 or 1 in the family 6 loader.
			_ClienteDST.TipoCentrale = 5;
			_ClienteDST.SecureSI = 0;
			_ClienteDST.TipoComm = 0;
			_ClienteDST.IPAddress = "";
			// Only the primary TCP password receives a fixed non-empty default. Every address,
			// user name and note field, primary and secondary, is blank.
			_ClienteDST.PasswordTCP = "pass";
			_ClienteDST.UserNameTCP = "";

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

			// The customer record must be filled first, because Inizializza receives it by ref.
			InizializzaStrutturaDestinazione_Centrale5(ref _RamGlobaleDEST_Centrale5);
			// A constant 0 is returned. Failures surface only as exceptions, which Wizard_Page
			// catches.
			return 0;
		}

		/// <summary>
		/// This is the family 6 counterpart of the family 5 loader. It differs in mapping the combo
		/// value 4 or 5 to a panel type 0 or 1 before building the RAM structure, and in setting
		/// TipoCentrale to 6.
		/// </summary>
		private byte EseguiCaricamentoSoluzione_Centrale6()
		{
			// Starting at 0 means that a combo value other than 5 builds the type-0 structure.
			byte tipoCartel6 = 0;

			_FirmwareDEST = cmbFirmwareSoluzione.Text;
			_TipoCentraleDEST = cmbModelloSoluzione.Value.ToString();
			
			// Combo values 4 and 5 map to family 6 panel types 0 and 1; any other value leaves 0.
			switch (System.Convert.ToByte(_TipoCentraleDEST)){
				case 4:
					tipoCartel6 = 0;
					break;
				case 5:
					tipoCartel6 = 1;
					break;
			}

			// The family 6 structure is built from the mapped type. For example, combo value 5
			// gives tipoCartel6 1, while _TipoCentraleDEST keeps "5".
			_RamGlobaleDEST_Centrale6 = new Centrale6.general.Tag_RAM_Globale(tipoCartel6, _DatiGlobali, _FirmwareDEST);

			_ClienteDST.Firmware = _FirmwareDEST;
			// For family 6, Modello stores the mapped 0/1 value, not the combo's 4/5.
			_ClienteDST.Modello = tipoCartel6;
			_ClienteDST.Nome = txtNomeSoluzione.Text;
			_ClienteDST.Citta = "";
			_ClienteDST.Codice = "";
			_ClienteDST.Indirizzo = "";
			_ClienteDST.Nazione = "";
			_ClienteDST.Note = "";
			_ClienteDST.Tel1 = "";
			_ClienteDST.Tel2 = "";
			_ClienteDST.Tel3 = "";
			// Value 6 marks family 6. Combined with Modello 0 or 1, it identifies the panel type
			// in the saved customer record.
			_ClienteDST.TipoCentrale = 6;
			_ClienteDST.SecureSI = 0;
			_ClienteDST.TipoComm = 0;
			_ClienteDST.IPAddress = "";
			_ClienteDST.PasswordTCP = "pass";
			_ClienteDST.UserNameTCP = "";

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

			// As with family 5, Inizializza reads the completed _ClienteDST, so all of its fields
			// must be assigned before this call.
			InizializzaStrutturaDestinazione_Centrale6(ref _RamGlobaleDEST_Centrale6);
			return 0;
		}

		/// <summary>
		/// This fills the family 5 destination from the chosen file. It sizes the custom buffer
		/// from the file length, lets the native converter fill all buffers, parses EEP and EXF
		/// through MemoryCopy, copies the message block, decodes each message's encoding type and
		/// attaches the text-to-speech strings.
		/// </summary>
		private byte EseguiConversioneSoluzione_Centrale5()
		{

			// The source file must be at least customBuff_start bytes long; a shorter file gives a
			// negative array size below and the conversion stops with an exception that
			// Wizard_Page catches.
			long _SourceLen = new System.IO.FileInfo(txtBinFile.Text).Length;
			// These four values reproduce the file layout the custom block follows. The sizes of
			// the EEP and message buffers match the first two.
			UInt32 exf_start = 131072;          //128 KB
			UInt32 msg_start = 4325376;         //4224 KB
			// 8192 bytes for each of 30 custom entries gives 245760 bytes. This is added to the
			// other offsets to reach 4702240.
			UInt32 custom_start = 1024 * 8;     //8 KB
			UInt32 custom_size = 30;            //30 custon
			// 32 + 131072 + 4325376 + 8192 * 30 = 4702240, so every byte from offset 4702240 to
			// the end of the file is treated as the custom text block. A 4702300-byte file gives a
			// 60-byte buffCustomData.
			int customBuff_start = Convert.ToInt32(32 + exf_start + msg_start + custom_start * custom_size);
			// The native call fills this buffer, and its length tells the call how many bytes to
			// expect. It must be sized before the call because the library cannot grow a managed
			// array.
			byte[] buffCustomData = new byte[Convert.ToInt32(_SourceLen - customBuff_start)];

			int[] return_value = new int[1];
			// The native library reads the source file by path and writes the converted EEP,
			// EXF, message and custom blocks straight into the preallocated arrays. Those
			// arrays must be at least as large as the library writes, which is why they are
			// fixed at the MAX_LEN sizes. The firmware is passed as the combo's data value
			// (for example 310 for "3.10"), and the model as the raw combo value 0..5.
			converti_dati_sl(Encoding.ASCII.GetBytes(txtBinFile.Text.Trim().Replace("/", "//")), BuffPrgDEST_EEP_Centrale5, BuffPrgDEST_EXF_Centrale5, BuffMsgDEST_Centrale5, buffCustomData, Convert.ToInt32(cmbFirmwareSoluzione.Value), Convert.ToInt32(cmbModelloSoluzione.Value), return_value);

			// Parsing runs before the message copy. Whatever the parse does, buffmsg ends up
			// holding the converter's message bytes once the loop below has run.
			LeggiProgrammazioneDaBuffer_Centrale5();

			//LettoreAudio
			for (int i = 0; i < _RamGlobaleDEST_Centrale5.MessaggiVocali.buffmsg.Length; i++)
			{
				_RamGlobaleDEST_Centrale5.MessaggiVocali.buffmsg[i] = BuffMsgDEST_Centrale5[i];
			}

			// Each message has a 10-byte header in buffmsg, and bytes 8 and 9 hold a little-endian
			// encoding type. For example, 0x02,0x00 gives 2.
			for (int mess = 0; mess < Centrale5.general.MAX_NUM_MESSAGGI; mess++)
			{
				try
				{
					// Convert.ToByte throws when the 16-bit value exceeds 255 (for example
					// 0x00,0x01 gives 256), and the catch then stores 0. An index past buffmsg
					// also lands in the catch.
					_RamGlobaleDEST_Centrale5.MessaggiVocali.messaggi[mess].TipoCodifica = Convert.ToByte((_RamGlobaleDEST_Centrale5.MessaggiVocali.buffmsg[(mess * 10) + 8] + (int)_RamGlobaleDEST_Centrale5.MessaggiVocali.buffmsg[(mess * 10) + 9] * 256));
				}
				catch
				{
					// A message whose type cannot be decoded gets type 0, and the loop continues
					// with the next message.
					_RamGlobaleDEST_Centrale5.MessaggiVocali.messaggi[mess].TipoCodifica = 0;
				}
			}

			// This runs after the message headers are set, so the TTS text read here attaches to
			// already-typed messages.
			CaricaAltreInformazioni_Centrale5(buffCustomData);
			// The TTS strings come from the custom block that the converter filled, which lies
			// beyond the fixed layout.
			return 0;
		}

		/// <summary>
		/// This is the family 6 counterpart. It follows the same order and buffer layout, but
		/// writes into the family 6 buffers and structure.
		/// </summary>
		private byte EseguiConversioneSoluzione_Centrale6()
		{

			// The file must be at least 4702240 bytes long; otherwise the buffer size below is
			// negative.
			long _SourceLen = new System.IO.FileInfo(txtBinFile.Text).Length;
			UInt32 exf_start = 131072;          //128 KB
			UInt32 msg_start = 4325376;         //4224 KB
			UInt32 custom_start = 1024 * 8;     //8 KB
			UInt32 custom_size = 30;            //30 custon
			int customBuff_start = Convert.ToInt32(32 + exf_start + msg_start + custom_start * custom_size);
			byte[] buffCustomData = new byte[Convert.ToInt32(_SourceLen - customBuff_start)];

			int[] return_value = new int[1];
			// Same layout and rules as the family 5 call. The model passed is still the combo
			// value 4 or 5, not the 0/1 that is used to build the RAM structure.
			converti_dati_sl(Encoding.ASCII.GetBytes(txtBinFile.Text.Trim().Replace("/", "//")), BuffPrgDEST_EEP_Centrale6, BuffPrgDEST_EXF_Centrale6, BuffMsgDEST_Centrale6, buffCustomData, Convert.ToInt32(cmbFirmwareSoluzione.Value), Convert.ToInt32(cmbModelloSoluzione.Value), return_value);

			// This parses the family 6 EEP and EXF buffers into _RamGlobaleDEST_Centrale6 before
			// the message block is copied.
			LeggiProgrammazioneDaBuffer_Centrale6();

			//LettoreAudio
			for (int i = 0; i < _RamGlobaleDEST_Centrale6.MessaggiVocali.buffmsg.Length; i++)
			{
				// The same bound applies: buffmsg.Length must not exceed the 4325376-byte family 6
				// message buffer.
				_RamGlobaleDEST_Centrale6.MessaggiVocali.buffmsg[i] = BuffMsgDEST_Centrale6[i];
			}

			// The loop count comes from family 6's own MAX_NUM_MESSAGGI, which can differ from
			// family 5's.
			for (int mess = 0; mess < Centrale6.general.MAX_NUM_MESSAGGI; mess++)
			{
				try
				{
					// This uses the same 10-byte header rule: the bytes at +8 and +9 form a 16-bit
					// value that must fit in a byte, or 0 is stored.
					_RamGlobaleDEST_Centrale6.MessaggiVocali.messaggi[mess].TipoCodifica = Convert.ToByte((_RamGlobaleDEST_Centrale6.MessaggiVocali.buffmsg[(mess * 10) + 8] + (int)_RamGlobaleDEST_Centrale6.MessaggiVocali.buffmsg[(mess * 10) + 9] * 256));
				}
				catch
				{
					// An undecodable type becomes 0, as in family 5.
					_RamGlobaleDEST_Centrale6.MessaggiVocali.messaggi[mess].TipoCodifica = 0;
				}
			}

			// Text-to-speech strings attach to the family 6 messages that the loop above has just
			// typed.
			CaricaAltreInformazioni_Centrale6(buffCustomData);
			return 0;
		}

		/// <summary>
		/// This assigns text-to-speech strings to messages in file order: part 0 goes to message 0,
		/// part 1 to message 1, and so on. With 3 messages, up to 4 parts are accepted. A fifth
		/// part makes the whole block be ignored, and every TTS keeps its earlier value.
		/// </summary>
		private void CaricaAltreInformazioni_Centrale5(byte[] BuffCustom)
		{
			// ASCII decoding maps any byte above 127 to '?', so non-ASCII TTS text does not
			// survive this step.
			System.Text.ASCIIEncoding asciiEnc = new System.Text.ASCIIEncoding();
			// A custom block of zero bytes, when the file is exactly 4702240 bytes, decodes to "".
			// Split then returns one empty part, which is assigned as message 0's TTS.
			String test = asciiEnc.GetString(BuffCustom);
			// Texts are separated by "@#@". Because the separator also follows the last text,
			// "a@#@b@#@" splits into "a", "b" and a trailing "", so one extra element is allowed.
			string[] arr = test.Split(new string[] { "@#@" }, StringSplitOptions.None);
			//include il separatore anche dopo l'ultima stringa
			if (arr.Length <= _RamGlobaleDEST_Centrale5.MessaggiVocali.messaggi.Length + 1)
			{
				// The trailing empty element lands on an index past the array when arr.Length
				// equals messaggi.Length + 1; the catch absorbs that single out-of-range write.
				for (int i = 0; i < arr.Length; i++)
				{
					try
					{
						// The assignment replaces any TTS that Inizializza or the parse may have
						// set for that message.
						_RamGlobaleDEST_Centrale5.MessaggiVocali.messaggi[i].TTS = arr[i];
					}
					catch { };
				}
			}
		}

		/// <summary>
		/// This follows the family 6 rule, identical to family 5: parts go to messages by index,
		/// and too many parts cause the block to be skipped entirely.
		/// </summary>
		private void CaricaAltreInformazioni_Centrale6(byte[] BuffCustom)
		{
			System.Text.ASCIIEncoding asciiEnc = new System.Text.ASCIIEncoding();
			// Bytes above 127 become '?' here too, before the split.
			String test = asciiEnc.GetString(BuffCustom);
			// Split rule: "@#@" also ends the last text, so one trailing empty part is expected.
			string[] arr = test.Split(new string[] { "@#@" }, StringSplitOptions.None);
			//include il separatore anche dopo l'ultima stringa
			if (arr.Length <= _RamGlobaleDEST_Centrale6.MessaggiVocali.messaggi.Length + 1)
			{
				// When the part count equals messaggi.Length + 1, the loop reaches one index past
				// the array.
				for (int i = 0; i < arr.Length; i++)
				{
					try
					{
						// The write goes into the family 6 message array of the destination
						// structure.
						_RamGlobaleDEST_Centrale6.MessaggiVocali.messaggi[i].TTS = arr[i];
					}
					catch { };
				}
			}
		}

		/// <summary>
		/// This prepares the family 5 structure for parsing. The structure is passed by ref so that
		/// Inizializza can replace or modify it, and the caller's field then sees the result.
		/// </summary>
		private void InizializzaStrutturaDestinazione_Centrale5(ref Centrale5.general.Tag_RAM_Globale RamGlobaleDEST_Centrale5)
		{
			// Inizializza runs before the loop so the terminal types set below override whatever
			// defaults it writes.
			Centrale5.general.Inizializza(ref RamGlobaleDEST_Centrale5, _DatiGlobali, ref _ClienteDST);

			// Every terminal is forced to PIN type before the buffer is parsed; any terminal type
			// read later from the buffer replaces this.
			for (int i = 0; i < RamGlobaleDEST_Centrale5.Terminali.Length; i++)		
				RamGlobaleDEST_Centrale5.Terminali[i].tipo_term = TERM_TYPE.TERM_PIN;	
		}

		/// <summary>
		/// Family 6 initialisation uses its own Inizializza and the same shared customer record.
		/// </summary>
		private void InizializzaStrutturaDestinazione_Centrale6(ref Centrale6.general.Tag_RAM_Globale RamGlobaleDEST_Centrale6)
		{
			// Same order as family 5: initialise first, then force every terminal to PIN type.
			Centrale6.general.Inizializza(ref RamGlobaleDEST_Centrale6, _DatiGlobali, ref _ClienteDST);

			// The loop runs over the structure's own Terminali length, so it covers every terminal
			// slot that the chosen model allocates.
			for (int i = 0; i < RamGlobaleDEST_Centrale6.Terminali.Length; i++)
				RamGlobaleDEST_Centrale6.Terminali[i].tipo_term = globaldef.TERM_TYPE.TERM_PIN;
		}

		/// <summary>
		/// This parses the converted family 5 buffers section by section into
		/// _RamGlobaleDEST_Centrale5, which each read receives by ref. Any exception is swallowed
		/// by the catch at the end, so the conversion step continues to the message copy with
		/// whatever sections were already filled.
		/// </summary>
		private void LeggiProgrammazioneDaBuffer_Centrale5()
		{
			// The same firmware and model go in as both source and target, so MemoryCopy only
			// parses the converted buffers and does not translate between versions. "R" selects
			// the read direction.
			Centrale5.MemoryCopy mcpcDEST = new Centrale5.MemoryCopy(_RamGlobaleDEST_Centrale5, _DatiGlobali, _FirmwareDEST, _FirmwareDEST, "R", System.Convert.ToInt16(_TipoCentraleDEST), System.Convert.ToInt16(_TipoCentraleDEST), ref BuffPrgDEST_EEP_Centrale5, ref BuffPrgDEST_EXF_Centrale5, _ClienteDST);

			// Each section is read in this fixed order, and the first read that returns false ends
			// the method. Sections after it keep the values Inizializza set, and saving still
			// proceeds.
			try
			{
				///////Parametri di Centrale
				if (mcpcDEST.LeggiParametriCentrale(ref _RamGlobaleDEST_Centrale5))
				{
					///////Parametri delle info telefono
					if (!mcpcDEST.LeggiInfoTelefono(ref _RamGlobaleDEST_Centrale5))
						return;

					///////Parametri di Telefono
					if (!mcpcDEST.LeggiParametriTelefono(ref _RamGlobaleDEST_Centrale5))
						return;

					///////Parametri di Tastiera
					if (!mcpcDEST.LeggiParametriTastiere(ref _RamGlobaleDEST_Centrale5))
						return;

					///////Parametri di Lettori
					if (!mcpcDEST.LeggiParametriLettori(ref _RamGlobaleDEST_Centrale5))
						return;
					///////Messaggi Testo Tastiere
					if (mcpcDEST.LeggiMessTast(ref _RamGlobaleDEST_Centrale5))
						;
					else return;
				}
				else return;

				// DoEvents between sections keeps the form painting and lets a Cancel click set
				// gAnnullaOperazione; that flag is only checked between the three operations in
				// Wizard_Page.
				System.Windows.Forms.Application.DoEvents();

				///////Partizioni
				if (!mcpcDEST.LeggiPartizioni(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				// Area descriptions are read right after partitions. A failure in either read ends
				// the method before the scenario reads.
				if (!mcpcDEST.LeggiDescrizioniAree(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Modi di inserimento (scenari)
				if (!mcpcDEST.LeggiModiInserimento(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				// Scenario descriptions follow the scenario data. Both must succeed for the macro
				// read to run.
				if (!mcpcDEST.LeggiDescrizioniModins(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Macro
				if (!mcpcDEST.LeggiMacro(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Codici
				if (mcpcDEST.LeggiCodici(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					;
				else return;
				// Code descriptions are read only after LeggiCodici succeeds. Its empty-statement
				// if form has the same effect as the negated checks used elsewhere.
				if (!mcpcDEST.LeggiDescrizioniCodici(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// These reads have no result check, so a failure in them never stops the sequence.
				mcpcDEST.LeggiUserCodeEnabled(ref _RamGlobaleDEST_Centrale5);

				///////Lettura PIN
				mcpcDEST.LeggiPinCodici(Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE, ref _RamGlobaleDEST_Centrale5);
				// PIN values are read before keys, and the PIN read's result is not checked.
				System.Windows.Forms.Application.DoEvents();

				///////Chiavi
				if (mcpcDEST.LeggiChiavi(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					;
				else return;
				// Key descriptions depend on LeggiChiavi having succeeded just before.
				if (!mcpcDEST.LeggiDescrizioniChiavi(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// These two key flag reads and the key serial read below return nothing that is
				// checked, so the sequence always continues to the timers.
				mcpcDEST.LeggiUserKeyEnabled(ref _RamGlobaleDEST_Centrale5);
				mcpcDEST.LeggiUserKeyAcquisite(ref _RamGlobaleDEST_Centrale5);

				///////Lettura numero seriale associato alla chiave
				mcpcDEST.LeggiKeySerial(ref _RamGlobaleDEST_Centrale5);

				System.Windows.Forms.Application.DoEvents();

				///////Timer
				if (!mcpcDEST.LeggiTimer_31(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				// Family 5 reads timers with the _31 variant, and a failure of either timer read
				// stops the method before events.
				if (!mcpcDEST.LeggiDescrizioniTimers(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Eventi
				if (!mcpcDEST.LeggiEventi(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// The || short-circuits, so the first failing read skips the rest of this group
				// and returns.
				if (!mcpcDEST.LeggiEventiProgrammabili(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE) || !mcpcDEST.LeggiContatori(ref _RamGlobaleDEST_Centrale5) || !mcpcDEST.LeggiTemporizzatori(ref _RamGlobaleDEST_Centrale5) || !mcpcDEST.LeggiDescrizioniEvProg(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE) || !mcpcDEST.LeggiScenariUsciteDimming(ref _RamGlobaleDEST_Centrale5))
					return;

				// The programmable-event group has completed, or the method has already returned,
				// by this point.
				System.Windows.Forms.Application.DoEvents();

				///////Telefono
				if (!mcpcDEST.LeggiTelefono(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				// Phone number descriptions are read after the numbers themselves.
				if (!mcpcDEST.LeggiDescrizioniNumtel(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Terminali
				if (!mcpcDEST.LeggiTerminali(ref _RamGlobaleDEST_Centrale5))
					return;
				// The && short-circuits: if the keypad read fails, proxies and expanders are not
				// read here, and the radio block is skipped without leaving the method.
				if (mcpcDEST.LeggiTastiereConfigurate(ref _RamGlobaleDEST_Centrale5) && mcpcDEST.LeggiProxiConfigurati(ref _RamGlobaleDEST_Centrale5) && mcpcDEST.LeggiExpanderConfigurati(ref _RamGlobaleDEST_Centrale5))
				{
					///////Radio
					if (mcpcDEST.FindRadioExpander(ref _RamGlobaleDEST_Centrale5))
						;
					else return;
					// The generic terminal programming is read only when a radio expander lookup
					// succeeds inside the guarded block.
					if (!mcpcDEST.LeggiPrgGenericTerm(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
						return;
				}

				System.Windows.Forms.Application.DoEvents();

				///////Icone
				if (!mcpcDEST.LeggiIcone(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();
				
				///////Tastiere
				if (mcpcDEST.LeggiTastiereConfigurate(ref _RamGlobaleDEST_Centrale5))
					;
				else return;

				// Keypads are read through this variant after the configured-keypad lookup, which
				// runs a second time here outside the radio block.
				if ((mcpcDEST.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE)))
					;
				else return;

				if (!mcpcDEST.LeggiDescrizioniTastiere(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// The hysteresis and wireless keypad reads are not checked, so proximity reading
				// always follows.
				mcpcDEST.LeggiVettoreIsteresi(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE);

				mcpcDEST.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST_Centrale5);

				System.Windows.Forms.Application.DoEvents();

				///////Proximity
				if (!mcpcDEST.LeggiProxiConfigurati(ref _RamGlobaleDEST_Centrale5))
					return;
				// Configured proxies are looked up again before their data and descriptions are
				// read, in the same way as keypads.
				if (!mcpcDEST.LeggiProxi(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniProxi(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Espansioni
				if (mcpcDEST.LeggiExpanderConfigurati(ref _RamGlobaleDEST_Centrale5))
					;
				else return;

				// Expander descriptions require the configured-expander lookup on the line above
				// to succeed.
				if (!mcpcDEST.LeggiDescrizioniExpander(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// The expander options read is unchecked, so sirens are always attempted next.
				mcpcDEST.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE);

				System.Windows.Forms.Application.DoEvents();

				///////Sirene
				if (!mcpcDEST.LeggiSireneConfigurate(ref _RamGlobaleDEST_Centrale5))
					return;
				// Siren descriptions follow the configured-siren lookup. The two reads after this
				// one are unchecked.
				if (mcpcDEST.LeggiDescrizioniSirene(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					;
				else return;

				mcpcDEST.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST_Centrale5);
				// The siren programming read takes SENDIDLE like the other data reads, and its
				// result is not checked.
				mcpcDEST.LeggiPrgSirena_VR(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE);
				// The siren pattern is read both before and after the LED read, and either result
				// can end the method.
				if (mcpcDEST.LeggiPatternSirene(ref _RamGlobaleDEST_Centrale5))
					;
				else return;
				if (!mcpcDEST.LeggiLedSirena(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiPatternSirene(ref _RamGlobaleDEST_Centrale5))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Tapparelle
				if (!mcpcDEST.LeggiTapparelleConfigurate(ref _RamGlobaleDEST_Centrale5))
					return;
				// Shutter data and descriptions require the configured-shutter lookup to succeed
				// first.
				if (!mcpcDEST.LeggiTapparelle(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();
				
				///////Sensori di Temperatura
				if (!mcpcDEST.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST_Centrale5))
					return;
				// Temperature probe descriptions are the last checked read. After them only the
				// BS200 loop runs.
				if (!mcpcDEST.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST_Centrale5, Centrale5.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Ripetitori BS200
				for (int _ripeat = 0; _ripeat < Centrale5.general.N_MAX_BS200; _ripeat++)
				{
					// Each repeater index from 0 to N_MAX_BS200 - 1 is read for its receiver data
					// and then its shared key and sequence number. Neither result is checked.
					mcpcDEST.LeggiRicevitore_ALL(ref _RamGlobaleDEST_Centrale5, System.Convert.ToByte(_ripeat));
					mcpcDEST.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST_Centrale5, System.Convert.ToByte(_ripeat));
				}

				System.Windows.Forms.Application.DoEvents();

			}
			catch
			{
				// Any exception from a section read ends the parse silently. The caller then
				// carries on with the message copy.
				return;
			}

			// This final DoEvents runs only when every section read completed without an early
			// return or exception.
			System.Windows.Forms.Application.DoEvents();
		}

		private void LeggiProgrammazioneDaBuffer_Centrale6()
		{
			// result is a short because the family 6 MemoryCopy takes the model as two short
			// arguments.
			short result = 0;
			// Model value "5" maps to panel type 1 and anything else to 0. This matches
			// tipoCartel6 in EseguiCaricamentoSoluzione_Centrale6, so the parser and the RAM
			// structure agree on the model.
			if (this._TipoCentraleDEST == "5")
				result = 1;
		
			// Family 6 MemoryCopy takes no customer record, unlike family 5.
			Centrale6.MemoryCopy mcpcDEST = new Centrale6.MemoryCopy(_RamGlobaleDEST_Centrale6, _DatiGlobali, _FirmwareDEST, _FirmwareDEST, "R", result, result, ref BuffPrgDEST_EEP_Centrale6, ref BuffPrgDEST_EXF_Centrale6);

			// The family 6 sections run in the same order and with the same stop-on-failure rule
			// as family 5, and any exception likewise ends the method silently.
			try
			{
				///////Parametri di Centrale
				if (mcpcDEST.LeggiParametriCentrale(ref _RamGlobaleDEST_Centrale6))
				{
					///////Parametri delle info telefono
					if (!mcpcDEST.LeggiInfoTelefono(ref _RamGlobaleDEST_Centrale6))
						return;

					///////Parametri di Telefono
					if (!mcpcDEST.LeggiParametriTelefono(ref _RamGlobaleDEST_Centrale6))
						return;

					///////Parametri di Tastiera
					if (!mcpcDEST.LeggiParametriTastiere(ref _RamGlobaleDEST_Centrale6))
						return;

					///////Parametri di Lettori
					if (!mcpcDEST.LeggiParametriLettori(ref _RamGlobaleDEST_Centrale6))
						return;
					///////Messaggi Testo Tastiere
					if (mcpcDEST.LeggiMessTast(ref _RamGlobaleDEST_Centrale6))
						;
					else return;
				}
				else return;

				// The header block succeeded. This DoEvents lets the form repaint before
				// partitions are read.
				System.Windows.Forms.Application.DoEvents();

				///////Partizioni
				if (!mcpcDEST.LeggiPartizioni(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniAree(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Modi di inserimento (scenari)
				if (!mcpcDEST.LeggiModiInserimento(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniModins(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Macro
				if (!mcpcDEST.LeggiMacro(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Codici
				if (mcpcDEST.LeggiCodici(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					;
				else return;
				// As in family 5, code descriptions run only after LeggiCodici succeeds.
				if (!mcpcDEST.LeggiDescrizioniCodici(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				mcpcDEST.LeggiUserCodeEnabled(ref _RamGlobaleDEST_Centrale6);

				///////Lettura PIN
				mcpcDEST.LeggiPinCodici(Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE, ref _RamGlobaleDEST_Centrale6);
				System.Windows.Forms.Application.DoEvents();

				///////Chiavi
				if (mcpcDEST.LeggiChiavi(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					;
				else return;
				if (!mcpcDEST.LeggiDescrizioniChiavi(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// The family 6 key flag reads and the serial read are also unchecked.
				mcpcDEST.LeggiUserKeyEnabled(ref _RamGlobaleDEST_Centrale6);
				mcpcDEST.LeggiUserKeyAcquisite(ref _RamGlobaleDEST_Centrale6);

				///////Lettura numero seriale associato alla chiave
				mcpcDEST.LeggiKeySerial(ref _RamGlobaleDEST_Centrale6);

				// From here the only difference from family 5 is the timer read, which family 6
				// does with LeggiTimer instead of LeggiTimer_31.
				System.Windows.Forms.Application.DoEvents();

				///////Timer
				if (!mcpcDEST.LeggiTimer(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniTimers(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Eventi
				if (!mcpcDEST.LeggiEventi(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// Short-circuit order matters: a failing programmable-event read skips counters,
				// timers, descriptions and dimming scenarios.
				if (!mcpcDEST.LeggiEventiProgrammabili(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE) || !mcpcDEST.LeggiContatori(ref _RamGlobaleDEST_Centrale6) || !mcpcDEST.LeggiTemporizzatori(ref _RamGlobaleDEST_Centrale6) || !mcpcDEST.LeggiDescrizioniEvProg(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE) || !mcpcDEST.LeggiScenariUsciteDimming(ref _RamGlobaleDEST_Centrale6))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Telefono
				if (!mcpcDEST.LeggiTelefono(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniNumtel(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Terminali
				if (!mcpcDEST.LeggiTerminali(ref _RamGlobaleDEST_Centrale6))
					return;
				// The && short-circuit skips the radio reads when the keypad, proxy or expander
				// lookup fails.
				if (mcpcDEST.LeggiTastiereConfigurate(ref _RamGlobaleDEST_Centrale6) && mcpcDEST.LeggiProxiConfigurati(ref _RamGlobaleDEST_Centrale6) && mcpcDEST.LeggiExpanderConfigurati(ref _RamGlobaleDEST_Centrale6))
				{
					///////Radio
					if (mcpcDEST.FindRadioExpander(ref _RamGlobaleDEST_Centrale6))
						;
					else return;
					// This generic terminal read is reached only when the radio expander lookup
					// succeeds.
					if (!mcpcDEST.LeggiPrgGenericTerm(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
						return;
				}

				System.Windows.Forms.Application.DoEvents();

				///////Icone
				if (!mcpcDEST.LeggiIcone(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();
				
				///////Tastiere
				if (mcpcDEST.LeggiTastiereConfigurate(ref _RamGlobaleDEST_Centrale6))
					;
				else return;

				// Keypads are read after a second configured-keypad lookup, as in family 5.
				if ((mcpcDEST.LeggiTastiere_No_Scomparse(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE)))
					;
				else return;

				if (!mcpcDEST.LeggiDescrizioniTastiere(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				mcpcDEST.LeggiVettoreIsteresi(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE);

				mcpcDEST.LeggiWLSDevice_Tastiere(ref _RamGlobaleDEST_Centrale6);

				System.Windows.Forms.Application.DoEvents();

				///////Proximity
				if (!mcpcDEST.LeggiProxiConfigurati(ref _RamGlobaleDEST_Centrale6))
					return;
				// Proxy data needs the configured-proxy lookup just above to succeed.
				if (!mcpcDEST.LeggiProxi(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniProxi(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Espansioni
				if (mcpcDEST.LeggiExpanderConfigurati(ref _RamGlobaleDEST_Centrale6))
					;
				else return;

				if (!mcpcDEST.LeggiDescrizioniExpander(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				// The expander options read is not checked, so sirens follow regardless.
				mcpcDEST.LeggiVettoreOpzioniEspansioni(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE);

				System.Windows.Forms.Application.DoEvents();

				///////Sirene
				if (!mcpcDEST.LeggiSireneConfigurate(ref _RamGlobaleDEST_Centrale6))
					return;
				if (mcpcDEST.LeggiDescrizioniSirene(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					;
				else return;

				mcpcDEST.LeggiWLSDevice_Sirene(ref _RamGlobaleDEST_Centrale6);
				mcpcDEST.LeggiPrgSirena_VR(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE);
				// The siren pattern is read twice, around the LED read, with both results checked,
				// matching family 5.
				if (mcpcDEST.LeggiPatternSirene(ref _RamGlobaleDEST_Centrale6))
					;
				else return;
				if (!mcpcDEST.LeggiLedSirena(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiPatternSirene(ref _RamGlobaleDEST_Centrale6))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Tapparelle
				if (!mcpcDEST.LeggiTapparelleConfigurate(ref _RamGlobaleDEST_Centrale6))
					return;
				// The shutter reads follow the same configured-then-data-then-descriptions order.
				if (!mcpcDEST.LeggiTapparelle(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;
				if (!mcpcDEST.LeggiDescrizioniTapparelle(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();
				
				///////Sensori di Temperatura
				if (!mcpcDEST.LeggiSensoriTemperaturaConfigurati(ref _RamGlobaleDEST_Centrale6))
					return;
				if (!mcpcDEST.LeggiDescrizioniSensoriTemperatura(ref _RamGlobaleDEST_Centrale6, Centrale6.comandi.dll_seriale.ComDLL.SENDIDLE))
					return;

				System.Windows.Forms.Application.DoEvents();

				///////Ripetitori BS200
				for (int _ripeat = 0; _ripeat < Centrale6.general.N_MAX_BS200; _ripeat++)
				{
					// Each BS200 index is read in turn. Convert.ToByte is safe here only while
					// N_MAX_BS200 is at most 256.
					mcpcDEST.LeggiRicevitore_ALL(ref _RamGlobaleDEST_Centrale6, System.Convert.ToByte(_ripeat));
					mcpcDEST.LeggiSharedKey_SequenceNumber(ref _RamGlobaleDEST_Centrale6, System.Convert.ToByte(_ripeat));
				}

				System.Windows.Forms.Application.DoEvents();

			}
			catch
			{
				return;
			}

			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// This saves a family 5 programming for firmware 1.0x and 2.0x using the _10_20 table
		/// variants. Each Save call writes one group of tables keyed on the new customer id.
		/// </summary>
		private void SaveProgrammazioneTiny_20_Centrale5()
		{
			// Each save builds its own Database helper and connection object. Nothing is shared
			// with an earlier run except the database file path.
			Centrale5.Database dbcSource = new Centrale5.Database(null, _DatiGlobali.StringheGlobali);
			FbConnection dbSourceConnection = new FbConnection();
			// -1 is passed as the source id to every Save call; only the destination id identifies
			// the rows written here.
			long IDCentraleSource = -1;
			// SaveCliente_Conversione overwrites this value with the new customer's id, which is
			// passed by ref.
			long idUpdateCentralDst = -1;

			// A free customer code is chosen before the connection is opened, and
			// SaveCliente_Conversione then stores the customer under that code.
			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			// Nothing is saved when the connection cannot be opened, yet the wizard still marks
			// the save step as done.
			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 56;
				// The bar starts at 0 and receives exactly 56 increments, the first right after
				// the customer is saved. The last step reaches 56, equal to Maximum. An extra
				// increment without raising Maximum would throw from the ProgressBar.
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				// SaveCliente_Conversione returns the new customer's id through
				// idUpdateCentralDst. Every later call depends on it, so it must run first.
				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				// The id is copied once and passed as the destination key to every Save call
				// below.
				long IDCentraleDst = idUpdateCentralDst;

				// The progress increment comes before each Save call. During a slow call, the bar
				// therefore already counts the step in progress.
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Keys, key data and key info are grouped under one progress step.
				dbcSource.SaveChiavi(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				// Savekey and SavekeyInfo write with the same destination id, straight after the
				// key table.
				dbcSource.Savekey(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavekeyInfo(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavePin(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Events use the _10_20 variant for 1.0x and 2.0x. The later firmware paths switch
				// to _30.
				dbcSource.SaveEvento_10_20(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The keypad table uses _10_31, which every family 5 path shares from 1.0x to
				// 5.0x.
				dbcSource.SaveTastiere_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Expanders use the _10_20 variant here, while every 3.0x and later family 5 path
				// uses _30.
				dbcSource.SaveExpander_10_20(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5); ;

				// The postfix ++ adds 1, the same as += 1 elsewhere, so it counts as one of the 56
				// steps.
				progressBar2.Value++;
				progressBar2.Refresh();
				dbcSource.SaveTimerWOD_10_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Terminals use _10_31 for firmware up to 3.1x. The 4.0x and 5.0x paths call the
				// unsuffixed SaveTerminali.
				dbcSource.SaveTerminali_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The message buffer rows come from MessaggiVocali.buffmsg, which the conversion
				// step filled from BuffMsgDEST.
				dbcSource.SaveMessaggiBuff(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDispositivi_10_20(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The panel-level table is written after the network-related tables and before the
				// wireless programming data.
				dbcSource.SaveCentrale(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Radio devices use the _10_20 variant in this path only.
				dbcSource.SaveViaradio_10_20(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The siren programming and radio siren tables share one progress step, so two
				// calls fill one increment.
				dbcSource.SavePrgSirena_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSireneViaRadio_10_20(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The three programmable-event tables are written in this order: counter, timer,
				// then the event itself.
				dbcSource.Saveevprogcontatore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUsciteDimming_10_20(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				// This is the 56th increment, which brings the bar exactly to its Maximum.
				progressBar2.Value += 1;

				progressBar2.Refresh();
				// The bar is hidden before the connection closes. Wizard_Page hides it again after
				// the save returns.
				progressBar2.Visible = false;
				// The connection is closed only on this normal path; an exception from any Save
				// call leaves it to Wizard_Page's catch.
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// This saves for firmware 3.0x. It differs from the 2.0x path in using the _30 variants of
		/// events, expanders, devices, radio, sirens and dimming outputs, and in adding roller
		/// shutters. That extra step is why Maximum is 57.
		/// </summary>
		private void SaveProgrammazioneTiny_30_Centrale5()
		{
			// This follows the same setup as the 2.0x path: a new helper, a new connection, source
			// id -1, and a destination id filled in by SaveCliente_Conversione.
			Centrale5.Database dbcSource = new Centrale5.Database(null, _DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection dbSourceConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
			long IDCentraleSource = -1;
			long idUpdateCentralDst = -1;

			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 57;
				// Fifty-seven increments follow. The 57th comes after the shutter save that 2.0x
				// lacks.
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				long IDCentraleDst = idUpdateCentralDst;
						

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveChiavi(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				dbcSource.Savekey(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavekeyInfo(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavePin(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Firmware 3.0x and every later family 5 path use the _30 event variant.
				dbcSource.SaveEvento_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTastiere_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The expanders in every later family 5 path are likewise written with _30.
				dbcSource.SaveExpander_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5); ;

				progressBar2.Value++;
				progressBar2.Refresh();
				// Timers keep the _10_30 variant in 3.0x. From 3.1x on, family 5 uses _31.
				dbcSource.SaveTimerWOD_10_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTerminali_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggiBuff(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Devices switch to the _30 variant from this firmware onward.
				dbcSource.SaveDispositivi_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCentrale(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Radio devices and the radio sirens below use the _30 variants.
				dbcSource.SaveViaradio_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSirena_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSireneViaRadio_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogcontatore(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Dimming outputs use _30. This is the 56th increment point, with one more step
				// after it for shutters.
				dbcSource.SaveUsciteDimming_30(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The shutter table is the step added over 2.0x, and it brings the count to 57.
				dbcSource.SaveTapparelle_10_31(IDCentraleSource, IDCentraleDst, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;

				progressBar2.Refresh();
				progressBar2.Visible = false;
				// Only the path that completes normally reaches this Close.
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// This saves for firmware 3.1x. It matches 3.0x except that it uses the _31 timer variant
		/// and also saves temperature probes, which share the last progress step.
		/// </summary>
		private void SaveProgrammazioneTiny_31_Centrale5()
		{
			// The 3.1x path reuses the 3.0x sequence with two changes, the timer variant and
			// temperature probes.
			Centrale5.Database dbcSource = new Centrale5.Database(null, _DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection dbSourceConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
			long IDCentraleSource = -1;
			long idUpdateCentralDst = -1;

			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 57;
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				// The id is copied into a second local, which is then passed to every Save call.
				long idUpdateCentralDst2 = idUpdateCentralDst;

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveChiavi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				dbcSource.Savekey(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavekeyInfo(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavePin(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveEvento_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTastiere_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveExpander_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5); ;

				progressBar2.Value++;
				progressBar2.Refresh();
				// The _31 timer variant replaces _10_30 from this firmware onward.
				dbcSource.SaveTimerWOD_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTerminali_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggiBuff(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDispositivi_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCentrale(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveViaradio_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSirena_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSireneViaRadio_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogcontatore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUsciteDimming_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTapparelle_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				// Temperature probes share the final step with shutters, so Maximum stays at 57.
				dbcSource.SaveSondeTermiche_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;

				progressBar2.Refresh();
				progressBar2.Visible = false;
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// This saves for firmware 4.0x. Compared with 3.1x, it uses the _40 terminals, siren and
		/// shutter variants and adds pulse settings next to zones.
		/// </summary>
		private void SaveProgrammazioneTiny_40_Centrale5()
		{
			// The 4.0x path has the same setup and step count as 3.1x. Its table variants are
			// listed in the summary above.
			Centrale5.Database dbcSource = new Centrale5.Database(null, _DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection dbSourceConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
			long IDCentraleSource = -1;
			long idUpdateCentralDst = -1;

			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 57;
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				long idUpdateCentralDst2 = idUpdateCentralDst;

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveChiavi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				dbcSource.Savekey(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavekeyInfo(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavePin(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveEvento_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTastiere_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveExpander_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5); ;

				progressBar2.Value++;
				progressBar2.Refresh();
				dbcSource.SaveTimerWOD_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The unsuffixed terminal save is used for 4.0x and 5.0x, in place of _10_31.
				dbcSource.SaveTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				// Pulse settings share the zone progress step, so Maximum stays 57.
				dbcSource.SavePulseSettings(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggiBuff(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDispositivi_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCentrale(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveViaradio_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The siren programming switches to its unsuffixed variant, paired with the _30
				// radio siren table in the same step.
				dbcSource.SavePrgSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSireneViaRadio_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogcontatore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUsciteDimming_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Shutters use the unsuffixed variant here, while temperature probes stay on
				// _10_31.
				dbcSource.SaveTapparelle(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSondeTermiche_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;

				progressBar2.Refresh();
				progressBar2.Visible = false;
				// The connection opened for this save is closed here, after the last step.
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// Firmware 5.0x: family 5 stores the same tables as 4.0x, with the same call sequence.
		/// </summary>
		private void SaveProgrammazioneTiny_50_Centrale5()
		{
			// Every table and variant below matches the 4.0x path call for call, including
			// SavePulseSettings with zones and the 57 steps.
			Centrale5.Database dbcSource = new Centrale5.Database(null, _DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection dbSourceConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
			long IDCentraleSource = -1;
			long idUpdateCentralDst = -1;

			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 57;
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				long idUpdateCentralDst2 = idUpdateCentralDst;

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveChiavi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5, _ClienteDST);
				dbcSource.Savekey(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavekeyInfo(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SavePin(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveEvento_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTastiere_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveExpander_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5); ;

				progressBar2.Value++;
				progressBar2.Refresh();
				dbcSource.SaveTimerWOD_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				// Pulse settings are written straight after zones and share the zone step.
				dbcSource.SavePulseSettings(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggiBuff(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDispositivi_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCentrale(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveViaradio_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// The siren programming is unsuffixed, as in 4.0x.
				dbcSource.SavePrgSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSireneViaRadio_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogcontatore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUsciteDimming_30(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Shutters and temperature probes share the 57th step, as in 4.0x.
				dbcSource.SaveTapparelle(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);
				dbcSource.SaveSondeTermiche_10_31(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale5);

				progressBar2.Value += 1;

				progressBar2.Refresh();
				progressBar2.Visible = false;
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// This routes the family 5 save to one of five methods by firmware prefix. For example,
		/// "2.00" gives "2.0" and uses the 2.0x tables, and "3.10" gives "3.1". It always returns
		/// 0, and the caller ignores that value.
		/// </summary>
		private byte EseguiSalvataggioSoluzione_Centrale5()
		{
			// Only the first three characters pick the save path, so "3.10" becomes "3.1" and
			// "4.00" becomes "4.0". A firmware text shorter than 3 characters throws here, and one
			// matching no case saves nothing.
			switch (_FirmwareDEST.Substring(0, 3))
			{
				// Firmware 1.0x and 2.0x share one save path.
				case "1.0":		//FW 1.0X
				case "2.0":		//FW 2.0X
					this.SaveProgrammazioneTiny_20_Centrale5();
					break;
				case "3.0":		//FW 3.0X
					this.SaveProgrammazioneTiny_30_Centrale5();
					break;
				case "3.1":		//FW 3.1X
					this.SaveProgrammazioneTiny_31_Centrale5();
					break;
				case "4.0":		//FW 4.0X
					this.SaveProgrammazioneTiny_40_Centrale5();
					break;
				// The firmware list offers exactly these six texts, so every family 5 choice
				// reaches one of the cases.
				case "5.0":		//FW 5.0X
					this.SaveProgrammazioneTiny_50_Centrale5();
					break;
			}

			return 0;
		}

		/// <summary>
		/// This saves a family 6 programming for firmware 4.0x. It uses the family 6 Database class
		/// and its _40 and unsuffixed variants, with 57 progress steps like the family 5 4.0x path.
		/// </summary>
		private void SaveProgrammazioneTiny_40_Centrale6()
		{
			// The family 6 Database class is a different type from family 5's. Its methods receive
			// _RamGlobaleDEST_Centrale6 and write under the same new customer id.
			Centrale6.Database dbcSource = new Centrale6.Database(null, _DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection dbSourceConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
			long IDCentraleSource = -1;
			long idUpdateCentralDst = -1;

			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 57;
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				long idUpdateCentralDst2 = idUpdateCentralDst;

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveChiavi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6, _ClienteDST);
				dbcSource.Savekey(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SavekeyInfo(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SavePin(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Family 6 uses the _40 event variant in both its firmware paths.
				dbcSource.SaveEvento_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Keypads use the unsuffixed family 6 save, not the _10_31 variant.
				dbcSource.SaveTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Expanders, timers, radio devices, radio sirens and dimming outputs all use _40
				// variants in family 6.
				dbcSource.SaveExpander_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6); ;

				progressBar2.Value++;
				progressBar2.Refresh();
				dbcSource.SaveTimerWOD_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SavePulseSettings(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggiBuff(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Devices use the unsuffixed family 6 variant.
				dbcSource.SaveDispositivi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCentrale(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveViaradio_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				// The radio siren table shares one progress step with the siren programming.
				dbcSource.SaveSireneViaRadio_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogcontatore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUsciteDimming_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTapparelle(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				// Temperature probes use the unsuffixed family 6 variant and share the final step
				// with shutters.
				dbcSource.SaveSondeTermiche(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;

				progressBar2.Refresh();
				progressBar2.Visible = false;
				// The family 6 connection closes only when every Save call returns normally.
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// Firmware 5.0x for family 6: the same table sequence as 4.0x.
		/// </summary>
		private void SaveProgrammazioneTiny_50_Centrale6()
		{
			// Every call below matches the family 6 4.0x path, in the same order and with the same
			// 57 steps.
			Centrale6.Database dbcSource = new Centrale6.Database(null, _DatiGlobali.StringheGlobali);
			FirebirdSql.Data.FirebirdClient.FbConnection dbSourceConnection = new FirebirdSql.Data.FirebirdClient.FbConnection();
			long IDCentraleSource = -1;
			long idUpdateCentralDst = -1;

			_ClienteDST.Codice = general.SearchCodiceLibero("", _NomeData);

			if (general.ApriChiudiConnessione(ref dbSourceConnection, "SYSDBA", "masterkey", _NomeData, true))
			{
				///Ram Globale Destination già letta dalla memoria eeprom

				///Esecuzione delle query di salvataggio nel database destinazione

				progressBar2.Maximum = 57;
				progressBar2.Value = 0;
				progressBar2.Visible = true;
				progressBar2.Refresh();

				general.SaveCliente_Conversione(_ClienteDST, ref idUpdateCentralDst, _NomeData, ref dbSourceConnection);

				long idUpdateCentralDst2 = idUpdateCentralDst;

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAree(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTelefono(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveModiInserimento(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6, _ClienteDST);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacro(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveChiavi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6, _ClienteDST);
				dbcSource.Savekey(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SavekeyInfo(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodici(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SavePin(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCodiciTasti(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				// Events keep the _40 variant for 5.0x in family 6.
				dbcSource.SaveEvento_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAlienMapObjectStati(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveFunzTastiere(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveIcona(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveProxi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveExpander_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6); ;

				progressBar2.Value++;
				progressBar2.Refresh();
				dbcSource.SaveTimerWOD_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTimerEXCEPTION(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUscite(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveZone(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SavePulseSettings(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMessaggiBuff(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDescrizioni(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveDispositivi(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLan(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanAddressBook(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMaps(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanMapObject(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartMail(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartKNX(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmartLanOnvif(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCentrale(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveWlsPgmData(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveViaradio_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePatternSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSirena(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				dbcSource.SaveSireneViaRadio_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgChiaviRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgExtraRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgSensoriRicevitore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SavePrgAssociazioniTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveOutAddr(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveNumTelNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveMacroNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSmsNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveAltriparNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveCreditCheckNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveVolumeNexus(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogcontatore(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveevprogtempor(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.Saveeventoprogrammabile(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveSirenaLed(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveGPRS(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveContactIDTerminali(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveUsciteDimming_40(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;
				progressBar2.Refresh();
				dbcSource.SaveTapparelle(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);
				// The last two saves share step 57, which fills the bar before it is hidden.
				dbcSource.SaveSondeTermiche(IDCentraleSource, idUpdateCentralDst2, dbSourceConnection, _RamGlobaleDEST_Centrale6);

				progressBar2.Value += 1;

				progressBar2.Refresh();
				progressBar2.Visible = false;
				dbSourceConnection.Close();
			}
		}

		/// <summary>
		/// This dispatches on the first three firmware characters, as in family 5. It always
		/// returns 0.
		/// </summary>
		private byte EseguiSalvataggioSoluzione_Centrale6()
		{
			// Family 6 offers only firmware 4.00 and 5.00, so only "4.0" and "5.0" are handled;
			// any other prefix saves nothing.
			switch (_FirmwareDEST.Substring(0, 3))
			{
				case "4.0":		//FW 4.0X
					SaveProgrammazioneTiny_40_Centrale6();
					break;
				case "5.0":		//FW 5.0X
					SaveProgrammazioneTiny_50_Centrale6();
					break;
			}

			return 0;
		}

		/// <summary>
		/// Fine is visible only on page 3, so closing here always follows a completed page-2 run.
		/// </summary>
		private void btnFine_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Escape closes the form on any page, including while page 2 is running, when DoEvents
		/// processes the key.
		/// </summary>
		private void frmConversioneGuidataVersione_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys.Escape.GetHashCode() is 27, the Escape character code. KeyPreview is set on the
			// form, so this fires even when a child control has focus.
			if (e.KeyChar == Keys.Escape.GetHashCode())
			{
				this.Close();
			}
		}

		/// <summary>
		/// This opens the file dialog and stores the chosen path, which btnNext_Click and
		/// Wizard_Page check before page 2 runs.
		/// </summary>
		private void btnBrowseFileBn_Click(object sender, EventArgs e)
		{
			// Only .bin files are offered, and txtBinFile is read-only, so this dialog is the only
			// way the path gets set.
			openFileDialog1.Filter = "SmartLiving bin files (*.bin)|*.bin";

			// Cancelling the dialog leaves any earlier path in place.
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				if (openFileDialog1.FileName != "")
				{
					try
					{
						// The chosen path is stored exactly as the dialog returns it, and it is
						// later read back without trimming in the conversion steps.
						txtBinFile.Text = openFileDialog1.FileName;
					}
					catch { }
				}
			}
		}

		/// <summary>
		/// This handler fires when ImpostaLingua sets Value and on every user change of model. Each
		/// time it replaces the firmware list with the versions that model's family can save.
		/// </summary>
		private void cmbModelloSoluzione_ValueChanged(object sender, EventArgs e)
		{
			// The firmware list is rebuilt on every model change. Its data values (100..500) are
			// what is passed to the native converter, and its display text is what selects the
			// save path.
			this.cmbFirmwareSoluzione.Items.Clear();
			// The model value is read as a byte. Values 0 to 3 fill the family 5 list, and 4 and 5
			// fill the family 6 list.
			switch (System.Convert.ToByte(cmbModelloSoluzione.Value))
			{
				case 0:             //Prime 60
				case 1:             //Prime 120
				case 2:             //Prime 240
				case 3:             //Prime 500
					// The data value is the firmware times 100: "3.10" maps to 310. The native
					// converter receives this number, while the save dispatch uses the text.
					this.cmbFirmwareSoluzione.Items.Add(100, "1.00");
					this.cmbFirmwareSoluzione.Items.Add(200, "2.00");
					this.cmbFirmwareSoluzione.Items.Add(300, "3.00");
					this.cmbFirmwareSoluzione.Items.Add(310, "3.10");
					this.cmbFirmwareSoluzione.Items.Add(400, "4.00");
					this.cmbFirmwareSoluzione.Items.Add(500, "5.00");
					break;
				// Models 4 and 5 belong to family 6, which supports only 4.00 and 5.00.
				case 4:             //PrimeX 20
				case 5:             //PrimeX 40
					// Only 4.00 and 5.00 are listed here, matching the two cases in
					// EseguiSalvataggioSoluzione_Centrale6.
					this.cmbFirmwareSoluzione.Items.Add(400, "4.00");
					this.cmbFirmwareSoluzione.Items.Add(500, "5.00");
					break;
			}

			// The newest firmware is preselected. The guard avoids setting index -1 on an empty
			// list when the model value matches no case.
			if (cmbFirmwareSoluzione.Items.Count > 0)
				cmbFirmwareSoluzione.SelectedIndex = cmbFirmwareSoluzione.Items.Count - 1;
		}
	}
}
