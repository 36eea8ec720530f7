/*
 * Lays out the probe and keypad toggles, then the parameter and thermostat tabs.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale6
{
  public partial class Living_Tastiera : Form
  {
    /// <summary>
    /// Each ucSonda Tag is one below the number in its name.
    /// </summary>
    private void InitializeComponentPart4()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (Living_Tastiera));
      ucSonda40.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda40.TabIndex = USBCOM_WRITE_GIF_SDCARD_SKIN_1;
      ucSonda40.Tag = "39";
      ucSonda40.Text = "_Sonda termica 10";
      ucSonda40.CheckedChanged += campoform_CheckedChanged;

      ucSonda37.Location = new Point(411, 154);
      ucSonda37.Name = "ucSonda37";
      ucSonda37.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda37.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_1;
      ucSonda37.Tag = "36";
      ucSonda37.Text = "_Sonda termica 07";
      ucSonda37.CheckedChanged += campoform_CheckedChanged;

      ucSonda36.Location = new Point(411, 131);
      ucSonda36.Name = "ucSonda36";
      ucSonda36.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda36.TabIndex = USBCOM_WRITE_GIF_BUTTON_5_SKIN_1;
      ucSonda36.Tag = "35";
      ucSonda36.Text = "_Sonda termica 06";
      ucSonda36.CheckedChanged += campoform_CheckedChanged;

      ucSonda34.Location = new Point(411, USBCOM_WRITE_BMP_SABOT_PERIF_BLINK);
      ucSonda34.Name = "ucSonda34";
      ucSonda34.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda34.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_1;
      ucSonda34.Tag = "33";
      ucSonda34.Text = "_Sonda termica 04";
      ucSonda34.CheckedChanged += campoform_CheckedChanged;

      ucSonda35.Location = new Point(411, 109);
      ucSonda35.Name = "ucSonda35";
      ucSonda35.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda35.TabIndex = USBCOM_WRITE_GIF_BUTTON_4_SKIN_1;
      ucSonda35.Tag = "34";
      ucSonda35.Text = "_Sonda termica 05";
      ucSonda35.CheckedChanged += campoform_CheckedChanged;

      ucSonda33.Location = new Point(411, USBCOM_WRITE_FONT_2_GREEK);
      ucSonda33.Name = "ucSonda33";
      ucSonda33.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda33.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_1;
      ucSonda33.Tag = "32";
      ucSonda33.Text = "_Sonda termica 03";
      ucSonda33.CheckedChanged += campoform_CheckedChanged;

      ucSonda32.Location = new Point(411, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2);
      ucSonda32.Name = "ucSonda32";
      ucSonda32.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda32.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_1;
      ucSonda32.Tag = "31";
      ucSonda32.Text = "_Sonda termica 02";
      ucSonda32.CheckedChanged += campoform_CheckedChanged;

      ucSonda29.Location = new Point(277, 200);
      ucSonda29.Name = "ucSonda29";
      ucSonda29.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda29.TabIndex = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1;
      ucSonda29.Tag = "28";
      ucSonda29.Text = "_Tastiera 29";
      ucSonda29.CheckedChanged += campoform_CheckedChanged;

      ucSonda30.Location = new Point(277, 223);
      ucSonda30.Name = "ucSonda30";
      ucSonda30.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda30.TabIndex = USBCOM_WRITE_DESKTOP_SKIN_1;
      ucSonda30.Tag = "29";
      ucSonda30.Text = "_Tastiera 30";
      ucSonda30.CheckedChanged += campoform_CheckedChanged;

      ucSonda31.Location = new Point(411, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      ucSonda31.Name = "ucSonda31";
      ucSonda31.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda31.TabIndex = USBCOM_WRITE_GIF_BUTTON_0_SKIN_1;
      ucSonda31.Tag = "30";
      ucSonda31.Text = "_Sonda termica 01";
      ucSonda31.CheckedChanged += campoform_CheckedChanged;

      ucSonda28.Location = new Point(277, 177);
      ucSonda28.Name = "ucSonda28";
      ucSonda28.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda28.TabIndex = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1;
      ucSonda28.Tag = "27";
      ucSonda28.Text = "_Tastiera 28";
      ucSonda28.CheckedChanged += campoform_CheckedChanged;

      ucSonda27.Location = new Point(277, 154);
      ucSonda27.Name = "ucSonda27";
      ucSonda27.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda27.TabIndex = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1;
      ucSonda27.Tag = "26";
      ucSonda27.Text = "_Tastiera 27";
      ucSonda27.CheckedChanged += campoform_CheckedChanged;

      ucSonda25.Location = new Point(277, 109);
      ucSonda25.Name = "ucSonda25";
      ucSonda25.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda25.TabIndex = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1;
      ucSonda25.Tag = "24";
      ucSonda25.Text = "_Tastiera 25";
      ucSonda25.CheckedChanged += campoform_CheckedChanged;

      ucSonda26.Location = new Point(277, 131);
      ucSonda26.Name = "ucSonda26";
      ucSonda26.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda26.TabIndex = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1;
      ucSonda26.Tag = "25";
      ucSonda26.Text = "_Tastiera 26";
      ucSonda26.CheckedChanged += campoform_CheckedChanged;

      ucSonda24.Location = new Point(277, USBCOM_WRITE_BMP_SABOT_PERIF_BLINK);
      ucSonda24.Name = "ucSonda24";
      ucSonda24.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda24.TabIndex = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1;
      ucSonda24.Tag = "23";
      ucSonda24.Text = "_Tastiera 24";
      ucSonda24.CheckedChanged += campoform_CheckedChanged;

      ucSonda23.Location = new Point(277, USBCOM_WRITE_FONT_2_GREEK);
      ucSonda23.Name = "ucSonda23";
      ucSonda23.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda23.TabIndex = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1;
      ucSonda23.Tag = "22";
      ucSonda23.Text = "_Tastiera 23";
      ucSonda23.CheckedChanged += campoform_CheckedChanged;

      ucSonda20.Location = new Point(143, 223);
      ucSonda20.Name = "ucSonda20";
      ucSonda20.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda20.TabIndex = USBCOM_WRITE_GIF_INIM_SKIN_0;
      ucSonda20.Tag = "19";
      ucSonda20.Text = "_Tastiera 20";
      ucSonda20.CheckedChanged += campoform_CheckedChanged;

      ucSonda21.Location = new Point(277, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      ucSonda21.Name = "ucSonda21";
      ucSonda21.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda21.TabIndex = USBCOM_WRITE_GIF_SDCARD_SKIN_0;
      ucSonda21.Tag = "20";
      ucSonda21.Text = "_Tastiera 21";
      ucSonda21.CheckedChanged += campoform_CheckedChanged;

      ucSonda22.Location = new Point(277, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2);
      ucSonda22.Name = "ucSonda22";
      ucSonda22.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda22.TabIndex = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1;
      ucSonda22.Tag = "21";
      ucSonda22.Text = "_Tastiera 22";
      ucSonda22.CheckedChanged += campoform_CheckedChanged;

      ucSonda19.Location = new Point(143, 200);
      ucSonda19.Name = "ucSonda19";
      ucSonda19.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda19.TabIndex = USBCOM_WRITE_GIF_BUTTON_7_SKIN_0;
      ucSonda19.Tag = "18";
      ucSonda19.Text = "_Tastiera 19";
      ucSonda19.CheckedChanged += campoform_CheckedChanged;

      ucSonda18.Location = new Point(143, 177);
      ucSonda18.Name = "ucSonda18";
      ucSonda18.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda18.TabIndex = USBCOM_WRITE_GIF_BUTTON_6_SKIN_0;
      ucSonda18.Tag = "17";
      ucSonda18.Text = "_Tastiera 18";
      ucSonda18.CheckedChanged += campoform_CheckedChanged;

      ucSonda16.Location = new Point(143, 131);
      ucSonda16.Name = "ucSonda16";
      ucSonda16.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda16.TabIndex = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0;
      ucSonda16.Tag = "15";
      ucSonda16.Text = "_Tastiera 16";
      ucSonda16.CheckedChanged += campoform_CheckedChanged;

      ucSonda17.Location = new Point(143, 154);
      ucSonda17.Name = "ucSonda17";
      ucSonda17.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda17.TabIndex = 16;
      ucSonda17.Tag = "16";
      ucSonda17.Text = "_Tastiera 17";
      ucSonda17.CheckedChanged += campoform_CheckedChanged;

      ucSonda15.Location = new Point(143, 109);
      ucSonda15.Name = "ucSonda15";
      ucSonda15.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda15.TabIndex = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0;
      ucSonda15.Tag = "14";
      ucSonda15.Text = "_Tastiera 15";
      ucSonda15.CheckedChanged += campoform_CheckedChanged;

      ucSonda14.Location = new Point(143, USBCOM_WRITE_BMP_SABOT_PERIF_BLINK);
      ucSonda14.Name = "ucSonda14";
      ucSonda14.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda14.TabIndex = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0;
      ucSonda14.Tag = "13";
      ucSonda14.Text = "_Tastiera 14";
      ucSonda14.CheckedChanged += campoform_CheckedChanged;

      ucSonda11.Location = new Point(143, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      ucSonda11.Name = "ucSonda11";
      ucSonda11.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda11.TabIndex = USBCOM_WRITE_DESKTOP_SKIN_0;
      ucSonda11.Tag = "10";
      ucSonda11.Text = "_Tastiera 11";
      ucSonda11.CheckedChanged += campoform_CheckedChanged;

      ucSonda12.Location = new Point(143, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2);
      ucSonda12.Name = "ucSonda12";
      ucSonda12.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda12.TabIndex = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0;
      ucSonda12.Tag = "11";
      ucSonda12.Text = "_Tastiera 12";
      ucSonda12.CheckedChanged += campoform_CheckedChanged;

      ucSonda13.Location = new Point(143, USBCOM_WRITE_FONT_2_GREEK);
      ucSonda13.Name = "ucSonda13";
      ucSonda13.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda13.TabIndex = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0;
      ucSonda13.Tag = "12";
      ucSonda13.Text = "_Tastiera 13";
      ucSonda13.CheckedChanged += campoform_CheckedChanged;

      ucSonda10.Location = new Point(9, 223);
      ucSonda10.Name = "ucSonda10";
      ucSonda10.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda10.TabIndex = 9;
      ucSonda10.Tag = "9";
      ucSonda10.Text = "_Tastiera 10";
      ucSonda10.CheckedChanged += campoform_CheckedChanged;

      ucSonda9.Location = new Point(9, 200);
      ucSonda9.Name = "ucSonda9";
      ucSonda9.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda9.TabIndex = 8;
      ucSonda9.Tag = "8";
      ucSonda9.Text = "_Tastiera 09";
      ucSonda9.CheckedChanged += campoform_CheckedChanged;

      ucSonda6.Location = new Point(9, 131);
      ucSonda6.Name = "ucSonda6";
      ucSonda6.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda6.TabIndex = 5;
      ucSonda6.Tag = "5";
      ucSonda6.Text = "_Tastiera 06";
      ucSonda6.CheckedChanged += campoform_CheckedChanged;

      ucSonda7.Location = new Point(9, 154);
      ucSonda7.Name = "ucSonda7";
      ucSonda7.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda7.TabIndex = 6;
      ucSonda7.Tag = "6";
      ucSonda7.Text = "_Tastiera 07";
      ucSonda7.CheckedChanged += campoform_CheckedChanged;

      ucSonda8.Location = new Point(9, 177);
      ucSonda8.Name = "ucSonda8";
      ucSonda8.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda8.TabIndex = 7;
      ucSonda8.Tag = "7";
      ucSonda8.Text = "_Tastiera 08";
      ucSonda8.CheckedChanged += campoform_CheckedChanged;

      ucSonda5.Location = new Point(9, 109);
      ucSonda5.Name = "ucSonda5";
      ucSonda5.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda5.TabIndex = 4;
      ucSonda5.Tag = "4";
      ucSonda5.Text = "_Tastiera 05";
      ucSonda5.CheckedChanged += campoform_CheckedChanged;

      ucSonda4.Location = new Point(9, USBCOM_WRITE_BMP_SABOT_PERIF_BLINK);
      ucSonda4.Name = "ucSonda4";
      ucSonda4.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda4.TabIndex = 3;
      ucSonda4.Tag = "3";
      ucSonda4.Text = "_Tastiera 04";
      ucSonda4.CheckedChanged += campoform_CheckedChanged;

      ucSonda3.Location = new Point(9, USBCOM_WRITE_FONT_2_GREEK);
      ucSonda3.Name = "ucSonda3";
      ucSonda3.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda3.TabIndex = 2;
      ucSonda3.Tag = "2";
      ucSonda3.Text = "_Tastiera 03";
      ucSonda3.CheckedChanged += campoform_CheckedChanged;

      ucSonda2.Location = new Point(9, USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2);
      ucSonda2.Name = "ucSonda2";
      ucSonda2.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda2.TabIndex = 1;
      ucSonda2.Tag = "1";
      ucSonda2.Text = "_Tastiera 02";
      ucSonda2.CheckedChanged += campoform_CheckedChanged;

      ucSonda1.Location = new Point(9, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      ucSonda1.Name = "ucSonda1";
      ucSonda1.Size = new Size(130, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      ucSonda1.TabIndex = 0;
      ucSonda1.Tag = "0";
      ucSonda1.Text = "_Tastiera 01";
      ucSonda1.CheckedChanged += campoform_CheckedChanged;

      lnklblClear_TermostatoOut.Location = new Point(538, 3);
      lnklblClear_TermostatoOut.Name = "lnklblClear_TermostatoOut";
      lnklblClear_TermostatoOut.Size = new Size(148, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lnklblClear_TermostatoOut.TabIndex = 111;
      lnklblClear_TermostatoOut.TabStop = true;
      lnklblClear_TermostatoOut.Text = "_Pulisci per tutti i selezionati";
      lnklblClear_TermostatoOut.TextAlign = ContentAlignment.TopRight;
      lnklblClear_TermostatoOut.Visible = false;
      lnklblClear_TermostatoOut.LinkClicked +=
        lnklblClear_TermostatoOut_LinkClicked;

      tabPage4.Controls.Add(grpTaratureTastiere);
      tabPage4.Controls.Add(lblUDMIsteresi);
      tabPage4.Controls.Add(nudIsteresi);
      tabPage4.Controls.Add(lblIsteresi);
      tabPage4.Controls.Add(lnklblClear_Parametri);
      tabPage4.Controls.Add(chkNoTemperatura);
      tabPage4.Controls.Add(chkLedOffStandBy);
      tabPage4.Controls.Add(chkNoSuonoTOUT);
      tabPage4.Controls.Add(chkEscludiChime);
      tabPage4.Controls.Add(chkNoSuonoTIN);
      tabPage4.Controls.Add(chkEscludiSupervisione);
      tabPage4.Controls.Add(chkSuonoOUT);
      tabPage4.Controls.Add(chkEscludiSabotaggio);
      tabPage4.Location = new Point(4, USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1);
      tabPage4.Name = "tabPage4";
      tabPage4.Padding = new Padding(3);
      tabPage4.Size = new Size(811, 552);
      tabPage4.TabIndex = 3;
      tabPage4.Text = "_Altri parametri";
      tabPage4.UseVisualStyleBackColor = true;

      grpTaratureTastiere.Controls.Add(lblUDMTaratura);
      grpTaratureTastiere.Controls.Add(nudTaratura);
      grpTaratureTastiere.Controls.Add(btnAvviaTaratura);
      grpTaratureTastiere.Controls.Add(lblTaratura);
      grpTaratureTastiere.Controls.Add(lblUDMTempAmbiente);
      grpTaratureTastiere.Controls.Add(nudTempAmbiente);
      grpTaratureTastiere.Controls.Add(lblTempAmbiente);
      grpTaratureTastiere.Location = new Point(430, USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1);
      grpTaratureTastiere.Margin = new Padding(2);
      grpTaratureTastiere.Name = "grpTaratureTastiere";
      grpTaratureTastiere.Size = new Size(378, USBCOM_WRITE_BMP_RISPONDIT);
      grpTaratureTastiere.TabIndex = 124;
      grpTaratureTastiere.Text = "_Taratura";
      grpTaratureTastiere.Visible = false;

      lblUDMTaratura.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      lblUDMTaratura.Location = new Point(217, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      lblUDMTaratura.Name = "lblUDMTaratura";
      lblUDMTaratura.Size = new Size(144, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lblUDMTaratura.TabIndex = 2;
      lblUDMTaratura.Text = "_Decimi di °C";

      nudTaratura.BackColor = Color.White;
      nudTaratura.Location = new Point(154, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      nudTaratura.Margin = new Padding(4);
      nudTaratura.Maximum = new decimal(new[] { USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, 0, 0, 0 });
      nudTaratura.Minimum = new decimal(new[] { USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, 0, 0, -2147483648 });
      nudTaratura.Name = "nudTaratura";
      nudTaratura.Size = new Size(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      nudTaratura.TabIndex = 1;
      nudTaratura.ValueChanged += campoform_ValueChanged;

      btnAvviaTaratura.Location = new Point(262, USBCOM_WRITE_GIF_SDCARD_SKIN_1);
      btnAvviaTaratura.Margin = new Padding(2);
      btnAvviaTaratura.Name = "btnAvviaTaratura";
      btnAvviaTaratura.Size = new Size(112, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
      btnAvviaTaratura.TabIndex = 6;
      btnAvviaTaratura.Text = "_Auto‑taratura";
      btnAvviaTaratura.Click += btnAvviaTaratura_Click;

      lblTaratura.Location = new Point(6, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      lblTaratura.Margin = new Padding(4, 0, 4, 0);
      lblTaratura.Name = "lblTaratura";
      lblTaratura.Size = new Size(144, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lblTaratura.TabIndex = 0;
      lblTaratura.Text = "_Taratura temperatura";

      lblUDMTempAmbiente.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      lblUDMTempAmbiente.Location = new Point(217, USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2);
      lblUDMTempAmbiente.Name = "lblUDMTempAmbiente";
      lblUDMTempAmbiente.Size = new Size(USBCOM_WRITE_GIF_INIM_SKIN_1, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lblUDMTempAmbiente.TabIndex = 5;
      lblUDMTempAmbiente.Text = "_°C";

      nudTempAmbiente.BackColor = Color.White;
      nudTempAmbiente.DecimalPlaces = 1;
      nudTempAmbiente.Increment = new decimal(new[] { 5, 0, 0, 65536 });
      nudTempAmbiente.Location = new Point(154, USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2);
      nudTempAmbiente.Margin = new Padding(4);
      nudTempAmbiente.Minimum = new decimal(new[] { USBCOM_WRITE_GIF_NOTA_MUSICALE, 0, 0, -2147483648 });
      nudTempAmbiente.Name = "nudTempAmbiente";
      nudTempAmbiente.Size = new Size(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      nudTempAmbiente.TabIndex = 4;

      lblTempAmbiente.Location = new Point(6, USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2);
      lblTempAmbiente.Margin = new Padding(4, 0, 4, 0);
      lblTempAmbiente.Name = "lblTempAmbiente";
      lblTempAmbiente.Size = new Size(144, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lblTempAmbiente.TabIndex = 3;
      lblTempAmbiente.Text = "_Temperatura ambiente";

      lblUDMIsteresi.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      lblUDMIsteresi.Location = new Point(642, USBCOM_WRITE_GIF_BUTTON_1_SKIN_1);
      lblUDMIsteresi.Name = "lblUDMIsteresi";
      lblUDMIsteresi.Size = new Size(144, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lblUDMIsteresi.TabIndex = 114;
      lblUDMIsteresi.Text = "_Decimi di °C";

      nudIsteresi.BackColor = Color.White;
      nudIsteresi.Location = new Point(580, USBCOM_WRITE_DESKTOP_SKIN_1);
      nudIsteresi.Maximum = new decimal(new[] { 4, 0, 0, 0 });
      nudIsteresi.Name = "nudIsteresi";
      nudIsteresi.Size = new Size(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, USBCOM_WRITE_GIF_SDCARD_SKIN_0);
      nudIsteresi.TabIndex = 112;

      lblIsteresi.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      lblIsteresi.Location = new Point(430, USBCOM_WRITE_GIF_BUTTON_0_SKIN_1);
      lblIsteresi.Name = "lblIsteresi";
      lblIsteresi.Size = new Size(144, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lblIsteresi.TabIndex = 113;
      lblIsteresi.Text = "_Isteresi temperatura";

      lnklblClear_Parametri.Location = new Point(538, 3);
      lnklblClear_Parametri.Name = "lnklblClear_Parametri";
      lnklblClear_Parametri.Size = new Size(148, USBCOM_WRITE_GIF_BUTTON_7_SKIN_0);
      lnklblClear_Parametri.TabIndex = 111;
      lnklblClear_Parametri.TabStop = true;
      lnklblClear_Parametri.Text = "_Pulisci per tutti i selezionati";
      lnklblClear_Parametri.TextAlign = ContentAlignment.TopRight;
      lnklblClear_Parametri.Visible = false;
      lnklblClear_Parametri.LinkClicked +=
        lnklblClear_Parametri_LinkClicked;

      chkNoTemperatura.BackColor = Color.White;
      chkNoTemperatura.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkNoTemperatura.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, USBCOM_WRITE_GIF_BUTTON_0_SKIN_1);
      chkNoTemperatura.Name = "chkNoTemperatura";
      chkNoTemperatura.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkNoTemperatura.TabIndex = 0;
      chkNoTemperatura.Text = "_No visualizzazione temperatura";
      chkNoTemperatura.UseVisualStyleBackColor = false;
      chkNoTemperatura.CheckedChanged += campoform_CheckedChanged;

      chkLedOffStandBy.BackColor = Color.White;
      chkLedOffStandBy.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkLedOffStandBy.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, 150);
      chkLedOffStandBy.Name = "chkLedOffStandBy";
      chkLedOffStandBy.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkLedOffStandBy.TabIndex = 6;
      chkLedOffStandBy.Text = "_Led off a riposo (FW 5.11 in poi)";
      chkLedOffStandBy.UseVisualStyleBackColor = false;
      chkLedOffStandBy.Visible = false;
      chkLedOffStandBy.CheckedChanged += campoform_CheckedChanged;

      chkNoSuonoTOUT.BackColor = Color.White;
      chkNoSuonoTOUT.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkNoSuonoTOUT.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, USBCOM_WRITE_GIF_BUTTON_1_SKIN_2);
      chkNoSuonoTOUT.Name = "chkNoSuonoTOUT";
      chkNoSuonoTOUT.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkNoSuonoTOUT.TabIndex = 1;
      chkNoSuonoTOUT.Text = "_No suono tempo uscita";
      chkNoSuonoTOUT.UseVisualStyleBackColor = false;
      chkNoSuonoTOUT.Visible = false;
      chkNoSuonoTOUT.CheckedChanged += campoform_CheckedChanged;

      chkEscludiChime.BackColor = Color.White;
      chkEscludiChime.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkEscludiChime.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, USBCOM_WRITE_BMP_ANTENNA_GSM);
      chkEscludiChime.Name = "chkEscludiChime";
      chkEscludiChime.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkEscludiChime.TabIndex = 2;
      chkEscludiChime.Text = "_Escludi campanello (FW 4.02 in poi)";
      chkEscludiChime.UseVisualStyleBackColor = false;
      chkEscludiChime.Visible = false;
      chkEscludiChime.CheckedChanged += campoform_CheckedChanged;

      chkNoSuonoTIN.BackColor = Color.White;
      chkNoSuonoTIN.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkNoSuonoTIN.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, 110);
      chkNoSuonoTIN.Name = "chkNoSuonoTIN";
      chkNoSuonoTIN.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkNoSuonoTIN.TabIndex = 4;
      chkNoSuonoTIN.Text = "_No suono tempo ingresso";
      chkNoSuonoTIN.UseVisualStyleBackColor = false;
      chkNoSuonoTIN.Visible = false;
      chkNoSuonoTIN.CheckedChanged += campoform_CheckedChanged;

      chkEscludiSupervisione.BackColor = Color.White;
      chkEscludiSupervisione.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkEscludiSupervisione.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, USBCOM_WRITE_BMP_GUASTI_BLINK);
      chkEscludiSupervisione.Name = "chkEscludiSupervisione";
      chkEscludiSupervisione.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkEscludiSupervisione.TabIndex = 3;
      chkEscludiSupervisione.Text =
        "_Escludi supervisione via-radio (FW 6.01 in poi)";
      chkEscludiSupervisione.UseVisualStyleBackColor = false;
      chkEscludiSupervisione.Visible = false;
      chkEscludiSupervisione.CheckedChanged += campoform_CheckedChanged;

      chkSuonoOUT.BackColor = Color.White;
      chkSuonoOUT.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkSuonoOUT.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, 130);
      chkSuonoOUT.Name = "chkSuonoOUT";
      chkSuonoOUT.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkSuonoOUT.TabIndex = 5;
      chkSuonoOUT.Text = "_Suono su uscita";
      chkSuonoOUT.UseVisualStyleBackColor = false;
      chkSuonoOUT.Visible = false;
      chkSuonoOUT.CheckedChanged += campoform_CheckedChanged;

      chkEscludiSabotaggio.BackColor = Color.White;
      chkEscludiSabotaggio.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Regular,
        GraphicsUnit.Point,
        0);
      chkEscludiSabotaggio.Location = new Point(USBCOM_WRITE_GIF_BUTTON_4_SKIN_0, 170);
      chkEscludiSabotaggio.Name = "chkEscludiSabotaggio";
      chkEscludiSabotaggio.Size = new Size(375, USBCOM_WRITE_GIF_BUTTON_6_SKIN_0);
      chkEscludiSabotaggio.TabIndex = 7;
      chkEscludiSabotaggio.Text = "_Escludi sabotaggio (FW 6.01 in poi)";
      chkEscludiSabotaggio.UseVisualStyleBackColor = false;
      chkEscludiSabotaggio.Visible = false;
      chkEscludiSabotaggio.CheckedChanged += campoform_CheckedChanged;

      tabPage5.Controls.Add(pnlCronoTermostato);
      tabPage5.Location = new Point(4, USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1);
      tabPage5.Name = "tabPage5";
      tabPage5.Padding = new Padding(3);
      tabPage5.Size = new Size(811, 552);
      tabPage5.TabIndex = 4;
      tabPage5.Text = "_Programmazione crono-termostato";
      tabPage5.UseVisualStyleBackColor = true;

      pnlCronoTermostato.Controls.Add(displayTEMP1);
      pnlCronoTermostato.Controls.Add(pictureBox104);
      pnlCronoTermostato.Controls.Add(btnScriviCrono);
      pnlCronoTermostato.Controls.Add(btnLeggiCrono);
      pnlCronoTermostato.Controls.Add(grpModalita);
      pnlCronoTermostato.Controls.Add(grpProgrammazione);
      pnlCronoTermostato.Controls.Add(lblT24);
      pnlCronoTermostato.Controls.Add(tb24);
      pnlCronoTermostato.Controls.Add(grpRegolazione);
      pnlCronoTermostato.Controls.Add(lblT23);
      pnlCronoTermostato.Controls.Add(lblT22);
      pnlCronoTermostato.Controls.Add(lblT21);
      pnlCronoTermostato.Controls.Add(lblT20);
      pnlCronoTermostato.Controls.Add(lblT19);
      pnlCronoTermostato.Controls.Add(lblT18);
      pnlCronoTermostato.Controls.Add(lblT17);
      pnlCronoTermostato.Controls.Add(lblT16);
      pnlCronoTermostato.Controls.Add(lblT15);
      pnlCronoTermostato.Controls.Add(lblT14);
      pnlCronoTermostato.Controls.Add(lblT13);
      pnlCronoTermostato.Controls.Add(lblT12);
      pnlCronoTermostato.Controls.Add(lblT11);
      pnlCronoTermostato.Controls.Add(lblT10);
      pnlCronoTermostato.Controls.Add(lblT9);
      pnlCronoTermostato.Controls.Add(lblT8);
      pnlCronoTermostato.Controls.Add(lblT7);
      pnlCronoTermostato.Controls.Add(lblT6);
      pnlCronoTermostato.Controls.Add(lblT5);
      pnlCronoTermostato.Controls.Add(lblT4);
      pnlCronoTermostato.Controls.Add(lblT3);
      pnlCronoTermostato.Controls.Add(lblT2);
      pnlCronoTermostato.Controls.Add(lblT1);
      pnlCronoTermostato.Controls.Add(lblT0);
      pnlCronoTermostato.Controls.Add(label10);
      pnlCronoTermostato.Controls.Add(label11);
      pnlCronoTermostato.Controls.Add(label12);
      pnlCronoTermostato.Controls.Add(lblTR_Temp);
      pnlCronoTermostato.Controls.Add(lblH24);
      pnlCronoTermostato.Controls.Add(lblH23);
      pnlCronoTermostato.Controls.Add(lblH22);
      pnlCronoTermostato.Controls.Add(lblH21);
      pnlCronoTermostato.Controls.Add(lblH20);
      pnlCronoTermostato.Controls.Add(lblH19);
      pnlCronoTermostato.Controls.Add(lblH18);
      pnlCronoTermostato.Controls.Add(lblH17);
      pnlCronoTermostato.Controls.Add(lblH16);
      pnlCronoTermostato.Controls.Add(lblH15);
      pnlCronoTermostato.Controls.Add(lblH14);
      pnlCronoTermostato.Controls.Add(lblH13);
      pnlCronoTermostato.Controls.Add(lblH12);
      pnlCronoTermostato.Controls.Add(lblH11);
      pnlCronoTermostato.Controls.Add(lblH10);
      pnlCronoTermostato.Controls.Add(lblH9);
      pnlCronoTermostato.Controls.Add(lblH8);
      pnlCronoTermostato.Controls.Add(lblH7);
      pnlCronoTermostato.Controls.Add(lblH6);
      pnlCronoTermostato.Controls.Add(lblH5);
      pnlCronoTermostato.Controls.Add(lblH4);
      pnlCronoTermostato.Controls.Add(lblH3);
      pnlCronoTermostato.Controls.Add(lblH2);
      pnlCronoTermostato.Controls.Add(lblH1);
      pnlCronoTermostato.Controls.Add(tb23);
      pnlCronoTermostato.Controls.Add(tb22);
      pnlCronoTermostato.Controls.Add(tb21);
      pnlCronoTermostato.Controls.Add(tb20);
      pnlCronoTermostato.Controls.Add(tb19);
      pnlCronoTermostato.Controls.Add(tb18);
      pnlCronoTermostato.Controls.Add(tb17);
      pnlCronoTermostato.Controls.Add(tb16);
      pnlCronoTermostato.Controls.Add(tb15);
      pnlCronoTermostato.Controls.Add(tb14);
      pnlCronoTermostato.Controls.Add(tb13);
      pnlCronoTermostato.Controls.Add(tb12);
      pnlCronoTermostato.Controls.Add(tb11);
      pnlCronoTermostato.Controls.Add(tb10);
      pnlCronoTermostato.Controls.Add(tb9);
      pnlCronoTermostato.Controls.Add(tb8);
      pnlCronoTermostato.Controls.Add(tb7);
      pnlCronoTermostato.Controls.Add(tb6);
      pnlCronoTermostato.Controls.Add(tb5);
      pnlCronoTermostato.Controls.Add(tb4);
      pnlCronoTermostato.Controls.Add(tb3);
      pnlCronoTermostato.Controls.Add(tb2);
      pnlCronoTermostato.Controls.Add(tb1);
      pnlCronoTermostato.Controls.Add(tb0);
      pnlCronoTermostato.Font = new Font("Microsoft Sans Serif",
        8.25F,
        FontStyle.Bold,
        GraphicsUnit.Point,
        0);
      pnlCronoTermostato.Location = new Point(4, 5);
      pnlCronoTermostato.Name = "pnlCronoTermostato";
      pnlCronoTermostato.Size = new Size(742, 538);
      pnlCronoTermostato.TabIndex = 113;

      displayTEMP1.Font = new Font("Microsoft Sans Serif",
        10F,
        FontStyle.Bold,
        GraphicsUnit.Point,
        0);
      displayTEMP1.Location = new Point(124, 7);
      displayTEMP1.Name = "displayTEMP1";
      displayTEMP1.Size = new Size(199, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      displayTEMP1.TabIndex = 110;
      displayTEMP1.Text = "0000.00";
      displayTEMP1.TextAlign = ContentAlignment.MiddleLeft;

      pictureBox104.Image = (Image)componentResourceManager.GetObject(
        "pictureBox104.Image");
      pictureBox104.Location = new Point(698, 500);
      pictureBox104.Name = "pictureBox104";
      pictureBox104.Size = new Size(USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1, USBCOM_WRITE_GIF_BUTTON_6_SKIN_1);
      pictureBox104.TabIndex = 107;
      pictureBox104.TabStop = false;

      btnScriviCrono.Location = new Point(628, USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2);
      btnScriviCrono.Name = "btnScriviCrono";
      btnScriviCrono.Size = new Size(USBCOM_WRITE_GIF_PROXI_LOCKED, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
      btnScriviCrono.TabIndex = 106;
      btnScriviCrono.Text = "_Scrivi";
      btnScriviCrono.UseVisualStyleBackColor = true;
      btnScriviCrono.Click += btnScriviCrono_Click;

      btnLeggiCrono.Location = new Point(628, USBCOM_WRITE_GIF_BUTTON_4_SKIN_0);
      btnLeggiCrono.Name = "btnLeggiCrono";
      btnLeggiCrono.Size = new Size(USBCOM_WRITE_GIF_PROXI_LOCKED, USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1);
      btnLeggiCrono.TabIndex = USBCOM_READ_MAPPE;
      btnLeggiCrono.Text = "_Leggi";
      btnLeggiCrono.UseVisualStyleBackColor = true;
      btnLeggiCrono.Click += btnLeggiCrono_Click;

      grpModalita.Controls.Add(rbTermo_MODE_Inverno);
      grpModalita.Controls.Add(rbTermo_MODE_Estate);
      grpModalita.Location = new Point(483, USBCOM_WRITE_GIF_INIM_SKIN_2);
      grpModalita.Name = "grpModalita";
      grpModalita.Size = new Size(120, 130);
      grpModalita.TabIndex = USBCOM_WRITE_GIF_NOTA_MUSICALE;
      grpModalita.TabStop = false;
      grpModalita.Text = "_Modalità";

      rbTermo_MODE_Inverno.Location = new Point(5, USBCOM_WRITE_GIF_INIM_SKIN_1);
      rbTermo_MODE_Inverno.Name = "rbTermo_MODE_Inverno";
      rbTermo_MODE_Inverno.Size = new Size(108, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_MODE_Inverno.TabIndex = USBCOM_WRITE_BMP_SMS_OUTGOING;
      rbTermo_MODE_Inverno.TabStop = true;
      rbTermo_MODE_Inverno.Text = "_Inverno";
      rbTermo_MODE_Inverno.UseVisualStyleBackColor = true;

      rbTermo_MODE_Estate.Location = new Point(5, 16);
      rbTermo_MODE_Estate.Name = "rbTermo_MODE_Estate";
      rbTermo_MODE_Estate.Size = new Size(108, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_MODE_Estate.TabIndex = USBCOM_WRITE_BMP_SIAIP_NEXUS;
      rbTermo_MODE_Estate.TabStop = true;
      rbTermo_MODE_Estate.Text = "_Estate";
      rbTermo_MODE_Estate.UseVisualStyleBackColor = true;

      grpProgrammazione.Controls.Add(rbTermo_PRG_Domenica);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Sabato);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Venerdi);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Giovedi);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Mercoledi);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Martedi);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Lunedi);
      grpProgrammazione.Controls.Add(rbTermo_PRG_Giornaliera);
      grpProgrammazione.Location = new Point(166, USBCOM_WRITE_GIF_INIM_SKIN_2);
      grpProgrammazione.Name = "grpProgrammazione";
      grpProgrammazione.Size = new Size(310, 130);
      grpProgrammazione.TabIndex = USBCOM_WRITE_GIF_MACCH_FOTOGR;
      grpProgrammazione.TabStop = false;
      grpProgrammazione.Text = "_Programmazione";

      rbTermo_PRG_Domenica.Location = new Point(155, USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK);
      rbTermo_PRG_Domenica.Name = "rbTermo_PRG_Domenica";
      rbTermo_PRG_Domenica.Size = new Size(144, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_PRG_Domenica.TabIndex = USBCOM_WRITE_GIF_ANNULLATO;
      rbTermo_PRG_Domenica.TabStop = true;
      rbTermo_PRG_Domenica.Tag = "0";
      rbTermo_PRG_Domenica.Text = "_Domenica";
      rbTermo_PRG_Domenica.UseVisualStyleBackColor = true;
      rbTermo_PRG_Domenica.CheckedChanged +=
        rbTermo_PRG_CheckedChanged;

      rbTermo_PRG_Sabato.Location = new Point(155, USBCOM_WRITE_FONT_2);
      rbTermo_PRG_Sabato.Name = "rbTermo_PRG_Sabato";
      rbTermo_PRG_Sabato.Size = new Size(144, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_PRG_Sabato.TabIndex = USBCOM_WRITE_GIF_SELEZIONATO;
      rbTermo_PRG_Sabato.TabStop = true;
      rbTermo_PRG_Sabato.Tag = "6";
      rbTermo_PRG_Sabato.Text = "_Sabato";
      rbTermo_PRG_Sabato.UseVisualStyleBackColor = true;
      rbTermo_PRG_Sabato.CheckedChanged +=
        rbTermo_PRG_CheckedChanged;

      rbTermo_PRG_Venerdi.Location = new Point(155, USBCOM_WRITE_GIF_INIM_SKIN_1);
      rbTermo_PRG_Venerdi.Name = "rbTermo_PRG_Venerdi";
      rbTermo_PRG_Venerdi.Size = new Size(144, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_PRG_Venerdi.TabIndex = USBCOM_WRITE_GIF_NOTA_MUSICALE;
      rbTermo_PRG_Venerdi.TabStop = true;
      rbTermo_PRG_Venerdi.Tag = "5";
      rbTermo_PRG_Venerdi.Text = "_Venerdì";
      rbTermo_PRG_Venerdi.UseVisualStyleBackColor = true;
      rbTermo_PRG_Venerdi.CheckedChanged +=
        rbTermo_PRG_CheckedChanged;

      rbTermo_PRG_Giovedi.Location = new Point(5, USBCOM_WRITE_MAPPE_MAPS4ME);
      rbTermo_PRG_Giovedi.Name = "rbTermo_PRG_Giovedi";
      rbTermo_PRG_Giovedi.Size = new Size(144, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_PRG_Giovedi.TabIndex = USBCOM_WRITE_GIF_MACCH_FOTOGR;
      rbTermo_PRG_Giovedi.TabStop = true;
      rbTermo_PRG_Giovedi.Tag = "4";
      rbTermo_PRG_Giovedi.Text = "_Giovedì";
      rbTermo_PRG_Giovedi.UseVisualStyleBackColor = true;
      rbTermo_PRG_Giovedi.CheckedChanged +=
        rbTermo_PRG_CheckedChanged;

      rbTermo_PRG_Mercoledi.Location = new Point(5, USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK);
      rbTermo_PRG_Mercoledi.Name = "rbTermo_PRG_Mercoledi";
      rbTermo_PRG_Mercoledi.Size = new Size(144, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_PRG_Mercoledi.TabIndex = USBCOM_WRITE_BMP_CALL_ON_LAN;
      rbTermo_PRG_Mercoledi.TabStop = true;
      rbTermo_PRG_Mercoledi.Tag = "3";
      rbTermo_PRG_Mercoledi.Text = "_Mercoledì";
      rbTermo_PRG_Mercoledi.UseVisualStyleBackColor = true;
      rbTermo_PRG_Mercoledi.CheckedChanged +=
        rbTermo_PRG_CheckedChanged;

      rbTermo_PRG_Martedi.Location = new Point(5, USBCOM_WRITE_FONT_2);
      rbTermo_PRG_Martedi.Name = "rbTermo_PRG_Martedi";
      rbTermo_PRG_Martedi.Size = new Size(144, USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
      rbTermo_PRG_Martedi.TabIndex = USBCOM_WRITE_BMP_CALL_NEXUS;
      rbTermo_PRG_Martedi.TabStop = true;
      rbTermo_PRG_Martedi.Tag = "2";
    }
  }
}
