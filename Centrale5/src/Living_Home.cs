
/*
 * Shows the optional modules and radio devices recorded in _ram as images, labels and two-item
 * context menus on a Windows Forms page. The constructor stores the shared references, then sets
 * the captions from the global string table (CaricaLingua) and places the repeater and receiver
 * controls by firmware (Inizializza). Load copies the record onto the controls through
 * StructToForm, picks the receiver id and the tab from the strings passed in, and seeds the chart
 * with zero rows built by getTable. Each StructToForm_ part reads one field or bit of _ram and
 * sets an image index, plus which of two context menu items is visible. The keypad and proxi
 * counters also write a count into the main form's side menu, so _myForm must already hold that
 * list.
 */
using myLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

using System.Windows.Forms;


namespace Centrale5
{
    public partial class Living_Home : System.Windows.Forms.Form
    {
        /// <summary>
        /// _DatiGlobali.StringheGlobali is the table every CercaStringa lookup in this class reads,
        /// and _ram is the record each StructToForm_ method reads its flags and bit masks from.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Supplies lstMenuSx1 and chiavi, which ConteggiaProxiPerLabel and
        /// ConteggiaTastierePerLabel write the device counts into.
        /// </summary>
        private frmMain _myForm;
        private IxraVex.frmMain _MyPrjMain;
        private globaldef.globaldatatype.DatiAnagrafici _cliente;
        private Comm myComm1;

        //tabella terminali
        public struct T_PrgMap
        {
            public byte tipoMap;
            public byte indiceMap;
        };

