/*
 * A dialog that checks whether a control panel can be reached, with up to two tests: an ICMP ping
 * and, for panel types 5 and 6, a read test through Comm_SmartLiving. The constructor stores the
 * connection parameters, and Load applies the localized captions. The check button runs the ping
 * first and then runs the communication test only if the ping was not selected or it succeeded.
 * Each result is a localized message shown in a label that is colored green or red. Escape closes
 * the form because KeyPreview is enabled.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Net;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinMaskedEdit;

namespace IxraVex
{
	public class frmCheckConnection : System.Windows.Forms.Form
	{
		#region "Dichiarazioni"

		#region "Dichiarazione Locali"
		[DllImport("smartliving.dll", EntryPoint = "net_sl_open", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		private static extern int net_sl_open(byte[] IPAdress, int port);

		[DllImport("smartliving.dll", EntryPoint = "net_sl_close", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		private static extern int net_sl_close(int fd);

		[DllImport("transfer.dll", EntryPoint = "open_w", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		private static extern int open_w(byte[] IPAdress, byte[] pass, int port);

		[DllImport("transfer.dll", EntryPoint = "close_w", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		private static extern int close_w();

		/// <summary>
		/// These connection parameters are set only by the constructor and are read later by the
		/// test methods.
		/// </summary>
		private string _IPAddress;
		private string _User;
		private string _Pass;
		private int _TipoComm;

		private int _TipoCentrale;
		private string _Par0;
		private string _Par1;
		/// <summary>
		/// Its StringheGlobali table supplies every caption and result message, all taken from
		/// string group 20009.
		/// </summary>
		private globaldef.globaldatatype _DatiGlobali;
		private frmMain _MyFrmMain;
		private string _FwCentrale;
		private Int16 _ModelloCentrale;
		#endregion

		#endregion



		#region "Sub New"
		/// <summary>
		/// InitializeComponent runs before the fields are set, so the controls exist before Load
		/// calls ImpostaLingua. No parameter is checked here, so a bad address only shows up as a
		/// failed test.
		/// </summary>
		public frmCheckConnection(string FwCentrale, Int16 ModelloCentrale, int TipoComm, string IPAddress, string User, string Pass, string Par0, string Par1, int TipoCentrale, globaldef.globaldatatype DatiGlobali, frmMain MyFrmMain)
		{
			InitializeComponent();
			_IPAddress = IPAddress;
			_TipoComm = TipoComm;
			_TipoCentrale = TipoCentrale;
			_User = User;
			_Pass = Pass;
			_Par0 = Par0;
			_Par1 = Par1;
			_DatiGlobali = DatiGlobali;
			_MyFrmMain = MyFrmMain;
			_FwCentrale = FwCentrale;
			_ModelloCentrale = ModelloCentrale;
		}
		#endregion

		#region "Metodi Componenti"
		#region "ImpostaLingua"
		private void ImpostaLingua()
		{
			// Indices 100 to 104 are the captions, and 105 to 108 are the pass and fail messages
			// set by TestPING and TestCommSmartLiving.
			Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100, true);
			chkTestPING.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 101, true);
			chkTestCOMM.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 102, true);
			btnChiudi.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 103, true);
			btnAnnulla.Text = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 104, true);
		}
		#endregion

		private void FormCheckConnection_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// For an enum, GetHashCode returns its underlying value, so this compares the key
			// character with 27, the Escape character.
			if (e.KeyChar == Keys.Escape.GetHashCode())
			{
				Close();
			}
		}

		#endregion
		#region "Metodi"
		#region "VerificaIndirizzoIP"
		private string VerificaIndirizzoIP(string IP)
		{
			string VerificaIndirizzoIP = "";
			try
			{
				var Appo = IP.Split('.');
				if (Appo.Length == 4)
				{
					for (byte i = 0; i <= Appo.Length - 1; i++)
					{
						VerificaIndirizzoIP = VerificaIndirizzoIP + Convert.ToByte(Appo[i]).ToString() + ".";
					}
					// Removes the trailing dot added after the last part.
					VerificaIndirizzoIP = VerificaIndirizzoIP.Substring(0, VerificaIndirizzoIP.Length - 1);
				}
				else
				{
					VerificaIndirizzoIP = IP;
				}
			}
			catch
			{
				VerificaIndirizzoIP = IP;
			}
			return VerificaIndirizzoIP;
		}
		#endregion

		#region "TestPING"
		/// <summary>
		/// The result goes out through Esito, and the localized message is the return value. Only
		/// the host before a ':' is pinged, with a 2000 ms timeout.
		/// </summary>
		private string TestPING(ref bool Esito)
		{
			string TestPING = "";
			bool Appo = false;

			//se trova NAT la centrale non risponder al PING !!!!

			var IP = VerificaIndirizzoIP(_IPAddress).Split(':');

			try
			{
				var p = new Ping();
				PingReply r;
				if (IP.Length == 2)
				{
					r = p.Send(IP[0], 2000); //2secondi scade timeout
				}
				else
				{
					r = p.Send(VerificaIndirizzoIP(_IPAddress), 2000); //2secondi scade timeout
				}

				if (r.Status == IPStatus.Success)
				{
					lblRESTestPING.ForeColor = Color.Green;
					TestPING = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 105, true);
					Appo = true;
				}
				else
				{
					lblRESTestPING.ForeColor = Color.Red;
					TestPING = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 106, true);
				}

				// Runs after any reply, pass or fail, and blocks the UI thread for one second. The
				// exception path skips this pause and also leaves the label color unchanged.
				Thread.Sleep(1000);
			}
			catch
			{
				TestPING = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 106, true);
				Appo = false;
			}
			Esito = Appo;
			return TestPING;
		}
		#endregion

		#region "TestCommSmartLiving"
		private string TestCommSmartLiving(ref bool Esito)
		{
			string TestCommSmartLiving = null;
			bool Appo = false;

			try
			{
				// The address passed here is normalized the same way as in TestPING, but any
				// ':port' suffix is not removed.
				var MyComm = new Comm_SmartLiving(_FwCentrale, _ModelloCentrale, _DatiGlobali, _TipoComm.ToString(), 0, VerificaIndirizzoIP(_IPAddress), _User, _Pass, _Par0, _Par1, false);

				// Success depends only on the value TestLettura returns. An exception from
				// construction or from the read is reported as the same failure message, 108.
				if (MyComm.TestLettura())
				{
					lblRESTestCOMM.ForeColor = Color.Green;
					TestCommSmartLiving = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 107, true);
					Appo = true;
				}
				else
				{
					lblRESTestCOMM.ForeColor = Color.Red;
					TestCommSmartLiving = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
				}
			}
			catch
			{
				TestCommSmartLiving = myLib.StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
				Appo = false;
			}
			Esito = Appo;
			return TestCommSmartLiving;
		}
		#endregion
		#endregion
		#region "Eventi"
		#region "btnChiudi_Click"
		private void btnChiudi_Click(System.Object sender, System.EventArgs e)
		{
			// Both flags start as true, so a test that is not selected counts as passed. If ping
			// is unchecked, the communication test still runs.
			var EsitoTestPING = true;
			var EsitoTestCOMM = true;
			Cursor = Cursors.WaitCursor;
			try
			{
				lblRESTestPING.Text = "";
				lblRESTestCOMM.Text = "";
				// Lets the cleared labels repaint before the blocking network calls start.
				Application.DoEvents();

				if (chkTestPING.Checked == true)
				{
					// Red caption text marks the test that is running. The caption goes back to
					// ControlText once the result is shown.
					chkTestPING.ForeColor = Color.Red;
					chkTestPING.Refresh();
					lblRESTestPING.Text = TestPING(ref EsitoTestPING);
					lblRESTestPING.Refresh();
					chkTestPING.ForeColor = Color.FromName("ControlText");
					chkTestPING.Refresh();
				}

				Application.DoEvents();
				// A failed ping skips this block, so lblRESTestCOMM stays empty.
				if (chkTestCOMM.Checked == true & EsitoTestPING == true)
				{
					chkTestCOMM.ForeColor = Color.Red;
					chkTestCOMM.Refresh();
					// Panel types other than 5 and 6 leave the label empty and EsitoTestCOMM true.
					switch (_TipoCentrale)
					{
						case 5:
						case 6:
							lblRESTestCOMM.Text = TestCommSmartLiving(ref EsitoTestCOMM);

							break;
					}


					lblRESTestCOMM.Refresh();
					chkTestCOMM.ForeColor = Color.FromName("ControlText");
					chkTestCOMM.Refresh();
				}

				Application.DoEvents();
			}
			catch
			{
				// Restores the cursor and caption colors so that a failure partway through does
				// not leave a caption red. The cursor is reset again after the catch.
				Cursor = Cursors.Default;
				lblRESTestPING.Text = "";
				chkTestPING.ForeColor = Color.FromName("ControlText");
				chkTestPING.Refresh();
				chkTestCOMM.ForeColor = Color.FromName("ControlText");
				chkTestCOMM.Refresh();
			}

			Cursor = Cursors.Default;
		}
		#endregion

		#region "btnAnnulla_Click"
		private void btnAnnulla_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}
		#endregion

		#region "FormCheckConnection_Load"
		private void FormCheckConnection_Load(System.Object sender, System.EventArgs e)
		{
			ImpostaLingua();
		}
		#endregion

		#region "frmCheckConnection_FormClosed"
		private void frmCheckConnection_FormClosed(object sender, FormClosedEventArgs e)
		{
		}
		#endregion
		#endregion
		#region Metodi generati da Win Form

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.CheckBox chkTestCOMM;
		private System.Windows.Forms.CheckBox chkTestPING;
		private System.Windows.Forms.Button btnAnnulla;
		private System.Windows.Forms.Button btnChiudi;
		private System.Windows.Forms.Label lblRESTestPING;
		private System.Windows.Forms.Label lblRESTestCOMM;

		//'NOTE: The following procedure is required by the Windows Form Designer
		//'It can be modified using the Windows Form Designer.
		//'Do not modify it using the code editor.
		private void InitializeComponent()
		{
			chkTestCOMM = new System.Windows.Forms.CheckBox();
			chkTestPING = new System.Windows.Forms.CheckBox();
			btnAnnulla = new System.Windows.Forms.Button();
			btnChiudi = new System.Windows.Forms.Button();
			lblRESTestPING = new System.Windows.Forms.Label();
			lblRESTestCOMM = new System.Windows.Forms.Label();
			SuspendLayout();
			//
			//chkTestCOMM
			//
			this.chkTestCOMM.Checked = true;
			this.chkTestCOMM.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTestCOMM.Location = new System.Drawing.Point(18, 60);
			this.chkTestCOMM.Name = "chkTestCOMM";
			this.chkTestCOMM.Size = new System.Drawing.Size(366, 17);
			this.chkTestCOMM.TabIndex = 1;
			this.chkTestCOMM.Text = "_Verifica Comunicazione con la centrale";
			this.chkTestCOMM.UseVisualStyleBackColor = true;
			//
			//chkTestPING
			//
			this.chkTestPING.Checked = true;
			this.chkTestPING.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkTestPING.Location = new System.Drawing.Point(18, 17);
			this.chkTestPING.Name = "chkTestPING";
			this.chkTestPING.Size = new System.Drawing.Size(375, 17);
			this.chkTestPING.TabIndex = 0;
			this.chkTestPING.Text = "_Verifica PING";
			this.chkTestPING.UseVisualStyleBackColor = true;
			//
			//btnAnnulla
			//
			this.btnAnnulla.Location = new System.Drawing.Point(309, 107);
			this.btnAnnulla.Name = "btnAnnulla";
			this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
			this.btnAnnulla.TabIndex = 3;
			this.btnAnnulla.Text = "_Annulla";
			this.btnAnnulla.UseVisualStyleBackColor = true;
			this.btnAnnulla.Click += new System.EventHandler(btnAnnulla_Click);
			//
			//btnChiudi
			//
			this.btnChiudi.Location = new System.Drawing.Point(228, 107);
			this.btnChiudi.Name = "btnChiudi";
			this.btnChiudi.Size = new System.Drawing.Size(75, 23);
			this.btnChiudi.TabIndex = 2;
			this.btnChiudi.Text = "_Verifica";
			this.btnChiudi.UseVisualStyleBackColor = true;
			this.btnChiudi.Click += new System.EventHandler(btnChiudi_Click);
			//
			//lblRESTestPING
			//
			this.lblRESTestPING.ForeColor = System.Drawing.Color.Red;
			this.lblRESTestPING.Location = new System.Drawing.Point(35, 37);
			this.lblRESTestPING.Name = "lblRESTestPING";
			this.lblRESTestPING.Size = new System.Drawing.Size(358, 19);
			this.lblRESTestPING.TabIndex = 7;
			//
			//lblRESTestCOMM
			//
			this.lblRESTestCOMM.ForeColor = System.Drawing.Color.Red;
			this.lblRESTestCOMM.Location = new System.Drawing.Point(35, 80);
			this.lblRESTestCOMM.Name = "lblRESTestCOMM";
			this.lblRESTestCOMM.Size = new System.Drawing.Size(358, 19);
			this.lblRESTestCOMM.TabIndex = 8;
			//
			//frmCheckConnection
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(396, 136);
			this.Controls.Add(this.lblRESTestCOMM);
			this.Controls.Add(this.lblRESTestPING);
			this.Controls.Add(this.btnChiudi);
			this.Controls.Add(this.btnAnnulla);
			this.Controls.Add(this.chkTestCOMM);
			this.Controls.Add(this.chkTestPING);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			KeyPreview = true;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmCheckConnection";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "_Check Connection";
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmCheckConnection_FormClosed);
			Load += new System.EventHandler(FormCheckConnection_Load);
			KeyPress += new System.Windows.Forms.KeyPressEventHandler(FormCheckConnection_KeyPress);
			this.ResumeLayout(false);
		}
		#endregion
	}

}
