/*
 * Fills a controller settings form with localized text and then with the values held in memory for
 * that controller. ImpostaLingua sets captions, tooltips and combo lists from the shared string
 * table in _DatiGlobali. It chooses between alternative texts by software flavour, firmware and
 * brand, and enables the write controls according to the user group's authorizations.
 * StructToForm_Generale and StructToForm_ParametriCentrale then copy values from _ram.Centrale and
 * _ram.AstroWatch into the controls. Along the way they unpack the option bitfields into
 * checkboxes and put numbers into numeric fields, using each field's minimum when an assignment
 * fails. ImpostaLingua gives the cloud port combos a first selection, which
 * StructToForm_ParametriCentrale replaces with the stored ports.
 */
using Microsoft.VisualBasic;
using myLib;
using Personal;
using System;

namespace Centrale6
{
	public partial class Living_Centrale : System.Windows.Forms.Form
	{

		/// <summary>
		/// Sets every visible text on the form from _DatiGlobali.StringheGlobali. Each text is
		/// looked up by a numeric key plus a second number, and several controls share one key with
		/// consecutive second numbers, such as 9623 with 100 to 119 for uceG1 to uceG20. Besides
		/// text, it fills the unit and time zone combos, sets one numeric range, picks default
		/// combo selections and enables buttons by authorization. None of this reads _ram, so it
		/// does not depend on the controller data being loaded.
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
			// The two periodic-event label sets come from different sources. With
			// ISGUARDALSOFTWARE, each of the four labels gets its own string (9852 with 100 to
			// 103). Otherwise all four reuse one string (9340 with 101) plus a numeric suffix, so
			// they read as that text followed by " 1" to " 4".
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
			// All four periodic-event unit combos are filled from the same "ORMI" list with the
			// same third argument, so they offer identical choices. The time zone combo below is
			// filled from "TIME_ZONE" with -1 instead.
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico, 0);
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico2, 0);
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico3, 0);
			CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico4, 0);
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
			// The range of nudTEvPer is set here, in code, to 0 to 65000. Any value later assigned
			// to it must fall inside this range.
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

			// Personale is created here but read only near the end of the method, where its Brand
			// picks the text of the second item of cmbTipoD1.
			personalSettings Personale = new personalSettings();

			uceOraLegaleAutomatica.Text = StringheFunct.CercaStringa(9624, _DatiGlobali.StringheGlobali, 0, true);
			lblRitBattBassa.Text = StringheFunct.CercaStringa(9641, _DatiGlobali.StringheGlobali, 0, true);
			lblUDMRitBatteriaBassa.Text = StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
			// The caption joins two separate strings (9806 and 9808) with a single space between
			// them.
			uceServ.Text = StringheFunct.CercaStringa(9806, _DatiGlobali.StringheGlobali, 0, true) + " " + StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);
			uceConoSirena.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 100, true);
			lblDescrizione.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 101, true);
			lblSerialNumber.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 105, true);
			uceSegnalazioneSirena.Text = StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 102, true);
			uce50131Grado3.Text = StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 100, true);
			uceSuonoAllarmeSuTastiera.Text = StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 101, true);
			// The same checkbox gets one of two texts depending on the firmware check for _Cliente
			// against "3.0". Only the caption changes here; the box is still bound to option bit
			// 37 in StructToForm_ParametriCentrale.
			if (myLib.general.FirmwareMaggioreDi(_Cliente, "3.0")) {
				uceAbilitazioneAntistrappoCentrale.Text = StringheFunct.CercaStringa(30103, _DatiGlobali.StringheGlobali, 100, true);
			} else {
				uceAbilitazioneAntistrappoCentrale.Text = StringheFunct.CercaStringa(30058, _DatiGlobali.StringheGlobali, 100, true);
			}

			chkEvPeriodico.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
			chkEvPeriodico2.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
			chkEvPeriodico3.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
			chkEvPeriodico4.Text = StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);

			// This label reuses key 9849, the same key as the four periodic-event checkboxes
			// above, but with sub-number 104 instead of 100.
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
			lblTimeZone.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 133, true);
			chkServerNTP.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 134, true);
			lblNtpServer.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 135, true);
			lblUpdateNTP.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 136, true);
			lblUpdateNTPUDM.Text = StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 137, true);

			// Only the first entry of cmbTipoD1 takes its text from the string table. The second
			// entry is set further down from the brand, so cmbTipoD1 must already contain at least
			// the items being renamed, or the indexer fails.
			cmbTipoD1.Items[0].DisplayText = StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148, true);

			// Enabling follows the group's authorizations. Both toolbar buttons 1 and 2, and the
			// two write buttons below, depend on authorization 24, while toolbar button 3 depends
			// on 25. Users without 24 can see these values but cannot trigger these actions.
			toolStripButton1.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			toolStripButton2.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			toolStripButton3.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 25);

			btnScriviOra.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			btnScriviEvento.Enabled = general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 24);
			// Index 0 is the starting selection for both cloud port combos.
			// StructToForm_ParametriCentrale later assigns the stored port to Value, which
			// replaces this choice whenever that method runs.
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
			// The cloud ports group is shown only when CnfPorteCloud is exactly the string "1".
			// Any other value, including null, hides it.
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
			// Brand 2 and brand 1 each give the second cmbTipoD1 item a fixed text. Any other
			// Brand value leaves that item's text as it was.
			if (Personale.Brand == 2) {
				cmbTipoD1.Items[1].DisplayText = "brand2dns.example";
			} else if (Personale.Brand == 1) {
				cmbTipoD1.Items[1].DisplayText = "brand1dns.example";
			}
			// The last block captions the device addressing page, with 30204 and sub-numbers 100
			// to 108 in sequence across its tab, group, labels, checkbox and button.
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
		/// Copies the general identity data of the controller into the form: description, serial
		/// number, stored date and time, installer code and the AstroWatch coordinates. The time
		/// zone combo is the exception, because it is set from the time zone of the PC running the
		/// program, not from _ram. It can only show a matching entry if the "TIME_ZONE" list loaded
		/// by ImpostaLingua contains that Id.
		/// </summary>
		private void StructToForm_Generale()
		{
			txtDescrizione.Text = _ram.Centrale.Descrizione;
			txtSerialNumber.Text = _ram.Centrale.SerialNumber;
			dataora.DateTime = _ram.Centrale.DataOra;
			cmbTimeZone.Value = System.TimeZoneInfo.Local.Id;
			txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;
			// Latitude and longitude are written to the text boxes with a plain ToString(), with
			// no format given.
			txtLat.Text = _ram.AstroWatch.lat.ToString();
			txtLong.Text = _ram.AstroWatch.lon.ToString();
		}

		/// <summary>
		/// Moves the controller parameters from _ram.Centrale into the form. It reads the 64-bit
		/// Opzioni word into checkboxes, one bit position each, and maps the bus rate to one of
		/// three radio buttons. It loads three delays into numeric fields, unpacks the cloud
		/// options and the alarm-action flags, and finally selects the two cloud ports. It only
		/// reads _ram. Apart from bFromStructToForm, which it may set to true, it changes no state
		/// other than the controls.
		/// </summary>
		private void StructToForm_ParametriCentrale()
		{
			// Each checkbox is tied to one fixed bit position of Opzioni: 7, 13, 15, 18, 20, 22,
			// 28, 33, 35 to 37, 39, 44, 47, 50, 53, 55, 56 and 58. The positions not listed are
			// not shown on this form, and they must stay in step with whatever writes the form
			// back into Opzioni.
			uceRiavviaMonostabili.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 7);
			uceNoInsNonPronte.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 13);
			uceEscludiSabotaggio.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 15);
			uceNoCancellazioneMem.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 18);
			uceImmRestore.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 20);
			uceLockInstaller.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 22);
			uceOraLegaleAutomatica.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 28);
			uceServ.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 33);
			uceConoSirena.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 35);
			uceSegnalazioneSirena.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 36);
			uceAbilitazioneAntistrappoCentrale.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 37);
			uceSuonoAllarmeSuTastiera.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 39);
			uceCancellaMemoriaAlRicCodice.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 44);
			uceAbilitazioneWIFI.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 47);
			uceAbilitazioneAccessPoint.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 50);
			uceDisabGuastoResIntBatteria.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 53);
			uceSpegniLedCentrale.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 55);
			chkResetAlimDaCodice.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 56);
			uceDisableKeypadIcons.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 58);


			// The stored value runs opposite to the button numbering: 0 selects rbBusRate3, 1
			// selects rbBusRate2 and 2 selects rbBusRate1. For any other value no case matches, so
			// the radio buttons keep their previous state.
			switch (_ram.Centrale.ibus_baudrate) {
				case 0:
					rbBusRate3.Checked = true;
					break;
				case 1:
					rbBusRate2.Checked = true;
					break;
				case 2:
					rbBusRate1.Checked = true;
					break;
			}
			// If assigning a stored delay to its numeric field throws, for example because the
			// value lies outside the field's Minimum to Maximum range, the field falls back to its
			// Minimum. A value above the range is therefore shown as the minimum, not as the
			// maximum. The same pattern repeats for the low-battery delay and the radio
			// supervision time.
			try {
				nudRitRete.Value = _ram.Centrale.ritardo_rete_OFF;
			} catch {
				nudRitRete.Value = nudRitRete.Minimum;
			}
			try {
				nudRitBatteriaBassa.Value = _ram.Centrale.ritardo_batt_bassa;
			} catch {
				nudRitBatteriaBassa.Value = nudRitBatteriaBassa.Minimum;
			}
			try {
				nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
			} catch {
				nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
			}



			// Bits 0, 1 and 2 of OpzioniCloud map to LAN, GSM/4G and Nexus in that order, which
			// differs from the order in which the three checkboxes are captioned.
			chkUsoLan.Checked = general.IsBitSet(_ram.Centrale.OpzioniCloud, 0);
			chkUsoGSM4G.Checked = general.IsBitSet(_ram.Centrale.OpzioniCloud, 1);
			chkUsoNexus.Checked = general.IsBitSet(_ram.Centrale.OpzioniCloud, 2);
			// The current state of the cloud checkbox is captured before it is overwritten. The
			// comparison parses as (ModalitaCloud == 1) != bCloudPrecedente, so bFromStructToForm
			// is raised only when the assignment below will actually change Checked. Example: the
			// box is unchecked and ModalitaCloud is 1, so true != false and the flag is set. The
			// flag is never cleared here.
			bool bCloudPrecedente = uceCompatibileCloud.Checked;
			if (_ram.Centrale.ModalitaCloud == 1 != bCloudPrecedente) {
				bFromStructToForm = true;
			}
			// Only a ModalitaCloud value of exactly 1 counts as cloud mode. Zero or any other
			// value leaves the box unchecked.
			uceCompatibileCloud.Checked = (_ram.Centrale.ModalitaCloud == 1);


			// The master checkbox is turned off only when all four menu flags are 0. In that case
			// the four individual checkboxes are not touched and keep whatever state they had.
			// Otherwise each one is checked only if its flag is exactly 1. Example:
			// opt_all_stop_sirene = 1 and the rest 0 gives a checked master, a checked
			// chkSpegnimentoSirene and the other three unchecked. A flag of 2 also turns the
			// master on but leaves its own box unchecked.
			if (_ram.Centrale.Menu_Utente.opt_all_stop_sirene == 0 & _ram.Centrale.Menu_Utente.opt_all_disinserimento == 0 & _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 0 & _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 0) {
				chkAbilitaAzioniAllarme.Checked = false;
			} else {
				chkAbilitaAzioniAllarme.Checked = true;
				chkSpegnimentoSirene.Checked = _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1 ? true : false;
				chkDisinserimento.Checked = _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1 ? true : false;
				chkStopTelefonate.Checked = _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1 ? true : false;
				chkCancellazioneMemorie.Checked = _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1 ? true : false;
			}
			// The stored ports are assigned through Value, replacing the index 0 chosen in
			// ImpostaLingua. The result depends on the combo lists containing these port values.
			cmbEventsCloudPort.Value = _ram.Centrale.EventsCloudPort;

			cmbManagementCloudPort.Value = _ram.Centrale.ManagementCloudPort;

		}


	}

}
