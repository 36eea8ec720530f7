/*
 * Continues the form's designer setup: lays out and wires the IP, dynamic DNS, NTP, periodic event
 * and standards-compatibility controls.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using myLib;
using Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Centrale6
{
	public partial class Living_Centrale : Form
	{
/// <summary>
/// The masked IP fields take their min and max values from the form's resources, and all four
/// periodic-event checkboxes share one CheckedChanged handler.
/// </summary>
private void InitializeComponentPart2()
{
ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Centrale));
this.uceNoCancellazioneMem.TabIndex = 3;
this.uceNoCancellazioneMem.Tag = "18";
this.uceNoCancellazioneMem.Text = "_Impedisci cancellazione memoria sabotaggio da  codice utente";
this.uceEscludiSabotaggio.Location = new Point(10, 63);
this.uceEscludiSabotaggio.Name = "uceEscludiSabotaggio";
this.uceEscludiSabotaggio.Size = new Size(412, 20);
this.uceEscludiSabotaggio.TabIndex = 2;
this.uceEscludiSabotaggio.Tag = "15";
this.uceEscludiSabotaggio.Text = "_Escludi anche il sabotaggio in caso di zone escluse";
this.uceNoInsNonPronte.Location = new Point(10, 40);
this.uceNoInsNonPronte.Name = "uceNoInsNonPronte";
this.uceNoInsNonPronte.Size = new Size(412, 20);
this.uceNoInsNonPronte.TabIndex = 1;
this.uceNoInsNonPronte.Tag = "13";
this.uceNoInsNonPronte.Text = "_Non permettere l'inserimento in caso di zopne non pronte";
this.uceRiavviaMonostabili.Location = new Point(10, 17);
this.uceRiavviaMonostabili.Name = "uceRiavviaMonostabili";
this.uceRiavviaMonostabili.Size = new Size(412, 20);
this.uceRiavviaMonostabili.TabIndex = 0;
this.uceRiavviaMonostabili.Tag = "7";
this.uceRiavviaMonostabili.Text = "_Riavvia uscite monostabili";
this.tpConnessioneIP.BackColor = Color.White;
this.tpConnessioneIP.Controls.Add(this.GrpNtpClient);
this.tpConnessioneIP.Controls.Add(this.GrpDynDNS);
this.tpConnessioneIP.Controls.Add(this.grpTestIP);
this.tpConnessioneIP.Controls.Add(this.GrpSchedaIP);
this.tpConnessioneIP.Location = new Point(4, 22);
this.tpConnessioneIP.Name = "tpConnessioneIP";
this.tpConnessioneIP.Padding = new Padding(3);
this.tpConnessioneIP.Size = new Size(675, 615);
this.tpConnessioneIP.TabIndex = 5;
this.tpConnessioneIP.Text = "_Parametri connessione IP";
this.GrpNtpClient.Controls.Add(this.chkServerNTP);
this.GrpNtpClient.Controls.Add(this.lblUpdateNTPUDM);
this.GrpNtpClient.Controls.Add(this.nudUpdateNTP);
this.GrpNtpClient.Controls.Add(this.lblUpdateNTP);
this.GrpNtpClient.Controls.Add(this.txtNtpServer);
this.GrpNtpClient.Controls.Add(this.lblNtpServer);
this.GrpNtpClient.Location = new Point(8, 354);
this.GrpNtpClient.Name = "GrpNtpClient";
this.GrpNtpClient.Size = new Size(659, 71);
this.GrpNtpClient.TabIndex = 3;
this.GrpNtpClient.Text = "_Configurazione NTP Client";
this.chkServerNTP.CheckAlign = ContentAlignment.MiddleRight;
this.chkServerNTP.Location = new Point(9, 17);
this.chkServerNTP.Name = "chkServerNTP";
this.chkServerNTP.Size = new Size(203, 24);
this.chkServerNTP.TabIndex = 0;
this.chkServerNTP.Text = "_Abilita sincronizzazione ntp";
this.chkServerNTP.UseVisualStyleBackColor = true;
this.chkServerNTP.CheckedChanged += this.chkServerNTP_CheckedChanged;
this.lblUpdateNTPUDM.AutoSize = true;
this.lblUpdateNTPUDM.Enabled = false;
this.lblUpdateNTPUDM.Location = new Point(568, 46);
this.lblUpdateNTPUDM.Name = "lblUpdateNTPUDM";
this.lblUpdateNTPUDM.Size = new Size(50, 13);
this.lblUpdateNTPUDM.TabIndex = 102;
this.lblUpdateNTPUDM.Text = "_secondi";
this.nudUpdateNTP.Enabled = false;
this.nudUpdateNTP.Location = new Point(503, 44);
this.nudUpdateNTP.Maximum = new decimal(new int[4]
{
	86400,
	0,
	0,
	0
});
this.nudUpdateNTP.Name = "nudUpdateNTP";
this.nudUpdateNTP.Size = new Size(58, 20);
this.nudUpdateNTP.TabIndex = 2;
this.nudUpdateNTP.Value = new decimal(new int[4]
{
	300,
	0,
	0,
	0
});
this.lblUpdateNTP.Enabled = false;
this.lblUpdateNTP.Location = new Point(386, 46);
this.lblUpdateNTP.Name = "lblUpdateNTP";
this.lblUpdateNTP.Size = new Size(107, 16);
this.lblUpdateNTP.TabIndex = 101;
this.lblUpdateNTP.Text = "_Aggiornamento ogni";
this.txtNtpServer.Enabled = false;
this.txtNtpServer.Location = new Point(198, 43);
this.txtNtpServer.Name = "txtNtpServer";
this.txtNtpServer.Size = new Size(171, 20);
this.txtNtpServer.TabIndex = 1;
this.lblNtpServer.Enabled = false;
this.lblNtpServer.Location = new Point(9, 44);
this.lblNtpServer.Name = "lblNtpServer";
this.lblNtpServer.Size = new Size(182, 16);
this.lblNtpServer.TabIndex = 100;
this.lblNtpServer.Text = "_Server";
this.GrpDynDNS.Controls.Add(this.cmbTipoD1);
this.GrpDynDNS.Controls.Add(this.lblDNSServizio);
this.GrpDynDNS.Controls.Add(this.lblUpdateDNSUDM);
this.GrpDynDNS.Controls.Add(this.btnMostraPwdDynDNS);
this.GrpDynDNS.Controls.Add(this.nudUpdateDNS);
this.GrpDynDNS.Controls.Add(this.lblUpdateDNS);
this.GrpDynDNS.Controls.Add(this.txtDNSPassword);
this.GrpDynDNS.Controls.Add(this.txtDNSNomeUtente);
this.GrpDynDNS.Controls.Add(this.lblDNSPassword);
this.GrpDynDNS.Controls.Add(this.lblDNSNomeUtente);
this.GrpDynDNS.Controls.Add(this.txtDNSDominio);
this.GrpDynDNS.Controls.Add(this.lblDNSDominio);
this.GrpDynDNS.Location = new Point(8, 189);
this.GrpDynDNS.Name = "GrpDynDNS";
this.GrpDynDNS.Size = new Size(659, 162);
this.GrpDynDNS.TabIndex = 2;
this.GrpDynDNS.Text = "_DNS Dinamico";
this.cmbTipoD1.DropDownStyle = DropDownStyle.DropDownList;
this.cmbTipoD1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
ValueListItem valueListItem = new ValueListItem();
valueListItem.DataValue = (byte)0;
valueListItem.DisplayText = "(--)";
ValueListItem valueListItem2 = new ValueListItem();
valueListItem2.DataValue = (byte)1;
valueListItem2.DisplayText = "vendordyn.example";
ValueListItem valueListItem3 = new ValueListItem();
valueListItem3.DataValue = (byte)2;
valueListItem3.DisplayText = "dyndns.org";
ValueListItem valueListItem4 = new ValueListItem();
valueListItem4.DataValue = (byte)3;
valueListItem4.DisplayText = "no-ip.com";
ValueListItem valueListItem5 = new ValueListItem();
valueListItem5.DataValue = (byte)4;
valueListItem5.DisplayText = "freedns.afraid.org";
ValueListItem valueListItem6 = new ValueListItem();
valueListItem6.DataValue = (byte)5;
valueListItem6.DisplayText = "camsec.net";
this.cmbTipoD1.Items.AddRange(new ValueListItem[6]
{
	valueListItem,
	valueListItem2,
	valueListItem3,
	valueListItem4,
	valueListItem5,
	valueListItem6
});
this.cmbTipoD1.Location = new Point(198, 22);
this.cmbTipoD1.Name = "cmbTipoD1";
this.cmbTipoD1.Size = new Size(451, 21);
this.cmbTipoD1.TabIndex = 0;
this.cmbTipoD1.ValueChanged += this.cmbTipoD1_ValueChanged;
this.lblDNSServizio.Location = new Point(9, 25);
this.lblDNSServizio.Name = "lblDNSServizio";
this.lblDNSServizio.Size = new Size(184, 20);
this.lblDNSServizio.TabIndex = 100;
this.lblDNSServizio.Text = "_Servizio dns";
this.lblUpdateDNSUDM.AutoSize = true;
this.lblUpdateDNSUDM.Location = new Point(319, 129);
this.lblUpdateDNSUDM.Name = "lblUpdateDNSUDM";
this.lblUpdateDNSUDM.Size = new Size(50, 13);
this.lblUpdateDNSUDM.TabIndex = 105;
this.lblUpdateDNSUDM.Text = "_secondi";
this.btnMostraPwdDynDNS.Location = new Point(618, 98);
this.btnMostraPwdDynDNS.Name = "btnMostraPwdDynDNS";
this.btnMostraPwdDynDNS.Size = new Size(30, 23);
this.btnMostraPwdDynDNS.TabIndex = 4;
this.btnMostraPwdDynDNS.Text = "...";
this.btnMostraPwdDynDNS.UseVisualStyleBackColor = true;
this.btnMostraPwdDynDNS.Click += this.btnMostraPwdDynDNS_Click;
this.nudUpdateDNS.Location = new Point(198, 126);
this.nudUpdateDNS.Maximum = new decimal(new int[4]
{
	86400,
	0,
	0,
	0
});
this.nudUpdateDNS.Minimum = new decimal(new int[4]
{
	300,
	0,
	0,
	0
});
this.nudUpdateDNS.Name = "nudUpdateDNS";
this.nudUpdateDNS.Size = new Size(113, 20);
this.nudUpdateDNS.TabIndex = 5;
this.nudUpdateDNS.Value = new decimal(new int[4]
{
	300,
	0,
	0,
	0
});
this.lblUpdateDNS.Location = new Point(8, 129);
this.lblUpdateDNS.Name = "lblUpdateDNS";
this.lblUpdateDNS.Size = new Size(184, 20);
this.lblUpdateDNS.TabIndex = 104;
this.lblUpdateDNS.Text = "_Aggiornamento ogni";
this.txtDNSPassword.Location = new Point(198, 100);
this.txtDNSPassword.MaxLength = 25;
this.txtDNSPassword.Name = "txtDNSPassword";
this.txtDNSPassword.PasswordChar = '*';
this.txtDNSPassword.Size = new Size(420, 20);
this.txtDNSPassword.TabIndex = 3;
this.txtDNSNomeUtente.Location = new Point(198, 75);
this.txtDNSNomeUtente.MaxLength = 0;
this.txtDNSNomeUtente.Name = "txtDNSNomeUtente";
this.txtDNSNomeUtente.Size = new Size(450, 20);
this.txtDNSNomeUtente.TabIndex = 2;
this.lblDNSPassword.Location = new Point(9, 104);
this.lblDNSPassword.Name = "lblDNSPassword";
this.lblDNSPassword.Size = new Size(184, 20);
this.lblDNSPassword.TabIndex = 103;
this.lblDNSPassword.Text = "_Password";
this.lblDNSNomeUtente.Location = new Point(9, 77);
this.lblDNSNomeUtente.Name = "lblDNSNomeUtente";
this.lblDNSNomeUtente.Size = new Size(184, 20);
this.lblDNSNomeUtente.TabIndex = 102;
this.lblDNSNomeUtente.Text = "_Nome utente";
this.txtDNSDominio.Location = new Point(198, 49);
this.txtDNSDominio.Name = "txtDNSDominio";
this.txtDNSDominio.Size = new Size(450, 20);
this.txtDNSDominio.TabIndex = 1;
this.lblDNSDominio.Location = new Point(9, 51);
this.lblDNSDominio.Name = "lblDNSDominio";
this.lblDNSDominio.Size = new Size(184, 20);
this.lblDNSDominio.TabIndex = 101;
this.lblDNSDominio.Text = "_Dominio";
this.grpTestIP.Controls.Add(this.chkTestInternetGSM);
this.grpTestIP.Controls.Add(this.chkTestInternetNEXUS);
this.grpTestIP.Controls.Add(this.chkTestInternetLAN);
this.grpTestIP.Controls.Add(this.lblTestConnessioneIP_Intervallo);
this.grpTestIP.Controls.Add(this.nudTestConnessioneIP_Intervallo);
this.grpTestIP.Location = new Point(8, 427);
this.grpTestIP.Name = "grpTestIP";
this.grpTestIP.Size = new Size(659, 108);
this.grpTestIP.TabIndex = 5;
this.grpTestIP.Text = "_Parametri per test Connessione IP";
this.chkTestInternetGSM.CheckAlign = ContentAlignment.MiddleRight;
this.chkTestInternetGSM.Location = new Point(330, 73);
this.chkTestInternetGSM.Name = "chkTestInternetGSM";
this.chkTestInternetGSM.Size = new Size(315, 24);
this.chkTestInternetGSM.TabIndex = 107;
this.chkTestInternetGSM.Text = "_Abilita test su connessione GSM";
this.chkTestInternetGSM.UseVisualStyleBackColor = true;
this.chkTestInternetNEXUS.CheckAlign = ContentAlignment.MiddleRight;
this.chkTestInternetNEXUS.Location = new Point(330, 46);
this.chkTestInternetNEXUS.Name = "chkTestInternetNEXUS";
this.chkTestInternetNEXUS.Size = new Size(315, 24);
this.chkTestInternetNEXUS.TabIndex = 106;
this.chkTestInternetNEXUS.Text = "_Abilita test su connessione Nexus";
this.chkTestInternetNEXUS.UseVisualStyleBackColor = true;
this.chkTestInternetLAN.CheckAlign = ContentAlignment.MiddleRight;
this.chkTestInternetLAN.Location = new Point(330, 19);
this.chkTestInternetLAN.Name = "chkTestInternetLAN";
this.chkTestInternetLAN.Size = new Size(315, 24);
this.chkTestInternetLAN.TabIndex = 105;
this.chkTestInternetLAN.Text = "_Abilita test su connessione LAN/WIFI";
this.chkTestInternetLAN.UseVisualStyleBackColor = true;
UltraLabel ultraLabel = this.lblTestConnessioneIP_Intervallo;
Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
appearance.TextVAlignAsString = "Middle";
ultraLabel.Appearance = appearance;
this.lblTestConnessioneIP_Intervallo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
this.lblTestConnessioneIP_Intervallo.Location = new Point(8, 19);
this.lblTestConnessioneIP_Intervallo.Name = "lblTestConnessioneIP_Intervallo";
this.lblTestConnessioneIP_Intervallo.Size = new Size(182, 24);
this.lblTestConnessioneIP_Intervallo.TabIndex = 102;
this.lblTestConnessioneIP_Intervallo.Text = "_Intervallo (sec.)";
this.nudTestConnessioneIP_Intervallo.BackColor = Color.White;
this.nudTestConnessioneIP_Intervallo.Location = new Point(197, 21);
this.nudTestConnessioneIP_Intervallo.Maximum = new decimal(new int[4]
{
	65535,
	0,
	0,
	0
});
this.nudTestConnessioneIP_Intervallo.Name = "nudTestConnessioneIP_Intervallo";
this.nudTestConnessioneIP_Intervallo.Size = new Size(40, 20);
this.nudTestConnessioneIP_Intervallo.TabIndex = 0;
this.nudTestConnessioneIP_Intervallo.Value = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.GrpSchedaIP.Controls.Add(this.grpPortePrimeLan);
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
this.GrpSchedaIP.Location = new Point(8, 9);
this.GrpSchedaIP.Name = "GrpSchedaIP";
this.GrpSchedaIP.Size = new Size(659, 174);
this.GrpSchedaIP.TabIndex = 0;
this.GrpSchedaIP.Text = "_Parametri connessione IP";
this.grpPortePrimeLan.Controls.Add(this.nudPortaWEB);
this.grpPortePrimeLan.Controls.Add(this.lblPortaWEB);
this.grpPortePrimeLan.Controls.Add(this.nudPortaSSL);
this.grpPortePrimeLan.Controls.Add(this.lblPortaSSL);
this.grpPortePrimeLan.Location = new Point(330, 14);
this.grpPortePrimeLan.Name = "grpPortePrimeLan";
this.grpPortePrimeLan.Size = new Size(325, 70);
this.grpPortePrimeLan.TabIndex = 5;
this.grpPortePrimeLan.Text = "_Solo per PrimeLan";
this.grpPortePrimeLan.Visible = false;
this.nudPortaWEB.BackColor = Color.White;
this.nudPortaWEB.Location = new Point(163, 42);
this.nudPortaWEB.Maximum = new decimal(new int[4]
{
	65535,
	0,
	0,
	0
});
this.nudPortaWEB.Minimum = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.nudPortaWEB.Name = "nudPortaWEB";
this.nudPortaWEB.Size = new Size(56, 20);
this.nudPortaWEB.TabIndex = 1;
this.nudPortaWEB.Value = new decimal(new int[4]
{
	80,
	0,
	0,
	0
});
this.lblPortaWEB.Location = new Point(6, 42);
this.lblPortaWEB.Name = "lblPortaWEB";
this.lblPortaWEB.Size = new Size(140, 24);
this.lblPortaWEB.TabIndex = 104;
this.lblPortaWEB.Text = "_Porta WEB";
this.lblPortaWEB.TextAlign = ContentAlignment.MiddleLeft;
this.nudPortaSSL.BackColor = Color.White;
this.nudPortaSSL.Location = new Point(163, 16);
this.nudPortaSSL.Maximum = new decimal(new int[4]
{
	65535,
	0,
	0,
	0
});
this.nudPortaSSL.Minimum = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.nudPortaSSL.Name = "nudPortaSSL";
this.nudPortaSSL.Size = new Size(56, 20);
this.nudPortaSSL.TabIndex = 0;
this.nudPortaSSL.Value = new decimal(new int[4]
{
	443,
	0,
	0,
	0
});
this.lblPortaSSL.Location = new Point(6, 16);
this.lblPortaSSL.Name = "lblPortaSSL";
this.lblPortaSSL.Size = new Size(140, 24);
this.lblPortaSSL.TabIndex = 105;
this.lblPortaSSL.Text = "_Porta SSL";
this.lblPortaSSL.TextAlign = ContentAlignment.MiddleLeft;
this.btnMostraPwdAccount.Location = new Point(615, 143);
this.btnMostraPwdAccount.Name = "btnMostraPwdAccount";
this.btnMostraPwdAccount.Size = new Size(30, 23);
this.btnMostraPwdAccount.TabIndex = 9;
this.btnMostraPwdAccount.Text = "...";
this.btnMostraPwdAccount.UseVisualStyleBackColor = true;
this.btnMostraPwdAccount.Click += this.btnMostraPwdAccount_Click;
this.txtPassword.Location = new Point(493, 145);
this.txtPassword.MaxLength = 16;
this.txtPassword.Name = "txtPassword";
this.txtPassword.PasswordChar = '*';
this.txtPassword.Size = new Size(116, 20);
this.txtPassword.TabIndex = 8;
this.lblPassword.Location = new Point(336, 142);
this.lblPassword.Name = "lblPassword";
this.lblPassword.Size = new Size(147, 24);
this.lblPassword.TabIndex = 107;
this.lblPassword.Text = "_Password";
this.lblPassword.TextAlign = ContentAlignment.MiddleLeft;
this.chkDHCP.CheckAlign = ContentAlignment.MiddleRight;
this.chkDHCP.Location = new Point(9, 28);
this.chkDHCP.Name = "chkDHCP";
this.chkDHCP.Size = new Size(302, 24);
this.chkDHCP.TabIndex = 0;
this.chkDHCP.Text = "_Ottieni automaticamente un indirizzo IP";
this.chkDHCP.UseVisualStyleBackColor = true;
this.chkDHCP.CheckedChanged += this.chkDHCP_CheckedChanged;
this.nudPorta.BackColor = Color.White;
this.nudPorta.Location = new Point(493, 89);
this.nudPorta.Maximum = new decimal(new int[4]
{
	65535,
	0,
	0,
	0
});
this.nudPorta.Minimum = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.nudPorta.Name = "nudPorta";
this.nudPorta.Size = new Size(56, 20);
this.nudPorta.TabIndex = 6;
this.nudPorta.Value = new decimal(new int[4]
{
	6004,
	0,
	0,
	0
});
this.txtIP.EditAs = EditAsType.String;
this.txtIP.InputMask = "999\\.999\\.999\\.999";
this.txtIP.Location = new Point(198, 57);
this.txtIP.MaxValue = resources.GetObject("txtIP.MaxValue");
this.txtIP.MinValue = resources.GetObject("txtIP.MinValue");
this.txtIP.Name = "txtIP";
this.txtIP.NonAutoSizeHeight = 20;
this.txtIP.PromptChar = ' ';
this.txtIP.Size = new Size(113, 20);
this.txtIP.TabIndex = 1;
this.txtIP.Text = "...";
this.lblPorta.Location = new Point(336, 83);
this.lblPorta.Name = "lblPorta";
this.lblPorta.Size = new Size(147, 24);
this.lblPorta.TabIndex = 103;
this.lblPorta.Text = "_Porta comunicazione";
this.lblPorta.TextAlign = ContentAlignment.MiddleLeft;
this.txtDNS.EditAs = EditAsType.String;
this.txtDNS.InputMask = "999\\.999\\.999\\.999";
this.txtDNS.Location = new Point(198, 145);
this.txtDNS.MaxValue = resources.GetObject("txtDNS.MaxValue");
this.txtDNS.MinValue = resources.GetObject("txtDNS.MinValue");
this.txtDNS.Name = "txtDNS";
this.txtDNS.NonAutoSizeHeight = 20;
this.txtDNS.PromptChar = ' ';
this.txtDNS.Size = new Size(113, 20);
this.txtDNS.TabIndex = 4;
this.txtDNS.Text = "...";
this.txtGATEWAY.EditAs = EditAsType.String;
this.txtGATEWAY.InputMask = "999\\.999\\.999\\.999";
this.txtGATEWAY.Location = new Point(198, 115);
this.txtGATEWAY.MaxValue = resources.GetObject("txtGATEWAY.MaxValue");
this.txtGATEWAY.MinValue = resources.GetObject("txtGATEWAY.MinValue");
this.txtGATEWAY.Name = "txtGATEWAY";
this.txtGATEWAY.NonAutoSizeHeight = 20;
this.txtGATEWAY.PromptChar = ' ';
this.txtGATEWAY.Size = new Size(113, 20);
this.txtGATEWAY.TabIndex = 3;
this.txtGATEWAY.Text = "...";
this.txtSUBNET.EditAs = EditAsType.String;
this.txtSUBNET.InputMask = "999\\.999\\.999\\.999";
this.txtSUBNET.Location = new Point(198, 87);
this.txtSUBNET.MaxValue = resources.GetObject("txtSUBNET.MaxValue");
this.txtSUBNET.MinValue = resources.GetObject("txtSUBNET.MinValue");
this.txtSUBNET.Name = "txtSUBNET";
this.txtSUBNET.NonAutoSizeHeight = 20;
this.txtSUBNET.PromptChar = ' ';
this.txtSUBNET.Size = new Size(113, 20);
this.txtSUBNET.TabIndex = 2;
this.txtSUBNET.Text = "...";
this.lblDNS.Location = new Point(10, 144);
this.lblDNS.Name = "lblDNS";
this.lblDNS.Size = new Size(182, 24);
this.lblDNS.TabIndex = 102;
this.lblDNS.Text = "_DNS";
this.lblDNS.TextAlign = ContentAlignment.MiddleLeft;
this.lblGateway.Location = new Point(9, 113);
this.lblGateway.Name = "lblGateway";
this.lblGateway.Size = new Size(182, 24);
this.lblGateway.TabIndex = 106;
this.lblGateway.Text = "_Gateway";
this.lblGateway.TextAlign = ContentAlignment.MiddleLeft;
this.lblSubnetMask.Location = new Point(9, 85);
this.lblSubnetMask.Name = "lblSubnetMask";
this.lblSubnetMask.Size = new Size(182, 24);
this.lblSubnetMask.TabIndex = 101;
this.lblSubnetMask.Text = "_Subnet mask";
this.lblSubnetMask.TextAlign = ContentAlignment.MiddleLeft;
this.lblIPAddress.Location = new Point(9, 55);
this.lblIPAddress.Name = "lblIPAddress";
this.lblIPAddress.Size = new Size(182, 24);
this.lblIPAddress.TabIndex = 100;
this.lblIPAddress.Text = "_IP Address";
this.lblIPAddress.TextAlign = ContentAlignment.MiddleLeft;
this.tpEventiPeriodici.Controls.Add(this.nudTEvPer);
this.tpEventiPeriodici.Controls.Add(this.lblTEventoPeriodico);
this.tpEventiPeriodici.Controls.Add(this.lblEventoPeriodico);
this.tpEventiPeriodici.Controls.Add(this.evento);
this.tpEventiPeriodici.Controls.Add(this.btnScriviEvento);
this.tpEventiPeriodici.Controls.Add(this.cmbUdmTempoEvPeriodico);
this.tpEventiPeriodici.Controls.Add(this.nudTEvPer2);
this.tpEventiPeriodici.Controls.Add(this.lblTEventoPeriodico2);
this.tpEventiPeriodici.Controls.Add(this.lblEventoPeriodico2);
this.tpEventiPeriodici.Controls.Add(this.evento2);
this.tpEventiPeriodici.Controls.Add(this.cmbUdmTempoEvPeriodico2);
this.tpEventiPeriodici.Controls.Add(this.nudTEvPer3);
this.tpEventiPeriodici.Controls.Add(this.lblTEventoPeriodico3);
this.tpEventiPeriodici.Controls.Add(this.lblEventoPeriodico3);
this.tpEventiPeriodici.Controls.Add(this.evento3);
this.tpEventiPeriodici.Controls.Add(this.cmbUdmTempoEvPeriodico3);
this.tpEventiPeriodici.Controls.Add(this.nudTEvPer4);
this.tpEventiPeriodici.Controls.Add(this.lblTEventoPeriodico4);
this.tpEventiPeriodici.Controls.Add(this.lblEventoPeriodico4);
this.tpEventiPeriodici.Controls.Add(this.evento4);
this.tpEventiPeriodici.Controls.Add(this.cmbUdmTempoEvPeriodico4);
this.tpEventiPeriodici.Controls.Add(this.chkEvPeriodico);
this.tpEventiPeriodici.Controls.Add(this.chkEvPeriodico2);
this.tpEventiPeriodici.Controls.Add(this.chkEvPeriodico3);
this.tpEventiPeriodici.Controls.Add(this.chkEvPeriodico4);
this.tpEventiPeriodici.Location = new Point(4, 22);
this.tpEventiPeriodici.Name = "tpEventiPeriodici";
this.tpEventiPeriodici.Padding = new Padding(3);
this.tpEventiPeriodici.Size = new Size(675, 615);
this.tpEventiPeriodici.TabIndex = 6;
this.tpEventiPeriodici.Text = "_Eventi periodici";
this.tpEventiPeriodici.UseVisualStyleBackColor = true;
this.nudTEvPer.BackColor = Color.White;
this.nudTEvPer.Location = new Point(500, 36);
this.nudTEvPer.Maximum = new decimal(new int[4]
{
	65000,
	0,
	0,
	0
});
this.nudTEvPer.Name = "nudTEvPer";
this.nudTEvPer.Size = new Size(56, 20);
this.nudTEvPer.TabIndex = 2;
this.nudTEvPer.Value = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.lblTEventoPeriodico.Location = new Point(331, 40);
this.lblTEventoPeriodico.Name = "lblTEventoPeriodico";
this.lblTEventoPeriodico.Size = new Size(159, 24);
this.lblTEventoPeriodico.TabIndex = 6;
this.lblTEventoPeriodico.Text = "_Tempo Ev. Periodico";
this.lblEventoPeriodico.Location = new Point(9, 40);
this.lblEventoPeriodico.Name = "lblEventoPeriodico";
this.lblEventoPeriodico.Size = new Size(146, 24);
this.lblEventoPeriodico.TabIndex = 0;
this.lblEventoPeriodico.Text = "_Evento Periodico";
this.evento.DateTime = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.evento.FormatString = "";
this.evento.Location = new Point(161, 36);
this.evento.MaskInput = "{date}    {time}";
this.evento.Name = "evento";
this.evento.Size = new Size(151, 21);
this.evento.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
this.evento.TabIndex = 1;
this.evento.Value = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.btnScriviEvento.Location = new Point(450, 323);
this.btnScriviEvento.Name = "btnScriviEvento";
this.btnScriviEvento.Size = new Size(194, 23);
this.btnScriviEvento.TabIndex = 17;
this.btnScriviEvento.Text = "_Scrivi su centrale";
this.btnScriviEvento.UseVisualStyleBackColor = true;
this.btnScriviEvento.Click += this.btnScriviEvento_Click;
this.cmbUdmTempoEvPeriodico.DropDownStyle = DropDownStyle.DropDownList;
this.cmbUdmTempoEvPeriodico.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
this.cmbUdmTempoEvPeriodico.Location = new Point(562, 36);
this.cmbUdmTempoEvPeriodico.Name = "cmbUdmTempoEvPeriodico";
this.cmbUdmTempoEvPeriodico.Size = new Size(82, 21);
this.cmbUdmTempoEvPeriodico.TabIndex = 3;
this.nudTEvPer2.BackColor = Color.White;
this.nudTEvPer2.Location = new Point(500, 110);
this.nudTEvPer2.Maximum = new decimal(new int[4]
{
	65000,
	0,
	0,
	0
});
this.nudTEvPer2.Name = "nudTEvPer2";
this.nudTEvPer2.Size = new Size(56, 20);
this.nudTEvPer2.TabIndex = 6;
this.nudTEvPer2.Value = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.lblTEventoPeriodico2.Location = new Point(331, 114);
this.lblTEventoPeriodico2.Name = "lblTEventoPeriodico2";
this.lblTEventoPeriodico2.Size = new Size(159, 24);
this.lblTEventoPeriodico2.TabIndex = 96;
this.lblTEventoPeriodico2.Text = "_Tempo Ev. Periodico";
this.lblEventoPeriodico2.Location = new Point(9, 113);
this.lblEventoPeriodico2.Name = "lblEventoPeriodico2";
this.lblEventoPeriodico2.Size = new Size(146, 24);
this.lblEventoPeriodico2.TabIndex = 92;
this.lblEventoPeriodico2.Text = "_Evento Periodico";
this.evento2.DateTime = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.evento2.FormatString = "";
this.evento2.Location = new Point(161, 110);
this.evento2.MaskInput = "{date}    {time}";
this.evento2.Name = "evento2";
this.evento2.Size = new Size(151, 21);
this.evento2.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
this.evento2.TabIndex = 5;
this.evento2.Value = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.cmbUdmTempoEvPeriodico2.DropDownStyle = DropDownStyle.DropDownList;
this.cmbUdmTempoEvPeriodico2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
this.cmbUdmTempoEvPeriodico2.Location = new Point(562, 110);
this.cmbUdmTempoEvPeriodico2.Name = "cmbUdmTempoEvPeriodico2";
this.cmbUdmTempoEvPeriodico2.Size = new Size(82, 21);
this.cmbUdmTempoEvPeriodico2.TabIndex = 7;
this.nudTEvPer3.BackColor = Color.White;
this.nudTEvPer3.Location = new Point(500, 183);
this.nudTEvPer3.Maximum = new decimal(new int[4]
{
	65000,
	0,
	0,
	0
});
this.nudTEvPer3.Name = "nudTEvPer3";
this.nudTEvPer3.Size = new Size(56, 20);
this.nudTEvPer3.TabIndex = 10;
this.nudTEvPer3.Value = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.lblTEventoPeriodico3.Location = new Point(331, 187);
this.lblTEventoPeriodico3.Name = "lblTEventoPeriodico3";
this.lblTEventoPeriodico3.Size = new Size(159, 24);
this.lblTEventoPeriodico3.TabIndex = 102;
this.lblTEventoPeriodico3.Text = "_Tempo Ev. Periodico";
this.lblEventoPeriodico3.Location = new Point(9, 187);
this.lblEventoPeriodico3.Name = "lblEventoPeriodico3";
this.lblEventoPeriodico3.Size = new Size(146, 24);
this.lblEventoPeriodico3.TabIndex = 98;
this.lblEventoPeriodico3.Text = "_Evento Periodico";
this.evento3.DateTime = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.evento3.FormatString = "";
this.evento3.Location = new Point(161, 183);
this.evento3.MaskInput = "{date}    {time}";
this.evento3.Name = "evento3";
this.evento3.Size = new Size(151, 21);
this.evento3.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
this.evento3.TabIndex = 9;
this.evento3.Value = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.cmbUdmTempoEvPeriodico3.DropDownStyle = DropDownStyle.DropDownList;
this.cmbUdmTempoEvPeriodico3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
this.cmbUdmTempoEvPeriodico3.Location = new Point(562, 183);
this.cmbUdmTempoEvPeriodico3.Name = "cmbUdmTempoEvPeriodico3";
this.cmbUdmTempoEvPeriodico3.Size = new Size(82, 21);
this.cmbUdmTempoEvPeriodico3.TabIndex = 11;
this.nudTEvPer4.BackColor = Color.White;
this.nudTEvPer4.Location = new Point(500, 253);
this.nudTEvPer4.Maximum = new decimal(new int[4]
{
	65000,
	0,
	0,
	0
});
this.nudTEvPer4.Name = "nudTEvPer4";
this.nudTEvPer4.Size = new Size(56, 20);
this.nudTEvPer4.TabIndex = 14;
this.nudTEvPer4.Value = new decimal(new int[4]
{
	1,
	0,
	0,
	0
});
this.lblTEventoPeriodico4.Location = new Point(331, 257);
this.lblTEventoPeriodico4.Name = "lblTEventoPeriodico4";
this.lblTEventoPeriodico4.Size = new Size(159, 24);
this.lblTEventoPeriodico4.TabIndex = 108;
this.lblTEventoPeriodico4.Text = "_Tempo Ev. Periodico";
this.lblEventoPeriodico4.Location = new Point(9, 257);
this.lblEventoPeriodico4.Name = "lblEventoPeriodico4";
this.lblEventoPeriodico4.Size = new Size(146, 24);
this.lblEventoPeriodico4.TabIndex = 104;
this.lblEventoPeriodico4.Text = "_Evento Periodico";
this.evento4.DateTime = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.evento4.FormatString = "";
this.evento4.Location = new Point(161, 253);
this.evento4.MaskInput = "{date}    {time}";
this.evento4.Name = "evento4";
this.evento4.Size = new Size(151, 21);
this.evento4.SpinButtonDisplayStyle = ButtonDisplayStyle.Always;
this.evento4.TabIndex = 13;
this.evento4.Value = new DateTime(2009, 6, 29, 0, 0, 0, 0);
this.cmbUdmTempoEvPeriodico4.DropDownStyle = DropDownStyle.DropDownList;
this.cmbUdmTempoEvPeriodico4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
this.cmbUdmTempoEvPeriodico4.Location = new Point(562, 253);
this.cmbUdmTempoEvPeriodico4.Name = "cmbUdmTempoEvPeriodico4";
this.cmbUdmTempoEvPeriodico4.Size = new Size(82, 21);
this.cmbUdmTempoEvPeriodico4.TabIndex = 15;
this.chkEvPeriodico.Location = new Point(161, 63);
this.chkEvPeriodico.Name = "chkEvPeriodico";
this.chkEvPeriodico.Size = new Size(395, 20);
this.chkEvPeriodico.TabIndex = 4;
this.chkEvPeriodico.Text = "_Evento periodico continuo";
this.chkEvPeriodico.UseVisualStyleBackColor = true;
this.chkEvPeriodico.CheckedChanged += this.chkEvPeriodico_CheckedChanged;
this.chkEvPeriodico2.Location = new Point(161, 132);
this.chkEvPeriodico2.Name = "chkEvPeriodico2";
this.chkEvPeriodico2.Size = new Size(395, 20);
this.chkEvPeriodico2.TabIndex = 8;
this.chkEvPeriodico2.Text = "_Evento periodico continuo";
this.chkEvPeriodico2.UseVisualStyleBackColor = true;
this.chkEvPeriodico2.CheckedChanged += this.chkEvPeriodico_CheckedChanged;
this.chkEvPeriodico3.Location = new Point(161, 205);
this.chkEvPeriodico3.Name = "chkEvPeriodico3";
this.chkEvPeriodico3.Size = new Size(395, 20);
this.chkEvPeriodico3.TabIndex = 12;
this.chkEvPeriodico3.Text = "_Evento periodico continuo";
this.chkEvPeriodico3.UseVisualStyleBackColor = true;
this.chkEvPeriodico3.CheckedChanged += this.chkEvPeriodico_CheckedChanged;
this.chkEvPeriodico4.Location = new Point(161, 275);
this.chkEvPeriodico4.Name = "chkEvPeriodico4";
this.chkEvPeriodico4.Size = new Size(395, 20);
this.chkEvPeriodico4.TabIndex = 16;
this.chkEvPeriodico4.Text = "_Evento periodico continuo";
this.chkEvPeriodico4.UseVisualStyleBackColor = true;
this.chkEvPeriodico4.CheckedChanged += this.chkEvPeriodico_CheckedChanged;
this.tpParametriNormative.BackColor = Color.White;
this.tpParametriNormative.Controls.Add(this.chkResetAlimDaCodice);
this.tpParametriNormative.Controls.Add(this.grpPar50131);
this.tpParametriNormative.Controls.Add(this.grpGuastiNonPronto);
this.tpParametriNormative.Location = new Point(4, 22);
this.tpParametriNormative.Name = "tpParametriNormative";
this.tpParametriNormative.Size = new Size(675, 615);
this.tpParametriNormative.TabIndex = 3;
this.tpParametriNormative.Text = "_Compatibilità normative";
this.chkResetAlimDaCodice.Location = new Point(18, 566);
this.chkResetAlimDaCodice.Name = "chkResetAlimDaCodice";
this.chkResetAlimDaCodice.Size = new Size(307, 20);
this.chkResetAlimDaCodice.TabIndex = 2;
this.chkResetAlimDaCodice.Tag = "";
this.chkResetAlimDaCodice.Text = "_Reset guasto alimentazione da codice (dal fw 4.02)";
this.grpPar50131.Controls.Add(this.uce50131_6);
this.grpPar50131.Controls.Add(this.uce50131_5);
this.grpPar50131.Controls.Add(this.uce50131_4);
this.grpPar50131.Controls.Add(this.uce50131_2);
this.grpPar50131.Controls.Add(this.uce50131_3);
this.grpPar50131.Controls.Add(this.uce50131Grado3);
this.grpPar50131.Controls.Add(this.uce50131_1);
this.grpPar50131.Location = new Point(343, 17);
this.grpPar50131.Name = "grpPar50131";
this.grpPar50131.Size = new Size(323, 545);
this.grpPar50131.TabIndex = 1;
this.grpPar50131.Text = "_Parametri 50131";
this.uce50131_6.Location = new Point(13, 178);
this.uce50131_6.Name = "uce50131_6";
this.uce50131_6.Size = new Size(304, 20);
this.uce50131_6.TabIndex = 18;
this.uce50131_6.Tag = "27";
this.uce50131_6.Text = "_Non inserire con batteria bassa su radiocomando";
this.uce50131_5.Location = new Point(13, 152);
this.uce50131_5.Name = "uce50131_5";
this.uce50131_5.Size = new Size(304, 20);
this.uce50131_5.TabIndex = 17;
this.uce50131_5.Tag = "27";
this.uce50131_5.Text = "_Led guasto memoria";
this.uce50131_4.Location = new Point(13, 126);
this.uce50131_4.Name = "uce50131_4";
this.uce50131_4.Size = new Size(304, 20);
this.uce50131_4.TabIndex = 16;
this.uce50131_4.Tag = "26";
this.uce50131_4.Text = "_Allarme ritardato";
this.uce50131_2.Location = new Point(13, 74);
this.uce50131_2.Name = "uce50131_2";
this.uce50131_2.Size = new Size(304, 20);
this.uce50131_2.TabIndex = 14;
this.uce50131_2.Tag = "24";
this.uce50131_2.Text = "_Nascondi stato";
this.uce50131_3.Location = new Point(13, 100);
this.uce50131_3.Name = "uce50131_3";
this.uce50131_3.Size = new Size(304, 20);
this.uce50131_3.TabIndex = 15;
this.uce50131_3.Tag = "25";
this.uce50131_3.Text = "_Nascondi icone";
this.uce50131Grado3.Location = new Point(13, 22);
this.uce50131Grado3.Name = "uce50131Grado3";
this.uce50131Grado3.Size = new Size(304, 20);
this.uce50131Grado3.TabIndex = 12;
this.uce50131Grado3.Tag = "38";
this.uce50131Grado3.Text = "_Compatibilità 50131 Grado 3";
this.uce50131_1.Location = new Point(13, 48);
this.uce50131_1.Name = "uce50131_1";
this.uce50131_1.Size = new Size(304, 20);
this.uce50131_1.TabIndex = 13;
this.uce50131_1.Tag = "23";
this.uce50131_1.Text = "_Led OFF lettore";
this.grpGuastiNonPronto.Controls.Add(this.uceG20);
this.grpGuastiNonPronto.Controls.Add(this.uceG19);
this.grpGuastiNonPronto.Controls.Add(this.uceG18);
this.grpGuastiNonPronto.Controls.Add(this.uceG17);
this.grpGuastiNonPronto.Controls.Add(this.uceG16);
this.grpGuastiNonPronto.Controls.Add(this.uceG14);
this.grpGuastiNonPronto.Controls.Add(this.uceG13);
this.grpGuastiNonPronto.Controls.Add(this.uceG10);
this.grpGuastiNonPronto.Controls.Add(this.uceG12);
this.grpGuastiNonPronto.Controls.Add(this.uceG11);
this.grpGuastiNonPronto.Controls.Add(this.uceG9);
this.grpGuastiNonPronto.Controls.Add(this.uceG15);
this.grpGuastiNonPronto.Controls.Add(this.uceG8);
this.grpGuastiNonPronto.Controls.Add(this.uceG7);
this.grpGuastiNonPronto.Controls.Add(this.uceG6);
this.grpGuastiNonPronto.Controls.Add(this.uceG5);
this.grpGuastiNonPronto.Controls.Add(this.uceG4);
this.grpGuastiNonPronto.Controls.Add(this.uceG3);
this.grpGuastiNonPronto.Controls.Add(this.uceG2);
this.grpGuastiNonPronto.Controls.Add(this.uceG1);
this.grpGuastiNonPronto.Location = new Point(8, 17);
this.grpGuastiNonPronto.Name = "grpGuastiNonPronto";
this.grpGuastiNonPronto.Size = new Size(323, 545);
this.grpGuastiNonPronto.TabIndex = 0;
this.grpGuastiNonPronto.Text = "_Guasti non pronto";
this.uceG20.Location = new Point(10, 488);
this.uceG20.Name = "uceG20";
this.uceG20.Size = new Size(307, 20);
this.uceG20.TabIndex = 18;
this.uceG20.Tag = "19";
this.uceG20.Text = "_Guasti GSM";
this.uceG19.Location = new Point(10, 462);
this.uceG19.Name = "uceG19";
this.uceG19.Size = new Size(307, 20);
this.uceG19.TabIndex = 17;
this.uceG19.Tag = "18";
this.uceG19.Text = "_Batteria Telecomando";
this.uceG18.Location = new Point(10, 436);
this.uceG18.Name = "uceG18";
this.uceG18.Size = new Size(307, 20);
this.uceG18.TabIndex = 16;
this.uceG18.Tag = "17";
this.uceG18.Text = "_Guasti SondaTemperatura";
this.uceG17.Location = new Point(10, 514);
this.uceG17.Name = "uceG17";
this.uceG17.Size = new Size(307, 20);
this.uceG17.TabIndex = 19;
this.uceG17.Tag = "16";
this.uceG17.Text = "_Guasti nebbiogeno";
this.uceG16.Location = new Point(10, 410);
this.uceG16.Name = "uceG16";
this.uceG16.Size = new Size(307, 20);
this.uceG16.TabIndex = 15;
this.uceG16.Tag = "15";
this.uceG16.Text = "_Connessione IP Persa";
this.uceG14.Location = new Point(10, 359);
this.uceG14.Name = "uceG14";
this.uceG14.Size = new Size(307, 20);
this.uceG14.TabIndex = 13;
this.uceG14.Tag = "13";
this.uceG14.Text = "_Guasti tastiera";
this.uceG13.Location = new Point(10, 333);
this.uceG13.Name = "uceG13";
this.uceG13.Size = new Size(307, 20);
this.uceG13.TabIndex = 12;
this.uceG13.Tag = "12";
this.uceG13.Text = "_Guasti alimentazione";
this.uceG10.Location = new Point(10, 256);
this.uceG10.Name = "uceG10";
this.uceG10.Size = new Size(307, 20);
this.uceG10.TabIndex = 9;
this.uceG10.Tag = "9";
this.uceG10.Text = "_Sensore di fumo sporco";
this.uceG12.Location = new Point(10, 307);
this.uceG12.Name = "uceG12";
this.uceG12.Size = new Size(307, 20);
this.uceG12.TabIndex = 11;
this.uceG12.Tag = "11";
this.uceG12.Text = "_Guasti su sirene";
this.uceG11.Location = new Point(10, 282);
this.uceG11.Name = "uceG11";
this.uceG11.Size = new Size(307, 20);
this.uceG11.TabIndex = 10;
this.uceG11.Tag = "10";
this.uceG11.Text = "_Guasti su zone";
this.uceG9.Location = new Point(10, 230);
this.uceG9.Name = "uceG9";
this.uceG9.Size = new Size(307, 20);
this.uceG9.TabIndex = 8;
this.uceG9.Tag = "8";
this.uceG9.Text = "_Guasto gsm bus";
this.uceG15.Location = new Point(10, 384);
this.uceG15.Name = "uceG15";
this.uceG15.Size = new Size(307, 20);
this.uceG15.TabIndex = 14;
this.uceG15.Tag = "14";
}
}
}
