/*
 * Main window that hosts one management form at a time inside mainPanel and keeps per-tab slots
 * for the open control panels. The constructor initialises the global data, applies the skin and
 * starts the connection check. Load then reloads the global data and the language strings and runs
 * the database checks. Shown releases the window redraw lock, handles login or grants fixed
 * authorizations, opens the template form and checks the cloud for a newer program version.
 * FormClosing closes the panel forms and the hosted form and stops the connection check; all of
 * these share DatiGlobali, which is passed by ref to every child form.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxraVex;

using System.Collections;
using myLib;
using Personal;
using globaldef;

using System.Runtime;
using System.Security.Principal;
using System.Resources;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Collections.Generic;
using Infragistics.Win.Misc;
using Infragistics.Shared;
using Infragistics.Win;

namespace IxraVex
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Instance copy of MAX_NUM_TABS, so it starts at 5 and can be changed per form while the
        /// constant stays fixed.
        /// </summary>
        public byte MAX_NUM_TABS_SH = MAX_NUM_TABS;

        public const byte MAX_NUM_TABS = 5;        //il valore 5 viene utilizzato come indice in alcuni vettori
        /// <summary>
        /// Customer slots, Talmenex_Form and SmartLiving_Ram share the same index, so slot i of
        /// each refers to the same tab.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici[] ArrayClienti = new globaldef.globaldatatype.DatiAnagrafici[MAX_NUM_TABS];        
        // array di dati (anagrafici) estratti dal DB per la lista della funzione men Elenco Clienti
        public System.Windows.Forms.Form[] Talmenex_Form = new System.Windows.Forms.Form[MAX_NUM_TABS];           //form inseriti nelle tab



        Centrale5.general.Tag_RAM_Globale[] SmartLiving_Ram = new Centrale5.general.Tag_RAM_Globale[MAX_NUM_TABS];

        /// <summary>
        /// Never read or written in the code shown here; ReadRegistry is the only place that could
        /// set it.
        /// </summary>
        long DataReg = 0;  // data memorizzata nel registro di sistema
        /// <summary>
        /// Incremented on every Layout event to number the splash-screen messages; being a byte, it
        /// wraps from 255 back to 0.
        /// </summary>
        byte contamoduli = 0;

        public globaldef.globaldatatype DatiGlobali = new globaldef.globaldatatype();
        Personal.personalSettings personal = new Personal.personalSettings();

        private const byte MAX_NUM_TABS_PER_CENTRALE = 5;

        private const byte MAN_INST = 0;
        private const byte MAN_PROG = 1;
        private const byte MAN_UTEN = 2;
        private const byte MAN_SOFT = 3;

        string _PassDefault = "pass";

        /// <summary>
        /// Set to 1 in Shown only when the cloud test returns 0 and the manifest has been read;
        /// stays 0 otherwise.
        /// </summary>
        int _instance = 0;

        public ArrayList ListaClienti;
        Point diff;


        #region controlloConnessione
        /// <summary>
        /// Started from the constructor through StartControlloConnessione and stopped in
        /// FormClosing through StopControlloConnessione.
        /// </summary>
        public TestConnection ConnTester;
        public System.Threading.Thread ConnTesterThread;
        #endregion

        private System.Windows.Forms.Panel FormMain_Fill_Panel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        public System.Windows.Forms.ImageList imgCommon;
        public System.Windows.Forms.ImageList imageList3;
        public System.Windows.Forms.ImageList CommonImages;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem salvaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chiudiToolStripMenuItem;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.ToolStripButton tsNuovo;
        private System.Windows.Forms.ToolStripButton tsApri;
        private System.Windows.Forms.ToolStripButton tsSalva;
        private System.Windows.Forms.ToolStripButton tsSalvaCome;
        private System.Windows.Forms.ToolStripButton tsStampa;
        private System.Windows.Forms.ToolStripButton tsLeggi;
        private System.Windows.Forms.ToolStripButton tsScrivi;
        private System.Windows.Forms.ToolStripButton tsMonitoraggio;
        private System.Windows.Forms.ToolStripButton tsImpostazioni;
        private System.Windows.Forms.ToolStripButton tsUtenti;
        private System.Windows.Forms.ToolStripButton tsGruppi;
        private System.Windows.Forms.ToolStripButton tsArchivio;
        private System.Windows.Forms.ToolStripButton tsAbout;
        private System.Windows.Forms.ToolStripButton tsAperturaTemplate;
        public System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.ToolStripButton tsFirmwareUpdate;
        private System.Windows.Forms.ToolStripButton tsLogger;
        private System.Windows.Forms.ToolStripButton tsWizard;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlLogon;
        private System.Windows.Forms.Button btnLogoff;
        private System.Windows.Forms.Label lblUtente;
        public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Label lblContatti;
        private System.Windows.Forms.Label lblManuali;
        private System.Windows.Forms.Label lblRecenti;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Line1;
        private System.Windows.Forms.Label lblRecenti_5;
        private System.Windows.Forms.Label lblRecenti_4;
        private System.Windows.Forms.Label lblRecenti_3;
        private System.Windows.Forms.Label lblRecenti_2;
        private System.Windows.Forms.Label lblRecenti_1;
        private System.Windows.Forms.Label lblRecenti_Altri;
        private System.Windows.Forms.Label lblContatti_1;
        private System.Windows.Forms.Label lblManuali_2;
        private System.Windows.Forms.Label lblManuali_1;
        private System.Windows.Forms.PictureBox pbContatti_1;
        private System.Windows.Forms.PictureBox pbManuali_2;
        private System.Windows.Forms.PictureBox pbManuali_1;
        private System.Windows.Forms.ToolStripButton tsServizio;
        private System.Windows.Forms.PictureBox pbAssistenza_1;
        private System.Windows.Forms.Label lblAssistenza_1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblAssistenza;
        private System.Windows.Forms.ToolStripButton tsHelp;

        private System.Windows.Forms.Label lblManuali_3;
        private System.Windows.Forms.PictureBox pbManuali_3;
        private System.Windows.Forms.ToolStripButton tsSoftwareUpdate;
        private System.Windows.Forms.ImageList imageList5;
        public ToolStrip toolStrip1;

        /// <summary>
        /// Win32 call that suspends drawing of the given window; Load locks this form and Shown
        /// passes IntPtr.Zero to release the lock, so the form is not drawn while it is being
        /// loaded.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Builds colours from the RGB values in myLib.general and paints the toolbar and fill
        /// panel with the general colour; the constructor calls it right after up.CaricaSkin().
        /// </summary>
        private void ApplicaSkin()
        {
            System.Drawing.Color Col1 = System.Drawing.Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            System.Drawing.Color Col2 = System.Drawing.Color.FromArgb(myLib.general.Skin_Font_R, myLib.general.Skin_Font_G, myLib.general.Skin_Font_B);

            toolStrip1.BackColor = Col1;
            FormMain_Fill_Panel.BackColor = Col1;

        }

        /// <summary>
        /// Any exception in this sequence is only shown in a message box, so the form is still
        /// created even if skin loading or the connection check fails part way.
        /// </summary>
        public frmMain()
        {
            try
            {
                // Necessario per il supporto della finestra
                InitializeComponent();

                // Global data and registry values are read here and read again in frmMain_Load, so
                // the skin step above can use them before Load runs.
                DatiGlobali.Inizializza_Global_Data(ref DatiGlobali);

                ReadRegistry();

                UpdateDatabase up = new UpdateDatabase(DatiGlobali);                

                up.CaricaSkin();

                //---Caricamento dello skin se presente altrimenti vale quello di default.               

                ApplicaSkin();

                StartControlloConnessione();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Funzione che restituisce una porta COM primaria presente nel pc.
        /// </summary>
        /// <returns>Nome della seriale utilizzabile</returns>
        string CommDefault()
        {
            // Stays empty when no primary port is listed or none of them is present on the PC, and
            // the caller gets an empty string back.
            string Ris = "";

            string[] ports = SerialPort.GetPortNames();

            // The loop below does not break, so the last match in GetPortNames order wins: with
            // COM1 and COM3 present and both listed as primary, COM3 is returned.
            List<string> Lista = general.ComPortNames_Prime();

            if (Lista.Count > 0) //un comm primario VERO DA USARE!!! è presente
            {
                //restituisco una tra le porte disponibili nel pc che coincida con un comm primario
                foreach (var porta in System.IO.Ports.SerialPort.GetPortNames())
                {
                    if (Lista.Contains(porta))
                    {
                        Ris = porta;                        
                    }
                }
            }        

            return Ris;            
        }

        private void frmMain_Layout(object sender, LayoutEventArgs e)
        {
            // Fires on every layout pass while the splash is up; DoEvents lets the splash label
            // repaint during the long start-up.
            Personal.SplashScreen.UpdateLabel("Loading module : " + Convert.ToString(contamoduli++));
            Application.DoEvents();
        }
        #region Designer generated code
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #endregion


        private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            bool chiudi = true;

            // The home page is always the first tab, so more than one tab means at least one
            // control panel is open and confirmation is needed; the prompt text comes from the
            // loaded global strings.
            if (ultraTabControl1.Tabs.Count > 1)        //chiedo se voglio chiudere l'applicazione solo se non è rimasta
            {                                           //aperta solo l'home page (cioè nessuna centrale), altrimenti direttamente chiudo!!!
                if (MessageBox.Show(StringheFunct.CercaStringa(90, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    chiudi = false;
            }

            // Cancelling here keeps the application open, and nothing below runs.
            e.Cancel = !chiudi;

            if (chiudi)
            {
                //Chiudo forzatamente le form delle centrali.

                for (int i = 0; i < ArrayClienti.Length; i++)
                {
                    // Only slots whose type is 5 hold a Centrale5.frmMain in Talmenex_Form; the
                    // cast relies on that pairing of the two arrays by index.
                    if (ArrayClienti[i].TipoCentrale == 5)
                    {
                        Centrale5.frmMain Centrale_SmartLiving = (Centrale5.frmMain)Talmenex_Form[i];

                        // Close errors from a panel form are ignored so the remaining forms and
                        // the shutdown still get processed.
                        try { Centrale_SmartLiving.Close(); }
                        catch { };
                    }
                }


                //Chiudo il programma.
                if (mainPanel.Controls.Count > 0)
                    ((Form)mainPanel.Controls[0]).Close();

                // Stopped last, after every hosted form has been closed.
                StopControlloConnessione();

            }
        }

        private void frmMain_Load(object sender, System.EventArgs e)
        {
            LockWindowUpdate(this.Handle);           

            Personal.SplashScreen.UpdateLabel("Loading data");
            // Sets the Centrale5 global flag from the personal settings before any panel form is
            // created.
            if (personal.intMess == "VALROTRA") Centrale5.general.ISVALROTRASOFTWARE = true;
            else Centrale5.general.ISVALROTRASOFTWARE = false;

            DatiGlobali.Inizializza_Global_Data(ref DatiGlobali);
            ReadRegistry();

            // Loads the string range 0 to 99999 from the language file built from the language
            // path, the current language and the extension from the personal settings.
            myLib.StringheFunct.LoadStringheInd(DatiGlobali.path_lang + DatiGlobali.LinguaCorrente + personal.lngExt, 0, 99999, ref DatiGlobali.StringheGlobali);

            // Overwrites the first model name of the central type at index 7 with a string from
            // the file just loaded, so it must come after LoadStringheInd.
            DatiGlobali.TipiCentrale[7].modello[0] = myLib.StringheFunct.CercaStringa(9879, DatiGlobali.StringheGlobali, 100, true);

            ImpostaLingua();

            //-------NUOVO CONTROLLO UTENTE-------
            Personal.SplashScreen.UpdateLabel("Update database");
            // The check calls run in sequence and fill the user-control, ping, default-template
            // and auto-update flags in DatiGlobali by ref; Shown reads controllo_utente and
            // auto_update afterwards.
            UpdateDatabase up = new UpdateDatabase(DatiGlobali);

            up.VerificaDatabase(227);

            up.VerificaControlloutente(ref DatiGlobali.controllo_utente);

            up.CaricaControlloPING(ref DatiGlobali.isPingEnabled);

            up.CaricaControlloDefaultTemplate(ref DatiGlobali.DefaultTemplate);

            up.CaricaUpdateAutomatico(ref DatiGlobali.auto_update);

            up = null;

            // Marks every customer slot as not yet linked to a tab by setting its tab index to -1.
            for (int i = 0; i < MAX_NUM_TABS; i++)
                ArrayClienti[i].IndiceInTabControl = -1;

            this.Activate();

            AbilitaDisabilitaToolBarButton(-1);                    

        }

        /// <summary>
        /// Par1 is only passed to frmSoluzione (MAN_UTEN); any tipo other than 0 to 5 leaves
        /// FormCaricata null, and the panel is emptied.
        /// </summary>
        public void CaricaForm(byte tipo, string Par1)
        {
            Form FormCaricata = null;

            switch (tipo)
            {
                case MAN_INST:
                    FormCaricata = new frmApriTemplate(ref DatiGlobali, this);
                    break;
                case MAN_PROG:
                    FormCaricata = new frmSoluzioni(ref DatiGlobali, this);
                    break;
                case MAN_UTEN:
                    FormCaricata = new frmSoluzione(ref DatiGlobali, this, Par1);
                    break;
                case MAN_SOFT:
                    FormCaricata = new frmImportaSoluzioni(ref DatiGlobali, this);
                    break;
                case 4:
                    //exportSoluzioni
                    FormCaricata = new frmEsportaSoluzioni(ref DatiGlobali, this);
                    break;
                case 5:
                    FormCaricata = new frmDBUtility(ref DatiGlobali, this);
                    break;
            }

            if (FormCaricata != null)
            {
                // A form must not be top-level to be added as a child control, so these settings
                // turn it into a borderless page that fills the panel.
                FormCaricata.TopLevel = false;
                FormCaricata.FormBorderStyle = FormBorderStyle.None;
                FormCaricata.WindowState = FormWindowState.Maximized;

                if (mainPanel.Controls.Count > 0)
                {
                    // The current form is replaced only if Name or Tag differ; otherwise the new
                    // instance is never added and the existing one is shown again. A null Tag
                    // converts to an empty string, so two untagged forms of the same class count
                    // as equal.
                    if (FormCaricata.Name != ((Form)mainPanel.Controls[0]).Name || Convert.ToString(FormCaricata.Tag) != Convert.ToString(((Form)mainPanel.Controls[0]).Tag))
                    {
                        ((Form)mainPanel.Controls[0]).Close(); //Elimino la form attuale.
                        mainPanel.Controls.Clear();
                        mainPanel.Controls.Add(FormCaricata);
                    }
                }
                else
                    mainPanel.Controls.Add(FormCaricata);


                // Positions and shows whichever form ends up hosted, new or kept.
                if (mainPanel.Controls.Count > 0)
                {
                    ((Form)mainPanel.Controls[0]).Top = mainPanel.ClientRectangle.Top;
                    ((Form)mainPanel.Controls[0]).Left = mainPanel.ClientRectangle.Left;
                    ((Form)mainPanel.Controls[0]).Show();
                    mainPanel.Refresh();
                }
            }
            else        //in questo caso devo pulire la finestra in quanto non ho una form idonea
            {
                // The hosted form is closed before the controls are cleared, so it does not just
                // lose its parent.
                if (mainPanel.Controls.Count > 0)
                    ((Form)mainPanel.Controls[0]).Close(); //Elimino la form attuale.

                mainPanel.Controls.Clear();
                mainPanel.Refresh();
            }
            
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Tells the splash screen to close and releases the redraw lock taken in Load, so the
            // form is drawn from here on.
            Personal.SplashScreen.fl_ChiudiSplash = true;
            LockWindowUpdate(IntPtr.Zero);

            lblUtente.Text = "";
            btnLogoff.Visible = false;

            if (DatiGlobali.controllo_utente)
            {

                // Resets the login state and the group authorizations before the login dialog,
                // which fills them through DatiGlobali by ref.
                DatiGlobali.islogged = false;
                DatiGlobali.Gruppo.Autorizzazioni = "00000000000000000000";

                frmLogin lFrm = new frmLogin(ref DatiGlobali);
                lFrm.ShowDialog();

                // A cancelled or failed login closes the main form; with only the home tab open,
                // FormClosing does not ask for confirmation.
                if (!DatiGlobali.islogged)
                    Close();

                if (DatiGlobali.islogged)
                {
                    lblUtente.Text = DatiGlobali.Utente.NomeUtente + " " + DatiGlobali.Utente.Cognome + " " + DatiGlobali.Utente.Nome;
                    btnLogoff.Visible = true;
                    ApplicaAutorizzazioniUtente();
                    ultraTabControl1.Visible = true;
                    PopolaRightBar();

                    // After a successful login, or with user control off, the template form is
                    // hosted first.
                    CaricaForm(MAN_INST, "");

                    this.pnlLogon.Visible = true;
                }

            }
            else
            {
                // Without user control a fixed authorization string is used and the logon panel
                // stays hidden.
                DatiGlobali.Gruppo.Autorizzazioni = "11011111111111111111";
                this.pnlLogon.Visible = false;
                ultraTabControl1.Visible = true;
                PopolaRightBar();

                CaricaForm(MAN_INST, "");
            }

            //--INIZIO INTERNET CHECKING PER AGGIORNAMENTO PROGRAMMA E CLOUD
            try
            {
                myLib.MyCloud mCloud = new myLib.MyCloud();

                // A return value of 0 is treated as reachable: the manifest is read, and the
                // live-update dialog receives !Convert.ToBoolean(0), which is true.
                byte Internet = mCloud.test(personal.prime_Url_Data_Cloud);
                if (Internet == 0)
                {
                    myLib.general.ReadManifest();
                    _instance = 1;
                }
                
                // With auto-update on, a newer version opens the update dialog modally and then
                // marks the update button icon; with it off, only the icon is changed.
                if (DatiGlobali.auto_update)
                {                    
                    if (Internet == 0 && myLib.general.CompareVersions())
                    {
                        frmLiveUpdate Aggiorna = new frmLiveUpdate(this, DatiGlobali, !Convert.ToBoolean(Internet));
                        Aggiorna.ShowDialog(this);

                        tsSoftwareUpdate.Image = imageList5.Images[1]; //ICONA DI AGGIORNAMENTO DI VERSIONE DEL PROGRAMMA PRESENTE
                        this.toolStrip1.Refresh();

                        Aggiorna.Dispose();
                    }
                }
                else
                {
                    if (Internet == 0 && myLib.general.CompareVersions())
                    {
                        tsSoftwareUpdate.Image = imageList5.Images[1]; //ICONA DI AGGIORNAMENTO DI VERSIONE DEL PROGRAMMA PRESENTE
                        this.toolStrip1.Refresh();
                    }
                }

            }
            catch  { }
        }

        /// <summary>
        /// Clears the five recent-item labels before AggiungiListaClienti fills them again; any
        /// exception is ignored and leaves the bar as far as it got.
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
            catch { }


        }

    }//end class
}
