using CustomCheckBox;
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;
using Appearance = System.Windows.Forms.Appearance;
using System.ComponentModel;
using System.Drawing;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using Personal;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.IO;
using System.Threading.Tasks;
using System.Threading;
using System.Net.Sockets;
using Infragistics.Win.UltraWinDataSource;
using System.Data;
using System.Text;

namespace Centrale5
{
    /// <summary>
    /// The members of Living_Centrale that its Centrale5 pieces use and do not hold, written from
    /// Centrale6.Living_Centrale.
    /// </summary>
    public partial class Living_Centrale
    {
		private void InitializeComponentPart5()
		{

            Infragistics.Win.Appearance appearance450 = new Infragistics.Win.Appearance();
			this.txtSerialNumber.Location = new System.Drawing.Point(164, 109);
			this.txtSerialNumber.MaxLength = 50;
			this.txtSerialNumber.Name = "txtSerialNumber";
			this.txtSerialNumber.ReadOnly = true;
			this.txtSerialNumber.Size = new System.Drawing.Size(504, 20);
			this.txtSerialNumber.TabIndex = 55;
			this.lblSerialNumber.Location = new System.Drawing.Point(16, 112);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Size = new System.Drawing.Size(142, 13);
			this.lblSerialNumber.TabIndex = 54;
			this.lblSerialNumber.Text = "_Serial number";
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add((Control)(this.GrpDataOra));
			this.panel1.Controls.Add((Control)(this.pnlGeolocalizzazione));
			this.panel1.Controls.Add((Control)(this.panel2));
			this.panel1.Controls.Add((Control)(this.lblCompatibileCloud));
			this.panel1.Controls.Add((Control)(this.uceCompatibileCloud));
			this.panel1.Controls.Add((Control)(this.txtSerialNumber));
			this.panel1.Controls.Add((Control)(this.lblSerialNumber));
			this.panel1.Controls.Add((Control)(this.txtDescrizione));
			this.panel1.Controls.Add((Control)(this.lblDescrizione));
			this.panel1.Controls.Add((Control)(this.GrpPin));
			this.panel1.Location = new System.Drawing.Point(0, 50);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(704, 927);
			this.panel1.TabIndex = 56;
			this.pnlGeolocalizzazione.Controls.Add((Control)(this.btnMaps));
			this.pnlGeolocalizzazione.Controls.Add((Control)(this.txtLong));
			this.pnlGeolocalizzazione.Controls.Add((Control)(this.lblLong));
			this.pnlGeolocalizzazione.Controls.Add((Control)(this.txtLat));
			this.pnlGeolocalizzazione.Controls.Add((Control)(this.lblLat));
			this.pnlGeolocalizzazione.Controls.Add((Control)(this.lblGeolocalizzazione));
			this.pnlGeolocalizzazione.Location = new System.Drawing.Point(13, 132);
			this.pnlGeolocalizzazione.Name = "pnlGeolocalizzazione";
			this.pnlGeolocalizzazione.Size = new System.Drawing.Size(683, 25);
			this.pnlGeolocalizzazione.TabIndex = 67;
			this.btnMaps.Location = new System.Drawing.Point(628, 2);
			this.btnMaps.Name = "btnMaps";
			this.btnMaps.Size = new System.Drawing.Size(27, 23);
			this.btnMaps.TabIndex = 66;
			this.btnMaps.Text = "...";
			this.btnMaps.UseVisualStyleBackColor = true;
			this.btnMaps.Click += new System.EventHandler(this.btnMaps_Click);
			this.txtLong.Location = new System.Drawing.Point(467, 3);
			this.txtLong.Name = "txtLong";
			this.txtLong.Size = new System.Drawing.Size(100, 20);
			this.txtLong.TabIndex = 65;
			this.lblLong.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLong.Location = new System.Drawing.Point(381, 5);
			this.lblLong.Name = "lblLong";
			this.lblLong.Size = new System.Drawing.Size(142, 13);
			this.lblLong.TabIndex = 63;
			this.lblLong.Text = "_Longitudine";
			this.txtLat.Location = new System.Drawing.Point(256, 3);
			this.txtLat.Name = "txtLat";
			this.txtLat.Size = new System.Drawing.Size(100, 20);
			this.txtLat.TabIndex = 64;
			this.lblLat.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLat.Location = new System.Drawing.Point(152, 5);
			this.lblLat.Name = "lblLat";
			this.lblLat.Size = new System.Drawing.Size(142, 13);
			this.lblLat.TabIndex = 62;
			this.lblLat.Text = "_Latitudine";
			this.lblGeolocalizzazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGeolocalizzazione.Location = new System.Drawing.Point(3, 4);
			this.lblGeolocalizzazione.Name = "lblGeolocalizzazione";
			this.lblGeolocalizzazione.Size = new System.Drawing.Size(142, 13);
			this.lblGeolocalizzazione.TabIndex = 61;
			this.lblGeolocalizzazione.Text = "_Geolocalizzazione";
			this.panel2.Controls.Add((Control)(this.tcParametri));
			this.panel2.Location = new System.Drawing.Point(13, 273);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(683, 644);
			this.panel2.TabIndex = 60;
			this.lblCompatibileCloud.Location = new System.Drawing.Point(181, 235);
			this.lblCompatibileCloud.Name = "lblCompatibileCloud";
			this.lblCompatibileCloud.Size = new System.Drawing.Size(514, 42);
			this.lblCompatibileCloud.TabIndex = 59;
			this.lblCompatibileCloud.Text = "_Settando la centrale in modalità cloud si abilitano una serie di eventi sul numero telefonico 9 (riservato al cloud) e vengono bloccate le modifiche degli stessi.";
			appearance450.FontData.BoldAsString = "True";
			appearance450.TextHAlignAsString = "Center";
			this.uceCompatibileCloud.Appearance = appearance450;
			this.uceCompatibileCloud.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceCompatibileCloud.Location = new System.Drawing.Point(13, 235);
			this.uceCompatibileCloud.Name = "uceCompatibileCloud";
			this.uceCompatibileCloud.Size = new System.Drawing.Size(162, 27);
			this.uceCompatibileCloud.Style = EditCheckStyle.Check;
			this.uceCompatibileCloud.TabIndex = 58;
			this.uceCompatibileCloud.Tag = "7";
			this.uceCompatibileCloud.Text = "_Modalità cloud";
			this.uceCompatibileCloud.CheckedChanged += new System.EventHandler(this.uceCompatibileCloud_CheckedChanged);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(704, 979);
			this.Controls.Add((Control)(this.panel1));
			this.Controls.Add((Control)(this.toolStrip1));
			this.Name = "Living_Centrale";
			this.Text = "Living_Centrale";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Centrale_FormClosing);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tcParametri.ResumeLayout(false);
			this.tpParametriCentrale.ResumeLayout(false);
			this.uceDisableKeypadIcons.EndInit();
			this.uceSpegniLedCentrale.EndInit();
			this.uceDisabGuastoResIntBatteria.EndInit();
			this.uceAbilitazioneAccessPoint.EndInit();
			this.uceAbilitazioneWIFI.EndInit();
            this.nudRitRete.EndInit();
            this.nudRitBatteriaBassa.EndInit();
            this.nudTSupervisioneViaRadio.EndInit();
			this.uceCancellaMemoriaAlRicCodice.EndInit();
			this.grpAzioniAllarme.EndInit();
			this.grpAzioniAllarme.ResumeLayout(false);
			this.chkCancellazioneMemorie.EndInit();
			this.chkStopTelefonate.EndInit();
			this.chkAbilitaAzioniAllarme.EndInit();
			this.chkDisinserimento.EndInit();
			this.chkSpegnimentoSirene.EndInit();
			this.uceAbilitazioneAntistrappoCentrale.EndInit();
			this.grpOpzioniCloud.EndInit();
			this.grpOpzioniCloud.ResumeLayout(false);
			this.chkUsoGSM4G.EndInit();
			this.chkUsoNexus.EndInit();
			this.chkUsoLan.EndInit();
			this.grpPorteCloud.EndInit();
			this.grpPorteCloud.ResumeLayout(false);
			this.grpPorteCloud.PerformLayout();
			this.cmbManagementCloudPort.EndInit();
			this.cmbEventsCloudPort.EndInit();
			this.uceSuonoAllarmeSuTastiera.EndInit();
			this.uceSegnalazioneSirena.EndInit();
			this.uceConoSirena.EndInit();
			this.uceServ.EndInit();
			this.uceOraLegaleAutomatica.EndInit();
			this.uceLockInstaller.EndInit();
			this.uceImmRestore.EndInit();
			this.uceNoCancellazioneMem.EndInit();
			this.uceEscludiSabotaggio.EndInit();
			this.uceNoInsNonPronte.EndInit();
			this.uceRiavviaMonostabili.EndInit();
			this.tpConnessioneIP.ResumeLayout(false);
			this.GrpNtpClient.EndInit();
			this.GrpNtpClient.ResumeLayout(false);
			this.GrpNtpClient.PerformLayout();
			this.nudUpdateNTP.EndInit();
			this.GrpDynDNS.EndInit();
			this.GrpDynDNS.ResumeLayout(false);
			this.GrpDynDNS.PerformLayout();
			this.cmbTipoD1.EndInit();
			this.nudUpdateDNS.EndInit();
			this.grpTestIP.EndInit();
			this.grpTestIP.ResumeLayout(false);
            this.nudTestConnessioneIP_Intervallo.EndInit();
			this.GrpSchedaIP.EndInit();
			this.GrpSchedaIP.ResumeLayout(false);
			this.GrpSchedaIP.PerformLayout();
			this.grpPortePrimeLan.EndInit();
			this.grpPortePrimeLan.ResumeLayout(false);
			this.nudPortaWEB.EndInit();
			this.nudPortaSSL.EndInit();
			this.nudPorta.EndInit();
			this.tpEventiPeriodici.ResumeLayout(false);
			this.tpEventiPeriodici.PerformLayout();
            this.nudTEvPer.EndInit();
			this.evento.EndInit();
			this.cmbUdmTempoEvPeriodico.EndInit();
            this.nudTEvPer2.EndInit();
			this.evento2.EndInit();
			this.cmbUdmTempoEvPeriodico2.EndInit();
            this.nudTEvPer3.EndInit();
			this.evento3.EndInit();
			this.cmbUdmTempoEvPeriodico3.EndInit();
            this.nudTEvPer4.EndInit();
			this.evento4.EndInit();
			this.cmbUdmTempoEvPeriodico4.EndInit();
			this.tpParametriNormative.ResumeLayout(false);
			this.chkResetAlimDaCodice.EndInit();
			this.grpPar50131.EndInit();
			this.grpPar50131.ResumeLayout(false);
			this.uce50131_6.EndInit();
			this.uce50131_5.EndInit();
			this.uce50131_4.EndInit();
			this.uce50131_2.EndInit();
			this.uce50131_3.EndInit();
			this.uce50131Grado3.EndInit();
			this.uce50131_1.EndInit();
			this.grpGuastiNonPronto.EndInit();
			this.grpGuastiNonPronto.ResumeLayout(false);
			this.uceG20.EndInit();
			this.uceG19.EndInit();
			this.uceG18.EndInit();
			this.uceG17.EndInit();
			this.uceG16.EndInit();
			this.uceG14.EndInit();
			this.uceG13.EndInit();
			this.uceG10.EndInit();
			this.uceG12.EndInit();
			this.uceG11.EndInit();
			this.uceG9.EndInit();
			this.uceG15.EndInit();
			this.uceG8.EndInit();
			this.uceG7.EndInit();
			this.uceG6.EndInit();
			this.uceG5.EndInit();
			this.uceG4.EndInit();
			this.uceG3.EndInit();
			this.uceG2.EndInit();
			this.uceG1.EndInit();
			this.tpIndDisp.ResumeLayout(false);
			this.tpIndDisp.PerformLayout();
			this.grpSchedaDispositivo.EndInit();
			this.grpSchedaDispositivo.ResumeLayout(false);
			this.pnlSchedaDevice.ResumeLayout(false);
			this.pnlSchedaDevice.PerformLayout();
			this.cmbIndirizziDispositivi.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pbImage).EndInit();
			this.GrpDataOra.EndInit();
			this.GrpDataOra.ResumeLayout(false);
			this.GrpDataOra.PerformLayout();
			this.cmbTimeZone.EndInit();
			this.dataora.EndInit();
			this.GrpPin.EndInit();
			this.GrpPin.ResumeLayout(false);
			this.GrpPin.PerformLayout();
			this.udTimeZone.EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnlGeolocalizzazione.ResumeLayout(false);
			this.pnlGeolocalizzazione.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.uceCompatibileCloud.EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Applies the current language's labels and tooltips, fills the combo boxes, and enables
		/// the write controls by user rights. It runs before the StructToForm_ methods, which
		/// assume the combos are already filled.
		/// </summary>
		private void ImpostaLingua()
		{
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
			GrpDataOra.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 100, true);
			lblDataOra.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 100, true);
			lblTimeZone.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 133, true);
			btnScriviOra.Text = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
			btnImpostaOraLocale.Text = StringheFunct.CercaStringa(9355, _DatiGlobali.StringheGlobali, 0, true);
			lblGeolocalizzazione.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 104, true);
			lblLat.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 105, true);
			lblLong.Text = StringheFunct.CercaStringa(30135, _DatiGlobali.StringheGlobali, 106, true);
			// Under ISGUARDALSOFTWARE each periodic event takes its own label from group 9852.
			// Otherwise the four labels share one string from 9340 and differ only by the appended
			// index 1 to 4.
			if (general.ISGUARDALSOFTWARE) {
				lblEventoPeriodico.Text = StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100, true);
				lblEventoPeriodico2.Text = StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 101, true);
				lblEventoPeriodico3.Text = StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 102, true);
				lblEventoPeriodico4.Text = StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 103, true);
			} else {
				lblEventoPeriodico.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 1";
				lblEventoPeriodico2.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 2";
				lblEventoPeriodico3.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 3";
				lblEventoPeriodico4.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true) + " 4";
			}

			lblTEventoPeriodico.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
			lblTEventoPeriodico2.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
			lblTEventoPeriodico3.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
			lblTEventoPeriodico4.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
			btnScriviEvento.Text = StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
			// The four periodic-event unit combos share the same "ORMI" list, so they always offer
			// the same choices.
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico, 0);
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico2, 0);
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico3, 0);
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico4, 0);
			// The time zone combo must be filled before StructToForm_Generale sets its Value to
			// the local time zone Id.
			CaricaCombo("TIME_ZONE", ref cmbTimeZone, -1);

			tpParametriCentrale.Text = StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0, true);
			uceRiavviaMonostabili.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 107, true);
			uceNoInsNonPronte.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 113, true);
			uceEscludiSabotaggio.Text = StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 115, true);
			lblBusRate.Text = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 100, true);
			rbBusRate1.Text = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101, true);
			rbBusRate2.Text = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102, true);
			rbBusRate3.Text = StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103, true);
			lblRitardoRete.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 103, true);
			lblUDMRitardoRete.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
			GrpPin.Text = StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 100, true);
			label3.Text = StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 101, true);
			btnAcquisisciPIN.Text = StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 103, true);
			lblTSupervisioneViaRadio.Text = StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 100, true);
			lblUDMTSupervisioneViaRadio.Text = StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 101, true);
			uceImmRestore.Text = StringheFunct.CercaStringa(9485, _DatiGlobali.StringheGlobali, 0, true);
			uceLockInstaller.Text = StringheFunct.CercaStringa(9489, _DatiGlobali.StringheGlobali, 0, true);
			uceNoCancellazioneMem.Text = StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
			// The range is set here, and a stored interval above 65000 cannot be shown.
			nudTEvPer.Minimum = 0;
			nudTEvPer.Maximum = 65000;
			uce50131_1.Text = StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 100, true);
			uce50131_2.Text = StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 101, true);
			uce50131_3.Text = StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 102, true);
			uce50131_4.Text = StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 103, true);
			uce50131_5.Text = StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 104, true);
			uce50131_6.Text = StringheFunct.CercaStringa(30137, _DatiGlobali.StringheGlobali, 100, true);
			uceG1.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100, true);
			uceG2.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101, true);
			uceG3.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102, true);
			uceG4.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 103, true);
			uceG5.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 104, true);
			uceG6.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 105, true);
			uceG7.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106, true);
			uceG8.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107, true);
			uceG9.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108, true);
			uceG10.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109, true);
			uceG11.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 110, true);
			uceG12.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 111, true);
			uceG13.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 112, true);
			uceG14.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 113, true);
			uceG15.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 114, true);
			uceG16.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 115, true);
			uceG17.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 116, true);
			uceG18.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 117, true);
			uceG19.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 118, true);
			uceG20.Text = StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 119, true);

			personalSettings Personale = new personalSettings();

			uceOraLegaleAutomatica.Text = StringheFunct.CercaStringa(9624, _DatiGlobali.StringheGlobali, 0, true);
			lblRitBattBassa.Text = StringheFunct.CercaStringa(9641, _DatiGlobali.StringheGlobali, 0, true);
			lblUDMRitBatteriaBassa.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
			uceServ.Text = StringheFunct.CercaStringa(9806, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);
			uceConoSirena.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 100, true);
			lblDescrizione.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 101, true);
			lblSerialNumber.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 105, true);
			uceSegnalazioneSirena.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 102, true);
			uce50131Grado3.Text = StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 100, true);
			uceSuonoAllarmeSuTastiera.Text = StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 101, true);
			// The anti-tamper checkbox text depends on the firmware. Panels reported as newer than
			// "3.0" get the text from group 30103, and all others get it from 30058.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0")) {
				uceAbilitazioneAntistrappoCentrale.Text = StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 100, true);
			} else {
				uceAbilitazioneAntistrappoCentrale.Text = StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 100, true);
			}

			chkEvPeriodico.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
			chkEvPeriodico2.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
			chkEvPeriodico3.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
			chkEvPeriodico4.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);

			lblTestConnessioneIP_Intervallo.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 104, true);

			chkTestInternetLAN.Text = StringheFunct.CercaStringa(30130, _DatiGlobali.StringheGlobali, 100, true);
			chkTestInternetNEXUS.Text = StringheFunct.CercaStringa(30130, _DatiGlobali.StringheGlobali, 101, true);
			chkTestInternetGSM.Text = StringheFunct.CercaStringa(30165, _DatiGlobali.StringheGlobali, 100, true);

			GrpSchedaIP.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100, true);
			lblIPAddress.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 102, true);
			lblPorta.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 107, true);
			lblSubnetMask.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 103, true);
			lblGateway.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 104, true);
			lblDNS.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 105, true);
			lblPassword.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 109, true);
			// This line overwrites the text set on lblPorta a few lines above (9420/107), so only
			// string 9479 is ever shown.
			lblPorta.Text = StringheFunct.CercaStringa(9479, _DatiGlobali.StringheGlobali, 0, true);
			chkDHCP.Text = StringheFunct.CercaStringa(9880, _DatiGlobali.StringheGlobali, 100, true);

			grpTestIP.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 101, true);
			lblDNSServizio.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 144, true);
			GrpDynDNS.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 136, true);
			lblDNSDominio.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 137, true);
			lblDNSNomeUtente.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 138, true);
			lblDNSPassword.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 139, true);
			lblUpdateDNS.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 140, true);
			lblUpdateDNSUDM.Text = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 142, true);
			GrpNtpClient.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 132, true);
			// lblTimeZone was already set to the same string near the top of this method. Both
			// lines assign the same value.
			lblTimeZone.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 133, true);
			chkServerNTP.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 134, true);
			lblNtpServer.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 135, true);
			lblUpdateNTP.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 136, true);
			lblUpdateNTPUDM.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 137, true);

			// Item 0 of cmbTipoD1 takes a translated text. Item 1 is relabelled further down by
			// brand, so the combo needs at least two items.
			cmbTipoD1.Items[0].DisplayText = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148, true);

			// Rights 24 enables the read and write buttons, and rights 25 enables the third
			// toolbar button. The write buttons below use rights 24 as well.
			toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

			btnScriviOra.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			btnScriviEvento.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			// Both cloud port combos start on their first item. StructToForm_ParametriCentrale may
			// later replace this with the panel's stored ports.
			cmbEventsCloudPort.SelectedIndex = 0;
			cmbManagementCloudPort.SelectedIndex = 0;
			uceCompatibileCloud.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 100, true);
			lblCompatibileCloud.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 101, true);
			grpOpzioniCloud.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 102, true);
			chkUsoLan.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 103, true);
			chkUsoNexus.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 104, true);
			chkUsoGSM4G.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 114, true);
			tpConnessioneIP.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 105, true);
			tpEventiPeriodici.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 106, true);
			tpParametriNormative.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 107, true);
			lblPortaSSL.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 109, true);
			lblPortaWEB.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 110, true);
			grpGuastiNonPronto.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 111, true);
			grpPar50131.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 112, true);
			grpPortePrimeLan.Text = StringheFunct.CercaStringa(30022, _DatiGlobali.StringheGlobali, 113, true);
			// The cloud port group shows only when CnfPorteCloud is exactly "1". Any other value,
			// including null, hides it.
			grpPorteCloud.Visible = _DatiGlobali.CnfPorteCloud == "1";
			grpAzioniAllarme.Text = StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 100, true);
			chkAbilitaAzioniAllarme.Text = StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 101, true);
			chkSpegnimentoSirene.Text = StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 102, true);
			chkDisinserimento.Text = StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 103, true);
			chkStopTelefonate.Text = StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 104, true);
			chkCancellazioneMemorie.Text = StringheFunct.CercaStringa(30073, _DatiGlobali.StringheGlobali, 105, true);
			uceCancellaMemoriaAlRicCodice.Text = StringheFunct.CercaStringa(30120, _DatiGlobali.StringheGlobali, 0, true);

			uceAbilitazioneWIFI.Text = StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 100, true);
			uceAbilitazioneAccessPoint.Text = StringheFunct.CercaStringa(30144, _DatiGlobali.StringheGlobali, 101, true);
			uceDisabGuastoResIntBatteria.Text = StringheFunct.CercaStringa(30164, _DatiGlobali.StringheGlobali, 100, true);
			chkResetAlimDaCodice.Text = StringheFunct.CercaStringa(30177, _DatiGlobali.StringheGlobali, 0, true);
			uceSpegniLedCentrale.Text = StringheFunct.CercaStringa(30165, _DatiGlobali.StringheGlobali, 101, true);
			uceDisableKeypadIcons.Text = StringheFunct.CercaStringa(30189, _DatiGlobali.StringheGlobali, 0, true);
			// Only brands 1 and 2 relabel item 1. For any other brand the item keeps the text it
			// had in the designer.
			if (Personale.Brand == 2) {
				cmbTipoD1.Items[1].DisplayText = "brand2dns.example";
			} else if (Personale.Brand == 1) {
				cmbTipoD1.Items[1].DisplayText = "brand1dns.example";
			}
			tpIndDisp.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 100, true);
			lblSerialNumberDisp.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 101, true);
			chbStartStop.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 102, true);
			grpSchedaDispositivo.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 103, true);
			lblGruppoPeriferica.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 104, true);
			lblTipoPeriferica.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 105, true);
			lblTipoHW.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 106, true);
			lblIndirizzoPeriferica.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 107, true);
			btnIndirizzaDevice.Text = StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 108, true);

		}

		/// <summary>
		/// Copies the panel's general data into the form. The time zone shown is always the PC's
		/// local zone, not a value read from the panel.
		/// </summary>
		private void StructToForm_Generale()
		{
			txtDescrizione.Text = _ram.Centrale.Descrizione;
			txtSerialNumber.Text = _ram.Centrale.SerialNumber;
			dataora.DateTime = _ram.Centrale.DataOra;
			// This works only if cmbTimeZone was already filled by ImpostaLingua with values that
			// match TimeZoneInfo Ids.
			cmbTimeZone.Value = System.TimeZoneInfo.Local.Id;
			txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;
			// ToString() uses the current culture, so the decimal separator follows the PC's
			// regional settings.
			txtLat.Text = _ram.AstroWatch.lat.ToString();
			txtLong.Text = _ram.AstroWatch.lon.ToString();
		}
