// Living_Tapparella's constructor and InitializeComponent, which no piece of the first commit holds (the page's methods
// are in Living_Tapparella.cs and .wt-r6c5term.cs, its controls in Living_Tapparella.Campi.cs). The constructor takes
// the arguments Centrale6.frmMain.VaiAScheda passes to its twin page (TAPPARELLA) and shows the board it names;
// InitializeComponent lays the controls out plainly, each with a label. The labels' texts, the model list (0 wired,
// 1 wireless: the value structToForm_prg sets from is_wireless) and the mode list (codes 0-9 with the captions of
// ControllaTerminaliNecessari's comments, the codes structToForm_prg and formToStruct_prg use) are inferred from the
// page's code: no string of the first commit names them.
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale5
{
    public partial class Living_Tapparella
    {
        private System.ComponentModel.IContainer components;
        // The labels and the group of the kind buttons: no code names them, so no piece declares them.
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Label lblTipoTapparella;
        private System.Windows.Forms.Label lblTipoFunzionamento;
        private System.Windows.Forms.Label lblTempoSalita;
        private System.Windows.Forms.Label lblTempoDiscesa;
        private System.Windows.Forms.Label lblTempoAggiuntivo;
        private System.Windows.Forms.Label lblTempoImpRotazione;
        private System.Windows.Forms.Label lblNumImpulsiVeneziana;
        private System.Windows.Forms.GroupBox grpTipo;

        /// <summary>
        /// Opens the page of the shutter board TAPPARELLE[0] (nDev boards, as frmMain passes them); a non-empty
        /// sIDTapparelleS lists the boards of a multiple selection ('-'-separated), which the page writes together.
        /// </summary>
        public Living_Tapparella(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] TAPPARELLE, byte nDev, ref UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm, string sIDTapparelleS, string sWhere, string sParWhere, string sActiveRow)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _TAPPARELLE = TAPPARELLE;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            _sIDTapparellaS = sIDTapparelleS;
            // Any string but "" sets multi mode, null included, so a single-board caller must pass
            // "".
            _isMultiPRG = _sIDTapparellaS != "";

            // Must run before structToForm_prg and the handler wiring below, since the controls
            // those touch do not exist until it creates them.
            InitializeComponent();

            // A multiple selection leaves the controls unfilled rather than showing the values of
            // any one board.
            if (!_isMultiPRG)
                structToForm_prg();
            // A kind or mode chosen on the page enables the fields it uses.
            rbTipo_Tapparella.CheckedChanged += (s, e) => GestioneSchedaTapparella();
            // The handlers are attached only after the initial fill, so the values set there fire
            // none of them.
            rbTipo_Luci.CheckedChanged += (s, e) => GestioneSchedaTapparella();
            rbTipo_Generico.CheckedChanged += (s, e) => GestioneSchedaTapparella();
            // Mode changes re-run the enable rules: for the shutter kind, mode 5 enables all five
            // numeric fields, and mode 7, being above 5, disables them all.
            cmbTipoFunzionamento.ValueChanged += (s, e) => GestioneSchedaTapparella();
            // Every close copies the page back through FormToStruct, in multi mode as well.
            this.FormClosing += new FormClosingEventHandler(this.Living_Tapparella_FormClosing);
        }

        /// <summary>
        /// Combo items are keyed by byte (model 0 to 1, mode 0 to 9), which
        /// GestioneSchedaTapparella reads through Convert.ToInt32. The times allow up to 999999 and
        /// the pulse count up to 255.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbDescr = new System.Windows.Forms.TextBox();
            this.cmbTipoTapparella = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoFunzionamento = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.rbTipo_Tapparella = new System.Windows.Forms.RadioButton();
            this.rbTipo_Luci = new System.Windows.Forms.RadioButton();
            this.rbTipo_Generico = new System.Windows.Forms.RadioButton();
            this.nudTempoSalita = new System.Windows.Forms.NumericUpDown();
            this.nudTempoDiscesa = new System.Windows.Forms.NumericUpDown();
            this.nudTempoAggiuntivo = new System.Windows.Forms.NumericUpDown();
            this.nudTempoImpRotazione = new System.Windows.Forms.NumericUpDown();
            this.nudNumImpulsiVeneziana = new System.Windows.Forms.NumericUpDown();
            this.lblDescr = new System.Windows.Forms.Label();
            this.lblTipoTapparella = new System.Windows.Forms.Label();
            this.lblTipoFunzionamento = new System.Windows.Forms.Label();
            this.lblTempoSalita = new System.Windows.Forms.Label();
            this.lblTempoDiscesa = new System.Windows.Forms.Label();
            this.lblTempoAggiuntivo = new System.Windows.Forms.Label();
            this.lblTempoImpRotazione = new System.Windows.Forms.Label();
            this.lblNumImpulsiVeneziana = new System.Windows.Forms.Label();
            this.grpTipo = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // lblDescr
            // 
            this.lblDescr.Location = new System.Drawing.Point(12, 12);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(200, 22);
            this.lblDescr.TabIndex = 0;
            this.lblDescr.Text = "_Descrizione";
            this.lblDescr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDescr
            // 
            this.tbDescr.Location = new System.Drawing.Point(218, 12);
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(200, 22);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.TabIndex = 1;
            // 
            // lblTipoTapparella
            // 
            this.lblTipoTapparella.Location = new System.Drawing.Point(12, 40);
            this.lblTipoTapparella.Name = "lblTipoTapparella";
            this.lblTipoTapparella.Size = new System.Drawing.Size(200, 22);
            this.lblTipoTapparella.TabIndex = 2;
            this.lblTipoTapparella.Text = "_Modello";
            this.lblTipoTapparella.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTipoTapparella
            // 
            this.cmbTipoTapparella.Location = new System.Drawing.Point(218, 40);
            this.cmbTipoTapparella.Name = "cmbTipoTapparella";
            this.cmbTipoTapparella.Size = new System.Drawing.Size(200, 22);
            this.cmbTipoTapparella.TabIndex = 3;
            this.cmbTipoTapparella.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // rbTipo_Tapparella
            // 
            this.rbTipo_Tapparella.Location = new System.Drawing.Point(10, 22);
            this.rbTipo_Tapparella.Name = "rbTipo_Tapparella";
            this.rbTipo_Tapparella.Size = new System.Drawing.Size(160, 22);
            this.rbTipo_Tapparella.TabIndex = 4;
            this.rbTipo_Tapparella.Text = "_Tapparella";
            // 
            // rbTipo_Luci
            // 
            this.rbTipo_Luci.Location = new System.Drawing.Point(176, 22);
            this.rbTipo_Luci.Name = "rbTipo_Luci";
            this.rbTipo_Luci.Size = new System.Drawing.Size(160, 22);
            this.rbTipo_Luci.TabIndex = 5;
            this.rbTipo_Luci.Text = "_Luci";
            // 
            // rbTipo_Generico
            // 
            this.rbTipo_Generico.Location = new System.Drawing.Point(342, 22);
            this.rbTipo_Generico.Name = "rbTipo_Generico";
            this.rbTipo_Generico.Size = new System.Drawing.Size(160, 22);
            this.rbTipo_Generico.TabIndex = 6;
            this.rbTipo_Generico.Text = "_Generico";
            // children of grpTipo
            this.grpTipo.Controls.Add(this.rbTipo_Tapparella);
            this.grpTipo.Controls.Add(this.rbTipo_Luci);
            this.grpTipo.Controls.Add(this.rbTipo_Generico);
            // 
            // grpTipo
            // 
            this.grpTipo.Location = new System.Drawing.Point(12, 68);
            this.grpTipo.Name = "grpTipo";
            this.grpTipo.Size = new System.Drawing.Size(518, 54);
            this.grpTipo.TabIndex = 7;
            // 
            // lblTipoFunzionamento
            // 
            this.lblTipoFunzionamento.Location = new System.Drawing.Point(12, 128);
            this.lblTipoFunzionamento.Name = "lblTipoFunzionamento";
            this.lblTipoFunzionamento.Size = new System.Drawing.Size(200, 22);
            this.lblTipoFunzionamento.TabIndex = 8;
            this.lblTipoFunzionamento.Text = "_Funzionamento";
            this.lblTipoFunzionamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTipoFunzionamento
            // 
            this.cmbTipoFunzionamento.Location = new System.Drawing.Point(218, 128);
            this.cmbTipoFunzionamento.Name = "cmbTipoFunzionamento";
            this.cmbTipoFunzionamento.Size = new System.Drawing.Size(200, 22);
            this.cmbTipoFunzionamento.TabIndex = 9;
            this.cmbTipoFunzionamento.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // 
            // lblTempoSalita
            // 
            this.lblTempoSalita.Location = new System.Drawing.Point(12, 156);
            this.lblTempoSalita.Name = "lblTempoSalita";
            this.lblTempoSalita.Size = new System.Drawing.Size(200, 22);
            this.lblTempoSalita.TabIndex = 10;
            this.lblTempoSalita.Text = "_Tempo di salita (ms)";
            this.lblTempoSalita.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTempoSalita
            // 
            this.nudTempoSalita.Location = new System.Drawing.Point(218, 156);
            this.nudTempoSalita.Name = "nudTempoSalita";
            this.nudTempoSalita.Size = new System.Drawing.Size(90, 22);
            this.nudTempoSalita.TabIndex = 11;
            this.nudTempoSalita.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            // 
            // lblTempoDiscesa
            // 
            this.lblTempoDiscesa.Location = new System.Drawing.Point(12, 184);
            this.lblTempoDiscesa.Name = "lblTempoDiscesa";
            this.lblTempoDiscesa.Size = new System.Drawing.Size(200, 22);
            this.lblTempoDiscesa.TabIndex = 12;
            this.lblTempoDiscesa.Text = "_Tempo di discesa (ms)";
            this.lblTempoDiscesa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTempoDiscesa
            // 
            this.nudTempoDiscesa.Location = new System.Drawing.Point(218, 184);
            this.nudTempoDiscesa.Name = "nudTempoDiscesa";
            this.nudTempoDiscesa.Size = new System.Drawing.Size(90, 22);
            this.nudTempoDiscesa.TabIndex = 13;
            this.nudTempoDiscesa.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            // 
            // lblTempoAggiuntivo
            // 
            this.lblTempoAggiuntivo.Location = new System.Drawing.Point(12, 212);
            this.lblTempoAggiuntivo.Name = "lblTempoAggiuntivo";
            this.lblTempoAggiuntivo.Size = new System.Drawing.Size(200, 22);
            this.lblTempoAggiuntivo.TabIndex = 14;
            this.lblTempoAggiuntivo.Text = "_Tempo aggiuntivo (ms)";
            this.lblTempoAggiuntivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTempoAggiuntivo
            // 
            this.nudTempoAggiuntivo.Location = new System.Drawing.Point(218, 212);
            this.nudTempoAggiuntivo.Name = "nudTempoAggiuntivo";
            this.nudTempoAggiuntivo.Size = new System.Drawing.Size(90, 22);
            this.nudTempoAggiuntivo.TabIndex = 15;
            this.nudTempoAggiuntivo.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            // 
            // lblTempoImpRotazione
            // 
            this.lblTempoImpRotazione.Location = new System.Drawing.Point(12, 240);
            this.lblTempoImpRotazione.Name = "lblTempoImpRotazione";
            this.lblTempoImpRotazione.Size = new System.Drawing.Size(200, 22);
            this.lblTempoImpRotazione.TabIndex = 16;
            this.lblTempoImpRotazione.Text = "_Impulso di rotazione (ms)";
            this.lblTempoImpRotazione.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudTempoImpRotazione
            // 
            this.nudTempoImpRotazione.Location = new System.Drawing.Point(218, 240);
            this.nudTempoImpRotazione.Name = "nudTempoImpRotazione";
            this.nudTempoImpRotazione.Size = new System.Drawing.Size(90, 22);
            this.nudTempoImpRotazione.TabIndex = 17;
            this.nudTempoImpRotazione.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            // 
            // lblNumImpulsiVeneziana
            // 
            this.lblNumImpulsiVeneziana.Location = new System.Drawing.Point(12, 268);
            this.lblNumImpulsiVeneziana.Name = "lblNumImpulsiVeneziana";
            this.lblNumImpulsiVeneziana.Size = new System.Drawing.Size(200, 22);
            this.lblNumImpulsiVeneziana.TabIndex = 18;
            this.lblNumImpulsiVeneziana.Text = "_Impulsi veneziana";
            this.lblNumImpulsiVeneziana.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudNumImpulsiVeneziana
            // 
            this.nudNumImpulsiVeneziana.Location = new System.Drawing.Point(218, 268);
            this.nudNumImpulsiVeneziana.Name = "nudNumImpulsiVeneziana";
            this.nudNumImpulsiVeneziana.Size = new System.Drawing.Size(70, 22);
            this.nudNumImpulsiVeneziana.TabIndex = 19;
            this.nudNumImpulsiVeneziana.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            // children of this
            this.Controls.Add(this.lblDescr);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lblTipoTapparella);
            this.Controls.Add(this.cmbTipoTapparella);
            this.Controls.Add(this.grpTipo);
            this.Controls.Add(this.lblTipoFunzionamento);
            this.Controls.Add(this.cmbTipoFunzionamento);
            this.Controls.Add(this.lblTempoSalita);
            this.Controls.Add(this.nudTempoSalita);
            this.Controls.Add(this.lblTempoDiscesa);
            this.Controls.Add(this.nudTempoDiscesa);
            this.Controls.Add(this.lblTempoAggiuntivo);
            this.Controls.Add(this.nudTempoAggiuntivo);
            this.Controls.Add(this.lblTempoImpRotazione);
            this.Controls.Add(this.nudTempoImpRotazione);
            this.Controls.Add(this.lblNumImpulsiVeneziana);
            this.Controls.Add(this.nudNumImpulsiVeneziana);
            this.cmbTipoTapparella.Items.Add((byte)0, "_Cablata");
            this.cmbTipoTapparella.Items.Add((byte)1, "_Wireless");
            this.cmbTipoFunzionamento.Items.Add((byte)0, "_Intera, doppio pulsante");
            this.cmbTipoFunzionamento.Items.Add((byte)1, "_A pedale, doppio pulsante");
            this.cmbTipoFunzionamento.Items.Add((byte)2, "_Singolo pulsante");
            this.cmbTipoFunzionamento.Items.Add((byte)3, "_Singolo pulsante on-off");
            this.cmbTipoFunzionamento.Items.Add((byte)4, "_Senza tasti");
            this.cmbTipoFunzionamento.Items.Add((byte)5, "_Veneziana, doppio pulsante");
            this.cmbTipoFunzionamento.Items.Add((byte)6, "_1 interruttore");
            this.cmbTipoFunzionamento.Items.Add((byte)7, "_1 pulsante");
            this.cmbTipoFunzionamento.Items.Add((byte)8, "_2 interruttori");
            this.cmbTipoFunzionamento.Items.Add((byte)9, "_2 pulsanti");
            // 
            // Living_Tapparella
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(873, 702);
            this.Name = "Living_Tapparella";
            this.ResumeLayout(false);
        }
    }
}
