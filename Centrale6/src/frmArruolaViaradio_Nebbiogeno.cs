/*
 * Shows a picture for the fog generator model, lists the radio receivers the panel reports, and on
 * Arruola enrolls the generator through the chosen receiver. Enrollment opens a connection, checks
 * that the firmware revision can be read, starts enrollment, then polls its status until success,
 * failure or cancel. On success the generator is marked wireless in the shared RAM copy, the
 * receiver's devices are read, and the generator table is written inside programming mode. The
 * flags stop and iniziata are shared between the polling loop and the Cancel and Exit handlers,
 * which can run during the loop because it calls DoEvents.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using myLib;
using Centrale6;
using globaldef;

namespace Centrale6
{
	/// <summary>
	/// Dialog that enrolls a wireless fog generator through a chosen radio receiver and then writes
	/// the generator table to the panel.
	/// </summary>
	public class frmArruolaViaradio_Nebbiogeno : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Filled by FindRadioInterface when receivers are listed, and updated by Arruola before
		/// ScriviNebbiogeni sends it to the panel.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _cliente;
		private frmMain _MyFrmMain;

		/// <summary>
		/// stop ends the polling loop in Arruola. iniziata turns true only after the panel accepts
		/// the enrollment start, and Cancel checks it.
		/// </summary>
		private bool annulla, stop, iniziata;
		/// <summary>
		/// Index into NebbiogeniViaRadio, and the generator number passed to ArruolaNebbiogeno.
		/// </summary>
		private byte _Nebbiogeno;
		/// <summary>
		/// Used only to choose the picture in the constructor.
		/// </summary>
		private byte _Modello;
		/// <summary>
		/// Zero-based receiver index taken from the combo value; the list shows it plus one.
		/// </summary>
		private byte Ricevitore;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.PictureBox pbImage;
		private System.Windows.Forms.Button btnArruola;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnEsci;
		private System.Windows.Forms.ImageList imageListDevices;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbListaRicevitori;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.ComponentModel.IContainer components;

		//----------------------------------------------------------------------

		public frmArruolaViaradio_Nebbiogeno(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, byte Nebbiogeno, byte Modello, frmMain MyFrmMain)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			_DatiGlobali = DatiGlobali;
			_cliente = cliente;
			_ram = ram;
			_Nebbiogeno = Nebbiogeno;
			_Modello = Modello;
			_MyFrmMain = MyFrmMain;

			iniziata = false;
			// Must run after _DatiGlobali is assigned, because every caption is looked up in its
			// StringheGlobali.
			ImpostaLingua();

            // Picks the picture by model code. Codes not listed leave the picture empty.
            switch (_Modello)
            {
                case 49:
                case 50:
                case 51:
                case 53:
                    pbImage.Image = imageListDevices.Images[1];
                    break;

                case 52:
                    pbImage.Image = imageListDevices.Images[2];
                    break;

                case 68:
                    pbImage.Image = imageListDevices.Images[0];
                    break;

                case 10:
                case 12:
                case 14:
                case 15:
                case 70:
                case 74:
                case 75:
                    pbImage.Image = imageListDevices.Images[3];
                    break;
            }

			// Runs in the constructor, so the panel is contacted over a new connection before the
			// dialog is shown.
			CaricaRicevitori();

		}

		//-------------------------------------------------------------------

		private void CaricaRicevitori()
		{
            // Clearing first means a repeated call does not duplicate entries.
            cmbListaRicevitori.Items.Clear();
            Comm myComm = null;

            try
            {

                // Entry -1 is the "none selected" item. The Arruola button refuses it.
                cmbListaRicevitori.Items.Add(-1, StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 131, true));
                cmbListaRicevitori.Value = -1;

                myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_MyFrmMain));
                // If the revision cannot be read, no receivers are listed and the combo keeps only
                // the placeholder.
                if (myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // On success this fills _ram.Radiointerfaces, which the loops below scan. On
                    // failure only the placeholder remains.
                    if (myComm.FindRadioInterface(ref _ram))
                    {
						// Each byte of Radiointerfaces is a bitmask of 8 receivers: byte i, bit j
						// is receiver 8*i+j. For example, byte 1 bit 2 is receiver 10, shown to
						// the user as 11.
						for (int i=0; i<_ram.Radiointerfaces.Length; i++)
                        {
                            for (byte j = 0; j < 8; j++)
                            {
                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[i], j))
                                {
                                    // Bits beyond MAX_NUM_PROXI are ignored even when set.
                                    if ((j + (8 * i)) < general.MAX_NUM_PROXI)
                                    {
                                        // A set bit is listed only if that receiver's type reads
                                        // back as RICEVITORE_PROXI. The item value is the
                                        // zero-based index and the label adds one.
                                        if (myComm.VerificaTipoRicevitore(Convert.ToByte(j + (8 * i))) == (int)general.T_TIPO_ACCESSORIO_ESPANSIONE_PROXI.RICEVITORE_PROXI)
                                        {
                                            cmbListaRicevitori.Items.Add(j + (8 * i), StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToString(j + (8 * i) + 1));
                                        }
                                    }
                                }
                            }
                        }

                        // Resets the selection to the placeholder after the list is filled, so the
                        // user must choose a receiver.
                        cmbListaRicevitori.Value = -1;
                    }

                }

                myComm.ChiudiConnessione();

                myComm = null;
                GC.Collect();


            }
            catch
            {
                // On any exception the list is rebuilt with only the placeholder, which discards
                // receivers added before the failure.
                if (myComm != null) myComm.ChiudiConnessione();
                cmbListaRicevitori.Items.Clear();
                cmbListaRicevitori.Items.Add(-1, StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 131, true));
                cmbListaRicevitori.Value = -1;
            }

		}

		//-------------------------------------------------------------------

		private void ImpostaLingua()
		{
			btnArruola.Text = StringheFunct.CercaStringa(9882,_DatiGlobali.StringheGlobali,133,true);
			btnAnnulla.Text = StringheFunct.CercaStringa(9882,_DatiGlobali.StringheGlobali,134,true);
			ultraLabel1.Text = StringheFunct.CercaStringa(9882,_DatiGlobali.StringheGlobali,135,true);
			btnEsci.Text = StringheFunct.CercaStringa(9882,_DatiGlobali.StringheGlobali,136,true);

			// The title bar is left blank.
			this.Text = "";
		}

		//---------------------------------------------------------

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			// Cancel only has an effect once enrollment has begun. Before that there is no loop to
			// stop.
			if (iniziata)
			{
				// The loop in Arruola reads stop on its next pass. DoEvents lets this click run
				// while that loop is active.
				stop = true;
				annulla = true;
			}

		}

		//---------------------------------------------------------------

		private void Arruola(Comm myComm, byte MyRicevitore)
		{
			byte stato;
			// Passed by reference. The panel returns its value, which is then passed to
			// VerificaArruolamento and LeggiRicevitore_DEVICES.
			byte Expire_Time = 0xFF;

            // If the panel refuses the start, message 9449 is shown, the loop never runs and
            // iniziata stays false.
            if (myComm.ArruolaNebbiogeno(ref _ram, MyRicevitore, _Nebbiogeno, ref Expire_Time))
            {
                ultraLabel1.Text = StringheFunct.CercaStringa(9446, _DatiGlobali.StringheGlobali, 0, true);

                iniziata = true;
                // Polls every 500 ms. DoEvents keeps the UI responsive so that Cancel can set
                // stop. Status 0 means success and 1 means failure; any other value keeps polling.
                do
                {
                    Application.DoEvents();
                    stato = myComm.VerificaArruolamento(ref Expire_Time);
                    Application.DoEvents();
                    // Stop is only set here, so the loop still sleeps 500 ms once more before it
                    // ends. For example, a first poll returning 0 exits after about half a second.
                    if (stato == 0 || stato == 1)
                        stop = true;
                    System.Threading.Thread.Sleep(500);
                }
                while (!stop);

                // Failure hides Arruola and Cancel, so the dialog can then only be closed.
                if (stato == 1)
                {
                    ultraLabel1.Text = StringheFunct.CercaStringa(9894, _DatiGlobali.StringheGlobali, 107, true);
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                }

                // Cancel ends the loop with a status other than 0 or 1, so nothing is written and
                // the buttons stay visible.
                if (stato == 0)
                {
                    // Stores the receiver and mark in the RAM copy before writing, because
                    // ScriviNebbiogeni sends that copy.
                    _ram.NebbiogeniViaRadio[_Nebbiogeno].is_wireless = true;
                    // Stores the zero-based receiver index chosen in the combo.
                    _ram.NebbiogeniViaRadio[_Nebbiogeno].lettore = MyRicevitore;
                    _ram.NebbiogeniViaRadio[_Nebbiogeno].tipo = 2;

                    // Uses the Expire_Time value last returned by VerificaArruolamento.
                    myComm.LeggiRicevitore_DEVICES(ref _ram, Expire_Time);
                    // The write is bracketed by programming mode ON and OFF. The 1 s pause comes
                    // before leaving programming mode.
                    myComm.Programmazione_ON_OFF("ON");
                    // Progress is shown on the main form's progress bar.
                    myComm.ScriviNebbiogeni(ref _ram, 65535, ref _MyFrmMain.toolStripProgressBar1);
                    System.Threading.Thread.Sleep(1000);
                    myComm.Programmazione_ON_OFF("OFF");

                    ultraLabel1.Text = StringheFunct.CercaStringa(9448, _DatiGlobali.StringheGlobali, 0, true);
                    this.Cursor = Cursors.Default;
                    btnArruola.Visible = false;
                    btnAnnulla.Visible = false;
                    // Only the success path explicitly sets Exit visible.
                    btnEsci.Visible = true;
                }


            }
            else
            {
                ultraLabel1.Text = StringheFunct.CercaStringa(9449, _DatiGlobali.StringheGlobali, 0, true);
                this.Cursor = Cursors.Default;
            }

		}
		//-------------------------------------------------------------------

		private void btnArruola_Click(object sender, System.EventArgs e)
		{

			// Value -1 is the "none selected" entry.
			if (Convert.ToInt32(cmbListaRicevitori.Value) != -1)
			{
				// Disabling Arruola stops a second enrollment from starting while DoEvents lets
				// clicks through during polling. The finally block enables it again.
				this.Cursor = Cursors.WaitCursor;
				btnArruola.Enabled = false;

				stop = false;
				annulla = false;
				Comm myComm = null;

						try
						{
							// The value is a receiver index below MAX_NUM_PROXI, or -1, which the
							// check above excludes, so it fits in a byte.
							Ricevitore = Convert.ToByte(cmbListaRicevitori.Value);

							myComm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true, myLib.general.TrovaFrmMain(_MyFrmMain));
							
							// The firmware revision must be readable before enrolling. On failure
							// the connection is closed and nothing is sent.
							if (myComm.LeggiRevisioneFirmwareNoMsg(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore))
							{
								// Arruola returns only after polling ends or the start is refused.
								// The connection stays open until it is closed below.
								Arruola(myComm,Ricevitore);
								this.Cursor = Cursors.Default;
							}
							else
							{
								this.Cursor = Cursors.Default;
								ultraLabel1.Text = "";

                                myComm.ChiudiConnessione();

								// The return still runs the finally block, so Arruola is enabled
								// again.
								return;
							}

                            myComm.ChiudiConnessione();
                            myComm = null;
                            GC.Collect();

						}
						catch(Exception)
						{
							// Exceptions from enrollment or writing end up here. The connection is
							// closed and the status text is cleared.
							if (myComm != null) myComm.ChiudiConnessione();
							ultraLabel1.Text = "";
							this.Cursor = Cursors.Default;
						}
						finally
						{
							btnArruola.Enabled = true;
						}

			}
			else
			{
				// Shown when the placeholder entry is still selected.
				MessageBox.Show(StringheFunct.CercaStringa(9882,_DatiGlobali.StringheGlobali,137,true));
			}


		}

		//--------------------

		private void btnEsci_Click(object sender, System.EventArgs e)
		{
			// Calls the Cancel handler first, so an enrollment that is still polling has stop set
			// before the form closes.
			btnAnnulla_Click(sender, e);
			Close();
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			// components owns imageListDevices, so disposing it releases the images.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The image list order 0 to 3 set here is the order the constructor's model switch indexes
		/// into.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArruolaViaradio_Nebbiogeno));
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
            this.imageListDevices.Images.SetKeyName(0, "URFOG_Modular_107x172.bmp");
            this.imageListDevices.Images.SetKeyName(1, "URFOG_Compact390_107x172.bmp");
            this.imageListDevices.Images.SetKeyName(2, "");
            this.imageListDevices.Images.SetKeyName(3, "scheda nebbiogeno 107-172.jpg");
            // 
            // frmArruolaViaradio_Nebbiogeno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 231);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArruolaViaradio_Nebbiogeno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmArruolaViaradio";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListaRicevitori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
