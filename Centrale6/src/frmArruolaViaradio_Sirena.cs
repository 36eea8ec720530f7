/*
 * Enrolls a wireless siren on one of the panel's radio receivers. Construction localizes the
 * captions, shows the picture for the siren type and fills the receiver list over a short-lived
 * Comm connection. The enroll button opens a second connection, checks the firmware and passes the
 * connection to Arruola. Arruola sends the request and polls for the result while pumping window
 * messages, so the cancel and exit buttons can set the shared stop and annulla flags mid-poll. On
 * success the siren's entry in the panel memory image is filled in, and programming mode is
 * switched on and then off.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using globaldef;

namespace Centrale6
{
    public class frmArruolaViaradio_Sirena : Form
    {

		#region  Legacy code
		/// <summary>
		/// Panel memory image; a successful enrollment writes the siren's receiver, type and
		/// wireless flag into its SireneViaRadio entry.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private frmMain _MyFrmMain;
        /// <summary>
        /// Set by cancel so that Arruola, after its polling loop, asks the panel to withdraw the
        /// enrollment.
        /// </summary>
        private bool annulla = false;
        /// <summary>
        /// Ends Arruola's polling loop; it is set by a poll result of 0 or 1, or by cancel.
        /// </summary>
        private bool stop = false;
        /// <summary>
        /// True only after the panel accepts the request, so earlier cancel clicks change nothing.
        /// </summary>
        private bool iniziata = false;
        private byte _Sirena;
        /// <summary>
        /// Siren type 0, 1 or 2; it picks the picture and, plus one, the type code sent to the
        /// panel.
        /// </summary>
        private byte _TipoSirena;
        private byte Ricevitore;
		#endregion

		#region  Windows Form Designer generated code

		public frmArruolaViaradio_Sirena(ref general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente, byte Sirena, byte TipoSirena, frmMain MyFrmMain)
		{
			this.InitializeComponent();
			this._DatiGlobali = DatiGlobali;
			this._cliente = cliente;
			this._ram = ram;
			this._Sirena = Sirena;
			this._MyFrmMain = MyFrmMain;
			this._TipoSirena = TipoSirena;

			this.iniziata = false;
			this.ImpostaLingua();
			// The image list holds three pictures, so TipoSirena must be 0, 1 or 2 here.
			this.pbImage.Image = this.imageListDevices.Images[TipoSirena];
			this.CaricaRicevitori();
		}

		/// <summary>
		/// Lists a -1 placeholder, then each radio receiver the panel reports. Radiointerfaces
		/// packs eight receivers per byte, so bit j of byte i is receiver j + 8*i. A receiver is
		/// kept only if it is below MAX_NUM_PROXI and VerificaTipoRicevitore returns 1; for
		/// example, bit 3 of byte 1 gives value 11, shown as number 12. Any exception leaves the
		/// placeholder as the only entry.
		/// </summary>
		private void CaricaRicevitori()
		{
			this.cmbListaRicevitori.Items.Clear();
			Comm myComm = null;
			try
			{
				this.cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 131, true));
				this.cmbListaRicevitori.Value = -1;
				myComm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, 0, true, myLib.general.TrovaFrmMain(this._MyFrmMain));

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
                                        this.cmbListaRicevitori.Items.Add(j + 8 * i, myLib.StringheFunct.CercaStringa(9561, this._DatiGlobali.StringheGlobali, 100, true) + " " + (j + 8 * i + 1).ToString());
                                    }
                                }
                            }
                        }
                        // Selection goes back to the placeholder, so the user must pick a
                        // receiver; the enroll handler refuses -1.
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
				this.cmbListaRicevitori.Items.Add(-1, myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 131, true));
				this.cmbListaRicevitori.Value = -1;
			}
		}
		#endregion

		#region  Inizializzazione componenti e linguaggio

		private void ImpostaLingua()
		{
			// Inizializzazione..

			this.btnArruola.Text = myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 133, true);
			this.btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 134, true);
			this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 135, true);
			this.btnEsci.Text = myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 136, true);
			this.Text = "";
		}
		#endregion

		#region  Routines varie


		/// <summary>
		/// This can run during Arruola's loop because that loop calls Application.DoEvents between
		/// polls.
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
		/// Dummy_Cliente starts at 255 and is passed by reference to each Comm call that follows.
		/// </summary>
		private void Arruola(Comm myComm, byte MyRicevitore)
		{
			byte Val;
			byte Dummy_Cliente = 255;

			byte TipoSirena = 0;

			// Maps form types 0, 1 and 2 to panel codes 1, 2 and 3; any other value leaves the
			// code at 0.
			if (this._TipoSirena == 0)
			{
				TipoSirena = 1;
			}
			else if (this._TipoSirena == 1)
			{
				TipoSirena = 2;
			}
			else if (this._TipoSirena == 2)
			{
				TipoSirena = 3;
			}

			if (myComm.ArruolaSirena(ref this._ram, MyRicevitore, this._Sirena, TipoSirena, ref Dummy_Cliente))
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9446, this._DatiGlobali.StringheGlobali, 0, true);
				this.iniziata = true;
				do
				{
					Application.DoEvents();
					Val = myComm.VerificaArruolamento(ref Dummy_Cliente);
					Application.DoEvents();
					// Only results 0 and 1 end the loop; any other result keeps polling about
					// every half second until cancel sets stop.
					if (Val == 0 || Val == 1)
					{
						this.stop = true;
					}
					System.Threading.Thread.Sleep(500);
				}
				while (this.stop == false);
				// Result 1 hides the enroll and cancel buttons but records nothing in RAM.
				if (Val == 1)
				{
                    this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9894, this._DatiGlobali.StringheGlobali, 107, true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
				}

				if (Val == 0)
				{

					// The siren entry is filled in before LeggiRicevitore_DEVICES runs;
					// programming mode is then switched on, held for one second and switched off.
					this._ram.SireneViaRadio[this._Sirena].is_wireless = true;
					this._ram.SireneViaRadio[this._Sirena].lettore = MyRicevitore;
                    this._ram.SireneViaRadio[this._Sirena].tipo = TipoSirena;

                    myComm.LeggiRicevitore_DEVICES(ref this._ram, Dummy_Cliente);

					myComm.Programmazione_ON_OFF("ON");
					System.Threading.Thread.Sleep(1000);
                    
					myComm.Programmazione_ON_OFF("OFF");
                    
                    this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9448, this._DatiGlobali.StringheGlobali, 0, true);
					this.Cursor = Cursors.Default;
					this.btnArruola.Visible = false;
					this.btnAnnulla.Visible = false;
					this.btnEsci.Visible = true;
				}

				// The withdrawal uses Ricevitore, which is the same receiver that was passed in as
				// MyRicevitore.
				if (this.annulla == true)
				{
					if (myComm.AnnullaArruolaSirena(ref this._ram, this._Sirena, this.Ricevitore, ref Dummy_Cliente))
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9447, this._DatiGlobali.StringheGlobali, 0, true);
						this.Cursor = Cursors.Default;
						return;
					}
					else
					{
						this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, this._DatiGlobali.StringheGlobali, 0, true);
						this.Cursor = Cursors.Default;
						return;
					}
				}
			}
			else
			{
				this.ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9449, this._DatiGlobali.StringheGlobali, 0, true);
				this.Cursor = Cursors.Default;
			}

		}
		/// <summary>
		/// Opens a new connection for each enrollment attempt and always closes it before
		/// returning. Any exception clears the message, resets the cursor and closes the
		/// connection.
		/// </summary>
		private void btnArruola_Click(object sender, EventArgs e)
		{
			if (Convert.ToInt32(this.cmbListaRicevitori.Value) != -1)
			{
				this.Cursor = Cursors.WaitCursor;
				// Re-enabled in finally, including after the early return on a failed firmware
				// read.
				this.btnArruola.Enabled = false;
				this.stop = false;
				this.annulla = false;
				Comm myComm = null;
				try
				{
					this.Ricevitore = Convert.ToByte(this.cmbListaRicevitori.Value);
					myComm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, 0, true, myLib.general.TrovaFrmMain((Form)this._MyFrmMain));
					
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
					// Any exception blanks the label, restores the cursor and closes the
					// connection if it was opened.
					this.ultraLabel1.Text = "";
					this.Cursor = Cursors.Default;
					if (myComm != null) myComm.ChiudiConnessione();
				}
				finally
				{
					this.btnArruola.Enabled = true;
				}
			}
			else
			{
				MessageBox.Show(myLib.StringheFunct.CercaStringa(9882, this._DatiGlobali.StringheGlobali, 137, true));
			}
		}

		private void btnEsci_Click(object sender, EventArgs e)
		{
			// Runs the cancel handler before closing, which sets the stop and annulla flags if an
			// enrollment request was accepted.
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
		private System.Windows.Forms.Button btnArruola;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnEsci;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbListaRicevitori;
		private System.Windows.Forms.ImageList imageListDevices;
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArruolaViaradio_Sirena));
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
            this.cmbListaRicevitori.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbListaRicevitori.Location = new System.Drawing.Point(128, 155);
            this.cmbListaRicevitori.Name = "cmbListaRicevitori";
            this.cmbListaRicevitori.Size = new System.Drawing.Size(247, 21);
            this.cmbListaRicevitori.TabIndex = 4;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(129, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(247, 120);
            this.ultraLabel1.TabIndex = 3;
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
            this.imageListDevices.Images.SetKeyName(0, "SirenaOFF.gif");
            this.imageListDevices.Images.SetKeyName(1, "Smarty_bianca_lato_LO_107x172.jpg");
            this.imageListDevices.Images.SetKeyName(2, "DS100_107x172.bmp");
            // 
            // frmArruolaViaradio_Sirena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArruolaViaradio_Sirena";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArruolaViaradio";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaRicevitori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
