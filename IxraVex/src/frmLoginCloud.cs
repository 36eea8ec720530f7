/*
 * Shows a small fixed login dialog with a cloud user name and a masked password, its captions
 * looked up from the string tables held in the global data. The button builds a machine ID from
 * the CPU ID and MAC address and signs in through MyCloud at the API address from
 * personalSettings. On success it stores the token per user name and copies the credentials into
 * communication profiles 5 and 6. It then reads the installer quota from the data address and
 * stores the assigned and used values per user name. Finally it sets bStartTask and closes; on
 * failure a localized message appears and the dialog stays open.
 */
using myLib;
using Personal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxraVex
{
    public class frmLoginCloud : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies the two cloud addresses: prime_Url_Api_Cloud for the sign-in and
        /// prime_Url_Data_Cloud for the quota read.
        /// </summary>
        personalSettings MyPers = new personalSettings();
        /// <summary>
        /// Read for captions and messages, and written by the button handler after a successful
        /// sign-in.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnConnettiCloud;
        private System.Windows.Forms.TextBox txtPasswordCloud;
        private System.Windows.Forms.TextBox txtNomeUtenteCloud;
        private System.Windows.Forms.Label lblPasswordCloud;
        private System.Windows.Forms.Label lblNomeUtenteCloud;

        /// <summary>
        /// InitializeComponent must run first, because ImpostaLingua writes to controls it creates.
        /// The field must be set before ImpostaLingua, because the strings are read from it.
        /// </summary>
        public frmLoginCloud(ref globaldef.globaldatatype DatiGlobali)
        {
            InitializeComponent();
            this._DatiGlobali = DatiGlobali;
            ImpostaLingua();
        }

        /// <summary>
        /// Set when the sign-in succeeded: the QR-code screens (frmAggiungiDispositivi_QRCode)
        /// open this login with the panel type and their own window, and start receiving codes
        /// from the app only then.
        /// </summary>
        public bool bStartTask;

        /// <summary>
        /// Chains to the main constructor, which does all of the setup.
        /// </summary>
        public frmLoginCloud(ref globaldef.globaldatatype DatiGlobali, int TipoCentrale, Form Chiamante) : this(ref DatiGlobali)
        {
        }

        private void frmLoginCloud_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces the placeholder captions set in InitializeComponent, such as "_Login" and
        /// "_Nome utente".
        /// </summary>
        private void ImpostaLingua()
        {
            // All captions come from string group 30008; entries 100 to 104 are used by this form.
            this.Text = StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 100, true);
            lblNomeUtenteCloud.Text = StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 101, true);
            lblPasswordCloud.Text = StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 102, true);
            btnConnettiCloud.Text = StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 103, true);
        }

        /// <summary>
        /// This fires for the whole form only because KeyPreview is set in InitializeComponent.
        /// </summary>
        private void frmLoginCloud_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes without touching bStartTask, so a caller reads it as not signed in.
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnConnettiCloud_Click(object sender, EventArgs e)
        {
            // This ID is sent with both the sign-in and the quota read, so it must be the same
            // value for both calls.
            string MyIDLocale = MachineInfo.GetCPUId() + "-" + MachineInfo.GetMACAddress();
            // Stays empty unless Login fills it through the ref argument.
            string token = "";
            int quotaAssigned = 0, quotaUsed = 0;
            this.Cursor = Cursors.WaitCursor;

            // Assigned before the sign-in, so the ID is replaced even when Login fails.
            this._DatiGlobali.ClientIDCloud = MyIDLocale;

            MyCloud mioCloud = new MyCloud();
            
            // Login returns 0 on success; any other value leaves the stored tokens, credentials
            // and quotas untouched and shows the failure message.
            if (mioCloud.Login(MyPers.prime_Url_Api_Cloud, this.txtNomeUtenteCloud.Text, this.txtPasswordCloud.Text, MyIDLocale, ref token) == 0)
            {
                // Update or add keeps one token per user name, because Add would throw on a name
                // that is already present.
                if (this._DatiGlobali.TokenCloud.ContainsKey(this.txtNomeUtenteCloud.Text))
                {
                    this._DatiGlobali.TokenCloud[this.txtNomeUtenteCloud.Text] = token;
                }
                else
                {
                    this._DatiGlobali.TokenCloud.Add(this.txtNomeUtenteCloud.Text, token);
                }
                // Profiles 5 and 6 both receive the same credentials so that either connection can
                // sign in as this user.
                this._DatiGlobali.CommSettings[5].UserNameCloud = this.txtNomeUtenteCloud.Text;
                this._DatiGlobali.CommSettings[5].PasswordCloud = this.txtPasswordCloud.Text;
                this._DatiGlobali.CommSettings[6].UserNameCloud = this.txtNomeUtenteCloud.Text;
                this._DatiGlobali.CommSettings[6].PasswordCloud = this.txtPasswordCloud.Text;

                // The quota values stay at 0 unless this call sets them, and zeros are then stored
                // for the user.
                mioCloud.LeggiQuotaInstallatore(MyPers.prime_Url_Data_Cloud, MyIDLocale, token, ref quotaAssigned, ref quotaUsed);

                // Aggiorno la corrispondente quota del cliente
                try
                {
                    // Each dictionary is keyed by the user name exactly as typed. An exception in
                    // this block is swallowed, so bStartTask is still set and the form still
                    // closes.
                    if (this._DatiGlobali.QuotaAssigned.ContainsKey(this.txtNomeUtenteCloud.Text))
                    {
                        this._DatiGlobali.QuotaAssigned[this.txtNomeUtenteCloud.Text] = quotaAssigned;
                    }
                    else
                    {
                        this._DatiGlobali.QuotaAssigned.Add(this.txtNomeUtenteCloud.Text, quotaAssigned);
                    }
                    if (this._DatiGlobali.QuotaUsed.ContainsKey(this.txtNomeUtenteCloud.Text))
                    {
                        this._DatiGlobali.QuotaUsed[this.txtNomeUtenteCloud.Text] = quotaUsed;
                    }
                    else
                    {
                        this._DatiGlobali.QuotaUsed.Add(this.txtNomeUtenteCloud.Text, quotaUsed);
                    }
                }
                catch { }

                // Set before Close so the value is already in place when the closed dialog returns
                // control to its caller.
                bStartTask = true;
                this.Close();
            }
            else
            {
                // The dialog stays open with both fields unchanged, so the user can correct them
                // and press the button again.
                MessageBox.Show(StringheFunct.CercaStringa(30008, _DatiGlobali.StringheGlobali, 104, true));
            }
            mioCloud = null;
            // This also runs after Close on success, so the cursor is reset whichever branch ran.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposing the components container also releases imageList1, which was created with that
        /// container as its owner.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here so that Escape reaches the form handler even while a text box has
        /// focus. PasswordChar masks the typed password.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginCloud));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnConnettiCloud = new System.Windows.Forms.Button();
            this.txtPasswordCloud = new System.Windows.Forms.TextBox();
            this.txtNomeUtenteCloud = new System.Windows.Forms.TextBox();
            this.lblPasswordCloud = new System.Windows.Forms.Label();
            this.lblNomeUtenteCloud = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // btnConnettiCloud
            // 
            this.btnConnettiCloud.Location = new System.Drawing.Point(173, 58);
            this.btnConnettiCloud.Name = "btnConnettiCloud";
            this.btnConnettiCloud.Size = new System.Drawing.Size(70, 23);
            this.btnConnettiCloud.TabIndex = 16;
            this.btnConnettiCloud.Text = "_Login";
            this.btnConnettiCloud.UseVisualStyleBackColor = true;
            this.btnConnettiCloud.Click += new System.EventHandler(this.btnConnettiCloud_Click);
            // 
            // txtPasswordCloud
            // 
            this.txtPasswordCloud.Location = new System.Drawing.Point(112, 35);
            this.txtPasswordCloud.Name = "txtPasswordCloud";
            this.txtPasswordCloud.PasswordChar = '*';
            this.txtPasswordCloud.Size = new System.Drawing.Size(130, 20);
            this.txtPasswordCloud.TabIndex = 15;
            // 
            // txtNomeUtenteCloud
            // 
            this.txtNomeUtenteCloud.Location = new System.Drawing.Point(112, 12);
            this.txtNomeUtenteCloud.Name = "txtNomeUtenteCloud";
            this.txtNomeUtenteCloud.Size = new System.Drawing.Size(130, 20);
            this.txtNomeUtenteCloud.TabIndex = 14;
            // 
            // lblPasswordCloud
            // 
            this.lblPasswordCloud.Location = new System.Drawing.Point(14, 39);
            this.lblPasswordCloud.Name = "lblPasswordCloud";
            this.lblPasswordCloud.Size = new System.Drawing.Size(95, 13);
            this.lblPasswordCloud.TabIndex = 18;
            this.lblPasswordCloud.Text = "_Password";
            // 
            // lblNomeUtenteCloud
            // 
            this.lblNomeUtenteCloud.Location = new System.Drawing.Point(14, 16);
            this.lblNomeUtenteCloud.Name = "lblNomeUtenteCloud";
            this.lblNomeUtenteCloud.Size = new System.Drawing.Size(95, 13);
            this.lblNomeUtenteCloud.TabIndex = 17;
            this.lblNomeUtenteCloud.Text = "_Nome utente";
            // 
            // frmLoginCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(283, 90);
            this.Controls.Add(this.btnConnettiCloud);
            this.Controls.Add(this.txtPasswordCloud);
            this.Controls.Add(this.txtNomeUtenteCloud);
            this.Controls.Add(this.lblPasswordCloud);
            this.Controls.Add(this.lblNomeUtenteCloud);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoginCloud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Login";
            this.Load += new System.EventHandler(this.frmLoginCloud_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmLoginCloud_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
