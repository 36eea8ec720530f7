/*
 * Drives a GPRS server that lives in the native libdriver.dll. Connect starts the server on a
 * worker thread, using the port in nudPorta. Disconnect drops the link and then stops the server.
 * A 200 ms timer polls the driver's state code and sets the buttons, the modem image and the
 * status text, and once per connection it shows the modem identity. The port is loaded from the
 * brand's registry key on Load and written back on every close, while re-checking the connection
 * blocks the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using globaldef;

namespace Centrale5
{
    public class frmConnessioneGPRS : Form
    {

        /// <summary>
        /// Holds the string tables that every caption and status text is looked up in. It is set in
        /// the constructor, before Load runs ImpostaLingua.
        /// </summary>
        private globaldatatype _DatiGlobali;
        /// <summary>
        /// Only the last worker started by btnConnetti_Click is kept here, and no other member of
        /// the form reads it.
        /// </summary>
        private Thread MyThread;
        /// <summary>
        /// True once the modem identity has been shown for the current connection. It starts false,
        /// is set in timer1_Tick state 3 and is cleared by btnDisconnetti_Click.
        /// </summary>
        private bool imei;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabGPRS;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utConnetti;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.PictureBox pbModem;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnDisconnetti;
        private System.Windows.Forms.Button btnConnetti;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.Label lblImaiVal;
        private System.Windows.Forms.Button btnCodiceIMEI;
        private System.Windows.Forms.Label lblGPRSPort;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private System.Windows.Forms.Button btnCheckConnection;
        private System.Windows.Forms.Label lbVerifica;
        private System.Windows.Forms.ImageList imageList1;

        #region IMPORT DLL
        /// <summary>
        /// These are the native driver entry points, called with the C calling convention.
        /// server_on_sl_gprs takes the listening port, and OnConnect ignores its int result.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int server_on_sl_gprs(int port);

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        extern static void server_off_sl_gprs();

        /// <summary>
        /// The byte returned here is the only source of the form's connection state. Apart from
        /// imei, the form keeps no state of its own.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        extern static byte server_status_sl_gprs();

        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        extern static void refresh_connection_sl_gprs(int timeout);

        /// <summary>
        /// btnDisconnetti_Click does not check this int result. It goes on to server_off_sl_gprs
        /// after 200 ms whatever the result.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        extern static int disconnection_sl_gprs();

        /// <summary>
        /// A byte[] is blittable, so the marshaller pins it and the driver writes directly into the
        /// caller's array.
        /// </summary>
        [DllImport("libdriver.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        extern static int get_imei_sl_gprs(byte[] punt);
        #endregion

        /// <summary>
        /// InitializeComponent runs first because the optional re-check below uses lbVerifica.
        /// timer1 is already enabled at that point, but its ticks cannot run until the message loop
        /// starts.
        /// </summary>
        public frmConnessioneGPRS(globaldatatype DatiGlobali,bool giaconnesso)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // When the caller says a link already exists, the connection is re-checked before the
            // form is shown. This blocks the UI thread for up to the 30000 ms passed as timeout.
            if (giaconnesso)
            {
                lbVerifica.Visible = true;
                // Refresh forces the label to paint now, because the following native call blocks
                // the message loop.
                lbVerifica.Refresh();
                this.Cursor = Cursors.WaitCursor;
                refresh_connection_sl_gprs(30000);
                lbVerifica.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs after the constructor, so any re-check started there is already finished when the
        /// strings and the saved port are applied.
        /// </summary>
        private void frmConnessioneGPRS_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            StructToForm();
        }

        private void Inizializza()
        {
        }
        
        /// <summary>
        /// Only sets texts and touches no connection state, so it can run before StructToForm.
        /// </summary>
        public void ImpostaLingua()
        {
            // The labels come from string table 9800, indexes 100–121. The designer texts starting
            // with "_" are only placeholders.
            tabGPRS.Tabs["tabConnetti"].Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 100);
            lblGPRSPort.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 101);
            lblImei.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 102);
            btnConnetti.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 103);
            btnDisconnetti.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 104);
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 105);
            btnCheckConnection.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 120);
            // lbVerifica is hidden right after its text is set. It becomes visible only during a
            // re-check.
            lbVerifica.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 121); lbVerifica.Visible = false;
        }
        public void StructToForm()
        {
            Personal.personalSettings ps1 = new Personal.personalSettings();
            myLib.MyRegistry regKey = new myLib.MyRegistry();

            // The brand is compared as an int with the Personal.Company values. Any other brand
            // keeps MyRegistry's starting SubKey for both the read and the write.
            if (ps1.Brand == (int)Personal.Company.Talmenex_Brand)
            {
                // The registry subkey depends on the brand. If neither brand matches, SubKey is
                // left at whatever MyRegistry starts with.
                regKey.SubKey = ("SOFTWARE\\" + "TalmenexPrimeSoftware" + "\\");
            }
            else if (ps1.Brand == (int)Personal.Company.Bravotro_Brand)
            {
                regKey.SubKey = ("SOFTWARE\\" + "RenvaNia" + "\\");
            }
            // The port is read from the registry with "6000" as the default. Convert.ToInt32
            // covers the full range nudPorta allows, up to 65535. Assigning a
            // value outside nudPorta's 1..65535 range throws.
            nudPorta.Value= Convert.ToInt32(regKey.Read("port_gprs_conn", "6000"));
        }
        /// <summary>
        /// Writes the port as text under port_gprs_conn, the same value name that StructToForm
        /// reads.
        /// </summary>
        public void FormToStruct()
        {
            Personal.personalSettings ps1 = new Personal.personalSettings();
            myLib.MyRegistry regKey = new myLib.MyRegistry();

            if (ps1.Brand == (int)Personal.Company.Talmenex_Brand)
            {
                // This path has no trailing backslash, while the one built in StructToForm has
                // one. Any change must keep read and write pointing at the same key.
                regKey.SubKey = @"SOFTWARE\TalmenexPrimeSoftware";
            }
            else if (ps1.Brand == (int)Personal.Company.Bravotro_Brand)
            {
                regKey.SubKey = ("SOFTWARE\\" + "RenvaNia" + "\\");
            }
            regKey.Write("port_gprs_conn", nudPorta.Value.ToString());
        }
        private void frmConnessioneGPRS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so Escape closes the form from any focused control. Only
            // frmConnessioneGPRS_KeyPress_1 is wired to the KeyPress event.
            if (e.KeyChar == (byte)Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnConnetti_Click(object sender, EventArgs e)
        {
            // Clearing lblImaiVal does not reset imei. If imei is already true, the identity is
            // not read or shown again until Disconnect clears the flag.
            Personal.personalSettings ps1 = new Personal.personalSettings();
            // Clears the previously shown identity, so a stale value is not displayed while a new
            // connection starts.
            lblImaiVal.Text = "";

            // A new thread is created on every click. Nothing here joins or stops a previous one,
            // so repeated clicks can overlap. The timer tick state (case 1 disables the button) is
            // what normally prevents that.
            MyThread = new Thread(new ThreadStart(this.OnConnect));

            // personalSettings only chooses the thread name here, and both brands get the same
            // name.
            if (ps1.Brand == (int)Personal.Company.Talmenex_Brand)//talmenex
            {
                MyThread.Name = "Talmenex_Server_GPRS";
            }
            else if (ps1.Brand == (int)Personal.Company.Bravotro_Brand)//bravotro
            {
                MyThread.Name = "Talmenex_Server_GPRS";
            }
            // Start returns at once. The server's progress shows up only through timer1_Tick, not
            // in this handler.
            MyThread.Start();
        }

        private void frmConnessioneGPRS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before saving, so no further status polls touch controls while
            // the form closes.
            timer1.Stop();
            timer1.Enabled = false;
            // The port is saved on every close, including closing with Escape or Annulla.
            FormToStruct();
        }

        private void btnDisconnetti_Click(object sender, EventArgs e)
        {
            // Both native calls run on the UI thread, so the form does not respond until they
            // return.
            this.Cursor = Cursors.WaitCursor;
            // The link is dropped before the server is switched off. The 200 ms pause gives the
            // driver time to finish the disconnection before server_off_sl_gprs runs.
            disconnection_sl_gprs();
            Thread.Sleep(200);
            server_off_sl_gprs();
            this.Cursor = Cursors.Default;
            // Cleared so that the identity is read again on the next connection.
            imei = false;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on a worker thread, so server_on_sl_gprs can block without freezing the form. It
        /// reads nudPorta.Value from that thread.
        /// </summary>
        private void OnConnect()
        {            
            // The return value is discarded. The outcome shows only in the state code that
            // timer1_Tick polls.
            server_on_sl_gprs(Convert.ToInt32(nudPorta.Value));
        }

        /// <summary>
        /// Polls the driver every 200 ms, because timer1.Interval is 200 and the timer is enabled
        /// from construction. The returned state code drives button enablement, the icon and the
        /// status text. A code outside 0..11 leaves stato empty, so lblStatus is cleared.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string stato = "";
            // Codes 0 to 11 map in order to strings 107 to 118, so code n shows string 107+n. For
            // example, code 4 shows string 111. No state changes btnDisconnetti, so it stays
            // enabled whatever the driver reports.
            switch (server_status_sl_gprs())
            {
                case 0:
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 107);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 1:
                    // In state 1 both buttons are disabled, so neither a new server start nor a
                    // check can be issued.
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = false;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 108);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 2:
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 109);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 3:
                    // Only states 3, 4 and 9 enable the connection check, and they also disable
                    // Connect.
                    btnCheckConnection.Enabled = true;
                    btnConnetti.Enabled = false;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 110);
                    // State 3 is the only one that shows image 1. Every other state shows image 0.
                    pbModem.Image = imageList1.Images[1];
                    // The modem identity is read only once per connection. The imei flag stops a
                    // native call on every 200 ms tick. It is reset by Disconnect, or when the
                    // read fails, so the next tick in state 3 retries.
                    if (imei == false)
                    {
                        // The driver fills a caller-owned 20-byte buffer. The size must be at
                        // least what get_imei_sl_gprs writes, or it writes past the array.
                        byte[] punt = new byte[20];
                        // ASCIIEncoding decodes any byte above 0x7F as '?'.
                        ASCIIEncoding ae = new ASCIIEncoding();
                        // A zero return means success. Any other value hides the label and leaves
                        // imei false.
                        if ((get_imei_sl_gprs(punt) == 0))
                        {
                            // The text is cleared and the label shown before the decoded value is
                            // set. This makes a label hidden by an earlier failed read visible
                            // again.
                            lblImaiVal.Text = "";
                            lblImaiVal.Visible = true;
                            // Decodes all 20 bytes as ASCII. Trim only strips whitespace, so
                            // unused zero bytes stay in the string.
                            lblImaiVal.Text = ae.GetString(punt).Trim();
                            lblImaiVal.Refresh();
                            imei = true;
                        }
                        else
                        {
                            lblImaiVal.Visible = false;
                            lblImaiVal.Text = "";
                            imei = false;
                        }
                    }
                    break;
                case 4:
                    btnCheckConnection.Enabled = true;
                    btnConnetti.Enabled = false;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 111);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 5:
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 112);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 6:
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 113);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 7:
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 114);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 8:
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 115);
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 9:
                    btnCheckConnection.Enabled = true;
                    btnConnetti.Enabled = false;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 116);
                    pbModem.Image = imageList1.Images[0];
                    break;
                // Cases 10 and 11 set the controls the same way as cases 5 to 8, in a different
                // order. Only the status text differs.
                case 10:
                    btnCheckConnection.Enabled = false;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 117);
                    pbModem.Image = imageList1.Images[0];
                    btnConnetti.Enabled = true;
                    break;
                case 11:
                    btnCheckConnection.Enabled = false;
                    stato = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 118);
                    btnConnetti.Enabled = true;
                    pbModem.Image = imageList1.Images[0];
                    break;
            }
            // lblStatus is rewritten on every tick, so the designer text "label2" lasts only until
            // the first tick.
            lblStatus.Text = stato;
        }

        private void btnCodiceIMEI_Click(object sender, EventArgs e)
        { 
        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        private void frmConnessioneGPRS_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape is 27, the same value as the Escape KeyChar, so this byte comparison
            // matches the Escape key.
            if (e.KeyChar == (byte)Keys.Escape)
            {
                this.Close();
            }
        }

        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            lbVerifica.Visible = true;
            lbVerifica.Refresh();
            this.Cursor = Cursors.WaitCursor;
            // Same blocking re-check as in the constructor. The wait cursor and label tell the
            // user the form is busy for up to 30 s.
            refresh_connection_sl_gprs(30000);
            lbVerifica.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Disposing components also disposes timer1 and imageList1, because both were created with
        /// that container in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The code depends on these designer settings: the tab Key "tabConnetti", nudPorta's range
        /// of 1 to 65535 with a starting value of 6000, timer1 enabled at 200 ms, KeyPreview, and
        /// the image list whose indexes 0 and 1 timer1_Tick shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnessioneGPRS));
            this.utConnetti = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnCheckConnection = new System.Windows.Forms.Button();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.lblGPRSPort = new System.Windows.Forms.Label();
            this.btnCodiceIMEI = new System.Windows.Forms.Button();
            this.lblImaiVal = new System.Windows.Forms.Label();
            this.lblImei = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.pbModem = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnDisconnetti = new System.Windows.Forms.Button();
            this.btnConnetti = new System.Windows.Forms.Button();
            this.tabGPRS = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbVerifica = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.utConnetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGPRS)).BeginInit();
            this.tabGPRS.SuspendLayout();
            this.SuspendLayout();
            // 
            // utConnetti
            // 
            this.utConnetti.Controls.Add(this.btnCheckConnection);
            this.utConnetti.Controls.Add(this.nudPorta);
            this.utConnetti.Controls.Add(this.lblGPRSPort);
            this.utConnetti.Controls.Add(this.btnCodiceIMEI);
            this.utConnetti.Controls.Add(this.lblImaiVal);
            this.utConnetti.Controls.Add(this.lblImei);
            this.utConnetti.Controls.Add(this.btnAnnulla);
            this.utConnetti.Controls.Add(this.pbModem);
            this.utConnetti.Controls.Add(this.lblStatus);
            this.utConnetti.Controls.Add(this.btnDisconnetti);
            this.utConnetti.Controls.Add(this.btnConnetti);
            this.utConnetti.Location = new System.Drawing.Point(1, 23);
            this.utConnetti.Name = "utConnetti";
            this.utConnetti.Size = new System.Drawing.Size(398, 222);
            // 
            // btnCheckConnection
            // 
            this.btnCheckConnection.Enabled = false;
            this.btnCheckConnection.Location = new System.Drawing.Point(274, 154);
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(117, 21);
            this.btnCheckConnection.TabIndex = 79;
            this.btnCheckConnection.Text = "_Verifica Stato Connessione";
            this.btnCheckConnection.UseVisualStyleBackColor = true;
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);
            // 
            // nudPorta
            // 
            this.nudPorta.BackColor = System.Drawing.Color.White;
            this.nudPorta.Location = new System.Drawing.Point(234, 4);
            this.nudPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudPorta.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(155, 20);
            this.nudPorta.TabIndex = 78;
            this.nudPorta.Value = new decimal(new int[] { 6000, 0, 0, 0 });
            // 
            // lblGPRSPort
            // 
            this.lblGPRSPort.BackColor = System.Drawing.Color.White;
            this.lblGPRSPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGPRSPort.Location = new System.Drawing.Point(127, 6);
            this.lblGPRSPort.Name = "lblGPRSPort";
            this.lblGPRSPort.Size = new System.Drawing.Size(111, 13);
            this.lblGPRSPort.TabIndex = 77;
            this.lblGPRSPort.Text = "_Porta";
            // 
            // btnCodiceIMEI
            // 
            this.btnCodiceIMEI.Location = new System.Drawing.Point(368, 27);
            this.btnCodiceIMEI.Name = "btnCodiceIMEI";
            this.btnCodiceIMEI.Size = new System.Drawing.Size(21, 23);
            this.btnCodiceIMEI.TabIndex = 76;
            this.btnCodiceIMEI.Text = "...";
            this.btnCodiceIMEI.UseVisualStyleBackColor = true;
            this.btnCodiceIMEI.Visible = false;
            this.btnCodiceIMEI.Click += new System.EventHandler(this.btnCodiceIMEI_Click);
            // 
            // lblImaiVal
            // 
            this.lblImaiVal.BackColor = System.Drawing.Color.White;
            this.lblImaiVal.Location = new System.Drawing.Point(234, 33);
            this.lblImaiVal.Name = "lblImaiVal";
            this.lblImaiVal.Size = new System.Drawing.Size(131, 13);
            this.lblImaiVal.TabIndex = 75;
            this.lblImaiVal.Text = "---------";
            // 
            // lblImei
            // 
            this.lblImei.BackColor = System.Drawing.Color.White;
            this.lblImei.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImei.Location = new System.Drawing.Point(127, 33);
            this.lblImei.Name = "lblImei";
            this.lblImei.Size = new System.Drawing.Size(111, 13);
            this.lblImei.TabIndex = 74;
            this.lblImei.Text = "_Codice IMEI: ";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(274, 112);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(117, 23);
            this.btnAnnulla.TabIndex = 73;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // pbModem
            // 
            this.pbModem.BackColor = System.Drawing.Color.White;
            this.pbModem.Location = new System.Drawing.Point(2, 53);
            this.pbModem.Name = "pbModem";
            this.pbModem.Size = new System.Drawing.Size(123, 140);
            this.pbModem.TabIndex = 70;
            this.pbModem.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(2, 201);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(395, 13);
            this.lblStatus.TabIndex = 67;
            this.lblStatus.Text = "label2";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDisconnetti
            // 
            this.btnDisconnetti.Location = new System.Drawing.Point(274, 83);
            this.btnDisconnetti.Name = "btnDisconnetti";
            this.btnDisconnetti.Size = new System.Drawing.Size(117, 23);
            this.btnDisconnetti.TabIndex = 65;
            this.btnDisconnetti.Text = "_Disconnetti";
            this.btnDisconnetti.UseVisualStyleBackColor = true;
            this.btnDisconnetti.Click += new System.EventHandler(this.btnDisconnetti_Click);
            // 
            // btnConnetti
            // 
            this.btnConnetti.Location = new System.Drawing.Point(274, 54);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.Size = new System.Drawing.Size(117, 23);
            this.btnConnetti.TabIndex = 64;
            this.btnConnetti.Text = "_Connetti";
            this.btnConnetti.UseVisualStyleBackColor = true;
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // tabGPRS
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.tabGPRS.Appearance = appearance1;
            this.tabGPRS.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabGPRS.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabGPRS.Controls.Add(this.utConnetti);
            this.tabGPRS.Location = new System.Drawing.Point(2, 3);
            this.tabGPRS.Name = "tabGPRS";
            this.tabGPRS.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabGPRS.Size = new System.Drawing.Size(402, 248);
            this.tabGPRS.TabIndex = 49;
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.ActiveAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled2 = System.Drawing.SystemColors.Control;
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            ultraTab1.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.ClientAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.HotTrackAppearance = appearance5;
            ultraTab1.Key = "tabConnetti";
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.SelectedAppearance = appearance6;
            ultraTab1.TabPage = this.utConnetti;
            ultraTab1.Text = "_Connetti";
            this.tabGPRS.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1 });
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(398, 222);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(732, 237);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbVerifica
            // 
            this.lbVerifica.AutoSize = true;
            this.lbVerifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerifica.Location = new System.Drawing.Point(179, 253);
            this.lbVerifica.Name = "lbVerifica";
            this.lbVerifica.Size = new System.Drawing.Size(47, 15);
            this.lbVerifica.TabIndex = 50;
            this.lbVerifica.Text = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1325761658_network-wireless_grigio.png");
            this.imageList1.Images.SetKeyName(1, "1325761658_network-wireless1.png");
            this.imageList1.Images.SetKeyName(2, "1325761658_network-wireless1.png");
            this.imageList1.Images.SetKeyName(3, "1325761658_network-wireless.png");
            // 
            // frmConnessioneGPRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 272);
            this.Controls.Add(this.lbVerifica);
            this.Controls.Add(this.tabGPRS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConnessioneGPRS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnessioneGPRS_FormClosing);
            this.Load += new System.EventHandler(this.frmConnessioneGPRS_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConnessioneGPRS_KeyPress_1);
            this.utConnetti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGPRS)).EndInit();
            this.tabGPRS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        
    }
}
