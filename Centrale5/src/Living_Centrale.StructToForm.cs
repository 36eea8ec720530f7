/*
 * Copies the panel configuration held in _ram.Centrale, plus the coordinates in _ram.AstroWatch,
 * between that structure and the form's controls, in both directions. StructToForm runs the
 * section loaders in a fixed order, and the FormToStruct_* methods write the same fields back.
 * Packed flag words (Opzioni, OpzioniCloud, guasti_non_pronto) are split into one checkbox per bit
 * and rebuilt bit by bit. Where this code writes a flag back, it uses the same bit number it
 * reads. When a stored number falls outside a NumericUpDown's range, the loaders show that
 * control's Minimum instead of failing.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using System.ServiceModel;
using Microsoft.Web.Services3;

namespace Centrale5
{
  public partial class Living_Centrale : Form
  {
    /// <summary>
    /// Loads the general panel options from _ram.Centrale into the controls. The options are 18
    /// bits of the 64-bit Opzioni word, the bus speed, three delay values, the cloud flags and
    /// ports, and the alarm-action menu. FormToStruct_ParametriCentrale writes the same Opzioni
    /// bits and fields back.
    /// </summary>
    private void StructToForm_ParametriCentrale()
    {
      // Each checkbox is tied to a fixed bit of Opzioni. FormToStruct_ParametriCentrale uses the
      // same 18 bit numbers, so a changed bit number must be changed on both sides.
      uceRiavviaMonostabili.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7);
      uceNoInsNonPronte.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13);
      uceEscludiSabotaggio.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15);
      uceNoCancellazioneMem.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18);
      uceImmRestore.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20);
      uceLockInstaller.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22);
      uceOraLegaleAutomatica.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28);
      uceServ.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33);
      uceConoSirena.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35);
      uceSegnalazioneSirena.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36);
      uceAbilitazioneAntistrappoCentrale.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 37);
      uceSuonoAllarmeSuTastiera.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 39);
      uceCancellaMemoriaAlRicCodice.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 44);
      uceAbilitazioneWIFI.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 47);
      uceAbilitazioneAccessPoint.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 50);
      uceDisabGuastoResIntBatteria.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 53);
      chkResetAlimDaCodice.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 56);
      uceDisableKeypadIcons.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 58);

      // The mapping runs in reverse: stored 0 selects rbBusRate3 and stored 2 selects rbBusRate1.
      // Any other value leaves the radio buttons as they were. The write side turns the checked
      // button back into the same numbers.
      switch(_ram.Centrale.ibus_baudrate)
      {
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

      // Setting NumericUpDown.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
      // For example, a stored 300 on a control with Maximum 255 is caught here and shown as
      // Minimum. The same try/catch pattern repeats for every numeric control in these loaders.
      try
      {
        nudRitRete.Value = _ram.Centrale.ritardo_rete_OFF;
      }
      catch
      {
        nudRitRete.Value = nudRitRete.Minimum;
      }
      try
      {
        nudRitBatteriaBassa.Value = _ram.Centrale.ritardo_batt_bassa;
      }
      catch
      {
        nudRitBatteriaBassa.Value = nudRitBatteriaBassa.Minimum;
      }
      try
      {
        nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
      }
      catch
      {
        nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
      }

      // OpzioniCloud is read with IsBitSet rather than IsBitSet64, using only bits 0 and 1.
      chkUsoLan.Checked = myLib.general.IsBitSet(_ram.Centrale.OpzioniCloud, 0);
      chkUsoNexus.Checked = myLib.general.IsBitSet(_ram.Centrale.OpzioniCloud, 1);

      bool oldValue_uceCompatibileCloud_Checked = uceCompatibileCloud.Checked;
      // The comparison groups as (ModalitaCloud == 1) != Checked. bFromStructToForm is therefore
      // raised only when the next line will actually flip the checkbox. When the state already
      // matches, the flag keeps whatever value it had.
      if (_ram.Centrale.ModalitaCloud == 1 != oldValue_uceCompatibileCloud_Checked) bFromStructToForm = true;
      uceCompatibileCloud.Checked = _ram.Centrale.ModalitaCloud == 1;

      // When all four menu values are 0, only the master checkbox is cleared, and the four detail
      // checkboxes keep their previous state. Otherwise each detail box is checked only for a
      // value of exactly 1. For example, 2 turns the master on but leaves that detail box
      // unchecked.
      if ((_ram.Centrale.Menu_Utente.opt_all_stop_sirene == 0) && (_ram.Centrale.Menu_Utente.opt_all_disinserimento == 0) &&
          (_ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 0) && (_ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 0))
      {
        chkAbilitaAzioniAllarme.Checked = false;
      }
      else
      {
        chkAbilitaAzioniAllarme.Checked = true;
        chkSpegnimentoSirene.Checked = _ram.Centrale.Menu_Utente.opt_all_stop_sirene == 1;
        chkDisinserimento.Checked = _ram.Centrale.Menu_Utente.opt_all_disinserimento == 1;
        chkStopTelefonate.Checked = _ram.Centrale.Menu_Utente.opt_all_stop_telefonate == 1;
        chkCancellazioneMemorie.Checked = _ram.Centrale.Menu_Utente.opt_all_cancella_memorie == 1;
      }

      // The combos receive the raw port numbers as their Value, so these numbers must appear among
      // the combo items for a match.
      cmbEventsCloudPort.Value = _ram.Centrale.EventsCloudPort;
      cmbManagementCloudPort.Value = _ram.Centrale.ManagementCloudPort;
    }
    /// <summary>
    /// Loads the network settings: the connection-test target, the Opzioni bits 48 and 49, the
    /// address fields, the service ports, and the DDNS, NTP and Modbus services.
    /// FormToStruct_ParametriIP reverses each step.
    /// </summary>
    private void StructToForm_ParametriIP()
    {
      txtTestConnessioneIP_IPAddress.Text = _ram.Centrale.TestConnessioneIP.IPAddress;
      try
      {
        nudTestConnessioneIP_Porta.Value = _ram.Centrale.TestConnessioneIP.Porta;
      }
      catch
      {
        nudTestConnessioneIP_Porta.Value = nudTestConnessioneIP_Porta.Minimum;
      }
      try
      {
        nudTestConnessioneIP_Intervallo.Value = _ram.Centrale.TestConnessioneIP.Intervallo;
      }
      catch
      {
        nudTestConnessioneIP_Intervallo.Value = nudTestConnessioneIP_Intervallo.Minimum;
      }
      try
      {
        nudTestConnessioneIP_Tentativi.Value = _ram.Centrale.TestConnessioneIP.Tentativi;
      }
      catch
      {
        nudTestConnessioneIP_Tentativi.Value = nudTestConnessioneIP_Tentativi.Minimum;
      }
      // These two Opzioni bits belong to this page rather than to the options loaded in
      // StructToForm_ParametriCentrale.
      chkTestInternetLAN.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 48);
      chkTestInternetNEXUS.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 49);

      // The address fields go through general.DecodificaIndirizzoIP. The write side uses the
      // matching general.CodificaIndirizzoIP on the same four fields.
      txtIP.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.IPAddress);
      txtSUBNET.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.Subnet_mask);
      txtGATEWAY.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.gateway);
      txtDNS.Text = general.DecodificaIndirizzoIP(_ram.Centrale.ConnessioneIP.dns);

      // The port fields are cast to decimal explicitly. An out-of-range port falls back to the
      // control's Minimum like the other numeric fields.
      try
      {
        nudPorta.Value = (decimal)_ram.Centrale.ConnessioneIP.com_port;
      }
      catch
      {
        nudPorta.Value = nudPorta.Minimum;
      }
      try
      {
        nudPortaSSL.Value = (decimal)_ram.Centrale.ConnessioneIP.ssl_port;
      }
      catch
      {
        nudPortaSSL.Value = nudPortaSSL.Minimum;
      }
      try
      {
        nudPortaWEB.Value = (decimal)_ram.Centrale.ConnessioneIP.web_port;
      }
      catch
      {
        nudPortaWEB.Value = nudPortaWEB.Minimum;
      }

      // Only a stored 1 counts as enabled, and the write side stores 1 or 0.
      chkDHCP.Checked = _ram.Centrale.ConnessioneIP.dhcp == 1;
      txtPassword.Text = _ram.Centrale.ConnessioneIP.Password;

      chkAbilitaUPNP.Checked = _ram.Centrale.ServiziIP.upnp.enabled == 1;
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
      // When no NTP server is stored, the refresh interval shows iUpdateNTPDefault instead of the
      // stored refresh. Convert.ToInt32 throws OverflowException for a refresh above int.MaxValue,
      // and the catch then shows Minimum.
      if (_ram.Centrale.ServiziIP.ntp.server == "")
      {
        nudUpdateNTP.Value = iUpdateNTPDefault;
      }
      else
      {
        try
        {
          nudUpdateNTP.Value = Convert.ToInt32(_ram.Centrale.ServiziIP.ntp.refresh);
        }
        catch
        {
          nudUpdateNTP.Value = nudUpdateNTP.Minimum;
        }
      }

      ckbModbus.Checked = _ram.Centrale.ServiziIP.modbus.Sel;
      cmbCodeModBase.Value = _ram.Centrale.ServiziIP.modbus.code;

      try
      {
        // Unlike the other numeric fields, a failure here sets the fixed value 502 rather than the
        // control's Minimum. A failure means a port that does not fit ushort or is outside the
        // control's range.
        nudPortModbus.Value = Convert.ToUInt16(_ram.Centrale.ServiziIP.modbus.port);
      }
      catch
      {
        nudPortModbus.Value = 502;
      }
    }
    /// <summary>
    /// Loads the four periodic events: their date/time, the interval t_ev_periodico_4, the time
    /// unit and the continuous flag. Index 0 maps to the unsuffixed controls and indexes 1 to 3 to
    /// the suffixes 2 to 4.
    /// </summary>
    private void StructToForm_EventiPeriodici()
    {
      // Causa eccezione!
      try
      {
        // All four assignments share one try. If the assignment for index 1 throws, evento3 and
        // evento4 are not updated and keep their previous dates, and the exception is swallowed.
        evento.DateTime = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
        evento2.DateTime = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
        evento3.DateTime = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
        evento4.DateTime = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
      }
      catch
      {
      }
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
      // These lines sit outside any try, so an exception here stops StructToForm before
      // StructToForm_ParametriNormative runs.
      cmbUdmTempoEvPeriodico.Value = _ram.Centrale.DataOraEP_4[0].ev_per_in_min;
      chkEvPeriodico.Checked = _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1;
      cmbUdmTempoEvPeriodico2.Value = _ram.Centrale.DataOraEP_4[1].ev_per_in_min;
      chkEvPeriodico2.Checked = _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1;
      cmbUdmTempoEvPeriodico3.Value = _ram.Centrale.DataOraEP_4[2].ev_per_in_min;
      chkEvPeriodico3.Checked = _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1;
      cmbUdmTempoEvPeriodico4.Value = _ram.Centrale.DataOraEP_4[3].ev_per_in_min;
      chkEvPeriodico4.Checked = _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1;
    }
    /// <summary>
    /// Shows the guasti_non_pronto bits on uceG1..uceG19 and the option bits 23–27, 38 and 51 of
    /// Opzioni on the 50131 checkboxes.
    /// </summary>
    private void StructToForm_ParametriNormative()
    {
      uceG1.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 0);
      uceG2.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 1);
      uceG3.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 2);
      uceG4.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 3);
      uceG5.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 4);
      uceG6.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 5);
      uceG7.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 6);
      uceG8.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 7);
      uceG9.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 8);
      uceG10.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 9);
      uceG11.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 10);
      uceG12.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 11);
      uceG13.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 12);
      uceG14.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 13);
      uceG15.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 14);
      uceG16.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 15);
      // The order stops being sequential after uceG16: uceG17 reads bit 19, uceG18 reads bit 16
      // and uceG19 reads bit 17. Bit 18 is not shown by any checkbox.
      uceG17.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 19);
      uceG18.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 16);
      uceG19.Checked = myLib.general.IsBitSet32(_ram.Centrale.guasti_non_pronto, 17);
      // uce50131Grado3 uses Opzioni bit 38. uce50131_1..5 use the consecutive bits 23–27, but
      // uce50131_6 jumps to bit 51.
      uce50131Grado3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 38);

      uce50131_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23);
      uce50131_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24);
      uce50131_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25);
      uce50131_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26);
      uce50131_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27);
      uce50131_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 51);
    }
    /// <summary>
    /// Refreshes the whole form from _ram by running the section loaders in this order. An
    /// exception escaping one loader skips every loader after it.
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
    /// Writes the description, the clock, the encoded time zone and the latitude/longitude from the
    /// form into _ram.
    /// </summary>
    private void FormToStruct_Generale()
    {
      byte tmpBUO = 0;
      byte tmpBDO = 0;

      _ram.Centrale.Descrizione = txtDescrizione.Text;
      _ram.Centrale.DataOra = dataora.DateTime;

      // fusoOrario stores the zone's base UTC offset as a count of quarter hours in one byte, with
      // negative offsets in two's complement. The zone is looked up by the combo's Value. An
      // unknown id makes FindSystemTimeZoneById throw TimeZoneNotFoundException, which leaves this
      // method.
      if (TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours < 0)
      {
        tmpBUO = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours * -1 * 4);
        tmpBDO = Convert.ToByte(Math.Abs(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Minutes) / 15);
        // Example with UTC-03:30: Hours is -3, so tmpBUO = 12. Minutes is -30, so tmpBDO = 2, and
        // 256 - 14 gives 242.
        _ram.Centrale.fusoOrario = Convert.ToByte(256 - (tmpBUO + tmpBDO));
      }
      else
      {
        tmpBUO = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours * 4);
        tmpBDO = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Minutes / 15);
        // Example with UTC+05:30: 5*4 = 20 plus 30/15 = 2 gives 22. UTC itself also takes this
        // branch and gives 0.
        _ram.Centrale.fusoOrario = Convert.ToByte(tmpBUO + tmpBDO);
      }
      // The text boxes are parsed with myLib.general.ConvertiToDouble rather than double.Parse.
      _ram.AstroWatch.lat = myLib.general.ConvertiToDouble(txtLat.Text);
      _ram.AstroWatch.lon = myLib.general.ConvertiToDouble(txtLong.Text);
    }
    /// <summary>
    /// Writes the general options back, mirroring StructToForm_ParametriCentrale. It also stores
    /// txtPinInstallatore.Text as CodiceInstallatore.
    /// </summary>
    private void FormToStruct_ParametriCentrale()
    {
      // Each SetBit64 result is assigned back to Opzioni before the next call, so all 18 updates
      // build on one another in a single value.
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, uceRiavviaMonostabili.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, uceNoInsNonPronte.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, uceEscludiSabotaggio.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, uceNoCancellazioneMem.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, uceImmRestore.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, uceLockInstaller.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, uceOraLegaleAutomatica.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, uceServ.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, uceConoSirena.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, uceSegnalazioneSirena.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 37, uceAbilitazioneAntistrappoCentrale.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 39, uceSuonoAllarmeSuTastiera.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 44, uceCancellaMemoriaAlRicCodice.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 47, uceAbilitazioneWIFI.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 50, uceAbilitazioneAccessPoint.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 53, uceDisabGuastoResIntBatteria.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 56, chkResetAlimDaCodice.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 58, uceDisableKeypadIcons.Checked);

      // This reverses the load mapping: rbBusRate3 gives 0 and rbBusRate1 gives 2. If no radio
      // button is checked, ibus_baudrate keeps its current value.
      if (rbBusRate3.Checked)
        _ram.Centrale.ibus_baudrate = 0;
      else if (rbBusRate2.Checked)
        _ram.Centrale.ibus_baudrate = 1;
      else if (rbBusRate1.Checked)
        _ram.Centrale.ibus_baudrate = 2;

      _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;

      // Convert.ToByte rounds the decimal and throws OverflowException above 255. Nothing here
      // catches it, so each control's Maximum must stay within 255.
      _ram.Centrale.t_superv_viaradio = Convert.ToByte(nudTSupervisioneViaRadio.Value);
      _ram.Centrale.ritardo_batt_bassa = Convert.ToByte(nudRitBatteriaBassa.Value);
      _ram.Centrale.ritardo_rete_OFF = Convert.ToByte(nudRitRete.Value);

      _ram.Centrale.OpzioniCloud = myLib.general.SetBit(_ram.Centrale.OpzioniCloud, 0, chkUsoLan.Checked);
      _ram.Centrale.OpzioniCloud = myLib.general.SetBit(_ram.Centrale.OpzioniCloud, 1, chkUsoNexus.Checked);
      // Stores exactly 1 or 0, which matches the == 1 test used when loading.
      _ram.Centrale.ModalitaCloud = Convert.ToByte(uceCompatibileCloud.Checked ? 1 : 0);
      // The four action flags are written from their own checkboxes without looking at
      // chkAbilitaAzioniAllarme. The load side, by contrast, derives the master checkbox from
      // these same four values.
      _ram.Centrale.Menu_Utente.opt_all_stop_sirene = Convert.ToByte(chkSpegnimentoSirene.Checked ? 1 : 0);
      _ram.Centrale.Menu_Utente.opt_all_disinserimento = Convert.ToByte(chkDisinserimento.Checked ? 1 : 0);
      _ram.Centrale.Menu_Utente.opt_all_stop_telefonate = Convert.ToByte(chkStopTelefonate.Checked ? 1 : 0);
      _ram.Centrale.Menu_Utente.opt_all_cancella_memorie = Convert.ToByte(chkCancellazioneMemorie.Checked ? 1 : 0);

      // A null combo Value passes through Convert.ToUInt32(object) as 0.
      _ram.Centrale.EventsCloudPort = Convert.ToUInt32(cmbEventsCloudPort.Value);
      _ram.Centrale.ManagementCloudPort = Convert.ToUInt32(cmbManagementCloudPort.Value);
    }
    /// <summary>
    /// Writes the network settings back, mirroring StructToForm_ParametriIP. The methods differ in
    /// the test address, which is stored zero-padded, and in the NTP and Modbus fields, which are
    /// rewritten when their service is turned off.
    /// </summary>
    private void FormToStruct_ParametriIP()
    {
      string[] patternTTCIP = new string[4];

      string IPIPTCC = "";
      if (txtTestConnessioneIP_IPAddress.Text.Trim() != "")
      {
        patternTTCIP = txtTestConnessioneIP_IPAddress.Text.Split('.');
        if (patternTTCIP.Length == 4)
        {
          IPIPTCC = patternTTCIP[0].PadLeft(3, '0') + ".";
          IPIPTCC += patternTTCIP[1].PadLeft(3, '0') + ".";
          IPIPTCC += patternTTCIP[2].PadLeft(3, '0') + ".";
          IPIPTCC += patternTTCIP[3].PadLeft(3, '0');
        }
      }
      // A blank address, or one that does not split into exactly four parts, is stored as an empty
      // string.
      _ram.Centrale.TestConnessioneIP.IPAddress = IPIPTCC;

      _ram.Centrale.TestConnessioneIP.Porta = Convert.ToUInt16(nudTestConnessioneIP_Porta.Value);
      _ram.Centrale.TestConnessioneIP.Intervallo = Convert.ToUInt16(nudTestConnessioneIP_Intervallo.Value);
      _ram.Centrale.TestConnessioneIP.Tentativi = Convert.ToUInt16(nudTestConnessioneIP_Tentativi.Value);

      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 48, chkTestInternetLAN.Checked);
      _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 49, chkTestInternetNEXUS.Checked);

      // Each address text is converted with general.CodificaIndirizzoIP, the counterpart of the
      // decoding used when loading.
      _ram.Centrale.ConnessioneIP.IPAddress = general.CodificaIndirizzoIP(txtIP.Text);
      _ram.Centrale.ConnessioneIP.Subnet_mask = general.CodificaIndirizzoIP(txtSUBNET.Text);
      _ram.Centrale.ConnessioneIP.gateway = general.CodificaIndirizzoIP(txtGATEWAY.Text);
      _ram.Centrale.ConnessioneIP.dns = general.CodificaIndirizzoIP(txtDNS.Text);

      _ram.Centrale.ConnessioneIP.com_port = Convert.ToUInt16(nudPorta.Value);
      _ram.Centrale.ConnessioneIP.ssl_port = Convert.ToUInt16(nudPortaSSL.Value);
      _ram.Centrale.ConnessioneIP.web_port = Convert.ToUInt16(nudPortaWEB.Value);

      _ram.Centrale.ConnessioneIP.dhcp = Convert.ToByte(chkDHCP.Checked ? 1 : 0);
      _ram.Centrale.ConnessioneIP.Password = txtPassword.Text;

      _ram.Centrale.ServiziIP.upnp.enabled = Convert.ToByte(chkAbilitaUPNP.Checked ? 1 : 0);
      _ram.Centrale.ServiziIP.ddns.proto = Convert.ToByte(cmbTipoD1.Value);
      _ram.Centrale.ServiziIP.ddns.domain = txtDNSDominio.Text;
      _ram.Centrale.ServiziIP.ddns.user = txtDNSNomeUtente.Text;
      _ram.Centrale.ServiziIP.ddns.pass = txtDNSPassword.Text;
      _ram.Centrale.ServiziIP.ddns.refresh = Convert.ToUInt32(nudUpdateDNS.Value);

      // When NTP is turned off, the server is reset to sServerNTPDefault and the refresh to 0. The
      // catch writes the same values, so a failed refresh conversion also ends with NTP disabled.
      try
      {
        if (chkServerNTP.Checked)
        {
          _ram.Centrale.ServiziIP.ntp.Sel = true;
          if (txtNtpServer.Text.Trim() == "")
          {
            // A blank server name is replaced in the text box itself, so the form shows the
            // default that is then stored.
            txtNtpServer.Text = sServerNTPDefault;
          }
          _ram.Centrale.ServiziIP.ntp.server = txtNtpServer.Text;
          _ram.Centrale.ServiziIP.ntp.refresh = Convert.ToUInt32(nudUpdateNTP.Value);
        }
        else
        {
          _ram.Centrale.ServiziIP.ntp.Sel = false;
          _ram.Centrale.ServiziIP.ntp.server = sServerNTPDefault;
          _ram.Centrale.ServiziIP.ntp.refresh = 0;
        }
      }
      catch
      {
        _ram.Centrale.ServiziIP.ntp.Sel = false;
        _ram.Centrale.ServiziIP.ntp.server = sServerNTPDefault;
        _ram.Centrale.ServiziIP.ntp.refresh = 0;
      }

      // With Modbus on, code and port come from the controls. With it off, or after an exception,
      // the port is stored as 0.
      try
      {
        if (ckbModbus.Checked)
        {
          _ram.Centrale.ServiziIP.modbus.Sel = true;
          _ram.Centrale.ServiziIP.modbus.code = Convert.ToUInt16(cmbCodeModBase.Value);
          _ram.Centrale.ServiziIP.modbus.port = Convert.ToUInt16(nudPortModbus.Value);
        }
        else
        {
          // The combo's code is stored even when Modbus is disabled, so it survives switching the
          // service off and on.
          _ram.Centrale.ServiziIP.modbus.Sel = false;
          _ram.Centrale.ServiziIP.modbus.code = Convert.ToUInt16(cmbCodeModBase.Value);
          _ram.Centrale.ServiziIP.modbus.port = 0;
        }
      }
      catch
      {
        _ram.Centrale.ServiziIP.modbus.Sel = false;
        _ram.Centrale.ServiziIP.modbus.code = Convert.ToUInt16(cmbCodeModBase.Value);
        _ram.Centrale.ServiziIP.modbus.port = 0;
      }
    }
    /// <summary>
    /// Writes the four periodic events back, mirroring StructToForm_EventiPeriodici index by index.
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

      _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico.Value);
      _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico2.Value);
      _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico3.Value);
      _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico4.Value);

      // Convert.ToByte on a bool gives 1 for true and 0 for false, matching the == 1 test used
      // when loading.
      _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(chkEvPeriodico.Checked);
      _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(chkEvPeriodico2.Checked);
      _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(chkEvPeriodico3.Checked);
      _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(chkEvPeriodico4.Checked);
    }
  }
}