/// <summary>
/// Builds the IP, dynamic DNS, NTP, test, periodic-event and standards pages. Each decimal(new
/// int[4]{n,0,0,0}) equals n, so dynamic DNS refresh spans 300–86400 seconds.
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

	private void FormToStruct_ParametriNormative()
	{
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 0, uceG1.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 1, uceG2.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 2, uceG3.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 3, uceG4.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 4, uceG5.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 5, uceG6.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 6, uceG7.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 7, uceG8.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 8, uceG9.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 9, uceG10.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 10, uceG11.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 11, uceG12.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 12, uceG13.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 13, uceG14.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 14, uceG15.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 15, uceG16.Checked);
		// This mirrors StructToForm_ParametriNormative: G17 is bit 19 and G18 to G20 are bits 16
		// to 18.
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 19, uceG17.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 16, uceG18.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 17, uceG19.Checked);
		_ram.Centrale.guasti_non_pronto = general.SetBit32(_ram.Centrale.guasti_non_pronto, 18, uceG20.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 38, uce50131Grado3.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 23, uce50131_1.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 24, uce50131_2.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 25, uce50131_3.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 26, uce50131_4.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 27, uce50131_5.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 51, uce50131_6.Checked);
	}

	/// <summary>
	/// Each section writes its own fields and bits, and the order matters only in that all of them
	/// update the same Opzioni value in turn.
	/// </summary>
	private void FormToStruct()
	{
		FormToStruct_Generale();
		FormToStruct_ParametriCentrale();
		FormToStruct_ParametriIP();
		FormToStruct_EventiPeriodici();
		FormToStruct_ParametriNormative();
	}

	/// <summary>
	/// Op 0 enables the toolbar and Op 1 disables it. Any other value leaves it as is.
	/// </summary>
	private void AbilitaDisabilitaOperazioni(byte Op)
	{
		switch (Op)
		{
		case 0:
			toolStrip1.Enabled = true;
			break;
		case 1:
			toolStrip1.Enabled = false;
			break;
		}
	}

	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		// Reads firmware and parameters from the panel and refreshes the whole form. The
		// connection is closed on every path, including the early return.
		Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
		Cursor = Cursors.WaitCursor;
		try
		{
			// The PIN is copied before the firmware read because that call takes
			// CodiceInstallatore as an argument.
			_ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
			AbilitaDisabilitaOperazioni(1);
			// Area verification is turned off only for the firmware read and restored right after,
			// whether or not the read succeeded.
			bool bVerificaAree = comm.bVerificaAreeInserite;
			comm.bVerificaAreeInserite = false;
			bool bFirmwareLetto = comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab);
			comm.bVerificaAreeInserite = bVerificaAree;
			if (!bFirmwareLetto)
			{
				comm.ChiudiConnessione();
				AbilitaDisabilitaOperazioni(0);
				Cursor = Cursors.Default;
				return;
			}
			comm.LeggiParametriCentrale(ref _ram, ref toolStripProgressBar1);
			// Geographic coordinates are read only when the firmware is newer than 3.1.
			if (general.FirmwareMaggioreDi(_Cliente, "3.1"))
			{
				comm.LeggiCoordinateGeografiche(ref _ram);
			}
			AbilitaDisabilitaOperazioni(0);
			// The form is filled only after all reads finish, so a failed read never reaches
			// StructToForm.
			StructToForm();
			Cursor = Cursors.Default;
		}
		catch (Exception ex)
		{
			AbilitaDisabilitaOperazioni(0);
			Cursor = Cursors.Default;
			MessageBox.Show(ex.Message);
		}
		comm.ChiudiConnessione();
	}

	/// <summary>
	/// Returns true when the domain is blank, ignoring embedded null characters. Otherwise user,
	/// password and domain must each be non-empty and not a single trimmed character. The domain
	/// must not start with "http:", and protocol 5 requires the fixed domain suffix.
	/// </summary>
	private bool VerificaDyndns()
	{
		// Stored strings can carry trailing '\0' padding, so those characters are removed before
		// the emptiness test.
		if (txtDNSDominio.Text.Replace("\0", "").Trim() != "")
		{
			if (txtDNSNomeUtente.Text == "" || txtDNSNomeUtente.Text.Trim().Length == 1)
			{
				return false;
			}
			if (txtDNSPassword.Text == "" || txtDNSPassword.Text.Trim().Length == 1)
			{
				return false;
			}
			if (txtDNSDominio.Text == "" || txtDNSDominio.Text.Trim().Length == 1)
			{
				return false;
			}
			if (txtDNSDominio.Text.StartsWith("http:"))
			{
				return false;
			}
			if (Convert.ToByte(cmbTipoD1.Value) == 5 && !txtDNSDominio.Text.EndsWith("panel-ddns.example"))
			{
				return false;
			}
		}
		return true;
	}
        // Controlla alcuni valori prima di programmare la centrale

        private bool VerificaDatiInseriti()
        {
            // controlla la presenza di un eventuale porta nell'indirizzo IP e nel caso lo elimina
            string myServerIP = _DatiGlobali.CommSettings[5].IPAddress.Split(':')[0].Trim();

            // Static IP, port, subnet and gateway are checked only when DHCP is off. The checks
            // run in this order, so the user sees one message at a time, for the first failing
            // field.
            if (!general.VerificaIPAddress(txtIP.Text) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 101, true));
                return false;
            }
            if (!general.VerificaPorta(Convert.ToInt32(nudPorta.Value)) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 107, true));
                return false;
            }
            if (!general.VerificaIPAddress(txtSUBNET.Text) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 102, true));
                return false;
            }
            if (!general.VerificaIPAddress(txtGATEWAY.Text) && !chkDHCP.Checked)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 103, true));
                return false;
            }
            // The DNS address is checked even when DHCP is on, although the DHCP handler disables
            // its text box.
            if (!general.VerificaIPAddress(txtDNS.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 104, true));
                return false;
            }
            if (!general.VerificaPassword(txtPassword.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 109, true));
                return false;
            }
            if (!VerificaDyndns())
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 114, true));
                return false;
            }
            //Verifica del pannello NTP
            if (GrpNtpClient.Visible && chkServerNTP.Checked)
            {
                // NTP fields are required only when the NTP panel is shown and the NTP client is
                // enabled. The numeric box is tested through its text, so a cleared box counts as
                // missing.
                if (txtNtpServer.Text.Trim() == "" || nudUpdateNTP.Text.Trim() == "")
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 138, true));
                    return false;
                }
            }
            return true;
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool bRetEthernet = true;
            bool bRetOra = true;
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            try
            {
                if (VerificaDatiInseriti())
                {
                    Cursor = Cursors.WaitCursor;
                    AbilitaDisabilitaOperazioni(1);
                    // riporta tutti i valori ritornati dal form alla struttura dalla centrale
                    FormToStruct();
                    // Firmware is read before anything is written. If that read fails, the
                    // connection is closed, the controls are re-enabled and nothing reaches the
                    // panel.
                    if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                    {
                        _Message.ChiudiConnessione();
                        AbilitaDisabilitaOperazioni(0);
                        Cursor = Cursors.Default;
                        return;
                    }
                    // The panel is put into programming mode before writing. It is switched back
                    // only when every write below succeeds, so after a failed write it is left in
                    // programming mode.
                    _Message.Programmazione_ON_OFF("ON");
                    bRetEthernet = _Message.ScriviParametriCentrale(ref _ram, ref toolStripProgressBar1);
                    // Communication parameters are reset right after writing the network settings,
                    // because those settings may change how the panel is reached.
                    _Message.ReimpostaParametriComunicazioneIP(_ram, ref _DatiGlobali);
                   // Coordinates are written only above firmware 3.1. Otherwise bRetOra stays true
                   // and does not block leaving programming mode.
                   if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.1")) 
                        bRetOra = _Message.ScriviCoordinateGeografiche(ref _ram);

                    if (bRetEthernet & bRetOra)
                    {
                        _Message.Programmazione_ON_OFF("OFF");
                    }
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex1)
            {
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            // The connection is closed after both success and exception. The early return above
            // closes it itself.
            _Message.ChiudiConnessione();
        }
        private void Living_Centrale_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus off the active editor lets its pending value be committed before
            // FormToStruct copies the form into the structure.
            toolStrip1.Focus();
            FormToStruct();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Fills the date and time fields from this PC's clock and time zone. Nothing is sent
            // to the panel here.
            dataora.DateTime = DateTime.Now;
            cmbTimeZone.Value = TimeZoneInfo.Local.Id;
        }
        private void btnScriviOra_Click(object sender, EventArgs e)
        {
            bool bRetOra = true;
            bool bRetTimeZone = true;
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _Message.Programmazione_ON_OFF("ON");
                bRetOra = _Message.ScriviDataOra(ref _ram, ref toolStripProgressBar1);
                bRetTimeZone = _Message.ScriviFusoOrario(ref _ram, ref toolStripProgressBar1);
                // Programming mode is left only if both the date/time write and the time-zone
                // write succeed.
                if (bRetOra & bRetTimeZone)
                {
                    _Message.Programmazione_ON_OFF("OFF");
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void btnScriviEvento_Click(object sender, EventArgs e)
        {
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _Message.Programmazione_ON_OFF("ON");
                _Message.ScriviEP(ref _ram, Convert.ToByte(cmbUdmTempoEvPeriodico.Value), Convert.ToByte(cmbUdmTempoEvPeriodico2.Value),
                                            Convert.ToByte(cmbUdmTempoEvPeriodico3.Value), Convert.ToByte(cmbUdmTempoEvPeriodico4.Value), ref toolStripProgressBar1);
                // Programming mode is always left after the periodic-event write, since its result
                // is not checked.
                _Message.Programmazione_ON_OFF("OFF");
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {

            FormToStruct();

            // The form is copied into the structure first so the print shows the values currently
            // on screen.
            Living_Stampe frm_stampa = new Living_Stampe(_ram, _DatiGlobali, 103, 0, _Cliente);

            frm_stampa.ShowDialog();
        }
        private void btnAcquisisciPIN_Click(object sender, EventArgs e)
        {
            // The PIN is stored only in the in-memory structure. It is used by the next firmware
            // read before each write.
            _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
        }
        private void chkEvPeriodico_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            switch (chk.Name)
            {
                case "chkEvPeriodico":
                    // A checked box disables the matching event control, so each box drives only
                    // its own control.
                    evento.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico2":
                    evento2.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico3":
                    evento3.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico4":
                    evento4.Enabled = !chk.Checked;
                    break;
            }
        }
        private void btnMostraPwdAccount_Click(object sender, EventArgs e)
        {
            if (txtPassword.PasswordChar == '*')
            {
                // A '\0' PasswordChar shows the text in clear. '*' masks it again.
                txtPassword.PasswordChar = Convert.ToChar('\0');
            }
            else
            {
                txtPassword.PasswordChar = '*';
            }
            txtPassword.Refresh();
        }
        private void chkDHCP_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDHCP.Checked)
            {
                // With DHCP on, the panel obtains its address itself, so the static fields are
                // disabled. They keep their text.
                txtIP.Enabled = false;
                txtSUBNET.Enabled = false;
                txtGATEWAY.Enabled = false;
                lblIPAddress.Enabled = false;
                lblSubnetMask.Enabled = false;
                lblGateway.Enabled = false;
                txtDNS.Enabled = false;
            }
            else
            {
                txtIP.Enabled = true;
                txtSUBNET.Enabled = true;
                txtGATEWAY.Enabled = true;
                lblIPAddress.Enabled = true;
                lblSubnetMask.Enabled = true;
                lblGateway.Enabled = true;
                txtDNS.Enabled = true;
            }
        }
        private void cmbTipoD1_ValueChanged(object sender, EventArgs e)
        {
            // Type 0 means no dynamic DNS. Credentials are cleared and the interval is set to its
            // minimum, so no stale values are copied into the structure.
            if (Convert.ToByte(((UltraComboEditor)sender).Value) == 0)
            {
                txtDNSDominio.Text = "";
                txtDNSNomeUtente.Text = "";
                txtDNSPassword.Text = "";
                nudUpdateDNS.Value = nudUpdateDNS.Minimum;
                txtDNSDominio.Enabled = false;
                txtDNSNomeUtente.Enabled = false;
                txtDNSPassword.Enabled = false;
                nudUpdateDNS.Enabled = false;
            }
            else
            {
                txtDNSDominio.Enabled = true;
                txtDNSNomeUtente.Enabled = true;
                txtDNSPassword.Enabled = true;
                nudUpdateDNS.Enabled = true;
            }
        }
        private void chkServerNTP_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkServerNTP.Checked)
            {
                // Both branches restore the default server and interval. Toggling NTP therefore
                // always discards a custom server.
                txtNtpServer.Text = sServerNTPDefault;
                nudUpdateNTP.Value = iUpdateNTPDefault;

            }
            else
            {
                txtNtpServer.Text = sServerNTPDefault;
                nudUpdateNTP.Value = iUpdateNTPDefault;
            }
            lblNtpServer.Enabled = chkServerNTP.Checked;
            txtNtpServer.Enabled = chkServerNTP.Checked;
            lblUpdateNTP.Enabled = chkServerNTP.Checked;
            nudUpdateNTP.Enabled = chkServerNTP.Checked;
            lblUpdateNTPUDM.Enabled = chkServerNTP.Checked;
        }
        private void btnMostraPwdDynDNS_Click(object sender, EventArgs e)
        {
            if (txtDNSPassword.PasswordChar == '*')
            {
                txtDNSPassword.PasswordChar = Convert.ToChar('\0');
            }
            else
            {
                txtDNSPassword.PasswordChar = '*';
            }
            txtDNSPassword.Refresh();
        }
        private void uceCompatibileCloud_CheckedChanged(object sender, EventArgs e)
        {
            // bFromStructToForm suppresses the one change event raised while the structure is
            // loaded into the form. That event only clears the flag.
            if (!bFromStructToForm)
            {
                if (uceCompatibileCloud.Checked)
                {
                    // Turning on cloud compatibility restores the cloud number, resets date, time
                    // and zone from this PC, and forces automatic daylight saving on.
                    general.RipristinaNumeroCloud(_ram, _DatiGlobali, _Cliente);
                    dataora.DateTime = DateTime.Now;

                    cmbTimeZone.Value = TimeZoneInfo.Local.Id;

                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)CentraleOpzioni.Centrale_Opzioni_Bit64_AbilitaPassaggioOra, true);
                    // The checkbox is read back from the option bit, so the form shows what the
                    // structure holds.
                    uceOraLegaleAutomatica.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, (byte)CentraleOpzioni.Centrale_Opzioni_Bit64_AbilitaPassaggioOra);
                }

            }
            else
            {
                bFromStructToForm = false;
            }
        }
        private void btnLeggi_Click(object sender, EventArgs e)
        {
            int _myPortCloudSystem = 0;
            int _myPortServiceCloudSystem = 0;
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _Message.LeggiPorteCloud(ref _myPortCloudSystem, ref _myPortServiceCloudSystem);
                // Puts the two ports read from the panel into the combos. They stay 0 if the read
                // fills nothing.
                cmbEventsCloudPort.Value = _myPortCloudSystem;
                cmbManagementCloudPort.Value = _myPortServiceCloudSystem;
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void btnScrivi_Click(object sender, EventArgs e)
        {
            string _myPortCloudSystem = "";
            string _myPortServiceCloudSystem = "";
            Comm _Message = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));
            Cursor = Cursors.WaitCursor;
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct();
                if (!_Message.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref (_myForm._ActiveTab)))
                {
                    _Message.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                _myPortCloudSystem = cmbEventsCloudPort.Value.ToString();
                _myPortServiceCloudSystem = cmbManagementCloudPort.Value.ToString() ;
                // Both ports must be numeric. Otherwise nothing is written and programming mode is
                // never entered, with no message to the user.
                if (general.isNumeric(_myPortCloudSystem) && general.isNumeric(_myPortServiceCloudSystem))
                {
                    _Message.Programmazione_ON_OFF("ON");
                    _Message.ScriviPorteCloud(Convert.ToInt32(_myPortCloudSystem), Convert.ToInt32(_myPortServiceCloudSystem));
                    _Message.Programmazione_ON_OFF("OFF");
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
            catch (Exception ex1)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                MessageBox.Show(ex1.Message);
            }
            _Message.ChiudiConnessione();
        }
        private void chkAbilitaAzioniAllarme_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAbilitaAzioniAllarme.Checked)
            {
                chkSpegnimentoSirene.Checked = true;
                chkDisinserimento.Checked = true;
                chkStopTelefonate.Checked = true;
                chkCancellazioneMemorie.Checked = false;

                chkSpegnimentoSirene.Enabled = true;
                chkDisinserimento.Enabled = true;
                chkStopTelefonate.Enabled = true;
                chkCancellazioneMemorie.Enabled = true;
            }
            else
            {
                chkSpegnimentoSirene.Checked = false;
                chkDisinserimento.Checked = false;
                chkStopTelefonate.Checked = false;
                chkCancellazioneMemorie.Checked = false;

                chkSpegnimentoSirene.Enabled = false;
                chkDisinserimento.Enabled = false;
                chkStopTelefonate.Enabled = false;
                chkCancellazioneMemorie.Enabled = false;
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The jump to the terminals tab happens only when the form was opened from a project.
            if (_SWhere == "PRJ")
            {
                _myForm.VaiAScheda("TERMINALI", "", "", "CEN", "", "");
            }
        }
        private void btnMaps_Click(object sender, EventArgs e)
        {
            string[] Coordinate;
            string Latitudine = "";
            string Longitudine = "";
            frmGeolocalizzazione _frmGeolocalizzazione = new frmGeolocalizzazione(ref _ram, ref _DatiGlobali);
            DialogResult _ret;
            _ret = _frmGeolocalizzazione.ShowDialog(this);
            if (_ret != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The map dialog returns "latitude longitude" separated by one space, for example
            // "45.1 9.2". Any other shape leaves the fields unchanged.
            Coordinate = _frmGeolocalizzazione.CoordinateSel.Split(' ');
            if (Coordinate.Length == 2)
            {
                Latitudine = Coordinate[0].Trim();
                Longitudine = Coordinate[1].Trim();
                // associa le coordinate tornate ai campi del form
                txtLat.Text = Latitudine;
                txtLong.Text = Longitudine;
            }
        }
        private void chkUsoNexus_GSM4G_CheckedChanged(object sender, EventArgs e)
        {
            // Nexus and 4G use are mutually exclusive. Checking one clears the other, and
            // unchecking changes nothing.
            switch(((UltraCheckEditor)sender).Name)
            {
                case "chkUsoNexus":
                    if (chkUsoNexus.Checked)
                    {
                        chkUsoGSM4G.Checked = false;
                    }
                    break;
                case "chkUsoGSM4G":
                    if (chkUsoGSM4G.Checked)
                    {
                        chkUsoNexus.Checked = false;
                    }
                    break;
            }
        }
        private async Task AcquisizioneLoopAsync(CancellationToken token)
        {
            // The loop runs while the start/stop box stays checked, polling once per second.
            // Unchecking it ends the loop after the current pass.
            while (chbStartStop.Checked)
            {
                Tuple<byte, string> result = await AcquisisciSerialNumberAsync(token);
                byte TipoSistema = result.Item1;
                string SerialNumber = result.Item2;
                switch (TipoSistema)
                {
                    case (byte)Sistema_Tipo.Radio:
                    case (byte)Sistema_Tipo.GSM:
                    case (byte)Sistema_Tipo.GSM4G:
                        {
                            Cloud_Centrale.SerialNumber = SerialNumber;
                            string _ora_attuale = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
                            // One log file per serial per day, for example
                            // "Centrale_<serial>_05_03_24.txt". Each line holds time|serial|circle
                            // id|, followed by a line feed.
                            LogFileCloud("Centrale_" + SerialNumber + "_" + DateTime.Now.ToString("dd_MM_yy") + ".txt", _ora_attuale + "|" + SerialNumber + "|" + Cloud_Centrale.Id_Circle + "|" + System.Convert.ToChar(10), true);
                            break;
                        }
                    case 0:
                    default:
                        {
                            Cloud_Centrale.SerialNumber = "";
                            break; 
                        }
                }
                await Task.Delay(1000);
            }
        }
        private async void chbStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // Start and stop have an effect only when the cloud service is enabled.
            if (Cloud_Centrale.Abilita_Servizio_Cloud)
            {
                if (chbStartStop.Checked)
                {
                    chbStartStop.Text = "Stop";
                    cts = new CancellationTokenSource();
                    Task task = Task.Run(async () =>
                    {
                        await AcquisizioneLoopAsync(cts.Token);
                    });
                }
                else
                {
                    chbStartStop.Text = "Avvia";
                    cts.Cancel();
                }
            }
        }
        private void CaricaSchedaPeriferica(string Codice)
        {
            string _GruppoDispositivoRet = "";
            string Gruppo = "";

            string SerialNumber = "";
            string Indirizzo = "";
            string AreaCateg = "";

            string Tipo = "";
            string TipoHw = "";
            System.Drawing.Image Immagine = null;

            int _bit_type = 0;

            // An empty code shows nothing and leaves the device panel as it was.
            if (Codice.Trim() == "")
                return;

            // The code must be at least 14 characters long. Character 13 is '0' for a radio
            // headset: area 2 chars and serial 6, with no address. Otherwise area is 3 chars,
            // serial 8 (chars 3-10) and address 1 (char 11).
            if (Codice.Substring(13, 1) != "0") //non e' cuffia radio
            {
                AreaCateg = Codice.Substring(0, 3).Trim();
                SerialNumber = Codice.Substring(3, 8);
                Indirizzo = Codice.Substring(11, 1);
            }
            else //e' cuffia radio
            {
                AreaCateg = Codice.Substring(0, 2);
                SerialNumber = Codice.Substring(2, 6);
                Indirizzo = "";
            }

            general.CodificaInfoPeriferica(AreaCateg, Indirizzo, _DatiGlobali, ref Tipo, ref TipoHw, ref Immagine, ref _bit_type, ref _GruppoDispositivoRet, ref Gruppo);
            // An empty type means the code was not recognised, so the device panel is hidden.
            if (Tipo != "")
            {
                txtGruppoPeriferica.Text = Gruppo;
                txtTipoHW.Text = TipoHw;
                txtTipoPeriferica.Text = Tipo;
                pbImage.Image = Immagine;
                CaricaIndirizziPossibili(_GruppoDispositivoRet);
                pnlSchedaDevice.Visible = true;
            }
            else
            {
                pnlSchedaDevice.Visible = false;
            }            
        }
        private void CaricaIndirizziPossibili(string GruppoDispositivoRet)
        {
            int _valore_default_address = -1;

            // The list is rebuilt on every call. The address controls are shown first, and the
            // handlers below hide them for groups that take no address.
            cmbIndirizziDispositivi.Items.Clear();

            cmbIndirizziDispositivi.Visible = true;
            lblIndirizzoPeriferica.Visible = true;
            btnIndirizzaDevice.Visible = true;

            if (GruppoDispositivoRet != null)
            {
                // The switch on length, then on one character, narrows the name before the full
                // comparison. For length 10, index 4 tells apart ripeTitore, riveLatore,
                // espaNsione and nebbIogeno. A group that matches nothing leaves the controls
                // visible with an empty list.
                switch (GruppoDispositivoRet.Length)
                {
                    case 2:
                        {
                            if (GruppoDispositivoRet == "--") 
                                __NoAdressDevice();
                            break;
                        }
                    case 5:
                        {
                            if (GruppoDispositivoRet == "sonda")
                                __SondaTemperatura();
                            break;
                        }
                    case 6:
                        {
                            if (GruppoDispositivoRet == "sirena")
                                __Sirena();
                            break;
                        }
                    case 7:
                        {
                            if (GruppoDispositivoRet == "lettore")
                                __LettoreProxi();
                            break;
                        }
                    case 8:
                        {
                            switch (GruppoDispositivoRet[0])
                            {
                                case 'c':
                                    {
                                        if (GruppoDispositivoRet == "centrale") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'd':
                                    {
                                        if (GruppoDispositivoRet == "domotico") 
                                            __Tapparella();
                                        break;
                                    }
                                case 's':
                                    {
                                        if (GruppoDispositivoRet == "stazione") 
                                            __Stazione();
                                        break;
                                    }
                                case 't':
                                    {
                                        if (GruppoDispositivoRet == "tastiera") 
                                            __Tastiera();
                                        break;
                                    }
                            }
                            break;
                        }
                    case 9:
                        {
                            if (GruppoDispositivoRet == "isolatore") 
                                __NoAdressDevice();
                            break;
                        }
                    case 10:
                        {
                            switch (GruppoDispositivoRet[4])
                            {
                                case 't':
                                    {
                                        if (GruppoDispositivoRet == "ripetitore") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'l':
                                    {
                                        if (GruppoDispositivoRet == "rivelatore") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'n':
                                    {
                                        if (GruppoDispositivoRet == "espansione")
                                            __Espansione();
                                        break;
                                    }
                                case 'i':
                                    {
                                        if (GruppoDispositivoRet == "nebbiogeno")
                                            __Nebbiogeno();
                                        break;
                                    }
                            }
                            break;
                        }
                    case 17:
                        {
                            if (GruppoDispositivoRet == "ricetrasmettitore") 
                                __NoAdressDevice();
                            break;
                        }
                    case 12:
                        {
                            switch (GruppoDispositivoRet[0])
                            {
                                case 'c':
                                    {
                                        if (GruppoDispositivoRet == "comunicatore") 
                                            __NoAdressDevice();
                                        break;
                                    }
                                case 'r':
                                    {
                                        if (GruppoDispositivoRet == "radiocomando") 
                                            __NoAdressDevice();  
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
            void __Espansione()
            {
                // Each list offers every slot 0..MAX-1, labelled 1-based (slot 0 shows as "...
                // 1"). The default is the first slot whose presence bit is clear. If all are taken
                // it stays -1, and no item is selected.
                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet_Array(_ram.DevPresenti.Expander, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __LettoreProxi()
            {
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // Proxi presence is held in a 64-bit mask.
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet64(_ram.DevPresenti.Proxi, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;

            }
            void __Nebbiogeno()
            {
                for (int i = 0; i < general.MAX_NUM_NEBBIOGENI; i++)
                {
                    // Fog generators, sirens, temperature probes and stations use 16-bit masks.
                    // Roller shutters and keypads use 32-bit masks. Expanders use a byte array.
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.Nebbiogeni, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Sirena()
            {
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;

            }
            void __SondaTemperatura()
            {
                for (int i = 0; i < general.MAX_NUM_SONDATERMICA; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.SensoriTemperatura, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Stazione()
            {
                for (int i = 0; i < general.MAX_NUM_STAZIONI; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet16(_ram.DevPresenti.Stazioni, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Tapparella()
            {
                for (int i = 0; i < general.MAX_NUM_TAPPARELLA; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet32(_ram.DevPresenti.Tapparella, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __Tastiera()
            {
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if ((_valore_default_address == -1) && (!myLib.general.IsBitSet32(_ram.DevPresenti.Tastiere, (byte)i)))
                    {
                        _valore_default_address = i;
                    }
                    cmbIndirizziDispositivi.Items.Add(i, myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 111, true) + " " + (i + 1).ToString());
                }
                cmbIndirizziDispositivi.Value = _valore_default_address;
            }
            void __NoAdressDevice()
            {
                // Devices without a selectable address hide the address combo, its label and the
                // addressing button.
                cmbIndirizziDispositivi.Visible = false;
                btnIndirizzaDevice.Visible = false;
                lblIndirizzoPeriferica.Visible = false;
            }
        }



        /// <summary>
        /// Assigns the address chosen in cmbIndirizziDispositivi to the bus device whose serial
        /// number is typed; an empty or blank serial does nothing.
        /// </summary>
        private void btnIndirizzaDevice_Click(object sender, System.EventArgs e)

        {
            byte[] Risposta = null;
            
            if(txtSerialNumberDisp.Text.Trim() != "")
            {
                Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true,
                              myLib.general.TrovaFrmMain(_myForm));

                // The link is checked before writing, so a missing connection shows its own
                // message and never reaches the assignment call.
                if (!com.VerificaComunicazione())
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 109, true));
                    return;
                }

                    if (!com.AssegnaIndirizzoDispositivoBus(txtSerialNumberDisp.Text.Trim(), Convert.ToInt32(cmbIndirizziDispositivi.Value), ref Risposta))
                    {
                        // When assignment fails, byte 32 of the reply tells why: 0 and 1 each show
                        // their own message, any other value shows nothing.
                        switch (Risposta[32])
                        {
                            case 0:
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 112, true));
                                break;
                            case 1:
                                MessageBox.Show(myLib.StringheFunct.CercaStringa(30204, _DatiGlobali.StringheGlobali, 113, true));
                                break;
                        }
                    }
                   
                 com = null;
                 GC.Collect();

             }

        }

        private void txtSerialNumberDisp_Leave(object sender, EventArgs e)
        {
            // Leaving the field loads that device's data, even when the serial is empty.
            CaricaSchedaPeriferica(txtSerialNumberDisp.Text.Trim());
        }
        /// <summary>
        /// Fault checkboxes carry Tag strings "0"–"7"; the device card panel starts hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            var ultraDataColumn10 = new UltraDataColumn("IDTimeZone");
            var ultraDataColumn11 = new UltraDataColumn("Continente");
            var ultraDataColumn12 = new UltraDataColumn("Paese");
            var ultraDataColumn13 = new UltraDataColumn("Regione");
            var ultraDataColumn14 = new UltraDataColumn("Timezone");

            uceG15.Text = "_Scomparsa sabotaggio in corso";
            uceG8.Location = new Point(10, 204);
            uceG8.Name = "uceG8";
            uceG8.Size = new Size(307, 20);
            uceG8.TabIndex = 7;
            uceG8.Tag = "7";
            uceG8.Text = "_Zone scomparse wireless";
            uceG7.Location = new Point(10, 178);
            uceG7.Name = "uceG7";
            uceG7.Size = new Size(307, 20);
            uceG7.TabIndex = 6;
            uceG7.Tag = "6";
            uceG7.Text = "_Batteria bassa wireless";
            uceG6.Location = new Point(10, 152);
            uceG6.Name = "uceG6";
            uceG6.Size = new Size(307, 20);
            uceG6.TabIndex = 5;
            uceG6.Tag = "5";
            uceG6.Text = "_Oscuramento radio";
            uceG5.Location = new Point(10, 126);
            uceG5.Name = "uceG5";
            uceG5.Size = new Size(307, 20);
            uceG5.TabIndex = 4;
            uceG5.Tag = "4";
            uceG5.Text = "_Mancanza linea telefonica";
            uceG4.Location = new Point(10, 100);
            uceG4.Name = "uceG4";
            uceG4.Size = new Size(307, 20);
            uceG4.TabIndex = 3;
            uceG4.Tag = "3";
            uceG4.Text = "_Mancanza rete AC";
            uceG3.Location = new Point(10, 74);
            uceG3.Name = "uceG3";
            uceG3.Size = new Size(307, 20);
            uceG3.TabIndex = 2;
            uceG3.Tag = "2";
            uceG3.Text = "_Batteria scarica";
            uceG2.Location = new Point(10, 48);
            uceG2.Name = "uceG2";
            uceG2.Size = new Size(307, 20);
            uceG2.TabIndex = 1;
            uceG2.Tag = "1";
            uceG2.Text = "_Sovracorrente alimentazione bus";
            uceG1.Location = new Point(10, 22);
            uceG1.Name = "uceG1";
            uceG1.Size = new Size(307, 20);
            uceG1.TabIndex = 0;
            uceG1.Tag = "0";
            uceG1.Text = "_Sovracorrente uscite ausiliarie";

            // 
            // tpIndDisp
            // 
            tpIndDisp.BackColor = Color.White;
            tpIndDisp.Controls.Add(grpSchedaDispositivo);
            tpIndDisp.Controls.Add(chbStartStop);
            tpIndDisp.Controls.Add(txtSerialNumberDisp);
            tpIndDisp.Controls.Add(lblSerialNumberDisp);
            tpIndDisp.Location = new Point(4, 22);
            tpIndDisp.Name = "tpIndDisp";
            tpIndDisp.Size = new Size(675, 615);
            tpIndDisp.TabIndex = 7;
            tpIndDisp.Text = "_Indirizzamento dispositivi";
            // 
            // grpSchedaDispositivo
            // 
            grpSchedaDispositivo.Controls.Add(pnlSchedaDevice);
            grpSchedaDispositivo.Location = new Point(2, 62);
            grpSchedaDispositivo.Name = "grpSchedaDispositivo";
            grpSchedaDispositivo.Size = new Size(659, 532);
            grpSchedaDispositivo.TabIndex = 57;
            grpSchedaDispositivo.Text = "_Dispositivo da indirizzare";
            //
            // Pannello Scheda device
            //
            pnlSchedaDevice.Controls.Add(btnIndirizzaDevice);
            pnlSchedaDevice.Controls.Add(cmbIndirizziDispositivi);
            pnlSchedaDevice.Controls.Add(lblIndirizzoPeriferica);
            pnlSchedaDevice.Controls.Add(txtTipoHW);
            pnlSchedaDevice.Controls.Add(txtTipoPeriferica);
            pnlSchedaDevice.Controls.Add(txtGruppoPeriferica);
            pnlSchedaDevice.Controls.Add(lblTipoHW);
            pnlSchedaDevice.Controls.Add(lblTipoPeriferica);
            pnlSchedaDevice.Controls.Add(lblGruppoPeriferica);
            pnlSchedaDevice.Controls.Add(pbImage);
            pnlSchedaDevice.Location = new Point(6, 19);
            pnlSchedaDevice.Name = "pnlSchedaDevice";
            pnlSchedaDevice.Size = new Size(650, 462);
            pnlSchedaDevice.TabIndex = 60;
            pnlSchedaDevice.Visible = false;
            // 
            // btnIndirizzaDevice
            // 
            btnIndirizzaDevice.Location = new Point(449, 172);
            btnIndirizzaDevice.Name = "btnIndirizzaDevice";
            btnIndirizzaDevice.Size = new Size(194, 23);
            btnIndirizzaDevice.TabIndex = 85;
            btnIndirizzaDevice.Text = "_Indirizza Device";
            btnIndirizzaDevice.UseVisualStyleBackColor = true;
            btnIndirizzaDevice.Click += btnIndirizzaDevice_Click;
            // 
            // cmbIndirizziDispositivi
            // 
            cmbIndirizziDispositivi.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cmbIndirizziDispositivi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            cmbIndirizziDispositivi.Location = new Point(350, 145);
            cmbIndirizziDispositivi.Name = "cmbIndirizziDispositivi";
            cmbIndirizziDispositivi.Size = new Size(293, 21);
            cmbIndirizziDispositivi.TabIndex = 83;
            // 
            // lblIndirizzoPeriferica
            // 
            lblIndirizzoPeriferica.Location = new Point(194, 147);
            lblIndirizzoPeriferica.Name = "lblIndirizzoPeriferica";
            lblIndirizzoPeriferica.Size = new Size(142, 17);
            lblIndirizzoPeriferica.TabIndex = 67;
            lblIndirizzoPeriferica.Text = "_Indirizzo periferica";
            // 
            // txtTipoHW
            // 
            txtTipoHW.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTipoHW.Location = new Point(350, 109);
            txtTipoHW.Name = "txtTipoHW";
            txtTipoHW.Size = new Size(293, 35);
            txtTipoHW.TabIndex = 66;
            // 
            // txtTipoPeriferica
            // 
            txtTipoPeriferica.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtTipoPeriferica.Location = new Point(350, 71);
            txtTipoPeriferica.Name = "txtTipoPeriferica";
            txtTipoPeriferica.Size = new Size(293, 35);
            txtTipoPeriferica.TabIndex = 65;
            // 
            // txtGruppoPeriferica
            // 
            txtGruppoPeriferica.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtGruppoPeriferica.Location = new Point(350, 33);
            txtGruppoPeriferica.Name = "txtGruppoPeriferica";
            txtGruppoPeriferica.Size = new Size(293, 35);
            txtGruppoPeriferica.TabIndex = 64;
            // 
            // lblTipoHW
            // 
            lblTipoHW.Location = new Point(194, 109);
            lblTipoHW.Name = "lblTipoHW";
            lblTipoHW.Size = new Size(142, 17);
            lblTipoHW.TabIndex = 63;
            lblTipoHW.Text = "_Tipo Hardware";
            // 
            // lblTipoPeriferica
            // 
            lblTipoPeriferica.Location = new Point(194, 71);
            lblTipoPeriferica.Name = "lblTipoPeriferica";
            lblTipoPeriferica.Size = new Size(142, 17);
            lblTipoPeriferica.TabIndex = 62;
            lblTipoPeriferica.Text = "_Tipologia periferica";
            // 
            // lblGruppoPeriferica
            // 
            lblGruppoPeriferica.Location = new Point(194, 33);
            lblGruppoPeriferica.Name = "lblGruppoPeriferica";
            lblGruppoPeriferica.Size = new Size(142, 17);
            lblGruppoPeriferica.TabIndex = 61;
            lblGruppoPeriferica.Text = "_Gruppo periferica";
            // 
            // pbImage
            // 
            pbImage.Location = new Point(8, 5);
            pbImage.Name = "pbImage";
            pbImage.Size = new Size(160, 258);
            pbImage.SizeMode = PictureBoxSizeMode.StretchImage;
            pbImage.TabIndex = 60;
            pbImage.TabStop = false;
            // 
            // chbStartStop
            // 
            chbStartStop.Appearance = Appearance.Button;
            chbStartStop.Location = new Point(457, 23);
            chbStartStop.Name = "chbStartStop";
            chbStartStop.Size = new Size(194, 23);
            chbStartStop.TabIndex = 55;
            chbStartStop.Text = "_Inizia acquisizione SerialNumber";
            chbStartStop.TextAlign = ContentAlignment.MiddleCenter;
            chbStartStop.UseVisualStyleBackColor = true;
            chbStartStop.CheckStateChanged += chbStartStop_CheckedChanged;
            //
            // txtSerialNumberDisp
            // 
            txtSerialNumberDisp.Location = new Point(147, 25);
            txtSerialNumberDisp.MaxLength = 14;
            txtSerialNumberDisp.Name = "txtSerialNumberDisp";
            txtSerialNumberDisp.Size = new Size(304, 20);
            txtSerialNumberDisp.TabIndex = 54;
            txtSerialNumberDisp.Leave += txtSerialNumberDisp_Leave;
            // 
            // lblSerialNumberDisp
            // 
            lblSerialNumberDisp.Location = new Point(5, 28);
            lblSerialNumberDisp.Name = "lblSerialNumberDisp";
            lblSerialNumberDisp.Size = new Size(142, 17);
            lblSerialNumberDisp.TabIndex = 56;
            lblSerialNumberDisp.Text = "_Serial Number";
            // 
            // GrpDataOra
            // 
            GrpDataOra.Controls.Add(cmbTimeZone);
            GrpDataOra.Controls.Add(lblTimeZone);
            GrpDataOra.Controls.Add(btnImpostaOraLocale);
            GrpDataOra.Controls.Add(btnScriviOra);
            GrpDataOra.Controls.Add(dataora);
            GrpDataOra.Controls.Add(lblDataOra);
            GrpDataOra.Location = new Point(13, 156);
            GrpDataOra.Name = "GrpDataOra";
            GrpDataOra.Size = new Size(683, 76);
            GrpDataOra.TabIndex = 0;
            GrpDataOra.Text = "_Info";
            // 
            // cmbTimeZone
            // 
            cmbTimeZone.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            cmbTimeZone.Location = new Point(151, 44);
            cmbTimeZone.Name = "cmbTimeZone";
            cmbTimeZone.Size = new Size(304, 21);
            cmbTimeZone.TabIndex = 82;
            // 
            // lblTimeZone
            // 
            lblTimeZone.Location = new Point(3, 47);
            lblTimeZone.Name = "lblTimeZone";
            lblTimeZone.Size = new Size(142, 16);
            lblTimeZone.TabIndex = 79;
            lblTimeZone.Text = "_Time Zone";
            // 
            // btnImpostaOraLocale
            // 
            btnImpostaOraLocale.Location = new Point(461, 17);
            btnImpostaOraLocale.Name = "btnImpostaOraLocale";
            btnImpostaOraLocale.Size = new Size(194, 23);
            btnImpostaOraLocale.TabIndex = 2;
            btnImpostaOraLocale.Text = "_Imposta ora locale";
            btnImpostaOraLocale.UseVisualStyleBackColor = true;
            btnImpostaOraLocale.Click += button2_Click;
            // 
            // btnScriviOra
            // 
            btnScriviOra.Location = new Point(461, 44);
            btnScriviOra.Name = "btnScriviOra";
            btnScriviOra.Size = new Size(194, 23);
            btnScriviOra.TabIndex = 3;
            btnScriviOra.Text = "_Scrivi su centrale";
            btnScriviOra.UseVisualStyleBackColor = true;
            btnScriviOra.Click += btnScriviOra_Click;
            // 
            // dataora
            // 
            dataora.DateTime = new DateTime(2009, 6, 29, 0, 0, 0, 0);
            dataora.FormatString = "";
            dataora.Location = new Point(151, 17);
            dataora.MaskInput = "{date}    {time}";
            dataora.Name = "dataora";
            dataora.Size = new Size(304, 21);
            dataora.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            dataora.TabIndex = 1;
            dataora.Value = new DateTime(2009, 6, 29, 0, 0, 0, 0);
            // 
            // lblDataOra
            // 
            lblDataOra.Location = new Point(3, 20);
            lblDataOra.Name = "lblDataOra";
            lblDataOra.Size = new Size(142, 13);
            lblDataOra.TabIndex = 0;
            lblDataOra.Text = "_Data/Ora";
            // 
            // GrpPin
            // 
            GrpPin.Controls.Add(btnAcquisisciPIN);
            GrpPin.Controls.Add(txtPinInstallatore);
            GrpPin.Controls.Add(label3);
            GrpPin.Location = new Point(13, 4);
            GrpPin.Name = "GrpPin";
            GrpPin.Size = new Size(683, 72);
            GrpPin.TabIndex = 6;
            GrpPin.Text = "_Codice Installatore";
            // 
            // btnAcquisisciPIN
            // 
            btnAcquisisciPIN.Location = new Point(294, 41);
            btnAcquisisciPIN.Name = "btnAcquisisciPIN";
            btnAcquisisciPIN.Size = new Size(121, 23);
            btnAcquisisciPIN.TabIndex = 1;
            btnAcquisisciPIN.Text = "_Acquisisci";
            btnAcquisisciPIN.UseVisualStyleBackColor = true;
            btnAcquisisciPIN.Click += btnAcquisisciPIN_Click;
            // 
            // txtPinInstallatore
            // 
            txtPinInstallatore.Location = new Point(151, 43);
            txtPinInstallatore.MaxLength = 6;
            txtPinInstallatore.Name = "txtPinInstallatore";
            txtPinInstallatore.PasswordChar = '*';
            txtPinInstallatore.Size = new Size(137, 20);
            txtPinInstallatore.TabIndex = 0;            
            // 
            // label3
            // 
            label3.Location = new Point(3, 16);
            label3.Name = "label3";
            label3.Size = new Size(674, 33);
            label3.TabIndex = 7;
            label3.Text = "_Inserire nella casella il Codice Installatore. Tale codice è necessario per poter comunicare con la centrale.";
            // 
            // txtDescrizione
            // 
            txtDescrizione.Location = new Point(164, 83);
            txtDescrizione.MaxLength = 50;
            txtDescrizione.Name = "txtDescrizione";
            txtDescrizione.Size = new Size(504, 20);
            txtDescrizione.TabIndex = 53;
            // 
            // lblDescrizione
            // 
            lblDescrizione.Location = new Point(16, 87);
            lblDescrizione.Name = "lblDescrizione";
            lblDescrizione.Size = new Size(142, 13);
            lblDescrizione.TabIndex = 52;
            lblDescrizione.Text = "_Descrizione centrale";

            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn10.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn11.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
            udTimeZone.Band.Columns.AddRange(new object[] {
                                                              ultraDataColumn10,
                                                              ultraDataColumn11,
                                                              ultraDataColumn12,
                                                              ultraDataColumn13,
                                                              ultraDataColumn14});
        }
        /// <summary>
        /// Each row alternates column name and value; offsets are "±hh.mm" text.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.udTimeZone.Rows.AddRange(new object[]
            {
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        1,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Abidjan",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        2,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Accra",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        3,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Addis Ababa ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        4,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Algiers",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        5,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Asmera",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        6,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bamako",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        7,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bangui",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        8,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Banjul",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        9,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bissau",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        10,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Blantyre",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        11,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Brazzaville",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        12,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Bujumbura",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        13,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Cairo",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        14,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Casablanca",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        15,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Conakry",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        16,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Dakar",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        17,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Dar es Salaam",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        18,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Djibouti",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        19,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "El Aaiun",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        20,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Freetown",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        21,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Gaborone",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        22,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Harare",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        23,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Johannesburg",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        24,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Kampala",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        25,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Khartoum",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        26,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Kigali ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        27,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Kinshasa ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        28,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lagos ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        30,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Libreville",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        31,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lome",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        32,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Luanda",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        33,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lubumbashi",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        34,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Lusaka",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        35,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Malabo",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        36,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Maputo",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        37,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Maseru",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        38,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Mbabane",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        39,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Mogadishu",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        40,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Monrovia",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        41,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Nairobi",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        42,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Ndjamena",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        43,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Niamey",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        44,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Nouakchott",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        45,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Ouagadougou ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        46,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Porto-Novo ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        47,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Sao Tome ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        48,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Tripoli ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        49,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Tunis ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        50,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Africa",
                    "Paese",
                    "Windhoek ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        51,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Anchorage ",
                    "Timezone",
                    "-09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        52,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Anguilla ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        53,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Antigua ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        54,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Araguaina ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        55,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Buenos Aires ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        56,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Catamarca ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        57,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Cordoba ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        58,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Jujuy ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        59,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "La Rioja ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        60,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Mendoza ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        61,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Rio Gallegos ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        62,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "San Juan ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        63,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Tucuman ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        64,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Argentina",
                    "Regione",
                    "Ushuaia ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        65,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Aruba ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        66,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Asuncion ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        67,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Bahia ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        68,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Barbados ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        69,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Belem ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        70,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Belize",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        71,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Boa Vista ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        72,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Bogota ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        73,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Campo Grande ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        74,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cancun ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        75,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Caracas ",
                    "Timezone",
                    "-04.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        76,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cayenne ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        77,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cayman ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        78,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Chicago ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        79,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Chihuahua ",
                    "Timezone",
                    "-07.00 "
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        80,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Costa Rica ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        81,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Cuiaba ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        82,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Denver ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        83,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Dominica ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        84,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Edmonton ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        85,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "El Salvador ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        86,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Fortaleza ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        87,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Godthab ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        88,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Grand Turk ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        89,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Grenada ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        90,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guadeloupe ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        91,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guatemala ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        92,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guayaquil ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        93,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Guyana ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        94,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Halifax ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        95,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Havana ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        96,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Hermosillo ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        97,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Indianapolis ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        98,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Jamaica ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        99,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "La Paz ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        100,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Lima ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        101,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Los Angeles ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        102,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Maceio ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        103,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Managua ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        104,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Manaus ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        105,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Martinique ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        106,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Mazatlan ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        107,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Merida ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        108,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Mexico City ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        109,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Miquelon ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        110,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Monterrey ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        111,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Montevideo ",
                    "Timezone",
                    "-02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        112,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Montreal ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        113,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Montserrat ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        114,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Nassau ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        115,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "New York ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        116,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Noronha ",
                    "Timezone",
                    "-02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        117,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Panama ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        118,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Paramaribo ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        119,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Phoenix ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        120,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Port-au-Prince ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        121,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Porto Velho ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        122,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Port of Spain ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        123,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Puerto Rico ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        125,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Rankin Inlet ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        126,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Regina",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        127,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Rio Branco ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        128,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Santo Domingo ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        129,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Sao Paulo ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        130,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Johns ",
                    "Timezone",
                    "-03.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        131,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Kitts ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        132,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Lucia ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        133,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Thomas ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        134,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "St Vincent ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        135,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Tegucigalpa ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        136,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Tijuana ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        137,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Toronto ",
                    "Timezone",
                    "-05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        138,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Tortola ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        139,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Vancouver ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        140,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Virgin ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        141,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Whitehorse ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        142,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Winnipeg ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        143,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "America",
                    "Paese",
                    "Yellowknife ",
                    "Timezone",
                    "-07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        144,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Arctic",
                    "Paese",
                    "Longyearbyen ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        145,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Aden ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        146,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Almaty ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        147,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Amman ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        148,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Anadyr ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        149,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Aqtau ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        150,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Aqtobe",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        151,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Ashgabat ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        152,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Baghdad ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        153,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Bahrain ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        154,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Baku ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        155,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Bangkok ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        156,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Beirut ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        157,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Bishkek ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        158,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Brunei ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        159,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Calcutta ",
                    "Timezone",
                    "+05.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        160,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Choibalsan ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        161,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Chongqing ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        162,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Colombo ",
                    "Timezone",
                    "+05.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        163,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Damascus ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        164,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Dhaka ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        165,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Dubai ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        166,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Dushanbe ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        167,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Gaza ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        168,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Hong Kong ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        169,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Hovd ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        170,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Irkutsk ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        171,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Istanbul ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        172,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Jakarta ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        174,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Jayapura ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        175,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Jerusalem ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        176,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kabul ",
                    "Timezone",
                    "+04.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        177,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kamchatka ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        178,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Karachi ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        179,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Katmandu ",
                    "Timezone",
                    "+05.45"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        180,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Krasnoyarsk ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        181,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kuala Lumpur ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        182,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Kuwait ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        183,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Macao ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        184,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Magadan ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        185,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Manila ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        186,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Muscat ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        187,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Nicosia ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        188,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Novosibirsk ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        189,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Omsk ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        190,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Oral ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        191,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Phnom Penh ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        193,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Pyongyang ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        194,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Qatar ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        195,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Qyzylorda ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        196,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Rangoon ",
                    "Timezone",
                    "+06.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        197,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Riyadh ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        198,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Seoul ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        199,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Singapore ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        200,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Taipei ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        201,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tashkent ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        202,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tbilisi ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        203,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tehran ",
                    "Timezone",
                    "+03.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        204,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Thimphu ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        205,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Tokyo ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        206,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Ujung Pandang ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        207,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Ulaanbaatar ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        208,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Vientiane ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        209,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Vladivostok ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        210,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Yakutsk ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        211,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Yekaterinburg ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        212,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Asia",
                    "Paese",
                    "Yerevan ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        213,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Azores ",
                    "Timezone",
                    "-01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        214,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Bermuda ",
                    "Timezone",
                    "-04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        215,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Canary ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        216,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Cape Verde ",
                    "Timezone",
                    "-01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        217,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Faeroe ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        218,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Madeira ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        219,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Reykjavik ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        220,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "South Georgia ",
                    "Timezone",
                    "-02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        221,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "Stanley ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        222,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Atlantic",
                    "Paese",
                    "St Helena ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        223,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Canberra ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        224,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "North ",
                    "Timezone",
                    "+09.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        225,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "NSW ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        226,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Queensland ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        227,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "South ",
                    "Timezone",
                    "+10.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        228,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Tasmania ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        229,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "Victoria ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        230,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Australia",
                    "Paese",
                    "West ",
                    "Timezone",
                    "+08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        231,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Chile",
                    "Paese",
                    "Continental ",
                    "Timezone",
                    "-03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        232,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Amsterdam ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        233,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Andorra ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        234,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Athens ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        235,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Belgrade ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        236,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Berlin ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        237,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Bratislava ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        238,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Brussels ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        239,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Bucharest ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        240,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Budapest ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        241,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Chisinau ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        242,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Copenhagen ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        243,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Dublin ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        244,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Gibraltar ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        245,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Guernsey ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        246,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Helsinki ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        247,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Isle of Man ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        248,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Jersey ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        249,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Kaliningrad ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        250,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Kiev ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        251,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Lisbon ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        252,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Ljubljana ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        253,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "London ",
                    "Timezone",
                    "+00.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        254,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Luxembourg ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        255,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Madrid ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        256,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Malta ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        257,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Mariehamn ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        258,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Minsk ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        259,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Monaco ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        260,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Moscow ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        261,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Oslo ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        262,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Paris ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        263,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Podgorica ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        264,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Prague ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        265,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Riga ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        266,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Rome ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        267,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Samara ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        268,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "San Marino ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        269,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Sarajevo ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        270,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Skopje ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        271,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Sofia ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        272,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Stockholm ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        273,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Tallinn ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        274,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Tirane ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        275,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vaduz ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        276,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vatican ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        277,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vienna ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        278,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Vilnius ",
                    "Timezone",
                    "+02.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        279,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Warsaw ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        280,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Zagreb ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        281,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Europe",
                    "Paese",
                    "Zurich ",
                    "Timezone",
                    "+01.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        282,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Antananarivo ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        283,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Chagos ",
                    "Timezone",
                    "+06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        284,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Christmas ",
                    "Timezone",
                    "+07.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        285,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Cocos ",
                    "Timezone",
                    "+06.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        286,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Comoro ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        287,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Kerguelen ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        288,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Mahe ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        289,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Maldives ",
                    "Timezone",
                    "+05.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        290,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Mauritius ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        291,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Mayotte ",
                    "Timezone",
                    "+03.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        292,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Indian",
                    "Paese",
                    "Reunion ",
                    "Timezone",
                    "+04.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        293,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Auckland ",
                    "Timezone",
                    "+13.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        294,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Chatham ",
                    "Timezone",
                    "+13.45"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        295,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Efate ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        296,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Enderbury ",
                    "Timezone",
                    "+13.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        297,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Fakaofo ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        298,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Fiji ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        300,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Funafuti ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        301,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Galapagos ",
                    "Timezone",
                    "-06.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        302,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Guadalcanal ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        303,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Guam ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        304,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Honolulu ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        305,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Kiritimati ",
                    "Timezone",
                    "+14.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        306,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Kosrae ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        307,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Nauru ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        308,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Niue ",
                    "Timezone",
                    "-11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        309,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Norfolk ",
                    "Timezone",
                    "+11.30"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        310,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Noumea ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        311,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Palau ",
                    "Timezone",
                    "+09.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        312,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Pitcairn ",
                    "Timezone",
                    "-08.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        313,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Ponape ",
                    "Timezone",
                    "+11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        314,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Port Moresby ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        315,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Rarotonga ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        316,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Saipan ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        317,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Samoa ",
                    "Timezone",
                    "-11.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        318,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Tahiti ",
                    "Timezone",
                    "-10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        319,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Tarawa ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        320,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Tongatapu ",
                    "Timezone",
                    "+13.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        321,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Truk ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        322,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Wallis ",
                    "Timezone",
                    "+12.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        323,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "Pacific",
                    "Paese",
                    "Yap ",
                    "Timezone",
                    "+10.00"
                }),
                new UltraDataRow(new object[]
                {
                    "IDTimeZone",
                    new decimal(new int[]
                    {
                        324,
                        0,
                        0,
                        0
                    }),
                    "Continente",
                    "US",
                    "Paese",
                    "Samoa ",
                    "Timezone",
                    "-11.00"
                })
            });
        }
        /// <summary>
        /// Read Serial Number
        /// </summary>
        private async Task<Tuple<byte, string>> AcquisisciSerialNumberAsync(CancellationToken cancellationToken)
        {
            var Comunicazione = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, myLib.general.TrovaFrmMain(_myForm));

            string seriale = "";
            byte[] aMSG = null;
            byte byteControllo = (byte)Inim.Live.ModiDiControllo.Nessuno;
            try
            {
                // Controlla se č un modello sicuro [#30369 - FORZARE AD UTILIZZARE comunicazione RPS]
                if (!Comunicazione.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    // Result code 7 means the firmware check failed; the caller updates the panel
                    // only on code 0.
                    return Tuple.Create<byte, string>(7, "");
                }

                while (!cancellationToken.IsCancellationRequested)
                {
                    aMSG = null;
                    Comunicazione.Broadcast_SerialNumber(ref aMSG);
                    if (aMSG != null)
                    {
                        // Byte 32 of the broadcast reply carries the control mode; replies still
                        // reporting the panel-type check keep the loop polling, any other mode
                        // ends it.
                        byteControllo = aMSG[32];
                        // aggiunto per gestire il controllo del tipo di centrale sullo start broadcast
                        if (byteControllo != (byte)Inim.Live.ModiDiControllo.ControlloTipoCentrale)
                        {
                            break;
                        }
                    }

                    // Polls once per second; cancelling the token ends the wait early with
                    // OperationCanceledException, which the click handler swallows.
                    await Task.Delay(1000, cancellationToken);
                }
                // SE l'ACQUISIZIONE ╚ AVVENUTA
                if (byteControllo == (byte)Inim.Live.ModiDiControllo.TrovatoSN)
                {
                    // The serial number is read as the first 14 bytes of the same reply, and only
                    // when the control mode says a serial was found; otherwise an empty string is
                    // returned.
                    seriale = System.Text.Encoding.ASCII.GetString(aMSG, 0, 14);
                }

                // Code 0 is also returned when polling stops without a serial, so the panel can be
                // updated with an empty serial number.
                return Tuple.Create<byte, string>(0, seriale);
            }
            finally
            {
                // The connection is closed on every exit path, including the firmware failure and
                // cancellation.
                Comunicazione.ChiudiConnessione();
            }
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Centrale));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcParametri = new System.Windows.Forms.TabControl();
            this.tpParametriCentrale = new System.Windows.Forms.TabPage();
            this.uceDisableKeypadIcons = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSpegniLedCentrale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceDisabGuastoResIntBatteria = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbilitazioneAccessPoint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbilitazioneWIFI = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudRitRete = new System.Windows.Forms.NumericUpDown();
            this.nudRitBatteriaBassa = new System.Windows.Forms.NumericUpDown();
            this.nudTSupervisioneViaRadio = new System.Windows.Forms.NumericUpDown();
            this.uceCancellaMemoriaAlRicCodice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpAzioniAllarme = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkCancellazioneMemorie = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkStopTelefonate = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAbilitaAzioniAllarme = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDisinserimento = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSpegnimentoSirene = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceAbilitazioneAntistrappoCentrale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpOpzioniCloud = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkUsoGSM4G = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsoNexus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkUsoLan = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPorteCloud = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.btnLeggi = new System.Windows.Forms.Button();
            this.cmbManagementCloudPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbEventsCloudPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblManagementCloudPort = new System.Windows.Forms.Label();
            this.lblEventsCloudPort = new System.Windows.Forms.Label();
            this.rbBusRate1 = new System.Windows.Forms.RadioButton();
            this.rbBusRate2 = new System.Windows.Forms.RadioButton();
            this.rbBusRate3 = new System.Windows.Forms.RadioButton();
            this.lblRitardoRete = new System.Windows.Forms.Label();
            this.lblUDMRitardoRete = new System.Windows.Forms.Label();
            this.lblRitBattBassa = new System.Windows.Forms.Label();
            this.lblUDMRitBatteriaBassa = new System.Windows.Forms.Label();
            this.lblBusRate = new System.Windows.Forms.Label();
            this.uceSuonoAllarmeSuTastiera = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSegnalazioneSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceConoSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceServ = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOraLegaleAutomatica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceLockInstaller = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceImmRestore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMTSupervisioneViaRadio = new System.Windows.Forms.Label();
            this.lblTSupervisioneViaRadio = new System.Windows.Forms.Label();
            this.uceNoCancellazioneMem = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceEscludiSabotaggio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceNoInsNonPronte = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRiavviaMonostabili = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpConnessioneIP = new System.Windows.Forms.TabPage();
            this.GrpNtpClient = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkServerNTP = new System.Windows.Forms.CheckBox();
            this.lblUpdateNTPUDM = new System.Windows.Forms.Label();
            this.nudUpdateNTP = new System.Windows.Forms.NumericUpDown();
            this.lblUpdateNTP = new System.Windows.Forms.Label();
            this.txtNtpServer = new System.Windows.Forms.TextBox();
            this.lblNtpServer = new System.Windows.Forms.Label();
            this.GrpDynDNS = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTipoD1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDNSServizio = new System.Windows.Forms.Label();
            this.lblUpdateDNSUDM = new System.Windows.Forms.Label();
            this.btnMostraPwdDynDNS = new System.Windows.Forms.Button();
            this.nudUpdateDNS = new System.Windows.Forms.NumericUpDown();
            this.lblUpdateDNS = new System.Windows.Forms.Label();
            this.txtDNSPassword = new System.Windows.Forms.TextBox();
            this.txtDNSNomeUtente = new System.Windows.Forms.TextBox();
            this.lblDNSPassword = new System.Windows.Forms.Label();
            this.lblDNSNomeUtente = new System.Windows.Forms.Label();
            this.txtDNSDominio = new System.Windows.Forms.TextBox();
            this.lblDNSDominio = new System.Windows.Forms.Label();
            this.grpTestIP = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkTestInternetGSM = new System.Windows.Forms.CheckBox();
            this.chkTestInternetNEXUS = new System.Windows.Forms.CheckBox();
            this.chkTestInternetLAN = new System.Windows.Forms.CheckBox();
            this.lblTestConnessioneIP_Intervallo = new Infragistics.Win.Misc.UltraLabel();
            this.nudTestConnessioneIP_Intervallo = new System.Windows.Forms.NumericUpDown();
            this.GrpSchedaIP = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpPortePrimeLan = new Infragistics.Win.Misc.UltraGroupBox();
            this.nudPortaWEB = new System.Windows.Forms.NumericUpDown();
            this.lblPortaWEB = new System.Windows.Forms.Label();
            this.nudPortaSSL = new System.Windows.Forms.NumericUpDown();
            this.lblPortaSSL = new System.Windows.Forms.Label();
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
            this.tpEventiPeriodici = new System.Windows.Forms.TabPage();
            this.nudTEvPer = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico = new System.Windows.Forms.Label();
            this.lblEventoPeriodico = new System.Windows.Forms.Label();
            this.evento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btnScriviEvento = new System.Windows.Forms.Button();
            this.cmbUdmTempoEvPeriodico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudTEvPer2 = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico2 = new System.Windows.Forms.Label();
            this.lblEventoPeriodico2 = new System.Windows.Forms.Label();
            this.evento2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbUdmTempoEvPeriodico2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudTEvPer3 = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico3 = new System.Windows.Forms.Label();
            this.lblEventoPeriodico3 = new System.Windows.Forms.Label();
            this.evento3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbUdmTempoEvPeriodico3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudTEvPer4 = new System.Windows.Forms.NumericUpDown();
            this.lblTEventoPeriodico4 = new System.Windows.Forms.Label();
            this.lblEventoPeriodico4 = new System.Windows.Forms.Label();
            this.evento4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbUdmTempoEvPeriodico4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkEvPeriodico = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico2 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico3 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico4 = new System.Windows.Forms.CheckBox();
            this.tpParametriNormative = new System.Windows.Forms.TabPage();
            this.chkResetAlimDaCodice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpPar50131 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uce50131_6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131Grado3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grpGuastiNonPronto = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceG20 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG19 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG18 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG17 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG13 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG15 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpIndDisp = new System.Windows.Forms.TabPage();
            this.grpSchedaDispositivo = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlSchedaDevice = new System.Windows.Forms.Panel();
            this.btnIndirizzaDevice = new System.Windows.Forms.Button();
            this.cmbIndirizziDispositivi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblIndirizzoPeriferica = new System.Windows.Forms.Label();
            this.txtTipoHW = new System.Windows.Forms.Label();
            this.txtTipoPeriferica = new System.Windows.Forms.Label();
            this.txtGruppoPeriferica = new System.Windows.Forms.Label();
            this.lblTipoHW = new System.Windows.Forms.Label();
            this.lblTipoPeriferica = new System.Windows.Forms.Label();
            this.lblGruppoPeriferica = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.chbStartStop = new System.Windows.Forms.CheckBox();
            this.txtSerialNumberDisp = new System.Windows.Forms.TextBox();
            this.lblSerialNumberDisp = new System.Windows.Forms.Label();
            this.GrpDataOra = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbTimeZone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTimeZone = new System.Windows.Forms.Label();
            this.btnImpostaOraLocale = new System.Windows.Forms.Button();
            this.btnScriviOra = new System.Windows.Forms.Button();
            this.dataora = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDataOra = new System.Windows.Forms.Label();
            this.GrpPin = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAcquisisciPIN = new System.Windows.Forms.Button();
            this.txtPinInstallatore = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.udTimeZone = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlGeolocalizzazione = new System.Windows.Forms.Panel();
            this.btnMaps = new System.Windows.Forms.Button();
            this.txtLong = new System.Windows.Forms.TextBox();
            this.lblLong = new System.Windows.Forms.Label();
            this.txtLat = new System.Windows.Forms.TextBox();
            this.lblLat = new System.Windows.Forms.Label();
            this.lblGeolocalizzazione = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCompatibileCloud = new System.Windows.Forms.Label();
            this.uceCompatibileCloud = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.toolStrip1.SuspendLayout();
            this.tcParametri.SuspendLayout();
            this.tpParametriCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisableKeypadIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSpegniLedCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDisabGuastoResIntBatteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAbilitazioneAccessPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAbilitazioneWIFI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitRete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitBatteriaBassa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTSupervisioneViaRadio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCancellaMemoriaAlRicCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAzioniAllarme)).BeginInit();
            this.grpAzioniAllarme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancellazioneMemorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStopTelefonate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbilitaAzioniAllarme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisinserimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpegnimentoSirene)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAbilitazioneAntistrappoCentrale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOpzioniCloud)).BeginInit();
            this.grpOpzioniCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsoGSM4G)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsoNexus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUsoLan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPorteCloud)).BeginInit();
            this.grpPorteCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbManagementCloudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEventsCloudPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSuonoAllarmeSuTastiera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSegnalazioneSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceConoSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceServ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceOraLegaleAutomatica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLockInstaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceImmRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNoCancellazioneMem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceEscludiSabotaggio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceNoInsNonPronte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRiavviaMonostabili)).BeginInit();
            this.tpConnessioneIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpNtpClient)).BeginInit();
            this.GrpNtpClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateNTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpDynDNS)).BeginInit();
            this.GrpDynDNS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateDNS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTestIP)).BeginInit();
            this.grpTestIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Intervallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpSchedaIP)).BeginInit();
            this.GrpSchedaIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPortePrimeLan)).BeginInit();
            this.grpPortePrimeLan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaWEB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPortaSSL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.tpEventiPeriodici.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico4)).BeginInit();
            this.tpParametriNormative.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkResetAlimDaCodice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPar50131)).BeginInit();
            this.grpPar50131.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131Grado3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce50131_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGuastiNonPronto)).BeginInit();
            this.grpGuastiNonPronto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceG20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceG1)).BeginInit();
            this.tpIndDisp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpSchedaDispositivo)).BeginInit();
            this.grpSchedaDispositivo.SuspendLayout();
            this.pnlSchedaDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndirizziDispositivi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpDataOra)).BeginInit();
            this.GrpDataOra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPin)).BeginInit();
            this.GrpPin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udTimeZone)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlGeolocalizzazione.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCompatibileCloud)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(55)))), ((int)(((byte)(58)))));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton4,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 50);
            this.toolStrip1.TabIndex = 40;
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Visible = false;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(34, 47);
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
            this.toolStripButton2.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(34, 47);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 12);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tcParametri
            // 
            this.tcParametri.Controls.Add(this.tpParametriCentrale);
            this.tcParametri.Controls.Add(this.tpConnessioneIP);
            this.tcParametri.Controls.Add(this.tpEventiPeriodici);
            this.tcParametri.Controls.Add(this.tpParametriNormative);
            this.tcParametri.Controls.Add(this.tpIndDisp);
            this.tcParametri.Location = new System.Drawing.Point(0, 0);
            this.tcParametri.Name = "tcParametri";
            this.tcParametri.SelectedIndex = 0;
            this.tcParametri.Size = new System.Drawing.Size(683, 641);
            this.tcParametri.TabIndex = 51;
            // 
            // tpParametriCentrale
            // 
            this.tpParametriCentrale.BackColor = System.Drawing.Color.White;
            this.tpParametriCentrale.Controls.Add(this.uceDisableKeypadIcons);
            this.tpParametriCentrale.Controls.Add(this.uceSpegniLedCentrale);
            this.tpParametriCentrale.Controls.Add(this.uceDisabGuastoResIntBatteria);
            this.tpParametriCentrale.Controls.Add(this.uceAbilitazioneAccessPoint);
            this.tpParametriCentrale.Controls.Add(this.uceAbilitazioneWIFI);
            this.tpParametriCentrale.Controls.Add(this.nudRitRete);
            this.tpParametriCentrale.Controls.Add(this.nudRitBatteriaBassa);
            this.tpParametriCentrale.Controls.Add(this.nudTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.uceCancellaMemoriaAlRicCodice);
            this.tpParametriCentrale.Controls.Add(this.grpAzioniAllarme);
            this.tpParametriCentrale.Controls.Add(this.uceAbilitazioneAntistrappoCentrale);
            this.tpParametriCentrale.Controls.Add(this.grpOpzioniCloud);
            this.tpParametriCentrale.Controls.Add(this.grpPorteCloud);
            this.tpParametriCentrale.Controls.Add(this.rbBusRate1);
            this.tpParametriCentrale.Controls.Add(this.rbBusRate2);
            this.tpParametriCentrale.Controls.Add(this.rbBusRate3);
            this.tpParametriCentrale.Controls.Add(this.lblRitardoRete);
            this.tpParametriCentrale.Controls.Add(this.lblUDMRitardoRete);
            this.tpParametriCentrale.Controls.Add(this.lblRitBattBassa);
            this.tpParametriCentrale.Controls.Add(this.lblUDMRitBatteriaBassa);
            this.tpParametriCentrale.Controls.Add(this.lblBusRate);
            this.tpParametriCentrale.Controls.Add(this.uceSuonoAllarmeSuTastiera);
            this.tpParametriCentrale.Controls.Add(this.uceSegnalazioneSirena);
            this.tpParametriCentrale.Controls.Add(this.uceConoSirena);
            this.tpParametriCentrale.Controls.Add(this.uceServ);
            this.tpParametriCentrale.Controls.Add(this.uceOraLegaleAutomatica);
            this.tpParametriCentrale.Controls.Add(this.uceLockInstaller);
            this.tpParametriCentrale.Controls.Add(this.uceImmRestore);
            this.tpParametriCentrale.Controls.Add(this.lblUDMTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.lblTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.uceNoCancellazioneMem);
            this.tpParametriCentrale.Controls.Add(this.uceEscludiSabotaggio);
            this.tpParametriCentrale.Controls.Add(this.uceNoInsNonPronte);
            this.tpParametriCentrale.Controls.Add(this.uceRiavviaMonostabili);
            this.tpParametriCentrale.Location = new System.Drawing.Point(4, 22);
            this.tpParametriCentrale.Name = "tpParametriCentrale";
            this.tpParametriCentrale.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriCentrale.Size = new System.Drawing.Size(675, 615);
            this.tpParametriCentrale.TabIndex = 0;
            this.tpParametriCentrale.Text = "_Parametri Centrale";
            // 
            // uceDisableKeypadIcons
            // 
            this.uceDisableKeypadIcons.Location = new System.Drawing.Point(349, 224);
            this.uceDisableKeypadIcons.Name = "uceDisableKeypadIcons";
            this.uceDisableKeypadIcons.Size = new System.Drawing.Size(324, 20);
            this.uceDisableKeypadIcons.TabIndex = 14;
            this.uceDisableKeypadIcons.Tag = "";
            this.uceDisableKeypadIcons.Text = "_Disabilita icone in tastiera";
            // 
            // uceSpegniLedCentrale
            // 
            this.uceSpegniLedCentrale.Location = new System.Drawing.Point(349, 270);
            this.uceSpegniLedCentrale.Name = "uceSpegniLedCentrale";
            this.uceSpegniLedCentrale.Size = new System.Drawing.Size(324, 20);
            this.uceSpegniLedCentrale.TabIndex = 18;
            this.uceSpegniLedCentrale.Tag = "";
            this.uceSpegniLedCentrale.Text = "_Spegni LED Centrale";
            // 
            // uceDisabGuastoResIntBatteria
            // 
            this.uceDisabGuastoResIntBatteria.Location = new System.Drawing.Point(10, 270);
            this.uceDisabGuastoResIntBatteria.Name = "uceDisabGuastoResIntBatteria";
            this.uceDisabGuastoResIntBatteria.Size = new System.Drawing.Size(324, 20);
            this.uceDisabGuastoResIntBatteria.TabIndex = 17;
            this.uceDisabGuastoResIntBatteria.Tag = "";
            this.uceDisabGuastoResIntBatteria.Text = "_Disabilita guasto resistenza interna batteria";
            // 
            // uceAbilitazioneAccessPoint
            // 
            this.uceAbilitazioneAccessPoint.Location = new System.Drawing.Point(349, 247);
            this.uceAbilitazioneAccessPoint.Name = "uceAbilitazioneAccessPoint";
            this.uceAbilitazioneAccessPoint.Size = new System.Drawing.Size(324, 20);
            this.uceAbilitazioneAccessPoint.TabIndex = 16;
            this.uceAbilitazioneAccessPoint.Tag = "";
            this.uceAbilitazioneAccessPoint.Text = "_Abilitazione  Access Point";
            // 
            // uceAbilitazioneWIFI
            // 
            this.uceAbilitazioneWIFI.Location = new System.Drawing.Point(10, 247);
            this.uceAbilitazioneWIFI.Name = "uceAbilitazioneWIFI";
            this.uceAbilitazioneWIFI.Size = new System.Drawing.Size(342, 20);
            this.uceAbilitazioneWIFI.TabIndex = 15;
            this.uceAbilitazioneWIFI.Tag = "";
            this.uceAbilitazioneWIFI.Text = "_Abilitazione  WiFi";
            // 
            // nudRitRete
            // 
            this.nudRitRete.BackColor = System.Drawing.Color.White;
            this.nudRitRete.Location = new System.Drawing.Point(290, 333);
            this.nudRitRete.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudRitRete.Name = "nudRitRete";
            this.nudRitRete.Size = new System.Drawing.Size(56, 20);
            this.nudRitRete.TabIndex = 27;
            this.nudRitRete.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudRitBatteriaBassa
            // 
            this.nudRitBatteriaBassa.BackColor = System.Drawing.Color.White;
            this.nudRitBatteriaBassa.Location = new System.Drawing.Point(290, 356);
            this.nudRitBatteriaBassa.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudRitBatteriaBassa.Name = "nudRitBatteriaBassa";
            this.nudRitBatteriaBassa.Size = new System.Drawing.Size(56, 20);
            this.nudRitBatteriaBassa.TabIndex = 28;
            this.nudRitBatteriaBassa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudTSupervisioneViaRadio
            // 
            this.nudTSupervisioneViaRadio.BackColor = System.Drawing.Color.White;
            this.nudTSupervisioneViaRadio.Location = new System.Drawing.Point(290, 310);
            this.nudTSupervisioneViaRadio.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudTSupervisioneViaRadio.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudTSupervisioneViaRadio.Name = "nudTSupervisioneViaRadio";
            this.nudTSupervisioneViaRadio.Size = new System.Drawing.Size(56, 20);
            this.nudTSupervisioneViaRadio.TabIndex = 26;
            this.nudTSupervisioneViaRadio.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // uceCancellaMemoriaAlRicCodice
            // 
            this.uceCancellaMemoriaAlRicCodice.Location = new System.Drawing.Point(10, 224);
            this.uceCancellaMemoriaAlRicCodice.Name = "uceCancellaMemoriaAlRicCodice";
            this.uceCancellaMemoriaAlRicCodice.Size = new System.Drawing.Size(342, 20);
            this.uceCancellaMemoriaAlRicCodice.TabIndex = 13;
            this.uceCancellaMemoriaAlRicCodice.Tag = "39";
            this.uceCancellaMemoriaAlRicCodice.Text = "_Cancella memoria al riconoscimento codice";
            // 
            // grpAzioniAllarme
            // 
            this.grpAzioniAllarme.Controls.Add(this.chkCancellazioneMemorie);
            this.grpAzioniAllarme.Controls.Add(this.chkStopTelefonate);
            this.grpAzioniAllarme.Controls.Add(this.chkAbilitaAzioniAllarme);
            this.grpAzioniAllarme.Controls.Add(this.chkDisinserimento);
            this.grpAzioniAllarme.Controls.Add(this.chkSpegnimentoSirene);
            this.grpAzioniAllarme.Location = new System.Drawing.Point(6, 454);
            this.grpAzioniAllarme.Name = "grpAzioniAllarme";
            this.grpAzioniAllarme.Size = new System.Drawing.Size(654, 109);
            this.grpAzioniAllarme.TabIndex = 34;
            this.grpAzioniAllarme.Text = "_Azioni rapide su allarme";
            // 
            // chkCancellazioneMemorie
            // 
            this.chkCancellazioneMemorie.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCancellazioneMemorie.Location = new System.Drawing.Point(356, 68);
            this.chkCancellazioneMemorie.Name = "chkCancellazioneMemorie";
            this.chkCancellazioneMemorie.Size = new System.Drawing.Size(271, 20);
            this.chkCancellazioneMemorie.TabIndex = 4;
            this.chkCancellazioneMemorie.Tag = "0";
            this.chkCancellazioneMemorie.Text = "_Cancellazione delle memorie di allarme";
            // 
            // chkStopTelefonate
            // 
            this.chkStopTelefonate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkStopTelefonate.Checked = true;
            this.chkStopTelefonate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStopTelefonate.Location = new System.Drawing.Point(355, 45);
            this.chkStopTelefonate.Name = "chkStopTelefonate";
            this.chkStopTelefonate.Size = new System.Drawing.Size(271, 20);
            this.chkStopTelefonate.TabIndex = 2;
            this.chkStopTelefonate.Tag = "0";
            this.chkStopTelefonate.Text = "_Stop telefonate";
            // 
            // chkAbilitaAzioniAllarme
            // 
            this.chkAbilitaAzioniAllarme.Checked = true;
            this.chkAbilitaAzioniAllarme.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbilitaAzioniAllarme.Location = new System.Drawing.Point(7, 19);
            this.chkAbilitaAzioniAllarme.Name = "chkAbilitaAzioniAllarme";
            this.chkAbilitaAzioniAllarme.Size = new System.Drawing.Size(625, 20);
            this.chkAbilitaAzioniAllarme.TabIndex = 0;
            this.chkAbilitaAzioniAllarme.Tag = "0";
            this.chkAbilitaAzioniAllarme.Text = "_Abilita menu contestuale";
            this.chkAbilitaAzioniAllarme.CheckedChanged += new System.EventHandler(this.chkAbilitaAzioniAllarme_CheckedChanged);
            // 
            // chkDisinserimento
            // 
            this.chkDisinserimento.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisinserimento.Checked = true;
            this.chkDisinserimento.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisinserimento.Location = new System.Drawing.Point(28, 68);
            this.chkDisinserimento.Name = "chkDisinserimento";
            this.chkDisinserimento.Size = new System.Drawing.Size(271, 20);
            this.chkDisinserimento.TabIndex = 3;
            this.chkDisinserimento.Tag = "0";
            this.chkDisinserimento.Text = "_Disinserimento";
            // 
            // chkSpegnimentoSirene
            // 
            this.chkSpegnimentoSirene.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSpegnimentoSirene.Checked = true;
            this.chkSpegnimentoSirene.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpegnimentoSirene.Location = new System.Drawing.Point(27, 45);
            this.chkSpegnimentoSirene.Name = "chkSpegnimentoSirene";
            this.chkSpegnimentoSirene.Size = new System.Drawing.Size(271, 20);
            this.chkSpegnimentoSirene.TabIndex = 1;
            this.chkSpegnimentoSirene.Tag = "0";
            this.chkSpegnimentoSirene.Text = "_Spegniento sirene";
            // 
            // uceAbilitazioneAntistrappoCentrale
            // 
            this.uceAbilitazioneAntistrappoCentrale.Location = new System.Drawing.Point(349, 178);
            this.uceAbilitazioneAntistrappoCentrale.Name = "uceAbilitazioneAntistrappoCentrale";
            this.uceAbilitazioneAntistrappoCentrale.Size = new System.Drawing.Size(324, 20);
            this.uceAbilitazioneAntistrappoCentrale.TabIndex = 10;
            this.uceAbilitazioneAntistrappoCentrale.Tag = "39";
            this.uceAbilitazioneAntistrappoCentrale.Text = "_Abilitazione antistrappo centrale";
            // 
            // grpOpzioniCloud
            // 
            this.grpOpzioniCloud.Controls.Add(this.chkUsoGSM4G);
            this.grpOpzioniCloud.Controls.Add(this.chkUsoNexus);
            this.grpOpzioniCloud.Controls.Add(this.chkUsoLan);
            this.grpOpzioniCloud.Location = new System.Drawing.Point(6, 382);
            this.grpOpzioniCloud.Name = "grpOpzioniCloud";
            this.grpOpzioniCloud.Size = new System.Drawing.Size(654, 69);
            this.grpOpzioniCloud.TabIndex = 33;
            this.grpOpzioniCloud.Text = "_Opzioni cloud";
            // 
            // chkUsoGSM4G
            // 
            this.chkUsoGSM4G.Location = new System.Drawing.Point(343, 42);
            this.chkUsoGSM4G.Name = "chkUsoGSM4G";
            this.chkUsoGSM4G.Size = new System.Drawing.Size(303, 20);
            this.chkUsoGSM4G.TabIndex = 94;
            this.chkUsoGSM4G.Tag = "39";
            this.chkUsoGSM4G.Text = "_Uso GSM-4G";
            this.chkUsoGSM4G.CheckedChanged += new System.EventHandler(this.chkUsoNexus_GSM4G_CheckedChanged);
            // 
            // chkUsoNexus
            // 
            this.chkUsoNexus.Location = new System.Drawing.Point(7, 42);
            this.chkUsoNexus.Name = "chkUsoNexus";
            this.chkUsoNexus.Size = new System.Drawing.Size(312, 20);
            this.chkUsoNexus.TabIndex = 93;
            this.chkUsoNexus.Tag = "39";
            this.chkUsoNexus.Text = "_Uso Nexus";
            this.chkUsoNexus.CheckedChanged += new System.EventHandler(this.chkUsoNexus_GSM4G_CheckedChanged);
            // 
            // chkUsoLan
            // 
            this.chkUsoLan.Location = new System.Drawing.Point(7, 19);
            this.chkUsoLan.Name = "chkUsoLan";
            this.chkUsoLan.Size = new System.Drawing.Size(625, 20);
            this.chkUsoLan.TabIndex = 14;
            this.chkUsoLan.Tag = "39";
            this.chkUsoLan.Text = "_Uso LAN";
            // 
            // grpPorteCloud
            // 
            this.grpPorteCloud.Controls.Add(this.btnScrivi);
            this.grpPorteCloud.Controls.Add(this.btnLeggi);
            this.grpPorteCloud.Controls.Add(this.cmbManagementCloudPort);
            this.grpPorteCloud.Controls.Add(this.cmbEventsCloudPort);
            this.grpPorteCloud.Controls.Add(this.lblManagementCloudPort);
            this.grpPorteCloud.Controls.Add(this.lblEventsCloudPort);
            this.grpPorteCloud.Location = new System.Drawing.Point(428, 17);
            this.grpPorteCloud.Name = "grpPorteCloud";
            this.grpPorteCloud.Size = new System.Drawing.Size(245, 135);
            this.grpPorteCloud.TabIndex = 32;
            this.grpPorteCloud.Text = "Cloud Ports Settings";
            this.grpPorteCloud.Visible = false;
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(159, 89);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(73, 23);
            this.btnScrivi.TabIndex = 2;
            this.btnScrivi.Text = "Write";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // btnLeggi
            // 
            this.btnLeggi.Location = new System.Drawing.Point(80, 89);
            this.btnLeggi.Name = "btnLeggi";
            this.btnLeggi.Size = new System.Drawing.Size(73, 23);
            this.btnLeggi.TabIndex = 3;
            this.btnLeggi.Text = "Read";
            this.btnLeggi.UseVisualStyleBackColor = true;
            this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
            // 
            // cmbManagementCloudPort
            // 
            this.cmbManagementCloudPort.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbManagementCloudPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = new decimal(new int[] {
            143,
            0,
            0,
            0});
            valueListItem1.DisplayText = "143";
            valueListItem2.DataValue = new decimal(new int[] {
            506,
            0,
            0,
            0});
            valueListItem2.DisplayText = "506";
            this.cmbManagementCloudPort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbManagementCloudPort.Location = new System.Drawing.Point(165, 56);
            this.cmbManagementCloudPort.Name = "cmbManagementCloudPort";
            this.cmbManagementCloudPort.Size = new System.Drawing.Size(67, 21);
            this.cmbManagementCloudPort.TabIndex = 1;
            // 
            // cmbEventsCloudPort
            // 
            this.cmbEventsCloudPort.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbEventsCloudPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem3.DataValue = new decimal(new int[] {
            110,
            0,
            0,
            0});
            valueListItem3.DisplayText = "110";
            valueListItem4.DataValue = new decimal(new int[] {
            505,
            0,
            0,
            0});
            valueListItem4.DisplayText = "505";
            this.cmbEventsCloudPort.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.cmbEventsCloudPort.Location = new System.Drawing.Point(165, 25);
            this.cmbEventsCloudPort.Name = "cmbEventsCloudPort";
            this.cmbEventsCloudPort.Size = new System.Drawing.Size(67, 21);
            this.cmbEventsCloudPort.TabIndex = 0;
            // 
            // lblManagementCloudPort
            // 
            this.lblManagementCloudPort.AutoSize = true;
            this.lblManagementCloudPort.Location = new System.Drawing.Point(15, 60);
            this.lblManagementCloudPort.Name = "lblManagementCloudPort";
            this.lblManagementCloudPort.Size = new System.Drawing.Size(119, 13);
            this.lblManagementCloudPort.TabIndex = 90;
            this.lblManagementCloudPort.Text = "Management cloud port";
            // 
            // lblEventsCloudPort
            // 
            this.lblEventsCloudPort.AutoSize = true;
            this.lblEventsCloudPort.Location = new System.Drawing.Point(15, 29);
            this.lblEventsCloudPort.Name = "lblEventsCloudPort";
            this.lblEventsCloudPort.Size = new System.Drawing.Size(90, 13);
            this.lblEventsCloudPort.TabIndex = 89;
            this.lblEventsCloudPort.Text = "Events cloud port";
            // 
            // rbBusRate1
            // 
            this.rbBusRate1.Checked = true;
            this.rbBusRate1.Location = new System.Drawing.Point(579, 308);
            this.rbBusRate1.Name = "rbBusRate1";
            this.rbBusRate1.Size = new System.Drawing.Size(81, 16);
            this.rbBusRate1.TabIndex = 29;
            this.rbBusRate1.TabStop = true;
            this.rbBusRate1.Text = "_38.4 Kbps";
            this.rbBusRate1.UseVisualStyleBackColor = true;
            // 
            // rbBusRate2
            // 
            this.rbBusRate2.Location = new System.Drawing.Point(579, 327);
            this.rbBusRate2.Name = "rbBusRate2";
            this.rbBusRate2.Size = new System.Drawing.Size(81, 17);
            this.rbBusRate2.TabIndex = 30;
            this.rbBusRate2.Text = "_125 kbps";
            this.rbBusRate2.UseVisualStyleBackColor = true;
            // 
            // rbBusRate3
            // 
            this.rbBusRate3.Location = new System.Drawing.Point(579, 347);
            this.rbBusRate3.Name = "rbBusRate3";
            this.rbBusRate3.Size = new System.Drawing.Size(81, 16);
            this.rbBusRate3.TabIndex = 31;
            this.rbBusRate3.Text = "_250 kbps";
            this.rbBusRate3.UseVisualStyleBackColor = true;
            // 
            // lblRitardoRete
            // 
            this.lblRitardoRete.Location = new System.Drawing.Point(10, 333);
            this.lblRitardoRete.Name = "lblRitardoRete";
            this.lblRitardoRete.Size = new System.Drawing.Size(274, 20);
            this.lblRitardoRete.TabIndex = 107;
            this.lblRitardoRete.Text = "_Ritardo Rete OFF";
            // 
            // lblUDMRitardoRete
            // 
            this.lblUDMRitardoRete.Location = new System.Drawing.Point(354, 333);
            this.lblUDMRitardoRete.Name = "lblUDMRitardoRete";
            this.lblUDMRitardoRete.Size = new System.Drawing.Size(49, 20);
            this.lblUDMRitardoRete.TabIndex = 88;
            this.lblUDMRitardoRete.Text = "_minuti";
            // 
            // lblRitBattBassa
            // 
            this.lblRitBattBassa.Location = new System.Drawing.Point(10, 356);
            this.lblRitBattBassa.Name = "lblRitBattBassa";
            this.lblRitBattBassa.Size = new System.Drawing.Size(274, 20);
            this.lblRitBattBassa.TabIndex = 189;
            this.lblRitBattBassa.Text = "_Ritardo batteria bassa";
            // 
            // lblUDMRitBatteriaBassa
            // 
            this.lblUDMRitBatteriaBassa.Location = new System.Drawing.Point(354, 358);
            this.lblUDMRitBatteriaBassa.Name = "lblUDMRitBatteriaBassa";
            this.lblUDMRitBatteriaBassa.Size = new System.Drawing.Size(49, 20);
            this.lblUDMRitBatteriaBassa.TabIndex = 91;
            this.lblUDMRitBatteriaBassa.Text = "_minuti";
            // 
            // lblBusRate
            // 
            this.lblBusRate.Location = new System.Drawing.Point(443, 310);
            this.lblBusRate.Name = "lblBusRate";
            this.lblBusRate.Size = new System.Drawing.Size(106, 20);
            this.lblBusRate.TabIndex = 103;
            this.lblBusRate.Text = "_Velocità Bus";
            // 
            // uceSuonoAllarmeSuTastiera
            // 
            this.uceSuonoAllarmeSuTastiera.Location = new System.Drawing.Point(349, 201);
            this.uceSuonoAllarmeSuTastiera.Name = "uceSuonoAllarmeSuTastiera";
            this.uceSuonoAllarmeSuTastiera.Size = new System.Drawing.Size(324, 20);
            this.uceSuonoAllarmeSuTastiera.TabIndex = 12;
            this.uceSuonoAllarmeSuTastiera.Tag = "39";
            this.uceSuonoAllarmeSuTastiera.Text = "_Suono allarme su tastiera";
            // 
            // uceSegnalazioneSirena
            // 
            this.uceSegnalazioneSirena.Location = new System.Drawing.Point(349, 155);
            this.uceSegnalazioneSirena.Name = "uceSegnalazioneSirena";
            this.uceSegnalazioneSirena.Size = new System.Drawing.Size(324, 20);
            this.uceSegnalazioneSirena.TabIndex = 8;
            this.uceSegnalazioneSirena.Tag = "36";
            this.uceSegnalazioneSirena.Text = "_Segnalazione sirena all\'inserimento";
            // 
            // uceConoSirena
            // 
            this.uceConoSirena.Location = new System.Drawing.Point(10, 201);
            this.uceConoSirena.Name = "uceConoSirena";
            this.uceConoSirena.Size = new System.Drawing.Size(342, 20);
            this.uceConoSirena.TabIndex = 11;
            this.uceConoSirena.Tag = "35";
            this.uceConoSirena.Text = "_Controllo cono sirena";
            // 
            // uceServ
            // 
            this.uceServ.Location = new System.Drawing.Point(10, 178);
            this.uceServ.Name = "uceServ";
            this.uceServ.Size = new System.Drawing.Size(342, 20);
            this.uceServ.TabIndex = 9;
            this.uceServ.Tag = "33";
            this.uceServ.Text = "_Servizio (dalla 4.02)";
            // 
            // uceOraLegaleAutomatica
            // 
            this.uceOraLegaleAutomatica.Location = new System.Drawing.Point(10, 155);
            this.uceOraLegaleAutomatica.Name = "uceOraLegaleAutomatica";
            this.uceOraLegaleAutomatica.Size = new System.Drawing.Size(342, 20);
            this.uceOraLegaleAutomatica.TabIndex = 7;
            this.uceOraLegaleAutomatica.Tag = "28";
            this.uceOraLegaleAutomatica.Text = "_Ora legale automatica";
            // 
            // uceLockInstaller
            // 
            this.uceLockInstaller.Location = new System.Drawing.Point(10, 132);
            this.uceLockInstaller.Name = "uceLockInstaller";
            this.uceLockInstaller.Size = new System.Drawing.Size(412, 20);
            this.uceLockInstaller.TabIndex = 6;
            this.uceLockInstaller.Tag = "22";
            this.uceLockInstaller.Text = "_Blocco codice installatore";
            // 
            // uceImmRestore
            // 
            this.uceImmRestore.Location = new System.Drawing.Point(10, 109);
            this.uceImmRestore.Name = "uceImmRestore";
            this.uceImmRestore.Size = new System.Drawing.Size(412, 20);
            this.uceImmRestore.TabIndex = 4;
            this.uceImmRestore.Tag = "20";
            this.uceImmRestore.Text = "_Ripristino immediato contatto magnetico via radio";
            // 
            // lblUDMTSupervisioneViaRadio
            // 
            this.lblUDMTSupervisioneViaRadio.Location = new System.Drawing.Point(354, 310);
            this.lblUDMTSupervisioneViaRadio.Name = "lblUDMTSupervisioneViaRadio";
            this.lblUDMTSupervisioneViaRadio.Size = new System.Drawing.Size(49, 20);
            this.lblUDMTSupervisioneViaRadio.TabIndex = 90;
            this.lblUDMTSupervisioneViaRadio.Text = "_minuti";
            // 
            // lblTSupervisioneViaRadio
            // 
            this.lblTSupervisioneViaRadio.Location = new System.Drawing.Point(10, 310);
            this.lblTSupervisioneViaRadio.Name = "lblTSupervisioneViaRadio";
            this.lblTSupervisioneViaRadio.Size = new System.Drawing.Size(274, 20);
            this.lblTSupervisioneViaRadio.TabIndex = 188;
            this.lblTSupervisioneViaRadio.Text = "_Tempo Supervisione via radio";
            // 
            // uceNoCancellazioneMem
            // 
            this.uceNoCancellazioneMem.Location = new System.Drawing.Point(10, 86);
            this.uceNoCancellazioneMem.Name = "uceNoCancellazioneMem";
            this.uceNoCancellazioneMem.Size = new System.Drawing.Size(412, 20);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUsoGSM4G;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSpegniLedCentrale;
        private System.Windows.Forms.CheckBox chkTestInternetGSM;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG20;
    }
}