        private T_PrgMap[] PrgMap;
        /// <summary>
        /// Both strings come from the constructor and are read in Load. An empty _sActiveRow means
        /// open on the first tab. Otherwise it is the tab index as text, and _sTab may then carry a
        /// receiver id of "1", "2" or "3".
        /// </summary>
        private string _sTab = "";
        private string _sActiveRow = "";
        private System.Drawing.Color ColorRed = Color.Red;
        private System.Drawing.Color ColorLightGray = Color.LightGray;
        private System.Windows.Forms.Panel pnlDrawing;
        private System.Windows.Forms.Button lnkRicevitore;
        private System.Windows.Forms.Button btnLnkT1;
        private System.Windows.Forms.ImageList imageList_TipoZone;
        private System.Windows.Forms.Button btnLnkT2;
        private System.Windows.Forms.ImageList imageList_Terminali_T;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Terminali_T1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Terminali_T2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.Button btnLnkAUX1;
        private System.Windows.Forms.Button btnLnkRele;
        private System.Windows.Forms.Label lblT2;
        private System.Windows.Forms.Label lblT1;
        private System.Windows.Forms.Label lblAux;
        private System.Windows.Forms.Label lblRelay;
        private System.Windows.Forms.Label lblNEXUS;
        private System.Windows.Forms.Label lblLettore;
        private System.Windows.Forms.Button btnLnkProxi;
        private System.Windows.Forms.ImageList imageList_Proxi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Proxi;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.Label lblRadio;
        private System.Windows.Forms.Button lnkRicevitore1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpSensori;
        public ListView lstSensori;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpTastiere;
        public ListView lstTastiere;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpSirene;
        public ListView lstSirene;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpRadioChiavi;
        public ListView lstRadioChiavi;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private Label lblRadio1;
        private Panel Line;
        private ImageList imageList_Radio;
        private Button btnAdd;
        private Button btnRimuovi;
        private Button btnLeggi;
        private Panel Line1;
        private Button btnLnkWIFI;
        private Label lblWIFI;
        private Button btnLnkNEXUS;
        private Label lblPSTN;
        private Button btnLnkPSTN;
        private Button btnLnkLAN;
        private Label btnLAN;
        private Label lblModelloCentrale_SOL;
        private System.Windows.Forms.Button lnkTipoCentrale;
        private System.Windows.Forms.Button btnComboCentrale;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Centrale;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        private System.Windows.Forms.Button btnComboT2;
        private System.Windows.Forms.Button btnComboT1;
        private System.Windows.Forms.Button btnComboLettore;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Ricevitore;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.Button btnComboRadio2;
        private System.Windows.Forms.ImageList imageList_Centrali;
        private System.Windows.Forms.Button btnComboLAN;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_LAN;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        private System.Windows.Forms.ImageList imageList_LAN;
        private System.Windows.Forms.Button btnComboWIFI;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_WIFI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ImageList imageList_WIFI;
        private System.Windows.Forms.Button btnComboPSTN;
        private System.Windows.Forms.Button btnCombo3G;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_3G;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem23;
        private System.Windows.Forms.ImageList imageList_3G;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_PSTN;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem25;
        private System.Windows.Forms.ImageList imageList_PSTN;
        private System.Windows.Forms.Label lblSirena;
        private System.Windows.Forms.Button btnLnkSirena;
        private System.Windows.Forms.Label lblPlaceHolder;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpInfo;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.GroupBox GrpRicevitore;
        private System.Windows.Forms.CheckBox chkRollingCode;
        private System.Windows.Forms.CheckBox chkTamper;
        private Label lblReleaseFW;
        private TextBox txtIDRicevitore;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRadioChannel;
        private Label lblRadioChannel;
        private Button btnScrivi;
        private Button btnRF;
        private Button btnDuplicaChiavi;
        private ToolTip toolTip1;
        private Button btnRimuovi_Key;
        private Button btnRimuovi_Sensori;
        private Button btnRimuovi_Tastiere;
        private Button btnRimuovi_Sirene;
        private byte bTimeTrans = 0x00;
        /// <summary>
        /// Receiver id handed to MostraDispositiviRicevitore. It starts at 1, Load may replace it
        /// with 1, 2 or 3 taken from _sTab, and lnkRicevitore_Click sets it back to 1.
        /// </summary>
        public byte IDRic = 0x01;
        private Label lblParametriInfo;
        private Button btnComboRadio3;
        private Label lblRadio2;
        private Button lnkRepeater;
        private ContextMenuStrip contextMenuStrip_Repeater;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private GroupBox GrpRepeater;
        private CheckBox chkRepeater_DisTamp;
        private CheckBox chkRepeater_DisLed;
        private ContextMenuStrip contextMenuStrip_Goto_RIP_RIC;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        /// <summary>
        /// Each array holds 50 values, one per Dato column that getTable creates. Load zeroes them
        /// before building the chart table.
        /// </summary>
        private object[] Riga1 = new object[50];
        private object[] Riga2 = new object[50];
        private string msIndiceBuffer_Repeater = "";
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpMonitoraggioWireless;
        private Panel pnlMonitoraggioWireless;
        private GroupBox groupBox1;
        private CheckBox btnStart;
        private Label lblSignal;
        private Label lblNoise;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private GroupBox groupBox2;
        private Label label3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private Label label4;
        private TextBox textBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Label label5;
        private System.Windows.Forms.Timer timer1;
        private Panel panel1;
        private Panel panel2;
        private Label lblInfoRadiochiavi;
        private bool bFirstTime = false;
        private byte bSecondiTest = 240;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must come first because CaricaLingua and Inizializza write to the
        /// controls it creates. The fields are assigned before those two calls because CaricaLingua
        /// reads _DatiGlobali and Inizializza reads _cliente.
        /// </summary>
        public Living_Home(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, frmMain myForm, globaldef.globaldatatype.DatiAnagrafici cliente, IxraVex.frmMain MyPrjMain, string sActiveRow, string sTab)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _myForm = myForm;
            _MyPrjMain = MyPrjMain;
            _cliente = cliente;
            _sTab = sTab;
            _sActiveRow = sActiveRow;
            CaricaLingua();
            Inizializza();
        }

