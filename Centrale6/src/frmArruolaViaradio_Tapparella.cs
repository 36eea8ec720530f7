/*
 * Enrolls a wireless roller-shutter module through a receiver chosen from those the panel reports,
 * and keeps the outcome in the _ram copy held by this form. Building the form localizes it and
 * asks the panel for receivers, and each one that passes the type check becomes a combo item. The
 * enroll click opens a connection, checks the firmware and hands off to Arruola, which polls the
 * panel until it answers or the user cancels. The button handlers change stop and iniziata while
 * the loop yields through DoEvents. After a confirmed enrollment, the shutter entry is updated,
 * and the full shutter table is written to the panel while programming mode is on.
 */
namespace Centrale6
{
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using myLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Dialog that enrolls one wireless roller-shutter module through a chosen radio receiver and
    /// records it in the panel memory copy held by this form.
    /// </summary>
    public class frmArruolaViaradio_Tapparella : Form
    {
        private Panel panel1;
        private Panel panel2;
        private PictureBox pbImage;
        private Button btnArruola;
        private Button btnAnnulla;
        private UltraComboEditor cmbListaRicevitori;
        private bool annulla;
        /// <summary>
        /// Loop exit flag for Arruola. It is cleared by the enroll handler and set by a final poll
        /// result or by a cancel after polling began.
        /// </summary>
        private bool stop;
        private UltraLabel ultraLabel1;
        /// <summary>
        /// Stays false until the panel accepts the enroll request, which keeps cancel inert before
        /// polling.
        /// </summary>
        private bool iniziata;
        private Button btnEsci;
        private IContainer components;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Selects the TapparelleViaRadio entry that is updated after enrollment, and is sent to
        /// the panel in the request.
        /// </summary>
        private byte _Tapparella;
        private byte Ricevitore;
        private ImageList imageListDevices;
        private frmMain _MyFrmMain;

        /// <summary>
        /// The ram struct is copied into _ram here, so changes made later in Arruola land in this
        /// form's copy, not in the caller's variable passed by ref.
        /// </summary>
        public frmArruolaViaradio_Tapparella(ref general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente, byte Tapparella, frmMain MyFrmMain)
        {
            // Has to come before anything that touches controls, because they are created here.
            this.InitializeComponent();
            this._DatiGlobali = DatiGlobali;
            this._cliente = cliente;
            this._ram = ram;
            this._Tapparella = Tapparella;
            this._MyFrmMain = MyFrmMain;
            this.iniziata = false;
            this.ImpostaLingua();
            // Uses the single image loaded from resources in InitializeComponent.
            this.pbImage.Image = this.imageListDevices.Images[0];
            // Connects to the panel before the form is shown, so the caller waits for the receiver
            // query to finish.
            this.CaricaRicevitori();
        }

        /// <summary>
        /// Cancel only has an effect once polling has started; before that it does nothing.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            if (this.iniziata)
            {
                this.stop = true;
                this.annulla = true;
            }
        }

