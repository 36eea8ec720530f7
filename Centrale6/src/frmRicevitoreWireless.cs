/*
 * Windows Forms page that lists the panel's wireless receivers as tabs, draws the devices
 * programmed on each one, and reads or writes receiver settings through Comm. Receiver indexes
 * come from the bitmask _ram.Radiointerfaces: bit i of byte j means receiver i + 8*j, and bits at
 * or past general.MAX_NUM_PROXI are ignored. StructToForm rebuilds one tab per receiver, each
 * holding a panel whose Paint handler disegnatab draws the rows. CaricaAltroRicevitore fills the
 * channel, tamper and rolling-code controls and the key list for the selected receiver, and
 * FormToStruct copies those controls back into _ram before a write or a tab switch. Device reads
 * and writes open a Comm, check the firmware revision and disable the toolbar and the host menu
 * while they work, then re-enable them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Shared;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabs;

using myLib;
using globaldef;

using IxraVex;

namespace Centrale6
{
    /// <summary>
    /// Links the shared data image _ram, which the Comm calls fill and send, to a UI that shows one
    /// receiver's settings at a time; the selected tab's panel Tag is the index that connects the
    /// two.
    /// </summary>
    public class frmRicevitoreWireless : Form
    {
        #region " Dichiarazioni "
        //Dichiarazioni variabili 
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Receiver masks, per-receiver configuration, terminal descriptions and key tables live
        /// here; every drawn row and every control value is taken from this object, and every write
        /// sends it back.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Passed by reference to each Comm and to the firmware checks, so those calls can update
        /// it.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Host form: its lstMenuSx is disabled during device exchanges, and its _ActiveTab is
        /// handed to every firmware check.
        /// </summary>
        private frmMain _myForm;
        /// <summary>
        /// Passed unchanged to every Comm this page creates.
        /// </summary>
        private IxraVex.frmMain _MyPrjMain;

        // database opzioni - finestre di dialogo progress bar
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

        /// <summary>
        /// 7-point font shared by every label the row-drawing methods create; it is built in the
        /// constructor, before any panel can paint.
        /// </summary>
        private System.Drawing.Font myfont;
		
        /// <summary>
        /// True only while StructToForm clears the tabs, so tabRicevitori_SelectedIndexChanged
        /// ignores the selection changes that clearing raises instead of saving controls into a
        /// receiver that is being removed.
        /// </summary>
        private bool isDeleteTab;
		
        // Nuovi tipi 07/01/08 aggiornamento massiccio 
        //---------------------------------------------
        private const byte TYPE_RECEIVER = 0x00;
        /// <summary>
        /// Device family codes, compared in disegnatab with the low nibble of a sensor slot's
        /// data4; the high nibble then selects a model or battery variant inside the family.
        /// </summary>
        private const byte TYPE_REPEATER = 0x01;
        private const byte TYPE_PIR = 0x02;
        private const byte TYPE_INPUT_MODULE = 0x03;
        private const byte TYPE_KEYFOB = 0x04;
        private const byte TYPE_OUTPUT_MODULE = 0x05;
        private const byte TYPE_KEYPAD = 0x06;
        private const byte TYPE_SOUNDER = 0x07;
        private const byte TYPE_SMOKE_DETECTOR = 0x08;
        private const byte TYPE_PIR_CURTAIN = 0x09;
        private const byte TYPE_SMALL_REED = 0x0A;
        private const byte TYPE_PIR_XDT200 = 0x0B;
        private const byte TYPE_PIR_OTT100 = 0x0C;
        private const byte TYPE_PIR_XIR200 = 0x0D;
        private const byte TYPE_TEMP_PROBE = 0x0E;
        private const byte TYPE_INPUT_MODULE_MC300 = 0x13;

        // Release successive 2018
        private const byte TYPE_PIR_CURTAIN_500 = 0x19;
        /// <summary>
        /// These later codes equal (variant &lt;&lt; 4) | family, for example 0x1A = 0x10 |
        /// TYPE_SMALL_REED, which is the whole data4 of a variant-1 small reed slot; disegnatab
        /// masks data4 and never compares against them.
        /// </summary>
        private const byte TYPE_SMALL_REED_S = 0x1A;
        private const byte TYPE_PIR_QDT200W = 0x1B;
        private const byte TYPE_UT100S = 0x1C;
        private const byte TYPE_PIR_QIR200W = 0x1D;

        /// <summary>
        /// Cleared at the start of each receiver panel's paint and set when a keypad row is drawn;
        /// both write methods read it to choose the channel-change warning, so it reflects the
        /// panel painted last.
        /// </summary>
        private bool gTastieraPresente = false;
        #endregion

        #region " Controlli "
        /// <summary>
        /// Designer container released in Dispose; the UltraDataSource and ImageList components are
        /// registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDListaOggetti;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tpRicevitori;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// The hidden picture boxes below serve only as image sources: each row method draws a
        /// box's Image at that box's Width and Height, so resizing one in the designer changes the
        /// icon drawn in the panels.
        /// </summary>
        private System.Windows.Forms.PictureBox pbterminale;
        /// <summary>
        /// Holds one tab per detected receiver, named with the receiver index as a string; each
        /// tab's Controls[0] is the drawing panel whose Tag repeats that index.
        /// </summary>
        private System.Windows.Forms.TabControl tabRicevitori;
        private System.Windows.Forms.PictureBox pbPir;
        private System.Windows.Forms.PictureBox pbSensfumo;
        private System.Windows.Forms.PictureBox pbContattomagnetico;
        private System.Windows.Forms.PictureBox pbRicevitore;
        private System.Windows.Forms.PictureBox pbMC200;
        private System.Windows.Forms.PictureBox pbDT200;
        private System.Windows.Forms.PictureBox pbXDT200;
        private System.Windows.Forms.PictureBox pbXIR200W;
        private System.Windows.Forms.PictureBox pbOTT100W;
        private System.Windows.Forms.PictureBox pbSounder;
        private System.Windows.Forms.GroupBox GrpRicevitore;
        private System.Windows.Forms.Label lblTIPO;
        private System.Windows.Forms.Label lblReleaseFW;
        /// <summary>
        /// Hidden; holds the index of the receiver currently loaded into GrpRicevitore.
        /// FormToStruct and the EXTRA read and write use it as their target, and it stays empty
        /// until the first receiver is loaded.
        /// </summary>
        private System.Windows.Forms.TextBox txtIDRicevitore;
        /// <summary>
        /// Its items carry the values 1 to 3, and its Value is the byte stored in
        /// ric_dati_extra.data6.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRadioChannel;
        private System.Windows.Forms.Label lblRadioChannel;
        private System.Windows.Forms.PictureBox pbTastiera;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UDListaOggetti_Sensori;
        private System.Windows.Forms.PictureBox pbContattomagnetico300;
        private System.Windows.Forms.PictureBox pbSounder_LORVIVO;
        private System.Windows.Forms.CheckBox chkRollingCode;
        private System.Windows.Forms.CheckBox chkTamper;
        /// <summary>
        /// Shows the keys of the loaded receiver; whether it has items also steers the
        /// channel-change warning in both write methods.
        /// </summary>
        private System.Windows.Forms.ListView lstRadioChiavi;
        private System.Windows.Forms.ColumnHeader Centrale;
        private System.Windows.Forms.ColumnHeader Firmware;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblRadiochiavi;
        private System.Windows.Forms.PictureBox pbSounderSmarty;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.Button btnLeggi;
        private System.Windows.Forms.PictureBox pbTemperatureProbe;
        private System.Windows.Forms.PictureBox pbMC200_S;
        private System.Windows.Forms.PictureBox pbQDT200;
        private System.Windows.Forms.PictureBox pbUT100S;
        private System.Windows.Forms.PictureBox pbQIR200;
        private System.Windows.Forms.PictureBox pbQDT600;
        private System.Windows.Forms.PictureBox pbContattomagnetico400;
        private System.Windows.Forms.PictureBox pbSounderDS100;
        private System.Windows.Forms.PictureBox pbTapparella;
        private System.Windows.Forms.PictureBox pbNebbiogeno;
        #endregion

        #region " INIZIALIZZAZIONE MASCHERA "

        #region " Size e sfondo maschera "
        //Properties delle tag della maschera
        private Personal.personalSettings MyPers = new Personal.personalSettings();

        /// <summary>
        /// Builds the toolbar colour from the three global skin components, replacing the fixed
        /// colour the designer sets.
        /// </summary>
        private void ApplicaSkin()
        {
            // Gennaio 2010 (PER EVITARE ERRORE DI EXCEPTION NELLA CONVERSIONE A COLORE DELLO SKIN)
            Color clrSkin = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
            toolStrip1.BackColor = clrSkin;
        }
        #endregion

        #region " Init form - 3 parametri "
        /// <summary>
        /// Keeps the references passed in, then builds the page. InitializeComponent must run first
        /// because the skin, language and combo setup all touch its controls; the channel combo is
        /// filled before StructToForm so that the Value set when the first receiver loads can match
        /// an item.
        /// </summary>
        public frmRicevitoreWireless(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, IxraVex.frmMain MyPrjMain)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _pb = pb;

            _myForm = myForm;
            _MyPrjMain = MyPrjMain;

            InitializeComponent();

            // Skin Talmenex
            ApplicaSkin();

            // Besides the captions, this disables the clone button; the checks at the end of the
            // constructor enable it again only when a selected tab has a drawing panel.
            ImpostaLingua();

            // Must exist before any panel paints, since every row label takes this font.
            myfont = new System.Drawing.Font("Microsoft Sans Serif", 7f);

            // SelectedIndex 1 picks the second item (value 2); loading a receiver replaces it with
            // the stored channel.
            CaricaCombo("CHA", ref cmbRadioChannel, 1);

            // StructToForm may already have loaded the selected receiver; the block below loads it
            // again and also sets the clone button, which StructToForm never disables.
            StructToForm();

            // Abilitato o disabilitato a seconda se esistono tab in stato di ATTIVO
            if (tabRicevitori.SelectedTab != null)
            {
                // A tab with no controls has no drawing panel, so no receiver index can be read
                // from it and cloning stays off.
                if (tabRicevitori.SelectedTab.Controls.Count > 0)
                {
                    // ID del ricevitore
                    CaricaAltroRicevitore(Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));

                    toolStripButton4.Enabled = true;
                }
                else
                    toolStripButton4.Enabled = false;
            }
            else
                toolStripButton4.Enabled = false;
        }
        #endregion

        private void frmRicevitoreWireless_Load(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Fills captions and tooltips from the string table; each CercaStringa call takes a string
        /// id and a sub-index into _DatiGlobali.StringheGlobali.
        /// </summary>
        private void ImpostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true); //  "Leggi ricevitori (F3)";
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true); //  "Scrivi ricevitori (F5)";
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true); //"Immunità attenuazione radio bidirezionali";
            toolStripButton4.ToolTipText = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 132, true); //"Clona radiochiavi (F5)";
            toolStripButton5.ToolTipText = StringheFunct.CercaStringa(9900, _DatiGlobali.StringheGlobali, 100, true); //"Comandi speciali (F9)";

            // Read and write use the same permission test, so a user gets both buttons or neither.
            toolStripButton1.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 0x18);
            toolStripButton2.Enabled = myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 0x18);

            this.Text = StringheFunct.CercaStringa(9438, _DatiGlobali.StringheGlobali, 0, true); // "Ricevitori Wireless";
            lblRadioChannel.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 122, true);
            //"Canale radio";
            chkTamper.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 123, true);
            chkRollingCode.Text = myLib.StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 124, true);

            // Disabilitato come valore di default
            toolStripButton4.Enabled = false;

            // 30-01-09 PRECEDENTEMENTE NON TRADOTTO
            tpRicevitori.Text = myLib.StringheFunct.CercaStringa(9560, _DatiGlobali.StringheGlobali, 0, true); // "Ricevitori via-radio"
            // 10-09-2009 I 2 NUOVI PULSANTI
            btnLeggi.Text = myLib.StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);//"Leggi";
            btnScrivi.Text = myLib.StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);//"Scrivi";
        
            lblRadiochiavi.Text = myLib.StringheFunct.CercaStringa(30065, _DatiGlobali.StringheGlobali, 0, true);
        }
        #endregion

        #region " Carica Combo "
        /// <summary>
        /// Refills cmb according to mode. For "CHA" sel is a position (SelectedIndex), while for
        /// "TAM" and "ROC" it is an item value; an unknown mode leaves cmb untouched. Item values
        /// equal the bytes later stored in _ram, for example the second channel item stores data6 =
        /// 2.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "CHA":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 125, true));//"Canale1");
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 126, true));//"Canale2");
                    cmb.Items.Add(3, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 127, true));//"Canale3");
                    // Position, not value: sel = 0 would select the item whose value is 1.
                    cmb.SelectedIndex = sel;
                    break;
                case "TAM":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 128, true));//"Disattivato");
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 129, true));//"Attivato");
                    cmb.Value = sel;
                    break;
                case "ROC":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 128, true));//"Disattivato");
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 129, true));//"Attivato");
                    cmb.Value = sel;
                    break;
            }
        }
        #endregion

        #region " Struttura -> FormRicevitori "
        //Trasferisce i dati della struttura alla Form
        private void StructToForm()
        {

            // The flag is raised around Clear so the selection handler skips the save and reload
            // it would otherwise run against tabs being removed; it drops again before the new
            // tabs are added.
            isDeleteTab = true;
            tabRicevitori.TabPages.Clear();

            isDeleteTab = false;

            // Bit i of byte j stands for receiver i + 8*j: bit 2 of Radiointerfaces[1] gives index
            // 10, a tab named "10" whose caption shows receiver number 11.
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                for (byte i = 0; i < 8; i++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i))
                    {
                        // Indexes at or past MAX_NUM_PROXI get no tab, so the mask can hold more
                        // bits than there are receivers.
                        if (i + 8 * j < general.MAX_NUM_PROXI)
                        {
                            tabRicevitori.TabPages.Add((i + 8 * j).ToString(), StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + System.Convert.ToString(i + 8 * j + 1));//"Ricevitore"
                            tabRicevitori.TabPages[(i + 8 * j).ToString()].AutoScroll = true;
                            // background della tab 
                            tabRicevitori.TabPages[(i + 8 * j).ToString()].BackColor = Color.White;

                            // The panel's Tag repeats the index as a string. disegnatab matches on
                            // it, and every handler that reads SelectedTab.Controls[0].Tag relies
                            // on this panel being the first control added to the tab.
                            System.Windows.Forms.Panel pnl = new System.Windows.Forms.Panel();
                            // All panels share one Paint handler; the rows are drawn when a panel
                            // paints, not here.
                            pnl.Paint += disegnatab;
                            pnl.BackColor = Color.White;
                            pnl.Tag = (i + 8 * j).ToString();
                            tabRicevitori.TabPages[(i + 8 * j).ToString()].Controls.Add(pnl);
                            // Fixed width of 500 pixels, so each separator line ends at Width - 50
                            // = 450; the height is set on every paint from ImpostaAltezzaPanel.
                            pnl.Width = 500;
                            pnl.Refresh();
                        }
                    }
                }
            }
            // Loads the selected receiver into the lower group and enables cloning; when no tab
            // exists, the clone button keeps its previous state.
            if (tabRicevitori.SelectedTab != null)
            {
                if (tabRicevitori.SelectedTab.Controls.Count > 0)
                {
                    // ID del ricevitore
                    CaricaAltroRicevitore(Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                    toolStripButton4.Enabled = true;
                }
            }

        }
        #endregion

        #region " AbilitaDisabilitaOperazioni "
        /// <summary>
        /// Op 1 locks the toolbar and the host's side menu for the length of a device exchange, and
        /// Op 0 unlocks them; any other value changes nothing. A caller that returns without
        /// passing 0 leaves the page locked.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.lstMenuSx.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.lstMenuSx.Enabled = false;
                    break;
            }
        }
        #endregion

        #region " LeggiRicevitoriWireless - KEYS "
        
        // 20091209 HODECEDUTO CHE LA FUNZIONE LeggiRicevitore NON VA CHIAMATA QUI
        // PERCHE' SE SI LEGGONO LE CHIAVI PERDO LO STATO CONFIGURATO SUL RICEVITORE
        // QUESTA FUNZIONE DEVE LEGGERE ESCLUSIVAMENTE PERIFERICHE CHE TRANSITANO VIA RADIO

        // 20091210 GESTIONE SHARED KEY
        private void LeggiRicevitoreWireless_Keys(int IDRicevitore)
        {
            // Opens a connection for this one operation; the steps below reread only the
            // key-related data of IDRicevitore and the shared key tables, then rebuild the tabs
            // from _ram.
            Comm mc = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _MyPrjMain);

            // DISABILITO LE OPERAZIONI
            AbilitaDisabilitaOperazioni(1);

            // The area check is switched off only for the firmware check and restored right after
            // it, on both the failure path and the success path.
            bool _bVerificaAreeInserite = mc.bVerificaAreeInserite;
            mc.bVerificaAreeInserite = false;

            if (mc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                mc.ChiudiConnessione();
                mc.bVerificaAreeInserite = _bVerificaAreeInserite;
                return;
            }
            //
            mc.bVerificaAreeInserite = _bVerificaAreeInserite;

            // On failure the whole receiver mask in _ram is zeroed, so any later tab rebuild shows
            // no receivers until a read finds them again.
            if (mc.FindRadioInterface(ref _ram, ref toolStripProgressBar1) == false)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0, true), "{0x0573}");
                for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                    _ram.Radiointerfaces[i] = 0;
                mc.ChiudiConnessione();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            else
            {
                // Keys of IDRicevitore first, then its shared key sequence number, then the global
                // key serial, enable and acquisition tables.
                mc.LeggiRicevitore_KEYS(ref _ram, Convert.ToByte(IDRicevitore), ref toolStripProgressBar1);
                //
                mc.LeggiSharedKey_SequenceNumber(ref _ram, Convert.ToByte(IDRicevitore));
                //
                mc.LeggiKeySerial(ref _ram);
                mc.LeggiUserKeyEnabled(ref _ram);
                mc.LeggiUserKeyAcquisite(ref _ram);

            }
            // Rebuilding the tabs redraws every panel from the updated _ram and reloads the
            // selected receiver's settings and keys.
            StructToForm();
            AbilitaDisabilitaOperazioni(0);
        }
        #endregion

        #region " LeggiRicevitoriWireless "
        /// <summary>
        /// Full read: checks the firmware, locates the receivers, reads each detected receiver's
        /// configuration and shared-key sequence number, then the terminal descriptions and key
        /// tables, and finally rebuilds the tabs. Every failure unlocks the page and returns
        /// without rebuilding the tabs.
        /// </summary>
        private void LeggiRicevitoriWireless()
        {
            byte result = 255 ;

            Comm mc = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _MyPrjMain);

            // DISABILITO LE OPERAZIONI
            AbilitaDisabilitaOperazioni(1);

            bool _bVerificaAreeInserite = mc.bVerificaAreeInserite;
            mc.bVerificaAreeInserite = false;

            if (mc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                mc.ChiudiConnessione();
                mc.bVerificaAreeInserite = _bVerificaAreeInserite;
                return;
            }
            mc.bVerificaAreeInserite = _bVerificaAreeInserite;

            // Same failure handling as the single-receiver read: message, receiver mask zeroed,
            // connection closed, page unlocked.
            if (mc.FindRadioInterface(ref _ram, ref toolStripProgressBar1) == false)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0, true), "{0x0573}");
                for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                    _ram.Radiointerfaces[i] = 0;
                mc.ChiudiConnessione();
                this.Cursor = System.Windows.Forms.Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            else
            {
                // Uses the same bit-to-index rule as StructToForm, so exactly the receivers that
                // will get a tab are read.
                for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
                {
                    for (byte i = 0; i < 8; i++)
                    {
                        if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i))
                        {
                            if (i + 8 * j < general.MAX_NUM_PROXI)
                            {
                                mc.LeggiRicevitore_ALL(ref _ram, Convert.ToByte(i + 8 * j), ref toolStripProgressBar1);
                                mc.LeggiSharedKey_SequenceNumber(ref _ram, Convert.ToByte(i + 8 * j));
                            }
                        }
                    }
                }
                // A result of 0 means the descriptions arrived; any other value is reported
                // through MessaggioErrore after the page has been unlocked and the connection
                // closed.
                result = mc.LeggiTerminaliDescr(ref _ram.vettdescrizioni_par);

                if (result == 0)
                {
                    // The raw buffer is cut into fixed 16-character slots: entry i starts at i*16,
                    // so entry 3 covers characters 48 to 63. The row methods index these entries
                    // as 10 + 5*receiver + terminal.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                        _ram.descrizioni_par[i] = mc.MyGetString(_ram.vettdescrizioni_par, i * 16, 16);
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    mc.ChiudiConnessione();
                }
                else
                {
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    mc.ChiudiConnessione();
                    mc.MessaggioErrore(result, 0);
                    return;
                }

                mc.LeggiKeySerial(ref _ram);
                mc.LeggiUserKeyEnabled(ref _ram);
                mc.LeggiUserKeyAcquisite(ref _ram);

            }
            StructToForm();
            AbilitaDisabilitaOperazioni(0);



        }

        #endregion

        #region " Scrive Ricevitori (30/05/08 Revisione Generale) "

        /// <summary>
        /// When communication setting 4 has TipoComm 4, the read runs only after the user answers
        /// OK; with any other type it runs at once.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.CommSettings[4].TipoComm == 4)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(9903, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    LeggiRicevitoriWireless();
            }
            else
                LeggiRicevitoriWireless();
        }
        /// <summary>
        /// Writes every detected receiver and then the shared key tables inside a programming
        /// session opened with ON. OFF is sent only if every receiver write and all three key
        /// updates succeeded. Callers run FormToStruct first so the edits shown in the lower group
        /// are in _ram.
        /// </summary>
        private void ScriviRicevitoriWireless()
        {
            Comm mc = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _MyPrjMain);

            // Filled by FindRadioInterface with a fresh receiver mask; the write loop walks this
            // local copy rather than _ram.Radiointerfaces.
            byte[] vettRadioInterface = null;
            // Despite their names these flags hold success: they start true, each is replaced by
            // the result of its step, and any false one blocks the final OFF.
            bool flag_Errore = true;
            bool flag_Errore1 = true;

            bool bEsito1 = true;
            bool flag_Errore3 = true;

            AbilitaDisabilitaOperazioni(1);

            if (mc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;

                mc.ChiudiConnessione();
                //
                return;
            }

            if (mc.FindRadioInterface(ref vettRadioInterface) == false)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9454, _DatiGlobali.StringheGlobali, 0, true), "{0x0574}");
                mc.ChiudiConnessione();

                this.Cursor = System.Windows.Forms.Cursors.Default;
                AbilitaDisabilitaOperazioni(0);
                return;
            }
            else
            {
                // ON
                mc.Programmazione_ON_OFF("ON");

                for (int j = 0; j < vettRadioInterface.Length; j++)
                {
                    for (byte i = 0; i < 8; i++)
                    {
                        if (myLib.general.IsBitSet(vettRadioInterface[j], i))
                        {
                            if (i + 8 * j < general.MAX_NUM_PROXI)
                            {
                                // data6_Copia is updated below after a successful write, so a
                                // difference from data6 means the channel has been changed since.
                                // The warning text depends on gTastieraPresente and on whether the
                                // key list has items; with neither, no warning appears and the
                                // write goes ahead.
                                if (_ram.Ricevitore_viaradio[System.Convert.ToByte(i + 8 * j)].ric_dati_extra.data6 != _ram.Ricevitore_viaradio[System.Convert.ToByte(i + 8 * j)].ric_dati_extra.data6_Copia)
                                {
                                    if (gTastieraPresente && lstRadioChiavi.Items.Count > 0)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30074, _DatiGlobali.StringheGlobali, 100, true));
                                        //"Modificare il canale radio potrebbe causare problemi nelle funzionalità di ricevitore e/o periferiche via-radio e radio-chiavi precedentemente aggiunte!"
                                    }
                                    else if (gTastieraPresente)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30074, _DatiGlobali.StringheGlobali, 101, true));
                                        //"Modificare il canale radio potrebbe causare problemi nelle funzionalità di ricevitore e/o periferiche via-radio precedentemente aggiunte!"
                                    }
                                    else if (lstRadioChiavi.Items.Count > 0)
                                    {
                                        MessageBox.Show(myLib.StringheFunct.CercaStringa(30074, _DatiGlobali.StringheGlobali, 102, true));
                                        //"Modificare il canale radio potrebbe causare problemi nelle funzionalità di ricevitore e/o radio-chiavi precedentemente aggiunte!"
                                    }
                                }

                                // DOPO AVERE SCRITTO I VALORI PASSO ALLA SUCCESSIVA
                                if (mc.ScriviRicevitore(ref _ram, Convert.ToByte(i + 8 * j), ref toolStripProgressBar1) == true)
                                {
                                    // data6_Copia moves forward only when both the receiver write
                                    // and its shared-key write succeed, so after a failure the
                                    // warning is shown again on the next attempt.
                                    if (mc.ScriviSharedKey_SequenceNumber(_ram, Convert.ToByte(i + 8 * j)) == true)
                                    {
                                        _ram.Ricevitore_viaradio[System.Convert.ToByte(i + 8 * j)].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[System.Convert.ToByte(i + 8 * j)].ric_dati_extra.data6;
                                    }
                                    else
                                    {
                                        bEsito1 = false;
                                    }
                                }
                                else
                                {
                                    bEsito1 = false;
                                }
                            }
                        }
                    }
                }

                // GESTIONE SHARED KEY
                flag_Errore = mc.ScriviKeyserial_Aggiorna(_ram);
                // The key tables are written once, after all receivers, and each result feeds the
                // OFF condition below.
                flag_Errore1 = mc.ScriviUserKeyEnabled_Aggiorna(ref _ram);
                flag_Errore3 = mc.ScriviUserKeyAcquisite_Aggiorna(ref _ram);

                // OFF
                if (bEsito1 && flag_Errore && flag_Errore1 && flag_Errore3)
                    mc.Programmazione_ON_OFF("OFF");

            }
            // Reached on the success path and after any failed step inside the session alike.
            mc.ChiudiConnessione();
            //
            AbilitaDisabilitaOperazioni(0);
        }


        /// <summary>
        /// Same confirmation rule as reading; FormToStruct always runs before the write so the
        /// lower group's edits reach _ram.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.CommSettings[4].TipoComm == 4)
            {
                if (MessageBox.Show(StringheFunct.CercaStringa(9903, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    FormToStruct();
                    ScriviRicevitoriWireless();
                }
            }
            else
            {
                FormToStruct();
                ScriviRicevitoriWireless();
            }

        }
        #endregion

        #region " Disegna Tab "
        //Disegna Tab
        //--------------------------------------------------------------------------------------------------------------------------------

		#region " Disegna Centrale "
        private void DrawCentrale(PaintEventArgs e, byte centrale, Panel panel)
        {
            try
            {
                // Header of each panel: a release label at (45, 25) and the receiver image at (10,
                // 25); disegnatab starts the first device row just below this image. Exceptions,
                // such as an index past RadioReleases, are swallowed and leave the header partly
                // drawn.
                short x1 = 10;
                short y1 = 0;

                x1 = 10;
                y1 = 25;

                // GENNAIO 2010 aggiunto dettaglio release (un ricevitore può essere programmato per vedere terminali di release fw < 2.63 )

                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)y1;
                lbl.Font = myfont;
                lbl.Text = myLib.StringheFunct.CercaStringa(9440, _DatiGlobali.StringheGlobali, 0, true) + " " + _ram.RadioReleases[centrale]; //"Rev.Firmware:";
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                e.Graphics.DrawImage(pbRicevitore.Image, x1, y1, pbRicevitore.Width, pbRicevitore.Height);
            }
            catch
            {
            }
        }
		#endregion

		#region " Tenda QDT600W - associazione terminali(corrente) "
        /// <summary>
        /// Second column of a QDT600W row at x 212 (label at 247): shows the description of
        /// Terminale2, or "---" when it is 255. If the description index is out of range, the label
        /// falls back to the terminal caption and a number built from Terminale1; for receiver 1
        /// with Terminale1 = 2 that number is 10 + 5 + 2 = 17.
        /// </summary>
        private void Draw_tenda_QDT600W(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x1 = 212;

            try
            {
                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Font = myfont;

                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
                {
                    try
                    {
                        lbl.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
                    }
                }
                else
                    lbl.Text = "---";

                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                e.Graphics.DrawImage(pbQDT600.Image, x1, top, pbQDT600.Width, pbQDT600.Height);

            }
            catch
            {
            }
        }
		#endregion

		#region " Tenda DT200W - associazione terminali(corrente) "
        
        /// <summary>
        /// Same column as the QDT600W one, but draws the DT200 image at the size of pbterminale.
        /// </summary>
        private void Draw_tenda(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x1 = 212;

            try
            {
                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Font = myfont;

                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
                {
                    try
                    {
                        lbl.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
                    }
                }
                else
                    lbl.Text = "---";

                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                e.Graphics.DrawImage(pbDT200.Image, x1, top, pbterminale.Width, pbterminale.Height);

            }
            catch
            {
            }
        }
		#endregion

		#region " Associazione terminale1-a per contatto generico "
        /// <summary>
        /// First extra column (x 212) of a contact row, showing the description of Terminale2, with
        /// the same "---" and numbered fallback rules as the curtain column.
        /// </summary>
        private void DrawContatto_terminale1(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x1 = 212;

            try
            {
                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Font = myfont;

                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
                {
                    try
                    {
                        lbl.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
                    }
                }
                else
                    lbl.Text = "---";

                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                e.Graphics.DrawImage(pbterminale.Image, x1, top, pbterminale.Width, pbterminale.Height);

            }
            catch
            {
            }
        }
		#endregion

		#region " Associazione terminale2-a per contatto generico"
        /// <summary>
        /// Second extra column (x 344, label at 379), driven by Terminale3; 255 shows "---", and
        /// the numbered fallback is still built from Terminale1.
        /// </summary>
        private void DrawContatto_terminale2(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            short x1 = 344;

            try
            {
                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Font = myfont;

                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale3 != 255)
                {
                    try
                    {
                        lbl.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale3];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
                    }
                }
                else
                    lbl.Text = "---";

                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                e.Graphics.DrawImage(pbterminale.Image, x1, top, pbterminale.Width, pbterminale.Height);

            }
            catch
            {
            }
        }
		#endregion

		#region " Draw1 Contatto Ingresso X, 2 terminali (MC100) "
        /// <summary>
        /// One MC100 contact row: a separator at top - 3, the icon at (42, top), a title with the
        /// serial and type text at x 77, a caption below it from the description of Terminale1,
        /// then the Terminale2 and Terminale3 columns. The description index is 10 + 5*centrale +
        /// Terminale1, so receiver 2 with Terminale1 = 3 reads descrizioni_par[23].
        /// </summary>
        private void DrawContattoMC100(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
	    {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                // The separator goes through a new Graphics from CreateGraphics, while the icon
                // uses the paint event's e.Graphics.
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Font = myfont;
                // "Contatto magnetico-MC100";
                lbl.AutoSize = true;
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 100, true);//(Tipo: Contatto magnetico-MC100)
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                // 255 marks an unassigned terminal and shows "---"; an out-of-range description
                // index falls back to a numbered terminal caption.
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale" 25 -09
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbContattomagnetico.Image, x1, top, pbContattomagnetico.Width, pbContattomagnetico.Height);
                DrawContatto_terminale1(panel, e, top, seriale, pannello, quale, centrale);
                DrawContatto_terminale2(panel, e, top, seriale, pannello, quale, centrale);
            }
            catch
            {
            }
	    }
		#endregion

		#region " Draw1 Contatto Ingresso X, 2 terminali (MC300) "
		/// <summary>
		/// Same layout as the MC100 row, with the MC300 icon and the battery type appended to the
		/// title.
		/// </summary>
		private void DrawContattoMC300(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
	    {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Font = myfont;
                // "Contatto magnetico-MC300";
                lbl.AutoSize = true;
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 101, true) + " (Batt." + sBattery + ")"; // (Tipo: Contatto magnetico-MC300)";
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale" 25 -09
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbContattomagnetico300.Image, x1, top, pbContattomagnetico300.Width, pbContattomagnetico300.Height);
                DrawContatto_terminale1(panel, e, top, seriale, pannello, quale, centrale);
                DrawContatto_terminale2(panel, e, top, seriale, pannello, quale, centrale);
            }
            catch
            {
            }
	    
	    }
		#endregion

		#region " Draw tapparella (UT100S) "
        /// <summary>
        /// Shutter row: whether it is assigned is tested on Terminale1, while the caption is the
        /// tapparelle description at index Terminale2; if that lookup throws, a fixed string-table
        /// caption replaces it.
        /// </summary>
        private void DrawTapparella(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
		{
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
                lbl.Font = myfont;
				// "Tapparella-UT100S";
				lbl.AutoSize = true;
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 112, true);//(Tipo: Tapparella-UT100S)
				panel.Controls.Add(lbl);

				Label lbl2 = new Label();

				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
				//Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try 
					{
						// The index is Terminale2 converted to int; an index outside
						// Descrizioni.tapparelle throws and is caught just below.
						lbl2.Text = _ram.Descrizioni.tapparelle[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione;
					}
					catch
					{
						lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbTapparella.Image, x1, top, pbTapparella.Width, pbTapparella.Height);
				Rectangle rct1 = Rectangle.FromLTRB(x1+37, lbl2.Top+1, x1+137, lbl2.Top);
			}
			catch
			{
			}
		}
		#endregion

		#region " Draw1 Nebbiogeno (MC400) "
        /// <summary>
        /// Like the MC300 row without the extra terminal columns; it draws the MC400 icon and the
        /// battery text passed by disegnatab.
        /// </summary>
        private void DrawContattoMC400(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Font = myfont;
                lbl.AutoSize = true;
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                //"Nebbiogeno-MC400";
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 113, true) + " (Batt." + sBattery + ")";//(Tipo: Nebbiogeno-MC400)
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale" 25 -09
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbContattomagnetico400.Image, x1, top, pbContattomagnetico400.Width, pbContattomagnetico400.Height);
            }
            catch
            {
            }
        }
		
		/// <summary>
		/// Row for family 15 with data5 variant 4; the caption comes from Descrizioni.nebbiogeno at
		/// index Terminale2 when Terminale1 is assigned.
		/// </summary>
		private void DrawNebbiogeno(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Font = myfont;
                lbl.AutoSize = true;
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                // This title uses a literal suffix instead of a string-table entry, so it is not
                // translated.
                lbl.Text = seriale + " _(Tipo: Nebbiogeno)";

                panel.Controls.Add(lbl);

                Label lbl2 = new Label();

                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.Descrizioni.nebbiogeno[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione;
                    }
                    catch
                    {
                        lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);//Percorso personalizzato
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbNebbiogeno.Image, x1, top, pbNebbiogeno.Width, pbNebbiogeno.Height);
                
            }
            catch
            {
            }
        }
		#endregion

		#region " Draw Sounder (HL100M) "
		/// <summary>
		/// Sounder row: the title is the serial alone, and the battery type goes on the second line
		/// after the sirene description at index Terminale2.
		/// </summary>
		private void DrawSounder(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Font = myfont;
                lbl.Text = seriale;
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Font = myfont;
                lbl2.Top = top + lbl.Height;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        // The catch replaces the whole caption, so the battery text is not shown
                        // when the description lookup fails.
                        lbl2.Text = _ram.Descrizioni.sirene[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione + " (Batt." + sBattery + ")";
                    }
                    catch
                    {
                        lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);//Percorso personalizzato
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbSounder.Image, x1, top, pbSounder.Width, pbSounder.Height);
                Rectangle rct1 = Rectangle.FromLTRB(x1 + 37, lbl2.Top + 1, x1 + 137, lbl2.Top);

            }
            catch
            {
            }
        }
		#endregion

		#region " Draw Sounder (DS100M) "
		/// <summary>
		/// Same as DrawSounder except for the icon; used by family 15 rows with data5 variant 2.
		/// </summary>
		private void DrawSounderDS100(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
		{
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Font = myfont; 
                lbl.Text = seriale;
				lbl.AutoSize = true;
				panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
                lbl2.Font = myfont;
				lbl2.Top = top + lbl.Height;
				//Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.Descrizioni.sirene[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione + " (Batt." + sBattery + ")";
					}
					catch
					{
						lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);//Percorso personalizzato
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbSounderDS100.Image, x1, top, pbSounderDS100.Width, pbSounderDS100.Height);
				Rectangle rct1 = Rectangle.FromLTRB(x1+37, lbl2.Top+1, x1+137, lbl2.Top);

			}
			catch
			{
			}
		}
		#endregion

		#region " Draw Sounder (Smarty) "
		/// <summary>
		/// Same as DrawSounder with its own icon; disegnatab uses it for TYPE_OUTPUT_MODULE rows.
		/// </summary>
		private void DrawSounderSmarty(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
		{
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Font = myfont; 
                lbl.Text = seriale;
				lbl.AutoSize = true;
				panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
                lbl2.Font = myfont;
				lbl2.Top = top + lbl.Height;
				//Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.Descrizioni.sirene[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione + " (Batt." + sBattery + ")";
					}
					catch
					{
						lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);//Percorso personalizzato
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbSounderSmarty.Image, x1, top, pbSounderSmarty.Width, pbSounderSmarty.Height);
				Rectangle rct1 = Rectangle.FromLTRB(x1+37, lbl2.Top+1, x1+137, lbl2.Top);

			}
			catch
			{
			}
		}
		#endregion

		#region " Draw Tastiera "
		/// <summary>
		/// Keypad row: unlike the other description-table rows, both the assignment test and the
		/// tastiere lookup use Terminale2.
		/// </summary>
		private void DrawTastiera(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
		{
		    try
		    {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Font = myfont;
                lbl.Text = seriale;
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
                lbl2.Font = myfont;
				lbl2.Top = top + lbl.Height;
				//Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2 != 255)
				{
					try
					{
						lbl2.Text = _ram.Descrizioni.tastiere[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione;
					}
					catch
					{
						lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);//Percorso personalizzato
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbTastiera.Image, x1, top, pbTastiera.Width, pbTastiera.Height);
				Rectangle rct1 = Rectangle.FromLTRB(x1+37, lbl2.Top+1, x1+137, lbl2.Top);
		    }
		    catch
		    {
		    }
		}

		#endregion

		#region " Draw PIR "
		/// <summary>
		/// Plain PIR row: the title is the serial alone, and the caption is the terminal
		/// description at 10 + 5*centrale + Terminale1.
		/// </summary>
		private void DrawPir(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
		{
		    try
		    {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;
                
                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Font = myfont;
                lbl.Text = seriale;
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
                lbl2.Font = myfont;
				lbl2.Top = top + lbl.Height;
				//Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbPir.Image, x1, top, pbPir.Width, pbPir.Height);
				Rectangle rct1 = Rectangle.FromLTRB(x1+37, lbl2.Top+1, x1+137, lbl2.Top);

		    }
		    catch
		    {
		    }
		}

		#endregion

		#region " Draw Smoke (MC005) "
		/// <summary>
		/// Smoke detector row with the same title and caption rules as the PIR row and its own
		/// icon.
		/// </summary>
		private void DrawSmoke(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
		{
		    try
		    {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Text = seriale;
                lbl.Font = myfont;
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbSensfumo.Image, x1, top, pbSensfumo.Width, pbSensfumo.Height);

		    }
		    catch
		    {
		    }
		}

		#endregion

		#region " Draw Mc200(MC CR2)"
		/// <summary>
		/// Small reed contact, variant 0: the type text and battery type go in the title, and the
		/// terminal description goes below it.
		/// </summary>
		private void DrawMC200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
		{
		    try
		    {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 108, true) + " (Batt." + sBattery + ")";
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbMC200.Image, x1, top, pbMC200.Width, pbMC200.Height);
            }
            catch
            {
            }
        }
		#endregion

		#region " Draw Mc200_S(MC200 CR2)"
        /// <summary>
        /// Small reed contact, variant 1: like DrawMC200, but the caption also carries the device's
        /// release_firmware entry.
        /// </summary>
        private void DrawMC200_S(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 109, true) + " (Batt." + sBattery + ")";
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                
				//Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						// If this second lookup throws, the numbered fallback replaces the
						// description already set.
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbMC200_S.Image, x1, top, pbMC200_S.Width, pbMC200_S.Height);
            }
            catch
            {
            }
        }
		#endregion

		#region " Draw TALMENEX QDT600W "
		/// <summary>
		/// Curtain variant 1: the caption carries release_firmware, and a second column for
		/// Terminale2 is added by Draw_tenda_QDT600W.
		/// </summary>
		private void DrawQDT600W(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
		{
		    try
		    {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
		        lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 102, true); // QDT600W"
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbQDT600.Image, x1, top, pbQDT600.Width, pbQDT600.Height);
                // Drawn at the same top so the second column shares this row.
                Draw_tenda_QDT600W(panel, e, top, seriale, pannello, quale, centrale);
            }
            catch
            {
            }

		}
		#endregion

		#region " Draw TALMENEX DT200W "
		/// <summary>
		/// Curtain variant 0: same pattern with the DT200 icon and Draw_tenda for the second
		/// column.
		/// </summary>
		private void DrawDT200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
				lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 103, true);
                lbl.Font = myfont;//"Tipo: DT200W";//
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbDT200.Image, x1, top, pbDT200.Width, pbDT200.Height);
				Draw_tenda(panel, e, top, seriale, pannello, quale, centrale);

            }
            catch
            {
            }
        }
		#endregion

		#region " Draw QDT200 (NUOVO Terminale 14765) "
		/// <summary>
		/// XDT200 family, variant 1: type text and battery in the title, terminal description plus
		/// release_firmware below.
		/// </summary>
		private void DrawQDT200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
        {
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
				lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 111, true) + " (Batt." + sBattery + ")";
                lbl.Font = myfont;  //"Tipo: QDT200W";//
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbQDT200.Image, x1, top, pbQDT200.Width, pbQDT200.Height);

			}
			catch
			{
			}
		}
		#endregion

		#region " Draw DT200 (XDT200) "
		/// <summary>
		/// XDT200 family, variant 0: like DrawQDT200 but without battery text.
		/// </summary>
		private void DrawXDT200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
		{
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
				lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 110, true);
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbXDT200.Image, x1, top, pbXDT200.Width, pbXDT200.Height);

			}
			catch
			{
			}
		}
		#endregion

		#region " Draw QIR200W "
		/// <summary>
		/// XIR200 family, variant 1: battery text in the title and release_firmware appended to the
		/// caption.
		/// </summary>
		private void DrawQIR200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 105, true) + " (Batt." + sBattery + ")"; // QIR200W
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
                    }
                    catch
                    {
                        int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
                        lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbQIR200.Image, x1, top, pbQIR200.Width, pbQIR200.Height);

            }
            catch
            {
            }
        }
		#endregion

		#region " Draw XIR200W "
		/// <summary>
		/// XIR200 family, variant 0: like DrawQIR200 without battery text.
		/// </summary>
		private void DrawXIR200(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Text = seriale +" " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 104, true); // XIR200W";
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbXIR200W.Image, x1, top, pbXIR200W.Width, pbXIR200W.Height);

			}
			catch
			{
			}
		}
		#endregion

		#region " Draw Temp Probe (HT8026W) "
		/// <summary>
		/// Temperature probe row: caption from Descrizioni.sondatermica at index Terminale2 with
		/// the battery type, or a fixed string-table caption if the lookup throws.
		/// </summary>
		private void DrawTEMP_PROBE(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
        {
            try
            {
                // linea separatore
                Pen myPen = new Pen(Color.DarkGray);
                Graphics g = panel.CreateGraphics();
                Point pt1 = new Point(10, (int)top - 3);
                Point pt2 = new Point(panel.Width - 50, (int)top - 3);
                g.DrawLine(myPen, pt1, pt2);

                short x1 = 42;

                Label lbl = new Label();
                lbl.Left = x1 + 35;
                lbl.Top = (int)top;
                lbl.Text = seriale;
                lbl.Font = myfont;
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

                Label lbl2 = new Label();
                lbl2.Left = x1 + 35;
                lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
                {
                    try
                    {
                        lbl2.Text = _ram.Descrizioni.sondatermica[Convert.ToInt32(_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale2)].descrizione + " (Batt." + sBattery + ")";
                    }
                    catch
                    {
                        lbl2.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 131, true);
                    }
                }
                else
                    lbl2.Text = "---";

                lbl2.AutoSize = true;
                panel.Controls.Add(lbl2);

                e.Graphics.DrawImage(pbTemperatureProbe.Image, x1, top, pbTemperatureProbe.Width, pbTemperatureProbe.Height);

            }
            catch
            {
            }

        }
		#endregion

		#region " Draw UT100S"
		/// <summary>
		/// OTT100 family, variants 1 and 2, which differ only in the battery text passed in; the
		/// caption carries release_firmware.
		/// </summary>
		private void DrawUT100S(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
		{
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 107, true) + " (Batt." + sBattery + ")"; // UT100S
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
						lbl2.Text += _ram.Ricevitore_viaradio[centrale].release_firmware[quale];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbUT100S.Image, x1, top, pbUT100S.Width, pbUT100S.Height);
			}
			catch
			{
			}
        }
        #endregion

		#region " Draw OTT100 "
		/// <summary>
		/// OTT100 family, variant 0: battery text in the title; unlike the UT100S row, no release
		/// is appended.
		/// </summary>
		private void DrawOTT100(Panel panel, PaintEventArgs e, short top, string seriale, string pannello, byte quale, byte centrale, string sBattery)
		{
			try
			{
				// linea separatore
				Pen myPen = new Pen(Color.DarkGray);
				Graphics g = panel.CreateGraphics();
				Point pt1 = new Point(10, (int)top- 3);
				Point pt2 = new Point(panel.Width - 50, (int)top- 3);
				g.DrawLine(myPen, pt1, pt2);

				short x1 = 42;

				Label lbl = new Label();
				lbl.Left = x1 + 35;
				lbl.Top = (int)top;
                lbl.Text = seriale + " " + StringheFunct.CercaStringa(30070, _DatiGlobali.StringheGlobali, 106, true) + " (Batt." + sBattery + ")"; // "OTT100W";  
                lbl.Font = myfont;
                //20180108 Nuovi tipi
                lbl.AutoSize = true;
                panel.Controls.Add(lbl);

				Label lbl2 = new Label();
				lbl2.Left = x1 + 35;
				lbl2.Top = top + lbl.Height;
                lbl2.Font = myfont;
                //Distingue quale terminale è stato abilitato nella centrale
                if (_ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1 != 255)
				{
					try
					{
						lbl2.Text = _ram.descrizioni_par[10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1];
					}
					catch
					{
						int st1 = System.Convert.ToInt32(10 + 5 * centrale + _ram.Ricevitore_viaradio[centrale].associazioni_terminali[quale].Terminale1);
						lbl2.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 104, true) + " " + st1.ToString(); // "Terminale"
					}
				}
				else
					lbl2.Text = "---";

				lbl2.AutoSize = true;
				panel.Controls.Add(lbl2);

				e.Graphics.DrawImage(pbOTT100W.Image, x1, top, pbOTT100W.Width, pbOTT100W.Height);
			}
			catch
			{
			}
		}
		#endregion

		#region " ImpostaAltezzaPanel "
		/// <summary>
		/// Computes the panel height for receiver struttura as 30 header + 40 receiver + 5 gap,
		/// plus 32 + 5 for each slot whose data4 is not 255. Six used slots give 75 + 6*37 = 297.
		/// Slots are counted even when disegnatab draws nothing for their family, so such slots
		/// leave blank space.
		/// </summary>
		private void ImpostaAltezzaPanel(byte struttura, ref int altezza)
		{
			byte cnt = 0;
			// 6: qDT200W; 190: 6 x 32 + 5 + 5 + 10
			byte header = 30;
			byte centrale = 40;
			byte tastiera = 32;
			byte vuoto = 5;

			for (byte i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE ; i++)
			{
				if (_ram.Ricevitore_viaradio[struttura].prg_sensori_ricevitore[i].data4!=255) 
				{
					cnt++;
				}
			}


			// The byte operands are promoted to int, so the sum cannot wrap for any slot count.
			altezza = header+centrale+vuoto+((cnt*tastiera)+(cnt*vuoto));
		
		}
		#endregion

		#region " DisegnaTab "
		/// <summary>
		/// Paint handler shared by every receiver panel. It finds the receiver whose index matches
		/// the panel's Tag, sizes the panel and then draws one row per programmed sensor, top to
		/// bottom. It runs on every repaint: the images are redrawn each time, while the labels
		/// created by the first paint are kept.
		/// </summary>
		private void disegnatab(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            short x1 = 0;
            string MyString = "";
            Panel pnlDisegno = (Panel)sender;
            // Zero on the first paint, so that paint keeps all its labels; on later paints it
            // marks where the labels added by this paint begin.
            int nControlliPrima = pnlDisegno.Controls.Count;

            // Walks the receiver mask only to find the index that matches this panel's Tag; the
            // other receivers are skipped.
            for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
            {
                for (byte i = 0; i < 8; i++)
                {
                    if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i))
                    {
                        if (i + 8 * j < general.MAX_NUM_PROXI)
                        {
                            if (((Panel)sender).Tag.ToString() == (i + 8 * j).ToString())
                            {
                                int altezza = 0;
                                // The height is recomputed on every paint from the current slot
                                // count.
                                ImpostaAltezzaPanel((byte)(i + 8 * j), ref altezza);
                                ((Panel)sender).Height = altezza;

                                // Disegna intestazione centralino
                                DrawCentrale(e, (byte)(i + 8 * j), ((Panel)sender));

                                // The first row starts 5 pixels below the header image: 25 + 37 +
                                // 5 = 67 with the designer height of 37. Each drawn row then adds
                                // 37, the same step ImpostaAltezzaPanel reserves per slot.
                                x1 = System.Convert.ToInt16(25 + pbRicevitore.Height + 5);
								gTastieraPresente = false;
								
								// Disegna tastiere e sirene del centralino
                                for (byte n = 0; n < general.MAX_NUM_SENSORI_RICEVITORE; n++)
                                {
                                    // The row title is the three serial bytes data1 to data3, each
                                    // passed to ConvertAny2Any with bases 10 and 16 and padded to
                                    // two characters, which gives a six-character serial.
                                    MyString = myLib.general.ConvertAny2Any(this._ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data1.ToString(), 10, 16).PadLeft(2, '0');
                                    MyString += myLib.general.ConvertAny2Any(this._ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data2.ToString(), 10, 16).PadLeft(2, '0');
                                    MyString += myLib.general.ConvertAny2Any(this._ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data3.ToString(), 10, 16).PadLeft(2, '0');
                                    // The low nibble of data4 picks the family, and the high
                                    // nibble, read below as TipoSirena, picks the model or
                                    // battery. For data4 = 0x1B the family is 0x0B
                                    // (TYPE_PIR_XDT200) and the variant is 1, so DrawQDT200 draws
                                    // the row.
                                    byte TMScelto = System.Convert.ToByte(this._ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0x0F);
                                    // Families with no case here, such as TYPE_RECEIVER or
                                    // TYPE_KEYFOB, draw nothing and do not move x1.
                                    switch (TMScelto)
									{
										case TYPE_KEYPAD:
											DrawTastiera(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
											x1 = Convert.ToInt16(x1 + 32 +5);
											gTastieraPresente = true;
											break;
										case TYPE_SOUNDER:
											// Variants 0 and 1 differ only in the battery text;
											// any other variant draws nothing but still moves the
											// next row down.
											byte TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> ER34615M, 1 -> LITIO-G-3V

											switch (TipoSirena)
                                            {
													case 0:  //ER34615M
														DrawSounder(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "ER34615M");
														break;
													case 1:  //LITIO-G-3V
														DrawSounder(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "LITIO-G-3V");
														break;
											}
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_OUTPUT_MODULE:
											// The variable is reused for the output module's
											// variant, which selects the battery text for the
											// Smarty row.
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> ER17505M, 1 -> LITIO-P-3V
											switch (TipoSirena)
											{
												case 0:  //ER17505M
													DrawSounderSmarty(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "ER17505M");
													break;
												case 1:  //LITIO-P-3V
													DrawSounderSmarty(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), " LITIO-P-3V");
													break;
											}
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_PIR:
											DrawPir(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_SMOKE_DETECTOR:
											DrawSmoke(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_INPUT_MODULE:
											// Variant 1 gets a fixed battery text; the MC100 row
											// takes none.
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> MC100, 1 -> MC300
											switch (TipoSirena)
											{
												case 0:  //MC100
													DrawContattoMC100(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													break;
												case 1:  //MC300
													DrawContattoMC300(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "LR6-AA Alkaline");
													break;
											} 
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_SMALL_REED:
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> CR2, 1 -> CR2 + NUOVA RELEASE
											switch (TipoSirena)
											{
												case 0:  //CR2
													DrawMC200((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR2");
													break;
												case 1:  //CR2 + releases
													DrawMC200_S((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR2");
													break;
											}
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_PIR_CURTAIN:   
											// Variant 0 draws the DT200 curtain and variant 1 the
											// QDT600W, each with its own second column.
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> DT200W, 1 -> QDT600W nuovo firmware
											switch (TipoSirena)
											{
												case 0:  //DT200W
													DrawDT200((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													break;
												case 1:  //QDT600W
													DrawQDT600W((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													break;
											} 
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_PIR_XDT200:   
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> XDT200W, 1 -> QDT200W nuovo firmware
											switch (TipoSirena)
											{
												case 0:  //XDT200W
													DrawXDT200((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													break;
												case 1:  //QDT200W
													DrawQDT200((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR17450");
													break;
											} 
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_PIR_OTT100:   
											// Three variants: 0 draws OTT100W, while 1 and 2 both
											// draw UT100S with different battery text.
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> OTT100W, 1 -> UT100S 3V (L), 2 -> UT100S 3V (PR)
											switch (TipoSirena)
											{
												case 0:  //OTT100W
													DrawOTT100((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR17450");
													break;
												case 1:  //UT100S 3V (L)
													DrawUT100S((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "ER17505M");
													break;
												case 2:  //UT100S 3V (PR)
													DrawUT100S((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "LITIO-P-3V");
													break;
											} 
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_PIR_XIR200:   
											TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> XIR200W, 1 -> QIR200W nuovo fw
											switch (TipoSirena)
											{
												case 0:  //XIR200W
													DrawXIR200((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													break;
												case 1:  //QIR200W
													DrawQIR200((Panel)sender, e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR17450");
													break;
											} 
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										case TYPE_TEMP_PROBE:
											DrawTEMP_PROBE(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR2032");
											x1 = Convert.ToInt16(x1 + 32 +5);
											break;
										// Family 15 is split further by the low nibble of data5. A
										// slot whose data4 is 255, the empty marker
										// ImpostaAltezzaPanel skips, also has low nibble 15 and
										// lands here; it draws only when data5's low nibble is 1
										// to 4. Other data5 values draw nothing and, unlike the
										// other families, do not advance the row.
										case 15:  //ND
											byte MyScelta = Convert.ToByte(this._ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data5 & 0x0F);
											switch (MyScelta)
											{
												case 1:
													DrawTapparella(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													x1 = Convert.ToInt16(x1 + 32 +5);
													break;
												case 2:  //sirena 3V L o PR
													TipoSirena = Convert.ToByte((_ram.Ricevitore_viaradio[i + 8 * j].prg_sensori_ricevitore[n].data4 & 0xF0) >> 4); //0 -> ER34615M, 1 -> LITIO-G-3V
													switch (TipoSirena)
													{
														case 0:  //ER34615M
															DrawSounderDS100(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "ER34615M");
															break;
														case 1:  //LITIO-G-3V
															DrawSounderDS100(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "LITIO-G-3V");
															break;
													}
													x1 = Convert.ToInt16(x1 + 32 +5);
													break;
												case 3:  //MC400
													DrawContattoMC400(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j), "CR2");
													x1 = Convert.ToInt16(x1 + 32 +5);
													break;
												case 4:  //generico Nebbiogeno
													DrawNebbiogeno(((Panel)sender), e, x1, MyString, (i + 8 * j).ToString(), n, (byte)(i + 8 * j));
													x1 = Convert.ToInt16(x1 + 32 +5);
													break;
											}
											break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Labels created by an earlier paint are kept, so those added now are released.
            while (nControlliPrima > 0 && pnlDisegno.Controls.Count > nControlliPrima)
                pnlDisegno.Controls[nControlliPrima].Dispose();

        }
		#endregion

        #endregion

        #region " Clona radiochiavi "

        /// <summary>
        /// Opens the key-cloning dialog for the selected receiver and waits for it to close, then
        /// reloads that receiver so the list shows the keys as they now are in _ram. Nothing
        /// happens when there is no tab or no panel.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {

            if (tabRicevitori.SelectedTab != null)
            {
                if (tabRicevitori.SelectedTab.Controls.Count > 0)
                {
                    // _ram goes in by reference and the index comes from the panel Tag, so the
                    // dialog works on the same data this page shows.
                    frmClonaradioChiavi frm = new frmClonaradioChiavi(ref _ram, _DatiGlobali, _Cliente, _myForm, Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag), _MyPrjMain);

                    frm.ShowDialog();

                    if (tabRicevitori.SelectedTab != null)
                    {
                        if (tabRicevitori.SelectedTab.Controls.Count > 0)
                        {
                            // ID del ricevitore
                            CaricaAltroRicevitore(Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                        }
                    }

                }
            }
        }

        #endregion

        #region " FormToStruct "
        /// <summary>
        /// Copies the lower group's controls into the receiver named by txtIDRicevitore, and does
        /// nothing before a receiver has been loaded (empty text). The channel goes to data6;
        /// tamper and rolling code set bits 0 and 1 of data7, leaving its other bits as they were.
        /// </summary>
        private void FormToStruct()
        {
            int IDRicevitore = 0;

            // Verifico che sia stata selezionata almeno una tab
            if (txtIDRicevitore.Text != "")
            {
                IDRicevitore = Convert.ToInt32(txtIDRicevitore.Text);

                // Convert.ToByte of a null Value gives 0, so an empty combo stores channel 0.
                _ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data6 = Convert.ToByte(cmbRadioChannel.Value);

                //Tamper
                _ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7 = myLib.general.SetBit(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 0, chkTamper.Checked);
                //RollingCode
                _ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7 = myLib.general.SetBit(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 1, chkRollingCode.Checked);
            }
        }
        #endregion

        #region " Carica Informazioni Ricevitore "
        /// <summary>
        /// Fills the lower group from _ram for IDRicevitore and records the index in
        /// txtIDRicevitore, which later tells FormToStruct where to save. The group caption is
        /// one-based: index 0 shows as receiver 1.
        /// </summary>
        private void CaricaInfoRicevitore(int IDRicevitore)
        {
            // GENNAIO 2010 -> CONVERTO RELEASE IN DOUBLE E MODIFICO IL RELATIVO COMBO BOX DI TIPO STRINGA
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
			provider.NumberDecimalSeparator = ".";
			double RelDouble = 0;
			try
			{
				RelDouble = double.Parse(_ram.RadioReleases[IDRicevitore], provider);
			}
			catch
			{
			}


            txtIDRicevitore.Text = IDRicevitore.ToString();

            // The channel value must match an item value from 1 to 3; tamper is bit 0 and rolling
            // code bit 1 of data7, the same bits FormToStruct writes back.
            GrpRicevitore.Visible = true;
            GrpRicevitore.Text = StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + (IDRicevitore + 1).ToString();
            //Radiochannel
			cmbRadioChannel.Value = _ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data6;
            //Tamper
            chkTamper.Checked = myLib.general.IsBitSet(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 0);
            //Rolling code
            chkRollingCode.Checked = myLib.general.IsBitSet(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 1);

			lblReleaseFW.Text = myLib.StringheFunct.CercaStringa(182, _DatiGlobali.StringheGlobali, 103, true) + " " + _ram.RadioReleases[IDRicevitore];
			lblTIPO.Text = myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 100, true) + " " + myLib.StringheFunct.CercaStringa(9561, _DatiGlobali.StringheGlobali, 102, true);
			lblTIPO.Text = lblTIPO.Text;
        }
        #endregion

        #region " Carica Radiochiavi del ricevitore "

        /// <summary>
        /// Searches keyserial for the three serial bytes. The scan does not stop at a match, so
        /// with duplicates IndiceChiave ends at the last one; with no match it returns false and
        /// IndiceChiave keeps its incoming value.
        /// </summary>
        private bool EsisteChiave(byte SN1, byte SN2, byte SN3, ref int IndiceChiave)
        {
            bool ret = false;

            for (int m = 0; m < _ram.keyserial.Length; m++)
            {
                if (_ram.keyserial[m].data0 == SN1 && _ram.keyserial[m].data1 == SN2 && _ram.keyserial[m].data2 == SN3)
                {
                    IndiceChiave = m;
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Rebuilds the key list for IDRicevitore. A slot is skipped when all three serial bytes
        /// are 255 (empty) or when the serial has no match in keyserial; the matching index also
        /// selects the key's description.
        /// </summary>
        private void CaricaRadioChiaviRicevitore(int IDRicevitore)
        {
            int IndiceChiave = 0;

            // Elimina chiavi simple
            lstRadioChiavi.Items.Clear();

            // Without a shared key in use and present, the list stays empty even if key slots are
            // programmed.
            if (_ram.SharedKeys[IDRicevitore].isUsato && _ram.SharedKeys[IDRicevitore].SharedKey != null)
            {
                for (int i = 0; i < general.MAX_NUM_CHIAVI_BS100_BS200; i++)
                {
                    if (_ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN1 != 255 ||
                        _ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN2 != 255 ||
                        _ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN3 != 255)
                    {
                        if (EsisteChiave(_ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN1,
                            _ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN2,
                            _ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN3,
                            ref IndiceChiave))
                        {
                            string MyString = myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN1.ToString(), 10, 16).PadLeft(2, '0');
                            MyString = MyString + myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN2.ToString(), 10, 16).PadLeft(2, '0');
                            MyString = MyString + myLib.general.ConvertAny2Any(_ram.Ricevitore_viaradio[IDRicevitore].prg_chiavi_ricevitore[i].SN3.ToString(), 10, 16).PadLeft(2, '0');

                            // The first subitem is the one-based slot number, but Text then
                            // overwrites it with the description, serial and a fixed battery note.
                            // ImageIndex 12 is RadioChiavi_32x32.bmp in imageList1.
                            ListViewItem itm1 = new ListViewItem(new string[] { (i + 1).ToString(), _ram.Descrizioni.chiavi[IndiceChiave].descrizione + " (" + MyString + ") - Batt.CR2032" }); 
                            itm1.Name = (i + 1).ToString();
                            itm1.ImageIndex = 12;
                            itm1.Text = _ram.Descrizioni.chiavi[IndiceChiave].descrizione + " (" + MyString + ") - Batt.CR2032";
                            lstRadioChiavi.Items.Add(itm1);

                        }
                    }
                }

            }
        }

        #endregion

        #region " CaricaAltroRicevitore "

        /// <summary>
        /// Loads the settings group and then the key list for one receiver; tab switches, tab
        /// rebuilds and the return from cloning all go through here.
        /// </summary>
        private void CaricaAltroRicevitore(int IDRicevitore)
        {
            CaricaInfoRicevitore(IDRicevitore);

            // Elenco dell'associazione chiavi sullo specifico ricevitore
            CaricaRadioChiaviRicevitore(IDRicevitore);
        }

        #endregion

        #region " Tab selezionato "

        /// <summary>
        /// FormToStruct runs before loading because txtIDRicevitore still names the previous
        /// receiver; its edits are saved into _ram before the new receiver overwrites the controls.
        /// </summary>
        private void tabRicevitori_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (isDeleteTab == false)
            {
                FormToStruct();

                if (tabRicevitori.SelectedTab != null)
                {
                    if (tabRicevitori.SelectedTab.Controls.Count > 0)
                    {
                        // ID del ricevitore
                        CaricaAltroRicevitore(Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                        toolStripButton4.Enabled = true;
                    }
                    else
                        toolStripButton4.Enabled = false;
                }
                else
                    toolStripButton4.Enabled = false;

            }
        }
        #endregion

        private void GridListaOggetti_Sensori_ClickCellButton(System.Object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }

        #region " TOOLBAR PULSANTE COMANDI SPECIALI "
        /// <summary>
        /// After a Yes, checks the firmware without messages, refreshes the receiver mask in _ram
        /// and calls ImmunitaAttenuazioneWLS on each receiver for which VerificaTipoRicevitore
        /// returns 1. The toolbar is not locked here, and the connection is closed whichever check
        /// fails.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9900, _DatiGlobali.StringheGlobali, 101, true), "", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                Comm mc = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _MyPrjMain);

                if (mc.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                {
                    if (mc.FindRadioInterface(ref _ram))
                    {
                        // Same bit-to-index rule and MAX_NUM_PROXI bound as the tab builder.
                        for (int j = 0; j < _ram.Radiointerfaces.Length; j++)
                            for (byte i = 0; i < 8; i++)
                                if (myLib.general.IsBitSet(_ram.Radiointerfaces[j], i) && i + 8 * j < general.MAX_NUM_PROXI)
                                    if (mc.VerificaTipoRicevitore(Convert.ToByte(i + 8 * j)) == 1) // Ricevitore 40 CHIAVI
                                        mc.ImmunitaAttenuazioneWLS(Convert.ToByte(i + 8 * j));
                    }
                }

                mc.ChiudiConnessione();
                mc = null;

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion 

        #region " Aggiorna radiochiavi "
        /// <summary>
        /// Rebuilds the key list of the selected tab; any exception, such as from a tab without a
        /// panel, is swallowed.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabRicevitori.SelectedTab != null)
                {
                    CaricaRadioChiaviRicevitore(Convert.ToInt32(tabRicevitori.SelectedTab.Controls[0].Tag));
                }
            }
            catch
            {

            }
        }

        #endregion 

        #region " LeggiRicevitore_MAX "
        /// <summary>
        /// Rereads only the extra settings of the receiver in txtIDRicevitore and, on success,
        /// refreshes the channel, tamper and rolling-code controls; the tabs and the key list are
        /// not touched.
        /// </summary>
        private void LeggiRicevitoriWireless_EXTRA()
        {
            Comm mc = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _MyPrjMain);

            byte IDRicevitore = Convert.ToByte(txtIDRicevitore.Text);

            // DISABILITO LE OPERAZIONI
            AbilitaDisabilitaOperazioni(1);

            bool _bVerificaAreeInserite = mc.bVerificaAreeInserite;
            mc.bVerificaAreeInserite = false;

            if (mc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                mc.ChiudiConnessione();
                mc.bVerificaAreeInserite = _bVerificaAreeInserite;
                return;
            }
            //
            mc.bVerificaAreeInserite = _bVerificaAreeInserite;

            // The three controls are updated only when the read reports success; otherwise they
            // keep the values shown before.
            if (mc.LeggiRicevitore_EXTRA(ref _ram, Convert.ToByte(txtIDRicevitore.Text)))
            {
				cmbRadioChannel.Value = _ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data6;
                //Tamper
                chkTamper.Checked = myLib.general.IsBitSet(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 0);
                //Rolling code
                chkRollingCode.Checked = myLib.general.IsBitSet(_ram.Ricevitore_viaradio[IDRicevitore].ric_dati_extra.data7, 1);

            }
            mc.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
        }
        #endregion 

        #region " ScriviRicevitori MAX"
        /// <summary>
        /// Writes only the extra settings of the receiver in txtIDRicevitore, with the same
        /// channel-change warning as the full write. Unlike ScriviRicevitoriWireless, OFF is sent
        /// whatever the write result.
        /// </summary>
        private void ScriviRicevitoriWireless_EXTRA()
        {
            Comm mc = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, _MyPrjMain);

            byte IDRicevitore = Convert.ToByte(txtIDRicevitore.Text);

            AbilitaDisabilitaOperazioni(1);

            if (mc.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;

                mc.ChiudiConnessione();
                //
                return;
            }

            // ON
            mc.Programmazione_ON_OFF("ON");

            if (_ram.Ricevitore_viaradio[System.Convert.ToByte(IDRicevitore)].ric_dati_extra.data6 != _ram.Ricevitore_viaradio[System.Convert.ToByte(IDRicevitore)].ric_dati_extra.data6_Copia)
            {
                if (gTastieraPresente && lstRadioChiavi.Items.Count > 0)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30074, _DatiGlobali.StringheGlobali, 100, true));
                    //"Modificare il canale radio potrebbe causare problemi nelle funzionalità di ricevitore e/o periferiche via-radio e radio-chiavi precedentemente aggiunte!"
                }
                else if (gTastieraPresente)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30074, _DatiGlobali.StringheGlobali, 101, true));
                    //"Modificare il canale radio potrebbe causare problemi nelle funzionalità di ricevitore e/o periferiche via-radio precedentemente aggiunte!"
                }
                else if (lstRadioChiavi.Items.Count > 0)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30074, _DatiGlobali.StringheGlobali, 102, true));
                    //"Modificare il canale radio potrebbe causare problemi nelle funzionalità di ricevitore e/o radio-chiavi precedentemente aggiunte!"
                }
            }

            // As in the full write, data6_Copia moves forward only on success, so a failed write
            // leaves the warning armed.
            if (mc.ScriviRicevitore_EXTRA(ref _ram, IDRicevitore))
            {
                _ram.Ricevitore_viaradio[System.Convert.ToByte(IDRicevitore)].ric_dati_extra.data6_Copia = _ram.Ricevitore_viaradio[System.Convert.ToByte(IDRicevitore)].ric_dati_extra.data6;
            }

            // OFF
            mc.Programmazione_ON_OFF("OFF");

            // Closed after OFF on every path that passes the firmware check.
            mc.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
        }
        #endregion

        #region " btn Leggi - Scrivi extra"
        /// <summary>
        /// The wait cursor covers the whole read and is reset afterwards, even if the read returned
        /// early.
        /// </summary>
        private void btnLeggi_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            LeggiRicevitoriWireless_EXTRA();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// FormToStruct runs first so the edited channel and flags are what gets written.
        /// </summary>
        private void btnScrivi_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            FormToStruct();
            ScriviRicevitoriWireless_EXTRA();
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion

        #region " Codice generato da Progettazione Windows Form "

        /// <summary>
        /// Releases the designer container, then lets the base form release its controls.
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
        /// Designer layout: the toolbar, the receiver tab control, the settings group and the key
        /// list sit on one tab page, and the device icons are hidden picture boxes loaded from
        /// resources. The toolbar, the buttons, the tab selection and Load are also wired to their
        /// handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRicevitoreWireless));
            this.UDListaOggetti = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tpRicevitori = new System.Windows.Forms.TabPage();
            this.pbNebbiogeno = new System.Windows.Forms.PictureBox();
            this.pbSounderDS100 = new System.Windows.Forms.PictureBox();
            this.pbTapparella = new System.Windows.Forms.PictureBox();
            this.pbContattomagnetico400 = new System.Windows.Forms.PictureBox();
            this.pbQDT600 = new System.Windows.Forms.PictureBox();
            this.pbQIR200 = new System.Windows.Forms.PictureBox();
            this.pbUT100S = new System.Windows.Forms.PictureBox();
            this.pbQDT200 = new System.Windows.Forms.PictureBox();
            this.pbMC200_S = new System.Windows.Forms.PictureBox();
            this.pbTemperatureProbe = new System.Windows.Forms.PictureBox();
            this.pbSounderSmarty = new System.Windows.Forms.PictureBox();
            this.lblRadiochiavi = new System.Windows.Forms.Label();
            this.lstRadioChiavi = new System.Windows.Forms.ListView();
            this.Centrale = new System.Windows.Forms.ColumnHeader();
            this.Firmware = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.pbSounder_LORVIVO = new System.Windows.Forms.PictureBox();
            this.pbContattomagnetico300 = new System.Windows.Forms.PictureBox();
            this.pbterminale = new System.Windows.Forms.PictureBox();
            this.tabRicevitori = new System.Windows.Forms.TabControl();
            this.pbPir = new System.Windows.Forms.PictureBox();
            this.pbSensfumo = new System.Windows.Forms.PictureBox();
            this.pbContattomagnetico = new System.Windows.Forms.PictureBox();
            this.pbRicevitore = new System.Windows.Forms.PictureBox();
            this.pbMC200 = new System.Windows.Forms.PictureBox();
            this.pbDT200 = new System.Windows.Forms.PictureBox();
            this.pbXDT200 = new System.Windows.Forms.PictureBox();
            this.pbXIR200W = new System.Windows.Forms.PictureBox();
            this.pbOTT100W = new System.Windows.Forms.PictureBox();
            this.pbSounder = new System.Windows.Forms.PictureBox();
            this.GrpRicevitore = new System.Windows.Forms.GroupBox();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.chkRollingCode = new System.Windows.Forms.CheckBox();
            this.chkTamper = new System.Windows.Forms.CheckBox();
            this.lblTIPO = new System.Windows.Forms.Label();
            this.lblReleaseFW = new System.Windows.Forms.Label();
            this.txtIDRicevitore = new System.Windows.Forms.TextBox();
            this.cmbRadioChannel = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblRadioChannel = new System.Windows.Forms.Label();
            this.pbTastiera = new System.Windows.Forms.PictureBox();
            this.UDListaOggetti_Sensori = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tpRicevitori.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNebbiogeno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounderDS100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTapparella)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico400)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQDT600)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQIR200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUT100S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200_S)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperatureProbe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounderSmarty)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounder_LORVIVO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico300)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbterminale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRicevitore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounder)).BeginInit();
            this.GrpRicevitore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRadioChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastiera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Sensori)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tpRicevitori);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(819, 726);
            this.tabControl2.TabIndex = 3;
            // 
            // tpRicevitori
            // 
            this.tpRicevitori.AutoScroll = true;
            this.tpRicevitori.BackColor = System.Drawing.Color.Transparent;
            this.tpRicevitori.Controls.Add(this.pbNebbiogeno);
            this.tpRicevitori.Controls.Add(this.pbSounderDS100);
            this.tpRicevitori.Controls.Add(this.pbTapparella);
            this.tpRicevitori.Controls.Add(this.pbContattomagnetico400);
            this.tpRicevitori.Controls.Add(this.pbQDT600);
            this.tpRicevitori.Controls.Add(this.pbQIR200);
            this.tpRicevitori.Controls.Add(this.pbUT100S);
            this.tpRicevitori.Controls.Add(this.pbQDT200);
            this.tpRicevitori.Controls.Add(this.pbMC200_S);
            this.tpRicevitori.Controls.Add(this.pbTemperatureProbe);
            this.tpRicevitori.Controls.Add(this.pbSounderSmarty);
            this.tpRicevitori.Controls.Add(this.lblRadiochiavi);
            this.tpRicevitori.Controls.Add(this.lstRadioChiavi);
            this.tpRicevitori.Controls.Add(this.toolStrip1);
            this.tpRicevitori.Controls.Add(this.pbSounder_LORVIVO);
            this.tpRicevitori.Controls.Add(this.pbContattomagnetico300);
            this.tpRicevitori.Controls.Add(this.pbterminale);
            this.tpRicevitori.Controls.Add(this.tabRicevitori);
            this.tpRicevitori.Controls.Add(this.pbPir);
            this.tpRicevitori.Controls.Add(this.pbSensfumo);
            this.tpRicevitori.Controls.Add(this.pbContattomagnetico);
            this.tpRicevitori.Controls.Add(this.pbRicevitore);
            this.tpRicevitori.Controls.Add(this.pbMC200);
            this.tpRicevitori.Controls.Add(this.pbDT200);
            this.tpRicevitori.Controls.Add(this.pbXDT200);
            this.tpRicevitori.Controls.Add(this.pbXIR200W);
            this.tpRicevitori.Controls.Add(this.pbOTT100W);
            this.tpRicevitori.Controls.Add(this.pbSounder);
            this.tpRicevitori.Controls.Add(this.GrpRicevitore);
            this.tpRicevitori.Controls.Add(this.pbTastiera);
            this.tpRicevitori.Location = new System.Drawing.Point(4, 22);
            this.tpRicevitori.Name = "tpRicevitori";
            this.tpRicevitori.Padding = new System.Windows.Forms.Padding(3);
            this.tpRicevitori.Size = new System.Drawing.Size(811, 700);
            this.tpRicevitori.TabIndex = 0;
            this.tpRicevitori.Text = "_Ricevitori via-radio";
            // 
            // pbNebbiogeno
            // 
            this.pbNebbiogeno.Image = ((System.Drawing.Image)(resources.GetObject("pbNebbiogeno.Image")));
            this.pbNebbiogeno.Location = new System.Drawing.Point(715, 622);
            this.pbNebbiogeno.Name = "pbNebbiogeno";
            this.pbNebbiogeno.Size = new System.Drawing.Size(32, 32);
            this.pbNebbiogeno.TabIndex = 92;
            this.pbNebbiogeno.TabStop = false;
            this.pbNebbiogeno.Visible = false;
            // 
            // pbSounderDS100
            // 
            this.pbSounderDS100.Image = ((System.Drawing.Image)(resources.GetObject("pbSounderDS100.Image")));
            this.pbSounderDS100.Location = new System.Drawing.Point(677, 622);
            this.pbSounderDS100.Name = "pbSounderDS100";
            this.pbSounderDS100.Size = new System.Drawing.Size(32, 32);
            this.pbSounderDS100.TabIndex = 91;
            this.pbSounderDS100.TabStop = false;
            this.pbSounderDS100.Visible = false;
            // 
            // pbTapparella
            // 
            this.pbTapparella.Image = ((System.Drawing.Image)(resources.GetObject("pbTapparella.Image")));
            this.pbTapparella.Location = new System.Drawing.Point(639, 622);
            this.pbTapparella.Name = "pbTapparella";
            this.pbTapparella.Size = new System.Drawing.Size(32, 32);
            this.pbTapparella.TabIndex = 90;
            this.pbTapparella.TabStop = false;
            this.pbTapparella.Visible = false;
            // 
            // pbContattomagnetico400
            // 
            this.pbContattomagnetico400.Image = ((System.Drawing.Image)(resources.GetObject("pbContattomagnetico400.Image")));
            this.pbContattomagnetico400.Location = new System.Drawing.Point(601, 622);
            this.pbContattomagnetico400.Name = "pbContattomagnetico400";
            this.pbContattomagnetico400.Size = new System.Drawing.Size(32, 32);
            this.pbContattomagnetico400.TabIndex = 89;
            this.pbContattomagnetico400.TabStop = false;
            this.pbContattomagnetico400.Visible = false;
            // 
            // pbQDT600
            // 
            this.pbQDT600.Image = ((System.Drawing.Image)(resources.GetObject("pbQDT600.Image")));
            this.pbQDT600.Location = new System.Drawing.Point(753, 660);
            this.pbQDT600.Name = "pbQDT600";
            this.pbQDT600.Size = new System.Drawing.Size(32, 32);
            this.pbQDT600.TabIndex = 85;
            this.pbQDT600.TabStop = false;
            this.pbQDT600.Visible = false;
            // 
            // pbQIR200
            // 
            this.pbQIR200.Image = ((System.Drawing.Image)(resources.GetObject("pbQIR200.Image")));
            this.pbQIR200.Location = new System.Drawing.Point(715, 660);
            this.pbQIR200.Name = "pbQIR200";
            this.pbQIR200.Size = new System.Drawing.Size(32, 32);
            this.pbQIR200.TabIndex = 84;
            this.pbQIR200.TabStop = false;
            this.pbQIR200.Visible = false;
            // 
            // pbUT100S
            // 
            this.pbUT100S.Image = ((System.Drawing.Image)(resources.GetObject("pbUT100S.Image")));
            this.pbUT100S.Location = new System.Drawing.Point(677, 660);
            this.pbUT100S.Name = "pbUT100S";
            this.pbUT100S.Size = new System.Drawing.Size(32, 32);
            this.pbUT100S.TabIndex = 83;
            this.pbUT100S.TabStop = false;
            this.pbUT100S.Visible = false;
            // 
            // pbQDT200
            // 
            this.pbQDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbQDT200.Image")));
            this.pbQDT200.Location = new System.Drawing.Point(639, 660);
            this.pbQDT200.Name = "pbQDT200";
            this.pbQDT200.Size = new System.Drawing.Size(32, 32);
            this.pbQDT200.TabIndex = 82;
            this.pbQDT200.TabStop = false;
            this.pbQDT200.Visible = false;
            // 
            // pbMC200_S
            // 
            this.pbMC200_S.Image = ((System.Drawing.Image)(resources.GetObject("pbMC200_S.Image")));
            this.pbMC200_S.Location = new System.Drawing.Point(601, 660);
            this.pbMC200_S.Name = "pbMC200_S";
            this.pbMC200_S.Size = new System.Drawing.Size(32, 32);
            this.pbMC200_S.TabIndex = 81;
            this.pbMC200_S.TabStop = false;
            this.pbMC200_S.Visible = false;
            // 
            // pbTemperatureProbe
            // 
            this.pbTemperatureProbe.Image = ((System.Drawing.Image)(resources.GetObject("pbTemperatureProbe.Image")));
            this.pbTemperatureProbe.Location = new System.Drawing.Point(563, 660);
            this.pbTemperatureProbe.Name = "pbTemperatureProbe";
            this.pbTemperatureProbe.Size = new System.Drawing.Size(32, 32);
            this.pbTemperatureProbe.TabIndex = 80;
            this.pbTemperatureProbe.TabStop = false;
            this.pbTemperatureProbe.Visible = false;
            // 
            // pbSounderSmarty
            // 
            this.pbSounderSmarty.Image = ((System.Drawing.Image)(resources.GetObject("pbSounderSmarty.Image")));
            this.pbSounderSmarty.Location = new System.Drawing.Point(525, 660);
            this.pbSounderSmarty.Name = "pbSounderSmarty";
            this.pbSounderSmarty.Size = new System.Drawing.Size(32, 32);
            this.pbSounderSmarty.TabIndex = 79;
            this.pbSounderSmarty.TabStop = false;
            this.pbSounderSmarty.Visible = false;
            // 
            // lblRadiochiavi
            // 
            this.lblRadiochiavi.Location = new System.Drawing.Point(607, 77);
            this.lblRadiochiavi.Name = "lblRadiochiavi";
            this.lblRadiochiavi.Size = new System.Drawing.Size(154, 20);
            this.lblRadiochiavi.TabIndex = 78;
            this.lblRadiochiavi.Text = "_Radiochiavi";
            // 
            // lstRadioChiavi
            // 
            this.lstRadioChiavi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
            this.lstRadioChiavi.HideSelection = false;
            this.lstRadioChiavi.LargeImageList = this.imageList1;
            this.lstRadioChiavi.Location = new System.Drawing.Point(607, 98);
            this.lstRadioChiavi.Name = "lstRadioChiavi";
            this.lstRadioChiavi.Size = new System.Drawing.Size(196, 425);
            this.lstRadioChiavi.TabIndex = 77;
            this.lstRadioChiavi.UseCompatibleStateImageBehavior = false;
            // 
            // Centrale
            // 
            this.Centrale.Text = "_Centrale";
            this.Centrale.Width = 300;
            // 
            // Firmware
            // 
            this.Firmware.Text = "_Versione firmware";
            this.Firmware.Width = 150;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Morsetto.bmp");
            this.imageList1.Images.SetKeyName(1, "ViaRadio.bmp");
            this.imageList1.Images.SetKeyName(2, "PirMicro.bmp");
            this.imageList1.Images.SetKeyName(3, "MC100.bmp");
            this.imageList1.Images.SetKeyName(4, "MC200_32x32.jpg");
            this.imageList1.Images.SetKeyName(5, "MC300.bmp");
            this.imageList1.Images.SetKeyName(6, "Tastiera.bmp");
            this.imageList1.Images.SetKeyName(7, "Sirena.bmp");
            this.imageList1.Images.SetKeyName(8, "Air2_FD100_Small_32x32.jpg");
            this.imageList1.Images.SetKeyName(9, "Tenda.bmp");
            this.imageList1.Images.SetKeyName(10, "Bobby.bmp");
            this.imageList1.Images.SetKeyName(11, "Air2_Small_32x32.jpg");
            this.imageList1.Images.SetKeyName(12, "RadioChiavi_32x32.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(164, 55, 58);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(805, 52);
            this.toolStrip1.TabIndex = 60;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 47);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(34, 49);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 49);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(34, 49);
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 49);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // pbSounder_LORVIVO
            // 
            this.pbSounder_LORVIVO.Image = ((System.Drawing.Image)(resources.GetObject("pbSounder_LORVIVO.Image")));
            this.pbSounder_LORVIVO.Location = new System.Drawing.Point(487, 660);
            this.pbSounder_LORVIVO.Name = "pbSounder_LORVIVO";
            this.pbSounder_LORVIVO.Size = new System.Drawing.Size(32, 32);
            this.pbSounder_LORVIVO.TabIndex = 76;
            this.pbSounder_LORVIVO.TabStop = false;
            this.pbSounder_LORVIVO.Visible = false;
            // 
            // pbContattomagnetico300
            // 
            this.pbContattomagnetico300.Image = ((System.Drawing.Image)(resources.GetObject("pbContattomagnetico300.Image")));
            this.pbContattomagnetico300.Location = new System.Drawing.Point(183, 660);
            this.pbContattomagnetico300.Name = "pbContattomagnetico300";
            this.pbContattomagnetico300.Size = new System.Drawing.Size(32, 32);
            this.pbContattomagnetico300.TabIndex = 75;
            this.pbContattomagnetico300.TabStop = false;
            this.pbContattomagnetico300.Visible = false;
            // 
            // pbterminale
            // 
            this.pbterminale.Image = ((System.Drawing.Image)(resources.GetObject("pbterminale.Image")));
            this.pbterminale.Location = new System.Drawing.Point(8, 660);
            this.pbterminale.Name = "pbterminale";
            this.pbterminale.Size = new System.Drawing.Size(32, 32);
            this.pbterminale.TabIndex = 65;
            this.pbterminale.TabStop = false;
            this.pbterminale.Visible = false;
            // 
            // tabRicevitori
            // 
            this.tabRicevitori.Location = new System.Drawing.Point(8, 56);
            this.tabRicevitori.Name = "tabRicevitori";
            this.tabRicevitori.SelectedIndex = -1;
            this.tabRicevitori.Size = new System.Drawing.Size(593, 468);
            this.tabRicevitori.TabIndex = 66;
            this.tabRicevitori.SelectedIndexChanged += new System.EventHandler(this.tabRicevitori_SelectedIndexChanged);
            // 
            // pbPir
            // 
            this.pbPir.Image = ((System.Drawing.Image)(resources.GetObject("pbPir.Image")));
            this.pbPir.Location = new System.Drawing.Point(78, 660);
            this.pbPir.Name = "pbPir";
            this.pbPir.Size = new System.Drawing.Size(32, 32);
            this.pbPir.TabIndex = 64;
            this.pbPir.TabStop = false;
            this.pbPir.Visible = false;
            // 
            // pbSensfumo
            // 
            this.pbSensfumo.Image = ((System.Drawing.Image)(resources.GetObject("pbSensfumo.Image")));
            this.pbSensfumo.Location = new System.Drawing.Point(107, 660);
            this.pbSensfumo.Name = "pbSensfumo";
            this.pbSensfumo.Size = new System.Drawing.Size(32, 32);
            this.pbSensfumo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSensfumo.TabIndex = 62;
            this.pbSensfumo.TabStop = false;
            this.pbSensfumo.Visible = false;
            // 
            // pbContattomagnetico
            // 
            this.pbContattomagnetico.Image = ((System.Drawing.Image)(resources.GetObject("pbContattomagnetico.Image")));
            this.pbContattomagnetico.Location = new System.Drawing.Point(145, 660);
            this.pbContattomagnetico.Name = "pbContattomagnetico";
            this.pbContattomagnetico.Size = new System.Drawing.Size(32, 32);
            this.pbContattomagnetico.TabIndex = 61;
            this.pbContattomagnetico.TabStop = false;
            this.pbContattomagnetico.Visible = false;
            // 
            // pbRicevitore
            // 
            this.pbRicevitore.Image = ((System.Drawing.Image)(resources.GetObject("pbRicevitore.Image")));
            this.pbRicevitore.Location = new System.Drawing.Point(46, 660);
            this.pbRicevitore.Name = "pbRicevitore";
            this.pbRicevitore.Size = new System.Drawing.Size(35, 37);
            this.pbRicevitore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRicevitore.TabIndex = 63;
            this.pbRicevitore.TabStop = false;
            this.pbRicevitore.Visible = false;
            // 
            // pbMC200
            // 
            this.pbMC200.Image = ((System.Drawing.Image)(resources.GetObject("pbMC200.Image")));
            this.pbMC200.Location = new System.Drawing.Point(221, 660);
            this.pbMC200.Name = "pbMC200";
            this.pbMC200.Size = new System.Drawing.Size(32, 32);
            this.pbMC200.TabIndex = 67;
            this.pbMC200.TabStop = false;
            this.pbMC200.Visible = false;
            // 
            // pbDT200
            // 
            this.pbDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbDT200.Image")));
            this.pbDT200.Location = new System.Drawing.Point(259, 660);
            this.pbDT200.Name = "pbDT200";
            this.pbDT200.Size = new System.Drawing.Size(32, 32);
            this.pbDT200.TabIndex = 68;
            this.pbDT200.TabStop = false;
            this.pbDT200.Visible = false;
            // 
            // pbXDT200
            // 
            this.pbXDT200.Image = ((System.Drawing.Image)(resources.GetObject("pbXDT200.Image")));
            this.pbXDT200.Location = new System.Drawing.Point(297, 660);
            this.pbXDT200.Name = "pbXDT200";
            this.pbXDT200.Size = new System.Drawing.Size(32, 32);
            this.pbXDT200.TabIndex = 69;
            this.pbXDT200.TabStop = false;
            this.pbXDT200.Visible = false;
            // 
            // pbXIR200W
            // 
            this.pbXIR200W.Image = ((System.Drawing.Image)(resources.GetObject("pbXIR200W.Image")));
            this.pbXIR200W.Location = new System.Drawing.Point(335, 660);
            this.pbXIR200W.Name = "pbXIR200W";
            this.pbXIR200W.Size = new System.Drawing.Size(32, 32);
            this.pbXIR200W.TabIndex = 70;
            this.pbXIR200W.TabStop = false;
            this.pbXIR200W.Visible = false;
            // 
            // pbOTT100W
            // 
            this.pbOTT100W.Image = ((System.Drawing.Image)(resources.GetObject("pbOTT100W.Image")));
            this.pbOTT100W.Location = new System.Drawing.Point(373, 660);
            this.pbOTT100W.Name = "pbOTT100W";
            this.pbOTT100W.Size = new System.Drawing.Size(32, 32);
            this.pbOTT100W.TabIndex = 71;
            this.pbOTT100W.TabStop = false;
            this.pbOTT100W.Visible = false;
            // 
            // pbSounder
            // 
            this.pbSounder.Image = ((System.Drawing.Image)(resources.GetObject("pbSounder.Image")));
            this.pbSounder.Location = new System.Drawing.Point(411, 660);
            this.pbSounder.Name = "pbSounder";
            this.pbSounder.Size = new System.Drawing.Size(32, 32);
            this.pbSounder.TabIndex = 72;
            this.pbSounder.TabStop = false;
            this.pbSounder.Visible = false;
            // 
            // GrpRicevitore
            // 
            this.GrpRicevitore.BackColor = System.Drawing.Color.White;
            this.GrpRicevitore.Controls.Add(this.btnScrivi);
            this.GrpRicevitore.Controls.Add(this.btnLeggi);
            this.GrpRicevitore.Controls.Add(this.chkRollingCode);
            this.GrpRicevitore.Controls.Add(this.chkTamper);
            this.GrpRicevitore.Controls.Add(this.lblTIPO);
            this.GrpRicevitore.Controls.Add(this.lblReleaseFW);
            this.GrpRicevitore.Controls.Add(this.txtIDRicevitore);
            this.GrpRicevitore.Controls.Add(this.cmbRadioChannel);
            this.GrpRicevitore.Controls.Add(this.lblRadioChannel);
            this.GrpRicevitore.Location = new System.Drawing.Point(8, 524);
            this.GrpRicevitore.Name = "GrpRicevitore";
            this.GrpRicevitore.Size = new System.Drawing.Size(593, 122);
            this.GrpRicevitore.TabIndex = 73;
            this.GrpRicevitore.TabStop = false;
            this.GrpRicevitore.Text = "Ricevitore X";
            this.GrpRicevitore.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(503, 46);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(87, 23);
            this.btnScrivi.TabIndex = 9;
            this.btnScrivi.Text = "_Scrivi";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(503, 21);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(87, 23);
            this.btnLeggi.TabIndex = 10;
            this.btnLeggi.Text = "_Leggi";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // chkRollingCode
            // 
            this.chkRollingCode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRollingCode.Location = new System.Drawing.Point(8, 71);
            this.chkRollingCode.Name = "chkRollingCode";
            this.chkRollingCode.Size = new System.Drawing.Size(255, 24);
            this.chkRollingCode.TabIndex = 5;
            this.chkRollingCode.Text = "_Disabilitazione Rolling code";
            this.chkRollingCode.UseVisualStyleBackColor = true;
            // 
            // chkTamper
            // 
            this.chkTamper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTamper.Location = new System.Drawing.Point(8, 46);
            this.chkTamper.Name = "chkTamper";
            this.chkTamper.Size = new System.Drawing.Size(255, 24);
            this.chkTamper.TabIndex = 4;
            this.chkTamper.Text = "_Disabilitazione sabotaggi";
            this.chkTamper.UseVisualStyleBackColor = true;
            // 
            // lblTIPO
            // 
            this.lblTIPO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIPO.Location = new System.Drawing.Point(297, 23);
            this.lblTIPO.Name = "lblTIPO";
            this.lblTIPO.Size = new System.Drawing.Size(214, 20);
            this.lblTIPO.TabIndex = 8;
            this.lblTIPO.Text = "_Tipo";
            // 
            // lblReleaseFW
            // 
            this.lblReleaseFW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReleaseFW.Location = new System.Drawing.Point(297, 55);
            this.lblReleaseFW.Name = "lblReleaseFW";
            this.lblReleaseFW.Size = new System.Drawing.Size(214, 20);
            this.lblReleaseFW.TabIndex = 7;
            this.lblReleaseFW.Text = "_Firmware:";
            // 
            // txtIDRicevitore
            // 
            this.txtIDRicevitore.Location = new System.Drawing.Point(122, 21);
            this.txtIDRicevitore.Name = "txtIDRicevitore";
            this.txtIDRicevitore.Size = new System.Drawing.Size(32, 20);
            this.txtIDRicevitore.TabIndex = 6;
            this.txtIDRicevitore.Visible = false;
            // 
            // cmbRadioChannel
            // 
            this.cmbRadioChannel.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbRadioChannel.Location = new System.Drawing.Point(160, 21);
            this.cmbRadioChannel.Name = "cmbRadioChannel";
            this.cmbRadioChannel.Size = new System.Drawing.Size(106, 21);
            this.cmbRadioChannel.TabIndex = 3;
            // 
            // lblRadioChannel
            // 
            this.lblRadioChannel.Location = new System.Drawing.Point(8, 23);
            this.lblRadioChannel.Name = "lblRadioChannel";
            this.lblRadioChannel.Size = new System.Drawing.Size(154, 20);
            this.lblRadioChannel.TabIndex = 0;
            this.lblRadioChannel.Text = "_Canale Radio";
            // 
            // pbTastiera
            // 
            this.pbTastiera.Image = ((System.Drawing.Image)(resources.GetObject("pbTastiera.Image")));
            this.pbTastiera.Location = new System.Drawing.Point(449, 660);
            this.pbTastiera.Name = "pbTastiera";
            this.pbTastiera.Size = new System.Drawing.Size(32, 32);
            this.pbTastiera.TabIndex = 74;
            this.pbTastiera.TabStop = false;
            this.pbTastiera.Visible = false;
            // 
            // frmRicevitoreWireless
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(819, 726);
            this.Controls.Add(this.tabControl2);
            this.Name = "frmRicevitoreWireless";
            this.Text = "frmRicevitoreWireless";
            this.Load += new System.EventHandler(this.frmRicevitoreWireless_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tpRicevitori.ResumeLayout(false);
            this.tpRicevitori.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNebbiogeno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounderDS100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTapparella)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico400)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQDT600)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQIR200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUT100S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbQDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200_S)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTemperatureProbe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounderSmarty)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounder_LORVIVO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico300)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbterminale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSensfumo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbContattomagnetico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRicevitore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMC200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXDT200)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbXIR200W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOTT100W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSounder)).EndInit();
            this.GrpRicevitore.ResumeLayout(false);
            this.GrpRicevitore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRadioChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTastiera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDListaOggetti_Sensori)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
