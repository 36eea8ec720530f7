/*
 * A modal filter dialog for a printable event list. It collects a date range, a category, a sort
 * key, a descending flag and a show-everything flag. The constructor builds the controls, fills
 * their text and the two combo boxes from the localized string table, then widens the date limits
 * and sets default dates. While the dialog is open, the show-everything box turns the date editors
 * on and off. Escape or Annulla closes it without touching the result fields. OK converts the
 * editor values into those public fields and closes with DialogResult.OK.
 */
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
    /// <summary>
    /// Filter dialog for the printable event list. After DialogResult.OK, the caller reads the
    /// public fields set in btnOK_Click.
    /// </summary>
    public class frmFiltraStampa : Form
    {
        /// <summary>
        /// Source of StringheGlobali, which every localized text on the form is read from.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;

        public general.Tag_RAM_Globale _ram;

        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private frmMain _myMainForm;

        /// <summary>
        /// Written only by btnOK_Click, and only while show-everything is unchecked.
        /// </summary>
        public DateTime FromDate;

        public DateTime ToDate;

        /// <summary>
        /// True when the caller should ignore FromDate and ToDate.
        /// </summary>
        public bool mostratutto;

        /// <summary>
        /// Category as text, "0" to "5", or "" when all categories are wanted.
        /// </summary>
        public string Category;

        /// <summary>
        /// Sort key as text, "0" to "6", or "" for no ordering.
        /// </summary>
        public string OrderBy;

        /// <summary>
        /// Meaningful alongside OrderBy; it is copied from its check box even when OrderBy is "".
        /// </summary>
        public bool DescendingOrder;

        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCategoria;

        private Label lblCategoria;

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DTEfromdate;

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DTEtodate;

        private Label lblfromdate;

        private Label lbltodate;

        private Button btnOK;

        private Button btnAnnulla;

        private Panel pnlFiltroLogger;

        private Label lblOrdina;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbOrdina;

        private CheckBox ckbMostraTutto;

        private CheckBox ckbDecrescente;

        /// <summary>
        /// The ram argument is taken by ref but only read here, into _ram.
        /// </summary>
        public frmFiltraStampa(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, frmMain myMainForm)
        {
            this._myMainForm = myMainForm;
            this._DatiGlobali = DatiGlobali;
            this._Cliente = cliente;
            this._ram = ram;
            // Must run first, because ImpostaLingua and CaricaCombo write into controls that only
            // exist afterwards.
            this.InitializeComponent();
            this.ImpostaLingua();
            this.CaricaCombo();
            // This replaces the fixed designer limits, so it must run after InitializeComponent.
            // Opened at 10:00, the editors accept dates up to 10:00 the next day.
            this.DTEfromdate.MaxDate = DateTime.Now.AddDays(1.0);
            this.DTEtodate.MaxDate = DateTime.Now.AddDays(1.0);
            // The default range starts at the MinDate set in InitializeComponent, so it initially
            // covers every date the editors allow up to today.
            this.DTEfromdate.Value = new DateTime(2000, 1, 1);
            this.DTEtodate.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Replaces the underscore-prefixed designer placeholder texts. Entries 100 to 105 go to
        /// labels and check boxes, and 121 and 122 to the buttons, all under the same first
        /// argument 30186.
        /// </summary>
        private void ImpostaLingua()
        {
            this.lblfromdate.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 100, true);
            this.lbltodate.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 101, true);
            this.lblCategoria.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 102, true);
            this.lblOrdina.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 103, true);
            this.ckbMostraTutto.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 104, true);
            this.ckbDecrescente.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 105, true);
            this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 121, true);
            this.btnOK.Text = myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 122, true);
        }

        /// <summary>
        /// Each item pairs a value with a localized caption. The value, not the caption, is what
        /// btnOK_Click reports, while entries 106 to 120 supply the captions.
        /// </summary>
        private void CaricaCombo()
        {
            // Entry -1 is boxed as int and the categories as byte. btnOK_Click compares through
            // ToString, so both kinds work.
            this.cmbCategoria.Items.Add((object)-1, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 106, true));
            this.cmbCategoria.Items.Add((object)(byte)0, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 107, true));
            this.cmbCategoria.Items.Add((object)(byte)1, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 108, true));
            this.cmbCategoria.Items.Add((object)(byte)2, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 109, true));
            this.cmbCategoria.Items.Add((object)(byte)3, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 110, true));
            this.cmbCategoria.Items.Add((object)(byte)4, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 111, true));
            this.cmbCategoria.Items.Add((object)(byte)5, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 112, true));
            // Index 0 is the -1 entry, so the dialog opens with all categories selected.
            this.cmbCategoria.SelectedIndex = 0;
            // As with categories, -1 means no ordering. Entries 0 to 6 are passed to the caller as
            // text.
            this.cmbOrdina.Items.Add((object)-1, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 113, true));
            this.cmbOrdina.Items.Add((object)0, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 114, true));
            this.cmbOrdina.Items.Add((object)1, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 115, true));
            this.cmbOrdina.Items.Add((object)2, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 116, true));
            this.cmbOrdina.Items.Add((object)3, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 117, true));
            this.cmbOrdina.Items.Add((object)4, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 118, true));
            this.cmbOrdina.Items.Add((object)5, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 119, true));
            this.cmbOrdina.Items.Add((object)6, myLib.StringheFunct.CercaStringa(30186, this._DatiGlobali.StringheGlobali, 120, true));
            // Index 0 is again the -1 entry, so the default is no ordering.
            this.cmbOrdina.SelectedIndex = 0;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            // Set before Close, so ShowDialog returns Cancel and the public fields keep their
            // earlier values.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fallback for an editor whose Value is null. It equals the MinDate given to both
            // editors in InitializeComponent.
            DateTime dateTime = new DateTime(2000, 1, 1, 0, 0, 0);
            // When show-everything is checked, FromDate and ToDate keep their previous values
            // (DateTime.MinValue on first use). The caller must test mostratutto before using
            // them.
            if (!this.ckbMostraTutto.Checked)
            {
                // The time part is dropped and the range made inclusive. FromDate starts at
                // 00:00:00 and ToDate ends at 23:59:59, so choosing 5 March for both dates covers
                // that whole day.
                this.FromDate = ((this.DTEfromdate.Value != null) ? new DateTime(DateTime.Parse(this.DTEfromdate.Value.ToString()).Year, DateTime.Parse(this.DTEfromdate.Value.ToString()).Month, DateTime.Parse(this.DTEfromdate.Value.ToString()).Day, 0, 0, 0) : dateTime);
                // The value round-trips through ToString and DateTime.Parse in the current
                // culture, and is parsed three times to pick out year, month and day.
                this.ToDate = ((this.DTEtodate.Value != null) ? new DateTime(DateTime.Parse(this.DTEtodate.Value.ToString()).Year, DateTime.Parse(this.DTEtodate.Value.ToString()).Month, DateTime.Parse(this.DTEtodate.Value.ToString()).Day, 23, 59, 59) : dateTime);
            }
            // Copied whether or not the box is checked, so it always reflects the last OK.
            this.mostratutto = this.ckbMostraTutto.Checked;
            // The -1 entry and an empty selection both become "". Any other entry becomes its
            // value as text, for example "3".
            this.Category = ((this.cmbCategoria.Value == null) ? "" : ((this.cmbCategoria.Value.ToString() == "-1") ? "" : this.cmbCategoria.Value.ToString()));
            // Same rule as Category. Choosing the entry with value 4 gives "4", and the -1 entry
            // gives "".
            this.OrderBy = ((this.cmbOrdina.Value == null) ? "" : ((this.cmbOrdina.Value.ToString() == "-1") ? "" : this.cmbOrdina.Value.ToString()));
            this.DescendingOrder = this.ckbDecrescente.Checked;
            // Must be set before Close so the modal caller sees OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Handles every key typed while the form is active and reacts only to Escape.
        /// </summary>
        private void frmFiltraStampa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape hashes to its value, 27, which is the Escape character. KeyPreview lets
            // the form see the key while a child control has focus.
            if (e.KeyChar == Keys.Escape.GetHashCode())
            {
                // No DialogResult is set here. Closing a modal form reports Cancel, as Annulla
                // does.
                this.Close();
            }
        }

        /// <summary>
        /// The date editors stay disabled while show-everything is checked, matching btnOK_Click,
        /// which then ignores them.
        /// </summary>
        private void ckbMostraTutto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbMostraTutto.Checked)
            {
                this.DTEfromdate.Enabled = false;
                this.DTEtodate.Enabled = false;
                return;
            }
            // Unchecking re-enables both editors with whatever values they already held.
            this.DTEfromdate.Enabled = true;
            this.DTEtodate.Enabled = true;
        }

        /// <summary>
        /// Standard form disposal. It releases the designer container, then lets Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a panel holding all filter controls above the two buttons. Tab order
        /// runs panel, Annulla, then OK. Both date editors get Value null and fixed Min/Max limits
        /// here; the constructor then replaces MaxDate and both values. BeginInit/EndInit and
        /// Suspend/ResumeLayout bracket the property settings so the editors and layout apply them
        /// together.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbCategoria = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCategoria = new Label();
            this.DTEfromdate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.DTEtodate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblfromdate = new Label();
            this.lbltodate = new Label();
            this.btnOK = new Button();
            this.btnAnnulla = new Button();
            this.pnlFiltroLogger = new Panel();
            this.ckbDecrescente = new CheckBox();
            this.ckbMostraTutto = new CheckBox();
            this.lblOrdina = new Label();
            this.cmbOrdina = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCategoria.BeginInit();
            this.DTEfromdate.BeginInit();
            this.DTEtodate.BeginInit();
            this.pnlFiltroLogger.SuspendLayout();
            this.cmbOrdina.BeginInit();
            base.SuspendLayout();
            this.cmbCategoria.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCategoria.Location = new Point(140, 61);
            this.cmbCategoria.Margin = new Padding(4);
            this.cmbCategoria.Name = "cmbCategoria";
            this.cmbCategoria.Size = new Size(215, 24);
            this.cmbCategoria.TabIndex = 5;
            this.lblCategoria.Location = new Point(8, 61);
            this.lblCategoria.Name = "lblCategoria";
            this.lblCategoria.Size = new Size(125, 25);
            this.lblCategoria.TabIndex = 4;
            this.lblCategoria.Text = "_Categoria";
            this.lblCategoria.TextAlign = ContentAlignment.MiddleLeft;
            this.DTEfromdate.Location = new Point(139, 16);
            this.DTEfromdate.MaskInput = "";
            this.DTEfromdate.MaxDate = new DateTime(2024, 3, 21, 0, 0, 0, 0);
            this.DTEfromdate.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTEfromdate.Name = "DTEfromdate";
            this.DTEfromdate.Size = new Size(170, 24);
            this.DTEfromdate.TabIndex = 1;
            this.DTEfromdate.Value = null;
            this.DTEtodate.DateTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTEtodate.Location = new Point(478, 16);
            this.DTEtodate.MaskInput = "";
            this.DTEtodate.MaxDate = new DateTime(2024, 3, 20, 0, 0, 0, 0);
            this.DTEtodate.MinDate = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.DTEtodate.Name = "DTEtodate";
            this.DTEtodate.Size = new Size(170, 24);
            this.DTEtodate.TabIndex = 3;
            this.DTEtodate.Value = null;
            this.lblfromdate.Location = new Point(8, 16);
            this.lblfromdate.Name = "lblfromdate";
            this.lblfromdate.Size = new Size(125, 25);
            this.lblfromdate.TabIndex = 0;
            this.lblfromdate.Text = "_Data dal:";
            this.lblfromdate.TextAlign = ContentAlignment.MiddleLeft;
            this.lbltodate.Location = new Point(347, 16);
            this.lbltodate.Name = "lbltodate";
            this.lbltodate.Size = new Size(125, 25);
            this.lbltodate.TabIndex = 2;
            this.lbltodate.Text = "_al:";
            this.lbltodate.TextAlign = ContentAlignment.MiddleLeft;
            this.btnOK.Location = new Point(536, 160);
            this.btnOK.Margin = new Padding(4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(120, 32);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "_OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnAnnulla.Location = new Point(408, 160);
            this.btnAnnulla.Margin = new Padding(4);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new Size(120, 32);
            this.btnAnnulla.TabIndex = 1;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new EventHandler(btnAnnulla_Click);
            this.pnlFiltroLogger.Controls.Add(this.ckbDecrescente);
            this.pnlFiltroLogger.Controls.Add(this.ckbMostraTutto);
            this.pnlFiltroLogger.Controls.Add(this.lblOrdina);
            this.pnlFiltroLogger.Controls.Add(this.cmbOrdina);
            this.pnlFiltroLogger.Controls.Add(this.lblfromdate);
            this.pnlFiltroLogger.Controls.Add(this.DTEfromdate);
            this.pnlFiltroLogger.Controls.Add(this.DTEtodate);
            this.pnlFiltroLogger.Controls.Add(this.lblCategoria);
            this.pnlFiltroLogger.Controls.Add(this.lbltodate);
            this.pnlFiltroLogger.Controls.Add(this.cmbCategoria);
            this.pnlFiltroLogger.Location = new Point(4, 6);
            this.pnlFiltroLogger.Margin = new Padding(4);
            this.pnlFiltroLogger.Name = "pnlFiltroLogger";
            this.pnlFiltroLogger.Size = new Size(652, 148);
            this.pnlFiltroLogger.TabIndex = 0;
            this.ckbDecrescente.Location = new Point(478, 105);
            this.ckbDecrescente.Name = "ckbDecrescente";
            this.ckbDecrescente.Size = new Size(170, 25);
            this.ckbDecrescente.TabIndex = 9;
            this.ckbDecrescente.Text = "_Ordine Decrescente";
            this.ckbDecrescente.UseVisualStyleBackColor = true;
            this.ckbMostraTutto.Location = new Point(478, 62);
            this.ckbMostraTutto.Name = "ckbMostraTutto";
            this.ckbMostraTutto.Size = new Size(170, 25);
            this.ckbMostraTutto.TabIndex = 8;
            this.ckbMostraTutto.Text = "_Mostra tutto";
            this.ckbMostraTutto.UseVisualStyleBackColor = true;
            this.ckbMostraTutto.CheckedChanged += new EventHandler(ckbMostraTutto_CheckedChanged);
            this.lblOrdina.Location = new Point(8, 105);
            this.lblOrdina.Name = "lblOrdina";
            this.lblOrdina.Size = new Size(125, 25);
            this.lblOrdina.TabIndex = 6;
            this.lblOrdina.Text = "_Ordina per:";
            this.lblOrdina.TextAlign = ContentAlignment.MiddleLeft;
            this.cmbOrdina.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbOrdina.Location = new Point(140, 105);
            this.cmbOrdina.Margin = new Padding(4);
            this.cmbOrdina.Name = "cmbOrdina";
            this.cmbOrdina.Size = new Size(215, 24);
            this.cmbOrdina.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(8f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(664, 200);
            base.Controls.Add(this.pnlFiltroLogger);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.btnAnnulla);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmFiltraStampa";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.KeyPress += new KeyPressEventHandler(frmFiltraStampa_KeyPress);
            this.cmbCategoria.EndInit();
            this.DTEfromdate.EndInit();
            this.DTEtodate.EndInit();
            this.pnlFiltroLogger.ResumeLayout(false);
            this.pnlFiltroLogger.PerformLayout();
            this.cmbOrdina.EndInit();
            base.ResumeLayout(false);
        }
    }
}
