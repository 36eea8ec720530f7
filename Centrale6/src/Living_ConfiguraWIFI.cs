/*
 * Runs a three-tab Windows Forms wizard that sets up a panel's Wi-Fi and IP settings, starting
 * from a serial port. The constructor builds the controls, applies the skin colours, fills the
 * saved serial password and the localised texts, and then probes the serial ports. Tab CONN picks
 * a port and checks it with a test read. RETI reads the stored Wi-Fi and IP data into _ram, lists
 * scanned networks in a grid and writes the chosen SSID and password. TEST writes the IP settings,
 * runs the presence, activation and communication checks, and writes Wi-Fi again on finish. The
 * handlers share _ram and _DatiGlobali, build a new Comm whenever they talk to the panel, and copy
 * the form into _ram before each write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using myLib;

using static myLib.general;

namespace Centrale6
{
  /// <summary>
  /// The data fields below are set once by the constructor from its arguments, and the control
  /// fields are created by InitializeComponent.
  /// </summary>
  public class Living_ConfiguraWIFI : Form
  {
    /// <summary>
    /// Working panel data. The reads pass it by ref to Comm methods that fill it, the writes pass
    /// it to ScriviWIFI and ScriviParametriIPCentrale, and the form copies its values to and from
    /// it.
    /// </summary>
    private general.Tag_RAM_Globale _ram;
    /// <summary>
    /// Its Firmware string picks the Wi-Fi branch from its first three characters, and it is passed
    /// by ref to every Comm built in this form.
    /// </summary>
    private globaldef.globaldatatype.DatiAnagrafici _Cliente;
    /// <summary>
    /// Holds the string table read by StringheFunct.CercaStringa and the CommSettings array. Slot 6
    /// of that array is the connection this form reads and changes.
    /// </summary>
    private globaldef.globaldatatype _DatiGlobali;

    /// <summary>
    /// Passed through TrovaFrmMain whenever a Comm is built.
    /// </summary>
    private frmMain _myForm;

    /// <summary>
    /// Container for the designer components created with it, such as the image lists and the data
    /// source. Dispose releases it.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl tabWizard;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabConnessione;
    private System.Windows.Forms.Button btn_tab0_Pred;
    private System.Windows.Forms.Button btn_tab0_Succ;
    private System.Windows.Forms.GroupBox gbConnUsb;
    private System.Windows.Forms.TextBox txtConnUsb_Pass;
    private System.Windows.Forms.Label lblConnUsb_Pass;
    private System.Windows.Forms.Label lblConnUsb_Porta;
    private System.Windows.Forms.Label lbl_Tab0_Q1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabReti;
    private System.Windows.Forms.Label lbl_Tab1_Q1;
    private System.Windows.Forms.Button btn_tab1_Succ;
    private System.Windows.Forms.Button btn_tab1_Pred;
    private System.Windows.Forms.GroupBox gb_tab1_Q1;
    private System.Windows.Forms.Button btn_tab1_Q1_Plus;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabTest;
    private System.Windows.Forms.Label lbl_Tab5_Q1;
    private System.Windows.Forms.Button btn_tab5_Pred;
    /// <summary>
    /// The selected item text, such as "COM3", is stored as the port name in CommSettings[6] and is
    /// also what GetSeriale turns into a number.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbConnUsb_Porta;
    private System.Windows.Forms.Button btnAggiornaUSB;
    private System.Windows.Forms.Label lbl_Tab0_Q2;
    /// <summary>
    /// Bound to GridListaRetiWIFI in InitializeComponent. ImpostaPannelloListaReti rebuilds its
    /// band and rows on every scan.
    /// </summary>
    private Infragistics.Win.UltraWinDataSource.UltraDataSource dsListaReti;
    private Infragistics.Win.UltraWinGrid.UltraGrid GridListaRetiWIFI;
    /// <summary>
    /// Five signal icons at indexes 0 to 4, picked by the signal value of each scanned network.
    /// </summary>
    private System.Windows.Forms.ImageList img_Livello;
    private System.Windows.Forms.TextBox txtPassword_WIFI;
    private System.Windows.Forms.Label lblPassword_WIFI;
    private System.Windows.Forms.TextBox txtSSID_WIFI;
    private System.Windows.Forms.Label lblSSID_WIFI;
    private System.Windows.Forms.Label lblIVPeriodoUDM_WIFI;
    private System.Windows.Forms.Label lblIVPeriodo_WIFI;
    private System.Windows.Forms.NumericUpDown nudTempoVerifica_WIFI;
    private System.Windows.Forms.NumericUpDown nudPortaVerifica_WIFI;
    private System.Windows.Forms.Label lblIVPort_WIFI;
    private System.Windows.Forms.TextBox txtIVUrl_WIFI;
    private System.Windows.Forms.Label lblIVUrl_WIFI;
    private System.Windows.Forms.Button btn_tab5_Fine;
    private Infragistics.Win.Misc.UltraGroupBox GrpSchedaIP;
    private System.Windows.Forms.CheckBox chkDHCP;
    private System.Windows.Forms.NumericUpDown nudPorta;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP;
    private System.Windows.Forms.Label lblPorta;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtDNS;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtGATEWAY;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtSUBNET;
    private System.Windows.Forms.Label lblDNS;
    private System.Windows.Forms.Label lblGateway;
    private System.Windows.Forms.Label lblSubnetMask;
    private System.Windows.Forms.Label lblIPAddress;
    private System.Windows.Forms.CheckBox chkAbilitaUPNP;
    private System.Windows.Forms.Button btnMostraPwdAccount;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.Button btnCheckConnessione;
    private Infragistics.Win.Misc.UltraGroupBox GrpVerificaWIFI;
    private System.Windows.Forms.Label lblTest2;
    private System.Windows.Forms.Label lblTest1;
    private System.Windows.Forms.Label lblTest0;
    private System.Windows.Forms.Button btnTest;
    private System.Windows.Forms.PictureBox pbTest2;
    private System.Windows.Forms.PictureBox pbTest1;
    private System.Windows.Forms.PictureBox pbTest0;
    /// <summary>
    /// btnTest_Click shows image 0 for a passed check and image 1 for a failed one.
    /// </summary>
    private System.Windows.Forms.ImageList imgEsito;
    /// <summary>
    /// Hidden by AzzeraIndicatori and after a click. btnTest_Click shows it in one case only.
    /// </summary>
    private System.Windows.Forms.LinkLabel lnkAttivazione;
    private System.Windows.Forms.Label lblVerifica;
    /// <summary>
    /// Hidden in the designer. Its handler checks the typed credentials with an empty BSSID.
    /// </summary>
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Label lblTest2_Info;
    private System.Windows.Forms.Button btnMostraPwd;

    /// <summary>
    /// Paints the navigation buttons of all three tabs and the four tab captions with colours built
    /// from the Skin_Gen_* and Skin_Font_* values.
    /// </summary>
    private void ApplicaSkin()
    {
      // Color.FromArgb with three arguments gives an opaque colour. Each component must be 0 to
      // 255, or it throws ArgumentException and the constructor stops.
      Color SkinColor   = Color.FromArgb(Skin_Gen_R, Skin_Gen_G, Skin_Gen_B);
      Color TxtColor    = Color.FromArgb(Skin_Font_R, Skin_Font_G, Skin_Font_B);

      // Barra superiore
      toolStrip1.BackColor              = SkinColor;

      // Tab connessione
      btn_tab0_Pred.BackColor           = SkinColor;
      btn_tab0_Pred.ForeColor           = TxtColor;
      btn_tab0_Succ.BackColor           = SkinColor;
      btn_tab0_Succ.ForeColor           = TxtColor;

      // Tab reti
      btn_tab1_Pred.BackColor           = SkinColor;
      btn_tab1_Pred.ForeColor           = TxtColor;
      btn_tab1_Succ.BackColor           = SkinColor;
      btn_tab1_Succ.ForeColor           = TxtColor;

      // Tab fine
      btn_tab5_Pred.BackColor           = SkinColor;
      btn_tab5_Pred.ForeColor           = TxtColor;
      btn_tab5_Fine.BackColor           = SkinColor;
      btn_tab5_Fine.ForeColor           = TxtColor;

      // Didascalie
      lbl_Tab0_Q1.ForeColor    = SkinColor;
      lbl_Tab0_Q2.ForeColor    = SkinColor;
      lbl_Tab1_Q1.ForeColor    = SkinColor;
      lbl_Tab5_Q1.ForeColor    = SkinColor;
    }

    /// <summary>
    /// InitializeComponent must run before the skin and texts touch the controls. The fields must
    /// be set before StructToForm reads _DatiGlobali. ImpostaLingua ends by scanning the serial
    /// ports, so opening the form can take as long as the probes do.
    /// </summary>
    public Living_ConfiguraWIFI(ref general.Tag_RAM_Globale                    ram, 
                            ref globaldef.globaldatatype                       DatiGlobali,
                            ref globaldef.globaldatatype.DatiAnagrafici        cliente, 
                                frmMain             myForm,
                                string              sActiveRow)
    {
      InitializeComponent();

      ApplicaSkin();

      // ApplicaSkin reads none of these fields, so it can run before they are assigned.
      _DatiGlobali 	= DatiGlobali;
      _Cliente			= cliente;
      _myForm   = myForm;
      _ram      = ram;

      StructToForm();

      ImpostaLingua();

      // Runs last, so the controls it hides have already received their texts from ImpostaLingua.
      Inizializza();

    }

    /// <summary>
    /// Hides the verification text and the internet-check URL, port and period controls. While
    /// hidden, they are still enabled or disabled by LeggiReteConfigurata and cleared by
    /// PulisciMascheraWIFI.
    /// </summary>
    private void Inizializza()
    {
      lblVerifica.Visible           = false;
      lblIVUrl_WIFI.Visible         = false;
      txtIVUrl_WIFI.Visible         = false;
      lblIVPort_WIFI.Visible        = false;
      nudPortaVerifica_WIFI.Visible = false;
      lblIVPeriodo_WIFI.Visible     = false;
      nudTempoVerifica_WIFI.Visible = false;
      lblIVPeriodoUDM_WIFI.Visible  = false;

    }

    /// <summary>
    /// Copies the SSID and password into the struct. A BSSID that is all zero (0:0:0:0:0:0) is
    /// rewritten as 255 in every byte, so the panel gets all-ones rather than zeros when no access
    /// point was picked. Any exception in here is swallowed, and the struct keeps whatever was
    /// assigned before the failure.
    /// </summary>
    private void FormToStruct_WIFI_40()
    {
      // Starts true, so a zero-length array counts as all zero and the loop below writes nothing.
      bool _isZero = true;
      try
      {
        _ram.PrgWIFI.ssid_name            = txtSSID_WIFI.Text;
        _ram.PrgWIFI.password             = txtPassword_WIFI.Text;
        // se bssid = 0:0:0:0:0:0, allora scriviamo ffff al suo posto
        for (int n = 0; n < _ram.PrgWIFI.bssid.Length; n++)
        {
          // The first non-zero byte ends the scan. For example, 0:0:0:0:0:1 is kept as it is.
          if (_ram.PrgWIFI.bssid[n] != 0)
          {
            _isZero = false;
            break;
          }
        }
        if (_isZero)
        {
          for (int n = 0; n < _ram.PrgWIFI.bssid.Length; n++)
          {
            // For a six-byte array this gives 255 in each position, shown as ff:ff:ff:ff:ff:ff.
            _ram.PrgWIFI.bssid[n] = 255;
          }
        }
      } catch
      {
      }

    }

    /// <summary>
    /// Both firmware branches call the same routine, so every firmware string takes the one path.
    /// </summary>
    private void FormToStruct_WIFI()
    {
      // Substring(0, 3) needs a firmware string of at least three characters; a shorter one throws
      // before either branch runs.
      string _Fw = _Cliente.Firmware.Substring(0, 3);
      if (_Fw == "4.0" || _Fw == "5.0")
      {
        FormToStruct_WIFI_40();
      }
      else
      {
        FormToStruct_WIFI_40();
      }
    }

    /// <summary>
    /// Trasferisce i dati dalla mascherina alla struttura dati
    /// </summary>
    private void FormToStruct_ParametriIP()
    {
      // Each masked editor's text is encoded with CodificaIndirizzoIP. StructToForm_ParametriIP
      // uses DecodificaIndirizzoIP for the reverse direction.
      _ram.Centrale.ConnessioneIP.IPAddress     = general.CodificaIndirizzoIP(txtIP.Text);
      _ram.Centrale.ConnessioneIP.Subnet_mask   = general.CodificaIndirizzoIP(txtSUBNET.Text);
      _ram.Centrale.ConnessioneIP.gateway       = general.CodificaIndirizzoIP(txtGATEWAY.Text);
      _ram.Centrale.ConnessioneIP.dns           = general.CodificaIndirizzoIP(txtDNS.Text);
      // nudPorta limits its value to 1–65535, so the conversion to UInt16 cannot overflow.
      _ram.Centrale.ConnessioneIP.com_port      = Convert.ToUInt16(nudPorta.Value);
      // The panel stores these flags as bytes: 1 for on, 0 for off.
      _ram.Centrale.ConnessioneIP.dhcp          = Convert.ToByte(chkDHCP.Checked ? 1 : 0);
      // Stored as typed. The designer sets txtPassword.MaxLength to 16.
      _ram.Centrale.ConnessioneIP.Password      = txtPassword.Text;
      _ram.Centrale.ServiziIP.upnp.enabled      = Convert.ToByte(chkAbilitaUPNP.Checked ? 1 : 0);
    }

    /// <summary>
    /// Only the serial password is filled at start. The Wi-Fi and IP fields are filled later, from
    /// panel reads on the RETI step.
    /// </summary>
    private void StructToForm()
    {
      // Indexing slot 6 needs CommSettings to have at least seven entries, or it throws before the
      // form is shown.
      txtConnUsb_Pass.Text        = _DatiGlobali.CommSettings[6].PasswordTCP;
    }

    /// <summary>
    /// Trasferisce i dati dalla struttura dati alla mascherina 
    /// </summary>
    private void StuctToForm_WIFI_40()
    {
      // If reading either value throws, all the Wi-Fi fields are cleared, so a half-filled pair is
      // never left on screen.
      try
      {
        txtSSID_WIFI.Text           = _ram.PrgWIFI.ssid_name;
        txtPassword_WIFI.Text       = _ram.PrgWIFI.password;
      }
      catch
      {
        PulisciMascheraWIFI();
      }
    }


    /// <summary>
    /// Has the same three-character Firmware precondition as FormToStruct_WIFI, and both branches
    /// run the same routine.
    /// </summary>
    private void StuctToForm_WIFI()
    {
      string _Fw = _Cliente.Firmware.Substring(0, 3);
      if (_Fw == "4.0" || _Fw == "5.0")
      {
        StuctToForm_WIFI_40();
      }
      else
      {
        StuctToForm_WIFI_40();
      }
    }

    /// <summary>
    /// Trasferisce i dati dalla struttura dati alla mascherina 
    /// </summary>
    private void StructToForm_ParametriIP()
    {
      // These four calls run outside the try, so an exception here leaves the port, the flags and
      // the password unchanged.
      txtIP.Text            = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress);
      txtSUBNET.Text        = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.Subnet_mask);
      txtGATEWAY.Text       = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.gateway);
      txtDNS.Text           = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.dns);
      try
      {
        // A port outside nudPorta's 1–65535 range throws, so the minimum, 1, is used instead.
        nudPorta.Value      = _ram.Centrale.ConnessioneIP.com_port;
      } catch
      {
        nudPorta.Value      = nudPorta.Minimum;
      }
      // Only 1 counts as enabled; any other stored byte shows as unchecked.
      chkDHCP.Checked       = _ram.Centrale.ConnessioneIP.dhcp == 1;
      txtPassword.Text      = _ram.Centrale.ConnessioneIP.Password;
      chkAbilitaUPNP.Checked = _ram.Centrale.ServiziIP.upnp.enabled == 1;
    }
    /// <summary>
    /// Impostazione testi nelle varie lingue
    /// </summary>
    private void ImpostaLingua()
    {
      // Titolo maschera
      Text = "";
      //  Q.1
      lbl_Tab0_Q1.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 101, true);
      // Each text is looked up by StringheFunct.CercaStringa with two numbers and the string
      // table. Most texts of this form use 30105, the Wi-Fi field labels use 30096, the IP labels
      // use 30035, and the IP password label uses 9420.
      lblConnUsb_Porta.Text = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 102, true);
      lblConnUsb_Pass.Text  = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 103, true);
      btnAggiornaUSB.Text   = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 104, true);

      // Q.2
      lbl_Tab0_Q2.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 105, true);
      // The Pred and Succ buttons of every tab use the second numbers 118 and 119, and Fine uses
      // 120, so the navigation labels match across tabs.
      btn_tab0_Pred.Text  = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 118, true);
      btn_tab0_Succ.Text  = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 119, true);

      GrpSchedaIP.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 109, true);

      // tabReti
      lbl_Tab1_Q1.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 106, true);
      // Reuses the text of btnAggiornaUSB (104).
      btn_tab1_Q1_Plus.Text = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 104, true);

      lblSSID_WIFI.Text     = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 102, true);
      lblPassword_WIFI.Text = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 103, true);
      lblVerifica.Text      = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 107, true);

      lblIVUrl_WIFI.Text    = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 104, true);
      lblIVPort_WIFI.Text   = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 105, true);
      lblIVPeriodo_WIFI.Text    = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 106, true);
      lblIVPeriodoUDM_WIFI.Text = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 107, true);

      btn_tab1_Pred.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 118, true);
      btn_tab1_Succ.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 119, true);

      // tabTest
      lbl_Tab5_Q1.Text      = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 108, true);

      chkDHCP.Text          = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 148, true);
      lblIPAddress.Text     = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 149, true);
      lblPorta.Text         = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 154, true);
      lblSubnetMask.Text    = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 150, true);
      chkAbilitaUPNP.Text   = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 153, true);
      lblGateway.Text       = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 152, true);
      lblDNS.Text           = StringheFunct.CercaStringa(30035, _DatiGlobali.StringheGlobali, 151, true);
      lblPassword.Text      = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 109, true);

      btnCheckConnessione.Text = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 110, true);
      GrpVerificaWIFI.Text  = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 112, true);
      btnTest.Text          = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 111, true);
      lblTest0.Text         = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 113, true);
      lblTest1.Text         = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 114, true);
      lblTest2.Text         = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 115, true);
      lnkAttivazione.Text   = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 117, true);

      btn_tab5_Pred.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 118, true);
      btn_tab5_Fine.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 120, true);

      lblTest2_Info.Text    = StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 126, true);

      // The port scan runs last, so the constructor returns only after every probe has finished.
      CaricaCombo("SERI", ref cmbConnUsb_Porta, 0);
    }

    /// <summary>
    /// Only the "SERI" mode is handled. When some Prime X port names are known, only those ports
    /// are listed, and each listed port is probed with a read. The last port that answers is
    /// preselected. If none are known, every serial port is listed without probing.
    /// </summary>
    private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
    {
      // Stays empty unless a probed port answers, and in that case no item is preselected.
      string _PortaPrime_X = "";

      if (mode == "SERI")
      {
        cmb.Items.Clear();
        List<string> _PortNames = ComPortNames_Prime_X();
        if (_PortNames.Count == 0)
        {
          // caso senza Prime X connesso
          foreach (string s in SerialPort.GetPortNames())
          {
            cmbConnUsb_Porta.Items.Add(s);
          }
        }
        else
        {
          foreach (string s in SerialPort.GetPortNames())
          {
            // Ports missing from _PortNames are not listed at all when the list is not empty.
            if (_PortNames.Contains(s))
            {
              // A later answering port replaces an earlier one. With COM3 and COM5 both answering,
              // COM5 is preselected.
              if (TrovaPortaSeriale(s))
                _PortaPrime_X = s;
              // The port name is both the value and the display text, which is what lets Value =
              // _PortaPrime_X select this item later.
              cmb.Items.Add(s, s);
            }
          }
        }

        if (_PortaPrime_X != "")
          cmbConnUsb_Porta.Value = _PortaPrime_X;

        GC.Collect();
      }
    }

    /// <summary>
    /// Focus is moved off the editors first, then the form values are copied into _ram.PrgWIFI.
    /// This also applies the all-zero BSSID rule on close.
    /// </summary>
    private void Living_ConfiguraWIFI_FormClosing(object sender, FormClosingEventArgs e)
    {
      toolStrip1.Focus();
      // Only _ram.PrgWIFI changes. Nothing is sent to the panel on close, and the close is never
      // cancelled.
      FormToStruct_WIFI();
    }

    /// <summary>
    /// With no item selected the click does nothing and shows no message.
    /// </summary>
    private void btn_tab0_Succ_Click(object sender, EventArgs e)
    {
      // Salta alla pagina successiva (tab0 -> tab1)
      if (cmbConnUsb_Porta.SelectedItem != null)
      {
        Cursor = Cursors.WaitCursor;
        // GetSeriale throws if the selected name without "COM" is not a number up to 255. That
        // ends the handler before slot 6 changes and before the cursor is restored.
        GetSeriale();

        // Slot 6 of CommSettings is the one this wizard uses. TipoComm 0 selects the serial port,
        // and the port name and password are taken from the first tab before Comm is built.
        _DatiGlobali.CommSettings[6].TipoComm                      = 0;
        _DatiGlobali.CommSettings[6].SerialeLocale.NumPorta        = cmbConnUsb_Porta.SelectedItem.ToString();
        _DatiGlobali.CommSettings[6].PasswordTCP                   = txtConnUsb_Pass.Text;

        // Built after slot 6 is updated, so this Comm gets the serial settings just entered.
        Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
        // The panel is read only after a successful test read. On failure the wizard stays on the
        // connection tab with a message.
        if (myComm.TestLettura())
        {
          // Leggi le reti wifi già configurate sulla centrale
          LeggiReteConfigurata();
          LeggiParametriIPCentrale();
          // Selecting RETI raises SelectedTabChanged with CONN as the previous tab. That handler
          // repeats the test read and both panel reads.
          tabWizard.SelectedTab = tabWizard.Tabs["RETI"];
        }
        else
        {
          MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 121, true));
        }
        // Reached on both outcomes, so the wait cursor never stays after a failed read.
        Cursor = Cursors.Default;
      }
    }

    private void btn_tab1_Pred_Click(object sender, EventArgs e)
    {
      // Torna indietro alla pagina precedente (tab1 -> tab0)
      tabWizard.SelectedTab = tabWizard.Tabs["CONN"];
    }

    private void btn_tab1_Succ_Click(object sender, EventArgs e)
    {
      // Salta alla pagina successiva (tab1 -> tab2)
      string _xMacAddress = "";
      bool _continua = false;
      // Built before any check but shown only when the credentials check fails.
      frmmymsgbox _msg = new frmmymsgbox(_DatiGlobali, "", StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 116, true));

      // Both boxes must be non-empty, so a network with an empty password cannot pass this step.
      if (txtSSID_WIFI.Text == "" || txtPassword_WIFI.Text == "")
      {
        MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 122, true));
        return;
      }

      Cursor = Cursors.WaitCursor;
      // The form values must reach _ram.PrgWIFI before the credentials check and ScriviWIFI read
      // from it.
      FormToStruct_WIFI();

      // The Comm below is built with the current CommSettings[6], which btnCheckConnessione_Click
      // may already have switched to TCP.
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));

      // Answering Yes checks the credentials on the panel before writing. Answering No writes them
      // without any check.
      if (MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 127, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
      {
        // Analizzare la stringa tramite bBSSID.
        _xMacAddress = myLib.general.ConvertAny2Any(_ram.PrgWIFI.bssid[0].ToString(), 10, 16).PadLeft(2, '0') + ":" +
                       myLib.general.ConvertAny2Any(_ram.PrgWIFI.bssid[1].ToString(), 10, 16).PadLeft(2, '0') + ":" +
                       myLib.general.ConvertAny2Any(_ram.PrgWIFI.bssid[2].ToString(), 10, 16).PadLeft(2, '0') + ":" +
                       myLib.general.ConvertAny2Any(_ram.PrgWIFI.bssid[3].ToString(), 10, 16).PadLeft(2, '0') + ":" +
                       myLib.general.ConvertAny2Any(_ram.PrgWIFI.bssid[4].ToString(), 10, 16).PadLeft(2, '0') + ":" +
                       myLib.general.ConvertAny2Any(_ram.PrgWIFI.bssid[5].ToString(), 10, 16).PadLeft(2, '0');
        // The six bytes above become base-16 text padded to two digits and joined with colons;
        // bytes 0,17,34,51,68,85 give 00:11:22:33:44:55. Because FormToStruct_WIFI ran first, an
        // all-zero BSSID has already been rewritten to 255 in every byte here.
        if (_xMacAddress == "0:0:0:0:0:0")
        {
          _xMacAddress = "";
        }
        // If the check fails, the user can still go on by choosing Ignore in the dialog. Any other
        // answer leaves _continua false, and the wizard stays on this tab without writing.
        _continua = myComm.ChkConnessione_WIFI(txtSSID_WIFI.Text, txtPassword_WIFI.Text, _xMacAddress);
        // Only DialogResult.Ignore from the message box lets the write go ahead after a failed
        // check.
        if (!_continua)
          _continua = (_msg.ShowDialog() == DialogResult.Ignore);
      }
      else
        _continua = true;

      if (_continua)
      {
        // Set again because the credentials dialog may have changed the cursor while it was shown.
        Cursor = Cursors.WaitCursor;
        // The write is wrapped in programming mode. Mode OFF is sent only when ScriviWIFI
        // succeeds, so after a failed write the panel is not taken out of programming mode here.
        myComm.Programmazione_ON_OFF("ON");
        if (myComm.ScriviWIFI(_ram))
        {
          myComm.Programmazione_ON_OFF("OFF");
        }
        // Attesa 15 sec
        System.Threading.Thread.Sleep(15000);
        // Runs after the 15-second pause, during which the form processes no messages. It clears
        // the TEST indicators so the new tab opens without old results.
        AzzeraIndicatori();

        // Selecting TEST raises SelectedTabChanged with RETI as the previous tab, which only
        // checks again that the SSID and password are filled.
        tabWizard.SelectedTab = tabWizard.Tabs["TEST"];
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Going back to RETI from TEST matches the "TEST" case of the tab handler, so nothing is read
    /// again.
    /// </summary>
    private void btn_tab5_Pred_Click(object sender, EventArgs e)
    {
      // Torna indietro alla pagina precedente (tab5 -> tab1)
      tabWizard.SelectedTab = tabWizard.Tabs["RETI"];
    }

    /// <summary>
    /// Each probe opens a new Comm; any exception counts as not found.
    /// </summary>
    private bool TrovaPortaSeriale(string PortaSeriale)
    {
      bool _Trovata = false;
      try
      {
        Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
        // Every probe builds its own Comm. If the constructor or the read throws, the port counts
        // as not answering.
        _Trovata = myComm.TestLettura(PortaSeriale);
      }
      catch
      {
        _Trovata = false;
      }
      return _Trovata;
    }

    /// <summary>
    /// This is the same port scan as CaricaCombo, run again from the refresh button.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
      string _PortaPrime_X = "";

      Cursor = Cursors.WaitCursor;

      // Clears the list before filling it, so a port that has gone away disappears and the
      // previous selection is lost.
      cmbConnUsb_Porta.Items.Clear();
      List<string> _PortNames = ComPortNames_Prime_X();
      if (_PortNames.Count == 0)
      {
        // caso senza Prime X connesso
        foreach (string s in SerialPort.GetPortNames())
        {
          cmbConnUsb_Porta.Items.Add(s);
        }
      }
      else
      {
        foreach (string s in SerialPort.GetPortNames())
        {
          if (_PortNames.Contains(s))
          {
            if (TrovaPortaSeriale(s))
              _PortaPrime_X = s;
            cmbConnUsb_Porta.Items.Add(s);
          }
        }
      }

      // With no answering port, nothing is selected after the refresh, even if a port was selected
      // before.
      if (_PortaPrime_X != "")
        cmbConnUsb_Porta.Value = _PortaPrime_X;

      GC.Collect();
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Rebuilds the band and its columns from scratch on every call, then fills one row per scanned
    /// network from _ram.reti_WIFI. The hidden _INDICE column holds the array index n, and the
    /// click handler uses it to find the network again. The other parameters are not read here.
    /// </summary>
    private void ImpostaPannelloListaReti(string my_ssid, string my_bssid, string my_channel, string my_rssi)
    {
      // Declared outside the loop and set only by a matching case. An entry whose signal matches
      // no case keeps the previous entry's icon, or null before the first match.
      Image _livelloRete = null;

      // Clearing rows and columns on each call means the grid shows only the latest scan.
      dsListaReti.Rows.Clear();
      dsListaReti.Band.Key = "RIGHE";
      dsListaReti.Band.Columns.Clear();

      // _OPERAZIONE carries the signal image. _INDICE is added without a type and carries the
      // array index n.
      dsListaReti.Band.Columns.Add("_OPERAZIONE", typeof(Image)).ReadOnly = DefaultableBoolean.True;
      dsListaReti.Band.Columns.Add("_INDICE").ReadOnly                    = DefaultableBoolean.True;
      dsListaReti.Band.Columns.Add("_DESCRIZIONE").ReadOnly               = DefaultableBoolean.True;
      dsListaReti.Band.Columns.Add("_SEGNALE").ReadOnly                   = DefaultableBoolean.True;
      dsListaReti.Band.Columns.Add("_SICUREZZA").ReadOnly                 = DefaultableBoolean.True;

      // These lookups use the band key RIGHE set above. They work because the grid is bound to
      // dsListaReti.
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_INDICE"].Header.Caption     = "";
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 102, true);
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_SEGNALE"].Header.Caption     = StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 114, true);
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_SICUREZZA"].Header.Caption   = "";

      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 50;
      // Hidden, because it carries only the index that GridListaRetiWIFI_ClickCell reads back.
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_INDICE"].Hidden = true;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 350;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_SEGNALE"].Width = 100;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_SICUREZZA"].Width = 100;

      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Style           = Infragistics.Win.UltraWinGrid.ColumnStyle.Image; 
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].CellAppearance.ImageHAlign = HAlign.Center;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].CellAppearance.Cursor = Cursors.Hand;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].CellAppearance.Cursor = Cursors.Hand;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_SEGNALE"].CellAppearance.Cursor = Cursors.Hand;
      GridListaRetiWIFI.DisplayLayout.Bands["RIGHE"].Columns["_SICUREZZA"].CellAppearance.Cursor = Cursors.Hand;

      // A null array leaves the grid with its columns and no rows.
      if (_ram.reti_WIFI != null)
      {
        // Rows carry the array index, not their position. If entry 2 is left out, the rows carry
        // 0, 1 and 3.
        for (int n = 0; n < _ram.reti_WIFI.Length; n++)
        {
          // impostiamo il giusto livello
          switch (_ram.reti_WIFI[n].signal)
          {
            // The thresholds map onto five icons in img_Livello: 10 gives level 0, 30 and 45 give
            // 1, 60 and 70 give 2, 75 and 80 give 3, and 90 and 99 give 4.
            case 10:
              _livelloRete = img_Livello.Images[0];
              break;
            case 30:
              _livelloRete = img_Livello.Images[1];
              break;
            case 45:
              _livelloRete = img_Livello.Images[1];
              break;
            case 60:
              _livelloRete = img_Livello.Images[2];
              break;
            case 70:
              _livelloRete = img_Livello.Images[2];
              break;
            case 75:
              _livelloRete = img_Livello.Images[3];
              break;
            case 80:
              _livelloRete = img_Livello.Images[3];
              break;
            case 90:
              _livelloRete = img_Livello.Images[4];
              break;
            case 99:
              _livelloRete = img_Livello.Images[4];
              break;
          }
          // Entries with a null SSID or null MAC are neither listed nor matched.
          if (_ram.reti_WIFI[n].ssid != null && 
              _ram.reti_WIFI[n].mac_ap   != null)
          {
            // A blank SSID with sicurezza 5 is left out of the grid. Any other entry is listed
            // even when its SSID is blank.
            if (!(_ram.reti_WIFI[n].ssid.Trim() == "" && _ram.reti_WIFI[n].sicurezza == 5))
            {
              // A sicurezza of 0 shows an empty security cell; every other value shows the same
              // localized text.
              dsListaReti.Rows.Add(new object[] { _livelloRete, n, _ram.reti_WIFI[n].ssid, _ram.reti_WIFI[n].signal, _ram.reti_WIFI[n].sicurezza == 0 ? "" : StringheFunct.CercaStringa(30096, _DatiGlobali.StringheGlobali, 115, true) });
            }
            // The network the panel reports as connected is matched by both SSID and BSSID text.
            // Its grid row is then made active by searching for the row whose _INDICE equals n.
            if (_ram.reti_WIFI[n].ssid == my_ssid && _ram.reti_WIFI[n].mac_ap == my_bssid)
            {
              // Row n is already in the grid when this search runs, unless the entry was left out
              // above; then no row matches. If two entries both match the connected network, the
              // later one stays active.
              foreach (UltraGridRow row in GridListaRetiWIFI.Rows)
              {
                // The cell holds n as an object, so it is converted back to int before comparing.
                if (Convert.ToInt32(row.Cells["_INDICE"].Value) == n)
                  GridListaRetiWIFI.ActiveRow = row;
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Both flags are filled by one new Comm on the currently selected port. The caller reads the
    /// values through the ref parameters.
    /// </summary>
    private void ValutaAttivazionePresenza_WIFI(ref byte bRes_Presente, ref byte bRes_Attivata)
    {
      Comm _myComm = null;

      // The returned number is discarded. The Comm below is built from the current
      // CommSettings[6].
      GetSeriale();

      _myComm               = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
      // Both answers come from the same Comm, queried one after the other, presence first.
      bRes_Presente         = _myComm.VerificaPresenzaWIFI();
      bRes_Attivata         = _myComm.VerificaAttivazioneWIFI();

      _myComm               = null;
      GC.Collect();
    }

    /// <summary>
    /// Runs the presence and activation queries with local variables, so the results stay inside
    /// this method.
    /// </summary>
    private void MostraStatoAttivazione()
    {
      byte bRes_Presente      = 0;
      byte bRes_Attivata      = 0;

      ValutaAttivazionePresenza_WIFI(ref bRes_Presente, ref bRes_Attivata);
    }


    /// <summary>
    /// Strips "COM" from the selected name, so "COM3" gives 3. A name that is not a number, or a
    /// number above 255, makes Convert.ToByte throw. With nothing selected it returns 0.
    /// </summary>
    private byte GetSeriale()
    {
      byte _portaSeriale  = 0;

      // Replace removes every "COM", so "COM12" gives 12. An empty or null selection skips the
      // conversion and returns 0.
      if (cmbConnUsb_Porta.SelectedItem != null && cmbConnUsb_Porta.SelectedItem.ToString() != "")
        _portaSeriale = Convert.ToByte(cmbConnUsb_Porta.SelectedItem.ToString().Replace("COM", ""));

      return _portaSeriale;
    }

    /// <summary>
    /// When the Wi-Fi read fails, the fields are cleared and disabled, so no stale values can be
    /// sent.
    /// </summary>
    private void LeggiReteConfigurata()
    {
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));

      // LeggiWIFI fills _ram by ref. On success, MostraStatoAttivazione builds another Comm before
      // the fields are filled.
      if (myComm.LeggiWIFI(ref _ram))
      {
        MostraStatoAttivazione();
        StuctToForm_WIFI();
        txtSSID_WIFI.Enabled          = true;
        txtPassword_WIFI.Enabled      = true;
        txtIVUrl_WIFI.Enabled         = true;
        nudPortaVerifica_WIFI.Enabled = true;
        nudTempoVerifica_WIFI.Enabled = true;
      }
      else
      {
        // PulisciMascheraWIFI runs before the fields are disabled, so they stay empty and cannot
        // be edited until a later read succeeds.
        PulisciMascheraWIFI();
        txtSSID_WIFI.Enabled          = false;
        txtPassword_WIFI.Enabled      = false;
        txtIVUrl_WIFI.Enabled         = false;
        nudPortaVerifica_WIFI.Enabled = false;
        nudTempoVerifica_WIFI.Enabled = false;
      }
    }

    /// <summary>
    /// When the read fails, the fields fall back to these defaults: DHCP on, port 6004, empty
    /// addresses and password.
    /// </summary>
    private void LeggiParametriIPCentrale()
    {
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
      // Lettura dati
      if (myComm.LeggiParametriIPCentrale(ref _ram))
      {
        StructToForm_ParametriIP();
      }
      else
      {
        txtIP.Text            = "";
        txtSUBNET.Text        = "";
        txtGATEWAY.Text       = "";
        txtDNS.Text           = "";
        // 6004 is also the designer default of nudPorta, and it lies inside the 1–65535 range.
        nudPorta.Value        = 6004;
        txtPassword.Text      = "";
        chkAbilitaUPNP.Checked = false;
        // If the box was unchecked, this raises CheckedChanged, which disables the address
        // editors. If it was already checked, they keep their current state.
        chkDHCP.Checked       = true;
      }
    }

    private void btn_tab1_Q1_Plus_Click(object sender, EventArgs e)
    {
      string _ssid = "";
      string _bssid = "";
      string _my_channel = "";
      string _rssi = "";
      Cursor = Cursors.WaitCursor;
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
      // Each refresh reads the Wi-Fi and IP settings from the panel again before scanning, so
      // unsaved edits in those fields are overwritten.
      if (myComm.TestLettura())
      {
        // Leggi le reti wifi già configurate sulla centrale
        LeggiReteConfigurata();
        LeggiParametriIPCentrale();

        // Comando di scan -> Ritorna particolare strutture dati
        if (myComm.GetReti_WIFI(true, ref _ram))
        {
          // Leggo le info della rete connessa
          myComm.GetInfoReteConnessa_WIFI(ref _ssid, ref _bssid, ref _my_channel, ref _rssi);
          ImpostaPannelloListaReti(_ssid, _bssid, _my_channel, _rssi);
        }
      }
      Cursor = Cursors.Default;
    }
    private void PulisciMascheraWIFI()
    {
      txtSSID_WIFI.Text             = "";
      txtPassword_WIFI.Text         = "";
      txtIVUrl_WIFI.Text            = "";
      // The designer leaves the minimum of both boxes at 0, so these assignments stay in range.
      nudPortaVerifica_WIFI.Value   = 0;
      nudTempoVerifica_WIFI.Value   = 0;
    }


    /// <summary>
    /// Clicking a visible cell loads that network into PrgWIFI. The password is cleared, because a
    /// new network needs a new one typed in. The BSSID bytes are overwritten only when mac_ap
    /// splits into exactly six parts; otherwise the previous bytes stay. Any exception, for example
    /// bad hex or a stale index, is swallowed and leaves the struct partly updated.
    /// </summary>
    private void GridListaRetiWIFI_ClickCell(object sender, ClickCellEventArgs e)
    {
      // _INDICE is hidden, so every cell the user can click passes this check.
      if (e.Cell.Column.Key == "_OPERAZIONE" || 
          e.Cell.Column.Key == "_DESCRIZIONE" || 
          e.Cell.Column.Key == "_SEGNALE" || 
          e.Cell.Column.Key == "_SICUREZZA")
      {
        try
        {
          string[] _bssid = null;
          // This is the index into reti_WIFI, not the row position, so it still works when some
          // entries were left out of the grid.
          int _rigaSelezionata    = Convert.ToInt32(e.Cell.Row.Cells["_INDICE"].Value);
          _ram.PrgWIFI.ssid_name  = _ram.reti_WIFI[_rigaSelezionata].ssid;
          // Stored as decimal text, so a sicurezza of 2 becomes "2".
          _ram.PrgWIFI.sicurezza  = _ram.reti_WIFI[_rigaSelezionata].sicurezza.ToString();
          _ram.PrgWIFI.password   = "";
          _ram.reti_WIFI[_rigaSelezionata].mac_ap = _ram.reti_WIFI[_rigaSelezionata].mac_ap;
          // For example, "a0:b1:c2:d3:e4:f5" splits into six parts, and each part goes from base
          // 16 to base 10 before Convert.ToByte.
          _bssid = _ram.reti_WIFI[_rigaSelezionata].mac_ap.Split(':');
          if (_bssid.Length == 6)
          {
            for(int n = 0; n < _bssid.Length; n++)
            {
              // Each hex pair goes back to a byte; a pair above ff makes Convert.ToByte throw.
              _ram.PrgWIFI.bssid[n] = Convert.ToByte(myLib.general.ConvertAny2Any(_bssid[n], 16, 10));
            }
          }
          // Fills the text boxes from PrgWIFI, so they show the new SSID and an empty password for
          // the user to type.
          StuctToForm_WIFI();
        } catch 
        {
        }
      }
      return;
    }

    private void chkDHCP_CheckedChanged(object sender, EventArgs e)
    {
      // lblDNS, the port, the password and UPnP are left untouched and stay enabled in both
      // states.
      if (chkDHCP.Checked)
      {
        txtIP.Enabled             = false;
        txtSUBNET.Enabled         = false;
        txtGATEWAY.Enabled        = false;
        lblIPAddress.Enabled      = false;
        lblSubnetMask.Enabled     = false;
        lblGateway.Enabled        = false;
        txtDNS.Enabled            = false;
      }
      else
      {
        txtIP.Enabled             = true;
        txtSUBNET.Enabled         = true;
        txtGATEWAY.Enabled        = true;
        lblIPAddress.Enabled      = true;
        lblSubnetMask.Enabled     = true;
        lblGateway.Enabled        = true;
        txtDNS.Enabled            = true;
      }
    }

    /// <summary>
    /// Writes the IP settings to the panel inside programming mode. If the write succeeds, it then switches
    /// CommSettings[6] to TCP (TipoComm 1), using the address and password just typed, so later
    /// Comm objects talk over the network.
    /// </summary>
    private void btnCheckConnessione_Click(object sender, EventArgs e)
    {
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));

      // The form has to be copied into _ram before ScriviParametriIPCentrale reads it.
      FormToStruct_ParametriIP();
      // FormToStruct_ParametriIP has already run, so the write sends the values shown in the
      // editors.
      myComm.Programmazione_ON_OFF("ON");
      if (myComm.ScriviParametriIPCentrale(_ram))
      {
        myComm.Programmazione_ON_OFF("OFF");
      }
      else
      {
        // After a failed write, slot 6 keeps its earlier settings and no message is shown.
        return;
      }

      // Aggiorno i parametri della connessione alla centrale
      _DatiGlobali.CommSettings[6].IPAddress    = txtIP.Text;
      _DatiGlobali.CommSettings[6].UserNameTCP  = "";
      _DatiGlobali.CommSettings[6].PasswordTCP  = txtPassword.Text;
      _DatiGlobali.CommSettings[6].TipoComm     = 1;
      _DatiGlobali.CommSettings[6].SecureSI     = 0;
    }

    /// <summary>
    /// Index 1 is the RETI tab and index 2 is TEST, in the order the tabs are added. Coming from
    /// CONN, the panel is read again; coming from TEST back to RETI, nothing is reloaded.
    /// </summary>
    private void tabWizard_SelectedTabChanged(object sender,
        Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
      // Index 0 (CONN) has no case, so arriving on the first tab does nothing.
      int _nextTab = tabWizard.SelectedTab.Index;

      switch (_nextTab)
      {
        // Reti
        case 1:
          // Only CONN and TEST are handled as previous tabs for RETI. Both lead here only through
          // tab or button navigation.
          switch (e.PreviousSelectedTab.Key)
          {
            // Coming back from TEST keeps the values already on screen.
            case "TEST":
              // Tutto ok
              break;
            // Tab connessione
            case "CONN":
              Cursor = Cursors.WaitCursor;
              GetSeriale();
              Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
              if (myComm.TestLettura())
              {
                // Leggi le reti wifi già configurate sulla centrale
                LeggiReteConfigurata();
                LeggiParametriIPCentrale();
              }
              else
              {
                MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 121, true));
                // Setting SelectedTab back raises this event again for the previous tab. Its index
                // is 0, which no case handles, so it does not loop.
                tabWizard.SelectedTab = tabWizard.Tabs[e.PreviousSelectedTab.Key];
              }
              Cursor = Cursors.Default;
              break;
          }
          break;
        // Test
        case 2:
          switch (e.PreviousSelectedTab.Key)
          {
            // The tab headers can be clicked directly, so CONN can jump straight to TEST. This
            // case then does the RETI reads and the credentials check in one go.
            case "CONN":
              Cursor = Cursors.WaitCursor;
              GetSeriale();
              Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
              if (myComm.TestLettura())
              {
                // Leggi le reti wifi già configurate sulla centrale
                LeggiReteConfigurata();
                LeggiParametriIPCentrale();
                // Controlla che il nome della rete sia stato selezionato e le credenziali compilate
                if (txtSSID_WIFI.Text == "" || txtPassword_WIFI.Text == "")
                {
                  MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 122, true));
                  // Returns to CONN. The event raised again has index 0, which no case handles.
                  tabWizard.SelectedTab = tabWizard.Tabs[e.PreviousSelectedTab.Key];
                }
              }
              else
              {
                MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 121, true));
                tabWizard.SelectedTab = tabWizard.Tabs[e.PreviousSelectedTab.Key];
              }
              Cursor = Cursors.Default;
              break;
            case "RETI":
              // Controlla che il nome della rete sia stato selezionato e le credenziali compilate
              if (txtSSID_WIFI.Text == "" || txtPassword_WIFI.Text == "")
              {
                MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 122, true));
                // Returns to RETI. The event raised again has TEST as the previous tab, which does
                // nothing, so it does not loop.
                tabWizard.SelectedTab = tabWizard.Tabs[e.PreviousSelectedTab.Key];
              }
              break;
          }
          break;
      }
    }

    /// <summary>
    /// Hides the result icons, the DHCP note and the activation link, and clears the label
    /// highlights.
    /// </summary>
    private void AzzeraIndicatori()
    {
      lblTest0.BackColor      = Color.Transparent;
      lblTest1.BackColor      = Color.Transparent;
      lblTest2.BackColor      = Color.Transparent;
      lblTest2_Info.BackColor = Color.Transparent;

      pbTest0.Visible         = false;
      pbTest1.Visible         = false;
      pbTest2.Visible         = false;

      // The Refresh calls and DoEvents paint the reset at once, before the caller's next blocking
      // step.
      lblTest0.Refresh();
      lblTest1.Refresh();
      lblTest2.Refresh();
      lblTest2_Info.Visible   = false;
      lblTest2_Info.Refresh();
      pbTest0.Refresh();
      pbTest1.Refresh();
      pbTest2.Refresh();

      lnkAttivazione.Visible = false;
      lnkAttivazione.Refresh();
      Application.DoEvents();
    }

    private string VerificaIndirizzoIP(string IP)
    {
      string _st = "";
      try
      {
        string[] _parti = IP.Split('.');

        if (_parti.Length == 4)
        {
          // The byte counter is enough because the loop runs only when there are exactly four
          // parts.
          for (byte n = 0; n < _parti.Length; n++)
          {
            _st += Convert.ToByte(_parti[n]).ToString() + ".";
          }
          // Drops the trailing dot added by the last loop pass.
          _st = _st.Substring(0, _st.Length -1);
        }
        else
        {
          _st = IP;
        }
      } catch
      {
        _st = IP;
      }
      return _st;
    }

    /// <summary>
    /// With DHCP checked, no read is tried and the result is true, because the address is not known
    /// here. With DHCP unchecked, any exception counts as failure.
    /// </summary>
    private bool TestCommPrime()
    {
      bool _esito = true;
      try
      {
        if (!chkDHCP.Checked)
        {
          // After a successful btnCheckConnessione_Click, slot 6 says TCP with the typed address,
          // and this Comm is built with those settings.
          Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
          _esito = myComm.TestLettura();
        }
      }
      catch
      {
        _esito = false;
      }
      return _esito;
    }

    /// <summary>
    /// The checks run in order: presence, then activation, then communication. A failed step marks
    /// every later step as failed without running it. The short sleeps and Refresh calls let each
    /// indicator paint before the next blocking call.
    /// </summary>
    private void btnTest_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      AzzeraIndicatori();
      // The short pause leaves the cleared indicators on screen before the panel queries block the
      // form.
      System.Threading.Thread.Sleep(200);

      byte bRes_Presente      = 0;
      byte bRes_Attivata      = 0;
      // Both queries run before any indicator changes, so activation is queried even when presence
      // then fails.
      ValutaAttivazionePresenza_WIFI(ref bRes_Presente, ref bRes_Attivata);
      System.Threading.Thread.Sleep(200);

      // A value of 2 from the presence and activation queries means a positive result. Any other
      // value is treated as failure.
      if (bRes_Presente == 2)
      {
        // Scheda presente
        lblTest0.BackColor        = Color.White;
        lblTest0.Refresh();
        pbTest0.Visible           = true;
        pbTest0.BackgroundImage   = imgEsito.Images[0];
        pbTest0.Refresh();
        System.Threading.Thread.Sleep(200);

        if (bRes_Attivata == 2)
        {
          // Scheda attivata
          lblTest1.BackColor        = Color.White;
          lblTest1.Refresh();
          pbTest1.Visible           = true;
          pbTest1.BackgroundImage   = imgEsito.Images[0];
          pbTest1.Refresh();

          if (TestCommPrime())
          {
            // With DHCP checked, TestCommPrime returned true without reading, so the note is shown
            // instead of a pass mark.
            if (!chkDHCP.Checked)
            {
              lblTest2.BackColor        = Color.White;
              lblTest2.Refresh();
              pbTest2.Visible           = true;
              pbTest2.BackgroundImage   = imgEsito.Images[0];
              pbTest2.Refresh();
            }
            else
            {
              lblTest2_Info.Visible     = true;
              lblTest2_Info.Refresh();
            }
          }
          else
          {
            // The failure branches skip the Refresh calls and repaint once the handler returns.
            lblTest2.BackColor        = Color.White;
            pbTest2.Visible           = true;
            pbTest2.BackgroundImage   = imgEsito.Images[1];
          }
        }
        else
        {
          lblTest1.BackColor        = Color.White;
          pbTest1.Visible           = true;
          pbTest1.BackgroundImage   = imgEsito.Images[1];
          lblTest2.BackColor        = Color.White;
          pbTest2.Visible           = true;
          pbTest2.BackgroundImage   = imgEsito.Images[1];
          // The activation link is offered only when the module is present but not activated.
          lnkAttivazione.Visible    = true;
        }
      }
      else
      {
        lblTest0.BackColor        = Color.White;
        pbTest0.Visible           = true;
        pbTest0.BackgroundImage   = imgEsito.Images[1];
        lblTest1.BackColor        = Color.White;
        pbTest1.Visible           = true;
        pbTest1.BackgroundImage   = imgEsito.Images[1];
        lblTest2.BackColor        = Color.White;
        pbTest2.Visible           = true;
        pbTest2.BackgroundImage   = imgEsito.Images[1];
      }
      Cursor = Cursors.Default;
    }

    private void lnkAttivazione_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The returned number is discarded, and the Comm below uses the current CommSettings[6].
      GetSeriale();
      Cursor = Cursors.WaitCursor;
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
      myComm.Programmazione_ON_OFF("ON");
      // Activation runs inside programming mode, and mode OFF is sent only on success. The
      // 5-second pause gives the panel time before the link is hidden.
      if (myComm.AttivzioneWIFI(true))
      {
        myComm.Programmazione_ON_OFF("OFF");
      }
      System.Threading.Thread.Sleep(5000);
      // Hidden whatever the result. The user must run btnTest again to see the new state.
      lnkAttivazione.Visible = false;
      Cursor = Cursors.Default;
    }

    private bool CheckConnessioneInternet()
    {
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
      // The port goes as its decimal text, so the designer default of 80 is sent as "80".
      return myComm.TestaConnessioneInternet(txtIVUrl_WIFI.Text, nudPortaVerifica_WIFI.Value.ToString());
    }

    private void btn_tab5_Fine_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // Copies the typed SSID and password, with the all-zero BSSID rule, into PrgWIFI before the
      // write.
      FormToStruct_WIFI();
      GetSeriale();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
      myComm.Programmazione_ON_OFF("ON");
      if (myComm.ScriviWIFI(_ram))
      {
        myComm.Programmazione_ON_OFF("OFF");
        MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 123, true));
      }
      else
      {
        // On failure only the message is shown, and the mode-OFF command is not sent.
        MessageBox.Show(StringheFunct.CercaStringa(30105, _DatiGlobali.StringheGlobali, 124, true));
      }
      Cursor = Cursors.Default;
    }

    private void button1_Click(object sender, EventArgs e)
    {
      Cursor = Cursors.WaitCursor;
      // With either box empty, nothing is sent and the cursor is restored at once.
      if (txtSSID_WIFI.Text != "" && txtPassword_WIFI.Text != "")
      {
        GetSeriale();
        Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, TrovaFrmMain(_myForm));
        // Passes an empty BSSID, so the check names no access point. The result is not shown.
        myComm.ChkConnessione_WIFI(txtSSID_WIFI.Text, txtPassword_WIFI.Text, "");
      }
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// '\0' shows the text in clear, and '*' masks it again.
    /// </summary>
    private void btnMostraPwd_Click(object sender, EventArgs e)
    {
      if (txtPassword_WIFI.PasswordChar == '*')
        txtPassword_WIFI.PasswordChar = '\0';
      else
        txtPassword_WIFI.PasswordChar = '*';
    }

    private void btnMostraPwdAccount_Click(object sender, EventArgs e)
    {
      // Same toggle as btnMostraPwd_Click, applied to the IP account password.
      if (txtPassword.PasswordChar == '*')
        txtPassword.PasswordChar = '\0';
      else
        txtPassword.PasswordChar = '*';
    }

    protected override void Dispose(bool disposing)
    {
      // Only the components in the container are released here. The controls are disposed by
      // base.Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout and wires the event handlers, including btnAggiornaUSB to button2_Click.
    /// The tabs CONN, RETI and TEST are added in that order, which gives the indexes 0, 1 and 2
    /// that tabWizard_SelectedTabChanged switches on.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_ConfiguraWIFI));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      this.tabConnessione = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lbl_Tab0_Q1 = new System.Windows.Forms.Label();
      this.gbConnUsb = new System.Windows.Forms.GroupBox();
      this.lbl_Tab0_Q2 = new System.Windows.Forms.Label();
      this.btnAggiornaUSB = new System.Windows.Forms.Button();
      this.btn_tab0_Pred = new System.Windows.Forms.Button();
      this.btn_tab0_Succ = new System.Windows.Forms.Button();
      this.cmbConnUsb_Porta = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.txtConnUsb_Pass = new System.Windows.Forms.TextBox();
      this.lblConnUsb_Pass = new System.Windows.Forms.Label();
      this.lblConnUsb_Porta = new System.Windows.Forms.Label();
      this.tabReti = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.lbl_Tab1_Q1 = new System.Windows.Forms.Label();
      this.gb_tab1_Q1 = new System.Windows.Forms.GroupBox();
      this.btnMostraPwd = new System.Windows.Forms.Button();
      this.button1 = new System.Windows.Forms.Button();
      this.lblVerifica = new System.Windows.Forms.Label();
      this.lblIVPeriodoUDM_WIFI = new System.Windows.Forms.Label();
      this.lblIVPeriodo_WIFI = new System.Windows.Forms.Label();
      this.nudTempoVerifica_WIFI = new System.Windows.Forms.NumericUpDown();
      this.nudPortaVerifica_WIFI = new System.Windows.Forms.NumericUpDown();
      this.lblIVPort_WIFI = new System.Windows.Forms.Label();
      this.txtIVUrl_WIFI = new System.Windows.Forms.TextBox();
      this.lblIVUrl_WIFI = new System.Windows.Forms.Label();
      this.txtPassword_WIFI = new System.Windows.Forms.TextBox();
      this.lblPassword_WIFI = new System.Windows.Forms.Label();
      this.txtSSID_WIFI = new System.Windows.Forms.TextBox();
      this.lblSSID_WIFI = new System.Windows.Forms.Label();
      this.GridListaRetiWIFI = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.dsListaReti = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.btn_tab1_Succ = new System.Windows.Forms.Button();
      this.btn_tab1_Pred = new System.Windows.Forms.Button();
      this.btn_tab1_Q1_Plus = new System.Windows.Forms.Button();
      this.tabTest = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
      this.GrpVerificaWIFI = new Infragistics.Win.Misc.UltraGroupBox();
      this.lblTest2_Info = new System.Windows.Forms.Label();
      this.lnkAttivazione = new System.Windows.Forms.LinkLabel();
      this.pbTest2 = new System.Windows.Forms.PictureBox();
      this.pbTest1 = new System.Windows.Forms.PictureBox();
      this.pbTest0 = new System.Windows.Forms.PictureBox();
      this.btnTest = new System.Windows.Forms.Button();
      this.lblTest2 = new System.Windows.Forms.Label();
      this.lblTest1 = new System.Windows.Forms.Label();
      this.lblTest0 = new System.Windows.Forms.Label();
      this.GrpSchedaIP = new Infragistics.Win.Misc.UltraGroupBox();
      this.btnCheckConnessione = new System.Windows.Forms.Button();
      this.chkAbilitaUPNP = new System.Windows.Forms.CheckBox();
      this.btnMostraPwdAccount = new System.Windows.Forms.Button();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.lblPassword = new System.Windows.Forms.Label();
      this.chkDHCP = new System.Windows.Forms.CheckBox();
      this.nudPorta = new System.Windows.Forms.NumericUpDown();
      this.txtIP = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.lblPorta = new System.Windows.Forms.Label();
      this.txtDNS = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.txtGATEWAY = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.txtSUBNET = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.lblDNS = new System.Windows.Forms.Label();
      this.lblGateway = new System.Windows.Forms.Label();
      this.lblSubnetMask = new System.Windows.Forms.Label();
      this.lblIPAddress = new System.Windows.Forms.Label();
      this.btn_tab5_Fine = new System.Windows.Forms.Button();
      this.lbl_Tab5_Q1 = new System.Windows.Forms.Label();
      this.btn_tab5_Pred = new System.Windows.Forms.Button();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
      this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.tabWizard = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
      this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.img_Livello = new System.Windows.Forms.ImageList(this.components);
      this.imgEsito = new System.Windows.Forms.ImageList(this.components);
      this.tabConnessione.SuspendLayout();
      this.gbConnUsb.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbConnUsb_Porta)).BeginInit();
      this.tabReti.SuspendLayout();
      this.gb_tab1_Q1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTempoVerifica_WIFI)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudPortaVerifica_WIFI)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridListaRetiWIFI)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsListaReti)).BeginInit();
      this.tabTest.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GrpVerificaWIFI)).BeginInit();
      this.GrpVerificaWIFI.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbTest2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbTest1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbTest0)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GrpSchedaIP)).BeginInit();
      this.GrpSchedaIP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabWizard)).BeginInit();
      this.tabWizard.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabConnessione
      // 
      this.tabConnessione.AutoScroll = true;
      this.tabConnessione.Controls.Add(this.lbl_Tab0_Q1);
      this.tabConnessione.Controls.Add(this.gbConnUsb);
      this.tabConnessione.Location = new System.Drawing.Point(-10000, -10000);
      this.tabConnessione.Name = "tabConnessione";
      this.tabConnessione.Size = new System.Drawing.Size(933, 770);
      // 
      // lbl_Tab0_Q1
      // 
      this.lbl_Tab0_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lbl_Tab0_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Tab0_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.lbl_Tab0_Q1.Location = new System.Drawing.Point(21, 9);
      this.lbl_Tab0_Q1.Name = "lbl_Tab0_Q1";
      this.lbl_Tab0_Q1.Size = new System.Drawing.Size(740, 35);
      this.lbl_Tab0_Q1.TabIndex = 0;
      this.lbl_Tab0_Q1.Text = "_Come vuoi comunicare con la centrale?";
      this.lbl_Tab0_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // gbConnUsb
      // 
      this.gbConnUsb.Controls.Add(this.lbl_Tab0_Q2);
      this.gbConnUsb.Controls.Add(this.btnAggiornaUSB);
      this.gbConnUsb.Controls.Add(this.btn_tab0_Pred);
      this.gbConnUsb.Controls.Add(this.btn_tab0_Succ);
      this.gbConnUsb.Controls.Add(this.cmbConnUsb_Porta);
      this.gbConnUsb.Controls.Add(this.txtConnUsb_Pass);
      this.gbConnUsb.Controls.Add(this.lblConnUsb_Pass);
      this.gbConnUsb.Controls.Add(this.lblConnUsb_Porta);
      this.gbConnUsb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.gbConnUsb.Location = new System.Drawing.Point(22, 44);
      this.gbConnUsb.Name = "gbConnUsb";
      this.gbConnUsb.Size = new System.Drawing.Size(740, 647);
      this.gbConnUsb.TabIndex = 17;
      this.gbConnUsb.TabStop = false;
      // 
      // lbl_Tab0_Q2
      // 
      this.lbl_Tab0_Q2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Tab0_Q2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.lbl_Tab0_Q2.Location = new System.Drawing.Point(0, 287);
      this.lbl_Tab0_Q2.Name = "lbl_Tab0_Q2";
      this.lbl_Tab0_Q2.Size = new System.Drawing.Size(740, 59);
      this.lbl_Tab0_Q2.TabIndex = 17;
      this.lbl_Tab0_Q2.Text = resources.GetString("lbl_Tab0_Q2.Text");
      this.lbl_Tab0_Q2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btnAggiornaUSB
      // 
      this.btnAggiornaUSB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnAggiornaUSB.Location = new System.Drawing.Point(481, 126);
      this.btnAggiornaUSB.Name = "btnAggiornaUSB";
      this.btnAggiornaUSB.Size = new System.Drawing.Size(105, 32);
      this.btnAggiornaUSB.TabIndex = 2;
      this.btnAggiornaUSB.Text = "_Aggiorna";
      this.btnAggiornaUSB.UseVisualStyleBackColor = true;
      this.btnAggiornaUSB.Click += new System.EventHandler(this.button2_Click);
      // 
      // btn_tab0_Pred
      // 
      this.btn_tab0_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.btn_tab0_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab0_Pred.Enabled = false;
      this.btn_tab0_Pred.FlatAppearance.BorderSize = 0;
      this.btn_tab0_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab0_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_tab0_Pred.ForeColor = System.Drawing.Color.White;
      this.btn_tab0_Pred.Location = new System.Drawing.Point(22, 501);
      this.btn_tab0_Pred.Name = "btn_tab0_Pred";
      this.btn_tab0_Pred.Size = new System.Drawing.Size(340, 101);
      this.btn_tab0_Pred.TabIndex = 4;
      this.btn_tab0_Pred.Text = "_Precedente";
      this.btn_tab0_Pred.UseVisualStyleBackColor = false;
      // 
      // btn_tab0_Succ
      // 
      this.btn_tab0_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.btn_tab0_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab0_Succ.FlatAppearance.BorderSize = 0;
      this.btn_tab0_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab0_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_tab0_Succ.ForeColor = System.Drawing.Color.White;
      this.btn_tab0_Succ.Location = new System.Drawing.Point(381, 501);
      this.btn_tab0_Succ.Name = "btn_tab0_Succ";
      this.btn_tab0_Succ.Size = new System.Drawing.Size(340, 101);
      this.btn_tab0_Succ.TabIndex = 3;
      this.btn_tab0_Succ.Text = "_Successivo";
      this.btn_tab0_Succ.UseVisualStyleBackColor = false;
      this.btn_tab0_Succ.Click += new System.EventHandler(this.btn_tab0_Succ_Click);
      // 
      // cmbConnUsb_Porta
      // 
      appearance1.BackColor = System.Drawing.Color.White;
      appearance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
      this.cmbConnUsb_Porta.Appearance = appearance1;
      this.cmbConnUsb_Porta.BackColor = System.Drawing.Color.White;
      this.cmbConnUsb_Porta.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.cmbConnUsb_Porta.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cmbConnUsb_Porta.Location = new System.Drawing.Point(237, 126);
      this.cmbConnUsb_Porta.Name = "cmbConnUsb_Porta";
      this.cmbConnUsb_Porta.Size = new System.Drawing.Size(238, 34);
      this.cmbConnUsb_Porta.TabIndex = 0;
      // 
      // txtConnUsb_Pass
      // 
      this.txtConnUsb_Pass.BackColor = System.Drawing.Color.White;
      this.txtConnUsb_Pass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.txtConnUsb_Pass.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtConnUsb_Pass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.txtConnUsb_Pass.Location = new System.Drawing.Point(237, 180);
      this.txtConnUsb_Pass.MaxLength = 16;
      this.txtConnUsb_Pass.Name = "txtConnUsb_Pass";
      this.txtConnUsb_Pass.Size = new System.Drawing.Size(238, 32);
      this.txtConnUsb_Pass.TabIndex = 1;
      // 
      // lblConnUsb_Pass
      // 
      this.lblConnUsb_Pass.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblConnUsb_Pass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblConnUsb_Pass.Location = new System.Drawing.Point(39, 180);
      this.lblConnUsb_Pass.Name = "lblConnUsb_Pass";
      this.lblConnUsb_Pass.Size = new System.Drawing.Size(181, 21);
      this.lblConnUsb_Pass.TabIndex = 16;
      this.lblConnUsb_Pass.Text = "_Password";
      this.lblConnUsb_Pass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblConnUsb_Porta
      // 
      this.lblConnUsb_Porta.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblConnUsb_Porta.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblConnUsb_Porta.Location = new System.Drawing.Point(39, 126);
      this.lblConnUsb_Porta.Name = "lblConnUsb_Porta";
      this.lblConnUsb_Porta.Size = new System.Drawing.Size(181, 21);
      this.lblConnUsb_Porta.TabIndex = 15;
      this.lblConnUsb_Porta.Text = "_Porta";
      this.lblConnUsb_Porta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tabReti
      // 
      this.tabReti.AutoScroll = true;
      this.tabReti.Controls.Add(this.lbl_Tab1_Q1);
      this.tabReti.Controls.Add(this.gb_tab1_Q1);
      this.tabReti.Location = new System.Drawing.Point(-10000, -10000);
      this.tabReti.Name = "tabReti";
      this.tabReti.Size = new System.Drawing.Size(933, 770);
      // 
      // lbl_Tab1_Q1
      // 
      this.lbl_Tab1_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lbl_Tab1_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Tab1_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.lbl_Tab1_Q1.Location = new System.Drawing.Point(21, 9);
      this.lbl_Tab1_Q1.Name = "lbl_Tab1_Q1";
      this.lbl_Tab1_Q1.Size = new System.Drawing.Size(753, 35);
      this.lbl_Tab1_Q1.TabIndex = 10;
      this.lbl_Tab1_Q1.Text = "_Seleziona una delle seguenti Reti WIFI disponibili";
      this.lbl_Tab1_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // gb_tab1_Q1
      // 
      this.gb_tab1_Q1.Controls.Add(this.btnMostraPwd);
      this.gb_tab1_Q1.Controls.Add(this.button1);
      this.gb_tab1_Q1.Controls.Add(this.lblVerifica);
      this.gb_tab1_Q1.Controls.Add(this.lblIVPeriodoUDM_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.lblIVPeriodo_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.nudTempoVerifica_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.nudPortaVerifica_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.lblIVPort_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.txtIVUrl_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.lblIVUrl_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.txtPassword_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.lblPassword_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.txtSSID_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.lblSSID_WIFI);
      this.gb_tab1_Q1.Controls.Add(this.GridListaRetiWIFI);
      this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Succ);
      this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Pred);
      this.gb_tab1_Q1.Controls.Add(this.btn_tab1_Q1_Plus);
      this.gb_tab1_Q1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.gb_tab1_Q1.Location = new System.Drawing.Point(22, 44);
      this.gb_tab1_Q1.Name = "gb_tab1_Q1";
      this.gb_tab1_Q1.Size = new System.Drawing.Size(752, 608);
      this.gb_tab1_Q1.TabIndex = 9;
      this.gb_tab1_Q1.TabStop = false;
      // 
      // btnMostraPwd
      // 
      this.btnMostraPwd.Location = new System.Drawing.Point(347, 346);
      this.btnMostraPwd.Name = "btnMostraPwd";
      this.btnMostraPwd.Size = new System.Drawing.Size(36, 23);
      this.btnMostraPwd.TabIndex = 73;
      this.btnMostraPwd.Text = "...";
      this.btnMostraPwd.UseVisualStyleBackColor = true;
      this.btnMostraPwd.Click += new System.EventHandler(this.btnMostraPwd_Click);
      // 
      // button1
      // 
      this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.button1.FlatAppearance.BorderSize = 0;
      this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.button1.Location = new System.Drawing.Point(570, 351);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(151, 40);
      this.button1.TabIndex = 72;
      this.button1.Text = "_ChkConnessione";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Visible = false;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // lblVerifica
      // 
      this.lblVerifica.Location = new System.Drawing.Point(19, 394);
      this.lblVerifica.Name = "lblVerifica";
      this.lblVerifica.Size = new System.Drawing.Size(646, 44);
      this.lblVerifica.TabIndex = 71;
      this.lblVerifica.Text = "_Immettere di seguito la url e la porta che verranno utilizzate dalla centrale per effettuare dei test di connessione sulla rete internet ad intervalli programmabili";
      this.lblVerifica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblIVPeriodoUDM_WIFI
      // 
      this.lblIVPeriodoUDM_WIFI.Location = new System.Drawing.Point(323, 464);
      this.lblIVPeriodoUDM_WIFI.Name = "lblIVPeriodoUDM_WIFI";
      this.lblIVPeriodoUDM_WIFI.Size = new System.Drawing.Size(39, 18);
      this.lblIVPeriodoUDM_WIFI.TabIndex = 70;
      this.lblIVPeriodoUDM_WIFI.Text = "_s";
      this.lblIVPeriodoUDM_WIFI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblIVPeriodo_WIFI
      // 
      this.lblIVPeriodo_WIFI.Location = new System.Drawing.Point(233, 464);
      this.lblIVPeriodo_WIFI.Name = "lblIVPeriodo_WIFI";
      this.lblIVPeriodo_WIFI.Size = new System.Drawing.Size(37, 18);
      this.lblIVPeriodo_WIFI.TabIndex = 69;
      this.lblIVPeriodo_WIFI.Text = "_ogni";
      this.lblIVPeriodo_WIFI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudTempoVerifica_WIFI
      // 
      this.nudTempoVerifica_WIFI.BackColor = System.Drawing.Color.White;
      this.nudTempoVerifica_WIFI.Location = new System.Drawing.Point(270, 464);
      this.nudTempoVerifica_WIFI.Maximum = new decimal(new int[] { 65534, 0, 0, 0 });
      this.nudTempoVerifica_WIFI.Name = "nudTempoVerifica_WIFI";
      this.nudTempoVerifica_WIFI.Size = new System.Drawing.Size(50, 20);
      this.nudTempoVerifica_WIFI.TabIndex = 66;
      this.nudTempoVerifica_WIFI.Value = new decimal(new int[] { 300, 0, 0, 0 });
      // 
      // nudPortaVerifica_WIFI
      // 
      this.nudPortaVerifica_WIFI.BackColor = System.Drawing.Color.White;
      this.nudPortaVerifica_WIFI.Location = new System.Drawing.Point(181, 464);
      this.nudPortaVerifica_WIFI.Maximum = new decimal(new int[] { 65534, 0, 0, 0 });
      this.nudPortaVerifica_WIFI.Name = "nudPortaVerifica_WIFI";
      this.nudPortaVerifica_WIFI.Size = new System.Drawing.Size(50, 20);
      this.nudPortaVerifica_WIFI.TabIndex = 65;
      this.nudPortaVerifica_WIFI.Value = new decimal(new int[] { 80, 0, 0, 0 });
      // 
      // lblIVPort_WIFI
      // 
      this.lblIVPort_WIFI.Location = new System.Drawing.Point(19, 464);
      this.lblIVPort_WIFI.Name = "lblIVPort_WIFI";
      this.lblIVPort_WIFI.Size = new System.Drawing.Size(156, 20);
      this.lblIVPort_WIFI.TabIndex = 68;
      this.lblIVPort_WIFI.Text = "_Porta di verifica";
      this.lblIVPort_WIFI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtIVUrl_WIFI
      // 
      this.txtIVUrl_WIFI.Location = new System.Drawing.Point(181, 441);
      this.txtIVUrl_WIFI.Name = "txtIVUrl_WIFI";
      this.txtIVUrl_WIFI.Size = new System.Drawing.Size(160, 20);
      this.txtIVUrl_WIFI.TabIndex = 64;
      this.txtIVUrl_WIFI.Text = "www.google.it";
      // 
      // lblIVUrl_WIFI
      // 
      this.lblIVUrl_WIFI.Location = new System.Drawing.Point(19, 441);
      this.lblIVUrl_WIFI.Name = "lblIVUrl_WIFI";
      this.lblIVUrl_WIFI.Size = new System.Drawing.Size(156, 20);
      this.lblIVUrl_WIFI.TabIndex = 67;
      this.lblIVUrl_WIFI.Text = "_URL di verifica";
      this.lblIVUrl_WIFI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtPassword_WIFI
      // 
      this.txtPassword_WIFI.Location = new System.Drawing.Point(181, 347);
      this.txtPassword_WIFI.Name = "txtPassword_WIFI";
      this.txtPassword_WIFI.PasswordChar = '*';
      this.txtPassword_WIFI.Size = new System.Drawing.Size(160, 20);
      this.txtPassword_WIFI.TabIndex = 61;
      // 
      // lblPassword_WIFI
      // 
      this.lblPassword_WIFI.Location = new System.Drawing.Point(19, 347);
      this.lblPassword_WIFI.Name = "lblPassword_WIFI";
      this.lblPassword_WIFI.Size = new System.Drawing.Size(156, 20);
      this.lblPassword_WIFI.TabIndex = 63;
      this.lblPassword_WIFI.Text = "_Password";
      this.lblPassword_WIFI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtSSID_WIFI
      // 
      this.txtSSID_WIFI.Location = new System.Drawing.Point(181, 324);
      this.txtSSID_WIFI.Name = "txtSSID_WIFI";
      this.txtSSID_WIFI.Size = new System.Drawing.Size(432, 20);
      this.txtSSID_WIFI.TabIndex = 60;
      // 
      // lblSSID_WIFI
      // 
      this.lblSSID_WIFI.Location = new System.Drawing.Point(19, 324);
      this.lblSSID_WIFI.Name = "lblSSID_WIFI";
      this.lblSSID_WIFI.Size = new System.Drawing.Size(156, 20);
      this.lblSSID_WIFI.TabIndex = 62;
      this.lblSSID_WIFI.Text = "_Service Set IDentifier (SSID)";
      // 
      // GridListaRetiWIFI
      // 
      this.GridListaRetiWIFI.DataSource = this.dsListaReti;
      appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.GridListaRetiWIFI.DisplayLayout.Appearance = appearance2;
      this.GridListaRetiWIFI.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.GridListaRetiWIFI.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.GridListaRetiWIFI.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
      appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.BorderColor = System.Drawing.SystemColors.Window;
      this.GridListaRetiWIFI.DisplayLayout.GroupByBox.Appearance = appearance3;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.GridListaRetiWIFI.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
      this.GridListaRetiWIFI.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance5.BackColor2 = System.Drawing.SystemColors.Control;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.GridListaRetiWIFI.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
      this.GridListaRetiWIFI.DisplayLayout.MaxColScrollRegions = 1;
      this.GridListaRetiWIFI.DisplayLayout.MaxRowScrollRegions = 1;
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      this.GridListaRetiWIFI.DisplayLayout.Override.ActiveCardCaptionAppearance = appearance6;
      appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.GridListaRetiWIFI.DisplayLayout.Override.ActiveCellAppearance = appearance7;
      appearance8.BackColor = System.Drawing.Color.Transparent;
      this.GridListaRetiWIFI.DisplayLayout.Override.ActiveRowAppearance = appearance8;
      this.GridListaRetiWIFI.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
      this.GridListaRetiWIFI.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.GridListaRetiWIFI.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
      this.GridListaRetiWIFI.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
      this.GridListaRetiWIFI.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.GridListaRetiWIFI.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance9.BackColor = System.Drawing.SystemColors.Window;
      this.GridListaRetiWIFI.DisplayLayout.Override.CardAreaAppearance = appearance9;
      appearance10.BorderColor = System.Drawing.Color.Silver;
      appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.GridListaRetiWIFI.DisplayLayout.Override.CellAppearance = appearance10;
      this.GridListaRetiWIFI.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.GridListaRetiWIFI.DisplayLayout.Override.CellPadding = 0;
      appearance11.BackColor = System.Drawing.SystemColors.Control;
      appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance11.BorderColor = System.Drawing.SystemColors.Window;
      this.GridListaRetiWIFI.DisplayLayout.Override.GroupByRowAppearance = appearance11;
      appearance12.TextHAlignAsString = "Left";
      this.GridListaRetiWIFI.DisplayLayout.Override.HeaderAppearance = appearance12;
      this.GridListaRetiWIFI.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance13.BorderColor = System.Drawing.Color.Silver;
      this.GridListaRetiWIFI.DisplayLayout.Override.RowAppearance = appearance13;
      this.GridListaRetiWIFI.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.GridListaRetiWIFI.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.GridListaRetiWIFI.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
      this.GridListaRetiWIFI.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
      appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
      this.GridListaRetiWIFI.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
      this.GridListaRetiWIFI.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.GridListaRetiWIFI.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.GridListaRetiWIFI.Location = new System.Drawing.Point(14, 14);
      this.GridListaRetiWIFI.Name = "GridListaRetiWIFI";
      this.GridListaRetiWIFI.Size = new System.Drawing.Size(651, 298);
      this.GridListaRetiWIFI.TabIndex = 59;
      this.GridListaRetiWIFI.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.GridListaRetiWIFI_ClickCell);
      // 
      // btn_tab1_Succ
      // 
      this.btn_tab1_Succ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.btn_tab1_Succ.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab1_Succ.FlatAppearance.BorderSize = 0;
      this.btn_tab1_Succ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab1_Succ.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_tab1_Succ.ForeColor = System.Drawing.Color.White;
      this.btn_tab1_Succ.Location = new System.Drawing.Point(381, 501);
      this.btn_tab1_Succ.Name = "btn_tab1_Succ";
      this.btn_tab1_Succ.Size = new System.Drawing.Size(340, 101);
      this.btn_tab1_Succ.TabIndex = 7;
      this.btn_tab1_Succ.Text = "_Successivo";
      this.btn_tab1_Succ.UseVisualStyleBackColor = false;
      this.btn_tab1_Succ.Click += new System.EventHandler(this.btn_tab1_Succ_Click);
      // 
      // btn_tab1_Pred
      // 
      this.btn_tab1_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.btn_tab1_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab1_Pred.FlatAppearance.BorderSize = 0;
      this.btn_tab1_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab1_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_tab1_Pred.ForeColor = System.Drawing.Color.White;
      this.btn_tab1_Pred.Location = new System.Drawing.Point(22, 501);
      this.btn_tab1_Pred.Name = "btn_tab1_Pred";
      this.btn_tab1_Pred.Size = new System.Drawing.Size(340, 101);
      this.btn_tab1_Pred.TabIndex = 8;
      this.btn_tab1_Pred.Text = "_Precedente";
      this.btn_tab1_Pred.UseVisualStyleBackColor = false;
      this.btn_tab1_Pred.Click += new System.EventHandler(this.btn_tab1_Pred_Click);
      // 
      // btn_tab1_Q1_Plus
      // 
      this.btn_tab1_Q1_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab1_Q1_Plus.FlatAppearance.BorderSize = 0;
      this.btn_tab1_Q1_Plus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab1_Q1_Plus.Location = new System.Drawing.Point(671, 19);
      this.btn_tab1_Q1_Plus.Name = "btn_tab1_Q1_Plus";
      this.btn_tab1_Q1_Plus.Size = new System.Drawing.Size(69, 40);
      this.btn_tab1_Q1_Plus.TabIndex = 1;
      this.btn_tab1_Q1_Plus.Text = "_Aggiorna";
      this.btn_tab1_Q1_Plus.UseVisualStyleBackColor = true;
      this.btn_tab1_Q1_Plus.Click += new System.EventHandler(this.btn_tab1_Q1_Plus_Click);
      // 
      // tabTest
      // 
      this.tabTest.AutoScroll = true;
      this.tabTest.Controls.Add(this.GrpVerificaWIFI);
      this.tabTest.Controls.Add(this.GrpSchedaIP);
      this.tabTest.Controls.Add(this.btn_tab5_Fine);
      this.tabTest.Controls.Add(this.lbl_Tab5_Q1);
      this.tabTest.Controls.Add(this.btn_tab5_Pred);
      this.tabTest.Location = new System.Drawing.Point(0, 0);
      this.tabTest.Name = "tabTest";
      this.tabTest.Size = new System.Drawing.Size(933, 770);
      // 
      // GrpVerificaWIFI
      // 
      this.GrpVerificaWIFI.BackColorInternal = System.Drawing.SystemColors.Control;
      this.GrpVerificaWIFI.Controls.Add(this.lblTest2_Info);
      this.GrpVerificaWIFI.Controls.Add(this.lnkAttivazione);
      this.GrpVerificaWIFI.Controls.Add(this.pbTest2);
      this.GrpVerificaWIFI.Controls.Add(this.pbTest1);
      this.GrpVerificaWIFI.Controls.Add(this.pbTest0);
      this.GrpVerificaWIFI.Controls.Add(this.btnTest);
      this.GrpVerificaWIFI.Controls.Add(this.lblTest2);
      this.GrpVerificaWIFI.Controls.Add(this.lblTest1);
      this.GrpVerificaWIFI.Controls.Add(this.lblTest0);
      this.GrpVerificaWIFI.Location = new System.Drawing.Point(22, 242);
      this.GrpVerificaWIFI.Name = "GrpVerificaWIFI";
      this.GrpVerificaWIFI.Size = new System.Drawing.Size(752, 298);
      this.GrpVerificaWIFI.TabIndex = 12;
      this.GrpVerificaWIFI.Text = "_Test  scheda WIFI";
      // 
      // lblTest2_Info
      // 
      this.lblTest2_Info.Enabled = false;
      this.lblTest2_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTest2_Info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblTest2_Info.Location = new System.Drawing.Point(49, 201);
      this.lblTest2_Info.Name = "lblTest2_Info";
      this.lblTest2_Info.Size = new System.Drawing.Size(403, 20);
      this.lblTest2_Info.TabIndex = 25;
      this.lblTest2_Info.Text = "Non si effettua nel caso di connessione via dhcp";
      this.lblTest2_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblTest2_Info.Visible = false;
      // 
      // lnkAttivazione
      // 
      this.lnkAttivazione.AutoSize = true;
      this.lnkAttivazione.BackColor = System.Drawing.Color.White;
      this.lnkAttivazione.Location = new System.Drawing.Point(498, 116);
      this.lnkAttivazione.Name = "lnkAttivazione";
      this.lnkAttivazione.Size = new System.Drawing.Size(89, 13);
      this.lnkAttivazione.TabIndex = 118;
      this.lnkAttivazione.TabStop = true;
      this.lnkAttivazione.Text = "_Attiva la scheda";
      this.lnkAttivazione.Visible = false;
      this.lnkAttivazione.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAttivazione_LinkClicked);
      // 
      // pbTest2
      // 
      this.pbTest2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pbTest2.Location = new System.Drawing.Point(594, 168);
      this.pbTest2.Name = "pbTest2";
      this.pbTest2.Size = new System.Drawing.Size(40, 40);
      this.pbTest2.TabIndex = 116;
      this.pbTest2.TabStop = false;
      this.pbTest2.Visible = false;
      // 
      // pbTest1
      // 
      this.pbTest1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTest1.BackgroundImage")));
      this.pbTest1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pbTest1.Location = new System.Drawing.Point(594, 102);
      this.pbTest1.Name = "pbTest1";
      this.pbTest1.Size = new System.Drawing.Size(40, 40);
      this.pbTest1.TabIndex = 115;
      this.pbTest1.TabStop = false;
      this.pbTest1.Visible = false;
      // 
      // pbTest0
      // 
      this.pbTest0.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTest0.BackgroundImage")));
      this.pbTest0.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.pbTest0.Location = new System.Drawing.Point(594, 36);
      this.pbTest0.Name = "pbTest0";
      this.pbTest0.Size = new System.Drawing.Size(40, 40);
      this.pbTest0.TabIndex = 114;
      this.pbTest0.TabStop = false;
      this.pbTest0.Visible = false;
      // 
      // btnTest
      // 
      this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnTest.FlatAppearance.BorderSize = 0;
      this.btnTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnTest.Location = new System.Drawing.Point(664, 36);
      this.btnTest.Name = "btnTest";
      this.btnTest.Size = new System.Drawing.Size(76, 40);
      this.btnTest.TabIndex = 113;
      this.btnTest.Text = "_Start";
      this.btnTest.UseVisualStyleBackColor = true;
      this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
      // 
      // lblTest2
      // 
      this.lblTest2.Enabled = false;
      this.lblTest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTest2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblTest2.Location = new System.Drawing.Point(9, 158);
      this.lblTest2.Name = "lblTest2";
      this.lblTest2.Size = new System.Drawing.Size(627, 60);
      this.lblTest2.TabIndex = 24;
      this.lblTest2.Text = "_2 - Controllo comunicazione";
      this.lblTest2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTest1
      // 
      this.lblTest1.Enabled = false;
      this.lblTest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTest1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblTest1.Location = new System.Drawing.Point(9, 92);
      this.lblTest1.Name = "lblTest1";
      this.lblTest1.Size = new System.Drawing.Size(627, 60);
      this.lblTest1.TabIndex = 21;
      this.lblTest1.Text = "_1 - Controllo attivazione";
      this.lblTest1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblTest0
      // 
      this.lblTest0.Enabled = false;
      this.lblTest0.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTest0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.lblTest0.Location = new System.Drawing.Point(9, 26);
      this.lblTest0.Name = "lblTest0";
      this.lblTest0.Size = new System.Drawing.Size(627, 60);
      this.lblTest0.TabIndex = 20;
      this.lblTest0.Text = "_0 - Controllo presenza";
      this.lblTest0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // GrpSchedaIP
      // 
      this.GrpSchedaIP.BackColorInternal = System.Drawing.SystemColors.Control;
      this.GrpSchedaIP.Controls.Add(this.btnCheckConnessione);
      this.GrpSchedaIP.Controls.Add(this.chkAbilitaUPNP);
      this.GrpSchedaIP.Controls.Add(this.btnMostraPwdAccount);
      this.GrpSchedaIP.Controls.Add(this.txtPassword);
      this.GrpSchedaIP.Controls.Add(this.lblPassword);
      this.GrpSchedaIP.Controls.Add(this.chkDHCP);
      this.GrpSchedaIP.Controls.Add(this.nudPorta);
      this.GrpSchedaIP.Controls.Add(this.txtIP);
      this.GrpSchedaIP.Controls.Add(this.lblPorta);
      this.GrpSchedaIP.Controls.Add(this.txtDNS);
      this.GrpSchedaIP.Controls.Add(this.txtGATEWAY);
      this.GrpSchedaIP.Controls.Add(this.txtSUBNET);
      this.GrpSchedaIP.Controls.Add(this.lblDNS);
      this.GrpSchedaIP.Controls.Add(this.lblGateway);
      this.GrpSchedaIP.Controls.Add(this.lblSubnetMask);
      this.GrpSchedaIP.Controls.Add(this.lblIPAddress);
      this.GrpSchedaIP.Location = new System.Drawing.Point(22, 44);
      this.GrpSchedaIP.Name = "GrpSchedaIP";
      this.GrpSchedaIP.Size = new System.Drawing.Size(752, 196);
      this.GrpSchedaIP.TabIndex = 11;
      this.GrpSchedaIP.Text = "_Parametri connessione IP";
      // 
      // btnCheckConnessione
      // 
      this.btnCheckConnessione.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btnCheckConnessione.FlatAppearance.BorderSize = 0;
      this.btnCheckConnessione.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnCheckConnessione.Location = new System.Drawing.Point(518, 150);
      this.btnCheckConnessione.Name = "btnCheckConnessione";
      this.btnCheckConnessione.Size = new System.Drawing.Size(181, 40);
      this.btnCheckConnessione.TabIndex = 112;
      this.btnCheckConnessione.Text = "_Salva parametri di connessione";
      this.btnCheckConnessione.UseVisualStyleBackColor = true;
      this.btnCheckConnessione.Click += new System.EventHandler(this.btnCheckConnessione_Click);
      // 
      // chkAbilitaUPNP
      // 
      this.chkAbilitaUPNP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkAbilitaUPNP.Location = new System.Drawing.Point(344, 87);
      this.chkAbilitaUPNP.Name = "chkAbilitaUPNP";
      this.chkAbilitaUPNP.Size = new System.Drawing.Size(309, 24);
      this.chkAbilitaUPNP.TabIndex = 108;
      this.chkAbilitaUPNP.Text = "_Abilita uPNP";
      this.chkAbilitaUPNP.UseVisualStyleBackColor = true;
      // 
      // btnMostraPwdAccount
      // 
      this.btnMostraPwdAccount.Location = new System.Drawing.Point(623, 113);
      this.btnMostraPwdAccount.Name = "btnMostraPwdAccount";
      this.btnMostraPwdAccount.Size = new System.Drawing.Size(30, 23);
      this.btnMostraPwdAccount.TabIndex = 110;
      this.btnMostraPwdAccount.Text = "...";
      this.btnMostraPwdAccount.UseVisualStyleBackColor = true;
      this.btnMostraPwdAccount.Click += new System.EventHandler(this.btnMostraPwdAccount_Click);
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(501, 115);
      this.txtPassword.MaxLength = 16;
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.Size = new System.Drawing.Size(116, 20);
      this.txtPassword.TabIndex = 109;
      // 
      // lblPassword
      // 
      this.lblPassword.Location = new System.Drawing.Point(344, 115);
      this.lblPassword.Name = "lblPassword";
      this.lblPassword.Size = new System.Drawing.Size(147, 24);
      this.lblPassword.TabIndex = 111;
      this.lblPassword.Text = "_Password";
      this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // chkDHCP
      // 
      this.chkDHCP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkDHCP.Location = new System.Drawing.Point(9, 28);
      this.chkDHCP.Name = "chkDHCP";
      this.chkDHCP.Size = new System.Drawing.Size(302, 24);
      this.chkDHCP.TabIndex = 0;
      this.chkDHCP.Text = "_Ottieni automaticamente un indirizzo IP";
      this.chkDHCP.UseVisualStyleBackColor = true;
      this.chkDHCP.CheckedChanged += new System.EventHandler(this.chkDHCP_CheckedChanged);
      // 
      // nudPorta
      // 
      this.nudPorta.BackColor = System.Drawing.Color.White;
      this.nudPorta.Location = new System.Drawing.Point(501, 57);
      this.nudPorta.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      this.nudPorta.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.nudPorta.Name = "nudPorta";
      this.nudPorta.Size = new System.Drawing.Size(56, 20);
      this.nudPorta.TabIndex = 6;
      this.nudPorta.Value = new decimal(new int[] { 6004, 0, 0, 0 });
      // 
      // txtIP
      // 
      this.txtIP.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
      this.txtIP.InputMask = "999\\.999\\.999\\.999";
      this.txtIP.Location = new System.Drawing.Point(198, 57);
      this.txtIP.MaxValue = resources.GetObject("txtIP.MaxValue");
      this.txtIP.MinValue = resources.GetObject("txtIP.MinValue");
      this.txtIP.Name = "txtIP";
      this.txtIP.NonAutoSizeHeight = 20;
      this.txtIP.PromptChar = ' ';
      this.txtIP.Size = new System.Drawing.Size(113, 20);
      this.txtIP.TabIndex = 1;
      this.txtIP.Text = "...";
      // 
      // lblPorta
      // 
      this.lblPorta.Location = new System.Drawing.Point(344, 53);
      this.lblPorta.Name = "lblPorta";
      this.lblPorta.Size = new System.Drawing.Size(147, 24);
      this.lblPorta.TabIndex = 103;
      this.lblPorta.Text = "_Porta comunicazione";
      this.lblPorta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txtDNS
      // 
      this.txtDNS.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
      this.txtDNS.InputMask = "999\\.999\\.999\\.999";
      this.txtDNS.Location = new System.Drawing.Point(198, 145);
      this.txtDNS.MaxValue = resources.GetObject("txtDNS.MaxValue");
      this.txtDNS.MinValue = resources.GetObject("txtDNS.MinValue");
      this.txtDNS.Name = "txtDNS";
      this.txtDNS.NonAutoSizeHeight = 20;
      this.txtDNS.PromptChar = ' ';
      this.txtDNS.Size = new System.Drawing.Size(113, 20);
      this.txtDNS.TabIndex = 4;
      this.txtDNS.Text = "...";
      // 
      // txtGATEWAY
      // 
      this.txtGATEWAY.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
      this.txtGATEWAY.InputMask = "999\\.999\\.999\\.999";
      this.txtGATEWAY.Location = new System.Drawing.Point(198, 115);
      this.txtGATEWAY.MaxValue = resources.GetObject("txtGATEWAY.MaxValue");
      this.txtGATEWAY.MinValue = resources.GetObject("txtGATEWAY.MinValue");
      this.txtGATEWAY.Name = "txtGATEWAY";
      this.txtGATEWAY.NonAutoSizeHeight = 20;
      this.txtGATEWAY.PromptChar = ' ';
      this.txtGATEWAY.Size = new System.Drawing.Size(113, 20);
      this.txtGATEWAY.TabIndex = 3;
      this.txtGATEWAY.Text = "...";
      // 
      // txtSUBNET
      // 
      this.txtSUBNET.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.UseSpecifiedMask;
      this.txtSUBNET.InputMask = "999\\.999\\.999\\.999";
      this.txtSUBNET.Location = new System.Drawing.Point(198, 87);
      this.txtSUBNET.MaxValue = resources.GetObject("txtSUBNET.MaxValue");
      this.txtSUBNET.MinValue = resources.GetObject("txtSUBNET.MinValue");
      this.txtSUBNET.Name = "txtSUBNET";
      this.txtSUBNET.NonAutoSizeHeight = 20;
      this.txtSUBNET.PromptChar = ' ';
      this.txtSUBNET.Size = new System.Drawing.Size(113, 20);
      this.txtSUBNET.TabIndex = 2;
      this.txtSUBNET.Text = "...";
      // 
      // lblDNS
      // 
      this.lblDNS.Location = new System.Drawing.Point(10, 144);
      this.lblDNS.Name = "lblDNS";
      this.lblDNS.Size = new System.Drawing.Size(182, 24);
      this.lblDNS.TabIndex = 102;
      this.lblDNS.Text = "_DNS";
      this.lblDNS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblGateway
      // 
      this.lblGateway.Location = new System.Drawing.Point(9, 113);
      this.lblGateway.Name = "lblGateway";
      this.lblGateway.Size = new System.Drawing.Size(182, 24);
      this.lblGateway.TabIndex = 106;
      this.lblGateway.Text = "_Gateway";
      this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblSubnetMask
      // 
      this.lblSubnetMask.Location = new System.Drawing.Point(9, 85);
      this.lblSubnetMask.Name = "lblSubnetMask";
      this.lblSubnetMask.Size = new System.Drawing.Size(182, 24);
      this.lblSubnetMask.TabIndex = 101;
      this.lblSubnetMask.Text = "_Subnet mask";
      this.lblSubnetMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblIPAddress
      // 
      this.lblIPAddress.Location = new System.Drawing.Point(9, 55);
      this.lblIPAddress.Name = "lblIPAddress";
      this.lblIPAddress.Size = new System.Drawing.Size(182, 24);
      this.lblIPAddress.TabIndex = 100;
      this.lblIPAddress.Text = "_IP Address";
      this.lblIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // btn_tab5_Fine
      // 
      this.btn_tab5_Fine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.btn_tab5_Fine.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab5_Fine.FlatAppearance.BorderSize = 0;
      this.btn_tab5_Fine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab5_Fine.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_tab5_Fine.ForeColor = System.Drawing.Color.White;
      this.btn_tab5_Fine.Location = new System.Drawing.Point(403, 545);
      this.btn_tab5_Fine.Name = "btn_tab5_Fine";
      this.btn_tab5_Fine.Size = new System.Drawing.Size(340, 101);
      this.btn_tab5_Fine.TabIndex = 10;
      this.btn_tab5_Fine.Text = "_Fine";
      this.btn_tab5_Fine.UseVisualStyleBackColor = false;
      this.btn_tab5_Fine.Click += new System.EventHandler(this.btn_tab5_Fine_Click);
      // 
      // lbl_Tab5_Q1
      // 
      this.lbl_Tab5_Q1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.lbl_Tab5_Q1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lbl_Tab5_Q1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.lbl_Tab5_Q1.Location = new System.Drawing.Point(22, 9);
      this.lbl_Tab5_Q1.Name = "lbl_Tab5_Q1";
      this.lbl_Tab5_Q1.Size = new System.Drawing.Size(740, 35);
      this.lbl_Tab5_Q1.TabIndex = 9;
      this.lbl_Tab5_Q1.Text = "_Connessione e verifica";
      this.lbl_Tab5_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // btn_tab5_Pred
      // 
      this.btn_tab5_Pred.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(154)))), ((int)(((byte)(239)))));
      this.btn_tab5_Pred.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_tab5_Pred.FlatAppearance.BorderSize = 0;
      this.btn_tab5_Pred.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btn_tab5_Pred.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_tab5_Pred.ForeColor = System.Drawing.Color.White;
      this.btn_tab5_Pred.Location = new System.Drawing.Point(44, 545);
      this.btn_tab5_Pred.Name = "btn_tab5_Pred";
      this.btn_tab5_Pred.Size = new System.Drawing.Size(340, 101);
      this.btn_tab5_Pred.TabIndex = 8;
      this.btn_tab5_Pred.Text = "_Precedente";
      this.btn_tab5_Pred.UseVisualStyleBackColor = false;
      this.btn_tab5_Pred.Click += new System.EventHandler(this.btn_tab5_Pred_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.AutoSize = false;
      this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(933, 50);
      this.toolStrip1.TabIndex = 41;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // toolStripProgressBar1
      // 
      this.toolStripProgressBar1.AutoSize = false;
      this.toolStripProgressBar1.Name = "toolStripProgressBar1";
      this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
      this.toolStripProgressBar1.Visible = false;
      // 
      // ultraToolTipManager1
      // 
      this.ultraToolTipManager1.AutoPopDelay = 0;
      this.ultraToolTipManager1.ContainingControl = this;
      // 
      // tabWizard
      // 
      appearance15.BackColor = System.Drawing.Color.White;
      this.tabWizard.Appearance = appearance15;
      appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
      this.tabWizard.ClientAreaAppearance = appearance16;
      this.tabWizard.Controls.Add(this.ultraTabSharedControlsPage1);
      this.tabWizard.Controls.Add(this.tabConnessione);
      this.tabWizard.Controls.Add(this.tabReti);
      this.tabWizard.Controls.Add(this.tabTest);
      this.tabWizard.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabWizard.Location = new System.Drawing.Point(0, 50);
      this.tabWizard.Name = "tabWizard";
      this.tabWizard.NavigationStyle = Infragistics.Win.UltraWinTabControl.NavigationStyle.AutoSelect;
      this.tabWizard.SharedControlsPage = this.ultraTabSharedControlsPage1;
      this.tabWizard.Size = new System.Drawing.Size(933, 770);
      this.tabWizard.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.StateButtons;
      this.tabWizard.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
      appearance17.BackColor = System.Drawing.Color.White;
      this.tabWizard.TabHeaderAreaAppearance = appearance17;
      this.tabWizard.TabIndex = 42;
      this.tabWizard.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
      appearance18.FontData.BoldAsString = "False";
      appearance18.FontData.SizeInPoints = 12F;
      appearance18.TextHAlignAsString = "Left";
      ultraTab1.Appearance = appearance18;
      ultraTab1.Key = "CONN";
      ultraTab1.TabPage = this.tabConnessione;
      ultraTab1.Text = "_1 - Comunicazione";
      appearance19.FontData.SizeInPoints = 12F;
      appearance19.TextHAlignAsString = "Left";
      ultraTab2.Appearance = appearance19;
      ultraTab2.Key = "RETI";
      ultraTab2.TabPage = this.tabReti;
      ultraTab2.Text = "_2 - Seleziona rete";
      appearance20.FontData.SizeInPoints = 12F;
      appearance20.TextHAlignAsString = "Left";
      ultraTab3.Appearance = appearance20;
      ultraTab3.Key = "TEST";
      ultraTab3.TabPage = this.tabTest;
      ultraTab3.Text = "_3 - Connessione e verifica";
      this.tabWizard.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
      this.tabWizard.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
      this.tabWizard.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.tabWizard.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabWizard_SelectedTabChanged);
      // 
      // ultraTabSharedControlsPage1
      // 
      this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
      this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
      this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(933, 770);
      // 
      // img_Livello
      // 
      this.img_Livello.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img_Livello.ImageStream")));
      this.img_Livello.TransparentColor = System.Drawing.Color.Transparent;
      this.img_Livello.Images.SetKeyName(0, "Level_0_W.bmp");
      this.img_Livello.Images.SetKeyName(1, "Level_1_W.bmp");
      this.img_Livello.Images.SetKeyName(2, "Level_2_W.bmp");
      this.img_Livello.Images.SetKeyName(3, "Level_3_W.bmp");
      this.img_Livello.Images.SetKeyName(4, "Level_4_W.bmp");
      // 
      // imgEsito
      // 
      this.imgEsito.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgEsito.ImageStream")));
      this.imgEsito.TransparentColor = System.Drawing.Color.Transparent;
      this.imgEsito.Images.SetKeyName(0, "chk.bmp");
      this.imgEsito.Images.SetKeyName(1, "Warning.bmp");
      // 
      // Living_ConfiguraWIFI
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(933, 820);
      this.Controls.Add(this.tabWizard);
      this.Controls.Add(this.toolStrip1);
      this.Name = "Living_ConfiguraWIFI";
      this.Text = "Living_ConfiguraWIFI";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_ConfiguraWIFI_FormClosing);
      this.tabConnessione.ResumeLayout(false);
      this.gbConnUsb.ResumeLayout(false);
      this.gbConnUsb.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbConnUsb_Porta)).EndInit();
      this.tabReti.ResumeLayout(false);
      this.gb_tab1_Q1.ResumeLayout(false);
      this.gb_tab1_Q1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudTempoVerifica_WIFI)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudPortaVerifica_WIFI)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridListaRetiWIFI)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsListaReti)).EndInit();
      this.tabTest.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GrpVerificaWIFI)).EndInit();
      this.GrpVerificaWIFI.ResumeLayout(false);
      this.GrpVerificaWIFI.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbTest2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbTest1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pbTest0)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GrpSchedaIP)).EndInit();
      this.GrpSchedaIP.ResumeLayout(false);
      this.GrpSchedaIP.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabWizard)).EndInit();
      this.tabWizard.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
