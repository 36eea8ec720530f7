/*
 * Hosts the main window. On construction and load it fills the shared DatiGlobali, reads the
 * registry, loads the string table for the current language, checks the Firebird database and
 * applies the skin colours kept in myLib.general. When first shown it runs the optional login and
 * fills the recent-solutions bar from lastsol.dat, keeping only codes that a CLIENTI lookup and
 * the group authorizations allow. It then embeds view 6 in mainPanel through CaricaForm and checks
 * for a newer software version. CaricaForm keeps at most one child form in mainPanel, and closing
 * asks for confirmation when more than one tab is open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Resources;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using globaldef;

using System.Collections.Generic;
using System.Collections;
using Infragistics.Win;

namespace IxraVex
{
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
        /// <summary>
        /// Sizes every per-slot array below (ArrayClienti, Talmenex_Form and both RAM arrays) and
        /// the code buffer in AggiungiListaClienti, so slot indexes run from 0 to 4.
        /// </summary>
        private const byte MAX_NUM_TABS = 5;
        /// <summary>
        /// Sizes the line buffer that scriviultimasoluzione reads from and writes back to
        /// lastsol.dat, so that file keeps five entries.
        /// </summary>
        private const byte MAX_NUM_TABS_PER_CENTRALE = 5;

        private long DataReg;
        private const byte MAN_INST = 0;
        private const byte MAN_PROG = 1;
        private const byte MAN_UTEN = 2;

        private byte contamoduli;

        /// <summary>
        /// Public so that child forms given a reference to this window can reach the client list.
        /// </summary>
        public System.Collections.ArrayList ListaClienti;
        private System.Drawing.Point diff;
        /// <summary>
        /// Paired with ConnTesterThread; the constructor starts the connection check and the
        /// closing handler stops it through StopControlloConnessione.
        /// </summary>
        public TestConnection ConnTester;
        public System.Threading.Thread ConnTesterThread;
        private int _instance;

        private System.ComponentModel.IContainer components;
        private Panel FormMain_Fill_Panel;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem salvaToolStripMenuItem;
        private ToolStripMenuItem chiudiToolStripMenuItem;
        private ContextMenu contextMenu1;
        private MenuItem menuItem1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo ultraCalendarInfo1;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook ultraCalendarLook1;
        private MenuItem AddAppointmentMenu;
        private MenuItem EditAppointmentMenu;
        private MenuItem DeleteAppointmentMenu;
        private ContextMenu contextMenuCalendario;
        private ToolStripButton tsNuovo;
        private ToolStripButton tsApri;
        private ToolStripButton tsSalva;
        private ToolStripButton tsSalvaCome;
        private ToolStripButton tsStampa;
        private ToolStripButton tsScrivi;
        private ToolStripButton tsMonitoraggio;
        private ToolStripButton tsImpostazioni;
        private ToolStripButton tsUtenti;
        private ToolStripButton tsGruppi;
        private ToolStripButton tsArchivio;
        private ToolStripButton tsAbout;
        private ToolStripButton tsCalendario;
        /// <summary>
        /// Public like mainPanel and toolStrip1, so child forms holding this window can work with
        /// the tabs; the closing prompt depends on its tab count.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Panel pnlMain;
        private Panel pnlLogon;
        private Button btnLogoff;
        private Label lblUtente;
        private Panel pnlRight;
        private PictureBox pbAssistenza_1;
        private Label lblAssistenza_1;
        private Panel panel3;
        private Label lblAssistenza;
        private PictureBox pbContatti_1;
        private PictureBox pbManuali_2;
        private PictureBox pbManuali_1;
        private Label lblContatti_1;
        private Label lblManuali_2;
        private Label lblManuali_1;
        private Label lblRecenti_Altri;
        private Label lblRecenti_5;
        private Label lblRecenti_4;
        private Label lblRecenti_3;
        private Label lblRecenti_2;
        private Label lblRecenti_1;
        private Panel panel2;
        private Panel panel1;
        private Panel Line1;
        private Label lblContatti;
        private Label lblManuali;
        private Label lblRecenti;
        /// <summary>
        /// Host panel for the single embedded child form managed by CaricaForm; Controls[0] is
        /// always treated as that form and cast to Form.
        /// </summary>
        public Panel mainPanel;
        private ImageList imageListDxBar;
        private PictureBox pbManuali_3;
        private Label lblManuali_3;
        private ToolStripButton tsHome;
        private ToolStripButton tsFirmware;
        private ToolStripButton tsService;
        private PictureBox pictureBox1;
        public ToolStrip toolStrip1;
        public ToolStripButton tsLeggi;
        private ToolStripButton tsHelp;
        private ToolStripButton tsScriviQuick;
        private ToolStripButton tsSoftware;
        private PictureBox pbManuali_X_2;
        private PictureBox pbManuali_X_1;
        private Label lblManuali_X_2;
        private Label lblManuali_X_1;
        private ImageList imageList5;

		/// <summary>
		/// Win32 call that stops drawing of the given window; passing IntPtr.Zero lifts the lock.
		/// frmMain_Load locks and frmMain_Shown unlocks, so the form is not redrawn while it is
		/// being set up.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern bool LockWindowUpdate (IntPtr hWndLock);
		
        //**********************************************
        #region APPLICA SKIN CLASSICO TALMENEX

        private void ApplicaSkin()
        {
            // Skin RGB components come from myLib.general, which UpdDb.CaricaSkin fills in the
            // constructor just before this method runs; calling it earlier would use whatever
            // values those fields held before.
            Color clrGeneral = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            Color clrFont = Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);
            toolStrip1.BackColor = clrGeneral;
            // Index 0 of imageListDxBar is the manual icon for all five manual rows, index 1 the
            // support icon and index 2 the contacts icon; the list must hold at least three images
            // or this throws.
            pbManuali_1.Image = imageListDxBar.Images[0];
            pbManuali_2.Image = imageListDxBar.Images[0];
            pbManuali_3.Image = imageListDxBar.Images[0];
            pbManuali_X_1.Image = imageListDxBar.Images[0];
            pbManuali_X_2.Image = imageListDxBar.Images[0];
            pbAssistenza_1.Image = imageListDxBar.Images[1];
            pbContatti_1.Image = imageListDxBar.Images[2];

            FormMain_Fill_Panel.BackColor = clrGeneral;

            pnlRight.BackColor = clrGeneral;
            pnlRight.ForeColor = clrFont;

            pnlLogon.BackColor = clrGeneral;
            pnlLogon.ForeColor = clrFont;
        }
        #endregion

        /// <summary>
        /// Field initializers such as DatiGlobali and ArrayClienti have already run when this body
        /// starts, so DatiGlobali can be passed by ref here. Any exception in the setup steps is
        /// shown in a message box and the form is still created, possibly with some steps not done.
        /// </summary>
        public frmMain()
		{
            this.MAX_NUM_TABS_SH = MAX_NUM_TABS; 
            try
            {
                // Must come first: ApplicaSkin and the other steps use the controls this creates.
                InitializeComponent();
                DatiGlobali.Inizializza_Global_Data(ref DatiGlobali);
                ReadRegistry();
                UpdateDatabase UpdDb = new UpdateDatabase(DatiGlobali);
                // Loads the skin colours into myLib.general, which ApplicaSkin reads next, so the
                // two calls must stay in this order.
                UpdDb.CaricaSkin();
                ApplicaSkin();
                this.StartControlloConnessione();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}
        // variabili per la gestione dell'interfaccia 
        public byte MAX_NUM_TABS_SH;
        /// <summary>
        /// Entries are structs indexed by slot; frmMain_Load sets IndiceInTabControl to -1 in every
        /// slot and the closing handler reads TipoCentrale from each one.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici[] ArrayClienti = new globaldef.globaldatatype.DatiAnagrafici[  MAX_NUM_TABS];
        
        // Array per la gestione della comunicazione separata tra i dispositivi aperti sulla medesima centrale
        public Form[] Talmenex_Form = new Form[ MAX_NUM_TABS];
        /// <summary>
        /// One global RAM image per slot, indexed the same way as ArrayClienti and Talmenex_Form.
        /// </summary>
        private Centrale5.general.Tag_RAM_Globale[] SmartLiving_Ram = new Centrale5.general.Tag_RAM_Globale[MAX_NUM_TABS];
        private Centrale6.general.Tag_RAM_Globale[] SmartLiving_20_40_Ram = new Centrale6.general.Tag_RAM_Globale[MAX_NUM_TABS];

		public globaldef.globaldatatype DatiGlobali = new globaldef.globaldatatype();
        private Personal.personalSettings personal = new Personal.personalSettings();
        private string _PassDefault = "pass";

        /// <summary>
        /// Returns the last port, in the order GetPortNames reports them, that also appears in the
        /// Std prime list, or an empty string when the list is empty or nothing matches. For
        /// example, with ports COM1, COM3 and COM4 and a list of COM3 and COM4, the result is COM4.
        /// </summary>
        private string CommDefault_Std()
        {
            string Out = "";
            string[] p1 = System.IO.Ports.SerialPort.GetPortNames();
            List<string> portePrime = myLib.general.ComPortNames_Prime_Std();
            if (portePrime.Count > 0)
            {
                foreach (string p in System.IO.Ports.SerialPort.GetPortNames())
                {
                    if (portePrime.Contains(p))
                    {
                        Out = p;
                    }
                }
            }
            return Out;
        }

        /// <summary>
        /// Same search as CommDefault_Std, but against the X prime list; an empty string means no
        /// matching port.
        /// </summary>
        private string CommDefault_X()
        {
            string Out = "";
            string[] p1 = System.IO.Ports.SerialPort.GetPortNames();
            List<string> portePrime = myLib.general.ComPortNames_Prime_X();
            if (portePrime.Count > 0)
            {
                foreach (string p in System.IO.Ports.SerialPort.GetPortNames())
                {
                    if (portePrime.Contains(p))
                    {
                        Out = p;
                    }
                }
            }
            return Out;
        }

        #region EVENTI
        private void frmMain_Layout(object sender, LayoutEventArgs e)
        {
            // Processes pending window messages on every layout pass of the form.
            System.Windows.Forms.Application.DoEvents();
        }
		/// <summary>
		/// Runs the confirmation and the cleanup in one handler: cancelling the dialog sets
		/// e.Cancel and skips every close step below.
		/// </summary>
		private void frmMain_FormClosing( object sender, System.Windows.Forms.FormClosingEventArgs e )
		{
			bool bClose = true;
            // se pi tabcontrol di 1 => l'ultima  la choice
            if( (ultraTabControl1.Tabs.Count) > 1 )
            {
                // The prompt text is string 90 of the loaded string table; only OK lets the window
                // close.
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(90,DatiGlobali.StringheGlobali), "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                {
                    bClose = false;
                }
            }

			e.Cancel = !bClose;

			if( bClose )
			{
                for (int i = 0; i < this.ArrayClienti.Length; i++)
                {
                    // Only slots whose TipoCentrale is 5 have their device form closed here, and
                    // that form is cast to Centrale5.frmMain; errors thrown while it closes are
                    // ignored so the remaining slots and the main window still close.
                    if (ArrayClienti[i].TipoCentrale == 5)
                    {
                        if (Talmenex_Form[i] != null)
                        {
                            Centrale5.frmMain TMP;
                            TMP = (Centrale5.frmMain)Talmenex_Form[i];
                            try
                            {
                                TMP.Close();
                            }
                            catch
                            {
                            }
                        }
                    }
                }

                // Closes the child embedded by CaricaForm so that its own closing logic runs
                // before the connection check is stopped.
                if (mainPanel.Controls.Count > 0)
                {
                    ((Form)mainPanel.Controls[0]).Close();
                }
                this.StopControlloConnessione();
            }
		}

		private void frmMain_Load( object sender, EventArgs e )
        {
            // Locks drawing for the whole load; frmMain_Shown releases it.
            LockWindowUpdate(this.Handle);

            // The global ISVALROTRASOFTWARE flag in Centrale5.general follows the personal
            // settings on every start, so device forms opened later see the current value.
            if (personal.intMess == "VALROTRA")
            {
                Centrale5.general.ISVALROTRASOFTWARE = true;
            }
            else
            {
                Centrale5.general.ISVALROTRASOFTWARE = false;
            }
            // The global data and registry are read again here, before the string table is loaded
            // from path_lang + LinguaCorrente + lngExt.
            DatiGlobali.Inizializza_Global_Data(ref DatiGlobali);
            ReadRegistry();
            myLib.StringheFunct.LoadStringheInd(DatiGlobali.path_lang + DatiGlobali.LinguaCorrente + personal.lngExt, 0, 99999, ref DatiGlobali.StringheGlobali);
            // Needs the string table just loaded: the first model name of TipiCentrale entry 7 is
            // taken from it, and later code that shows that model reads this value.
            DatiGlobali.TipiCentrale[7].modello[0] = myLib.StringheFunct.CercaStringa(9879, DatiGlobali.StringheGlobali, 100);
            ImpostaLingua();
            inizializza();

            UpdateDatabase UpdDb = new UpdateDatabase(DatiGlobali);
            // Database checks run after inizializza. The flags they load (login control, ping,
            // default template, automatic update) are read later, including controllo_utente and
            // auto_update in frmMain_Shown.
            UpdDb.VerificaDatabase(242);
            UpdDb.VerificaControlloutente(ref DatiGlobali.controllo_utente);
            UpdDb.CaricaControlloPING(ref DatiGlobali.isPingEnabled);
            UpdDb.CaricaControlloDefaultTemplate(ref DatiGlobali.DefaultTemplate);
            UpdDb.CaricaUpdateAutomatico(ref DatiGlobali.auto_update);

            for (int i = 0; i < MAX_NUM_TABS; i++)
            {
                // Every slot starts with IndiceInTabControl set to -1 before any tab is opened.
                this.ArrayClienti[i].IndiceInTabControl = -1;
            }
            this.Activate();
            AbilitaDisabilitaToolBarButton(-1);
        }

        /// <summary>
        /// tipo selects the view: 0 calendar, 1 solution list, 2 one solution (Par1 passed on), 3
        /// import, 4 export, 5 database utility, 6 template. Any other tipo, or tipo 6 with a Brand
        /// other than 1 or 2, leaves frmChild null; the current child is then closed and the panel
        /// cleared.
        /// </summary>
        public void CaricaForm(byte tipo, string Par1)
        {
            Form frmChild = null;
            
            switch (tipo)
            {
                case 0:
                    // CALENDARIO
                    frmChild = new frmCalendario(ref DatiGlobali);
                    break;
                case 1:
                    // DASHBOARD ELENCOSOLUZIONI
                    frmChild = new frmSoluzioni(ref DatiGlobali, this);
                    break;
                case 2:
                    // DASHBOARD SOLUZIONE
                    frmChild = new frmSoluzione(ref DatiGlobali, this, Par1);
                    break;
                case 3:
                    // IMPORTA BACKUP
                    frmChild = new frmImportaSoluzioni(ref DatiGlobali, this);
                    break;
                case 4:
                    // ESPORTA BACKUP
                    frmChild = new frmEsportaSoluzioni(ref DatiGlobali, this);
                    break;
                case 5:
                    // DATABASEUTILITY
                    frmChild = new frmDBUtility(ref DatiGlobali, this);
                    break;
                case 6:
                    // TEMPLATE
                    myLib.MyRegistry Reg = new myLib.MyRegistry();
                    if (personal.Brand == 1)
                    {
                        Reg.SubKey = "SOFTWARE\\TalmenexPrimeSoftware";
                        frmChild = new frmApriTemplate(ref DatiGlobali, this);
                    }
                    else if (personal.Brand == 2)
                    {
                        Reg.SubKey = "SOFTWARE\\NorreRaSoft";
                        frmChild = new frmApriTemplate_SIC(ref DatiGlobali, this);
                    }
                    break;
            }
            if (frmChild != null)
            {
                // A Form can only be added to another control's Controls collection when TopLevel
                // is false; together with no border and Dock.Fill it becomes an embedded page of
                // mainPanel.
                frmChild.TopLevel = false;
                frmChild.Dock = DockStyle.Fill;
                frmChild.WindowState = FormWindowState.Normal;
                frmChild.FormBorderStyle = FormBorderStyle.None;
                frmChild.Bounds = this.mainPanel.ClientRectangle;
                if (mainPanel.Controls.Count > 0)
                {
                    // The shown child is replaced only when the new one differs in Name or Tag.
                    // Otherwise the new instance is never added, and the existing child is shown
                    // again with its state. For example, calling CaricaForm(1, "") twice keeps the
                    // first frmSoluzioni.
                    if (frmChild.Name != ((Form)mainPanel.Controls[0]).Name || Convert.ToString(frmChild.Tag) != Convert.ToString(((Form)mainPanel.Controls[0]).Tag))
                    {
                        ((Form)mainPanel.Controls[0]).Close();
                        mainPanel.Controls.Clear();
                        mainPanel.Controls.Add(frmChild);
                    }
                }
                else
                {
                    mainPanel.Controls.Add(frmChild);
                }
                // Whichever form ended up in the panel, the kept one or the new one, is placed at
                // the panel's top-left and shown.
                if (mainPanel.Controls.Count > 0)
                {
                    ((Form)mainPanel.Controls[0]).Top = this.mainPanel.ClientRectangle.Top;
                    ((Form)mainPanel.Controls[0]).Left = this.mainPanel.ClientRectangle.Left;
                    ((Form)mainPanel.Controls[0]).Show();
                    this.mainPanel.Refresh();
                }
            }
            else
            {
                if (mainPanel.Controls.Count > 0)
                {
                    ((Form)mainPanel.Controls[0]).Close();
                }
                mainPanel.Controls.Clear();
                mainPanel.Refresh();
            }
        }

        private void frmMain_Shown(object sender, System.EventArgs e)
        {
            // Lifts the drawing lock set in frmMain_Load now that the window is on screen.
            LockWindowUpdate(IntPtr.Zero);
            lblUtente.Text = "";
            btnLogoff.Visible = false;
            // VERIFICA LOGIN
            if (DatiGlobali.controllo_utente)
            {
                // Before login, islogged is reset and the authorization string is set to all
                // zeros, so nothing is granted unless frmLogin, which gets DatiGlobali by ref,
                // sets new values.
                DatiGlobali.islogged = false;
                DatiGlobali.Gruppo.Autorizzazioni = "00000000000000000000";
                frmLogin Log = new frmLogin(ref DatiGlobali);
                Log.ShowDialog();
                if (!DatiGlobali.islogged)
                {
                    // Close is requested when login fails, but the method carries on to the update
                    // check below.
                    this.Close();
                }

                if(DatiGlobali.islogged)
                {
                    lblUtente.Text = DatiGlobali.Utente.NomeUtente + " " + DatiGlobali.Utente.Cognome + " " + DatiGlobali.Utente.Nome;
                    btnLogoff.Visible = true;
                    // The right bar and view 6 are loaded only after the user's authorizations are
                    // applied, because the recent list filters entries through IsAuth on
                    // DatiGlobali.Gruppo.Autorizzazioni.
                    ApplicaAutorizzazioniUtente();
                    this.ultraTabControl1.Visible = true;
                    PopolaRightBar();
                    CaricaForm(6,"");
                    pnlLogon.Visible = true;
                }
            }
            else
            {
                // With user control off, a fixed authorization string is used and the logon panel
                // is hidden.
                DatiGlobali.Gruppo.Autorizzazioni = "1101111111111111111111111";
                pnlLogon.Visible = false;
                this.ultraTabControl1.Visible = true;
                PopolaRightBar();
                CaricaForm(6, "");
            }

            // CONTROLLO UPDATE
            try
            {
                // The cloud test result decides everything below: only a result of 0 reads the
                // manifest, sets _instance to 1 and allows the version comparison.
                byte LVcode = new myLib.MyCloud().test(personal.prime_Url_Data_Cloud);
                if (LVcode == 0)
                {
                    myLib.general.ReadManifest();
                    _instance = 1;
                }
                // With auto_update on, a newer version opens the live-update dialog modally before
                // the toolbar icon changes. With it off, only the tsSoftware icon switches to
                // image 1 of imageList5 to mark that an update is available.
                if (DatiGlobali.auto_update)
                {
                    if (LVcode == 0 && myLib.general.CompareVersions())
                    {
                        frmLiveUpdate frmLive = new frmLiveUpdate(this, DatiGlobali, Convert.ToBoolean(LVcode == 0));
                        frmLive.ShowDialog(this);

                        this.tsSoftware.Image = this.imageList5.Images[1];
                        this.toolStrip1.Refresh();

                        frmLive.Dispose();
                    }
                }
                else
                {
                    if (LVcode == 0 && myLib.general.CompareVersions())
                    {
                        this.tsSoftware.Image = this.imageList5.Images[1];
                        this.toolStrip1.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears all five recent labels first, so slots that AggiungiListaClienti does not fill
        /// stay empty; errors while filling them are ignored.
        /// </summary>
        private void PopolaRightBar()
        {
            try
            {
                lblRecenti_1.Text = "";
                lblRecenti_2.Text = "";
                lblRecenti_3.Text = "";
                lblRecenti_4.Text = "";
                lblRecenti_5.Text = "";
                AggiungiListaClienti();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Works only when lastsol.dat already exists; otherwise nothing is written. All entries
        /// shift down one place, the last is dropped, and codice goes first: A,B,C,D,E with X
        /// becomes X,A,B,C,D. Missing entries are written as empty lines, and repeats are removed
        /// later by AggiungiListaClienti.
        /// </summary>
        private void scriviultimasoluzione(string codice)
        {
            string nomefileultimasoluzione = @"\lastsol.dat";
            string tmpstr;
            string[] lines = new string[MAX_NUM_TABS_PER_CENTRALE];

            if (System.IO.File.Exists(DatiGlobali.path_data + nomefileultimasoluzione))
            {
                using (StreamReader sr = new StreamReader(DatiGlobali.path_data + nomefileultimasoluzione))
                {
                    int i = 0;
                    while ((tmpstr = sr.ReadLine()) != null)
                    {
                        lines[i] = tmpstr;
                        i = i + 1;
                    }
                }
                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i] == codice)
                    {
                        break;
                    }
                }
                for (int i = lines.Length - 1; i > 0; i--)
                {
                    lines[i] = lines[i - 1];
                }
                lines[0] = codice;
                // Write the content.
                using (StreamWriter sw = new StreamWriter(DatiGlobali.path_data + nomefileultimasoluzione))
                {
                    for (int i = 0; i < MAX_NUM_TABS_PER_CENTRALE; i++)
                    {
                        sw.WriteLine(lines[i]);
                    }
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Linear scan over the whole array without stopping early; null slots never match a
        /// non-null line, so a half-filled buffer can be passed.
        /// </summary>
        private bool EsisteSoluzioneInVatt(string line, string[] lines)
        {
            bool Out = false;
            for (int i = 0; i < lines.Length; i++)
            {
                if (line == lines[i])
                {
                    Out = true;
                }
            }
            return Out;
        }

        /// <summary>
        /// True only when CLIENTI has a row for the code, its TipoCentrale is 5 or 6, and IsAuth
        /// grants index 1 of the group authorization string. No row, any other type, or any
        /// exception (for example, a missing database) gives false.
        /// </summary>
        private bool IsUtenteAbilitato(string IDSoluzione)
        {
            bool Out = false;
            byte tc = 0;
            try
            {
                string stringaconn = DatiGlobali.path_data + "INIMDATA.fdb";
                FbConnection connessione = new FbConnection();

                if (myLib.general.ApriChiudiConnessione(ref connessione, "", "", stringaconn, true))
                {
                    FbTransaction transazione = connessione.BeginTransaction();
                    FbCommand sql = null;
                    DataSet table = new DataSet();
                    FbDataAdapter tableadapter = null;
                    sql = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @CODICE", connessione, transazione);
                    // A null code is sent as an empty string; when no CLIENTI row has that code
                    // the result stays false.
                    sql.Parameters.AddWithValue("@CODICE", IDSoluzione ?? "");
                    tableadapter = new FbDataAdapter(sql);
                    FbCommandBuilder comandbuilder = new FbCommandBuilder(tableadapter);
                    table.Clear();
                    tableadapter.Fill(table, "CLIENTI");
                    if (table.Tables["CLIENTI"].Rows.Count > 0)
                    {
                        tc = Convert.ToByte(table.Tables["CLIENTI"].Rows[0]["TipoCentrale"]);
                        if (tc == 5 || tc == 6)
                        {
                            if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 1))
                            {
                                Out = true;
                            }
                            else
                            {
                                Out = false;
                            }
                        }
                    }
                    connessione.Close();
                    tableadapter.Dispose();
                    sql.Dispose();
                    transazione.Dispose();
                }
            }
            catch
            {
            }
            return Out;
        }

        /// <summary>
        /// Reads lastsol.dat top to bottom and keeps each code that is new to the buffer and passes
        /// IsUtenteAbilitato. It then looks up up to five kept codes in CLIENTI, in file order, and
        /// fills lblRecenti_1 to 5. Each label gets NOME as its text and NUMEROSERIE as its Tag.
        /// </summary>
        private void AggiungiListaClienti()
        {
            string nomefileultimasoluzione = @"\lastsol.dat";
            string tmpstr;
            string[] lines = new string[MAX_NUM_TABS];

            if (System.IO.File.Exists(DatiGlobali.path_data + nomefileultimasoluzione))
            {
                int i = 0;
                using (StreamReader sr = new StreamReader(DatiGlobali.path_data + nomefileultimasoluzione))
                {
                    while ((tmpstr = sr.ReadLine()) != null)
                    {
                        // Duplicates are skipped here, so a code stored twice by
                        // scriviultimasoluzione appears once; blank lines are dropped because
                        // IsUtenteAbilitato finds no row for them.
                        if (EsisteSoluzioneInVatt(tmpstr, lines))
                        {
                            // non aggiungo perch gi presente nella visualizzazione delle soluzioni recenti
                        }
                        else
                        {
                            if (IsUtenteAbilitato(tmpstr))
                            {
                                lines[i] = tmpstr;
                                i = i + 1;
                            }
                        }
                    }
                }
                if (i > 0)
                {
                    string stringaconn = DatiGlobali.path_data + "INIMDATA.FDB";
                    FbConnection connessione = new FbConnection();

                    if (myLib.general.ApriChiudiConnessione(ref connessione, "", "", stringaconn, true))
                    {
                        FbTransaction transazione = connessione.BeginTransaction();
                        FbCommand sql = null;
                        DataSet table = new DataSet();
                        FbDataAdapter tableadapter = null;
                        // Only five recent labels exist, so the count is capped at five.
                        if (i > 5)
                        {
                            i = 5;    // MAX 5 SOLUZIONI
                        }
                        for (int j = 0; j < i; j++)
                        {
                            try
                            {
                                sql = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @CODICE", connessione, transazione);
                                sql.Parameters.AddWithValue("@CODICE", lines[j].ToString());
                                tableadapter = new FbDataAdapter(sql);
                                FbCommandBuilder comandbuilder = new FbCommandBuilder(tableadapter);
                                table.Clear();
                                tableadapter.Fill(table, "CLIENTI");
                                // If a code has no CLIENTI row, Rows[0] throws and is caught for
                                // that entry alone; its label keeps the empty text set by
                                // PopolaRightBar and later entries are still processed.
                                if (j == 0)
                                {
                                    lblRecenti_1.Tag = table.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                    lblRecenti_1.Text = table.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                }
                                else if (j == 1)
                                {
                                    lblRecenti_2.Tag = table.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                    lblRecenti_2.Text = table.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                }
                                else if (j == 2)
                                {
                                    lblRecenti_3.Tag = table.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                    lblRecenti_3.Text = table.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                }
                                else if (j == 3)
                                {
                                    lblRecenti_4.Tag = table.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                    lblRecenti_4.Text = table.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                }
                                else if (j == 4)
                                {
                                    lblRecenti_5.Tag = table.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"].ToString();
                                    lblRecenti_5.Text = table.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                }
                            }
                            catch
                            {
                            }
                        }
                        // The connection, adapter, command and transaction are released once,
                        // after the loop, instead of once per code.
                        connessione.Close();
                        tableadapter.Dispose();
                        sql.Dispose();
                        transazione.Dispose();
                    }
                }
            }
        }
        #endregion
	}
}