        private void btnArruola_Click(object sender, EventArgs e)
        {
            // -1 is the placeholder item added by CaricaRicevitori, so the user must pick a real
            // receiver before enrollment starts.
            if (Convert.ToInt32(this.cmbListaRicevitori.Value) != -1)
            {
                this.Cursor = Cursors.WaitCursor;
                // Disabled while enrollment runs, because DoEvents could otherwise deliver another
                // click and start a nested run.
                this.btnArruola.Enabled = false;
                this.stop = false;
                this.annulla = false;
                Comm comm = null;
                try
                {
                    // Throws if the selected value does not fit a byte, and the catch then closes
                    // the connection.
                    this.Ricevitore = Convert.ToByte(this.cmbListaRicevitori.Value);
                    comm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, 0, true, myLib.general.TrovaFrmMain(this._MyFrmMain));
                    if (comm.LeggiRevisioneFirmwareNoMsg(this._cliente.Firmware, ref this._cliente, this._ram.Centrale.CodiceInstallatore))
                    {
                        this.Arruola(comm, this.Ricevitore);
                        this.Cursor = Cursors.Default;
                        comm.ChiudiConnessione();
                        GC.Collect();
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        this.ultraLabel1.Text = "";
                        comm.ChiudiConnessione();
                    }
                }
                catch (Exception)
                {
                    // Swallows every exception from the firmware check, the enrollment or the
                    // polling. The status text is cleared silently.
                    if (comm != null) comm.ChiudiConnessione();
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
                MessageBox.Show(StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x89, true));
            }
        }

        /// <summary>
        /// Asks the panel to enroll the module, then polls every 500 ms until the panel reports 0
        /// (enrolled) or 1 (failed), or the user cancels.
        /// </summary>
        private void Arruola(Comm myComm, byte MyRicevitore)
        {
            byte stato;
            // 0xff is the starting value passed to the panel; the enroll and poll calls overwrite
            // it with the slot the device was given.
            byte pOutNumeroArruolato = 0xff;
            // The module index and receiver are sent to the panel, and a refusal falls through to
            // the else branch.
            if (myComm.ArruolaModuloTapparella(ref this._ram, MyRicevitore, this._Tapparella, ref pOutNumeroArruolato))
            {
                this.ultraLabel1.Text = StringheFunct.CercaStringa(0x24e6, this._DatiGlobali.StringheGlobali, 0, true);
                this.iniziata = true;
                do
                {
                    // DoEvents keeps the form responsive so the cancel button's click can set stop
                    // while this loop runs on the UI thread.
                    Application.DoEvents();
                    stato = myComm.VerificaArruolamento(ref pOutNumeroArruolato);
                    Application.DoEvents();
                    // Only 0 and 1 end the loop, and any other result keeps polling every 500 ms.
                    if ((stato == 0) || (stato == 1))
                    {
                        this.stop = true;
                    }
                    Thread.Sleep(500);
                }
                while (!this.stop);
                // After a cancel stato holds the last poll result, which is neither 0 nor 1 unless
                // the panel finished in that same pass, so neither branch below runs.
                if (stato == 1)
                {
                    // After a failure, enroll and cancel are hidden, so a new attempt needs the
                    // dialog to be reopened.
                    this.ultraLabel1.Text = StringheFunct.CercaStringa(0x26a6, this._DatiGlobali.StringheGlobali, 0x6b, true);
                    this.Cursor = Cursors.Default;
                    this.btnArruola.Visible = false;
                    this.btnAnnulla.Visible = false;
                }
                if (stato == 0)
                {
                    // The memory is only updated after the panel confirms enrollment, using the
                    // slot number it returned.
                    this._ram.TapparelleViaRadio[this._Tapparella].is_wireless = true;
                    this._ram.TapparelleViaRadio[this._Tapparella].lettore = MyRicevitore;
                    this._ram.TapparelleViaRadio[this._Tapparella].tipo = 1;
                    // Called with the slot number the panel wrote into pOutNumeroArruolato during
                    // polling.
                    myComm.LeggiRicevitore_DEVICES(ref this._ram, pOutNumeroArruolato);
                    myComm.Programmazione_ON_OFF("ON");
                    // Unlike the probe dialog, the shutter table is written back to the panel
                    // while programming mode is on, so it must stay between ON and OFF.
                    myComm.ScriviTapparelle(ref this._ram, 0xffff, ref this._MyFrmMain.toolStripProgressBar1);
                    // 0x3e8 is 1000 ms, waited after the shutter write and before programming mode
                    // is switched off.
                    Thread.Sleep(0x3e8);
                    myComm.Programmazione_ON_OFF("OFF");
                    this.ultraLabel1.Text = StringheFunct.CercaStringa(0x24e8, this._DatiGlobali.StringheGlobali, 0, true);
                    this.Cursor = Cursors.Default;
                    this.btnArruola.Visible = false;
                    this.btnAnnulla.Visible = false;
                    this.btnEsci.Visible = true;
                }
            }
            else
            {
                // The request was refused, so polling never starts and iniziata is left unchanged.
                this.ultraLabel1.Text = StringheFunct.CercaStringa(0x24e9, this._DatiGlobali.StringheGlobali, 0, true);
                this.Cursor = Cursors.Default;
            }
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            // Reuses the cancel logic so a loop that is still polling stops before the form
            // closes.
            this.btnAnnulla_Click(sender, e);
            this.Close();
        }

        /// <summary>
        /// Rebuilds the receiver combo: first the -1 placeholder, then each receiver whose bit is
        /// set in Radiointerfaces, whose index is below MAX_NUM_PROXI and whose type check returns
        /// 1.
        /// </summary>
        private void CaricaRicevitori()
        {
            this.cmbListaRicevitori.Items.Clear();
            Comm comm = null;
            try
            {
                string testo;
                testo = StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x83, true);
                this.cmbListaRicevitori.Items.Add(-1, testo);
                this.cmbListaRicevitori.Value = -1;
                comm = new Comm(this._ram, this._DatiGlobali, ref this._cliente, 0, true, myLib.general.TrovaFrmMain(this._MyFrmMain));
                // The firmware check gates FindRadioInterface, and if either fails the combo keeps
                // just the placeholder.
                if (comm.LeggiRevisioneFirmwareNoMsg(this._cliente.Firmware, ref this._cliente, this._ram.Centrale.CodiceInstallatore) && comm.FindRadioInterface(ref this._ram))
                {
                    for (int i = 0; i < this._ram.Radiointerfaces.Length; i++)
                    {
                        for (byte j = 0; j < 8; j = (byte)(j + 1))
                        {
                            // Each byte of Radiointerfaces is a bitmask of eight receivers, so
                            // receiver index = bit + 8 * byte; e.g. bit 3 of byte 1 is receiver
                            // 11, listed as 12.
                            if ((myLib.general.IsBitSet(this._ram.Radiointerfaces[i], j) && ((j + (8 * i)) < general.MAX_NUM_PROXI)) && (comm.VerificaTipoRicevitore(Convert.ToByte(j + (8 * i))) == 1))
                            {
                                testo = $"{StringheFunct.CercaStringa(0x2559, this._DatiGlobali.StringheGlobali, 100, true)} {((j + (8 * i)) + 1)}";
                                // The value stored is the 0-based receiver index sent later to the
                                // panel, and only the label is 1-based.
                                this.cmbListaRicevitori.Items.Add(j + (8 * i), testo);
                            }
                        }
                    }
                    // Selects the placeholder so Arruola cannot start without an explicit choice.
                    this.cmbListaRicevitori.Value = -1;
                }
                comm.ChiudiConnessione();
                comm = null;
                GC.Collect();
            }
            catch
            {
                // Any exception resets the combo to the placeholder alone, so a partly filled list
                // is never left behind.
                if (comm != null) comm.ChiudiConnessione();
                this.cmbListaRicevitori.Items.Clear();
                string testo = StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x83, true);
                this.cmbListaRicevitori.Items.Add(-1, testo);
                this.cmbListaRicevitori.Value = -1;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Disposing components also disposes imageListDevices, which was registered with
                // it.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reads the button and label texts from StringheGlobali, overwriting the designer
        /// placeholders, and empties the window caption.
        /// </summary>
        private void ImpostaLingua()
        {
            this.btnArruola.Text = StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x85, true);
            this.btnAnnulla.Text = StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x86, true);
            this.ultraLabel1.Text = StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x87, true);
            this.btnEsci.Text = StringheFunct.CercaStringa(0x269a, this._DatiGlobali.StringheGlobali, 0x88, true);
            this.Text = "";
        }

        /// <summary>
        /// Lays out a fixed tool window with the buttons on a bottom strip, and the picture, status
        /// label and list-only receiver combo on a white area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmArruolaViaradio_Tapparella));
            this.panel1 = new Panel();
            this.btnEsci = new Button();
            this.btnAnnulla = new Button();
            this.btnArruola = new Button();
            this.panel2 = new Panel();
            this.cmbListaRicevitori = new UltraComboEditor();
            this.ultraLabel1 = new UltraLabel();
            this.pbImage = new PictureBox();
            this.imageListDevices = new ImageList(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)this.cmbListaRicevitori).BeginInit();
            ((ISupportInitialize)this.pbImage).BeginInit();
            this.SuspendLayout();
            this.panel1.BackColor = Color.Silver;
            this.panel1.Controls.Add(this.btnEsci);
            this.panel1.Controls.Add(this.btnAnnulla);
            this.panel1.Controls.Add(this.btnArruola);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 0xb7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x185, 0x30);
            this.panel1.TabIndex = 0;
            this.btnEsci.Location = new Point(0x128, 6);
            this.btnEsci.Name = "btnEsci";
            this.btnEsci.Size = new Size(90, 0x23);
            this.btnEsci.TabIndex = 4;
            this.btnEsci.Text = "_Esci";
            this.btnEsci.UseVisualStyleBackColor = true;
            this.btnEsci.Click += new EventHandler(this.btnEsci_Click);
            this.btnAnnulla.Location = new Point(100, 6);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new Size(90, 0x23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new EventHandler(this.btnAnnulla_Click);
            this.btnArruola.Location = new Point(4, 6);
            this.btnArruola.Name = "btnArruola";
            this.btnArruola.Size = new Size(90, 0x23);
            this.btnArruola.TabIndex = 2;
            this.btnArruola.Text = "_Arruola";
            this.btnArruola.UseVisualStyleBackColor = true;
            this.btnArruola.Click += new EventHandler(this.btnArruola_Click);
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.cmbListaRicevitori);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.pbImage);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x185, 0xe7);
            this.panel2.TabIndex = 1;
            this.cmbListaRicevitori.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbListaRicevitori.Location = new Point(0x80, 0x9b);
            this.cmbListaRicevitori.Name = "cmbListaRicevitori";
            this.cmbListaRicevitori.Size = new Size(0xf7, 0x15);
            this.cmbListaRicevitori.TabIndex = 4;
            this.ultraLabel1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraLabel1.Location = new Point(0x81, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0xf7, 120);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "_Info";
            this.pbImage.Location = new Point(12, 3);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new Size(0x6b, 0xac);
            this.pbImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            this.imageListDevices.ImageStream = (ImageListStreamer)manager.GetObject("imageListDevices.ImageStream");
            this.imageListDevices.TransparentColor = Color.Transparent;
            this.imageListDevices.Images.SetKeyName(0, "Flex2R2I_107x172.bmp");
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x185, 0xe7);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArruolaViaradio_Tapparella";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmArruolaViaradio";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)this.cmbListaRicevitori).EndInit();
            ((ISupportInitialize)this.pbImage).EndInit();
            this.ResumeLayout(false);
        }
    }
}
