/*
 * Enrolls a wireless keypad on a radio receiver of the panel. Construction localizes the captions
 * from one string table, shows the single keypad picture and fills the receiver list by querying
 * the panel over a temporary Comm connection. Clicking enroll reconnects, checks the firmware and
 * hands the connection to Arruola. Arruola requests enrollment and polls for the result while
 * pumping window messages, so cancel and exit can set the shared stop and annulla flags. A
 * successful result stores the keypad's receiver and type code 5 in the panel memory image before
 * programming mode is toggled on and off.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using globaldef;

using Microsoft.VisualBasic;

namespace Centrale6
{
    public class frmArruolaViaradio_Tastiera : Form
    {

		#region  Legacy code
		/// <summary>
		/// Panel memory image; a successful enrollment updates both the TastiereViaRadio entry and
		/// the tastiere entry for the keypad slot.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private frmMain _myFrmMain;
        /// <summary>
        /// Tells Arruola, once polling stops, to ask the panel to withdraw the enrollment; it is
        /// cleared on each enroll click.
        /// </summary>
        private bool annulla = false;
        /// <summary>
        /// Exit flag of the polling loop, raised by a result of 0 or 1 or by cancel.
        /// </summary>
        private bool stop = false;
        /// <summary>
        /// Stays false until the panel accepts a request, so a cancel before then is ignored.
        /// </summary>
        private bool iniziata = false;
        private byte _Tastiera;
        private byte _TipoTastiera;
        /// <summary>
        /// Receiver picked at the latest enroll click; the withdrawal request reads it.
        /// </summary>
        private byte Ricevitore;
		#endregion

		#region  Windows Form Designer generated code

        public frmArruolaViaradio_Tastiera(ref general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente, byte Tastiera, frmMain myFrmMain)
        {
            this.InitializeComponent();
            this._DatiGlobali = DatiGlobali;
            this._cliente = cliente;
            this._ram = ram;
            this._Tastiera = Tastiera;
            this._TipoTastiera = 0;
            this._myFrmMain = myFrmMain;

            this.iniziata = false;
            this.ImpostaLingua();
            // Only one picture is loaded, so index 0 is used for every keypad.
            this.pbImage.Image = this.imageListDevices.Images[0];
            this.CaricaRicevitori();
        }

        /// <summary>
        /// Starts the list with a -1 placeholder, then adds each receiver found in the
        /// Radiointerfaces bitmask, where bit j of byte i stands for receiver j + 8*i. An entry
        /// must lie below MAX_NUM_PROXI and VerificaTipoRicevitore must return 1 for it; for
        /// example, bit 0 of byte 2 adds value 16, labelled 17. On an exception the connection is
        /// closed and only the placeholder remains.
        /// </summary>
        private void CaricaRicevitori()
        {
            this.cmbListaRicevitori.Items.Clear();
            Comm myComm = null;

            try
            {
                this.cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 100, true));
                this.cmbListaRicevitori.Value = -1;
                myComm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, 0, true, myLib.general.TrovaFrmMain(this._myFrmMain));

                if (myComm.LeggiRevisioneFirmwareNoMsg(this._cliente.Firmware, ref this._cliente, this._ram.Centrale.CodiceInstallatore))
                {
                    if (myComm.FindRadioInterface(ref this._ram))
                    {
                        for (int i = 0; i <= this._ram.Radiointerfaces.Length - 1; i++)
                        {
                            for (byte j = 0; j <= 7; j++)
                            {
                                if (myLib.general.IsBitSet(this._ram.Radiointerfaces[i], j) && j + 8 * i < general.MAX_NUM_PROXI)
                                {
                                    if (myComm.VerificaTipoRicevitore(Convert.ToByte(j + 8 * i)) == 1)
                                    {
                                        this.cmbListaRicevitori.Items.Add(j + 8 * i, myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 101, true) + " " + (j + 8 * i + 1).ToString());
                                    }
                                }
                            }
                        }
                        // Selection returns to the placeholder, so a receiver has to be chosen
                        // explicitly.
                        this.cmbListaRicevitori.Value = -1;
                    }
                }

                myComm.ChiudiConnessione();
                myComm = null;
                GC.Collect();
            }
            catch (Exception ex)
            {
                if (myComm != null) myComm.ChiudiConnessione();
                this.cmbListaRicevitori.Items.Clear();
                this.cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 100, true));
                this.cmbListaRicevitori.Value = -1;
            }
        }
		#endregion

		#region  Inizializzazione componenti e linguaggio
		private void ImpostaLingua()
		{

			//INZIO: PER ONE LANGUAGE
			this.btnArruola.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 102, true);
			this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 103, true);
			this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 104, true);
			this.btnEsci.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 105, true);
			this.Text = "";
		}
		#endregion

		#region  Routines varie


		/// <summary>
		/// This is reachable while Arruola polls, since its loop pumps messages with
		/// Application.DoEvents.
		/// </summary>
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			if (this.iniziata == true)
			{
				this.stop = true;
				this.annulla = true;
			}
		}

		
		/// <summary>
		/// Keypads need no type mapping, because ArruolaTastiera takes only the receiver and the
		/// slot. Dummy_Cliente starts at 255 and is passed by reference through every later Comm
		/// call.
		/// </summary>
		private void Arruola(Comm myComm, byte MyRicevitore)
		{
			byte Val;
			byte Dummy_Cliente = 255;

			if (myComm.ArruolaTastiera(ref this._ram, MyRicevitore, this._Tastiera, ref Dummy_Cliente))
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 106, true);
				this.iniziata = true;
				do
				{
					Application.DoEvents();
					Val = myComm.VerificaArruolamento(ref Dummy_Cliente);
					Application.DoEvents();
					// Results 0 and 1 stop the loop; any other value repeats the poll after a
					// half-second sleep until cancel raises stop.
					if (Val == 0 || Val == 1)
					{
						this.stop = true;
					}
					System.Threading.Thread.Sleep(500);
				}
				while (this.stop == false);
				// With result 1 the buttons are hidden and RAM is left untouched.
				if (Val == 1)
				{
					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 107, true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}

				if (Val == 0)
				{

					// Both the wireless table and the keypad table get type 5, and RAM is updated
					// before LeggiRicevitore_DEVICES runs; programming mode then goes on for one
					// second and off.
					this._ram.TastiereViaRadio[this._Tastiera].is_wireless = true;
                    this._ram.TastiereViaRadio[this._Tastiera].lettore = MyRicevitore;
                    this._ram.TastiereViaRadio[this._Tastiera].tipo = 5;
					this._ram.tastiere[this._Tastiera].TipoTastiera = 5;

					myComm.LeggiRicevitore_DEVICES(ref this._ram, Dummy_Cliente);

					myComm.Programmazione_ON_OFF("ON");
					System.Threading.Thread.Sleep(1000);
					myComm.Programmazione_ON_OFF("OFF");

					this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 109, true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
					this.btnEsci.Visible = true;
				}

				// Evaluated after the result branches; the withdrawal passes Ricevitore, which
				// equals MyRicevitore here.
				if (this.annulla == true)
				{
					if (myComm.AnnullaArruolaTastiera(ref this._ram, this._Tastiera, this.Ricevitore, ref Dummy_Cliente))
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 110, true);
						this.Cursor = Cursors.Default;
						return;
					}
					else
					{
						// The same text is shown when a withdrawal fails and when the initial
						// request is refused.
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 108, true);
						this.Cursor = Cursors.Default;
						return;
					}
				}
			}
			else
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 108, true);
				this.Cursor = Cursors.Default;
			}

		}
		/// <summary>
		/// Enrollment requires a real receiver, not the -1 placeholder. A fresh connection is
		/// opened, and it is closed on every exit.
		/// </summary>
		private void btnArruola_Click(object sender, EventArgs e)
		{

			if (Convert.ToInt32(this.cmbListaRicevitori.Value) != -1)
			{
                this.Cursor = Cursors.WaitCursor;
                // Held disabled until finally runs, which also covers the early return after a
                // failed firmware read.
                this.btnArruola.Enabled = false;
                this.stop = false;
                this.annulla = false;
                Comm myComm = null;
                try
				{
					this.Ricevitore = Convert.ToByte(this.cmbListaRicevitori.Value);
                    myComm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, 0, true, myLib.general.TrovaFrmMain(this._myFrmMain));

                    if (!myComm.LeggiRevisioneFirmwareNoMsg(this._cliente.Firmware, ref this._cliente, this._ram.Centrale.CodiceInstallatore))
                    {
                        this.Cursor = Cursors.Default;
                        this.ultraLabel1.Text = "";
                        myComm.ChiudiConnessione();

                        return;
                    }

                    // Arruola
					this.Arruola(myComm, this.Ricevitore);
					this.Cursor = Cursors.Default;
					myComm.ChiudiConnessione();
					myComm = null;
					GC.Collect();
				}
				catch (Exception ex)
				{
					// An exception closes the connection if it was opened, blanks the label and
					// restores the cursor.
					if (myComm != null) myComm.ChiudiConnessione();
					this.ultraLabel1.Text = "";
					this.Cursor = Cursors.Default;
				}
				finally
				{
					this.btnArruola.Enabled = true;
				}
			}
			else
			{
				// The warning reuses the placeholder's caption text.
				MessageBox.Show(myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 100, true));
			}
		}

		private void btnEsci_Click(object sender, EventArgs e)
		{
			// The cancel handler runs before closing and sets stop and annulla only if a request
			// was accepted.
			this.btnAnnulla_Click(sender, e);
			this.Close();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pbImage;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Button btnArruola;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnEsci;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbListaRicevitori;
		private System.Windows.Forms.ImageList imageListDevices;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArruolaViaradio_Tastiera));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEsci = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnArruola = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbListaRicevitori = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.imageListDevices = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaRicevitori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnEsci);
            this.panel1.Controls.Add(this.btnAnnulla);
            this.panel1.Controls.Add(this.btnArruola);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 183);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(389, 48);
            this.panel1.TabIndex = 0;
            // 
            // btnEsci
            // 
            this.btnEsci.Location = new System.Drawing.Point(296, 6);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new System.Drawing.Size(90, 35);
            this.btnEsci.TabIndex = 4;
            this.btnEsci.Text = "_Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new System.EventHandler(this.btnEsci_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(100, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(90, 35);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnArruola
            // 
            this.btnArruola.Location = new System.Drawing.Point(4, 6);
            this.btnArruola.Name = "btnArruola";
            this.btnArruola.Size = new System.Drawing.Size(90, 35);
            this.btnArruola.TabIndex = 2;
            this.btnArruola.Text = "_Arruola";
            this.btnArruola.UseVisualStyleBackColor = true;
            this.btnArruola.Click += new System.EventHandler(this.btnArruola_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.cmbListaRicevitori);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(389, 231);
            this.panel2.TabIndex = 1;
            // 
            // cmbListaRicevitori
            // 
            this.cmbListaRicevitori.AutoSize = true;
            this.cmbListaRicevitori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbListaRicevitori.Location = new System.Drawing.Point(128, 155);
            this.cmbListaRicevitori.Name = "cmbListaRicevitori";
            this.cmbListaRicevitori.Size = new System.Drawing.Size(247, 21);
            this.cmbListaRicevitori.TabIndex = 2;
            // 
            // ultraLabel1
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(129, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(247, 120);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "_Info";
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(12, 3);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(107, 172);
            this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // imageListDevices
            // 
            this.imageListDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListDevices.ImageStream")));
            this.imageListDevices.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "Aria_fronte107x172.jpg");
            // 
            // frmArruolaViaradio_Tastiera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArruolaViaradio_Tastiera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArruolaViaradio";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaRicevitori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
