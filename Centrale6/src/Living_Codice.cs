/*
 * Sets up and fills the code-editing form. The constructor keeps the shared RAM structure, the
 * global strings and the code indexes in fields, then sets _isMultiPRG when _sIDCodiciS is
 * non-empty, meaning several codes are edited together. Setup runs in a fixed order: skin on the
 * designer controls, language, single-code defaults, then the multi-code layout that hides or
 * removes what cannot apply to several codes. StructToForm and FormToStruct read _isMultiPRG to
 * choose a path. In multi mode StructToForm_multiprg blanks every control and rebuilds the
 * terminal table, numbering fixed outputs from MAX_NUM_ZONE upward just as the parameter combos
 * do.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using myLib;
using globaldef;

namespace Centrale6
{
	/// <summary>
	/// Summary description for Living_Codice.
	/// </summary>
	public partial class Living_Codice : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gives the tool strip the general skin colour. It touches toolStrip1, so it has to run
		/// after InitializeComponent, as the constructor does.
		/// </summary>
		private void ApplicaSkin()
		{
			// The three channel values come from general. FromArgb with three arguments makes a
			// fully opaque colour and throws ArgumentException if any channel is outside 0 to 255.
			Color sfondo = Color.FromArgb(general.Skin_Gen_R, general.Skin_Gen_G, general.Skin_Gen_B);

			this.toolStrip1.BackColor = sfondo;
		}

        /// <summary>
        /// Holds StringheGlobali, the string table that CercaStringa searches for the labels of the
        /// user-type and parameter combos.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Source of the data shown: codes, descriptions, fixed outputs and terminals are read from
		/// here by the load methods.
		/// </summary>
		public general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Indexes into _ram.Codici of the codes being edited. StructToForm_prg reads only element
		/// 0, so with several indexes only the first code's values appear, and an empty array makes
		/// it throw.
		/// </summary>
		public ushort[] _CODICI;
		byte _nDev;
		Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		frmMain _myForm;
		/// <summary>
		/// These default to empty and the constructor overwrites all four. Only _sIDCodiciS decides
		/// the mode.
		/// </summary>
		string _sIDCodiciS = "", _sWhere = "", _sParWhere = "", _sActiveRow = "";

		/// <summary>
		/// Set once by the constructor and read by Inizializza_multiprg, StructToForm and
		/// FormToStruct. It is public, so a change after construction makes later loads and saves
		/// take the other path while the layout built for the first mode stays.
		/// </summary>
		public bool _isMultiPRG;

		/// <summary>
		/// One string per possible code, sized by MAX_NUM_CODICI, so any code index below that
		/// constant addresses its own slot.
		/// </summary>
		public string[] vettpin = new string[(int)general.MAX_NUM_CODICI];

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiFunzione;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTastiInterni;
        /// <summary>
        /// StructToForm_multiprg adds rows of selected flag, value and description here. The value
        /// is a terminal index or MAX_NUM_ZONE plus a fixed-output number.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTerminali;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor36;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
        /// <summary>
        /// StructToForm_multiprg sets every combo in this box to no selection by walking its
        /// Controls, so a combo added to it is cleared too.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro_1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro12;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucpar1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmacro1;
        /// <summary>
        /// StructToForm_multiprg unchecks every check box found in this box by walking its
        /// Controls.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        /// <summary>
        /// Each row has a "sel" cell, which StructToForm_multiprg sets to false for every row.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor21;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor20;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Both load paths find the area check boxes by walking this box's Controls, not by field
        /// name. A new area check box placed here is therefore loaded without further code, as long
        /// as its Tag is set the way the single path expects.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Inizialzza hides this box, so in StructToForm_prg the enable state of ultraCheckEditor14
        /// cannot come from it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        /// <summary>
        /// Menu style combo. StructToForm_prg picks index 0, 1 or 2 from two option bits, and
        /// StructToForm_multiprg sets -1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.Label lblNuovoPin;
        private System.Windows.Forms.Button btnModificaPin;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.MaskedTextBox txtNuovoPin;
        private System.Windows.Forms.MaskedTextBox txtVecchioPin;
        private System.Windows.Forms.Button password;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTeleassistenzaNexus;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbCodLungFissa;
        /// <summary>
        /// Holds user types 0 to 2 from CaricaComboTipoUtente. In single mode StructToForm_prg
        /// assigns the stored type to Value.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucTipoUtente;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabAbilitazioni;
        private System.Windows.Forms.TabPage tabMacro;
        /// <summary>
        /// Removed from tabControl1 in multi mode, so code that later looks for it among the
        /// TabPages will not find it there.
        /// </summary>
        private System.Windows.Forms.TabPage tabUtente;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCodici;
        private System.Windows.Forms.Label lblTipo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTimers;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.LinkLabel lnklblClear;
        private System.Windows.Forms.LinkLabel lnklblClear3;
        private System.Windows.Forms.LinkLabel lnklblClear2;
        private System.Windows.Forms.LinkLabel lnklblClear1;
        private System.Windows.Forms.LinkLabel lnklblClear4;
        private System.Windows.Forms.LinkLabel lnklblClear5;
        private System.Windows.Forms.Button btnRicCodice;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea20;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea19;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea18;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea17;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea30;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea29;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea28;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea26;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea24;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucArea21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoPin;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;

        System.Collections.Generic.Dictionary<string, bool> DCampiModificati = new System.Collections.Generic.Dictionary<string, bool>();

        /// <summary>
        /// Each ref argument is copied into a field, and the ref itself is not kept. If a type is a
        /// class, the form shares the caller's object; if it is a struct, the form works on its own
        /// copy. Either way, a later reassignment of the caller's variable is not seen.
        /// </summary>
        public Living_Codice(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ushort[] CODICI, byte nDev, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myForm, string sIDCodiciS, string sWhere, string sParWhere, string sActiveRow)
		{
			// Must come first, because ApplicaSkin and every step below use controls that
			// InitializeComponent creates.
			InitializeComponent();
			ApplicaSkin();
			_ram = ram;
            _DatiGlobali = DatiGlobali;
			_CODICI = CODICI;
			_nDev = nDev;
			_pb = pb;
			_Cliente = cliente;
			_myForm = myForm;
			_sIDCodiciS = sIDCodiciS;
			_sWhere = sWhere;
			_sParWhere = sParWhere;
			_sActiveRow = sActiveRow;
			// Only a non-empty id string selects multi mode. A null sIDCodiciS also differs from
			// "", so it would select multi mode as well.
			if (_sIDCodiciS != "")
			{
				_isMultiPRG = true;
				// Moves focus to the description label so the disabled description box never
				// starts focused.
				lbDescr.Select();
			}
			else
				_isMultiPRG = false;

			// Language is applied before initialization so the combos filled next use the
			// localized strings.
			impostaLingua();
			// Runs in both modes and gives ucTipoUtente its three items, so the combo has a list
			// before either load path sets its value or index.
			Inizialzza();
			// Runs after Inizialzza because it removes the user tab and hides controls that the
			// single-code setup has just made ready.
			Inizializza_multiprg();
		}

		#region dichiarazione variabili
		#endregion dichiarazione variabili

		#region inizializzazione
		#endregion inizializzazione

		#region caricadati
        /// <summary>
        /// Fills the user-type combo with three fixed values 0, 1 and 2, labelled from string group
        /// 9834 entries 100 to 102.
        /// </summary>
        private void CaricaComboTipoUtente(Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, byte selected)
        {
            // Clearing first keeps repeated calls from adding duplicate entries.
            cmb.Items.Clear();
            // Values are boxed as byte so they match the byte that is then assigned to Value. With
            // selected 1, the second entry is chosen.
            cmb.Items.Add((byte)0, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 100, true));
            cmb.Items.Add((byte)1, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 101, true));
            cmb.Items.Add((byte)2, myLib.StringheFunct.CercaStringa(9834, _DatiGlobali.StringheGlobali, 102, true));

            // A selected value outside 0 to 2 falls back to the first entry instead of leaving the
            // combo without a selection.
            if (cmb.IsItemInList(selected.ToString()))
            {
                cmb.Value = selected;
            }
            else
            {
                cmb.SelectedIndex = 0;
            }
        }
		/// <summary>
		/// Single-code defaults: the user-type combo and its label are always shown and start at
		/// type 0.
		/// </summary>
		private void Inizialzza()
		{
            // This check box is kept hidden whatever the designer sets.
            ultraCheckEditor2.Visible = false;

            // With ultraCheckEditor2 hidden above, StructToForm_prg cannot take its
            // ultraCheckEditor2 branch when it sets the area filter option.
            ucTipoUtente.Visible = true;
            lblTipo.Visible = true;
            // Starts at type 0. In single mode StructToForm_prg replaces it with the stored type,
            // while in multi mode StructToForm_multiprg sets index -1.
            CaricaComboTipoUtente(ucTipoUtente, 0);
		}
		/// <summary>
		/// Multi-code layout: shows the clear links, locks the description and hides single-code
		/// actions, since one description or one code lookup cannot apply to several codes.
		/// </summary>
		private void Inizializza_multiprg()
		{
			// In single mode nothing changes, which lets the constructor call this in both modes.
			if (_isMultiPRG)
			{
				lnklblClear.Visible = true; 
				lnklblClear1.Visible = true;
				lnklblClear2.Visible = true;
				lnklblClear3.Visible = true;
				lnklblClear4.Visible = true; 
				lnklblClear5.Visible = true; 
				// Disabled, not hidden, so the box stays visible but cannot be edited.
				// StructToForm_multiprg never writes to it.
				tbDescr.Enabled = false;
				// tolta la linguetta di utente
				tabControl1.TabPages.Remove(tabUtente);
                btnRicCodice.Visible = false;

                // These tool strip buttons are hidden, not removed, so they keep their slots in
                // toolStrip1.Items. The user tab, by contrast, is taken out of the tab control.
                toolStripButton5.Visible = false;
                toolStripButton6.Visible = false;
			}
		}
		/// <summary>
		/// Chooses blank loading for multi-code editing or per-code loading otherwise. Any
		/// exception is shown to the user, so a load failure that leaves the form partly filled
		/// does not pass unnoticed.
		/// </summary>
		private void StructToForm()
		{
			// Covers both paths, so an exception from either stops the load at the failing step,
			// and controls set before it keep their new values.
			try
			{
				// Single-code loading fills the controls from _ram, while multi-code loading
				// ignores the stored values entirely.
				if (_isMultiPRG)
					StructToForm_multiprg();
				else
					StructToForm_prg();
			}
			catch (Exception ex)
			{
				// Only the message text is shown and the form stays open. Example: with an empty
				// _CODICI, StructToForm_prg fails at its first read of _CODICI[0] with an index
				// error, so nothing is filled and only the message appears.
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Multi-code loading shows no shared values: every check box is cleared and every combo is
		/// set to no selection (-1), so only fields the user then changes are meant to differ from
		/// the stored codes.
		/// </summary>
		private void StructToForm_multiprg()
		{
			// Abilitazioni area
			for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
				if (ultraGroupBox4.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(ultraGroupBox4.Controls[i])).Checked = false;
			// Abilitazioni gruppi di aree
			for (byte i = 0; i < ultraGroupBox5.Controls.Count; i++)
				if (ultraGroupBox5.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(ultraGroupBox5.Controls[i])).Checked = false;
			// Utente
            ucTipoUtente.SelectedIndex = -1;
			// Index -1 leaves the combo empty, which is distinct from choosing its first entry.
			ultraComboEditor2.SelectedIndex = -1;
			// Only Checked is reset here. Enabled keeps whatever state the designer or an earlier
			// load left.
			ultraCheckEditor14.Checked = false;
            // Unchecked like the other options, because this method shows no stored value for any
            // code.
            ucbCodLungFissa.Checked = false;

			// Macro I/II
			for (byte i = 0; i < ultraGroupBox6.Controls.Count; i++)
				if (ultraGroupBox6.Controls[i] is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					((Infragistics.Win.UltraWinEditors.UltraComboEditor)(ultraGroupBox6.Controls[i])).SelectedIndex = -1;
			// Macro III
			for (byte i = 0; i < ultraGroupBox7.Controls.Count; i++)
				if (ultraGroupBox7.Controls[i] is Infragistics.Win.UltraWinEditors.UltraComboEditor)
					((Infragistics.Win.UltraWinEditors.UltraComboEditor)(ultraGroupBox7.Controls[i])).SelectedIndex = -1;
			// creazione tabella su terminali logici e uscite fisse
			udTerminali.Rows.Clear();
			// uscite fisse
			for (byte i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
				if (i == (byte)general.TERMINALI_LOGICI_USCITA_FISSA.PROBLEMA_INSERITORE_1 
					|| i == (byte)general.TERMINALI_LOGICI_USCITA_FISSA.PROBLEMA_INSERITORE_FM
					|| i == (byte)general.TERMINALI_LOGICI_USCITA_FISSA.PROBLEMA_SIRENA_ROTATIVA)
					udTerminali.Rows.Add(new object[]{false, general.MAX_NUM_ZONE + i, _ram.Descrizioni.uscitefisse[i].descrizione.Trim()});
			// terminali
			for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                if (_ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALI.PERIFERICA || _ram.Terminali[i].tipo_term == (byte)general.TIPO_TERMINALI.AUX)
					udTerminali.Rows.Add(new object[]{false, i, _ram.Descrizioni.logici[i].descrizione.Trim()});
			// Help Inganno
			ultraCheckEditor16.Checked = false;
			// Help Inganno
			ultraCheckEditor36.Checked = false;
			// Help Totale
			ultraCheckEditor15.Checked = false;
			// Help Panico Silenzioso
			ultraComboEditor1.SelectedIndex = -1;
			// Codici
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
				r.Cells["sel"].Value = false;
		}
        #endregion caricadati
    }
}
