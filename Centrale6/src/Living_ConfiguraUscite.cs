/*
 * Edits the settings of one fixed output, numbered 1 to 5, held in the RAM structure passed to the
 * constructor. On Load the form sets its captions, fills its lists, shows or hides fields by
 * firmware version, and then copies the output's fields into the controls. When the form closes,
 * it writes the controls back into the same structure. Options are stored as bits, and each option
 * check box carries its bit number in its Tag. Two panels draw the chosen ON and OFF icons cell by
 * cell from the icon bitmaps in the RAM structure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win;
using System.Drawing;

namespace Centrale6
{
	/// <summary>
	/// The constructor only stores its arguments and resolves indices; nothing is read from _ram
	/// until the Load event runs.
	/// </summary>
	public class Living_ConfiguraUscite : Form
	{

		/// <summary>
		/// Source and target of every edit: StructToForm reads from it and FormToStruct writes into
		/// it.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
		private globaldatatype _DatiGlobali;
		private globaldatatype.DatiAnagrafici _cliente;
		private byte _Uscita;
		/// <summary>
		/// Zero-based position of the output in Uscite and uscitefisse, and its offset after
		/// MAX_NUM_TERMINALI in tipizzazioni_terminale.
		/// </summary>
		private byte _IndiceUscita;
		/// <summary>
		/// Position of the output in the icon, extra-option and cloud-bit vectors, where output 1
		/// sits at MAX_NUM_TERMINALI_LOGICI.
		/// </summary>
		private UInt16 _IndiceUscitaIcone;
		private frmMain _myform;
		/// <summary>
		/// Side of one icon cell in pixels; cells are spaced LATO_CELLA + 1 apart, leaving a
		/// one-pixel gap between them.
		/// </summary>
		private const byte LATO_CELLA = 2;
		/// <summary>
		/// Top-left pixel of each icon cell, filled by initMatrix: x holds the column offset and y
		/// holds the row offset.
		/// </summary>
		public byte[,] x = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
		public byte[,] y = new byte[general.MAX_NUM_RIGHE, general.MAX_NUM_COLONNE];
		/// <summary>
		/// Icon index last chosen in each combo; 255 is the "none" entry added by CaricaCombo and
		/// makes the paint handlers draw nothing.
		/// </summary>
		private byte _ICONA_ON = 0xFF;
		private byte _ICONA_OFF = 0xFF;
		/// <summary>
		/// Selects where the toolbar button navigates: "O" goes to USCITE with _sActiveRow, and "T"
		/// goes to TERMINALI.
		/// </summary>
		private string _sWhere = "";
		private string _sActiveRow = "";

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox GrpOpzioniOut;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor16;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor17;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor18;
		private System.Windows.Forms.TextBox txtDescrizioneOut;
		private System.Windows.Forms.Label lblDescrizioneOut;
		private System.Windows.Forms.Label lblMonostabileOut;
		private System.Windows.Forms.NumericUpDown nudMonostabileOut;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoMono;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor15;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor14;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
		private Infragistics.Win.Misc.UltraGroupBox grpIcona;
		private Panel pnlIcona;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIconaON;
		protected ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripProgressBar toolStripProgressBar1;
		private Label lblIconaOFF;
		private Panel pnlIconaOFF;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIconaOFF;
		private Label lblIconaON;
		private Label lblMonostabileOut_300;
		private NumericUpDown nudMonostabileOut_300;
		private Label lblMonostabileOut_300_Info;
		private Label lblTipoUscitaOUT;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoUscitaOUT;
		private Infragistics.Win.Misc.UltraGroupBox grpNotificheCloudOUT;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableOutCloud_OFF_OUT;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkEnableOutCloud_ON_OUT;

        /// <summary>
        /// Replaces the designer toolbar colour with the skin colour from myLib.general.
        /// </summary>
        private void ApplicaSkin()
        {
            Color barBackColor = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G,
                myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = barBackColor;
        }

		public Living_ConfiguraUscite(ref general.Tag_RAM_Globale ram, byte Uscita, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente, frmMain myform, string sWhere, string sActiveRow)
		{
			InitializeComponent();
            this.ApplicaSkin();

			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_cliente = cliente;
			_Uscita = Uscita;
			// Maps the output number to both indices; for example, output 3 gives _IndiceUscita 2
			// and _IndiceUscitaIcone MAX_NUM_TERMINALI_LOGICI + 2. Any other number leaves both
			// fields at their default of zero.
			switch (_Uscita) {
				case 1:
					_IndiceUscita = 0;
					_IndiceUscitaIcone = Convert.ToUInt16((general.MAX_NUM_TERMINALI_LOGICI + 0));
					break;
				case 2:
					_IndiceUscita = 1;
					_IndiceUscitaIcone = Convert.ToUInt16((general.MAX_NUM_TERMINALI_LOGICI + 1));
					break;
				case 3:
					_IndiceUscita = 2;
					_IndiceUscitaIcone = Convert.ToUInt16((general.MAX_NUM_TERMINALI_LOGICI + 2));
					break;
				case 4:
					_IndiceUscita = 3;
					_IndiceUscitaIcone = Convert.ToUInt16((general.MAX_NUM_TERMINALI_LOGICI + 3));
					break;
				case 5:
					_IndiceUscita = 4;
					_IndiceUscitaIcone = Convert.ToUInt16((general.MAX_NUM_TERMINALI_LOGICI + 4));
					break;
			}
			_myform = myform;
			_sWhere = sWhere;
			_sActiveRow = sActiveRow;
		
		}

		/// <summary>
		/// The order matters: Inizializza fills the combos before StructToForm assigns their
		/// values, and it also sets the visibility that StructToForm's option loop checks.
		/// </summary>
		private void frmConfiguraUscite_Load(object sender, System.EventArgs e)
		{
		    this.ImpostaLingua();
		    this.Inizializza();
		    this.StructToForm();
		}

		public void StructToForm()
		{
			this.txtDescrizioneOut.Text = this._ram.Descrizioni.uscitefisse[this._IndiceUscita].descrizione.Trim();
			for (byte i = 0; i < this.GrpOpzioniOut.Controls.Count; i++) {
				// Only visible check editors with a bit number in Tag are loaded;
				// ultraCheckEditor4 has an empty Tag and is read separately from bit 0 of
				// VettoreAltreOpzioniUscite.
				if (this.GrpOpzioniOut.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && this.GrpOpzioniOut.Controls[i].Visible && this.GrpOpzioniOut.Controls[i].Tag.ToString() != "") {
					((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniOut.Controls[i]).Checked = myLib.general.IsBitSet(this._ram.Uscite[this._IndiceUscita].opt_out.opzioni, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)this.GrpOpzioniOut.Controls[i]).Tag));
				}
			}
			ultraCheckEditor4.Checked = myLib.general.IsBitSet(_ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone], 0);
			// Assigning Value fires cmbIcona_ValueChanged, which updates _ICONA_ON and repaints
			// the ON panel.
			this.cmbIconaON.Value = this._ram.VettoreIconeUscite_ON[_IndiceUscitaIcone];
			this.cmbIconaOFF.Value = this._ram.VettoreIconeUscite_OFF[_IndiceUscitaIcone];
			this.cmbUdmTempoMono.SelectedIndex = 0;
			// tempo_mono packs the unit in bit 7 and the count in bits 0-6; for example, 0x85
			// selects unit index 1 with a count of 5.
			if (myLib.general.IsBitSet(this._ram.Uscite[this._IndiceUscita].tempo_mono, 7))
			    this.cmbUdmTempoMono.SelectedIndex = 1;
		    try
		    {
		        // The masked count can reach 127, but the control's Maximum is 125, so 126 or 127
		        // throws and the catch clamps the value to the maximum.
		        this.nudMonostabileOut.Value = this._ram.Uscite[_IndiceUscita].tempo_mono & 127;
		    }
		    catch
		    {
		        this.nudMonostabileOut.Value = this.nudMonostabileOut.Maximum;
		    }
		    try
		    {
		        this.nudMonostabileOut_300.Value = this._ram.Uscite[_IndiceUscita].tempo_mono_300;
		    }
		    catch
		    {
		        // A stored value above the control's Maximum of 10000000 falls back to Minimum
		        // instead.
		        this.nudMonostabileOut_300.Value = this.nudMonostabileOut_300.Minimum;
		    }
			// Output entries in tipizzazioni_terminale follow the first MAX_NUM_TERMINALI terminal
			// entries.
			cmbTipoUscitaOUT.Value = _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + _IndiceUscita].tipo_uscita;

			// The ON and OFF notification flags are single bits in two bit arrays, indexed the
			// same way as the icon vectors.
			chkEnableOutCloud_ON_OUT.Checked = myLib.general.IsBitSet_Array(_ram.ena_dis_out_cloud.ena_out_cloud, _IndiceUscitaIcone);
			chkEnableOutCloud_OFF_OUT.Checked = myLib.general.IsBitSet_Array(_ram.ena_dis_out_cloud.dis_out_cloud, _IndiceUscitaIcone);
		}

		/// <summary>
		/// Fills the combo for the given mode and selects index sel; an unknown mode leaves the
		/// combo untouched. Items added with a value make Value return that number, which
		/// StructToForm and FormToStruct use directly.
		/// </summary>
		private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
		    switch (mode) {
				case "SEMI":
					cmb.Items.Clear();
					for (byte i = 0; i <= 1; i++)
                        cmb.Items.Add(Convert.ToString(StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100 + i)));
					cmb.SelectedIndex = sel;
					break;
				case "SEMI1":
					cmb.Items.Clear();
					for (byte i = 0; i <= 1; i++) {
						cmb.Items.Add(Convert.ToString(StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100 + i)));
					}
					cmb.SelectedIndex = sel;
					break;
				case "ICON":
					cmb.Items.Clear();
					// In this mode 255 ("none") is the first entry, so sel 0 selects it; the icons
					// follow with values 0 to MAX_NUM_ICONE - 1.
					cmb.Items.Add(255, Convert.ToString(StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 101)));
					for (byte i = 0; i < general.MAX_NUM_ICONE; i++) {
						cmb.Items.Add(i, this._ram.Icona[i].descrizione);
					}
					cmb.SelectedIndex = sel;
					break;
				case "TIPOUT":
					cmb.Items.Clear();
					// Values 0 to 9 are the stored tipo_uscita codes; their captions come from
					// entries 102 to 111 of string 30111.
					cmb.Items.Add(0, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 102)));
					cmb.Items.Add(1, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 103)));
					cmb.Items.Add(2, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 104)));
					cmb.Items.Add(3, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 105)));
					cmb.Items.Add(4, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 106)));
					cmb.Items.Add(5, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 107)));
					cmb.Items.Add(6, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 108)));
					cmb.Items.Add(7, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 109)));
					cmb.Items.Add(8, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 110)));
					cmb.Items.Add(9, Convert.ToString(StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 111)));
					cmb.SelectedIndex = sel;
					break;
			}
		
		}

		/// <summary>
		/// Fills the combos, builds the icon cell grid and sets which fields exist for the
		/// connected firmware; it must run before StructToForm.
		/// </summary>
		private void Inizializza()
		{

			// Selecting index 0 on the icon combos fires their ValueChanged handlers, which sets
			// both icon indices to 255 until StructToForm loads the stored ones.
			this.CaricaCombo("SEMI", ref this.cmbUdmTempoMono, 0);
			this.CaricaCombo("ICON", ref this.cmbIconaON, 0);
			this.CaricaCombo("ICON", ref this.cmbIconaOFF, 0);
			initMatrix(ref x, ref y);

			// Inizializza/imposta visibilità campi in base al firmware
			if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
			{
				// visualizzazione opzioni monostabile da 300ms a 62000ms
				this.lblIconaOFF.Visible = true;
				// Above 3.0 the OFF icon controls appear as well; both timer editors are still
				// loaded and saved, and only their visibility changes.
				this.cmbIconaOFF.Visible = true;
				this.pnlIconaOFF.Visible = true;
				this.nudMonostabileOut.Visible = false;
				this.cmbUdmTempoMono.Visible = false;
				this.nudMonostabileOut_300.Visible = true;
				this.lblMonostabileOut_300.Visible = true;
				this.lblMonostabileOut_300_Info.Visible = true;
			}
			else
			{
				// visualizzazione opzioni monostabile da 1 a 125 sec/min/ore
				this.nudMonostabileOut.Visible = true;
				this.cmbUdmTempoMono.Visible = true;
				this.nudMonostabileOut_300.Visible = false;
				this.lblMonostabileOut_300.Visible = false;
				this.lblMonostabileOut_300_Info.Visible = false;
			}

			if (myLib.general.FirmwareMaggioreDi(_cliente, "3.0"))
			{
				// This runs after ImpostaLingua, so hiding ultraCheckEditor4 here overrides the
				// Visible = true set there.
				ultraCheckEditor4.Visible = false;
				// The output type list is filled only for firmware above 3.0; on older firmware
				// cmbTipoUscitaOUT stays empty and hidden.
				CaricaCombo("TIPOUT", ref this.cmbTipoUscitaOUT, 0);
				this.lblTipoUscitaOUT.Visible = true;
				this.cmbTipoUscitaOUT.Visible = true;
			}

			// The cloud notification flags are shown only for firmware above 5.0, but FormToStruct
			// writes them in every case.
			grpNotificheCloudOUT.Visible = myLib.general.FirmwareMaggioreDi(_cliente, "5.0");
		}


	/// <summary>
	/// Sets every caption from the string tables, then sets the visibility and enabled state of the
	/// options that depend on brand, dimmer support and output number.
	/// </summary>
	public void ImpostaLingua()
	{
		Personal.personalSettings info = new Personal.personalSettings();
		this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(30036, _DatiGlobali.StringheGlobali, 100);
		this.lblDescrizioneOut.Text = myLib.StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 102);
		this.GrpOpzioniOut.Text = myLib.StringheFunct.CercaStringa(9314, _DatiGlobali.StringheGlobali);
		this.ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100);
		this.ultraCheckEditor2.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101);
		this.ultraCheckEditor3.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102);
		this.ultraCheckEditor17.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 104);
		this.ultraCheckEditor16.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103);
		this.ultraCheckEditor18.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 105) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali);
		this.ultraCheckEditor14.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 108);
		this.ultraCheckEditor15.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 109);
		this.ultraCheckEditor4.Text = myLib.StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 110);
		this.lblMonostabileOut.Text = myLib.StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali);
		this.lblMonostabileOut_300.Text = myLib.StringheFunct.CercaStringa(30085, _DatiGlobali.StringheGlobali, 100);
		this.lblMonostabileOut_300_Info.Text = myLib.StringheFunct.CercaStringa(30085, _DatiGlobali.StringheGlobali, 101);
		this.ultraCheckEditor18.Visible = true;
		this.grpIcona.Text = myLib.StringheFunct.CercaStringa(9872, _DatiGlobali.StringheGlobali, 100);
		this.ultraCheckEditor14.Visible = true;
		this.ultraCheckEditor15.Visible = true;
		this.ultraCheckEditor4.Visible = true;
		// The icon group stays hidden unless the personal settings brand is 1 or 2.
		if ((info.Brand == 1 || info.Brand == 2)) {
			this.grpIcona.Visible = true;
		}

		// The output number is passed negated, so output 2 becomes -2; the options at bits 6 and 7
		// are enabled only when this check returns true.
		if (general.isUscitaDimmerValida(_cliente.Firmware, _ram, this._Uscita * -1, _cliente.Modello) == false) {
			this.ultraCheckEditor14.Enabled = false;
			this.ultraCheckEditor15.Enabled = false;
		} else {
			this.ultraCheckEditor14.Enabled = true;
			this.ultraCheckEditor15.Enabled = true;
		}

		// The option at bit 2 can be changed only on outputs 2 and 3.
		if (_Uscita == 1 || _Uscita == 4 || _Uscita == 5) {
			this.ultraCheckEditor3.Enabled = false;
		} else {
			this.ultraCheckEditor3.Enabled = true;
		}

        lblIconaON.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 104);
        lblIconaOFF.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 105);
		lblTipoUscitaOUT.Text = StringheFunct.CercaStringa(30111, _DatiGlobali.StringheGlobali, 101);
	}

    /// <summary>
    /// Writes every control back into _ram, regardless of which controls are visible.
    /// </summary>
    public void FormToStruct()
    {
        _ram.Descrizioni.uscitefisse[_IndiceUscita].descrizione = txtDescrizioneOut.Text.Trim();
        // The option byte is cleared first and then rebuilt from each tagged check editor; unlike
        // StructToForm, this loop does not skip hidden editors.
        _ram.Uscite[_IndiceUscita].opt_out.opzioni = 0;
        for (byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
        {
            if (GrpOpzioniOut.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor &&
                GrpOpzioniOut.Controls[i].Tag.ToString() != "")
            {
                _ram.Uscite[_IndiceUscita].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].opt_out.opzioni,
                    Convert.ToByte(GrpOpzioniOut.Controls[i].Tag),
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked);
            }
        }

        // Clearing the byte drops every bit of this output's extra options except the bit 0
        // rebuilt below.
        _ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone] = 0;
        _ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone] = myLib.general.SetBit(_ram.VettoreAltreOpzioniUscite[_IndiceUscitaIcone],
            0, ultraCheckEditor4.Checked);
        _ram.VettoreIconeUscite_ON[_IndiceUscitaIcone] = Convert.ToByte(cmbIconaON.Value);
        _ram.VettoreIconeUscite_OFF[_IndiceUscitaIcone] = Convert.ToByte(cmbIconaOFF.Value);
        // Count and unit are rebuilt together; for example, count 30 with unit index 1 stores 30 |
        // 0x80 = 158.
        _ram.Uscite[_IndiceUscita].tempo_mono = Convert.ToByte(nudMonostabileOut.Value);
        if (cmbUdmTempoMono.SelectedIndex == 0)
        {
            _ram.Uscite[_IndiceUscita].tempo_mono = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].tempo_mono, 7, false);
        }
        else
        {
            _ram.Uscite[_IndiceUscita].tempo_mono = myLib.general.SetBit(_ram.Uscite[_IndiceUscita].tempo_mono, 7, true);
        }
        _ram.Uscite[_IndiceUscita].tempo_mono_300 = Convert.ToUInt32(nudMonostabileOut_300.Value);

        _ram.tipizzazioni_terminale[general.MAX_NUM_TERMINALI + _IndiceUscita].tipo_uscita =
            Convert.ToByte(cmbTipoUscitaOUT.Value);

        // SetBit_Array changes the arrays in place through ref, setting or clearing only this
        // output's bit.
        myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.ena_out_cloud, _IndiceUscitaIcone, chkEnableOutCloud_ON_OUT.Checked);
	    myLib.general.SetBit_Array(ref _ram.ena_dis_out_cloud.dis_out_cloud, _IndiceUscitaIcone, chkEnableOutCloud_OFF_OUT.Checked);
    }

		/// <summary>
		/// Checking bit 1 enables the monostable time editors and disables the option at bit 4, and
		/// unchecking does the reverse; it also fires when StructToForm changes the check state.
		/// </summary>
		private void ultraCheckEditor2_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (this.ultraCheckEditor2.Checked) {
				this.nudMonostabileOut.Enabled = true;
                this.nudMonostabileOut_300.Enabled = true;
                this.cmbUdmTempoMono.Enabled = true;
				this.ultraCheckEditor17.Enabled = false;
			} else {
				this.nudMonostabileOut.Enabled = false;
                this.nudMonostabileOut_300.Enabled = false;
                this.cmbUdmTempoMono.Enabled = false;
				this.ultraCheckEditor17.Enabled = true;
			}
		}

		/// <summary>
		/// Stores the new ON icon index for pnlIcona_Paint and forces a repaint.
		/// </summary>
		private void cmbIcona_ValueChanged(System.Object sender, System.EventArgs e)
		{
			this._ICONA_ON = Convert.ToByte(this.cmbIconaON.Value);
			this.pnlIcona.Refresh();
		}

		/// <summary>
		/// Sets each cell's origin to its index times LATO_CELLA + 1; for example, row 2, column 5
		/// gives x 15 and y 6. Convert.ToByte throws if an offset exceeds 255.
		/// </summary>
		private void initMatrix(ref byte[,] x, ref byte[,] y)
		{
			x[0, 0] = 0;
			y[0, 0] = 0;
			for (byte i = 0; i < general.MAX_NUM_RIGHE; i++) {
				for (byte j = 0; j < general.MAX_NUM_COLONNE; j++) {
					x[i, j] = Convert.ToByte(j * (LATO_CELLA + 1));
					y[i, j] = Convert.ToByte(i * (LATO_CELLA + 1));
				}
			}
		}

		/// <summary>
		/// Returns whether the ON icon lights the cell and passes back its pixel origin. Rows 0-7
		/// read bit riga of byte colonna + 2, and later rows read bit riga - 8 of the byte
		/// MAX_NUM_COLONNE further on; for example, row 10, column 3 reads bit 2 of dati[5 +
		/// MAX_NUM_COLONNE].
		/// </summary>
		private bool verificaCella_ON(byte riga, byte colonna, ref byte px, ref byte py)
		{
			px = x[riga, colonna];
			py = y[riga, colonna];
			if (riga < 8) {
				return myLib.general.IsBitSet(_ram.Icona[_ICONA_ON].DatiIco.dati[colonna + 2], riga);
			} else {
				return myLib.general.IsBitSet(_ram.Icona[_ICONA_ON].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
			}
		}

		/// <summary>
		/// Uses the same layout as verificaCella_ON, reading from the OFF icon chosen in
		/// cmbIconaOFF.
		/// </summary>
		private bool verificaCella_OFF(byte riga, byte colonna, ref byte px, ref byte py)
		{
			px = x[riga, colonna];
			py = y[riga, colonna];
			if (riga < 8) {
				return myLib.general.IsBitSet(_ram.Icona[_ICONA_OFF].DatiIco.dati[colonna + 2], riga);
			} else {
				return myLib.general.IsBitSet(_ram.Icona[_ICONA_OFF].DatiIco.dati[colonna + 2 + general.MAX_NUM_COLONNE], Convert.ToByte(riga - 8));
			}
		}

		/// <summary>
		/// Draws nothing while the "none" entry (255) is selected; otherwise it walks column by
		/// column over every row.
		/// </summary>
		private void pnlIcona_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			byte px = 0;
			byte py = 0;
			Rectangle re = new Rectangle();
			Graphics g = e.Graphics;
			if (this._ICONA_ON != 255) {
				for (byte j = 0; j < general.MAX_NUM_COLONNE; j++) {
					for (byte i = 0; i < general.MAX_NUM_RIGHE; i++) {
						if (verificaCella_ON(i, j, ref px, ref py)) {
							// A lit cell is a 2x2 black square one pixel in from its origin; an
							// unlit cell gets only a 1x1 white dot on the white panel.
							re = new Rectangle(px + 1, py + 1, 2, 2);
							g.FillRectangle(Brushes.Black, re);
						} else {
							re = new Rectangle(px + 1, py + 1, 1, 1);
							g.FillRectangle(Brushes.White, re);
						}
					}
				}
			}
		}

		/// <summary>
		/// Every close saves; moving focus to the toolbar first commits a value still being typed
		/// in an editor before FormToStruct reads it.
		/// </summary>
		private void Living_ConfiguraUscite_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			this.toolStrip1.Focus();
			FormToStruct();
		}

		/// <summary>
		/// Navigates the main form to the outputs grid with _sActiveRow reselected, or to the
		/// terminals grid; any other _sWhere does nothing.
		/// </summary>
		private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
		{
			if (_sWhere == "O") {
				//Mi riposiziono su di una riga di nuovo tipo
                _myform.VaiAScheda("USCITE", "", "", "", "", _sActiveRow);
			} else if (_sWhere == "T") {
                _myform.VaiAScheda("TERMINALI", "", "", "", "", "");
			}
		}

		/// <summary>
		/// Stores the new OFF icon index for pnlIconaOFF_Paint and forces that panel to repaint.
		/// </summary>
		private void cmbIconaOFF_ValueChanged(System.Object sender, System.EventArgs e)
		{
			this._ICONA_OFF = Convert.ToByte(this.cmbIconaOFF.Value);
			this.pnlIconaOFF.Refresh();
		}

		/// <summary>
		/// Draws the same cell grid as pnlIcona_Paint, using the OFF icon.
		/// </summary>
		private void pnlIconaOFF_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
		{
			byte px = 0;
			byte py = 0;
			Rectangle re = new Rectangle();
			Graphics g = e.Graphics;
			if (this._ICONA_OFF != 255) {
				for (byte j = 0; j < general.MAX_NUM_COLONNE; j++) {
					for (byte i = 0; i < general.MAX_NUM_RIGHE; i++) {
						if (verificaCella_OFF(i, j, ref px, ref py)) {
							re = new Rectangle(px + 1, py + 1, 2, 2);
							g.FillRectangle(Brushes.Black, re);
						} else {
							re = new Rectangle(px + 1, py + 1, 1, 1);
							g.FillRectangle(Brushes.White, re);
						}
					}
				}
			}
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer component container is released here; the child controls are
            // disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ConfiguraUscite));
            this.GrpOpzioniOut = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditor18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtDescrizioneOut = new System.Windows.Forms.TextBox();
            this.lblDescrizioneOut = new System.Windows.Forms.Label();
            this.lblMonostabileOut = new System.Windows.Forms.Label();
            this.nudMonostabileOut = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTempoMono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpIcona = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblIconaOFF = new System.Windows.Forms.Label();
            this.pnlIconaOFF = new System.Windows.Forms.Panel();
            this.cmbIconaOFF = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblIconaON = new System.Windows.Forms.Label();
            this.pnlIcona = new System.Windows.Forms.Panel();
            this.cmbIconaON = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblMonostabileOut_300 = new System.Windows.Forms.Label();
            this.nudMonostabileOut_300 = new System.Windows.Forms.NumericUpDown();
            this.lblMonostabileOut_300_Info = new System.Windows.Forms.Label();
            this.lblTipoUscitaOUT = new System.Windows.Forms.Label();
            this.cmbTipoUscitaOUT = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpNotificheCloudOUT = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkEnableOutCloud_OFF_OUT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkEnableOutCloud_ON_OUT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).BeginInit();
            this.GrpOpzioniOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoMono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).BeginInit();
            this.grpIcona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaON)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut_300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaOUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotificheCloudOUT)).BeginInit();
            this.grpNotificheCloudOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_OFF_OUT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_ON_OUT)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpOpzioniOut
            // 
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor18);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor4);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor15);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor14);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor1);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor2);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor3);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor16);
            this.GrpOpzioniOut.Controls.Add(this.ultraCheckEditor17);
            this.GrpOpzioniOut.Location = new System.Drawing.Point(5, 88);
            this.GrpOpzioniOut.Name = "GrpOpzioniOut";
            this.GrpOpzioniOut.Size = new System.Drawing.Size(698, 139);
            this.GrpOpzioniOut.SupportThemes = false;
            this.GrpOpzioniOut.TabIndex = 1;
            this.GrpOpzioniOut.Text = "_opzioni";
            // 
            // ultraCheckEditor18
            // 
            this.ultraCheckEditor18.Location = new System.Drawing.Point(352, 17);
            this.ultraCheckEditor18.Name = "ultraCheckEditor18";
            this.ultraCheckEditor18.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor18.TabIndex = 6;
            this.ultraCheckEditor18.Tag = "5";
            this.ultraCheckEditor18.Text = "_Commutazione";
            this.ultraCheckEditor18.Visible = false;
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.Location = new System.Drawing.Point(352, 89);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor4.TabIndex = 11;
            this.ultraCheckEditor4.Tag = "";
            this.ultraCheckEditor4.Text = "_Domotica";
            this.ultraCheckEditor4.Visible = false;
            // 
            // ultraCheckEditor15
            // 
            this.ultraCheckEditor15.Location = new System.Drawing.Point(352, 65);
            this.ultraCheckEditor15.Name = "ultraCheckEditor15";
            this.ultraCheckEditor15.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor15.TabIndex = 10;
            this.ultraCheckEditor15.Tag = "7";
            this.ultraCheckEditor15.Text = "_Uso Relè";
            this.ultraCheckEditor15.Visible = false;
            // 
            // ultraCheckEditor14
            // 
            this.ultraCheckEditor14.Location = new System.Drawing.Point(352, 41);
            this.ultraCheckEditor14.Name = "ultraCheckEditor14";
            this.ultraCheckEditor14.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor14.TabIndex = 9;
            this.ultraCheckEditor14.Tag = "6";
            this.ultraCheckEditor14.Text = "_Dimmer";
            this.ultraCheckEditor14.Visible = false;
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(6, 17);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor1.TabIndex = 1;
            this.ultraCheckEditor1.Tag = "0";
            this.ultraCheckEditor1.Text = "ultraCheckEditor1";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.Location = new System.Drawing.Point(6, 41);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor2.TabIndex = 2;
            this.ultraCheckEditor2.Tag = "1";
            this.ultraCheckEditor2.Text = "ultraCheckEditor2";
            this.ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.ultraCheckEditor2_CheckedChanged);
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.Location = new System.Drawing.Point(6, 65);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor3.TabIndex = 3;
            this.ultraCheckEditor3.Tag = "2";
            this.ultraCheckEditor3.Text = "ultraCheckEditor3";
            // 
            // ultraCheckEditor16
            // 
            this.ultraCheckEditor16.Location = new System.Drawing.Point(6, 113);
            this.ultraCheckEditor16.Name = "ultraCheckEditor16";
            this.ultraCheckEditor16.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor16.TabIndex = 5;
            this.ultraCheckEditor16.Tag = "3";
            this.ultraCheckEditor16.Text = "ultraCheckEditor16";
            // 
            // ultraCheckEditor17
            // 
            this.ultraCheckEditor17.Location = new System.Drawing.Point(6, 89);
            this.ultraCheckEditor17.Name = "ultraCheckEditor17";
            this.ultraCheckEditor17.Size = new System.Drawing.Size(313, 21);
            this.ultraCheckEditor17.TabIndex = 4;
            this.ultraCheckEditor17.Tag = "4";
            this.ultraCheckEditor17.Text = "ultraCheckEditor17";
            // 
            // txtDescrizioneOut
            // 
            this.txtDescrizioneOut.Location = new System.Drawing.Point(111, 65);
            this.txtDescrizioneOut.MaxLength = 16;
            this.txtDescrizioneOut.Name = "txtDescrizioneOut";
            this.txtDescrizioneOut.Size = new System.Drawing.Size(170, 20);
            this.txtDescrizioneOut.TabIndex = 0;
            // 
            // lblDescrizioneOut
            // 
            this.lblDescrizioneOut.Location = new System.Drawing.Point(9, 66);
            this.lblDescrizioneOut.Name = "lblDescrizioneOut";
            this.lblDescrizioneOut.Size = new System.Drawing.Size(96, 18);
            this.lblDescrizioneOut.TabIndex = 46;
            this.lblDescrizioneOut.Text = "_descrizione";
            // 
            // lblMonostabileOut
            // 
            this.lblMonostabileOut.Location = new System.Drawing.Point(17, 242);
            this.lblMonostabileOut.Name = "lblMonostabileOut";
            this.lblMonostabileOut.Size = new System.Drawing.Size(127, 18);
            this.lblMonostabileOut.TabIndex = 49;
            this.lblMonostabileOut.Text = "_tempo monostabile";
            // 
            // nudMonostabileOut
            // 
            this.nudMonostabileOut.BackColor = System.Drawing.Color.White;
            this.nudMonostabileOut.Enabled = false;
            this.nudMonostabileOut.Location = new System.Drawing.Point(134, 240);
            this.nudMonostabileOut.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            0});
            this.nudMonostabileOut.Name = "nudMonostabileOut";
            this.nudMonostabileOut.ReadOnly = true;
            this.nudMonostabileOut.Size = new System.Drawing.Size(52, 20);
            this.nudMonostabileOut.TabIndex = 6;
            this.nudMonostabileOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbUdmTempoMono
            // 
            this.cmbUdmTempoMono.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoMono.Enabled = false;
            this.cmbUdmTempoMono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoMono.Location = new System.Drawing.Point(192, 239);
            this.cmbUdmTempoMono.Name = "cmbUdmTempoMono";
            this.cmbUdmTempoMono.Size = new System.Drawing.Size(87, 21);
            this.cmbUdmTempoMono.TabIndex = 7;
            // 
            // grpIcona
            // 
            this.grpIcona.Controls.Add(this.lblIconaOFF);
            this.grpIcona.Controls.Add(this.pnlIconaOFF);
            this.grpIcona.Controls.Add(this.cmbIconaOFF);
            this.grpIcona.Controls.Add(this.lblIconaON);
            this.grpIcona.Controls.Add(this.pnlIcona);
            this.grpIcona.Controls.Add(this.cmbIconaON);
            this.grpIcona.Location = new System.Drawing.Point(10, 304);
            this.grpIcona.Name = "grpIcona";
            this.grpIcona.Size = new System.Drawing.Size(698, 141);
            this.grpIcona.SupportThemes = false;
            this.grpIcona.TabIndex = 104;
            this.grpIcona.Text = "_Icona";
            this.grpIcona.Visible = false;
            // 
            // lblIconaOFF
            // 
            this.lblIconaOFF.Location = new System.Drawing.Point(6, 93);
            this.lblIconaOFF.Name = "lblIconaOFF";
            this.lblIconaOFF.Size = new System.Drawing.Size(112, 18);
            this.lblIconaOFF.TabIndex = 56;
            this.lblIconaOFF.Text = "_Icona di OFF";
            this.lblIconaOFF.Visible = false;
            // 
            // pnlIconaOFF
            // 
            this.pnlIconaOFF.BackColor = System.Drawing.Color.White;
            this.pnlIconaOFF.Location = new System.Drawing.Point(392, 82);
            this.pnlIconaOFF.Name = "pnlIconaOFF";
            this.pnlIconaOFF.Size = new System.Drawing.Size(60, 48);
            this.pnlIconaOFF.TabIndex = 55;
            this.pnlIconaOFF.Visible = false;
            this.pnlIconaOFF.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIconaOFF_Paint);
            // 
            // cmbIconaOFF
            // 
            this.cmbIconaOFF.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIconaOFF.Location = new System.Drawing.Point(124, 92);
            this.cmbIconaOFF.Name = "cmbIconaOFF";
            this.cmbIconaOFF.Size = new System.Drawing.Size(257, 21);
            this.cmbIconaOFF.TabIndex = 54;
            this.cmbIconaOFF.Visible = false;
            this.cmbIconaOFF.ValueChanged += new System.EventHandler(this.cmbIconaOFF_ValueChanged);
            // 
            // lblIconaON
            // 
            this.lblIconaON.Location = new System.Drawing.Point(6, 35);
            this.lblIconaON.Name = "lblIconaON";
            this.lblIconaON.Size = new System.Drawing.Size(112, 18);
            this.lblIconaON.TabIndex = 51;
            this.lblIconaON.Text = "_Icona di ON";
            // 
            // pnlIcona
            // 
            this.pnlIcona.BackColor = System.Drawing.Color.White;
            this.pnlIcona.Location = new System.Drawing.Point(392, 24);
            this.pnlIcona.Name = "pnlIcona";
            this.pnlIcona.Size = new System.Drawing.Size(60, 48);
            this.pnlIcona.TabIndex = 1;
            this.pnlIcona.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIcona_Paint);
            // 
            // cmbIconaON
            // 
            this.cmbIconaON.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbIconaON.Location = new System.Drawing.Point(124, 34);
            this.cmbIconaON.Name = "cmbIconaON";
            this.cmbIconaON.Size = new System.Drawing.Size(257, 21);
            this.cmbIconaON.TabIndex = 0;
            this.cmbIconaON.ValueChanged += new System.EventHandler(this.cmbIcona_ValueChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(755, 50);
            this.toolStrip1.TabIndex = 110;
            this.toolStrip1.Text = "toolStrip1";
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Step = 1;
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.toolStripProgressBar1.Visible = false;
            // 
            // lblMonostabileOut_300
            // 
            this.lblMonostabileOut_300.Location = new System.Drawing.Point(232, 240);
            this.lblMonostabileOut_300.Name = "lblMonostabileOut_300";
            this.lblMonostabileOut_300.Size = new System.Drawing.Size(127, 18);
            this.lblMonostabileOut_300.TabIndex = 116;
            this.lblMonostabileOut_300.Text = "_Decimi di secondo";
            this.lblMonostabileOut_300.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudMonostabileOut_300
            // 
            this.nudMonostabileOut_300.BackColor = System.Drawing.Color.White;
            this.nudMonostabileOut_300.Enabled = false;
            this.nudMonostabileOut_300.Location = new System.Drawing.Point(135, 240);
            this.nudMonostabileOut_300.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudMonostabileOut_300.Name = "nudMonostabileOut_300";
            this.nudMonostabileOut_300.Size = new System.Drawing.Size(91, 20);
            this.nudMonostabileOut_300.TabIndex = 115;
            this.nudMonostabileOut_300.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMonostabileOut_300_Info
            // 
            this.lblMonostabileOut_300_Info.Location = new System.Drawing.Point(405, 232);
            this.lblMonostabileOut_300_Info.Name = "lblMonostabileOut_300_Info";
            this.lblMonostabileOut_300_Info.Size = new System.Drawing.Size(298, 71);
            this.lblMonostabileOut_300_Info.TabIndex = 118;
            this.lblMonostabileOut_300_Info.Text = "_Solo sulle uscite allocate in perifieriche non via-radio di versione superiore a" +
    "lla 5.10 è possibile esprimere il tempo monostabile in decimi di secondo.";
            // 
            // lblTipoUscitaOUT
            // 
            this.lblTipoUscitaOUT.Location = new System.Drawing.Point(295, 67);
            this.lblTipoUscitaOUT.Name = "lblTipoUscitaOUT";
            this.lblTipoUscitaOUT.Size = new System.Drawing.Size(113, 18);
            this.lblTipoUscitaOUT.TabIndex = 121;
            this.lblTipoUscitaOUT.Text = "_Tipologia di uscita";
            this.lblTipoUscitaOUT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipoUscitaOUT.Visible = false;
            // 
            // cmbTipoUscitaOUT
            // 
            this.cmbTipoUscitaOUT.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipoUscitaOUT.Location = new System.Drawing.Point(414, 66);
            this.cmbTipoUscitaOUT.Name = "cmbTipoUscitaOUT";
            this.cmbTipoUscitaOUT.Size = new System.Drawing.Size(232, 21);
            this.cmbTipoUscitaOUT.TabIndex = 120;
            this.cmbTipoUscitaOUT.Visible = false;
            // 
            // grpNotificheCloudOUT
            // 
            this.grpNotificheCloudOUT.Controls.Add(this.chkEnableOutCloud_OFF_OUT);
            this.grpNotificheCloudOUT.Controls.Add(this.chkEnableOutCloud_ON_OUT);
            this.grpNotificheCloudOUT.Location = new System.Drawing.Point(10, 454);
            this.grpNotificheCloudOUT.Name = "grpNotificheCloudOUT";
            this.grpNotificheCloudOUT.Size = new System.Drawing.Size(698, 56);
            this.grpNotificheCloudOUT.SupportThemes = false;
            this.grpNotificheCloudOUT.TabIndex = 123;
            this.grpNotificheCloudOUT.Text = "_Notifiche al Cloud";
            this.grpNotificheCloudOUT.Visible = false;
            // 
            // chkEnableOutCloud_OFF_OUT
            // 
            this.chkEnableOutCloud_OFF_OUT.Location = new System.Drawing.Point(352, 22);
            this.chkEnableOutCloud_OFF_OUT.Name = "chkEnableOutCloud_OFF_OUT";
            this.chkEnableOutCloud_OFF_OUT.Size = new System.Drawing.Size(340, 21);
            this.chkEnableOutCloud_OFF_OUT.TabIndex = 62;
            this.chkEnableOutCloud_OFF_OUT.Tag = "3";
            this.chkEnableOutCloud_OFF_OUT.Text = "_Abilita la notifica di disattivazione uscita verso il cloud";
            // 
            // chkEnableOutCloud_ON_OUT
            // 
            this.chkEnableOutCloud_ON_OUT.Location = new System.Drawing.Point(6, 22);
            this.chkEnableOutCloud_ON_OUT.Name = "chkEnableOutCloud_ON_OUT";
            this.chkEnableOutCloud_ON_OUT.Size = new System.Drawing.Size(350, 21);
            this.chkEnableOutCloud_ON_OUT.TabIndex = 61;
            this.chkEnableOutCloud_ON_OUT.Tag = "4";
            this.chkEnableOutCloud_ON_OUT.Text = "_Abilita la notifica di attivazione uscita verso il cloud";
            // 
            // Living_ConfiguraUscite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(755, 605);
            this.Controls.Add(this.grpNotificheCloudOUT);
            this.Controls.Add(this.lblTipoUscitaOUT);
            this.Controls.Add(this.cmbTipoUscitaOUT);
            this.Controls.Add(this.lblMonostabileOut_300_Info);
            this.Controls.Add(this.lblMonostabileOut_300);
            this.Controls.Add(this.nudMonostabileOut_300);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpIcona);
            this.Controls.Add(this.cmbUdmTempoMono);
            this.Controls.Add(this.nudMonostabileOut);
            this.Controls.Add(this.lblMonostabileOut);
            this.Controls.Add(this.GrpOpzioniOut);
            this.Controls.Add(this.txtDescrizioneOut);
            this.Controls.Add(this.lblDescrizioneOut);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Living_ConfiguraUscite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ConfiguraUscite_FormClosing);
            this.Load += new System.EventHandler(this.frmConfiguraUscite_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GrpOpzioniOut)).EndInit();
            this.GrpOpzioniOut.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoMono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIcona)).EndInit();
            this.grpIcona.ResumeLayout(false);
            this.grpIcona.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIconaON)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonostabileOut_300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoUscitaOUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotificheCloudOUT)).EndInit();
            this.grpNotificheCloudOUT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_OFF_OUT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableOutCloud_ON_OUT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
