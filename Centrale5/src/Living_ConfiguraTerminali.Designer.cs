namespace Centrale5
{
using System;
using System.Windows.Forms;
using myLib;

public partial class Living_ConfiguraTerminali : Form
{
	public void ImpostaLinguaViaRadio()
	{
		if (_viaradio)
		{
			grpViaRadio.Text = StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0);
			ultraButton4.Text = StringheFunct.CercaStringa(9423, _DatiGlobali.StringheGlobali, 0);
			label11.Text = StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0);
			cmbTipoSensoreWireless.Items.Clear();
			switch (_TipoTerminale)
			{
			case 0:
				cmbTipoSensoreWireless.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_MICRO_REED_SW, StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 100));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_REED_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 102));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_IO_1_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_IO_2_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_ST_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 107));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_EXT_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 108));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_SMOKE_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 106));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_PIR_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 101));
				break;
			case 1:
			case 2:
				cmbTipoSensoreWireless.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_IO_1_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 103));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_IO_2_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 104));
				break;
			case 3:
				cmbTipoSensoreWireless.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_SMALL_REED_SW, StringheFunct.CercaStringa(9824, _DatiGlobali.StringheGlobali, 100));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_CURTAIN_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 109));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_CURTAIN_DIR_1_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 110));
				cmbTipoSensoreWireless.Items.Add(general.WLS_ENROLL_T.ENROLL_DT_SW, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 111));
				break;
			default:
				cmbTipoSensoreWireless.Items.Add(0, StringheFunct.CercaStringa(9425, _DatiGlobali.StringheGlobali, 100));
				break;
			}
			cmbTipoSensoreWireless.Value = 0;
			ultraButton5.Text = StringheFunct.CercaStringa(9424, _DatiGlobali.StringheGlobali, 0);
			ultraGroupBox4.Text = StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0);
			uceSabRele.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100);
			uceDisSens.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101);
			uceUsaLedS.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102);
			uceBroadRF.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103);
			uceEsclSab.Text = StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 104);
			uceEsclSupervisione.Text = StringheFunct.CercaStringa(30076, _DatiGlobali.StringheGlobali, 103);
			uceEsclSupervisione.Visible = general.FirmwareMaggioreDi(_cliente, "3.0");
			label12.Text = StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0);
			lblTempoInclinazione.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 100);
			uceDisInclinazione.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 101);
			uceDisSensInclinazione.Text = StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 101);
			label13.Text = StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0);
			ultraComboEditor7.Items.Add(0, StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 100));
			ultraComboEditor7.Items.Add(1, StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 101));
			ultraComboEditor7.Items.Add(2, StringheFunct.CercaStringa(9428, _DatiGlobali.StringheGlobali, 102));
			ultraComboEditor7.Value = 0;
			CaricaCombo("100MSSE", ref cmbUdmTempoIncl);
			lblSensInfra.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 100);
			lblSensMicro.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 101);
			lblSensSabotaggio.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 102);
			lblSensAntimask.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 103);
			uceSensInfra.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
			uceSensMicro.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
			uceSensSabotaggio.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
			uceSensAntimask.Text = StringheFunct.CercaStringa(9861, _DatiGlobali.StringheGlobali, 104);
		}
		else
		{
			grpViaRadio.Visible = false;
		}
	}

	private void ImpostaLinguaViaRadio_Opzioni(int opt)
	{
		switch (opt)
		{
		case 0:
		case 1:
		case 2:
		case 3:
		case 4:
		case 5:
			label12.Text = StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0);
			label13.Text = StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0);
			break;
		case 6:
			label12.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 100);
			label13.Text = StringheFunct.CercaStringa(9825, _DatiGlobali.StringheGlobali, 101);
			break;
		case 7:
			label12.Text = "";
			label13.Text = "";
			break;
		}
	}

	public void ImpostaLingua()
	{
		btnAnalisiRF.Text = StringheFunct.CercaStringa(9484, _DatiGlobali.StringheGlobali, 0);
		switch (_TipoTerminale)
		{
		case 0:
			ImpostaLinguaZona();
			break;
		case 1:
			ImpostaLinguaOut();
			break;
		case 2:
			ImpostaLinguaIO();
			break;
		case 3:
			ImpostaLinguaDouble();
			break;
		}
		ImpostaLinguaViaRadio();
		if (!isTerminaleVirtuale)
		{
			if (_TipoTerminale == 0 || _TipoTerminale == 2 || _TipoTerminale == 3)
			{
				if (_Device == 4 && _ram.TapparelleViaRadio[_OrdDevice].is_wireless)
				{
					ultraButton1.Visible = false;
				}
				else
				{
					ultraButton1.Visible = true;
				}
				var ultraToolTipInfo = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
				ultraToolTipInfo.ToolTipText = StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0);
				ultraToolTipManager1.SetUltraToolTip(ultraButton1, ultraToolTipInfo);
				ultraButton1.Text = StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0);
				ultraButton2.Visible = true;
				ultraToolTipInfo.ToolTipText = StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0);
				ultraToolTipManager1.SetUltraToolTip(ultraButton2, ultraToolTipInfo);
				ultraButton2.Text = StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0);
				ultraButton3.Visible = true;
				ultraToolTipInfo.ToolTipText = StringheFunct.CercaStringa(9357, _DatiGlobali.StringheGlobali, 0);
				ultraToolTipManager1.SetUltraToolTip(ultraButton3, ultraToolTipInfo);
				ultraButton3.Text = StringheFunct.CercaStringa(9358, _DatiGlobali.StringheGlobali, 0);
			}
			else
			{
				ultraButton1.Visible = false;
				ultraButton2.Visible = false;
				ultraButton3.Visible = false;
			}
		}
		else
		{
			ultraButton3.Visible = false;
		}
		var ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo();
		ultraToolTipManager1.SetUltraToolTip(uceOPT_I13, ultraToolTipInfo2);
		ultraToolTipManager1.SetUltraToolTip(uceOPT_IO13, ultraToolTipInfo2);
		ultraToolTipManager1.SetUltraToolTip(uceOPTD1_13, ultraToolTipInfo2);
		ultraToolTipManager1.SetUltraToolTip(uceOPTD2_13, ultraToolTipInfo2);
		ultraToolTipInfo2.ToolTipTextStyle = Infragistics.Win.ToolTipTextStyle.Formatted;
		ultraToolTipInfo2.ToolTipTextFormatted = StringheFunct.CercaStringa(30125, _DatiGlobali.StringheGlobali, 101);
	}

	public void ConfiguraTempoImpulsiDurata()
	{
		lblTempoZona.Visible = true;
		nudTempoZona.Visible = true;
		lblUdmTempoZona.Visible = true;
		cmbUdmTempoZona.Visible = true;
		lblImpulsiZona.Visible = true;
		nudImpulsiZona.Visible = true;
		lblUdmImpulsiZona.Visible = true;
		lblDurataZona.Visible = true;
		nudDurataZona.Visible = true;
		lblUdmDurataZona.Visible = true;
		cmbUdmDurataZona.Visible = true;
		lblDurataZona.Visible = true;
		nudDurataZona.Visible = true;
		cmbUdmDurataZona.Visible = true;
		nudDurataZona.DecimalPlaces = 0;
		nudDurataZona.Increment = 1m;
		lblTermostatoAss.Visible = false;
		cmbTermostatoAss.Visible = false;
		lblUscitaUpDownDimmer.Visible = false;
		cmbUscitaUpDownDimmer.Visible = false;
		uint num = Convert.ToUInt32(cmbTappZona.Value);
		switch (num)
		{
		case 0u:
			ugbParametriDisp.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100);
			lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
			lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
			lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
			lblUdmImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
			lblUdmDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
			nudTempoZona.Minimum = 0m;
			nudTempoZona.Maximum = 125m;
			nudTempoZona.Value = 30m;
			cmbUdmTempoZona.Value = 0;
			nudImpulsiZona.Minimum = 0m;
			nudImpulsiZona.Maximum = 4m;
			nudImpulsiZona.Value = 1m;
			nudDurataZona.Minimum = 0m;
			nudDurataZona.Maximum = 125m;
			nudDurataZona.Value = 20m;
			cmbUdmDurataZona.Value = 0;
			cmbUdmDurataZona.Visible = true;
			lblUdmDurataZona.Visible = false;
			nudTempoZona.Enabled = !(nudImpulsiZona.Value <= 1m);
			cmbUdmTempoZona.Enabled = !(nudImpulsiZona.Value <= 1m);
			nudImpulsiZona.Enabled = true;
			lblUdmTempoZona.Visible = false;
			cmbUdmTempoZona.Visible = true;
			break;
		case 1u:
			ugbParametriDisp.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101);
			lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106);
			lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107);
			lblUdmImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
			lblUdmDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
			nudTempoZona.Minimum = 0m;
			nudTempoZona.Maximum = 125m;
			nudTempoZona.Value = 30m;
			cmbUdmTempoZona.Value = 0;
			nudImpulsiZona.Minimum = 0m;
			nudImpulsiZona.Maximum = 20m;
			nudImpulsiZona.Value = 1m;
			lblDurataZona.Visible = false;
			nudDurataZona.Visible = false;
			cmbUdmDurataZona.Visible = false;
			lblUdmDurataZona.Visible = false;
			nudTempoZona.Enabled = !(nudImpulsiZona.Value <= 1m);
			cmbUdmTempoZona.Enabled = !(nudImpulsiZona.Value <= 1m);
			nudImpulsiZona.Enabled = true;
			lblUdmTempoZona.Visible = false;
			cmbUdmTempoZona.Visible = true;
			break;
		case 2u:
			ugbParametriDisp.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102);
			lblDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108);
			lblTempoZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109);
			lblImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110);
			lblUdmImpulsiZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
			lblUdmDurataZona.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 104);
			nudTempoZona.Minimum = 0m;
			nudTempoZona.Maximum = 125m;
			nudTempoZona.Value = 30m;
			cmbUdmTempoZona.Value = 0;
			nudImpulsiZona.Minimum = 0m;
			nudImpulsiZona.Maximum = 100m;
			nudImpulsiZona.Value = 1m;
			nudDurataZona.Minimum = 0m;
			nudDurataZona.Maximum = 40m;
			nudDurataZona.Value = 20m;
			cmbUdmDurataZona.Value = 0;
			cmbUdmDurataZona.Visible = false;
			lblUdmDurataZona.Visible = true;
			nudTempoZona.Enabled = !(nudImpulsiZona.Value <= 1m);
			cmbUdmTempoZona.Enabled = !(nudImpulsiZona.Value <= 1m);
			nudImpulsiZona.Enabled = true;
			lblUdmTempoZona.Visible = false;
			cmbUdmTempoZona.Visible = true;
			break;
		case 3u:
			ugbParametriDisp.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 101);
			lblDurataZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 102);
			lblTempoZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 103);
			lblImpulsiZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 104);
			lblUdmTempoZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 105);
			lblUdmImpulsiZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 106);
			lblUdmDurataZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 106);
			nudTempoZona.Minimum = 0m;
			nudTempoZona.Maximum = 100m;
			nudTempoZona.Value = 20m;
			nudImpulsiZona.Minimum = 0m;
			nudImpulsiZona.Maximum = 10m;
			nudImpulsiZona.Value = 1m;
			nudDurataZona.Minimum = 0m;
			nudDurataZona.Maximum = 100m;
			nudDurataZona.Value = 30m;
			cmbUdmDurataZona.Visible = false;
			lblUdmDurataZona.Visible = true;
			nudTempoZona.Enabled = true;
			cmbUdmTempoZona.Enabled = true;
			nudImpulsiZona.Enabled = true;
			lblUdmTempoZona.Visible = true;
			cmbUdmTempoZona.Visible = false;
			break;
		case 12u:
			lblTermostatoAss.Visible = true;
			cmbTermostatoAss.Visible = true;
			ugbParametriDisp.Text = StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 100);
			lblDurataZona.Text = StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 101);
			lblUdmDurataZona.Text = StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 102);
			lblTempoZona.Text = StringheFunct.CercaStringa(30140, _DatiGlobali.StringheGlobali, 103);
			lblUdmTempoZona.Text = StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 104);
			lblImpulsiZona.Text = StringheFunct.CercaStringa(30149, _DatiGlobali.StringheGlobali, 103);
			lblUdmImpulsiZona.Text = "%";
			nudTempoZona.Minimum = 0m;
			nudTempoZona.Maximum = 100m;
			nudTempoZona.Value = 20m;
			nudImpulsiZona.Minimum = 0m;
			nudImpulsiZona.Maximum = 10m;
			nudImpulsiZona.Value = 5m;
			nudDurataZona.Minimum = 0m;
			nudDurataZona.Maximum = 100m;
			nudDurataZona.DecimalPlaces = 1;
			nudDurataZona.Increment = 0.1m;
			nudDurataZona.Value = 0m;
			cmbUdmDurataZona.Visible = false;
			lblUdmDurataZona.Visible = true;
			nudTempoZona.Enabled = !(nudDurataZona.Value == 0m);
			cmbUdmTempoZona.Enabled = !(nudDurataZona.Value == 0m);
			nudImpulsiZona.Enabled = !(nudDurataZona.Value == 0m);
			lblUdmTempoZona.Visible = true;
			cmbUdmTempoZona.Visible = false;
			nudTaratura.Value = 0m;
			nudTempAmbiente.Value = 0m;
			break;
		default:
			if (num - 13 <= 2u)
			{
				ugbParametriDisp.Text = StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 106);
				lblUscitaUpDownDimmer.Text = StringheFunct.CercaStringa(30173, _DatiGlobali.StringheGlobali, 105);
				lblTempoZona.Visible = false;
				nudTempoZona.Visible = false;
				lblUdmTempoZona.Visible = false;
				cmbUdmTempoZona.Visible = false;
				lblImpulsiZona.Visible = false;
				nudImpulsiZona.Visible = false;
				lblUdmImpulsiZona.Visible = false;
				lblDurataZona.Visible = false;
				nudDurataZona.Visible = false;
				lblUdmDurataZona.Visible = false;
				cmbUdmDurataZona.Visible = false;
				lblTermostatoAss.Visible = false;
				cmbTermostatoAss.Visible = false;
				lblUscitaUpDownDimmer.Visible = true;
				cmbUscitaUpDownDimmer.Visible = true;
			}
			break;
		}
	}

	public void ConfiguraTempoImpulsiDurataIO()
	{
		lblDurataIO.Visible = true;
		nudDurataIO.Visible = true;
		cmbUdmDurataIO.Visible = true;
		switch (Convert.ToUInt32(cmbTappIO.Value))
		{
		case 0u:
			ugbParametriDispIO.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 100);
			lblDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 102);
			lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 100);
			lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 103);
			nudImpulsiIO.Maximum = 4m;
			nudDurataIO.Minimum = 0m;
			cmbUdmDurataIO.Visible = true;
			lblUdmDurataIO.Visible = false;
			nudDurataIO.Maximum = 125m;
			break;
		case 1u:
			ugbParametriDispIO.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 101);
			lblDurataIO.Visible = false;
			nudDurataIO.Visible = false;
			cmbUdmDurataIO.Visible = false;
			lblUdmDurataIO.Visible = false;
			lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 106);
			lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 107);
			nudImpulsiIO.Maximum = 20m;
			break;
		case 2u:
			ugbParametriDispIO.Text = StringheFunct.CercaStringa(9391, _DatiGlobali.StringheGlobali, 102);
			lblDurataIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 108);
			lblTempoIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 109);
			lblImpulsiIO.Text = StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 110);
			nudImpulsiIO.Maximum = 10m;
			nudDurataIO.Minimum = 0m;
			cmbUdmDurataIO.Visible = false;
			lblUdmDurataIO.Visible = true;
			nudDurataIO.Maximum = 250m;
			break;
		}
	}
}
}