        private void Living_Home_Load(object sender, System.EventArgs e)
        {
            object[] Data = new object[2];
            // Module images, context menus and side menu counts are set from _ram before the
            // receiver view and the tab are chosen.
            StructToForm();

            if (_sActiveRow != "")
            {
                // For example, _sTab "2" makes IDRic 2. Any other text, including an empty one,
                // keeps the current IDRic, which is 1 unless changed earlier.
                if (_sTab == "1" || _sTab == "2" || _sTab == "3")
                    IDRic = Convert.ToByte(_sTab);
                MostraDispositiviRicevitore(IDRic);

                // _sActiveRow must be an integer naming an existing tab. Text that is not a number
                // makes Convert.ToInt32 throw.
                ultraTabControl1.Tabs[Convert.ToInt32(_sActiveRow)].Selected = true;
            }
            else
            {
                MostraDispositiviRicevitore(IDRic);
                ultraTabControl1.Tabs[0].Selected = true;
            }

            // Both rows start at zero, one value for each of the 50 chart columns.
            for (Int16 x = 0; x < 50; x++)
            {
                Riga1[x] = 0;
                Riga2[x] = 0;
            }
            // Data holds two elements and both are the Riga1 array. getTable turns each element
            // into one row, so the chart starts with two rows of 50 zeros.
            Data[0] = Riga1;
            Data[1] = Riga1;

            ultraChart1.Data.DataSource = getTable(Data);
        }

        /// <summary>
        /// Builds a table named Valori with 50 double columns, Dato0 to Dato49, then appends one
        /// row per element of Data. Each element must be an object array and is copied in by
        /// position through ItemArray. An array longer than 50 is rejected by ItemArray, and an
        /// empty Data gives a table with columns but no rows.
        /// </summary>
        private static System.Data.DataTable getTable(object[] Data)
        {
            DataTable t = null;
            bool flag = true;
            t = new DataTable("Valori");

            DataColumn col = null;

            for (int i = 0; i < 50; i++)
            {
                col = new DataColumn("Dato" + i.ToString(), typeof(double));
                t.Columns.Add(col);
            }

            for (int count = 0; count < Data.Length; count++)
            {
                DataRow dr = t.NewRow();
                dr.ItemArray = (object[])Data[count];
                t.Rows.Add(dr);
            }

            return t;
        }

        /// <summary>
        /// Runs every StructToForm_ part in a fixed order and needs the controls and the string
        /// table to be ready. Both the Lettore and the Ricevitore parts call
        /// ConteggiaProxiPerLabel, so the receiver count in the side menu is written twice per
        /// call.
        /// </summary>
        public void StructToForm()
        {
            StructToForm_ModelloCentrale();
            StructToForm_ZoneFisse();
            StructToForm_Lettore();
            StructToForm_Ricevitore();
            StructToForm_Repeater();
            StructToForm_LAN();
            StructToForm_WiFi();
            StructToForm_GSM();
            StructToForm_PSTN();
        }

