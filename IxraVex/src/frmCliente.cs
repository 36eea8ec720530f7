/*
 * Lets the user edit one customer record in a dialog. The constructor stores the shared global
 * data and the record. On load, ImpostaLingua sets the localized captions, then DatiToForm fills
 * the controls, and then the code field is replaced by a search result. Pressing OK builds a new
 * record from the original's fixed fields and the form's editable fields, then has it checked by
 * VerificaDatiCliente. Only an accepted record replaces DatiCliente, which the caller reads after
 * an OK result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxraVex
{
	/// <summary>
	/// Summary description for frmCliente.
	/// </summary>
	public partial class frmCliente : Form {
		/// <summary>
		/// Provides the string table for captions, the TipiCentrale table, the data path and the
		/// InizializzaCliente routine.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Starts as the record passed to the constructor; after an accepted OK it holds the new
		/// record.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Used only to format the firmware version for display.
		/// </summary>
		private Personal.personalSettings MyPers;
		private System.Windows.Forms.Label lbNome;
		private System.Windows.Forms.Label lbIndirizzo;
		private System.Windows.Forms.Label lbTelefono;
		private System.Windows.Forms.Label lbCitta;
		private System.Windows.Forms.Label lbNote;
		private System.Windows.Forms.Label lbTipoCentrale;
		private System.Windows.Forms.Label lblTipoImpianto;
		private System.Windows.Forms.Label lbUltmodifica;
		private System.Windows.Forms.TextBox edNome;
		private System.Windows.Forms.TextBox edCitta;
		private System.Windows.Forms.TextBox edTelefono1;
		private System.Windows.Forms.TextBox edTelefono2;
		private System.Windows.Forms.TextBox edIndirizzo;
		private System.Windows.Forms.TextBox edDataCreazione;
		private System.Windows.Forms.TextBox edNote;
		private System.Windows.Forms.TextBox edDataUltModifica;
		private System.Windows.Forms.TextBox edTipoCentrale;
		private System.Windows.Forms.TextBox edFirmware;
		private Infragistics.Win.Misc.UltraButton ubOk;
		private Infragistics.Win.Misc.UltraButton ubCancel;
		private System.Windows.Forms.TextBox edCodice;
		private System.Windows.Forms.Label lbCodice;
		private Infragistics.Win.Misc.UltraButton ubFind;
		private System.Windows.Forms.Label lbNtel;
		private System.Windows.Forms.TextBox edModello;
        private System.Windows.Forms.CheckBox chkViaRadio;
        private System.Windows.Forms.CheckBox chkAssistenzaPrg;

		/// <summary>
		/// InitializeComponent must come first because it creates every control. The controls are
		/// filled in Load, not here.
		/// </summary>
		public frmCliente(ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_DatiGlobali = DatiGlobali;
			DatiCliente = Cliente;
			MyPers = new Personal.personalSettings();
		}

		/// <summary>
		/// The caller reads this after DialogResult.OK to get the edited record, with Seriale set
		/// from the verification result.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici DatiCliente
		{
			get { return _Cliente; }
			set { _Cliente = value;}
		}//DatiCliente proprietà

		/// <summary>
		/// Replaces the designer's underscore-prefixed placeholder captions with strings looked up
		/// by id in StringheGlobali. It reads _Cliente.TipoCentrale, so the record must already be
		/// set.
		/// </summary>
		void ImpostaLingua()
		{
			this.Text = myLib.StringheFunct.CercaStringa(30, _DatiGlobali.StringheGlobali, 0, true);
			lbNome.Text = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0, true);
			lbIndirizzo.Text = myLib.StringheFunct.CercaStringa(27, _DatiGlobali.StringheGlobali, 0, true);
			lbCitta.Text = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0, true);
            lbCodice.Text= myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0, true);
			lbNote.Text = myLib.StringheFunct.CercaStringa(29, _DatiGlobali.StringheGlobali, 0, true);
			lbUltmodifica.Text = myLib.StringheFunct.CercaStringa(45, _DatiGlobali.StringheGlobali, 0, true);
			lbTelefono.Text = myLib.StringheFunct.CercaStringa(28, _DatiGlobali.StringheGlobali, 0, true);
			lbNtel.Text = myLib.StringheFunct.CercaStringa(79, _DatiGlobali.StringheGlobali, 0, true);
			lbNtel.Visible = (_Cliente.TipoCentrale == 0);
			lbTipoCentrale.Text = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0, true);
			lblTipoImpianto.Text=myLib.StringheFunct.CercaStringa(30048, _DatiGlobali.StringheGlobali, 0, true);
			ubOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
			ubCancel.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
			ubFind.Text = myLib.StringheFunct.CercaStringa(67, _DatiGlobali.StringheGlobali, 0, true);
            // These two lookups pass a different third argument from the others (100 and 110
            // instead of 0).
            chkViaRadio.Text = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 100, true);
            chkAssistenzaPrg.Text = myLib.StringheFunct.CercaStringa(30010, _DatiGlobali.StringheGlobali, 110, true);
		}

        /// <summary>
        /// TipoCentrale is used directly as an index into TipiCentrale, so it must be a valid index
        /// or this throws.
        /// </summary>
        void DatiToForm()
        {
            string[] Vv;
            edNome.Text = _Cliente.Nome;
            edIndirizzo.Text = _Cliente.Indirizzo;
            edCitta.Text = _Cliente.Citta;
            edCodice.Text = _Cliente.Codice;
            edTelefono1.Text = _Cliente.Tel1;
            edTelefono2.Text = _Cliente.Tel2;
            edTipoCentrale.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome;
            // Pads short firmware strings to four characters, for example "3" becomes "3." and
            // then "3.00", and "3.1" becomes "3.10". Strings of any other length are left
            // unchanged. The padded value is written back into _Cliente and later reaches
            // InizializzaCliente in ubOk_Click.
            if (_Cliente.Firmware.Length == 1)
            {
                _Cliente.Firmware += ".";
                _Cliente.Firmware = _Cliente.Firmware.PadRight(4, '0');
            }
            if (_Cliente.Firmware.Length == 3)
            {
                _Cliente.Firmware = _Cliente.Firmware.PadRight(4, '0');
            }
            edFirmware.Text = myLib.general.CodificaVersioneFW(MyPers, _Cliente.Firmware, _Cliente.TipoCentrale);
            edDataCreazione.Text = _Cliente.Datacreazione.ToShortDateString();
            edDataUltModifica.Text = _Cliente.Datamodifica.ToShortDateString();
            edNote.Text = _Cliente.Note;
            // A model name is shown only for central type 0. For that type, Modello must be a
            // valid index into its modello array.
            if (_Cliente.TipoCentrale == 0) edModello.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello];
            else edModello.Text = "";
            chkViaRadio.Checked = false;
            chkAssistenzaPrg.Checked = false;
            // AltreInfo is read as "X-Y", where "1" checks the box. For example "1-0" checks
            // Via-Radio only. Text without exactly one dash leaves both boxes unchecked. This is
            // the same format FormToDati writes.
            if (_Cliente.AltreInfo.Trim() != "")
            {
                Vv = _Cliente.AltreInfo.Split(new char[] { '-' });
                if (Vv.Length == 2)
                {
                    chkViaRadio.Checked = Vv[0].Trim() == "1";
                    chkAssistenzaPrg.Checked = (Vv[1].Trim() == "1");
                }
            }
        }//DatiToForm

        /// <summary>
        /// Copies only the editable fields into AppCliente. Nazione is always cleared.
        /// </summary>
        void FormToDati(ref globaldef.globaldatatype.DatiAnagrafici AppCliente)
        {
            AppCliente.Nome = edNome.Text;
            AppCliente.Indirizzo = edIndirizzo.Text;
            AppCliente.Citta = edCitta.Text;
            AppCliente.Codice = edCodice.Text;
            AppCliente.Tel1 = edTelefono1.Text;
            AppCliente.Tel2 = edTelefono2.Text;
            AppCliente.Nazione = "";
            AppCliente.Note = edNote.Text;
            // The network settings are carried over from the original only when it has a non-empty
            // IPAddress. Otherwise AppCliente keeps what InizializzaCliente gave it.
            if (_Cliente.IPAddress != "" && _Cliente.IPAddress != null)
            {
                AppCliente.IPAddress = _Cliente.IPAddress;
                AppCliente.TipoComm = _Cliente.TipoComm;
                AppCliente.PasswordTCP = _Cliente.PasswordTCP;
                AppCliente.SecureSI = _Cliente.SecureSI;
                AppCliente.UserNameTCP = _Cliente.UserNameTCP;
            }
            // Produces "1-1", "1-0", "0-1" or "0-0", the format DatiToForm parses.
            if (chkViaRadio.Checked) AppCliente.AltreInfo = "1"; else AppCliente.AltreInfo = "0"; 
            //aggiunta la gestione dell'assistenza programmata
            if (chkAssistenzaPrg.Checked) AppCliente.AltreInfo += "-1"; else AppCliente.AltreInfo += "-0";

        }//FormToDati

        /// <summary>
        /// The code loaded by DatiToForm is passed to SearchCodiceLibero along with the database
        /// path, and the value it returns replaces the code.
        /// </summary>
        private void frmCliente_Load(object sender, System.EventArgs e)
		{
            ImpostaLingua();
            DatiToForm();
            edCodice.Text = myLib.general.SearchCodiceLibero(edCodice.Text, _DatiGlobali.path_data + @"\INIMDATA.fdb");
		}

		private void lbCodice_Click(object sender, System.EventArgs e) {
		
		}

		/// <summary>
		/// An empty name or code keeps the dialog open, and nothing else happens.
		/// </summary>
		private void ubOk_Click(object sender, System.EventArgs e)
		{
			if (edNome.Text == "" || edCodice.Text == "")
			{
				ubOk.DialogResult = DialogResult.None;
				return;
			}
			else
			{
				globaldef.globaldatatype.DatiAnagrafici AppCliente;
				// The new record is initialized with the original's type, model and firmware. The
				// indexes are then copied over, and FormToDati adds the edited fields last.
				AppCliente = new globaldef.globaldatatype.DatiAnagrafici(); 
				_DatiGlobali.InizializzaCliente(ref AppCliente, _Cliente.TipoCentrale, _Cliente.Modello, _Cliente.Firmware);
				AppCliente.IndiceInTabControl = _Cliente.IndiceInTabControl;
				AppCliente.IndiceInStruttura = _Cliente.IndiceInStruttura;
				AppCliente.TipoCentrale = _Cliente.TipoCentrale;
				AppCliente.Modello = _Cliente.Modello;
				FormToDati(ref AppCliente);
				// The result is checked against the original record. Any value of -1 or higher is
				// accepted and stored as Seriale, so -1 is kept as is. A lower value such as -2
				// leaves the dialog open and _Cliente unchanged.
				int app = myLib.general.VerificaDatiCliente(ref AppCliente, _DatiGlobali.StringheGlobali,_DatiGlobali.path_data+"INIMDATA.fdb",_Cliente);
				if (app >= -1)
				{
                    _Cliente = AppCliente;
                    _Cliente.Seriale = app;
					this.DialogResult = DialogResult.OK;
                    Close();
                    
				}
			}
            

		}

		/// <summary>
		/// The designer hides this button. When it is used, it repeats the code search done in
		/// Load.
		/// </summary>
		private void ubFind_Click(object sender, System.EventArgs e)
		{
			edCodice.Text = myLib.general.SearchCodiceLibero(edCodice.Text, _DatiGlobali.path_data + @"\INIMDATA.fdb");
		}

		/// <summary>
		/// Keys.Escape's hash code is its enum value, 27, which is the ESC character. KeyPreview is
		/// set in the designer, so the form sees the key before the focused control. In a modal
		/// dialog, this close leaves DialogResult as Cancel.
		/// </summary>
		private void frmCliente_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == Keys.Escape.GetHashCode()) 
			{
				Close();		
			}
		}
	}
}
