/*
 * Shows a fixed-size, centred dialog. OK and Cancel close it with that DialogResult and also
 * answer Enter and Esc; the drop-down-list style means the read text is a listed item or empty.
 */
using System;
using System.Windows.Forms;

namespace IxraVex
{
    /// <summary>
    /// Small dialog with one list to choose from. The caller fills comboBox1, sets the title and
    /// reads comboBox1.Text after OK (frmAppSettings uses it to pick the base language).
    /// </summary>
    public class frmChooseCombo : Form
    {
        public ComboBox comboBox1;
        private Button btnOk;
        private Button btnAnnulla;

        public frmChooseCombo(globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
        {
            InitializeComponent();
            // Captions come from global string ids 1 and 2, so they follow the loaded language.
            btnOk.Text = myLib.StringheFunct.CercaStringa(1, StringheGlobali);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(2, StringheGlobali);
        }

        private void InitializeComponent()
        {
            this.comboBox1 = new ComboBox();
            this.btnOk = new Button();
            this.btnAnnulla = new Button();
            this.SuspendLayout();
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(12, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(300, 21);
            this.comboBox1.TabIndex = 0;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(106, 48);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 25);
            this.btnOk.TabIndex = 1;
            this.btnAnnulla.DialogResult = DialogResult.Cancel;
            this.btnAnnulla.Location = new System.Drawing.Point(212, 48);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(100, 25);
            this.btnAnnulla.TabIndex = 2;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnAnnulla;
            this.ClientSize = new System.Drawing.Size(324, 85);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChooseCombo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
