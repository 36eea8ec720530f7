/*
 * Builds and fills a Windows Forms settings window for a device whose firmware level, taken from
 * the client data, decides which options, tabs and limits are shown. The constructor keeps the
 * caller's shared objects in fields, colours the toolbar, adjusts controls for the firmware and
 * the optional SWhere value, applies language and any saved form parameters from param.ini, and
 * then runs StructToForm. The order matters: controls must exist before anything touches them, and
 * the stored fields must be set before the firmware checks read them. CaricaCombo fills combo
 * editors from the shared RAM data, the global string table or the system time zones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using myLib;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;


namespace Centrale5
{
	public partial class Living_Centrale : System.Windows.Forms.Form
	{

		/// <summary>
		/// Set once from the constructor's SWhere argument. Any non-empty value makes
		/// toolStripButton4 visible in inizializza, while the empty default leaves it as the
		/// designer set it.
		/// </summary>
		private string _SWhere = "";
		#region DICHIARAZIONI

		#region code		
		/// <summary>
		/// Shared objects passed in by the caller. _ram supplies code entries and their
		/// descriptions to CaricaCombo, _Cliente is the argument of every firmware check, and
		/// _DatiGlobali provides the string table used for combo labels.
		/// </summary>
		general.Tag_RAM_Globale _ram;
		globaldef.globaldatatype.DatiAnagrafici _Cliente;
		globaldef.globaldatatype _DatiGlobali;
		Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		frmMain _myForm;


		/// <summary>
		/// Cleared by the constructor just before StructToForm runs.
		/// </summary>
		private bool bFromStructToForm = false;

		private System.Threading.CancellationTokenSource _acquisizioneCts;
		private System.Threading.Tasks.Task _acquisizioneTask;

		/// <summary>
		/// Default NTP server host and default update value. The unit of the update value is not
		/// given here.
		/// </summary>
		private string sServerNTPDefault = "0.it.pool.ntp.org";
		private int iUpdateNTPDefault = 300;


		#endregion

		#region CONTROLLI
		/// <summary>
		/// Container the designer code uses for components that need disposing with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private Infragistics.Win.Misc.UltraGroupBox GrpPin;
		private System.Windows.Forms.TextBox txtPinInstallatore;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblUDMRitardoRete;
		private System.Windows.Forms.NumericUpDown nudRitRete;
		private System.Windows.Forms.NumericUpDown nudTEvPer;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dataora;
		private System.Windows.Forms.Label lblRitardoRete;
		private System.Windows.Forms.Label lblTEventoPeriodico;
		private System.Windows.Forms.Label lblEventoPeriodico;
		private System.Windows.Forms.Label lblDataOra;
		private System.Windows.Forms.Label lblBusRate;
		private System.Windows.Forms.RadioButton rbBusRate3;
		private System.Windows.Forms.RadioButton rbBusRate2;
		private System.Windows.Forms.RadioButton rbBusRate1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRiavviaMonostabili;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNoInsNonPronte;
		private Infragistics.Win.Misc.UltraGroupBox GrpDataOra;
		private System.Windows.Forms.Button btnScriviEvento;
		private System.Windows.Forms.Button btnImpostaOraLocale;
		private System.Windows.Forms.Button btnScriviOra;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEscludiSabotaggio;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceNoCancellazioneMem;
		private System.Windows.Forms.Button btnAcquisisciPIN;
		private System.Windows.Forms.Label lblUDMTSupervisioneViaRadio;
		private System.Windows.Forms.Label lblTSupervisioneViaRadio;
		private System.Windows.Forms.NumericUpDown nudTSupervisioneViaRadio;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceImmRestore;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLockInstaller;
		private System.Windows.Forms.Label lblUDMRitBatteriaBassa;
		private System.Windows.Forms.NumericUpDown nudRitBatteriaBassa;
		private System.Windows.Forms.Label lblRitBattBassa;
		/// <summary>
		/// The uceG checkboxes are shown or hidden by firmware level. uceG17 to uceG19 are visible
		/// only when the 4.0 check in inizializza passes.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG15;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG8;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG7;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOraLegaleAutomatica;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG12;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG11;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG9;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceServ;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConoSirena;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSegnalazioneSirena;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSuonoAllarmeSuTastiera;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131Grado3;
		private System.Windows.Forms.TabControl tcParametri;
		private System.Windows.Forms.TabPage tpParametriCentrale;
		private System.Windows.Forms.TabPage tpParametriNormative;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico4;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento4;
		private System.Windows.Forms.Label lblEventoPeriodico4;
		private System.Windows.Forms.Label lblTEventoPeriodico4;
		private System.Windows.Forms.NumericUpDown nudTEvPer4;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico3;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento3;
		private System.Windows.Forms.Label lblEventoPeriodico3;
		private System.Windows.Forms.Label lblTEventoPeriodico3;
		private System.Windows.Forms.NumericUpDown nudTEvPer3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento2;
		private System.Windows.Forms.Label lblEventoPeriodico2;
		private System.Windows.Forms.Label lblTEventoPeriodico2;
		private System.Windows.Forms.NumericUpDown nudTEvPer2;
		private System.Windows.Forms.CheckBox chkEvPeriodico4;
		private System.Windows.Forms.CheckBox chkEvPeriodico3;
		private System.Windows.Forms.CheckBox chkEvPeriodico2;
		private System.Windows.Forms.CheckBox chkEvPeriodico;
		private System.Windows.Forms.TabPage tpConnessioneIP;
		private System.Windows.Forms.Label lblTimeZone;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label lblDescrizione;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udTimeZone;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeZone;
		private System.Windows.Forms.TextBox txtSerialNumber;
		private System.Windows.Forms.Label lblSerialNumber;
		private System.Windows.Forms.Panel panel1;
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
		private Infragistics.Win.Misc.UltraGroupBox grpTestIP;
		private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_IntervalloInfo;
		private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Porta;
		private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Tentativi;
		private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Intervallo;
		private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Tentativi;
		private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Intervallo;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTestConnessioneIP_IPAddress;
		private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Porta;
		private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_IPAddress;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TabPage tpEventiPeriodici;
		private System.Windows.Forms.Label lblPortaWEB;
		private System.Windows.Forms.NumericUpDown nudPortaWEB;
		private System.Windows.Forms.NumericUpDown nudPortaSSL;
		private System.Windows.Forms.Label lblPortaSSL;
		private Infragistics.Win.Misc.UltraGroupBox grbModbus;
		private System.Windows.Forms.Label lblCodeModbus;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCodeModBase;
		private System.Windows.Forms.NumericUpDown nudPortModbus;
		private System.Windows.Forms.Label lblPortModbus;
		private System.Windows.Forms.CheckBox ckbModbus;
		private Infragistics.Win.Misc.UltraGroupBox GrpNtpClient;
		private System.Windows.Forms.CheckBox chkServerNTP;
		private System.Windows.Forms.Label lblUpdateNTPUDM;
		private System.Windows.Forms.NumericUpDown nudUpdateNTP;
		private System.Windows.Forms.Label lblUpdateNTP;
		private System.Windows.Forms.TextBox txtNtpServer;
		private System.Windows.Forms.Label lblNtpServer;
		private Infragistics.Win.Misc.UltraGroupBox GrpDynDNS;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoD1;
		private System.Windows.Forms.Label lblDNSServizio;
		private System.Windows.Forms.Label lblUpdateDNSUDM;
		private System.Windows.Forms.Button btnMostraPwdDynDNS;
		private System.Windows.Forms.NumericUpDown nudUpdateDNS;
		private System.Windows.Forms.Label lblUpdateDNS;
		private System.Windows.Forms.TextBox txtDNSPassword;
		private System.Windows.Forms.TextBox txtDNSNomeUtente;
		private System.Windows.Forms.Label lblDNSPassword;
		private System.Windows.Forms.Label lblDNSNomeUtente;
		private System.Windows.Forms.TextBox txtDNSDominio;
		private System.Windows.Forms.Label lblDNSDominio;
		private System.Windows.Forms.Button btnMostraPwdAccount;
		private System.Windows.Forms.CheckBox chkAbilitaUPNP;
		private Infragistics.Win.Misc.UltraGroupBox grpPorteCloud;
		private System.Windows.Forms.Button btnScrivi;
		private System.Windows.Forms.Button btnLeggi;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbManagementCloudPort;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventsCloudPort;
		private System.Windows.Forms.Label lblManagementCloudPort;
		private System.Windows.Forms.Label lblEventsCloudPort;
		private System.Windows.Forms.Label lblCompatibileCloud;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCompatibileCloud;
		private Infragistics.Win.Misc.UltraGroupBox grpOpzioniCloud;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoNexus;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoLan;
		private Infragistics.Win.Misc.UltraGroupBox grpPar50131;
		private Infragistics.Win.Misc.UltraGroupBox grpGuastiNonPronto;
		private Infragistics.Win.Misc.UltraGroupBox grpPortePrimeLan;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG16;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG14;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG13;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG10;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAbilitazioneAntistrappoCentrale;
		private Infragistics.Win.Misc.UltraGroupBox grpAzioniAllarme;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCancellazioneMemorie;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStopTelefonate;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAbilitaAzioniAllarme;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDisinserimento;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSpegnimentoSirene;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCancellaMemoriaAlRicCodice;
		private System.Windows.Forms.CheckBox chkTestInternetNEXUS;
		private System.Windows.Forms.CheckBox chkTestInternetLAN;
		private System.Windows.Forms.Label lblGeolocalizzazione;
		private System.Windows.Forms.Button btnMaps;
		private System.Windows.Forms.TextBox txtLong;
		private System.Windows.Forms.TextBox txtLat;
		private System.Windows.Forms.Label lblLong;
		private System.Windows.Forms.Label lblLat;
		private System.Windows.Forms.Panel pnlGeolocalizzazione;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_6;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAbilitazioneWIFI;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAbilitazioneAccessPoint;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisabGuastoResIntBatteria;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkResetAlimDaCodice;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDisableKeypadIcons;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG17;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG19;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG18;
		/// <summary>
		/// This tab page is removed from tcParametri when the firmware is below 5.0. The field
		/// still refers to the page after it is removed.
		/// </summary>
		private System.Windows.Forms.TabPage tpIndDisp;
		private System.Windows.Forms.TextBox txtSerialNumberDisp;
		private System.Windows.Forms.Label lblSerialNumberDisp;
		private Infragistics.Win.Misc.UltraGroupBox grpSchedaDispositivo;
		private System.Windows.Forms.CheckBox chbStartStop;
		private System.Windows.Forms.Panel pnlSchedaDevice;
		private System.Windows.Forms.Label txtTipoHW;
		private System.Windows.Forms.Label txtTipoPeriferica;
		private System.Windows.Forms.Label txtGruppoPeriferica;
		private System.Windows.Forms.Label lblTipoHW;
		private System.Windows.Forms.Label lblTipoPeriferica;
		private System.Windows.Forms.Label lblGruppoPeriferica;
		private System.Windows.Forms.PictureBox pbImage;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIndirizziDispositivi;
		private System.Windows.Forms.Label lblIndirizzoPeriferica;
		private System.Windows.Forms.Button btnIndirizzaDevice;
		#endregion
		#endregion


		#region CODICE
		/// <summary>
		/// The steps run in a fixed order. InitializeComponent creates the controls that
		/// ApplicaSkin and inizializza change. The fields are assigned before inizializza, because
		/// it reads _SWhere and _Cliente. inizializzaParametri runs after ImpostaLingua, so any
		/// form parameter it sets from the ini file is applied last.
		/// </summary>
		public Living_Centrale(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali,ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, String SWhere)
		{
			InitializeComponent();

 
			ApplicaSkin();

			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_Cliente = cliente;
			_pb = pb;
			_myForm = myForm;
            _SWhere = SWhere;
			inizializza();
			ImpostaLingua();
			inizializzaParametri();

			bFromStructToForm = false;
			StructToForm();

			// The Modbus handler is called once by hand. CheckedChanged only fires when the value
			// changes, so if StructToForm leaves ckbModbus at its existing state, the handler's
			// effect would otherwise never be applied to the initial value.
			ckbModbus_CheckedChanged(ckbModbus, EventArgs.Empty);
		}

		private void ApplicaSkin()
		{
			// Builds an opaque colour from the three shared skin components. Color.FromArgb throws
			// ArgumentException if any component is outside 0 to 255. Only the toolbar background
			// is recoloured.
			Color coloreSkin = Color.FromArgb(myLib.general.Skin_Gen_R, myLib.general.Skin_Gen_G, myLib.general.Skin_Gen_B);
			toolStrip1.BackColor = coloreSkin;
		}

		void inizializza()
		{
			// An empty string means no caller context was given, and the button keeps its designer
			// visibility.
			if (_SWhere != "")
			{
				toolStripButton4.Visible = true;
			}

			// For this level, the memory-clear option and the WIFI option are both shown or both
			// hidden together.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0"))
			{
				uceCancellaMemoriaAlRicCodice.Visible = true;
				uceAbilitazioneWIFI.Visible = true;
			}
			else
			{
				uceCancellaMemoriaAlRicCodice.Visible = false;
				uceAbilitazioneWIFI.Visible = false;
			}
			// These three options are hidden unconditionally first. They become visible again only
			// if the 3.1 check and the nested 4.0 check both pass. For any lower firmware they
			// stay hidden.
			uceDisabGuastoResIntBatteria.Visible = false;
			chkResetAlimDaCodice.Visible = false;
			uceDisableKeypadIcons.Visible = false;

			// The 3.1 check swaps the old connection test fields (address, port, attempts,
			// interval info) for the two internet test checkboxes. It also shows geolocalisation,
			// uce50131_6 and the access point option.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1"))
			{
				lblTestConnessioneIP_IPAddress.Visible = false;
				txtTestConnessioneIP_IPAddress.Visible = false;
				lblTestConnessioneIP_Porta.Visible = false;
				nudTestConnessioneIP_Porta.Visible = false;
				lblTestConnessioneIP_IntervalloInfo.Visible = false;
				lblTestConnessioneIP_Tentativi.Visible = false;
				nudTestConnessioneIP_Tentativi.Visible = false;
				chkTestInternetLAN.Visible = true;
				chkTestInternetNEXUS.Visible = true;
				// Raising the interval minimum to 10 also raises a lower current value.
				// NumericUpDown lifts Value to Minimum, so a value of 5 becomes 10. The else
				// branch lowers the minimum to 0 and leaves the value unchanged.
				nudTestConnessioneIP_Intervallo.Minimum = 10;
				pnlGeolocalizzazione.Visible = true;
				uce50131_6.Visible = true;
				uceAbilitazioneAccessPoint.Visible = true;

                // Nested inside the 3.1 branch, so these three options need both firmware checks
                // to pass.
                if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0"))
				{
					uceDisabGuastoResIntBatteria.Visible = true;
					chkResetAlimDaCodice.Visible = true;
					uceDisableKeypadIcons.Visible = true;
				}
			}
			else
			{
				lblTestConnessioneIP_IPAddress.Visible = true;
				txtTestConnessioneIP_IPAddress.Visible = true;
				lblTestConnessioneIP_Porta.Visible = true;
				nudTestConnessioneIP_Porta.Visible = true;
				lblTestConnessioneIP_IntervalloInfo.Visible = true;
				lblTestConnessioneIP_Tentativi.Visible = true;
				nudTestConnessioneIP_Tentativi.Visible = true;
				chkTestInternetLAN.Visible = false;
				chkTestInternetNEXUS.Visible = false;
				nudTestConnessioneIP_Intervallo.Minimum = 0;
				pnlGeolocalizzazione.Visible = false;
				uce50131_6.Visible = false;
				uceAbilitazioneAccessPoint.Visible = false;
			}

            // A separate 4.0 check that runs whatever the 3.1 result was. It sets uceG17 to uceG19
            // explicitly in both branches.
            if (myLib.general.FirmwareMaggioreDi(_Cliente, "4.0"))
			{
				uceG17.Visible = true;
				uceG18.Visible = true;
				uceG19.Visible = true;
			}
			else
			{
				uceG17.Visible = false;
				uceG18.Visible = false;
				uceG19.Visible = false;
			}

			// Removing the tab takes the device addressing page out of the tab control for this
			// form instance only. Later code that selects tpIndDisp would find it absent from
			// tcParametri.TabPages.
			if (general.FirmwareMinoreDi(_Cliente, "5.0"))
			{
				tcParametri.TabPages.Remove(tpIndDisp);
			}
		}


		private void inizializzaParametri()
		{
			// The ini path comes from the process's current working directory, not the
			// executable's folder. If that directory has changed, the file is not found and the
			// method returns without applying anything.
			String sPath = Directory.GetCurrentDirectory();
			if (!File.Exists(sPath + "\\param.ini")) return;
			aejw.cIni ini = new aejw.cIni(sPath + "\\param.ini");
			// Starts as an empty array. If ReadSections leaves it unchanged, the loop below runs
			// zero times and no parameters are applied.
			Array SezioniIni = new Array[0];
			ini.ReadSections(ref SezioniIni);

			for (int j = 0; j < SezioniIni.Length; j++)
			{
				// The comparison is exact and case-sensitive, so a section named "living_centrale"
				// is not matched. The loop does not stop at a match, so a name listed twice would
				// apply the parameters twice.
				if (SezioniIni.GetValue(j).ToString() == "LIVING_CENTRALE")
				{
					general.ImpostaParametriForm(this, ini, "LIVING_CENTRALE");
				}
			}
		}

		/// <summary>
		/// Fills a combo editor according to mode: "CODICE", "ORMI" or "TIME_ZONE". Any other mode
		/// string leaves the combo untouched.
		/// </summary>
		private void CaricaCombo(String mode, ref UltraComboEditor cmb, Int32 sel)
		{
			if (mode == "CODICE")
			{
				// Code mode rebuilds the list from scratch. The item values are the indices 0 to
				// _ram.Codici.Length - 1, and the labels come from the description at the same
				// index. Descrizioni.codici must therefore have at least as many entries as
				// Codici.
				cmb.Items.Clear();
				for (int i = 0; i < _ram.Codici.Length; i++)
				{
					cmb.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
				}

				// Selection is by item value, which here equals the index. For example, sel = 3
				// selects the fourth code.
				cmb.Value = sel;
			}
			else if (mode == "ORMI")
			{
				cmb.Items.Clear();
				// Two fixed entries with values 0 and 1. Their texts are looked up in the global
				// string table.
				cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 103, true));
                cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 104, true));

				// This mode selects by position rather than by value. The two match here because
				// value 0 sits at position 0 and value 1 at position 1.
				cmb.SelectedIndex = sel;
			}
			else if (mode == "TIME_ZONE")
			{
				// The local zone is read before the list is filled and then used to preselect the
				// matching entry.
				TimeZoneInfo tzCorrente = TimeZoneInfo.Local;
				foreach (TimeZoneInfo tz in TimeZoneInfo.GetSystemTimeZones())
				{
					// Each zone is added with its Id as the value and its display name as the
					// text. The order is whatever GetSystemTimeZones returns.
					cmb.Items.Add(tz.Id.ToString(), tz.DisplayName.ToString());
				}

				// Selects by value, so the entry whose Id equals the local zone's Id becomes
				// current. Unlike the other modes, the sel argument is not used here.
				cmb.Value = tzCorrente.Id.ToString();
			}
		}
		#endregion
	}
}
