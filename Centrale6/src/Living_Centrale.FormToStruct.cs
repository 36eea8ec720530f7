/*
 * Copies the panel configuration held in _ram between that in-memory structure and this form's
 * controls, in both directions. StructToForm fills the controls section by section from
 * _ram.Centrale, and FormToStruct writes the same fields back using the same bit positions and
 * field pairings, so a load followed by a save keeps every value that fits its control. Several
 * settings are single bits inside the shared Opzioni and guasti_non_pronto words, and each save
 * updates them one bit at a time on the current value. The toolbar read handler opens a Comm
 * session, reads the firmware revision and parameters into _ram, then calls StructToForm.
 * VerificaDyndns checks the dynamic DNS fields.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale6;

public partial class Living_Centrale : Form
{
	/// <summary>
	/// Loads the IP connection test, LAN address, DDNS and NTP fields into the IP tab. Numeric
	/// values are set inside try/catch because a NumericUpDown throws when Value is set outside
	/// Minimum..Maximum. In that case the control shows its Minimum, and that Minimum is what
	/// FormToStruct_ParametriIP writes back on the next save.
	/// </summary>
	private void StructToForm_ParametriIP()
	{
		try
		{
			nudTestConnessioneIP_Intervallo.Value = _ram.Centrale.TestConnessioneIP.Intervallo;
		}
		catch
		{
			nudTestConnessioneIP_Intervallo.Value = nudTestConnessioneIP_Intervallo.Minimum;
		}
		// These three flags are Opzioni bits 48, 49 and 54, the same positions
		// FormToStruct_ParametriIP writes with SetBit64.
		chkTestInternetLAN.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 48);
		chkTestInternetNEXUS.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 49);
		chkTestInternetGSM.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 54);
		// Each of these four address fields is converted back with general.CodificaIndirizzoIP on
		// save, so the two helpers must stay paired.
		txtIP.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress);
		txtSUBNET.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.Subnet_mask);
		txtGATEWAY.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.gateway);
		txtDNS.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.dns);
		try
		{
			nudPorta.Value = _ram.Centrale.ConnessioneIP.com_port;
		}
		catch
		{
			nudPorta.Value = nudPorta.Minimum;
		}
		try
		{
			nudPortaSSL.Value = _ram.Centrale.ConnessioneIP.ssl_port;
		}
		catch
		{
			nudPortaSSL.Value = nudPortaSSL.Minimum;
		}
		try
		{
			nudPortaWEB.Value = _ram.Centrale.ConnessioneIP.web_port;
		}
		catch
		{
			nudPortaWEB.Value = nudPortaWEB.Minimum;
		}
		// Only a stored value of exactly 1 checks DHCP; the save side writes 1 or 0.
		chkDHCP.Checked = _ram.Centrale.ConnessioneIP.dhcp == 1;
		txtPassword.Text = _ram.Centrale.ConnessioneIP.Password;
		// The combo receives the raw protocol byte, which is read back with Convert.ToByte on
		// save; VerificaDyndns applies an extra domain rule when it holds 5.
		cmbTipoD1.Value = _ram.Centrale.ServiziIP.ddns.proto;
		txtDNSDominio.Text = _ram.Centrale.ServiziIP.ddns.domain;
		txtDNSNomeUtente.Text = _ram.Centrale.ServiziIP.ddns.user;
		txtDNSPassword.Text = _ram.Centrale.ServiziIP.ddns.pass;
		try
		{
			nudUpdateDNS.Value = _ram.Centrale.ServiziIP.ddns.refresh;
		}
		catch
		{
			nudUpdateDNS.Value = nudUpdateDNS.Minimum;
		}
		chkServerNTP.Checked = _ram.Centrale.ServiziIP.ntp.Sel;
		txtNtpServer.Text = _ram.Centrale.ServiziIP.ntp.server;
		// With no NTP server stored, the refresh control shows iUpdateNTPDefault instead of the
		// stored refresh. The method ends here because NTP is its last section.
		if (_ram.Centrale.ServiziIP.ntp.server == "")
		{
			nudUpdateNTP.Value = iUpdateNTPDefault;
			return;
		}
		// A conversion or range failure leaves the refresh control at its Minimum.
		try
		{
			nudUpdateNTP.Value = Convert.ToInt32(_ram.Centrale.ServiziIP.ntp.refresh);
		}
		catch
		{
			nudUpdateNTP.Value = nudUpdateNTP.Minimum;
		}
	}

	/// <summary>
	/// Loads the four periodic event slots from entries 0 to 3 of DataOraEP_4 and t_ev_periodico_4:
	/// start date-time, interval, time unit and continuous flag. The slots map to the controls with
	/// no suffix and with suffixes 2, 3 and 4.
	/// </summary>
	private void StructToForm_EventiPeriodici()
	{
		// One try covers all four date assignments and the catch is empty. A failure on one slot
		// therefore leaves that editor and every later one showing its previous value.
		try
		{
			evento.DateTime = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
			evento2.DateTime = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
			evento3.DateTime = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
			evento4.DateTime = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
		}
		catch
		{
		}
		// Each interval has its own try, so one out-of-range value falls back to that control's
		// Minimum without affecting the others.
		try
		{
			nudTEvPer.Value = _ram.Centrale.t_ev_periodico_4[0];
		}
		catch
		{
			nudTEvPer.Value = nudTEvPer.Minimum;
		}
		try
		{
			nudTEvPer2.Value = _ram.Centrale.t_ev_periodico_4[1];
		}
		catch
		{
			nudTEvPer2.Value = nudTEvPer2.Minimum;
		}
		try
		{
			nudTEvPer3.Value = _ram.Centrale.t_ev_periodico_4[2];
		}
		catch
		{
			nudTEvPer3.Value = nudTEvPer3.Minimum;
		}
		try
		{
			nudTEvPer4.Value = _ram.Centrale.t_ev_periodico_4[3];
		}
		catch
		{
			nudTEvPer4.Value = nudTEvPer4.Minimum;
		}
		cmbUdmTempoEvPeriodico.Value = _ram.Centrale.DataOraEP_4[0].ev_per_in_min;
		// ev_per_continuo counts as set only when it equals 1; FormToStruct_EventiPeriodici stores
		// Convert.ToByte of the checkbox, which is 1 or 0.
		chkEvPeriodico.Checked = _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1;
		cmbUdmTempoEvPeriodico2.Value = _ram.Centrale.DataOraEP_4[1].ev_per_in_min;
		chkEvPeriodico2.Checked = _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1;
		cmbUdmTempoEvPeriodico3.Value = _ram.Centrale.DataOraEP_4[2].ev_per_in_min;
		chkEvPeriodico3.Checked = _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1;
		cmbUdmTempoEvPeriodico4.Value = _ram.Centrale.DataOraEP_4[3].ev_per_in_min;
		chkEvPeriodico4.Checked = _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1;
	}

	/// <summary>
	/// Loads the fault-to-not-ready selections from guasti_non_pronto and the option flags at
	/// Opzioni bits 23 to 27, 38 and 51.
	/// </summary>
	private void StructToForm_ParametriNormative()
	{
		uceG1.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 0);
		uceG2.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 1);
		uceG3.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 2);
		uceG4.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 3);
		uceG5.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 4);
		uceG6.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 5);
		uceG7.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 6);
		uceG8.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 7);
		uceG9.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 8);
		uceG10.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 9);
		uceG11.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 10);
		uceG12.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 11);
		uceG13.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 12);
		uceG14.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 13);
		uceG15.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 14);
		uceG16.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 15);
		// Bits do not follow checkbox order here: uceG17 reads bit 19, and uceG18 to uceG20 read
		// bits 16 to 18. FormToStruct_ParametriNormative uses the same mapping, so a load followed
		// by a save agrees.
		uceG17.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 19);
		uceG18.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 16);
		uceG19.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 17);
		uceG20.Checked = general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 18);
		uce50131Grado3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 38);
		uce50131_1.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 23);
		uce50131_2.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 24);
		uce50131_3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 25);
		uce50131_4.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 26);
		uce50131_5.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 27);
		uce50131_6.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, 51);
	}

	/// <summary>
	/// Fills every section of the form from _ram. The read handler calls it only after the device
	/// parameters have been loaded into _ram.
	/// </summary>
	private void StructToForm()
	{
		StructToForm_Generale();
		StructToForm_ParametriCentrale();
		StructToForm_ParametriIP();
		StructToForm_EventiPeriodici();
		StructToForm_ParametriNormative();
	}

	/// <summary>
	/// Saves the description, date-time, time zone byte and coordinates. The time zone id comes
	/// from cmbTimeZone.Value and is resolved with TimeZoneInfo.FindSystemTimeZoneById, which
	/// throws when the id is not a system time zone. That exception leaves this method and
	/// FormToStruct before the later sections run.
	/// </summary>
	private void FormToStruct_Generale()
	{
		byte quartiDaOre = 0;
		byte quartiDaMinuti = 0;
		_ram.Centrale.Descrizione = txtDescrizione.Text;
		_ram.Centrale.DataOra = dataora.DateTime;
		// The offset is stored as signed quarter-hours in one byte, with negative values in two's
		// complement. For UTC-03:30, Hours=-3 and Minutes=-30, so quartiDaOre=12, quartiDaMinuti=2 and 256-14=242. For
		// UTC+05:45, 5*4 + 45/15 = 23. Only BaseUtcOffset is used, so daylight saving is not part
		// of this byte.
		if (TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours < 0)
		{
			quartiDaOre = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours * -1 * 4);
			quartiDaMinuti = Convert.ToByte(Math.Abs(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Minutes) / 15);
			_ram.Centrale.fusoOrario = Convert.ToByte(256 - (quartiDaOre + quartiDaMinuti));
		}
		else
		{
			quartiDaOre = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours * 4);
			quartiDaMinuti = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Minutes / 15);
			_ram.Centrale.fusoOrario = Convert.ToByte(quartiDaOre + quartiDaMinuti);
		}
		// Latitude and longitude go to _ram.AstroWatch rather than _ram.Centrale, parsed by
		// general.ConvertiToDouble.
		_ram.AstroWatch.lat = general.ConvertiToDouble(txtLat.Text);
		_ram.AstroWatch.lon = general.ConvertiToDouble(txtLong.Text);
	}

	/// <summary>
	/// Writes the panel option bits, bus rate, installer PIN, timing bytes, cloud options and
	/// user-menu flags back to _ram.Centrale.
	/// </summary>
	private void FormToStruct_ParametriCentrale()
	{
		// Each SetBit64 call takes the current Opzioni and its result is stored back, so the flags
		// are applied one after another. The positions set here do not overlap those in
		// FormToStruct_ParametriIP (48, 49, 54) or FormToStruct_ParametriNormative (23 to 27, 38,
		// 51).
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 7, uceRiavviaMonostabili.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 13, uceNoInsNonPronte.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 15, uceEscludiSabotaggio.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 18, uceNoCancellazioneMem.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 20, uceImmRestore.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 22, uceLockInstaller.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 28, uceOraLegaleAutomatica.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 33, uceServ.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 35, uceConoSirena.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 36, uceSegnalazioneSirena.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 37, uceAbilitazioneAntistrappoCentrale.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 39, uceSuonoAllarmeSuTastiera.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 44, uceCancellaMemoriaAlRicCodice.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 47, uceAbilitazioneWIFI.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 50, uceAbilitazioneAccessPoint.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 53, uceDisabGuastoResIntBatteria.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 55, uceSpegniLedCentrale.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 56, chkResetAlimDaCodice.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 58, uceDisableKeypadIcons.Checked);
		// The radio buttons map in reverse order: rbBusRate3 stores 0, rbBusRate2 stores 1 and
		// rbBusRate1 stores 2. With none checked, the previous ibus_baudrate is kept.
		if (rbBusRate3.Checked)
		{
			_ram.Centrale.ibus_baudrate = 0;
		}
		else if (rbBusRate2.Checked)
		{
			_ram.Centrale.ibus_baudrate = 1;
		}
		else if (rbBusRate1.Checked)
		{
			_ram.Centrale.ibus_baudrate = 2;
		}
		_ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
		// Convert.ToByte on a decimal rounds and throws OverflowException outside 0..255, so these
		// values must stay in that range for the save to complete.
		_ram.Centrale.t_superv_viaradio = Convert.ToByte(nudTSupervisioneViaRadio.Value);
		_ram.Centrale.ritardo_batt_bassa = Convert.ToByte(nudRitBatteriaBassa.Value);
		_ram.Centrale.ritardo_rete_OFF = Convert.ToByte(nudRitRete.Value);
		// OpzioniCloud bits 0, 1 and 2 follow chkUsoLan, chkUsoGSM4G and chkUsoNexus, each set
		// through general.SetBit on the current value.
		_ram.Centrale.OpzioniCloud = general.SetBit(_ram.Centrale.OpzioniCloud, 0, chkUsoLan.Checked);
		_ram.Centrale.OpzioniCloud = general.SetBit(_ram.Centrale.OpzioniCloud, 1, chkUsoGSM4G.Checked);
		_ram.Centrale.OpzioniCloud = general.SetBit(_ram.Centrale.OpzioniCloud, 2, chkUsoNexus.Checked);
		// These byte flags are written as 1 or 0 from their checkboxes.
		_ram.Centrale.ModalitaCloud = Convert.ToByte(uceCompatibileCloud.Checked ? 1u : 0u);
		_ram.Centrale.Menu_Utente.opt_all_stop_sirene = Convert.ToByte(chkSpegnimentoSirene.Checked ? 1u : 0u);
		_ram.Centrale.Menu_Utente.opt_all_disinserimento = Convert.ToByte(chkDisinserimento.Checked ? 1u : 0u);
		_ram.Centrale.Menu_Utente.opt_all_stop_telefonate = Convert.ToByte(chkStopTelefonate.Checked ? 1u : 0u);
		_ram.Centrale.Menu_Utente.opt_all_cancella_memorie = Convert.ToByte(chkCancellazioneMemorie.Checked ? 1u : 0u);
		// Convert.ToUInt32 returns 0 when the combo value is null and throws when the value is not
		// a number in uint range.
		_ram.Centrale.EventsCloudPort = Convert.ToUInt32(cmbEventsCloudPort.Value);
		_ram.Centrale.ManagementCloudPort = Convert.ToUInt32(cmbManagementCloudPort.Value);
	}

	/// <summary>
	/// Writes the IP settings, DDNS and NTP fields back. TestConnessioneIP.IPAddress is cleared to
	/// an empty string on every save, and only the test interval is taken from the form.
	/// </summary>
	private void FormToStruct_ParametriIP()
	{
		_ram.Centrale.TestConnessioneIP.IPAddress = "";
		_ram.Centrale.TestConnessioneIP.Intervallo = Convert.ToUInt16(nudTestConnessioneIP_Intervallo.Value);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 48, chkTestInternetLAN.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 49, chkTestInternetNEXUS.Checked);
		_ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 54, chkTestInternetGSM.Checked);
		_ram.Centrale.ConnessioneIP.IPAddress = general.CodificaIndirizzoIP(txtIP.Text);
		_ram.Centrale.ConnessioneIP.Subnet_mask = general.CodificaIndirizzoIP(txtSUBNET.Text);
		_ram.Centrale.ConnessioneIP.gateway = general.CodificaIndirizzoIP(txtGATEWAY.Text);
		_ram.Centrale.ConnessioneIP.dns = general.CodificaIndirizzoIP(txtDNS.Text);
		// Ports go through Convert.ToUInt16, so each must be within 0..65535.
		_ram.Centrale.ConnessioneIP.com_port = Convert.ToUInt16(nudPorta.Value);
		_ram.Centrale.ConnessioneIP.ssl_port = Convert.ToUInt16(nudPortaSSL.Value);
		_ram.Centrale.ConnessioneIP.web_port = Convert.ToUInt16(nudPortaWEB.Value);
		_ram.Centrale.ConnessioneIP.dhcp = Convert.ToByte(chkDHCP.Checked ? 1u : 0u);
		_ram.Centrale.ConnessioneIP.Password = txtPassword.Text;
		_ram.Centrale.ServiziIP.ddns.proto = Convert.ToByte(cmbTipoD1.Value);
		_ram.Centrale.ServiziIP.ddns.domain = txtDNSDominio.Text;
		_ram.Centrale.ServiziIP.ddns.user = txtDNSNomeUtente.Text;
		_ram.Centrale.ServiziIP.ddns.pass = txtDNSPassword.Text;
		_ram.Centrale.ServiziIP.ddns.refresh = Convert.ToUInt32(nudUpdateDNS.Value);
		try
		{
			if (chkServerNTP.Checked)
			{
				_ram.Centrale.ServiziIP.ntp.Sel = true;
				// With NTP enabled and a blank server box, the box itself is set to
				// sServerNTPDefault, so the user sees the value that is saved.
				if (txtNtpServer.Text.Trim() == "")
				{
					txtNtpServer.Text = sServerNTPDefault;
				}
				_ram.Centrale.ServiziIP.ntp.server = txtNtpServer.Text;
				_ram.Centrale.ServiziIP.ntp.refresh = Convert.ToUInt32(nudUpdateNTP.Value);
			}
			else
			{
				// With NTP disabled, the server is still stored as sServerNTPDefault and refresh
				// as 0.
				_ram.Centrale.ServiziIP.ntp.Sel = false;
				_ram.Centrale.ServiziIP.ntp.server = sServerNTPDefault;
				_ram.Centrale.ServiziIP.ntp.refresh = 0u;
			}
		}
		catch
		{
			// Any failure in the block, such as a refresh value outside uint range, leaves NTP
			// disabled with the default server, even if Sel had already been set to true.
			_ram.Centrale.ServiziIP.ntp.Sel = false;
			_ram.Centrale.ServiziIP.ntp.server = sServerNTPDefault;
			_ram.Centrale.ServiziIP.ntp.refresh = 0u;
		}
	}

	/// <summary>
	/// Saves the four periodic event slots in the same index order that
	/// StructToForm_EventiPeriodici reads.
	/// </summary>
	private void FormToStruct_EventiPeriodici()
	{
		_ram.Centrale.DataOraEP_4[0].DataOraEP_4 = evento.DateTime;
		_ram.Centrale.DataOraEP_4[1].DataOraEP_4 = evento2.DateTime;
		_ram.Centrale.DataOraEP_4[2].DataOraEP_4 = evento3.DateTime;
		_ram.Centrale.DataOraEP_4[3].DataOraEP_4 = evento4.DateTime;
		_ram.Centrale.t_ev_periodico_4[0] = Convert.ToUInt16(nudTEvPer.Value);
		_ram.Centrale.t_ev_periodico_4[1] = Convert.ToUInt16(nudTEvPer2.Value);
		_ram.Centrale.t_ev_periodico_4[2] = Convert.ToUInt16(nudTEvPer3.Value);
		_ram.Centrale.t_ev_periodico_4[3] = Convert.ToUInt16(nudTEvPer4.Value);
		// The unit combos are stored with Convert.ToByte, which gives 0 for a null combo value.
		_ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico.Value);
		_ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico2.Value);
		_ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico3.Value);
		_ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico4.Value);
		// Convert.ToByte of a bool yields 1 for true and 0 for false, matching the == 1 test on
		// load.
		_ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(chkEvPeriodico.Checked);
		_ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(chkEvPeriodico2.Checked);
		_ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(chkEvPeriodico3.Checked);
		_ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(chkEvPeriodico4.Checked);
	}

	/// <summary>
	/// Writes the fault selections and option bits back with the same mapping that
	/// StructToForm_ParametriNormative reads.
	/// </summary>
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
		// uceG17 writes bit 19 while uceG18 to uceG20 write bits 16 to 18, mirroring the load
		// side.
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
	/// Collects every section from the controls into _ram, in the same section order as
	/// StructToForm. An exception in one section stops the later ones and leaves _ram partly
	/// updated.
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
	/// Op 0 enables toolStrip1 and Op 1 disables it; any other value leaves it unchanged.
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

	/// <summary>
	/// Reads the panel configuration from the device into _ram and refreshes the form. The Comm
	/// object receives _ram, _DatiGlobali, _Cliente by ref, and the main form found from _myForm.
	/// </summary>
	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		Comm comm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true, general.TrovaFrmMain(_myForm));
		Cursor = Cursors.WaitCursor;
		try
		{
			// The PIN currently typed is copied into _ram first because it is passed to
			// LeggiRevisioneFirmware.
			_ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
			// Disabling the toolbar keeps a second read from starting while this one runs.
			AbilitaDisabilitaOperazioni(1);
			// bVerificaAreeInserite is turned off only around the firmware read and then restored,
			// so the later reads run with the previous setting.
			bool bVerificaAree = comm.bVerificaAreeInserite;
			comm.bVerificaAreeInserite = false;
			bool bFirmwareLetto = comm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab);
			comm.bVerificaAreeInserite = bVerificaAree;
			// On a failed firmware read, the connection is closed here and the method returns, so
			// the ChiudiConnessione after the catch is not reached on this path.
			if (!bFirmwareLetto)
			{
				comm.ChiudiConnessione();
				AbilitaDisabilitaOperazioni(0);
				Cursor = Cursors.Default;
				return;
			}
			comm.LeggiParametriCentrale(ref _ram, ref toolStripProgressBar1);
			// Geographic coordinates are read only when general.FirmwareMaggioreDi(_Cliente,
			// "3.1") is true.
			if (general.FirmwareMaggioreDi(_Cliente, "3.1"))
			{
				comm.LeggiCoordinateGeografiche(ref _ram);
			}
			AbilitaDisabilitaOperazioni(0);
			// The form is refreshed only after every read succeeds; on an exception, the controls
			// keep their previous values.
			StructToForm();
			Cursor = Cursors.Default;
		}
		catch (Exception ex)
		{
			// The catch restores the toolbar and cursor and shows the exception message; the
			// connection is closed by the line after the catch.
			AbilitaDisabilitaOperazioni(0);
			Cursor = Cursors.Default;
			MessageBox.Show(ex.Message);
		}
		// Reached both after a successful read and after a caught exception.
		comm.ChiudiConnessione();
	}

	/// <summary>
	/// Returns false when a DDNS domain is entered but a field fails one of the checks below.
	/// Otherwise it returns true, including when no domain is entered.
	/// </summary>
	private bool VerificaDyndns()
	{
		// NUL characters are removed before the emptiness test, so a domain made only of NULs and
		// spaces counts as not entered and skips every check.
		if (txtDNSDominio.Text.Replace("\0", "").Trim() != "")
		{
			// A user name that is empty or trims to one character is rejected; for example, " x "
			// trims to "x", length 1, and the method returns false.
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
			// The prefix test is case-sensitive and applies to the untrimmed text.
			if (txtDNSDominio.Text.StartsWith("http:"))
			{
				return false;
			}
			// When cmbTipoD1 holds 5, the domain must end with "panel-ddns.example"; any other
			// protocol value skips this suffix rule.
			if (Convert.ToByte(cmbTipoD1.Value) == 5 && !txtDNSDominio.Text.EndsWith("panel-ddns.example"))
			{
				return false;
			}
		}
		return true;
	}
}
