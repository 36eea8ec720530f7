/*
 * Edits the per-area timing values, timer choice, option flags and description held in the _ram
 * structure, and reads or sends them through Comm. The constructor stores the caller's references
 * and builds DCampiModificati from the group box children. It then picks single-area mode, which
 * works on _AREA[0], or multi-area mode, which is driven by the hyphen-separated list in
 * _sIDAreeS. On Load, impostaLingua fills texts and lists before StructToForm copies _ram into the
 * controls, and change handlers mark the fields the user edits. FormToStruct copies the controls
 * back into _ram on closing, printing, stepping between areas and sending a single area. In
 * multi-area mode it writes only the marked fields to each listed area.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using myLib;
using Infragistics.Win.UltraWinGrid;



namespace Centrale6
{
	/// <summary>
	/// Area data is read from and written to _ram.Aree and _ram.Descrizioni, indexed by area
	/// number. Controls are filled from there and copied back there.
	/// </summary>
	public class Living_Area : System.Windows.Forms.Form
	{
		/// <summary>
		/// Supplies the string table and the user group's permissions, and is passed on to Comm and
		/// to the print dialog.
		/// </summary>
		public globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// The data being edited. The read and send handlers pass it by ref to Comm calls, which
		/// fill it or send it.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Area indices. _AREA[0] is the area shown in single-area mode, and read and send also use
		/// entries up to _nDev - 1. The stepping buttons change _AREA[0] in place, and since arrays
		/// are references the caller's array sees the change too.
		/// </summary>
		private byte[] _AREA;	
		/// <summary>
		/// How many entries of _AREA the read, send and SalvaAree act on. A value above 1 makes
		/// sending use SalvaAree and ask for confirmation first.
		/// </summary>
		private byte _nDev;
		/// <summary>
		/// Owner form. It is used for page navigation through VaiAScheda and to find the main form
		/// for Comm, and its _ActiveTab is passed by ref to the firmware read.
		/// </summary>
		private frmMain _myForm;
		private UltraProgressBar _pb1; //Barra di progresso della connessione
		/// <summary>
		/// Passed by ref to Comm and to LeggiRevisioneFirmware, which may update it. Its Firmware
		/// value is also an argument of that call.
		/// </summary>
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Set once by the constructor from _sIDAreeS. It picks the multi-area or single-area path
		/// in StructToForm and FormToStruct, and gates flagging in numericUpDown_TextChanged.
		/// </summary>
		public bool _isMultiPRG; //XSIM

		/// <summary>
		/// Hyphen-separated area indices such as "3-5-". Empty parts are skipped by the parsers
		/// below.
		/// </summary>
		private string _sIDAreeS = "";
		/// <summary>
		/// The value "E" means the form was opened from the event page. It hides the event
		/// shortcuts and makes the back button return there.
		/// </summary>
		private string _sWhere = "";
		/// <summary>
		/// Parameter handed back to the event page by toolStripButton4_Click when _sWhere is "E".
		/// </summary>
		private string _sParWhere = "";
		/// <summary>
		/// Grid row index as text, or empty when no row is tracked. The stepping buttons move it
		/// with the area, and navigation passes it on.
		/// </summary>
		private string _sActiveRow = "";
		/// <summary>
		/// Keyed by control name and built from the children of ultraGroupBox1 only. Any control
		/// whose change handler sets a flag here must sit in that group box, or the indexer throws.
		/// </summary>
		private Dictionary<string, bool> DCampiModificati = new Dictionary<string, bool>();

		/// <summary>
		/// Designer container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;


		#region "Skin"
		/// <summary>
		/// Replaces the designer's fixed tool strip colour with the skin colour built from the
		/// three RGB components in myLib.general.
		/// </summary>
		private void ApplicaSkin()
		{
			System.Drawing.Color skin1 = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);

			this.toolStrip1.BackColor = skin1;
		}
		#endregion

		/// <summary>
		/// Assigning a ref parameter to a field stores its value at that moment, and the field is
		/// not tied to the caller's variable afterwards. The steps run in a fixed order: fields,
		/// designer controls, skin, mode choice, the flag dictionary, button hiding, then the
		/// multi-area adjustments, with _sActiveRow stored last.
		/// </summary>
		public Living_Area(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] AREA, byte nDev, ref UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sIDAreeS, string sWhere, string sParWhere, string sActiveRow)
		{
			_DatiGlobali = DatiGlobali;
			_ram = ram;
			_AREA = AREA;
			_nDev = nDev;
			_pb1 = pb1;
			_myForm = myForm;
			_Cliente = cliente;
			_sIDAreeS = sIDAreeS; //XSIM
			_sWhere = sWhere;
			_sParWhere = sParWhere;

			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
			
			ApplicaSkin(); //XSIM
			
			// A non-empty area list switches to multi-area editing. Only fields the user changes
			// are then applied to each listed area.
			if (_sIDAreeS != "")
			{
				//////Abilita multiprogrammazione//////

				_isMultiPRG = true;
				lbDescr.Select(); //altrimenti la prima volta che apro la maschera non funzionacorrettamente la multiprogrammazione
			}
			else
			{
				//////Disabilita multiprogrammazione//////

				_isMultiPRG = false;
			}
			
			//####Inizializza il dictionary che mi dice se un campo è stato modificato o no ###
			
			//Costruisco dinamicamente il dictionary in modo tale che l'aggiunta o l'eliminazione di una textbox non peggiori la parte di codice seguente
			
			this.DCampiModificati.Clear();

			// This runs after InitializeComponent because the controls must exist before their
			// names can be used as keys.
			foreach (System.Windows.Forms.Control ctrl in this.ultraGroupBox1.Controls)
			{
				// Dictionary.Add throws if two children of the group box share a name. Labels and
				// the link label get keys too, though no code reads their flags.
				this.DCampiModificati.Add(ctrl.Name, false);
			}
			
			// When the form is opened from the event page, the shortcut buttons to event settings
			// are hidden.
			if (sWhere == "E") //XSIM
			{
				// These are the same nineteen buttons Inizializza_multiprg hides, so each one is
				// hidden when either the event-page origin or multi-area mode applies.
				btnAllarme.Visible = false;
				btnAllarmePer.Visible = false;
				btnSabotaggio.Visible = false;
				btnNonPronta.Visible = false;
				btnRichInserimento.Visible = false;
				btnRichInserParziale.Visible = false;
				btnInserimEffettivo.Visible = false;
				btnInserimEffettParziale.Visible = false;
				btnDisinserimento.Visible = false;
				btnReset.Visible = false;
				btnTempoUscita.Visible = false;
				btnTempoIngresso.Visible = false;
				btnTempoPreavviso.Visible = false;
				btnRichiestaStraordinario.Visible = false;
				btnCampanello.Visible = false;
				btnForzInserimento.Visible = false;
				btnMancatoInserimento.Visible = false;
				btnRicCodice.Visible = false;
				btnRicChiave.Visible = false;
			}
			
			// Runs after _isMultiPRG is set, which it reads, and after the dictionary is built.
			Inizializza_multiprg();

			_sActiveRow = sActiveRow;
		}

		/// <summary>
		/// In multi-area mode, reading, sending, stepping between areas, the description and the
		/// per-area event shortcuts are hidden or disabled. All of these act on a single area.
		/// </summary>
		private void Inizializza_multiprg()
		{
			if (_isMultiPRG)
			{
				// toolStripButton1 reads and toolStripButton2 sends. Both act on _AREA rather than
				// on the _sIDAreeS list.
				toolStripButton1.Visible = false;
				toolStripButton2.Visible = false;
				tbDescr.Enabled = false;
				// The designer creates the clear-all link hidden, and this is the only place it is
				// shown.
				lnklblClear.Visible = true;

				btnAllarme.Visible = false;
				btnAllarmePer.Visible = false;
				btnSabotaggio.Visible = false;
				btnNonPronta.Visible = false;
				btnRichInserimento.Visible = false;
				btnRichInserParziale.Visible = false;
				btnInserimEffettivo.Visible = false;
				btnInserimEffettParziale.Visible = false;
				btnDisinserimento.Visible = false;
				btnReset.Visible = false;
				btnTempoUscita.Visible = false;
				btnTempoIngresso.Visible = false;
				btnTempoPreavviso.Visible = false;
				btnRichiestaStraordinario.Visible = false;
				btnCampanello.Visible = false;
				btnForzInserimento.Visible = false;
				btnMancatoInserimento.Visible = false;
				btnRicCodice.Visible = false;
				btnRicChiave.Visible = false;

				// Previous-area and next-area buttons.
				toolStripButton5.Visible = false;
				toolStripButton6.Visible = false;
			}
		}

        /// <summary>
        /// Shows one value for a field when all nDev areas agree. If any neighbouring pair differs,
        /// the field shows 0, or Indeterminate for the checkboxes. Comparing neighbours is enough,
        /// because equal neighbours mean all are equal. aree must hold at least nDev entries and at
        /// least one, since aree[0] is always read.
        /// </summary>
        private void ImpostaStatoNullo(byte nDev, byte[] aree)
        {
            bool trovato = false;

            for (byte i = 0; i < nDev; i++)
            {
                // The i + 1 < nDev guard keeps the last pass from reading past the compared range.
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].tempo_uscita != _ram.Aree[aree[i + 1]].tempo_uscita))
                {
                    // Example with nDev = 3 and exit times 10, 10, 20: pass 0 compares 10 with 10,
                    // pass 1 compares 10 with 20 and sets 0, and pass 2 is skipped by the guard.
                    // The field shows 0, and the aree[0] value is not used.
                    tbTempoUscita.Value = 0;
                    trovato = true;
                }
            }

            // Setting Value raises ValueChanged when the number changes, and that marks the field
            // in DCampiModificati.
            if(!trovato)
                tbTempoUscita.Value = _ram.Aree[aree[0]].tempo_uscita;

            // trovato is reset before each following field, so one field's mismatch does not carry
            // over to the next.
            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].tempo_ingresso != _ram.Aree[aree[i + 1]].tempo_ingresso))
                {
                    tbTempoIngresso.Value = 0;
                    trovato = true;
                }
            }

            if (!trovato)
                tbTempoIngresso.Value = _ram.Aree[aree[0]].tempo_ingresso;

            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].tempo_preavviso != _ram.Aree[aree[i + 1]].tempo_preavviso))
                {
                    tbTempoPreavviso.Value = 0;
                    trovato = true;
                }
            }

            if (!trovato)
                tbTempoPreavviso.Value = _ram.Aree[aree[0]].tempo_preavviso;

            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].tempo_ronda != _ram.Aree[aree[i + 1]].tempo_ronda))
                {
                    tbTempoRonda.Value = 0;
                    trovato = true;
                }
            }

            if (!trovato)
                tbTempoRonda.Value = _ram.Aree[aree[0]].tempo_ronda;

            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].timer != _ram.Aree[aree[i + 1]].timer))
                {
                    cbTimers.Value = 0;
                    trovato = true;
                }
            }

            if (!trovato)
                cbTimers.Value = _ram.Aree[aree[0]].timer;

            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].opzioni.autoreset != _ram.Aree[aree[i + 1]].opzioni.autoreset))
                {
                    cbAutoreset.CheckState = CheckState.Indeterminate;
                    trovato = true;
                }
            }

            if (!trovato)
                cbAutoreset.Checked = Convert.ToBoolean(_ram.Aree[aree[0]].opzioni.autoreset);

            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].opzioni.self_arm != _ram.Aree[aree[i + 1]].opzioni.self_arm))
                {
                    cbAutoinserimento.CheckState = CheckState.Indeterminate;
                    trovato = true;
                }
            }

            if (!trovato)
                cbAutoinserimento.Checked = Convert.ToBoolean(_ram.Aree[aree[0]].opzioni.self_arm);

            trovato = false;
            for (byte i = 0; i < nDev; i++)
            {
                if ((i + 1 < nDev) && (_ram.Aree[aree[i]].opzioni.reset_tel != _ram.Aree[aree[i + 1]].opzioni.reset_tel))
                {
                    checkBox1.CheckState = CheckState.Indeterminate;
                    trovato = true;
                }
            }

            if (!trovato)
                checkBox1.Checked = Convert.ToBoolean(_ram.Aree[aree[0]].opzioni.reset_tel);
        }

		/// <summary>
		/// Only mode "SEMI" is handled. Any other mode leaves the combo untouched. The list gets
		/// two unit entries, at index 0 and index 1, matching the bit 7 flag of the time bytes.
		/// </summary>
		private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
		{
			if (mode == "SEMI")
			{
				// Clearing first keeps repeated calls from adding the two entries again.
				cmb.Items.Clear();

				for (int i = 0; i < 2; i++)
				{
					//Legenda
					cmb.Items.Add(StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i));
				}

				// sel must be 0 or 1, the only indexes the list holds after filling.
				cmb.SelectedIndex = sel;

				// Setting SelectedIndex raises ValueChanged, which marks the combo as modified.
				// The flag is reset afterwards so that filling the list is not taken as a user
				// edit.
				DCampiModificati[cmb.Name] = false;
			}
		}

		/// <summary>
		/// Must run before StructToForm, because it fills the unit combos and the timer list that
		/// StructToForm selects from, and it attaches the TextChanged handlers. Main_Aree_Load
		/// calls it once per load, and the timer list is added to without being cleared.
		/// </summary>
		private void impostaLingua()
		{
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali); //Scarica dati
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali); //Invia dati
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali); //Stampa
			toolStripButton4.ToolTipText = StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali,100); //Notifiche
			
			label1.Text = StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali); //Tempo uscita

			label2.Text = StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali); //Tempo ingresso

			// Each call selects index 0 and then clears that combo's flag. StructToForm later
			// selects the stored unit.
			CaricaCombo("SEMI", ref cmbUdmTempoUscita, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoIngresso, 0);
			CaricaCombo("SEMI", ref cmbUdmTempoIngresso2, 0);

			// Warning and patrol times have a fixed unit shown as a label rather than a combo.
			// Their stored bytes are used whole, without the bit 7 split.
			lblUdmTempoPreavviso.Text = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101);
			lblUdmTempoRonda.Text = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101);

			label4.Text = StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali); //preavviso
			label6.Text = StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali); //ronda
			label7.Text = StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali); //timer

			cbAutoreset.Text = StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali); //Autoreset memoria alall'inserimento
			cbAutoinserimento.Text = StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali); //Autoinserimento parziale di area

			//######
			//timers
			cbTimers.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali)); //Nessuno
			// Timer item values are i + 1, so value 0 stays reserved for the "none" entry.
			// cbTimers.Value is stored directly as the area's timer byte.
			for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
			{
				//se il timer non è astrologico 
				if (_ram.AstroWatch.astro_watch[i].astro_off.offset_to_sunrise == 100000)
					cbTimers.Items.Add(i + 1, _ram.Descrizioni.timers[i].descrizione);
			}

			lbDescr.Text = StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali); //Descrizione

			checkBox1.Text = StringheFunct.CercaStringa(9422, _DatiGlobali.StringheGlobali); //Azzera la coda telefonica al disinserimento di area
			checkBox1.Visible = true;
			lblTIngresso2.Visible = true;
			tbTempoIngresso2.Visible = true;
			cmbUdmTempoIngresso2.Visible = true;

			lblTIngresso2.Text = StringheFunct.CercaStringa(9616, _DatiGlobali.StringheGlobali); //Tempo Ingresso 2

			//xPORT
			toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, general.GwAbil_Abil_Scarica_Prog);
			toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, general.GwAbil_Abil_Scarica_Prog);
			toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, general.GwAbil_Man_Prog);

			#region "Tasti rapidi"
			btnAllarme.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 100);
			btnAllarmePer.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 101);
			btnSabotaggio.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 102);
			btnNonPronta.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 103);
			btnRichInserimento.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 104);
			btnRichInserParziale.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 105);
			btnInserimEffettivo.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 106);
			btnInserimEffettParziale.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 107);
			btnDisinserimento.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 108);
			btnReset.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 109);
			btnTempoUscita.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 110);
			btnTempoIngresso.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 111);
			btnTempoPreavviso.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 112);
			btnRichiestaStraordinario.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 113);
			btnCampanello.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 114);
			btnForzInserimento.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 115);
			btnMancatoInserimento.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 116);
			btnRicCodice.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 117);
			btnRicChiave.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 118);

			lnklblClear.Text = StringheFunct.CercaStringa(30021, _DatiGlobali.StringheGlobali, 119);

			// These handlers are added on load, after the designer's ValueChanged handlers. Typed
			// text is then flagged in multi-area mode even before the value is committed.
			tbTempoUscita.TextChanged += new EventHandler(numericUpDown_TextChanged);
			tbTempoIngresso.TextChanged += new EventHandler(numericUpDown_TextChanged);
			tbTempoIngresso2.TextChanged += new EventHandler(numericUpDown_TextChanged);
			tbTempoPreavviso.TextChanged += new EventHandler(numericUpDown_TextChanged);
		    tbTempoRonda.TextChanged += new EventHandler(numericUpDown_TextChanged);
			#endregion
		}

		#region "Gestine events: TextChanged"
		/// <summary>
		/// This handler reacts only in multi-area mode and only to non-empty text.
		/// StructToForm_multiprg blanks these fields, and that blanking must not count as an edit.
		/// </summary>
		private void numericUpDown_TextChanged(object sender, EventArgs e)
		{
			// The cast holds because impostaLingua attaches this handler only to the five
			// spinners.
			NumericUpDown nm = (NumericUpDown)sender;
			if ((_isMultiPRG) && (nm.Text != ""))
			{
				
					Control c = (Control)sender;
					// The key is the control name, the same key FormToStruct_multiprg reads for
					// that spinner.
					DCampiModificati[c.Name] = true;
				
			}
		}
		#endregion

		/// <summary>
		/// Exceptions while filling the form are swallowed, so a partly filled form can be shown.
		/// </summary>
		private void StructToForm()
		{
			try
			{
				// _isMultiPRG does not change after construction, so the same path runs on every
				// call.
				if (_isMultiPRG)
					this.StructToForm_multiprg();
				else
					this.StructToForm_prg();
			}
			catch { }
		}

		/// <summary>
		/// Fills the controls from the single area _AREA[0]. The stepping buttons also call it
		/// directly, outside StructToForm's catch.
		/// </summary>
		private void StructToForm_prg()
		{
			// Each time byte keeps the amount in its low 7 bits and the unit in bit 7, where a set
			// bit selects unit index 1. For example, 0x85 shows as 5 with unit index 1, and 0x05
			// shows as 5 with unit index 0. The upper limit of 125 on these spinners keeps the
			// amount inside the 7 bits.
			tbTempoUscita.Value = _ram.Aree[_AREA[0]].tempo_uscita & 0x7F;
			// The index is reset to 0 first, so after stepping to another area it does not keep
			// the previous area's unit.
			cmbUdmTempoUscita.SelectedIndex = 0;
			if (myLib.general.IsBitSet(_ram.Aree[_AREA[0]].tempo_uscita, 7))
				cmbUdmTempoUscita.SelectedIndex = 1;

			tbTempoIngresso.Value = _ram.Aree[_AREA[0]].tempo_ingresso & 0x7F;
			cmbUdmTempoIngresso.SelectedIndex = 0;
			if (myLib.general.IsBitSet(_ram.Aree[_AREA[0]].tempo_ingresso, 7))
				cmbUdmTempoIngresso.SelectedIndex = 1;

			// This field is set through Text rather than Value. The control parses the text and
			// stays within its 0..250 range.
			tbTempoPreavviso.Text = _ram.Aree[_AREA[0]].tempo_preavviso.ToString();
			
			// NumericUpDown throws when Value is outside Minimum..Maximum (1..250 here). A stored
			// 0 or an out-of-range byte therefore shows as the minimum instead of stopping the
			// load.
			try
			{
				tbTempoRonda.Value = _ram.Aree[_AREA[0]].tempo_ronda;
			}
			catch
			{ 
				tbTempoRonda.Value = this.tbTempoRonda.Minimum;
			}
			
			// The stored byte is used as the item value: 0 selects the "none" entry, and n selects
			// timer index n - 1.
			cbTimers.Value = _ram.Aree[_AREA[0]].timer;

			cbAutoreset.Checked = Convert.ToBoolean(_ram.Aree[_AREA[0]].opzioni.autoreset);

			cbAutoinserimento.Checked = Convert.ToBoolean(_ram.Aree[_AREA[0]].opzioni.self_arm);

			// The description comes from _ram.Descrizioni, a table separate from _ram.Aree.
			tbDescr.Text = _ram.Descrizioni.aree[_AREA[0]].descrizione; //XSIM

			checkBox1.Checked = Convert.ToBoolean(_ram.Aree[_AREA[0]].opzioni.reset_tel); //XSIM

			//Fine inserimento area
				tbTempoIngresso2.Value = _ram.Aree[_AREA[0]].tempo_ingresso2 & 0x7F;
				// Same split as the exit time: the low 7 bits go to the spinner, and bit 7 picks
				// the unit index.
				cmbUdmTempoIngresso2.SelectedIndex = 0;
				if (myLib.general.IsBitSet(_ram.Aree[_AREA[0]].tempo_ingresso2, 7))
					cmbUdmTempoIngresso2.SelectedIndex = 1;
			//Fine inserimento area

		}

		/// <summary>
		/// All fields are blanked because the selected areas may differ. The unit combos' flags are
		/// reset because clearing them raises ValueChanged.
		/// </summary>
		private void StructToForm_multiprg()
		{
			tbTempoUscita.Text = "";
			// Index -1 leaves no unit selected until the user picks one.
			cmbUdmTempoUscita.SelectedIndex = -1;
			DCampiModificati[cmbUdmTempoUscita.Name] = false;

			tbTempoIngresso.Text = "";
			cmbUdmTempoIngresso.SelectedIndex = -1;
			DCampiModificati[cmbUdmTempoIngresso.Name] = false;

			tbTempoPreavviso.Text = "";
			tbTempoRonda.Text = "";
			cbTimers.SelectedIndex = -1;
			cbAutoreset.Checked = false;
			cbAutoinserimento.Checked = false;

			// tbDescr is disabled in multi-area mode, and FormToStruct_multiprg writes no
			// description.
			tbDescr.Value = "";

			checkBox1.Checked = false; //XSIM

			//Fine inserimento area
				tbTempoIngresso2.Text = "";
				cmbUdmTempoIngresso2.SelectedIndex = -1;
				DCampiModificati[cmbUdmTempoIngresso2.Name] = false;
			//Fine inserimento area

		}

		/// <summary>
		/// Exceptions are swallowed here as well. Callers such as closing and printing go on even
		/// if copying stopped midway.
		/// </summary>
		private void FormToStruct()
		{
			try
			{
				if (_isMultiPRG)
					this.FormToStruct_multiprg();
				else
					this.FormToStruct_prg();
			}
			catch { }
		}

		/// <summary>
		/// Applies the flagged fields to every area listed in _sIDAreeS. Flags are not cleared
		/// here, so a field edited once is written again on each later call, such as closing after
		/// a print.
		/// </summary>
		private void FormToStruct_multiprg()
		{
			string[] vsAree = null;
			int iidx = 0;
			bool oldValue = false;

			try
			{
				// A malformed index, or a control name missing from DCampiModificati, ends the
				// loop silently because of the catch below. Areas earlier in the list stay
				// updated.
				vsAree = _sIDAreeS.Split('-');
				for (int i = 0; i < vsAree.Length; i++)
					if (vsAree[i] != "")
					{
						// Area indices come from _sIDAreeS split on '-', and empty parts are
						// skipped. For example, "3-5-" updates areas 3 and 5.
						iidx = Convert.ToInt32(Convert.ToInt32(vsAree[i]));
						//************
						//TempoUscita
						oldValue = myLib.general.IsBitSet(_ram.Aree[iidx].tempo_uscita, 7);

						// Only fields the user touched are written, so areas that differ keep
						// their own values for untouched fields. The amount is written as a whole
						// byte first, which clears bit 7. Bit 7 is then either set from the unit
						// combo or put back from oldValue, so the unit survives when only the
						// amount changed.
						if (DCampiModificati[tbTempoUscita.Name])
							_ram.Aree[iidx].tempo_uscita = Convert.ToByte(tbTempoUscita.Value);
						if (DCampiModificati[cmbUdmTempoUscita.Name])
						{
							// If only the unit changed, the amount bits stay as stored: 0x85 with
							// unit index 0 chosen becomes 0x05. Any index other than 0, including
							// -1, sets bit 7.
							if (cmbUdmTempoUscita.SelectedIndex == 0)
								_ram.Aree[iidx].tempo_uscita = myLib.general.SetBit(_ram.Aree[iidx].tempo_uscita, 7, false);
							else
								_ram.Aree[iidx].tempo_uscita = myLib.general.SetBit(_ram.Aree[iidx].tempo_uscita, 7, true);
						}
						else
							_ram.Aree[iidx].tempo_uscita = myLib.general.SetBit(_ram.Aree[iidx].tempo_uscita, 7, oldValue);

						//*************
						//TempoIngresso
						oldValue = myLib.general.IsBitSet(_ram.Aree[iidx].tempo_ingresso, 7);

						if (DCampiModificati[tbTempoIngresso.Name])
							_ram.Aree[iidx].tempo_ingresso = Convert.ToByte(tbTempoIngresso.Value);
						if (DCampiModificati[cmbUdmTempoIngresso.Name])
						{
							if (cmbUdmTempoIngresso.SelectedIndex == 0)
								_ram.Aree[iidx].tempo_ingresso = myLib.general.SetBit(_ram.Aree[iidx].tempo_ingresso, 7, false);
							else
								_ram.Aree[iidx].tempo_ingresso = myLib.general.SetBit(_ram.Aree[iidx].tempo_ingresso, 7, true);
						}
						else
							_ram.Aree[iidx].tempo_ingresso = myLib.general.SetBit(_ram.Aree[iidx].tempo_ingresso, 7, oldValue);

						//*************
						//Ingresso 2
						oldValue = myLib.general.IsBitSet(_ram.Aree[iidx].tempo_ingresso2, 7);

						if (DCampiModificati[tbTempoIngresso2.Name])
							_ram.Aree[iidx].tempo_ingresso2 = Convert.ToByte(tbTempoIngresso2.Value);
						if (DCampiModificati[cmbUdmTempoIngresso2.Name])
						{
							if (cmbUdmTempoIngresso2.SelectedIndex == 0)
								_ram.Aree[iidx].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[iidx].tempo_ingresso2, 7, false);
							else
								_ram.Aree[iidx].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[iidx].tempo_ingresso2, 7, true);
						}
						else
							_ram.Aree[iidx].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[iidx].tempo_ingresso2, 7, oldValue);
						//Fine inserimento area
						if (DCampiModificati[tbTempoPreavviso.Name])
							_ram.Aree[iidx].tempo_preavviso = Convert.ToByte(tbTempoPreavviso.Value);

						if (DCampiModificati[tbTempoRonda.Name])
							_ram.Aree[iidx].tempo_ronda = Convert.ToByte(tbTempoRonda.Value);

						// cbTimers.Value carries the item value, which equals the stored timer
						// byte as set up in impostaLingua.
						if (DCampiModificati[cbTimers.Name])
							_ram.Aree[iidx].timer = Convert.ToByte(cbTimers.Value);

						// Convert.ToByte of a bool gives 1 or 0.
						if (DCampiModificati[cbAutoreset.Name])
							_ram.Aree[iidx].opzioni.autoreset = Convert.ToByte(cbAutoreset.Checked);

						if (DCampiModificati[cbAutoinserimento.Name])
							_ram.Aree[iidx].opzioni.self_arm = Convert.ToByte(cbAutoinserimento.Checked);

						if (DCampiModificati[checkBox1.Name])
							_ram.Aree[iidx].opzioni.reset_tel = Convert.ToByte(checkBox1.Checked); //XSIM
					}
			}
			catch { }
		}

		/// <summary>
		/// Writes every field of the single area _AREA[0], including the description. Any exception
		/// leaves the fields already written in place.
		/// </summary>
		private void FormToStruct_prg()
		{
			try
			{
				// The description is written first, so it is kept even if a later conversion
				// throws.
				_ram.Descrizioni.aree[_AREA[0]].descrizione = Convert.ToString(tbDescr.Text); //XSIM

				// Example: amount 5 with unit index 1 is written as 5, then bit 7 is set, giving
				// 0x85. Any index other than 0, including -1, sets the bit.
				_ram.Aree[_AREA[0]].tempo_uscita = Convert.ToByte(tbTempoUscita.Value);
				if (cmbUdmTempoUscita.SelectedIndex == 0)
					_ram.Aree[_AREA[0]].tempo_uscita = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_uscita, 7, false);
				else
					_ram.Aree[_AREA[0]].tempo_uscita = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_uscita, 7, true);
				
				_ram.Aree[_AREA[0]].tempo_ingresso = Convert.ToByte(tbTempoIngresso.Value);
				if (cmbUdmTempoIngresso.SelectedIndex == 0)
					_ram.Aree[_AREA[0]].tempo_ingresso = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso, 7, false);
				else
					_ram.Aree[_AREA[0]].tempo_ingresso = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso, 7, true);

				// Warning time goes in whole, up to 250, with no unit bit.
				_ram.Aree[_AREA[0]].tempo_preavviso = Convert.ToByte(tbTempoPreavviso.Value);

				_ram.Aree[_AREA[0]].tempo_ronda = Convert.ToByte(tbTempoRonda.Value);

				_ram.Aree[_AREA[0]].timer = Convert.ToByte(cbTimers.Value);

				_ram.Aree[_AREA[0]].opzioni.autoreset = Convert.ToByte(cbAutoreset.Checked);
				_ram.Aree[_AREA[0]].opzioni.self_arm = Convert.ToByte(cbAutoinserimento.Checked);
				_ram.Aree[_AREA[0]].opzioni.reset_tel = Convert.ToByte(checkBox1.Checked); //XSIM

				//Fine inserimento area
				_ram.Aree[_AREA[0]].tempo_ingresso2 = Convert.ToByte(tbTempoIngresso2.Value);

				// Same unit handling for the second entry time.
				if (cmbUdmTempoIngresso2.SelectedIndex == 0)
					_ram.Aree[_AREA[0]].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso2, 7, false);
				else
					_ram.Aree[_AREA[0]].tempo_ingresso2 = myLib.general.SetBit(_ram.Aree[_AREA[0]].tempo_ingresso2, 7, true);
				//Fine inserimento area

			}
			catch { }
		}

		/// <summary>
		/// Used when sending with more than one area. The same amount goes to every area in _AREA.
		/// The unit bit is not set here, so each stored byte is the raw spinner number. Second
		/// entry time and description are not written.
		/// </summary>
		private void SalvaAree(byte nDev, byte[] aree)
		{
			// The loop indexes _AREA, not aree. Its only caller passes _AREA itself.
			for (byte i = 0; i < nDev; i++)
			{
				_ram.Aree[_AREA[i]].tempo_uscita = Convert.ToByte(tbTempoUscita.Value);
				_ram.Aree[_AREA[i]].tempo_ingresso = Convert.ToByte(tbTempoIngresso.Value);
				_ram.Aree[_AREA[i]].tempo_preavviso = Convert.ToByte(tbTempoPreavviso.Value);
				_ram.Aree[_AREA[i]].tempo_ronda = Convert.ToByte(tbTempoRonda.Value);
				_ram.Aree[_AREA[i]].timer = Convert.ToByte(cbTimers.Value);

				_ram.Aree[_AREA[i]].opzioni.autoreset = Convert.ToByte(cbAutoreset.Checked);
				_ram.Aree[_AREA[i]].opzioni.self_arm = Convert.ToByte(cbAutoinserimento.Checked);
				_ram.Aree[_AREA[i]].opzioni.reset_tel = Convert.ToByte(checkBox1.Checked); //XSIM
			}
		}

		/// <summary>
		/// Copies the form into _ram as the form closes, so edits are kept in _ram even without
		/// sending.
		/// </summary>
		private void Main_Aree_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//Form-->Struct
			this.toolStrip1.Focus();
			this.FormToStruct();
		}

		/// <summary>
		/// Op 0 enables the tool strip and Op 1 disables it. Any other value is ignored.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op)
		{
			switch (Op)
			{
				case 0:
					{
						this.toolStrip1.Enabled = true;
						break;
					}
				case 1:
					{
						this.toolStrip1.Enabled = false;
						break;
					}
			}
		}
        
		//XSIM
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			
			// Reads the settings and descriptions of the areas in _AREA over one Comm connection,
			// then refreshes the form from _ram.
			this.toolStrip1.Focus();

			Comm conn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

			this.Cursor = Cursors.WaitCursor;
			try
			{
				// The tool strip stays disabled during the transfer, so no second read or send can
				// start. Every exit path below enables it again.
				AbilitaDisabilitaOperazioni(1);
                
				// Area-armed checking is switched off only during the firmware read. It is
				// restored on both the failure path and the success path.
				bool OldVerificaAreeInserite = conn.bVerificaAreeInserite;
				conn.bVerificaAreeInserite = false;

				//Leggi revisione firmware
				if (!conn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
				{
					conn.ChiudiConnessione();
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;

					conn.bVerificaAreeInserite = OldVerificaAreeInserite;

					return;
				}

				conn.bVerificaAreeInserite = OldVerificaAreeInserite;
				//End leggi revisione firmware


				if (_nDev == 1)
				{
					if (conn.LeggiPartizioni(ref _ram, _AREA[0], ref toolStripProgressBar1))
						conn.LeggiDescrizioniAree(ref _ram, _AREA[0], ref toolStripProgressBar1);
				}
				else
				{
					for (byte i = 0; i < (_nDev); i++)
					{
						if (conn.LeggiPartizioni(ref _ram, _AREA[i], ref toolStripProgressBar1))
							conn.LeggiDescrizioniAree(ref _ram, _AREA[i], ref toolStripProgressBar1);
					}
				}

				// The form is refreshed from the struct only after every read has run, so all
				// areas come from the same session.
				this.StructToForm();

				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			catch (Exception)
			{
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			// The connection is closed after the try as well, so it is closed whether or not an
			// exception occurred. The early return above closes it itself.
			conn.ChiudiConnessione();
		}

		/// <summary>
		/// Sends the areas in _AREA over one Comm connection, after copying the form into _ram.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			// Both results start true, so an area that is never written does not count as a
			// failure.
			const bool ProgSelettiva = true;
			bool bRes_AreeP = ProgSelettiva;
			bool bRes_AreeD = ProgSelettiva;

			Comm conn = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

			toolStrip1.Focus();
			this.Cursor = Cursors.WaitCursor;

			try
			{
				AbilitaDisabilitaOperazioni(1);

				// The form must be copied into _ram before any write, because the writes send
				// _ram, not the controls.
				if (_nDev > 1)
					SalvaAree(_nDev, _AREA);
				else
					FormToStruct();

				//Leggi revisione firmware
				if (!conn.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
				{
					// Programming mode has not been switched on yet, so leaving here only needs
					// the connection closed.
					conn.ChiudiConnessione();
					AbilitaDisabilitaOperazioni(0);
					this.Cursor = Cursors.Default;

					return;
				}

				// Programming mode is switched on before the writes. It is switched off below only
				// if both settings and descriptions succeeded. If the user answers No to the
				// confirmation, both results stay true and the mode is still switched off.
				conn.Programmazione_ON_OFF("ON");

				if (_nDev > 1)
				{
					// The question text comes from the string table, and the write loop runs only
					// on Yes.
					if (MessageBox.Show(StringheFunct.CercaStringa(9198, _DatiGlobali.StringheGlobali), "",
						MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						for (byte i = 0; i < _nDev; i++)
						{
							// A description is written only after that area's settings were
							// written successfully.
							if (conn.ScriviPartizioni(ref _ram, _AREA[i], ref toolStripProgressBar1))
							{
								if (!conn.ScriviDescrizioniAree(ref _ram, _AREA[i], ref toolStripProgressBar1))
								{
									bRes_AreeD = false;
								}
							}
							else
							{
								bRes_AreeP = false;
							}
						}
					}
				}
				else
				{
					bRes_AreeP = conn.ScriviPartizioni(ref _ram, _AREA[0], ref toolStripProgressBar1);
					if (bRes_AreeP)
					{
						bRes_AreeD = conn.ScriviDescrizioniAree(ref _ram, _AREA[0], ref toolStripProgressBar1);
					}
				}

				if (bRes_AreeP && bRes_AreeD)
					conn.Programmazione_ON_OFF("OFF");
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			catch (Exception)
			{
				// After an exception, programming mode is left as it was, and only the toolbar and
				// cursor are restored.
				AbilitaDisabilitaOperazioni(0);
				this.Cursor = Cursors.Default;
			}
			conn.ChiudiConnessione();
		}

		/// <summary>
		/// Strings and lists are loaded before the values. The timer values and unit combos must
		/// exist before StructToForm selects entries in them.
		/// </summary>
		private void Main_Aree_Load(object sender, System.EventArgs e)
		{
			this.impostaLingua();
			this.StructToForm();
		}

		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			this.toolStrip1.Focus();
			// The form is copied to the struct first so the printout includes unsaved edits.
			this.FormToStruct();

			// The dialog reads _ram, which FormToStruct has just updated.
			Living_Stampe dlg = new Living_Stampe(_ram, _DatiGlobali, 1, 0, _Cliente);
			dlg.ShowDialog();
		}

		/// <summary>
		/// Keeps the description of the current area in _ram as soon as the editor loses focus,
		/// independent of FormToStruct.
		/// </summary>
		private void tbDescr_Leave(object sender, EventArgs e)
		{
			// In multi-area mode tbDescr is disabled, so it cannot take focus and this handler
			// does not run.
			_ram.Descrizioni.aree[_AREA[0]].descrizione = Convert.ToString(tbDescr.Text);
		}

		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			this.toolStrip1.Focus();
			// When opened from the event page ("E"), this button returns there with its parameter.
			// Otherwise it goes to the areas page. Both keep _sActiveRow so the same row can be
			// reselected.
			if (_sWhere == "E")
			{
                _myForm.VaiAScheda("EVENTO", _sParWhere, "", "", "", _sActiveRow);
			}
			else
			{
                _myForm.VaiAScheda("AREE", "", "", "", "", _sActiveRow);
			}
		}

		/// <summary>
		/// Shared by the spinners, the unit combos and cbTimers. Assigning through the indexer does
		/// not throw, and an unknown name would be added as a new key.
		/// </summary>
		private void campoform_ValueChanged(object sender, EventArgs e)
		{
			Control ctrl = (Control)sender;
			DCampiModificati[ctrl.Name] = true;
		}

		private void campoform_CheckedChanged(object sender, EventArgs e)
		{
			// Shared by the three checkboxes. Checked changes made in code by StructToForm also
			// land here, and the flags are read only by FormToStruct_multiprg.
			Control ctrl = (Control)sender;
			DCampiModificati[ctrl.Name] = true;
		}

		//##########XSIM#########
		private void lnklblClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Parses _sIDAreeS the same way as FormToStruct_multiprg and resets each listed area.
			// A malformed entry ends the loop, and areas earlier in the list stay reset.
			string[] vsAree = null;
			int iidx = 0;

			vsAree = _sIDAreeS.Split('-');
			try
			{
				for (int i = 0; i < vsAree.Length; i++)
					if (vsAree[i] != "")
					{
						iidx = Convert.ToInt32(Convert.ToInt32(vsAree[i]));

						// Resets every listed area at once, directly in _ram. The form is not
						// refreshed here. Patrol time is set to 1 to match the spinner's minimum,
						// so a later load does not fall back.
						_ram.Aree[iidx].tempo_uscita = 0;
						_ram.Aree[iidx].tempo_ingresso = 0;
						_ram.Aree[iidx].tempo_ingresso2 = 0;
						_ram.Aree[iidx].tempo_preavviso = 0;
                        // No control on this form shows tempo_and, and this is the only place the
                        // form writes it.
                        _ram.Aree[iidx].tempo_and = 0;
                        _ram.Aree[iidx].tempo_ronda = 1;
						_ram.Aree[iidx].timer = 0;
						_ram.Aree[iidx].opzioni.autoreset = 0;
						_ram.Aree[iidx].opzioni.self_arm = 0;
						_ram.Aree[iidx].opzioni.reset_tel = 0;
					}
			}
			catch { }
		}
		//########FINEXSIM#######

		private void VaiAEvento(int dettaglio)
		{
			// Builds the event page parameter as detail index, hyphen, area. For example, detail 7
			// for area 3 gives "7-3". The area is _AREA[0], widened from byte to short.
			string par = "";
			short area = 0;

			area = _AREA[0];
			par = dettaglio.ToString() + "-" + area.ToString();
			_myForm.VaiAScheda("EVENTO", par, "", "A", area.ToString(), _sActiveRow);
		}

		/// <summary>
		/// Each shortcut handler below passes one event index constant from general to VaiAEvento.
		/// They differ only in that constant.
		/// </summary>
		private void btnAllarme_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_ALLARME_PARTIZIONE_INS_TOTALE);
		}

		private void btnAllarmePer_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE);
		}

		private void btnSabotaggio_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_SABOTAGGIO_PARTIZIONE);
		}

		private void btnNonPronta_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_PARTIZIONE_NON_PRONTA_INS);
		}

		private void btnRichInserimento_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RICHIESTA_INS_PARTIZIONE);
		}

		private void btnRichInserParziale_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RICHIESTA_INS_PARTIZIONE_STAY);
		}
		
		private void btnInserimEffettivo_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_INSERIMENTO_EFF_PART);
		}

		private void btnInserimEffettParziale_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_INSERIMENTO_EFF_PART_STAY);
		}

		private void btnDisinserimento_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_DISARM_AREA);
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RESET_PARTIZIONE);
		}
		
		private void btnTempoUscita_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_TEMPO_DI_USCITA_PARTIZIONE);
		}

		private void btnTempoIngresso_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE);
		}

		private void btnTempoPreavviso_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE);
		}

		private void btnRichiestaStraordinario_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE);
		}

		private void btnCampanello_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_CAMPANELLO_PARTIZIONE);
		}

		private void btnForzInserimento_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_FORZINS_PARTIZIONE);
		}

		private void btnMancatoInserimento_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_MANCATO_INS_AREA);
		}

		private void btnRicCodice_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE);
		}

		private void btnRicChiave_Click(object sender, EventArgs e)
		{
			VaiAEvento(general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE);
		}

		/// <summary>
		/// Steps to the previous area, staying at area 0 as the lower bound. The current area is
		/// saved before _AREA[0] changes, so the edits land on the area they were made for.
		/// </summary>
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			// Example: with _AREA[0] = 3 and row "3", area 3 is saved, the row becomes "2", and
			// area 2 is loaded. At area 0 nothing happens.
			byte curr_area = _AREA[0];
			if (_AREA[0] > 0)
			{
				// The guard above keeps the subtraction at 0 or more, so the byte conversion
				// cannot fail.
				curr_area = Convert.ToByte(_AREA[0] - 1);
				FormToStruct();

				// The selected row moves along with the area, but never below "0". An empty value
				// means no row is tracked.
				if ((_sActiveRow != "") && (_sActiveRow != "0"))
				{
					_sActiveRow = (Convert.ToInt32(_sActiveRow) - 1).ToString();
				}
				_AREA[0] = curr_area;
				// Calls the single-area loader directly, since these buttons are hidden in
				// multi-area mode.
				StructToForm_prg();
			}
		}
		
		/// <summary>
		/// Steps to the next area, up to MAX_NUM_PARTIZIONI - 1. The area is saved before
		/// switching, and the row index stays at most the last row.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			byte curr_area = _AREA[0];
			// With N = MAX_NUM_PARTIZIONI, areas 0 to N - 2 can step forward, and at N - 1 nothing
			// happens.
			if (_AREA[0] < general.MAX_NUM_PARTIZIONI - 1)
			{
				curr_area = Convert.ToByte(_AREA[0] + 1);
				FormToStruct();

				if (_sActiveRow != "")
				{
					// The comparison is on text, so the row stops at the string form of N - 1.
					if (_sActiveRow != (general.MAX_NUM_PARTIZIONI - 1).ToString())
						_sActiveRow = (Convert.ToInt32(_sActiveRow) + 1).ToString();
				}
				_AREA[0] = curr_area;
				StructToForm_prg();
			}
		}


		#region "Codice creato dal designer"
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. Child controls are released through
			// the base form's Dispose.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}		

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls and wires their events. Spinner ranges are 0..125 for exit, entry
        /// and second entry, 0..250 for warning and 1..250 for patrol, and tbDescr holds at most 16
        /// characters. The 23 children of ultraGroupBox1 become the DCampiModificati keys.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Area));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lnklblClear = new System.Windows.Forms.LinkLabel();
            this.tbTempoRonda = new System.Windows.Forms.NumericUpDown();
            this.tbTempoPreavviso = new System.Windows.Forms.NumericUpDown();
            this.tbTempoIngresso2 = new System.Windows.Forms.NumericUpDown();
            this.tbTempoIngresso = new System.Windows.Forms.NumericUpDown();
            this.tbTempoUscita = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.cbAutoinserimento = new System.Windows.Forms.CheckBox();
            this.cbAutoreset = new System.Windows.Forms.CheckBox();
            this.cbTimers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.lblUdmTempoRonda = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblUdmTempoPreavviso = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbUdmTempoIngresso2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTIngresso2 = new System.Windows.Forms.Label();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.cmbUdmTempoIngresso = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUdmTempoUscita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.btnRichInserimento = new System.Windows.Forms.Button();
            this.btnAllarmePer = new System.Windows.Forms.Button();
            this.btnNonPronta = new System.Windows.Forms.Button();
            this.btnAllarme = new System.Windows.Forms.Button();
            this.btnTempoUscita = new System.Windows.Forms.Button();
            this.btnInserimEffettParziale = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnInserimEffettivo = new System.Windows.Forms.Button();
            this.btnTempoIngresso = new System.Windows.Forms.Button();
            this.btnDisinserimento = new System.Windows.Forms.Button();
            this.btnRichInserParziale = new System.Windows.Forms.Button();
            this.btnSabotaggio = new System.Windows.Forms.Button();
            this.btnCampanello = new System.Windows.Forms.Button();
            this.btnRichiestaStraordinario = new System.Windows.Forms.Button();
            this.btnTempoPreavviso = new System.Windows.Forms.Button();
            this.btnRicCodice = new System.Windows.Forms.Button();
            this.btnMancatoInserimento = new System.Windows.Forms.Button();
            this.btnForzInserimento = new System.Windows.Forms.Button();
            this.btnRicChiave = new System.Windows.Forms.Button();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoRonda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoPreavviso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoUscita)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.lnklblClear);
            this.ultraGroupBox1.Controls.Add(this.tbTempoRonda);
            this.ultraGroupBox1.Controls.Add(this.tbTempoPreavviso);
            this.ultraGroupBox1.Controls.Add(this.tbTempoIngresso2);
            this.ultraGroupBox1.Controls.Add(this.tbTempoIngresso);
            this.ultraGroupBox1.Controls.Add(this.tbTempoUscita);
            this.ultraGroupBox1.Controls.Add(this.checkBox1);
            this.ultraGroupBox1.Controls.Add(this.cbAutoinserimento);
            this.ultraGroupBox1.Controls.Add(this.cbAutoreset);
            this.ultraGroupBox1.Controls.Add(this.cbTimers);
            this.ultraGroupBox1.Controls.Add(this.label7);
            this.ultraGroupBox1.Controls.Add(this.lblUdmTempoRonda);
            this.ultraGroupBox1.Controls.Add(this.label6);
            this.ultraGroupBox1.Controls.Add(this.lblUdmTempoPreavviso);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.cmbUdmTempoIngresso2);
            this.ultraGroupBox1.Controls.Add(this.lblTIngresso2);
            this.ultraGroupBox1.Controls.Add(this.tbDescr);
            this.ultraGroupBox1.Controls.Add(this.lbDescr);
            this.ultraGroupBox1.Controls.Add(this.cmbUdmTempoIngresso);
            this.ultraGroupBox1.Controls.Add(this.cmbUdmTempoUscita);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(7, 52);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(514, 334);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // lnklblClear
            // 
            this.lnklblClear.Location = new System.Drawing.Point(360, 3);
            this.lnklblClear.Name = "lnklblClear";
            this.lnklblClear.Size = new System.Drawing.Size(148, 18);
            this.lnklblClear.TabIndex = 111;
            this.lnklblClear.TabStop = true;
            this.lnklblClear.Text = "_Pulisci per tutti i selezionati";
            this.lnklblClear.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lnklblClear.Visible = false;
            this.lnklblClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblClear_LinkClicked);
            // 
            // tbTempoRonda
            // 
            this.tbTempoRonda.BackColor = System.Drawing.Color.White;
            this.tbTempoRonda.Location = new System.Drawing.Point(161, 162);
            this.tbTempoRonda.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.tbTempoRonda.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbTempoRonda.Name = "tbTempoRonda";
            this.tbTempoRonda.Size = new System.Drawing.Size(123, 20);
            this.tbTempoRonda.TabIndex = 8;
            this.tbTempoRonda.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tbTempoRonda.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // tbTempoPreavviso
            // 
            this.tbTempoPreavviso.BackColor = System.Drawing.Color.White;
            this.tbTempoPreavviso.Location = new System.Drawing.Point(161, 135);
            this.tbTempoPreavviso.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.tbTempoPreavviso.Name = "tbTempoPreavviso";
            this.tbTempoPreavviso.Size = new System.Drawing.Size(123, 20);
            this.tbTempoPreavviso.TabIndex = 7;
            this.tbTempoPreavviso.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // tbTempoIngresso2
            // 
            this.tbTempoIngresso2.BackColor = System.Drawing.Color.White;
            this.tbTempoIngresso2.Location = new System.Drawing.Point(161, 108);
            this.tbTempoIngresso2.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.tbTempoIngresso2.Name = "tbTempoIngresso2";
            this.tbTempoIngresso2.Size = new System.Drawing.Size(123, 20);
            this.tbTempoIngresso2.TabIndex = 5;
            this.tbTempoIngresso2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // tbTempoIngresso
            // 
            this.tbTempoIngresso.BackColor = System.Drawing.Color.White;
            this.tbTempoIngresso.Location = new System.Drawing.Point(161, 81);
            this.tbTempoIngresso.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.tbTempoIngresso.Name = "tbTempoIngresso";
            this.tbTempoIngresso.Size = new System.Drawing.Size(123, 20);
            this.tbTempoIngresso.TabIndex = 3;
            this.tbTempoIngresso.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // tbTempoUscita
            // 
            this.tbTempoUscita.BackColor = System.Drawing.Color.White;
            this.tbTempoUscita.Location = new System.Drawing.Point(161, 54);
            this.tbTempoUscita.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.tbTempoUscita.Name = "tbTempoUscita";
            this.tbTempoUscita.Size = new System.Drawing.Size(123, 20);
            this.tbTempoUscita.TabIndex = 1;
            this.tbTempoUscita.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(6, 288);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(278, 18);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.Text = "_Cancella coda telefonica al disinserimento";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // cbAutoinserimento
            // 
            this.cbAutoinserimento.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAutoinserimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoinserimento.Location = new System.Drawing.Point(6, 264);
            this.cbAutoinserimento.Name = "cbAutoinserimento";
            this.cbAutoinserimento.Size = new System.Drawing.Size(278, 18);
            this.cbAutoinserimento.TabIndex = 11;
            this.cbAutoinserimento.Text = "_Autoinserimento parziale di area";
            this.cbAutoinserimento.UseVisualStyleBackColor = true;
            this.cbAutoinserimento.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // cbAutoreset
            // 
            this.cbAutoreset.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbAutoreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoreset.Location = new System.Drawing.Point(6, 240);
            this.cbAutoreset.Name = "cbAutoreset";
            this.cbAutoreset.Size = new System.Drawing.Size(278, 18);
            this.cbAutoreset.TabIndex = 10;
            this.cbAutoreset.Text = "_Autoreset memoria all\'inserimento";
            this.cbAutoreset.UseVisualStyleBackColor = true;
            this.cbAutoreset.CheckedChanged += new System.EventHandler(this.campoform_CheckedChanged);
            // 
            // cbTimers
            // 
            this.cbTimers.AutoSize = true;
            this.cbTimers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cbTimers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimers.Location = new System.Drawing.Point(160, 190);
            this.cbTimers.Name = "cbTimers";
            this.cbTimers.Size = new System.Drawing.Size(123, 21);
            this.cbTimers.TabIndex = 9;
            this.cbTimers.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 18);
            this.label7.TabIndex = 26;
            this.label7.Text = "_Timer";
            // 
            // lblUdmTempoRonda
            // 
            this.lblUdmTempoRonda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdmTempoRonda.Location = new System.Drawing.Point(290, 163);
            this.lblUdmTempoRonda.Name = "lblUdmTempoRonda";
            this.lblUdmTempoRonda.Size = new System.Drawing.Size(149, 18);
            this.lblUdmTempoRonda.TabIndex = 17;
            this.lblUdmTempoRonda.Text = "_Minuti";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(149, 18);
            this.label6.TabIndex = 25;
            this.label6.Text = "_Tempo di ronda";
            // 
            // lblUdmTempoPreavviso
            // 
            this.lblUdmTempoPreavviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdmTempoPreavviso.Location = new System.Drawing.Point(290, 135);
            this.lblUdmTempoPreavviso.Name = "lblUdmTempoPreavviso";
            this.lblUdmTempoPreavviso.Size = new System.Drawing.Size(149, 18);
            this.lblUdmTempoPreavviso.TabIndex = 15;
            this.lblUdmTempoPreavviso.Text = "_Minuti";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(149, 18);
            this.label4.TabIndex = 24;
            this.label4.Text = "_Tempo di preavviso";
            // 
            // cmbUdmTempoIngresso2
            // 
            this.cmbUdmTempoIngresso2.AutoSize = true;
            this.cmbUdmTempoIngresso2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTempoIngresso2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoIngresso2.Location = new System.Drawing.Point(289, 107);
            this.cmbUdmTempoIngresso2.Name = "cmbUdmTempoIngresso2";
            this.cmbUdmTempoIngresso2.Size = new System.Drawing.Size(103, 21);
            this.cmbUdmTempoIngresso2.TabIndex = 6;
            this.cmbUdmTempoIngresso2.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // lblTIngresso2
            // 
            this.lblTIngresso2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIngresso2.Location = new System.Drawing.Point(6, 109);
            this.lblTIngresso2.Name = "lblTIngresso2";
            this.lblTIngresso2.Size = new System.Drawing.Size(149, 18);
            this.lblTIngresso2.TabIndex = 23;
            this.lblTIngresso2.Text = "_Tempo ingresso 2";
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(161, 24);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(231, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(6, 27);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(149, 18);
            this.lbDescr.TabIndex = 20;
            this.lbDescr.Text = "_Descrizione";
            // 
            // cmbUdmTempoIngresso
            // 
            this.cmbUdmTempoIngresso.AutoSize = true;
            this.cmbUdmTempoIngresso.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTempoIngresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoIngresso.Location = new System.Drawing.Point(289, 79);
            this.cmbUdmTempoIngresso.Name = "cmbUdmTempoIngresso";
            this.cmbUdmTempoIngresso.Size = new System.Drawing.Size(103, 21);
            this.cmbUdmTempoIngresso.TabIndex = 4;
            this.cmbUdmTempoIngresso.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // cmbUdmTempoUscita
            // 
            this.cmbUdmTempoUscita.AutoSize = true;
            this.cmbUdmTempoUscita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbUdmTempoUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoUscita.Location = new System.Drawing.Point(289, 53);
            this.cmbUdmTempoUscita.Name = "cmbUdmTempoUscita";
            this.cmbUdmTempoUscita.Size = new System.Drawing.Size(103, 21);
            this.cmbUdmTempoUscita.TabIndex = 2;
            this.cmbUdmTempoUscita.ValueChanged += new System.EventHandler(this.campoform_ValueChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 18);
            this.label2.TabIndex = 22;
            this.label2.Text = "_Tempo ingresso";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 18);
            this.label1.TabIndex = 21;
            this.label1.Text = "_Tempo uscita";
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(526, 50);
            this.toolStrip1.TabIndex = 41;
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
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // btnRichInserimento
            // 
            this.btnRichInserimento.Location = new System.Drawing.Point(181, 418);
            this.btnRichInserimento.Name = "btnRichInserimento";
            this.btnRichInserimento.Size = new System.Drawing.Size(166, 23);
            this.btnRichInserimento.TabIndex = 5;
            this.btnRichInserimento.Text = "_Richiesta inserimento";
            this.btnRichInserimento.UseVisualStyleBackColor = true;
            this.btnRichInserimento.Click += new System.EventHandler(this.btnRichInserimento_Click);
            // 
            // btnAllarmePer
            // 
            this.btnAllarmePer.Location = new System.Drawing.Point(181, 392);
            this.btnAllarmePer.Name = "btnAllarmePer";
            this.btnAllarmePer.Size = new System.Drawing.Size(166, 23);
            this.btnAllarmePer.TabIndex = 2;
            this.btnAllarmePer.Text = "_Allarme perimetrale";
            this.btnAllarmePer.UseVisualStyleBackColor = true;
            this.btnAllarmePer.Click += new System.EventHandler(this.btnAllarmePer_Click);
            // 
            // btnNonPronta
            // 
            this.btnNonPronta.Location = new System.Drawing.Point(9, 418);
            this.btnNonPronta.Name = "btnNonPronta";
            this.btnNonPronta.Size = new System.Drawing.Size(166, 23);
            this.btnNonPronta.TabIndex = 4;
            this.btnNonPronta.Text = "_Non pronta";
            this.btnNonPronta.UseVisualStyleBackColor = true;
            this.btnNonPronta.Click += new System.EventHandler(this.btnNonPronta_Click);
            // 
            // btnAllarme
            // 
            this.btnAllarme.Location = new System.Drawing.Point(9, 392);
            this.btnAllarme.Name = "btnAllarme";
            this.btnAllarme.Size = new System.Drawing.Size(166, 23);
            this.btnAllarme.TabIndex = 1;
            this.btnAllarme.Text = "_Allarme";
            this.btnAllarme.UseVisualStyleBackColor = true;
            this.btnAllarme.Click += new System.EventHandler(this.btnAllarme_Click);
            // 
            // btnTempoUscita
            // 
            this.btnTempoUscita.Location = new System.Drawing.Point(181, 470);
            this.btnTempoUscita.Name = "btnTempoUscita";
            this.btnTempoUscita.Size = new System.Drawing.Size(166, 23);
            this.btnTempoUscita.TabIndex = 11;
            this.btnTempoUscita.Text = "_Tempo di uscita";
            this.btnTempoUscita.UseVisualStyleBackColor = true;
            this.btnTempoUscita.Click += new System.EventHandler(this.btnTempoUscita_Click);
            // 
            // btnInserimEffettParziale
            // 
            this.btnInserimEffettParziale.Location = new System.Drawing.Point(181, 444);
            this.btnInserimEffettParziale.Name = "btnInserimEffettParziale";
            this.btnInserimEffettParziale.Size = new System.Drawing.Size(166, 23);
            this.btnInserimEffettParziale.TabIndex = 8;
            this.btnInserimEffettParziale.Text = "_Inserimento effettivo parziale";
            this.btnInserimEffettParziale.UseVisualStyleBackColor = true;
            this.btnInserimEffettParziale.Click += new System.EventHandler(this.btnInserimEffettParziale_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(9, 470);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(166, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "_Reset memorie";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnInserimEffettivo
            // 
            this.btnInserimEffettivo.Location = new System.Drawing.Point(9, 444);
            this.btnInserimEffettivo.Name = "btnInserimEffettivo";
            this.btnInserimEffettivo.Size = new System.Drawing.Size(166, 23);
            this.btnInserimEffettivo.TabIndex = 7;
            this.btnInserimEffettivo.Text = "_Inserimento effettivo";
            this.btnInserimEffettivo.UseVisualStyleBackColor = true;
            this.btnInserimEffettivo.Click += new System.EventHandler(this.btnInserimEffettivo_Click);
            // 
            // btnTempoIngresso
            // 
            this.btnTempoIngresso.Location = new System.Drawing.Point(355, 470);
            this.btnTempoIngresso.Name = "btnTempoIngresso";
            this.btnTempoIngresso.Size = new System.Drawing.Size(166, 23);
            this.btnTempoIngresso.TabIndex = 12;
            this.btnTempoIngresso.Text = "_Tempo di Ingresso";
            this.btnTempoIngresso.UseVisualStyleBackColor = true;
            this.btnTempoIngresso.Click += new System.EventHandler(this.btnTempoIngresso_Click);
            // 
            // btnDisinserimento
            // 
            this.btnDisinserimento.Location = new System.Drawing.Point(355, 444);
            this.btnDisinserimento.Name = "btnDisinserimento";
            this.btnDisinserimento.Size = new System.Drawing.Size(166, 23);
            this.btnDisinserimento.TabIndex = 9;
            this.btnDisinserimento.Text = "_Disinserimento";
            this.btnDisinserimento.UseVisualStyleBackColor = true;
            this.btnDisinserimento.Click += new System.EventHandler(this.btnDisinserimento_Click);
            // 
            // btnRichInserParziale
            // 
            this.btnRichInserParziale.Location = new System.Drawing.Point(355, 418);
            this.btnRichInserParziale.Name = "btnRichInserParziale";
            this.btnRichInserParziale.Size = new System.Drawing.Size(166, 23);
            this.btnRichInserParziale.TabIndex = 6;
            this.btnRichInserParziale.Text = "_Richiesta inserimento parziale";
            this.btnRichInserParziale.UseVisualStyleBackColor = true;
            this.btnRichInserParziale.Click += new System.EventHandler(this.btnRichInserParziale_Click);
            // 
            // btnSabotaggio
            // 
            this.btnSabotaggio.Location = new System.Drawing.Point(355, 392);
            this.btnSabotaggio.Name = "btnSabotaggio";
            this.btnSabotaggio.Size = new System.Drawing.Size(166, 23);
            this.btnSabotaggio.TabIndex = 3;
            this.btnSabotaggio.Text = "_Sabotaggio ";
            this.btnSabotaggio.UseVisualStyleBackColor = true;
            this.btnSabotaggio.Click += new System.EventHandler(this.btnSabotaggio_Click);
            // 
            // btnCampanello
            // 
            this.btnCampanello.Location = new System.Drawing.Point(355, 496);
            this.btnCampanello.Name = "btnCampanello";
            this.btnCampanello.Size = new System.Drawing.Size(166, 23);
            this.btnCampanello.TabIndex = 15;
            this.btnCampanello.Text = "_Campanello";
            this.btnCampanello.UseVisualStyleBackColor = true;
            this.btnCampanello.Click += new System.EventHandler(this.btnCampanello_Click);
            // 
            // btnRichiestaStraordinario
            // 
            this.btnRichiestaStraordinario.Location = new System.Drawing.Point(181, 496);
            this.btnRichiestaStraordinario.Name = "btnRichiestaStraordinario";
            this.btnRichiestaStraordinario.Size = new System.Drawing.Size(166, 23);
            this.btnRichiestaStraordinario.TabIndex = 14;
            this.btnRichiestaStraordinario.Text = "_Richiesta straordinario";
            this.btnRichiestaStraordinario.UseVisualStyleBackColor = true;
            this.btnRichiestaStraordinario.Click += new System.EventHandler(this.btnRichiestaStraordinario_Click);
            // 
            // btnTempoPreavviso
            // 
            this.btnTempoPreavviso.Location = new System.Drawing.Point(9, 496);
            this.btnTempoPreavviso.Name = "btnTempoPreavviso";
            this.btnTempoPreavviso.Size = new System.Drawing.Size(166, 23);
            this.btnTempoPreavviso.TabIndex = 13;
            this.btnTempoPreavviso.Text = "_Tempo di preavviso";
            this.btnTempoPreavviso.UseVisualStyleBackColor = true;
            this.btnTempoPreavviso.Click += new System.EventHandler(this.btnTempoPreavviso_Click);
            // 
            // btnRicCodice
            // 
            this.btnRicCodice.Location = new System.Drawing.Point(355, 522);
            this.btnRicCodice.Name = "btnRicCodice";
            this.btnRicCodice.Size = new System.Drawing.Size(166, 23);
            this.btnRicCodice.TabIndex = 18;
            this.btnRicCodice.Text = "_Riconoscimento codice";
            this.btnRicCodice.UseVisualStyleBackColor = true;
            this.btnRicCodice.Click += new System.EventHandler(this.btnRicCodice_Click);
            // 
            // btnMancatoInserimento
            // 
            this.btnMancatoInserimento.Location = new System.Drawing.Point(181, 522);
            this.btnMancatoInserimento.Name = "btnMancatoInserimento";
            this.btnMancatoInserimento.Size = new System.Drawing.Size(166, 23);
            this.btnMancatoInserimento.TabIndex = 17;
            this.btnMancatoInserimento.Text = "_Mancato inserimento";
            this.btnMancatoInserimento.UseVisualStyleBackColor = true;
            this.btnMancatoInserimento.Click += new System.EventHandler(this.btnMancatoInserimento_Click);
            // 
            // btnForzInserimento
            // 
            this.btnForzInserimento.Location = new System.Drawing.Point(9, 522);
            this.btnForzInserimento.Name = "btnForzInserimento";
            this.btnForzInserimento.Size = new System.Drawing.Size(166, 23);
            this.btnForzInserimento.TabIndex = 16;
            this.btnForzInserimento.Text = "_Forzatura inserimento";
            this.btnForzInserimento.UseVisualStyleBackColor = true;
            this.btnForzInserimento.Click += new System.EventHandler(this.btnForzInserimento_Click);
            // 
            // btnRicChiave
            // 
            this.btnRicChiave.Location = new System.Drawing.Point(9, 548);
            this.btnRicChiave.Name = "btnRicChiave";
            this.btnRicChiave.Size = new System.Drawing.Size(166, 23);
            this.btnRicChiave.TabIndex = 19;
            this.btnRicChiave.Text = "_Riconoscimento chiave";
            this.btnRicChiave.UseVisualStyleBackColor = true;
            this.btnRicChiave.Click += new System.EventHandler(this.btnRicChiave_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoToolTip = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoToolTip = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // Living_Area
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(526, 593);
            this.Controls.Add(this.btnRicChiave);
            this.Controls.Add(this.btnRicCodice);
            this.Controls.Add(this.btnMancatoInserimento);
            this.Controls.Add(this.btnForzInserimento);
            this.Controls.Add(this.btnCampanello);
            this.Controls.Add(this.btnRichiestaStraordinario);
            this.Controls.Add(this.btnTempoPreavviso);
            this.Controls.Add(this.btnTempoIngresso);
            this.Controls.Add(this.btnDisinserimento);
            this.Controls.Add(this.btnRichInserParziale);
            this.Controls.Add(this.btnSabotaggio);
            this.Controls.Add(this.btnTempoUscita);
            this.Controls.Add(this.btnInserimEffettParziale);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnInserimEffettivo);
            this.Controls.Add(this.btnRichInserimento);
            this.Controls.Add(this.btnAllarmePer);
            this.Controls.Add(this.btnNonPronta);
            this.Controls.Add(this.btnAllarme);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Area";
            this.Text = "Living_Area";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_Aree_FormClosing);
            this.Load += new System.EventHandler(this.Main_Aree_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoRonda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoPreavviso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoUscita)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

		}

        #endregion
        /// <summary>
        /// Its direct children, not the form's, define the keys of DCampiModificati.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox cbAutoinserimento;
		private System.Windows.Forms.CheckBox cbAutoreset;
		private System.Windows.Forms.Label label7;
		private UltraComboEditor cbTimers;
		private System.Windows.Forms.ToolStrip toolStrip1;
		/// <summary>
		/// toolStripButton1 reads, toolStripButton2 sends and toolStripButton3 prints.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private UltraComboEditor cmbUdmTempoIngresso;
		private UltraComboEditor cmbUdmTempoUscita;
		private System.Windows.Forms.Label lblUdmTempoRonda;
		private System.Windows.Forms.Label lblUdmTempoPreavviso;
		/// <summary>
		/// Passed by ref to each Comm read and write call. The designer creates it hidden.
		/// </summary>
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private UltraTextEditor tbDescr;
		private System.Windows.Forms.Label lbDescr;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label lblTIngresso2;
		private UltraComboEditor cmbUdmTempoIngresso2;
		/// <summary>
		/// Navigates back to the areas page or the event page.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		/// <summary>
		/// Minimum 1, so a stored patrol time of 0 falls back to this minimum when loaded.
		/// </summary>
		private System.Windows.Forms.NumericUpDown tbTempoRonda;
		private System.Windows.Forms.NumericUpDown tbTempoPreavviso;
		private System.Windows.Forms.NumericUpDown tbTempoIngresso2;
		private System.Windows.Forms.NumericUpDown tbTempoIngresso;
		private System.Windows.Forms.NumericUpDown tbTempoUscita;
		private System.Windows.Forms.LinkLabel lnklblClear;
		private System.Windows.Forms.Button btnRichInserimento;
		private System.Windows.Forms.Button btnAllarmePer;
		private System.Windows.Forms.Button btnNonPronta;
		private System.Windows.Forms.Button btnAllarme;
		private System.Windows.Forms.Button btnTempoUscita;
		private System.Windows.Forms.Button btnInserimEffettParziale;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnInserimEffettivo;
		private System.Windows.Forms.Button btnTempoIngresso;
		private System.Windows.Forms.Button btnDisinserimento;
		private System.Windows.Forms.Button btnRichInserParziale;
		private System.Windows.Forms.Button btnSabotaggio;
		private System.Windows.Forms.Button btnCampanello;
		private System.Windows.Forms.Button btnRichiestaStraordinario;
		private System.Windows.Forms.Button btnTempoPreavviso;
		private System.Windows.Forms.Button btnRicCodice;
		private System.Windows.Forms.Button btnMancatoInserimento;
		private System.Windows.Forms.Button btnForzInserimento;
		private System.Windows.Forms.Button btnRicChiave;
		/// <summary>
		/// toolStripButton5 and toolStripButton6 step to the previous and next area.
		/// </summary>
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		#endregion
	}
}
