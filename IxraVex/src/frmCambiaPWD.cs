/*
 * Shows a modal dialog that changes a password over a Comm_SmartLiving connection, using the
 * connection settings passed to the constructor. Labels and buttons get their text from the global
 * string tables. On confirm, the new password must be non-blank and must match the confirmation
 * box. The change is then sent between turning programming mode on and off. The caller gets
 * DialogResult.OK with NuovaPwd filled in, or DialogResult.No when the user cancels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using globaldef;

namespace IxraVex
{
	public class frmCambiaPWD : Form
	{
        /// <summary>
        /// Supplies the string tables used for every label, button and message text, and is handed
        /// on to the connection object.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        private string _fwcentrale;
        private short _ModelloCentrale;
		private System.ComponentModel.IContainer components = null;
		private Panel panel2;
        private Button btnEsci;
		private ImageList imageListDevices;
        private Button btnConferma;
        private Label lblConfermaPWD;
        private Label lblNuovaPWD;
        private Label lblVecchiaPWD;
        private TextBox txtConfermaPWD;
        private TextBox txtNuovaPWD;
        private TextBox txtVecchiaPWD;

        /// <summary>
        /// These four connection settings are stored unchanged and read only in btnConferma_Click.
        /// </summary>
        private string _TipoComm;
        private string _IPAddress;
        private string _PasswordTCP;
        private string _NumPorta;
        public string NuovaPwd="";

        /// <summary>
        /// InitializeComponent must run before ImpostaLingua, because ImpostaLingua writes to
        /// controls that exist only after it has run.
        /// </summary>
        public frmCambiaPWD(globaldatatype DatiGlobali, string fwcentrale, short ModelloCentrale, string TipoComm, string IPAddress, string PasswordTCP, string NumPorta)
		{
			_DatiGlobali=DatiGlobali;
            

            _TipoComm=TipoComm;
            _IPAddress=IPAddress;
            _PasswordTCP =PasswordTCP;
            _NumPorta = NumPorta;
            
            _fwcentrale=fwcentrale;
            _ModelloCentrale = ModelloCentrale;
			InitializeComponent();

			//Imposto la lingua del form
            ImpostaLingua();
			
		}

       

        private void ImpostaLingua()
		{
            // The title is left blank; only the labels and buttons are looked up in string table
            // 30003, entries 100 to 104.
            this.Text = "";
            lblVecchiaPWD.Text = myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 100);
            lblNuovaPWD.Text = myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 101);
            lblConfermaPWD.Text = myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 102);
            btnEsci.Text = myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 103);
            btnConferma.Text = myLib.StringheFunct.CercaStringa(30003, _DatiGlobali.StringheGlobali, 104);
		}

        /// <summary>
        /// Nothing is sent to the device on this path.
        /// </summary>
        private void btnEsci_Click(object sender, EventArgs e)
		{
				this.DialogResult=DialogResult.No;
				this.Close();
		}

        private void btnConferma_Click(object sender, EventArgs e)
        {
            // Only the new password is checked for being blank after trimming; the old password
            // may be empty, and the new one is sent untrimmed.
            if (txtNuovaPWD.Text.Trim() != "")
            {
                // Exact, case-sensitive comparison. On mismatch both new-password boxes are
                // cleared and focus returns to the first, while the old password is kept.
                if (txtNuovaPWD.Text == txtConfermaPWD.Text)
                    {
                        // _fwcentrale is passed as both the first and the ninth argument.
                        // _NumPorta is not passed here; it goes to CambioPassword instead.
                        Comm_SmartLiving c = new Comm_SmartLiving(_fwcentrale, _ModelloCentrale, _DatiGlobali, _TipoComm, 0, _IPAddress, "", _PasswordTCP, _fwcentrale, "", false);
                        // The panel is switched into programming mode before the password change
                        // and back out after it; the change is only sent between the two calls. No
                        // try/finally wraps them, so an exception from CambioPassword leaves the
                        // panel in programming mode. A change the panel did not take keeps the
                        // dialog open.
                        c.Programmazione_ON_OFF("ON");
                        bool cambiata = c.CambioPassword(_NumPorta, txtVecchiaPWD.Text, txtNuovaPWD.Text);
                        c.Programmazione_ON_OFF("OFF");

                        // The reference is dropped and a full collection is forced right after the
                        // exchange, whether or not the change succeeded.
                        c = null;
                        GC.Collect();
                        if (!cambiata) return;
                        // NuovaPwd is set only on success, so callers should read it only when
                        // DialogResult is OK; otherwise it stays "".
                        NuovaPwd = txtNuovaPWD.Text;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30056, _DatiGlobali.StringheGlobali, 100));
                        txtNuovaPWD.Text = "";
                        txtConfermaPWD.Text = "";
                        txtNuovaPWD.Focus();
                    }

                
            }
            else
            {
                // A blank or whitespace-only new password shows this message and leaves all three
                // boxes and the dialog as they were, so nothing is sent.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 109));
            }
        }

        private void frmCambiaPWD_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so Escape reaches the form from any focused box and cancels like
            // btnEsci, with DialogResult.No rather than Cancel.
            if (e.KeyChar == (char)Keys.Escape)
            {
                DialogResult = DialogResult.No;
                Close();
            }
        }

		/// <summary>
		/// Disposing components also releases imageListDevices, which was created with that
		/// container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The tab order runs old, new, confirm, Conferma, then Esci. All three boxes mask input
		/// with '*' and accept at most 40 characters. The designer texts on the labels and buttons
		/// are overwritten by ImpostaLingua.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCambiaPWD));
            this.btnEsci = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtConfermaPWD = new System.Windows.Forms.TextBox();
            this.txtNuovaPWD = new System.Windows.Forms.TextBox();
            this.txtVecchiaPWD = new System.Windows.Forms.TextBox();
            this.btnConferma = new System.Windows.Forms.Button();
            this.lblConfermaPWD = new System.Windows.Forms.Label();
            this.lblNuovaPWD = new System.Windows.Forms.Label();
            this.lblVecchiaPWD = new System.Windows.Forms.Label();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEsci
            // 
            this.btnEsci.Location = new System.Drawing.Point(65, 154);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(80, 29);
            this.btnEsci.TabIndex = 4;
            this.btnEsci.Text = "_Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.txtConfermaPWD);
            this.panel2.Controls.Add(this.txtNuovaPWD);
            this.panel2.Controls.Add(this.txtVecchiaPWD);
            this.panel2.Controls.Add(this.btnConferma);
            this.panel2.Controls.Add(this.lblConfermaPWD);
            this.panel2.Controls.Add(this.lblNuovaPWD);
            this.panel2.Controls.Add(this.lblVecchiaPWD);
            this.panel2.Controls.Add(this.btnEsci);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 192);
            this.panel2.TabIndex = 1;
            // 
            // txtConfermaPWD
            // 
            this.txtConfermaPWD.Location = new System.Drawing.Point(15, 128);
            this.txtConfermaPWD.MaxLength = 40;
            this.txtConfermaPWD.Name = "txtConfermaPWD";
            this.txtConfermaPWD.PasswordChar = '*';
            this.txtConfermaPWD.Size = new System.Drawing.Size(263, 20);
            this.txtConfermaPWD.TabIndex = 2;
            // 
            // txtNuovaPWD
            // 
            this.txtNuovaPWD.Location = new System.Drawing.Point(15, 79);
            this.txtNuovaPWD.MaxLength = 40;
            this.txtNuovaPWD.Name = "txtNuovaPWD";
            this.txtNuovaPWD.PasswordChar = '*';
            this.txtNuovaPWD.Size = new System.Drawing.Size(263, 20);
            this.txtNuovaPWD.TabIndex = 1;
            // 
            // txtVecchiaPWD
            // 
            this.txtVecchiaPWD.Location = new System.Drawing.Point(15, 31);
            this.txtVecchiaPWD.MaxLength = 40;
            this.txtVecchiaPWD.Name = "txtVecchiaPWD";
            this.txtVecchiaPWD.PasswordChar = '*';
            this.txtVecchiaPWD.Size = new System.Drawing.Size(263, 20);
            this.txtVecchiaPWD.TabIndex = 0;
            // 
            // btnConferma
            // 
            this.btnConferma.Location = new System.Drawing.Point(151, 154);
            this.btnConferma.Name = "btnConferma";
            this.btnConferma.Size = new System.Drawing.Size(127, 29);
            this.btnConferma.TabIndex = 3;
            this.btnConferma.Text = "_Conferma";
            this.btnConferma.UseVisualStyleBackColor = true;
            this.btnConferma.Click += new System.EventHandler(this.btnConferma_Click);
            // 
            // lblConfermaPWD
            // 
            this.lblConfermaPWD.Location = new System.Drawing.Point(12, 106);
            this.lblConfermaPWD.Name = "lblConfermaPWD";
            this.lblConfermaPWD.Size = new System.Drawing.Size(263, 19);
            this.lblConfermaPWD.TabIndex = 7;
            this.lblConfermaPWD.Text = "_Conferma nuova password";
            // 
            // lblNuovaPWD
            // 
            this.lblNuovaPWD.Location = new System.Drawing.Point(12, 57);
            this.lblNuovaPWD.Name = "lblNuovaPWD";
            this.lblNuovaPWD.Size = new System.Drawing.Size(263, 19);
            this.lblNuovaPWD.TabIndex = 6;
            this.lblNuovaPWD.Text = "_Nuova password";
            // 
            // lblVecchiaPWD
            // 
            this.lblVecchiaPWD.Location = new System.Drawing.Point(12, 9);
            this.lblVecchiaPWD.Name = "lblVecchiaPWD";
            this.lblVecchiaPWD.Size = new System.Drawing.Size(263, 19);
            this.lblVecchiaPWD.TabIndex = 5;
            this.lblVecchiaPWD.Text = "_Vecchia password";
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "SirenaOFF.gif");
            // 
            // frmCambiaPWD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 192);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCambiaPWD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCambiaPWD_KeyPress);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