        /// <summary>
        /// Maps TipoCentrale 1, 2 and 3 to string ids 101, 103 and 105 of section 30064 and to
        /// images 0, 1 and 2. For example, 2 gives string 103 and image 1. Any other value leaves
        /// the label and image as they were.
        /// </summary>
        private void StructToForm_ModelloCentrale()
        {
            switch (_ram.Centrale.ModOpzionali.TipoCentrale)
            {
                case 1:
                    //Solo
                    lblModelloCentrale_SOL.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 101, true);
                    lnkTipoCentrale.BackgroundImage = imageList_Centrali.Images[0];
                    break;
                case 2:
                    //Plus
                    lblModelloCentrale_SOL.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 103, true);
                    lnkTipoCentrale.BackgroundImage = imageList_Centrali.Images[1];
                    break;
                case 3:
                    //Power
                    lblModelloCentrale_SOL.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 105, true);
                    lnkTipoCentrale.BackgroundImage = imageList_Centrali.Images[2];
                    break;
                default:
                    break;
            }
            // The keypad count in the side menu is refreshed even when TipoCentrale matched no
            // case.
            ConteggiaTastierePerLabel();
        }

        /// <summary>
        /// Bit 0 of the DevPresenti.Proxi mask decides the reader image. Set gives image 1 and
        /// shows menu item 1, and clear gives image 0 and shows item 0, so exactly one of the two
        /// items is visible.
        /// </summary>
        private void StructToForm_Lettore()
        {
            if (general.IsBitSet64(_ram.DevPresenti.Proxi, 0))
            {
                btnLnkProxi.BackgroundImage = imageList_Proxi.Images[1];
                contextMenuStrip_Proxi.Items[0].Visible = false;
                contextMenuStrip_Proxi.Items[1].Visible = true;
            }
            else
            {
                btnLnkProxi.BackgroundImage = imageList_Proxi.Images[0];
                contextMenuStrip_Proxi.Items[0].Visible = true;
                contextMenuStrip_Proxi.Items[1].Visible = false;
            }
            // Bit 0 is part of the count, so the reader's state changes the side menu number.
            ConteggiaProxiPerLabel();
        }

        /// <summary>
        /// Only a Repater value of exactly 1 counts as present; any other number takes the else
        /// branch. When present, the label shows the stored repeater description. Otherwise it
        /// shows string 100 of section 30112, which CaricaLingua also uses as the repeater group
        /// caption.
        /// </summary>
        private void StructToForm_Repeater()
        {
            if (_ram.DevPresenti.Repater == 1)
            {
                lblRadio2.Text = _ram.Descrizioni.repeater.descrizione;
                lnkRepeater.BackgroundImage = imageList_Radio.Images[3];
                contextMenuStrip_Repeater.Items[0].Visible = false;
                contextMenuStrip_Repeater.Items[1].Visible = true;
            }
            else
            {
                lblRadio2.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 100, true);
                lnkRepeater.BackgroundImage = imageList_Radio.Images[5];
                contextMenuStrip_Repeater.Items[0].Visible = true;
                contextMenuStrip_Repeater.Items[1].Visible = false;
            }
        }

        /// <summary>
        /// Uses bit 1 of the same Proxi mask as the reader. ConteggiaProxiPerLabel leaves that bit
        /// out of its count, so this receiver's state does not change the number shown.
        /// </summary>
        private void StructToForm_Ricevitore()
        {
            if (general.IsBitSet64(_ram.DevPresenti.Proxi, 1))
            {
                lnkRicevitore1.BackgroundImage = imageList_Radio.Images[0];
                contextMenuStrip_Ricevitore.Items[0].Visible = false;
                contextMenuStrip_Ricevitore.Items[1].Visible = true;
            }
            else
            {
                lnkRicevitore1.BackgroundImage = imageList_Radio.Images[2];
                contextMenuStrip_Ricevitore.Items[0].Visible = true;
                contextMenuStrip_Ricevitore.Items[1].Visible = false;
            }
            ConteggiaProxiPerLabel();
        }

        /// <summary>
        /// As in the GSM, PSTN and LAN parts, only a flag value of 1 selects image 1 and menu item
        /// 1. A value of 0, or any other value, selects image 0 and item 0.
        /// </summary>
        private void StructToForm_WiFi()
        {
            if (_ram.Centrale.ModOpzionali.WiFi == 1)
            {
                btnLnkWIFI.BackgroundImage = imageList_WIFI.Images[1];
                contextMenuStrip_WIFI.Items[0].Visible = false;
                contextMenuStrip_WIFI.Items[1].Visible = true;
            }
            else
            {
                btnLnkWIFI.BackgroundImage = imageList_WIFI.Images[0];
                contextMenuStrip_WIFI.Items[0].Visible = true;
                contextMenuStrip_WIFI.Items[1].Visible = false;
            }
        }

        private void StructToForm_GSM()
        {
            if (_ram.Centrale.ModOpzionali.GSM == 1)
            {
                btnLnkNEXUS.BackgroundImage = imageList_3G.Images[1];
                contextMenuStrip_3G.Items[0].Visible = false;
                contextMenuStrip_3G.Items[1].Visible = true;
            }
            else
            {
                btnLnkNEXUS.BackgroundImage = imageList_3G.Images[0];
                contextMenuStrip_3G.Items[0].Visible = true;
                contextMenuStrip_3G.Items[1].Visible = false;
            }
        }

        private void StructToForm_PSTN()
        {
            if (_ram.Centrale.ModOpzionali.PSTN == 1)
            {
                btnLnkPSTN.BackgroundImage = imageList_PSTN.Images[1];
                contextMenuStrip_PSTN.Items[0].Visible = false;
                contextMenuStrip_PSTN.Items[1].Visible = true;
            }
            else
            {
                btnLnkPSTN.BackgroundImage = imageList_PSTN.Images[0];
                contextMenuStrip_PSTN.Items[0].Visible = true;
                contextMenuStrip_PSTN.Items[1].Visible = false;
            }
        }

        private void StructToForm_LAN()
        {
            if (_ram.Centrale.ModOpzionali.Lan == 1)
            {
                btnLnkLAN.BackgroundImage = imageList_LAN.Images[1];
                contextMenuStrip_LAN.Items[0].Visible = false;
                contextMenuStrip_LAN.Items[1].Visible = true;
            }
            else
            {
                btnLnkLAN.BackgroundImage = imageList_LAN.Images[0];
                contextMenuStrip_LAN.Items[0].Visible = true;
                contextMenuStrip_LAN.Items[1].Visible = false;
            }
        }

        /// <summary>
        /// The tipo_term of the first two Terminali entries is used directly as the image index for
        /// T1 and T2. For example, tipo_term 3 on Terminali[1] gives btnLnkT2 image 3. Values above
        /// 4 leave the previous image in place. The five handled values equal the five menu items
        /// that CaricaLingua labels with ids 132 to 136 for each terminal.
        /// </summary>
        public void StructToForm_ZoneFisse()
        {
            switch (_ram.Terminali[0].tipo_term)
            {
                case 0:
                    btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[0];
                    break;
                case 1:
                    btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[1];
                    break;
                case 2:
                    btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[2];
                    break;
                case 3:
                    btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[3];
                    break;
                case 4:
                    btnLnkT1.BackgroundImage = imageList_Terminali_T.Images[4];
                    break;
                default:
                    break;
            }

            switch (_ram.Terminali[1].tipo_term)
            {
                case 0:
                    btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[0];
                    break;
                case 1:
                    btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[1];
                    break;
                case 2:
                    btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[2];
                    break;
                case 3:
                    btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[3];
                    break;
                case 4:
                    btnLnkT2.BackgroundImage = imageList_Terminali_T.Images[4];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each caption comes from CercaStringa, given a section number, the global string table
        /// and an item number. The T1 and T2 menus reuse the same ids 132 to 136, and several other
        /// sections (9848, 30112, 9877, 9483, 30115, 30116, 30083) supply the remaining texts.
        /// </summary>
        private void CaricaLingua()
        {
            toolStripMenuItem1.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 132, true);  //Non Installato
            toolStripMenuItem2.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 133, true);  //Contatto normalmente aperto
            toolStripMenuItem3.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 134, true);  //Contatto normalmente chiuso
            toolStripMenuItem4.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 135, true);  //Doppio bilanciamento
            toolStripMenuItem5.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 136, true);  //Contatto normalmente aperto 10s

            toolStripMenuItem6.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 132, true);  //Non Installato
            toolStripMenuItem7.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 133, true);  //Contatto normalmente aperto
            toolStripMenuItem8.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 134, true);  //Contatto normalmente chiuso
            toolStripMenuItem9.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 135, true);  //Doppio bilanciamento
            toolStripMenuItem10.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 136, true);  //Contatto normalmente aperto 10s

            toolStripMenuItem11.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 137, true);  //Passivo
            toolStripMenuItem12.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 138, true);  //Attivo

            toolStripMenuItem13.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 102, true);
            toolStripMenuItem14.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 104, true);
            toolStripMenuItem15.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 106, true);

            toolStripMenuItem16.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 130, true);  //Passivo
            toolStripMenuItem17.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 131, true);  //Attivo

            toolStripMenuItem18.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 139, true);    //Passivo
            toolStripMenuItem19.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 140, true);     //Attivo

            toolStripMenuItem20.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 141, true);     //Passivo
            toolStripMenuItem21.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 142, true);     //Attivo

            toolStripMenuItem22.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 143, true);     //Passivo
            toolStripMenuItem23.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 144, true);     //Attivo

            toolStripMenuItem24.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 145, true);     //Passivo
            toolStripMenuItem25.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 146, true);     //Attivo

            toolStripMenuItem26.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 101, true);
            toolStripMenuItem27.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 102, true);
            toolStripMenuItem28.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 124, true);
            toolStripMenuItem29.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 125, true);

            lblRadio.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 107, true);        //Ricevitore Radio
            lblRadio1.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 108, true);        //Ricevitore Radio
            lblSirena.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 109, true);        //Scheda Sirene
            lblRelay.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 110, true);         //Espansione Relè
            lblAux.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 111, true);           //Espansione Aux
            lblT1.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 112, true);            //Terminali bilanciati
            lblT2.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 113, true);            //Terminali bilanciati
            lblLettore.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 114, true);       //Lettore di prossimita
            btnLAN.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 115, true);           //LAN
            lblWIFI.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 116, true);          //WIFI
            lblNEXUS.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 117, true);         //NEXUS 3G
            lblPSTN.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 118, true);          //PSTN - PSTN Combinatore 
            lblRadioChannel.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 122, true);   //Canale 
            chkTamper.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 123, true);         //Disabilita Bip 
            chkRollingCode.Text = StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 124, true);   //Rolling Code 
            lblParametriInfo.Text = StringheFunct.CercaStringa(30083, _DatiGlobali.StringheGlobali, 100, true); //Ricevitori

            // Each device tab caption starts with a count of zero appended as " (0)".
            utpSensori.Tab.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 119, true) + " (0)";    //Sensori 
            utpTastiere.Tab.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 120, true) + " (0)";   //Tastiere
            utpSirene.Tab.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 121, true) + " (0)";     //Sirene 
            utpRadioChiavi.Tab.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 122, true) + " (0)"; //Radiochiavi
            utpInfo.Tab.Text = StringheFunct.CercaStringa(30064, _DatiGlobali.StringheGlobali, 123, true);                 //Info 

            utpMonitoraggioWireless.Tab.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 103, true);   //Monitoraggio Wireless
            lblInfoRadiochiavi.Text = StringheFunct.CercaStringa(30115, _DatiGlobali.StringheGlobali, 0, true);      //Massimo radiochiavi
            lblSignal.Text = StringheFunct.CercaStringa(9483, _DatiGlobali.StringheGlobali, 100, true);
            lblNoise.Text = StringheFunct.CercaStringa(9483, _DatiGlobali.StringheGlobali, 101, true);
            btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 104, true);
            GrpRepeater.Text = StringheFunct.CercaStringa(30112, _DatiGlobali.StringheGlobali, 100, true);
            chkRepeater_DisTamp.Text = StringheFunct.CercaStringa(30116, _DatiGlobali.StringheGlobali, 100, true);
            chkRepeater_DisLed.Text = StringheFunct.CercaStringa(30116, _DatiGlobali.StringheGlobali, 101, true);

            // Fills the channel combo with values 1 to 3 and selects index 1, which is the second
            // entry (value 2).
            CaricaCombo("CHA", ref cmbRadioChannel, 1);
        }


        /// <summary>
        /// When FirmwareMaggioreDi accepts _cliente against "2.0", the repeater link, label and
        /// combo button are shown, and the first receiver's three controls move right to 284, 272
        /// and 345. Otherwise the repeater controls are hidden and the receiver controls sit 90, 90
        /// and 93 pixels further left, at 194, 182 and 252.
        /// </summary>
        private void Inizializza()
        {
            if (general.FirmwareMaggioreDi(_cliente, "2.0"))
            {
                lnkRepeater.Visible = true;
                lblRadio2.Visible = true;
                btnComboRadio3.Visible = true;

                lnkRicevitore1.Left = 284;
                lblRadio1.Left = 272;
                btnComboRadio2.Left = 345;
            }
            else
            {
                lnkRepeater.Visible = false;
                lblRadio2.Visible = false;
                btnComboRadio3.Visible = false;

                lnkRicevitore1.Left = 194;
                lblRadio1.Left = 182;
                btnComboRadio2.Left = 252;
            }
        }

        /// <summary>
        /// Only mode "CHA" is handled; any other mode leaves the combo untouched. The list is
        /// cleared first so repeated calls do not add duplicate entries. sel is a zero-based index
        /// into the three added items, so it must be 0 to 2 to pick an entry.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "CHA":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 125, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 126, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(9848, _DatiGlobali.StringheGlobali, 127, true));
                    cmb.SelectedIndex = sel;
                    break;
                default:
                    break;
            }
        }

        private void lnkRicevitore_Click(object sender, System.EventArgs e)
        {
            // FormToStruct runs before IDRic is reset, so it still sees the id of the receiver
            // shown until now. The view is then rebuilt for receiver 1.
            FormToStruct();

            IDRic = 0x01;
            MostraDispositiviRicevitore(IDRic);
        }

        /// <summary>
        /// Counts the set bits from 0 up to MAX_NUM_PROXI - 1 in the Proxi mask, skipping bits 1
        /// and 11. For example, with bits 0, 1, 4 and 11 set the count is 2. The result is a byte.
        /// </summary>
        private void ConteggiaProxiPerLabel()
        {
            byte conta = 0;

            for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
            {
                if (general.IsBitSet64(_ram.DevPresenti.Proxi, i))
                {
                    if (i != 1 && i != 11)
                        conta++;
                }
            }

            // The side menu entry keyed by chiavi[17] gets the localized caption plus " (n)".
            // Nothing is written when that entry is missing, so calling this before the side menu
            // is filled is harmless.
            if (_myForm.lstMenuSx1.Items.Exists(_myForm.chiavi[17])) //Ricevitori
                _myForm.lstMenuSx1.Items[_myForm.chiavi[17]].Value = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 117, true) + " (" + conta.ToString() + ")";  //Ricevitori
        }

        /// <summary>
        /// Counts the keypad mask the same way but skips no bits, writing to the side menu entry
        /// keyed by chiavi[16]. The mask is cast to ulong for IsBitSet64. For example, a mask of
        /// binary 1011 gives 3 when MAX_NUM_TASTIERE is at least 4.
        /// </summary>
        private void ConteggiaTastierePerLabel()
        {
            byte conta = 0;

            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                if (general.IsBitSet64((ulong)_ram.DevPresenti.Tastiere, i))
                    conta++;
            }

            if (_myForm.lstMenuSx1.Items.Exists(_myForm.chiavi[16])) //Tastiere
                _myForm.lstMenuSx1.Items[_myForm.chiavi[16]].Value = StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true) + " (" + conta.ToString() + ")";  //Tastiere
        }

    }
}
