/*
 * Edits the network-board settings held in _ram.SmartLan and moves them between the form's
 * controls and that structure. The StructToForm and FormToStruct pairs do the copying, helped by
 * the user control that each tab hosts as its first child. The read button reads the board over a
 * Comm connection into _ram and then refreshes every tab. The write button saves every tab into
 * _ram, runs the checks in VerificaDatiInseriti and then writes. Both transfers run only when
 * CommSettings[5] is a TCP client or cloud channel, and the toolbar is disabled while one is in
 * progress. Closing the form and printing also copy the controls back into _ram, so edits survive
 * in that structure without being written to the board.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using General = myLib.general;
using Infragistics.Win.UltraWinEditors;
using myLib;
using Infragistics.Win.UltraWinGrid;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Collections.Generic;
using System.Xml.XPath;
using System.ServiceModel.Channels;
using onvif.services;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ComponentModel.Design.Serialization;
using System.ServiceModel.Security;






namespace Centrale5 {
	/// <summary>
	/// Descrizione di riepilogo per Living_SmartLAN.
	/// </summary>
	public partial class Living_SmartLAN : System.Windows.Forms.Form {

		/// <summary>
		/// Working data that every StructToForm/FormToStruct pair and every Comm read or write goes
		/// through; the form edits its SmartLan member.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
		private globaldef.globaldatatype _DatiGlobali;
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Taken from CommSettings[5] in the constructor, but the read and write handlers test
		/// CommSettings[5] directly rather than this field.
		/// </summary>
		private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		private frmMain _myForm;
		private IxraVex.frmMain _MyPrjMain;
		/// <summary>
		/// The constructor compares _sWhere with "H" to open the HTTP tab first; _ParWhere is only
		/// stored.
		/// </summary>
		private string _sWhere, _ParWhere;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// With a skin active the skin manager styles the whole form; otherwise only the toolbar
		/// gets the RGB colour from the General skin values.
		/// </summary>
		private void ApplicaSkin() {
			if(myLib.SkinMgmt.Skin.IsSkinned) { myLib.SkinMgmt.Skin.ApplySkin(this); }
			else {
				Color c=Color.FromArgb(General.Skin_Gen_R, General.Skin_Gen_G, General.Skin_Gen_B);
				this.toolStrip1.BackColor=c;
				}
			}

		#region Variabili ed Oggetti

		/// <summary>
		/// Snapshot of gateway, IP, netmask, user name and password, assigned in
		/// toolStripButton1_Click when LeggiSchedaLAN returns false.
		/// </summary>
		private string OLD_Gateway="", OLD_IP="", OLD_Netmask="", OLD_NomeUtente="", 
									OLD_Password="";
		private string gAttRip = "";
		private string gsOperazione = "";

		/// <summary>
		/// The constructor removes the maps, ONVIF and CIAS tabs when their flag is false, and
		/// every refresh and save step skips a hidden tab's control; isVisibleHttp only guards the
		/// HTTP tab's calls, never removal.
		/// </summary>
		private bool isVisibleMapsMan = true;
		private bool isVisibleONVIF = true;
		private bool isVisibleCIAS = true;
		private bool isVisibleHttp = true;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabEMail;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource UDSEventiA;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblTipoEventi;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage TabAttivazione;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGEventiA;
		private System.Windows.Forms.TabPage TabRipristino;
		private Infragistics.Win.UltraWinGrid.UltraGrid UGEventiR;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource UDSEventiR;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraGroupBox GrpEmail;
		private System.Windows.Forms.TextBox txtMaiSender;
		private System.Windows.Forms.TextBox txtMailServerAddress;
		private System.Windows.Forms.Label lblMittente;
		private System.Windows.Forms.Label lblPort;
		private System.Windows.Forms.Label lblMailServer;
		private System.Windows.Forms.TextBox txtOggettoEMail;
		private System.Windows.Forms.Label lblOggettoEMail;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udAddress;
		private System.Windows.Forms.TabPage tabAddress;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private System.Windows.Forms.Label lblPasswordSMTP;
		private System.Windows.Forms.Label lblNomeUtenteSMTP;
		private System.Windows.Forms.TextBox txtPasswordSMTP;
		private System.Windows.Forms.TextBox txtNomeUtenteSMTP;
		private System.Windows.Forms.Button btnMostraPwdSMTP;
		private System.Windows.Forms.NumericUpDown nudMailServerPort;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugAddress;
		private System.Windows.Forms.NumericUpDown nudMailServerTimeout;
		private System.Windows.Forms.Label lblMailServerTimeout;
		private System.Windows.Forms.TabPage tabMappeGrafiche;
		private System.Windows.Forms.Label lblMailAccount;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMailAccount;
		private System.Windows.Forms.Button btnPreconfig;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAutentSMTP;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSSL;
		private System.Windows.Forms.Label lblAutentSMTP;
		private System.Windows.Forms.Label lblSSL;
		private System.Windows.Forms.TabPage tabONVIF;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource udTimeZone;
		public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoEventi;
		private System.Windows.Forms.TabPage tabKONNEX;
		private Infragistics.Win.Misc.UltraGroupBox ugDestinatari;
		private Infragistics.Win.Misc.UltraGroupBox ug_InterfacciaWeb;
		private System.Windows.Forms.CheckBox chkAbilitaHTTPS;
		private System.Windows.Forms.TabPage tabCIAS;
		private System.Windows.Forms.TabPage tabHttp;
		/// <summary>
		/// Supplies prime_Url_Data_Cloud for the cloud SD-card check in VerificaDatiInseriti.
		/// </summary>
		private Personal.personalSettings MyPers=new Personal.personalSettings();

		#endregion
		/// <summary>
		/// The ref parameters are stored in fields, and every later handler works through those
		/// fields rather than the arguments.
		/// </summary>
		public Living_SmartLAN(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, frmMain myForm, IxraVex.frmMain MyPrjMain, string sWhere, string ParWhere) {
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();
			// Must follow InitializeComponent, because it sets toolStrip1's colour, which needs
			// the control to exist.
			ApplicaSkin();
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			// Requires CommSettings to have at least six entries; index 5 is the channel checked
			// before every board transfer.
			_DatiSeriale = _DatiGlobali.CommSettings[5];
			_Cliente = cliente;
			_pb = pb;
			_myForm = myForm;
			_MyPrjMain = MyPrjMain;
			_sWhere = sWhere;
			_ParWhere = ParWhere;
			// Runs after _DatiGlobali is assigned, because it reads that object's string table and
			// group authorizations.
			ImpostaLingua();
			// Removing a tab leaves its user control unreachable, and the isVisible checks keep
			// later code from touching it.
			if(!isVisibleMapsMan) { tabControl1.TabPages.Remove(tabMappeGrafiche); }
			if(!isVisibleONVIF) { tabControl1.TabPages.Remove(tabONVIF); }
			if(!isVisibleCIAS) { tabControl1.TabPages.Remove(tabCIAS); }
			// Fills only the HTTPS checkbox; the e-mail, address book and tab controls are
			// refreshed only after a board read.
			StructToForm();
			//	è stato richiesto dal menu a tendina ECO DI CASA
			if(_sWhere=="H") { this.tabControl1.SelectedTab=this.tabControl1.TabPages["tabHttp"]; }
			}


		/// <summary>
		/// Sets every caption and tooltip from StringheFunct.CercaStringa, called with two numeric
		/// keys and the global string table, then enables the toolbar buttons by authorization.
		/// </summary>
		private void ImpostaLingua() {
			toolStripButton1.ToolTipText=StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 131, true);
			toolStripButton2.ToolTipText=StringheFunct.CercaStringa(9855, _DatiGlobali.StringheGlobali, 132, true);
			toolStripButton3.ToolTipText=StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);

			tabAddress.Text=StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 100, true);   //Rubrica
			tabKONNEX.Text=StringheFunct.CercaStringa(30034, _DatiGlobali.StringheGlobali, 101, true); 
			tabCIAS.Text=StringheFunct.CercaStringa(30153, _DatiGlobali.StringheGlobali, 101, true);   //CIAS
			tabEMail.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111, true);   //Eventi 
			tabMappeGrafiche.Text=StringheFunct.CercaStringa(9857, _DatiGlobali.StringheGlobali, 120, true);   //Mappe grafiche e telecamere
			tabONVIF.Text=StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 116, true);


			TabAttivazione.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 112, true);  //Attivazioni
			TabRipristino.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 113, true);   //Ripristini
			lblTipoEventi.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 114, true);   //Tipo Eventi
			lblOggettoEMail.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115, true);   //oggetto della e-mail
			lblMailServer.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116, true);   //Server SMTP

			lblSSL.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 149, true);   //SSL
			lblMailServerTimeout.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 150, true);   //Max. attesa (Sec.)
			lblAutentSMTP.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 143, true);   //Autent.
			lblNomeUtenteSMTP.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 108, true);   //Username
			lblPasswordSMTP.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 109, true);   //Password
			lblPort.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117, true);   //Porta
			lblMittente.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118, true);   //Mittente



			// Requires band 0 of ugAddress to define columns keyed IDAddress, Nome and Indirizzo,
			// since the captions are set by column key.
			ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].Header.Caption=StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 102, true);   //ID
			ugAddress.DisplayLayout.Bands[0].Columns["Nome"].Header.Caption=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 134, true);   //Nome
			ugAddress.DisplayLayout.Bands[0].Columns["Indirizzo"].Header.Caption=StringheFunct.CercaStringa(9433, _DatiGlobali.StringheGlobali, 103, true);   //E-Mail
			// The LightSteelBlue background sets the ID column apart from the name and address
			// columns.
			ugAddress.DisplayLayout.Bands[0].Columns["IDAddress"].CellAppearance.BackColor=Color.LightSteelBlue;

			GrpEmail.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132, true); //Server Mail
			ugDestinatari.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123, true);   //Rubrica disponibile
			btnMostraPwdSMTP.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 141, true);   //lblShowPassword
			lblMailAccount.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 146, true);   //lblMailAccount
			btnPreconfig.Text=StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 147, true);   //lblPreconfig

			// The read and write buttons share one authorization check, and the print button uses
			// a different one.
			toolStripButton1.Enabled=General.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
			toolStripButton2.Enabled=General.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)24);
			toolStripButton3.Enabled=General.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, (byte)25);
			ug_InterfacciaWeb.Text=StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 141, true);  //Interfaccia WEB
			chkAbilitaHTTPS.Text=StringheFunct.CercaStringa(30147, _DatiGlobali.StringheGlobali, 142, true);  //Abilita HTTPS (più lenta)
			tabHttp.Text=StringheFunct.CercaStringa(30191, _DatiGlobali.StringheGlobali, 100, true);
			}


		/// <summary>
		/// Copies the HTTPS flag into the checkbox; the empty catch ignores any exception and
		/// leaves the checkbox as it was.
		/// </summary>
		private void StructToForm() {
			try {
				chkAbilitaHTTPS.Checked=_ram.SmartLan.HTTPS;
				}
			catch { }
			}

		/// <summary>
		/// Mirror of StructToForm; any exception is ignored and the stored flag keeps its old
		/// value.
		/// </summary>
		private void FormToStruct() {
			try {
				_ram.SmartLan.HTTPS=chkAbilitaHTTPS.Checked;
				}
			catch { }
			}


		/// <summary>
		/// Op 0 enables the whole toolbar and 1 disables it; any other value leaves it unchanged.
		/// </summary>
		private void AbilitaDisabilitaOperazioni(byte Op) {
			switch(Op) {
				case 0: //abilita pulsanti
					toolStrip1.Enabled=true;
					break;
				case 1:
					toolStrip1.Enabled=false;
					break;
				}
			}

		/// <summary>
		/// Resets _ram.SmartLan to default values: strings empty, port 5004, web port "80", SSL
		/// port "443", mail port "25" and the mail security flags "off". It needs AddressBook to
		/// hold at least 20 entries and EMailA and EMailR to hold at least MAX_NUM_EVENTI.
		/// </summary>
		private void PulisciDatiSmartLAN() {
			//Tag_RAM_SmartLAN
			_ram.SmartLan.Mac="";
			_ram.SmartLan.BootProto="";
			_ram.SmartLan.Protocollo=0;
			_ram.SmartLan.Media="";
			_ram.SmartLan.IP="";
			_ram.SmartLan.Netmask="";
			_ram.SmartLan.Broadcast="";
			_ram.SmartLan.Gateway="";
			_ram.SmartLan.DNS="";
			_ram.SmartLan.Server="";
			_ram.SmartLan.From="";
			_ram.SmartLan.Port=5004;
			_ram.SmartLan.WebServerPort="80";
			_ram.SmartLan.SSLPort="443";
			_ram.SmartLan.NomeUtente="";
			_ram.SmartLan.Password="";
			_ram.SmartLan.ObjectEmailMessage="";
			_ram.SmartLan.MailServerAddress="";
			_ram.SmartLan.MailServerPort="25";
			_ram.SmartLan.MailSender="";
			_ram.SmartLan.MailServerNomeUtente="";
			_ram.SmartLan.MailServerPassword="";
			_ram.SmartLan.MailChkAuth="off";
			_ram.SmartLan.MailSTARTTLS="off";
			_ram.SmartLan.MailTLSSSL="off";
			_ram.SmartLan.ObjectEmailMessage="";
			_ram.SmartLan.DynDNSDomainName="";
			_ram.SmartLan.DynDNSUsername="";
			_ram.SmartLan.DynDNSPassword="";
			_ram.SmartLan.DynDNSRefresh="";
			// IDs are one-based, so index 0 gets ID 1 and index 19 gets ID 20.
			for(short i=0;i<20;i++) {
				_ram.SmartLan.AddressBook[i].ID=(short)(i+1);
				_ram.SmartLan.AddressBook[i].Nome="";
				_ram.SmartLan.AddressBook[i].EMail="";
				}
			//Eventi e-mail
			for(int i=0; i<general.MAX_NUM_EVENTI; i++) {
				//Attivazione
				_ram.SmartLan.EMailA[i].ID=(short)(i+1);
				// Activation entries get Mode 0, while the restore entries below get Mode 1.
				_ram.SmartLan.EMailA[i].Sel=false;
				_ram.SmartLan.EMailA[i].Mode=0;
				_ram.SmartLan.EMailA[i].Address=0;
				_ram.SmartLan.EMailA[i].Body="";
				_ram.SmartLan.EMailA[i].Subject="";
				_ram.SmartLan.EMailA[i].InsLog=false;
				_ram.SmartLan.EMailA[i].Attachment="";
				_ram.SmartLan.EMailA[i].IDWebCam="";
				_ram.SmartLan.EMailA[i].Preset1="";
				_ram.SmartLan.EMailA[i].Preset2="";
				_ram.SmartLan.EMailA[i].Store="";
				//Ripristino
				_ram.SmartLan.EMailR[i].ID=(short)(i+1);
				_ram.SmartLan.EMailR[i].Sel=false;
				// Mode 1 sets restore entries apart from the activation entries, which get Mode 0.
				_ram.SmartLan.EMailR[i].Mode=1;
				_ram.SmartLan.EMailR[i].Address=0;
				_ram.SmartLan.EMailR[i].Body="";
				_ram.SmartLan.EMailR[i].Subject="";
				_ram.SmartLan.EMailR[i].InsLog=false;
				_ram.SmartLan.EMailR[i].Attachment="";
				_ram.SmartLan.EMailR[i].IDWebCam="";
				_ram.SmartLan.EMailR[i].Preset1="";
				_ram.SmartLan.EMailR[i].Preset2="";
				_ram.SmartLan.EMailR[i].Store="";
				}
			_ram.SmartLan.ServerNTP="";
			_ram.SmartLan.TimeNTP="";
			_ram.SmartLan.AbilitazioneUPNP=false;
			}

		/// <summary>
		/// Reads the board into _ram and refreshes the form, provided the channel is a TCP client
		/// or cloud and VerificaBloccoCentrale succeeds.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e) {
			if(_DatiGlobali.CommSettings[5].TipoComm==(byte)Comm.TipoCom.TCP_CLIENT || _DatiGlobali.CommSettings[5].TipoComm==(byte)Comm.TipoCom.CLOUD) {
				// Taking focus from the control being edited ends its editing before any data
				// moves.
				toolStrip1.Focus();
				this.Cursor=Cursors.WaitCursor;
				Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, General.TrovaFrmMain(_myForm));
				// When this returns false nothing is read, and control falls through to the shared
				// cursor reset and ChiudiConnessione at the end.
				if(myComm.VerificaBloccoCentrale()) {
					try {
						// The toolbar stays disabled during the transfer, so a write or print
						// can't start before the read finishes.
						AbilitaDisabilitaOperazioni(1);
						myComm.PulisciFileLocaliPrimeLan();
						// On a failed read the form is still refreshed from _ram as it stands.
						// This path resets the UI itself and closes the connection before
						// returning, because it skips the shared cleanup at the end.
						if(!myComm.LeggiSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1)) {
							// Errore nella lettura della scheda di rete dalla centrale
							StructToForm();
							// The selected value of cmbTipoEventi is converted to an int and
							// passed on to choose which events are shown.
							StructToFormEMAIL(Convert.ToInt32(cmbTipoEventi.Value));
							StructToFormAddressBook();
							// aggiornate solo se esistono le tab
							if(isVisibleMapsMan) {
								// Each tab hosts its user control as Controls[0]; an empty tab is
								// skipped, and a different first control would make the cast
								// throw.
								if(tabMappeGrafiche.Controls.Count>0) { ((ucConfMaps_SLAN)tabMappeGrafiche.Controls[0]).StructToForm(); }
								}
							if(isVisibleONVIF) {
								if(tabONVIF.Controls.Count>0) { ((ucConfOnvif)tabONVIF.Controls[0]).StructToForm(); }
								}
							// 24/02/2021 - Aggiunta gestione KNX
							if(tabKONNEX.Controls.Count>0) { ((ucConfKNX)tabKONNEX.Controls[0]).StructToForm(); }
							if(isVisibleCIAS) {
								if(tabCIAS.Controls.Count>0) { ((ucConf_CIAS)tabCIAS.Controls[0]).StructToForm(); }
								}
							if(isVisibleHttp) {
								if(tabHttp.Controls.Count>0) { ((ucConfHTTP)tabHttp.Controls[0]).StructToForm(); }
								}

							OLD_Gateway=_ram.SmartLan.Gateway;
							OLD_IP=_ram.SmartLan.IP;
							OLD_Netmask=_ram.SmartLan.Netmask;
							OLD_NomeUtente=_ram.SmartLan.NomeUtente;
							OLD_Password=_ram.SmartLan.Password;
							toolStripProgressBar1.Value=0;
							toolStripProgressBar1.Visible=false;
							AbilitaDisabilitaOperazioni(0);
							MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
							this.Cursor=Cursors.Default;

							myComm.ChiudiConnessione();
							return;
							}

						// Lettura comandi HTTP IN/OUT
						if(General.FirmwareMaggioreDi(_Cliente, "4.0")) {
							// HTTP out commands are read only when the panel firmware is newer
							// than "4.0", with UInt16.MaxValue passed as the second argument.
							if(!myComm.LeggiComandiHttpOut(ref _ram, UInt16.MaxValue, ref toolStripProgressBar1)) {
								toolStripProgressBar1.Value=0;
								toolStripProgressBar1.Visible=false;
								AbilitaDisabilitaOperazioni(0);

								// Errore nella lettura della scheda di rete dalla centrale
								MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105, true));
								this.Cursor=Cursors.Default;

								myComm.ChiudiConnessione();
								return;
								}
							}
					
						AbilitaDisabilitaOperazioni(0);
						// Tells the main form the board has been read, so the write handler no
						// longer asks for confirmation.
						_myForm.IsReadSmartLan=true;	//È stata letta perlomeno unavolta la scheda di rete
						StructToForm();
						StructToFormEMAIL(Convert.ToInt32(cmbTipoEventi.Value));
						StructToFormAddressBook();
						// aggiornate solo se esistono le tab
						if(isVisibleMapsMan) {
							if(tabMappeGrafiche.Controls.Count>0) { ((ucConfMaps_SLAN)tabMappeGrafiche.Controls[0]).StructToForm(); }
							}
						if(isVisibleONVIF) {
							if(tabONVIF.Controls.Count>0) { ((ucConfOnvif)tabONVIF.Controls[0]).StructToForm(); }
							}
						// 24/02/2021 - Aggiunta gestione KNX
						if(tabKONNEX.Controls.Count>0) { ((ucConfKNX)tabKONNEX.Controls[0]).StructToForm(); }
						if(isVisibleCIAS) {
							if(tabCIAS.Controls.Count>0) { ((ucConf_CIAS)tabCIAS.Controls[0]).StructToForm(); }
							}
						if(isVisibleHttp) {
							if(tabHttp.Controls.Count>0) { ((ucConfHTTP)tabHttp.Controls[0]).StructToForm(); }
							}
						// bSchedaLetta is set only after the board read and, where the firmware
						// allows, the HTTP read have both succeeded.
						_ram.SmartLan.bSchedaLetta=true;
						this.Cursor=Cursors.Default;
						}
					catch(Exception) {
						// Any exception resets the progress bar, toolbar and cursor without a
						// message; the connection is still closed at the end.
						toolStripProgressBar1.Value=0;
						toolStripProgressBar1.Visible=false;
						AbilitaDisabilitaOperazioni(0);
						this.Cursor=Cursors.Default;
						}
					}
				// Shared exit for success, exception and a failed VerificaBloccoCentrale check.
				this.Cursor=Cursors.Default;
				myComm.ChiudiConnessione();
				}
			else {
				// Message shown when CommSettings[5] is neither a TCP client nor a cloud channel;
				// no connection is created.
				MessageBox.Show(StringheFunct.CercaStringa(30051, _DatiGlobali.StringheGlobali, 100, true));
				}
			}


		// Restituisce 0 se non serve l'invio della foto sulla SD-Card
		// Restituisce 1 per FTP
		// Restituisce 2 se le telecamere richiedono l'invio della foto in pre o post attivazione
		private byte NecessariaSDCard() {
			byte retVal=0;
			foreach(UltraGridRow r in UGEventiA.Rows) {
				// Cell 12 counts as set when CodificaBoolToStr of its boolean value gives "1"; the
				// first match ends that grid's scan.
				if(CodificaBoolToStr(Convert.ToBoolean(r.Cells[12].Value))=="1") {
					retVal=1;
					break;
					}
				}
			foreach(UltraGridRow r in UGEventiR.Rows) {
				if(CodificaBoolToStr(Convert.ToBoolean(r.Cells[12].Value))=="1") {
					retVal=1;
					break;
					}
				}
			// Any camera with a pre or post value above zero gives 2, whatever the grids returned.
			if(_ram.TelecamereOnvif!=null) {
				// RICHIEDE L'INVIO DELLA FOTO IN PRE O POST ATTIVAZIONE
				for(int i=0; i<_ram.TelecamereOnvif.Length; i++) {
					if(_ram.TelecamereOnvif[i].pre>0 || _ram.TelecamereOnvif[i].post>0) {
						retVal=2;
						break;
						}
					}
				}
			return retVal;
			}

		/// <summary>
		/// Returns false to stop the write handler before anything is sent. All checks run only
		/// when the ONVIF tab is visible; otherwise it returns true.
		/// </summary>
		private bool VerificaDatiInseriti() {
			byte retValSD=0;
			// The null check turns a missing address into an empty string, so Split still returns
			// an element and sSD[0] is valid.
			string[] sSD=(_DatiGlobali.CommSettings[5].IPAddress ?? "").Split((char)':');
			string sIPSD=sSD[0].Trim();
			// The FTP connection is opened before the checks because VerifyConnSDCard_PEER works
			// through it.
			Comm_FTP myFTP=new Comm_FTP(_DatiGlobali, _MyPrjMain);
			myFTP.ApriConnessione();

			if(isVisibleONVIF) {
				if(_DatiGlobali.CommSettings[5].TipoComm==1) {
					if(_DatiGlobali.CommSettings[5].IPAddress!=null) {
						if(sSD.Length>=1) {
							// retValSD becomes 1 when the peer SD-card check returns false, and 0
							// otherwise.
							retValSD=(byte)(general.VerifyConnSDCard_PEER(myFTP)==false ? 1 : 0);
							}
						else { retValSD=2; }
						}
					else { retValSD=2; }
					}
				else if(_DatiGlobali.CommSettings[5].TipoComm==(byte)Comm.TipoCom.CLOUD) {
					// For cloud channels the check's own byte is used as retValSD, with the token
					// looked up by the channel's UserNameCloud key.
					retValSD=general.VerifyConnSDCard_Cloud(MyPers.prime_Url_Data_Cloud, _DatiGlobali.CommSettings[5].IDCentraleCloud, 
																			_DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[5].UserNameCloud], _DatiGlobali.path_data);
					}
				// Case 1 asks the operator only when NecessariaSDCard gives 1 or 2; for 0 it
				// breaks out to the camera check. Case 2 always refuses after a message.
				switch(retValSD) {
					case 1:
						// Necessaria la SD-CARD, e non è inserita
						// Chiede conferma all'operatore
						switch(NecessariaSDCard()) {
							case 1:
								if(MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 117, true), "", MessageBoxButtons.YesNo)==DialogResult.Yes) { return true; }
								else { return false; }
							case 2:
								if(MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 118, true), "", MessageBoxButtons.YesNo)==DialogResult.Yes) { return true; }
								else { return false; }
							}
						break;
					case 2:
						// Necessaria la SD-CARD, e non è inserita
						// Non Chiede conferma all'operatore
						MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
						return false;
					}

				if(_ram.TelecamereOnvif!=null) {
					for(int i=0; i<_ram.TelecamereOnvif.Length; i++) {
						// A camera with Tipo 0, an IP and a user name but an empty profile_token
						// stops the write, and the message names its id and description.
						if(_ram.TelecamereOnvif[i].Tipo==0 && _ram.TelecamereOnvif[i].ip.Trim()!="" & _ram.TelecamereOnvif[i].username.Trim()!="" && _ram.TelecamereOnvif[i].profile_token=="") {
							MessageBox.Show(_ram.TelecamereOnvif[i].id.ToString()+" - "+_ram.TelecamereOnvif[i].descrizione+": "+StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 131, true), "");
							return false;
							}
						}
					}
				}
			return true;
			}


		/// <summary>
		/// Saves all tabs into _ram, validates, then writes the board and, on firmware newer than
		/// "4.0", the HTTP out commands.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e) {
			if(_DatiGlobali.CommSettings[5].TipoComm==(byte)Comm.TipoCom.TCP_CLIENT || _DatiGlobali.CommSettings[5].TipoComm==(byte)Comm.TipoCom.CLOUD) {
				bool Autorizzazione=true;
				toolStrip1.Focus();
				Comm myComm=new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true, General.TrovaFrmMain(_myForm));
				if(myComm.VerificaBloccoCentrale()) {
					try {
						// If the board hasn't been read yet, the operator must confirm before
						// unread settings can overwrite it.
						if(!_myForm.IsReadSmartLan) {
							if(MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 119, true), "", MessageBoxButtons.YesNo)==DialogResult.Yes) { Autorizzazione=true; } else { Autorizzazione=false; }
							}
						else { Autorizzazione=true; }
						if(Autorizzazione) {
							// The tabs are copied into _ram before VerificaDatiInseriti, whose
							// camera checks read _ram.TelecamereOnvif.
							FormToStruct();
							FormToStructAddressBook();
							FormToStructEMAIL();
							if(isVisibleMapsMan) {
								if(tabMappeGrafiche.Controls.Count>0) { ((ucConfMaps_SLAN)tabMappeGrafiche.Controls[0]).FormToStructAll(); }
								}
							if(isVisibleONVIF) {
								if(tabONVIF.Controls.Count>0) { ((ucConfOnvif)tabONVIF.Controls[0]).FormToStructAll(); }
								}
							// 24/02/2021 - Aggiunta gestione KNX
							if(tabKONNEX.Controls.Count>0) { ((ucConfKNX)tabKONNEX.Controls[0]).FormToStruct(); }
							if(isVisibleCIAS) {
								if(tabCIAS.Controls.Count>0) { ((ucConf_CIAS)tabCIAS.Controls[0]).FormToStruct(); }
								}
							if(isVisibleHttp) {
								if(tabHttp.Controls.Count>0) { ((ucConfHTTP)tabHttp.Controls[0]).FormToStruct(); }
								}
							// When validation fails nothing is written, and the connection is
							// closed in the shared exit at the end.
							if(VerificaDatiInseriti()) {
								this.Cursor=Cursors.WaitCursor;
								AbilitaDisabilitaOperazioni(1);
								// A failed write resets the UI, shows the error and closes the
								// connection before returning, because it skips the shared exit.
								if(!myComm.ScriviSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1, true)) {
									AbilitaDisabilitaOperazioni(0);
									toolStripProgressBar1.Value=0;
									toolStripProgressBar1.Visible=false;
									// Errore nella scrittura della scheda di rete dalla centrale
									MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
									this.Cursor=Cursors.Default;

									myComm.ChiudiConnessione();
									return;
									}

								// Same firmware gate as the read handler, so the HTTP out commands
								// are written only where they are also read.
								if(General.FirmwareMaggioreDi(_Cliente, "4.0")) {
									if(!myComm.ScriviComandiHttpOut(ref _ram, UInt16.MaxValue, ref toolStripProgressBar1)) {
										AbilitaDisabilitaOperazioni(0);
										toolStripProgressBar1.Value=0;
										toolStripProgressBar1.Visible=false;

										// Errore nella scrittura dei comandi HTTP nella centrale
										MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
										this.Cursor=Cursors.Default;

										myComm.ChiudiConnessione();
										return;
										}
									}

								AbilitaDisabilitaOperazioni(0);
								this.Cursor=Cursors.Default;
								}
							}
						}

					catch(Exception) {
						// Any exception during save or write restores the UI and shows the same
						// write-error message.
						AbilitaDisabilitaOperazioni(0);
						toolStripProgressBar1.Value=0;
						toolStripProgressBar1.Visible=false;
						this.Cursor=Cursors.Default;
						// Errore nella scrittura della scheda di rete dalla centrale
						MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
						}
					}
				// Shared exit, which also covers a refused confirmation, failed validation and a
				// failed VerificaBloccoCentrale check.
				this.Cursor=Cursors.Default;
				myComm.ChiudiConnessione();
				}
			else {
				// Message shown when CommSettings[5] is neither a TCP client nor a cloud channel.
				MessageBox.Show(StringheFunct.CercaStringa(30051, _DatiGlobali.StringheGlobali, 101, true));
				}
			}


		/// <summary>
		/// Copies every visible tab back into _ram without writing to the board and never cancels
		/// the close.
		/// </summary>
		private void Living_SmartLAN_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Taking focus from the control being edited ends its editing before the values are
			// copied.
			toolStrip1.Focus();
			FormToStruct();
			FormToStructAddressBook();
			FormToStructEMAIL();
			if(isVisibleMapsMan) {
				if(tabMappeGrafiche.Controls.Count>0) { ((ucConfMaps_SLAN)tabMappeGrafiche.Controls[0]).FormToStructAll(); }
				}
			if(isVisibleONVIF) {
				if(tabONVIF.Controls.Count>0) { ((ucConfOnvif)tabONVIF.Controls[0]).FormToStructAll(); }
				}
			// 24/02/2021 - Aggiunta gestione KNX
			if(tabKONNEX.Controls.Count>0) { ((ucConfKNX)tabKONNEX.Controls[0]).FormToStruct(); }
			if(isVisibleCIAS) {
				if(tabCIAS.Controls.Count>0) { ((ucConf_CIAS)tabCIAS.Controls[0]).FormToStruct(); }
				}
			if(isVisibleHttp) {
				if(tabHttp.Controls.Count>0) { ((ucConfHTTP)tabHttp.Controls[0]).FormToStruct(); }
				}
			}



		/// <summary>
		/// Saves only the HTTPS flag, e-mail events and address book into _ram, not the tab
		/// controls, and then opens Living_Stampe modally.
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e) {
			toolStrip1.Focus();
			FormToStruct();
			FormToStructEMAIL();
			FormToStructAddressBook();
			Living_Stampe myLivingStampe=new Living_Stampe(_ram, _DatiGlobali, (byte)(26), 0, _Cliente);
			myLivingStampe.ShowDialog();
			}

		}
	}
