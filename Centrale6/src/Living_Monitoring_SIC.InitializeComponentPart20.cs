/*
 * Sets up form controls: hidden 40-pixel timer icons placed on a grid with steps of 70 pixels
 * across and 80 down, the zones tab, and area indicators.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Microsoft.Win32;
using System.Resources;
using System.ServiceModel;

namespace Centrale6
{
    public partial class Living_Monitoring_SIC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Control images come from the form's resources, each looked up by control name plus the
        /// property name.
        /// </summary>
        void InitializeComponentPart20()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_Monitoring_SIC));
            this.pbTimer35.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer35.BackgroundImage")));
            this.pbTimer35.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer35.Location = new System.Drawing.Point(148, 334);
            this.pbTimer35.Name = "pbTimer35";
            this.pbTimer35.Size = new System.Drawing.Size(40, 40);
            this.pbTimer35.TabIndex = 177;
            this.pbTimer35.TabStop = false;
            this.pbTimer35.Tag = "0";
            this.pbTimer35.Visible = false;
            // 
            // pbTimer34
            // 
            this.pbTimer34.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer34.BackgroundImage")));
            this.pbTimer34.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer34.Location = new System.Drawing.Point(78, 334);
            this.pbTimer34.Name = "pbTimer34";
            this.pbTimer34.Size = new System.Drawing.Size(40, 40);
            this.pbTimer34.TabIndex = 176;
            this.pbTimer34.TabStop = false;
            this.pbTimer34.Tag = "0";
            this.pbTimer34.Visible = false;
            // 
            // pbTimer33
            // 
            this.pbTimer33.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer33.BackgroundImage")));
            this.pbTimer33.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer33.Location = new System.Drawing.Point(8, 334);
            this.pbTimer33.Name = "pbTimer33";
            this.pbTimer33.Size = new System.Drawing.Size(40, 40);
            this.pbTimer33.TabIndex = 175;
            this.pbTimer33.TabStop = false;
            this.pbTimer33.Tag = "0";
            this.pbTimer33.Visible = false;
            // 
            // pbTimer32
            // 
            this.pbTimer32.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer32.BackgroundImage")));
            this.pbTimer32.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer32.Location = new System.Drawing.Point(498, 254);
            this.pbTimer32.Name = "pbTimer32";
            this.pbTimer32.Size = new System.Drawing.Size(40, 40);
            this.pbTimer32.TabIndex = 174;
            this.pbTimer32.TabStop = false;
            this.pbTimer32.Tag = "0";
            this.pbTimer32.Visible = false;
            // 
            // pbTimer31
            // 
            this.pbTimer31.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer31.BackgroundImage")));
            this.pbTimer31.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer31.Location = new System.Drawing.Point(428, 254);
            this.pbTimer31.Name = "pbTimer31";
            this.pbTimer31.Size = new System.Drawing.Size(40, 40);
            this.pbTimer31.TabIndex = 173;
            this.pbTimer31.TabStop = false;
            this.pbTimer31.Tag = "0";
            this.pbTimer31.Visible = false;
            // 
            // pbTimer30
            // 
            this.pbTimer30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer30.BackgroundImage")));
            this.pbTimer30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer30.Location = new System.Drawing.Point(358, 254);
            this.pbTimer30.Name = "pbTimer30";
            this.pbTimer30.Size = new System.Drawing.Size(40, 40);
            this.pbTimer30.TabIndex = 172;
            this.pbTimer30.TabStop = false;
            this.pbTimer30.Tag = "0";
            this.pbTimer30.Visible = false;
            // 
            // pbTimer29
            // 
            this.pbTimer29.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer29.BackgroundImage")));
            this.pbTimer29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer29.Location = new System.Drawing.Point(288, 254);
            this.pbTimer29.Name = "pbTimer29";
            this.pbTimer29.Size = new System.Drawing.Size(40, 40);
            this.pbTimer29.TabIndex = 171;
            this.pbTimer29.TabStop = false;
            this.pbTimer29.Tag = "0";
            this.pbTimer29.Visible = false;
            // 
            // pbTimer28
            // 
            this.pbTimer28.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer28.BackgroundImage")));
            this.pbTimer28.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer28.Location = new System.Drawing.Point(218, 254);
            this.pbTimer28.Name = "pbTimer28";
            this.pbTimer28.Size = new System.Drawing.Size(40, 40);
            this.pbTimer28.TabIndex = 170;
            this.pbTimer28.TabStop = false;
            this.pbTimer28.Tag = "0";
            this.pbTimer28.Visible = false;
            // 
            // pbTimer27
            // 
            this.pbTimer27.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer27.BackgroundImage")));
            this.pbTimer27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer27.Location = new System.Drawing.Point(148, 254);
            this.pbTimer27.Name = "pbTimer27";
            this.pbTimer27.Size = new System.Drawing.Size(40, 40);
            this.pbTimer27.TabIndex = 169;
            this.pbTimer27.TabStop = false;
            this.pbTimer27.Tag = "0";
            this.pbTimer27.Visible = false;
            // 
            // pbTimer26
            // 
            this.pbTimer26.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer26.BackgroundImage")));
            this.pbTimer26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer26.Location = new System.Drawing.Point(78, 254);
            this.pbTimer26.Name = "pbTimer26";
            this.pbTimer26.Size = new System.Drawing.Size(40, 40);
            this.pbTimer26.TabIndex = 168;
            this.pbTimer26.TabStop = false;
            this.pbTimer26.Tag = "0";
            this.pbTimer26.Visible = false;
            // 
            // pbTimer25
            // 
            this.pbTimer25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer25.BackgroundImage")));
            this.pbTimer25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer25.Location = new System.Drawing.Point(8, 254);
            this.pbTimer25.Name = "pbTimer25";
            this.pbTimer25.Size = new System.Drawing.Size(40, 40);
            this.pbTimer25.TabIndex = 167;
            this.pbTimer25.TabStop = false;
            this.pbTimer25.Tag = "0";
            this.pbTimer25.Visible = false;
            // 
            // pbTimer24
            // 
            this.pbTimer24.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer24.BackgroundImage")));
            this.pbTimer24.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer24.Location = new System.Drawing.Point(498, 174);
            this.pbTimer24.Name = "pbTimer24";
            this.pbTimer24.Size = new System.Drawing.Size(40, 40);
            this.pbTimer24.TabIndex = 166;
            this.pbTimer24.TabStop = false;
            this.pbTimer24.Tag = "0";
            this.pbTimer24.Visible = false;
            // 
            // pbTimer23
            // 
            this.pbTimer23.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer23.BackgroundImage")));
            this.pbTimer23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer23.Location = new System.Drawing.Point(428, 174);
            this.pbTimer23.Name = "pbTimer23";
            this.pbTimer23.Size = new System.Drawing.Size(40, 40);
            this.pbTimer23.TabIndex = 165;
            this.pbTimer23.TabStop = false;
            this.pbTimer23.Tag = "0";
            this.pbTimer23.Visible = false;
            // 
            // pbTimer22
            // 
            this.pbTimer22.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer22.BackgroundImage")));
            this.pbTimer22.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer22.Location = new System.Drawing.Point(358, 174);
            this.pbTimer22.Name = "pbTimer22";
            this.pbTimer22.Size = new System.Drawing.Size(40, 40);
            this.pbTimer22.TabIndex = 164;
            this.pbTimer22.TabStop = false;
            this.pbTimer22.Tag = "0";
            this.pbTimer22.Visible = false;
            // 
            // pbTimer21
            // 
            this.pbTimer21.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer21.BackgroundImage")));
            this.pbTimer21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer21.Location = new System.Drawing.Point(288, 174);
            this.pbTimer21.Name = "pbTimer21";
            this.pbTimer21.Size = new System.Drawing.Size(40, 40);
            this.pbTimer21.TabIndex = 163;
            this.pbTimer21.TabStop = false;
            this.pbTimer21.Tag = "0";
            this.pbTimer21.Visible = false;
            // 
            // pbTimer20
            // 
            this.pbTimer20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer20.BackgroundImage")));
            this.pbTimer20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer20.Location = new System.Drawing.Point(218, 174);
            this.pbTimer20.Name = "pbTimer20";
            this.pbTimer20.Size = new System.Drawing.Size(40, 40);
            this.pbTimer20.TabIndex = 162;
            this.pbTimer20.TabStop = false;
            this.pbTimer20.Tag = "0";
            this.pbTimer20.Visible = false;
            // 
            // pbTimer19
            // 
            this.pbTimer19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer19.BackgroundImage")));
            this.pbTimer19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer19.Location = new System.Drawing.Point(148, 174);
            this.pbTimer19.Name = "pbTimer19";
            this.pbTimer19.Size = new System.Drawing.Size(40, 40);
            this.pbTimer19.TabIndex = 161;
            this.pbTimer19.TabStop = false;
            this.pbTimer19.Tag = "0";
            this.pbTimer19.Visible = false;
            // 
            // pbTimer18
            // 
            this.pbTimer18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer18.BackgroundImage")));
            this.pbTimer18.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer18.Location = new System.Drawing.Point(78, 174);
            this.pbTimer18.Name = "pbTimer18";
            this.pbTimer18.Size = new System.Drawing.Size(40, 40);
            this.pbTimer18.TabIndex = 160;
            this.pbTimer18.TabStop = false;
            this.pbTimer18.Tag = "0";
            this.pbTimer18.Visible = false;
            // 
            // pbTimer17
            // 
            this.pbTimer17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer17.BackgroundImage")));
            this.pbTimer17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer17.Location = new System.Drawing.Point(8, 174);
            this.pbTimer17.Name = "pbTimer17";
            this.pbTimer17.Size = new System.Drawing.Size(40, 40);
            this.pbTimer17.TabIndex = 159;
            this.pbTimer17.TabStop = false;
            this.pbTimer17.Tag = "0";
            this.pbTimer17.Visible = false;
            // 
            // pbTimer16
            // 
            this.pbTimer16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer16.BackgroundImage")));
            this.pbTimer16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer16.Location = new System.Drawing.Point(498, 94);
            this.pbTimer16.Name = "pbTimer16";
            this.pbTimer16.Size = new System.Drawing.Size(40, 40);
            this.pbTimer16.TabIndex = 158;
            this.pbTimer16.TabStop = false;
            this.pbTimer16.Tag = "0";
            this.pbTimer16.Visible = false;
            // 
            // pbTimer15
            // 
            this.pbTimer15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer15.BackgroundImage")));
            this.pbTimer15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer15.Location = new System.Drawing.Point(428, 94);
            this.pbTimer15.Name = "pbTimer15";
            this.pbTimer15.Size = new System.Drawing.Size(40, 40);
            this.pbTimer15.TabIndex = 157;
            this.pbTimer15.TabStop = false;
            this.pbTimer15.Tag = "0";
            this.pbTimer15.Visible = false;
            // 
            // pbTimer14
            // 
            this.pbTimer14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer14.BackgroundImage")));
            this.pbTimer14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer14.Location = new System.Drawing.Point(358, 94);
            this.pbTimer14.Name = "pbTimer14";
            this.pbTimer14.Size = new System.Drawing.Size(40, 40);
            this.pbTimer14.TabIndex = 156;
            this.pbTimer14.TabStop = false;
            this.pbTimer14.Tag = "0";
            this.pbTimer14.Visible = false;
            // 
            // pbTimer13
            // 
            this.pbTimer13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer13.BackgroundImage")));
            this.pbTimer13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer13.Location = new System.Drawing.Point(288, 94);
            this.pbTimer13.Name = "pbTimer13";
            this.pbTimer13.Size = new System.Drawing.Size(40, 40);
            this.pbTimer13.TabIndex = 155;
            this.pbTimer13.TabStop = false;
            this.pbTimer13.Tag = "0";
            this.pbTimer13.Visible = false;
            // 
            // pbTimer12
            // 
            this.pbTimer12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer12.BackgroundImage")));
            this.pbTimer12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer12.Location = new System.Drawing.Point(218, 94);
            this.pbTimer12.Name = "pbTimer12";
            this.pbTimer12.Size = new System.Drawing.Size(40, 40);
            this.pbTimer12.TabIndex = 154;
            this.pbTimer12.TabStop = false;
            this.pbTimer12.Tag = "0";
            this.pbTimer12.Visible = false;
            // 
            // pbTimer11
            // 
            this.pbTimer11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer11.BackgroundImage")));
            this.pbTimer11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer11.Location = new System.Drawing.Point(148, 94);
            this.pbTimer11.Name = "pbTimer11";
            this.pbTimer11.Size = new System.Drawing.Size(40, 40);
            this.pbTimer11.TabIndex = 153;
            this.pbTimer11.TabStop = false;
            this.pbTimer11.Tag = "0";
            this.pbTimer11.Visible = false;
            // 
            // pbTimer10
            // 
            this.pbTimer10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer10.BackgroundImage")));
            this.pbTimer10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer10.Location = new System.Drawing.Point(78, 94);
            this.pbTimer10.Name = "pbTimer10";
            this.pbTimer10.Size = new System.Drawing.Size(40, 40);
            this.pbTimer10.TabIndex = 152;
            this.pbTimer10.TabStop = false;
            this.pbTimer10.Tag = "0";
            this.pbTimer10.Visible = false;
            // 
            // pbTimer9
            // 
            this.pbTimer9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer9.BackgroundImage")));
            this.pbTimer9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer9.Location = new System.Drawing.Point(8, 94);
            this.pbTimer9.Name = "pbTimer9";
            this.pbTimer9.Size = new System.Drawing.Size(40, 40);
            this.pbTimer9.TabIndex = 151;
            this.pbTimer9.TabStop = false;
            this.pbTimer9.Tag = "0";
            this.pbTimer9.Visible = false;
            // 
            // pbTimer8
            // 
            this.pbTimer8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer8.BackgroundImage")));
            this.pbTimer8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer8.Location = new System.Drawing.Point(498, 14);
            this.pbTimer8.Name = "pbTimer8";
            this.pbTimer8.Size = new System.Drawing.Size(40, 40);
            this.pbTimer8.TabIndex = 150;
            this.pbTimer8.TabStop = false;
            this.pbTimer8.Tag = "0";
            this.pbTimer8.Visible = false;
            // 
            // pbTimer7
            // 
            this.pbTimer7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer7.BackgroundImage")));
            this.pbTimer7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer7.Location = new System.Drawing.Point(428, 14);
            this.pbTimer7.Name = "pbTimer7";
            this.pbTimer7.Size = new System.Drawing.Size(40, 40);
            this.pbTimer7.TabIndex = 149;
            this.pbTimer7.TabStop = false;
            this.pbTimer7.Tag = "0";
            this.pbTimer7.Visible = false;
            // 
            // pbTimer6
            // 
            this.pbTimer6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer6.BackgroundImage")));
            this.pbTimer6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer6.Location = new System.Drawing.Point(358, 14);
            this.pbTimer6.Name = "pbTimer6";
            this.pbTimer6.Size = new System.Drawing.Size(40, 40);
            this.pbTimer6.TabIndex = 148;
            this.pbTimer6.TabStop = false;
            this.pbTimer6.Tag = "0";
            this.pbTimer6.Visible = false;
            // 
            // pbTimer5
            // 
            this.pbTimer5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer5.BackgroundImage")));
            this.pbTimer5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer5.Location = new System.Drawing.Point(288, 14);
            this.pbTimer5.Name = "pbTimer5";
            this.pbTimer5.Size = new System.Drawing.Size(40, 40);
            this.pbTimer5.TabIndex = 147;
            this.pbTimer5.TabStop = false;
            this.pbTimer5.Tag = "0";
            this.pbTimer5.Visible = false;
            // 
            // pbTimer4
            // 
            this.pbTimer4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer4.BackgroundImage")));
            this.pbTimer4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer4.Location = new System.Drawing.Point(218, 14);
            this.pbTimer4.Name = "pbTimer4";
            this.pbTimer4.Size = new System.Drawing.Size(40, 40);
            this.pbTimer4.TabIndex = 146;
            this.pbTimer4.TabStop = false;
            this.pbTimer4.Tag = "0";
            this.pbTimer4.Visible = false;
            // 
            // pbTimer3
            // 
            this.pbTimer3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer3.BackgroundImage")));
            this.pbTimer3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer3.Location = new System.Drawing.Point(148, 14);
            this.pbTimer3.Name = "pbTimer3";
            this.pbTimer3.Size = new System.Drawing.Size(40, 40);
            this.pbTimer3.TabIndex = 145;
            this.pbTimer3.TabStop = false;
            this.pbTimer3.Tag = "0";
            this.pbTimer3.Visible = false;
            // 
            // pbTimer2
            // 
            this.pbTimer2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer2.BackgroundImage")));
            this.pbTimer2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer2.Location = new System.Drawing.Point(78, 14);
            this.pbTimer2.Name = "pbTimer2";
            this.pbTimer2.Size = new System.Drawing.Size(40, 40);
            this.pbTimer2.TabIndex = 144;
            this.pbTimer2.TabStop = false;
            this.pbTimer2.Tag = "0";
            this.pbTimer2.Visible = false;
            // 
            // pbTimer1
            // 
            this.pbTimer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimer1.BackgroundImage")));
            this.pbTimer1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimer1.Location = new System.Drawing.Point(8, 14);
            this.pbTimer1.Name = "pbTimer1";
            this.pbTimer1.Size = new System.Drawing.Size(40, 40);
            this.pbTimer1.TabIndex = 143;
            this.pbTimer1.TabStop = false;
            this.pbTimer1.Tag = "0";
            this.pbTimer1.Visible = false;
            // 
            // grbLegendaTimers
            // 
            this.grbLegendaTimers.Controls.Add(this.pbTimerNonAbilitato);
            this.grbLegendaTimers.Controls.Add(this.pbTimerAttivo);
            this.grbLegendaTimers.Controls.Add(this.pbTimerAbilitato);
            this.grbLegendaTimers.Controls.Add(this.lblTimerAbilitato);
            this.grbLegendaTimers.Controls.Add(this.lblTimerNonAbilitato);
            this.grbLegendaTimers.Controls.Add(this.lblTimerAttivo);
            this.grbLegendaTimers.Location = new System.Drawing.Point(8, 418);
            this.grbLegendaTimers.Name = "grbLegendaTimers";
            this.grbLegendaTimers.Size = new System.Drawing.Size(460, 75);
            this.grbLegendaTimers.TabIndex = 142;
            this.grbLegendaTimers.TabStop = false;
            this.grbLegendaTimers.Text = "_Legenda";
            // 
            // pbTimerNonAbilitato
            // 
            this.pbTimerNonAbilitato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimerNonAbilitato.BackgroundImage")));
            this.pbTimerNonAbilitato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimerNonAbilitato.Location = new System.Drawing.Point(3, 19);
            this.pbTimerNonAbilitato.Name = "pbTimerNonAbilitato";
            this.pbTimerNonAbilitato.Size = new System.Drawing.Size(40, 40);
            this.pbTimerNonAbilitato.TabIndex = 136;
            this.pbTimerNonAbilitato.TabStop = false;
            // 
            // pbTimerAttivo
            // 
            this.pbTimerAttivo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimerAttivo.BackgroundImage")));
            this.pbTimerAttivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbTimerAttivo.Location = new System.Drawing.Point(322, 19);
            this.pbTimerAttivo.Name = "pbTimerAttivo";
            this.pbTimerAttivo.Size = new System.Drawing.Size(40, 40);
            this.pbTimerAttivo.TabIndex = 138;
            this.pbTimerAttivo.TabStop = false;
            // 
            // pbTimerAbilitato
            // 
            this.pbTimerAbilitato.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbTimerAbilitato.BackgroundImage")));
            this.pbTimerAbilitato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbTimerAbilitato.Location = new System.Drawing.Point(164, 19);
            this.pbTimerAbilitato.Name = "pbTimerAbilitato";
            this.pbTimerAbilitato.Size = new System.Drawing.Size(40, 40);
            this.pbTimerAbilitato.TabIndex = 137;
            this.pbTimerAbilitato.TabStop = false;
            // 
            // lblTimerAbilitato
            // 
            this.lblTimerAbilitato.AutoSize = true;
            this.lblTimerAbilitato.Location = new System.Drawing.Point(210, 31);
            this.lblTimerAbilitato.Name = "lblTimerAbilitato";
            this.lblTimerAbilitato.Size = new System.Drawing.Size(78, 13);
            this.lblTimerAbilitato.TabIndex = 140;
            this.lblTimerAbilitato.Text = "_Timer abilitato";
            // 
            // lblTimerNonAbilitato
            // 
            this.lblTimerNonAbilitato.AutoSize = true;
            this.lblTimerNonAbilitato.Location = new System.Drawing.Point(49, 31);
            this.lblTimerNonAbilitato.Name = "lblTimerNonAbilitato";
            this.lblTimerNonAbilitato.Size = new System.Drawing.Size(99, 13);
            this.lblTimerNonAbilitato.TabIndex = 139;
            this.lblTimerNonAbilitato.Text = "_Timer non abilitato";
            // 
            // lblTimerAttivo
            // 
            this.lblTimerAttivo.AutoSize = true;
            this.lblTimerAttivo.Location = new System.Drawing.Point(368, 31);
            this.lblTimerAttivo.Name = "lblTimerAttivo";
            this.lblTimerAttivo.Size = new System.Drawing.Size(68, 13);
            this.lblTimerAttivo.TabIndex = 141;
            this.lblTimerAttivo.Text = "_Timer attivo";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(617, 19);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 23);
            this.button6.TabIndex = 105;
            this.button6.Text = "Refresh";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // tabPageZone
            // 
            this.tabPageZone.AutoScroll = true;
            this.tabPageZone.Controls.Add(this.cmbAree);
            this.tabPageZone.Controls.Add(this.lblTipiEvento);
            this.tabPageZone.Controls.Add(this.grdUscite);
            this.tabPageZone.Controls.Add(this.grdZone);
            this.tabPageZone.Controls.Add(this.GrpAzioniUscite);
            this.tabPageZone.Controls.Add(this.GrpAzioniZone);
            this.tabPageZone.Controls.Add(this.button4);
            this.tabPageZone.Controls.Add(this.lblDescrizioneAreaZONE);
            this.tabPageZone.ForeColor = System.Drawing.Color.Navy;
            this.tabPageZone.Location = new System.Drawing.Point(4, 22);
            this.tabPageZone.Name = "tabPageZone";
            this.tabPageZone.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZone.Size = new System.Drawing.Size(1209, 1005);
            this.tabPageZone.TabIndex = 2;
            this.tabPageZone.Tag = "2";
            this.tabPageZone.Text = "_Zone";
            this.tabPageZone.UseVisualStyleBackColor = true;
            // 
            // cmbAree
            // 
            this.cmbAree.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbAree.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.cmbAree.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.cmbAree.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAree.Location = new System.Drawing.Point(248, 6);
            this.cmbAree.Name = "cmbAree";
            this.cmbAree.Size = new System.Drawing.Size(501, 28);
            this.cmbAree.TabIndex = 114;
            this.cmbAree.ValueChanged += new System.EventHandler(this.cmbAree_ValueChanged);
            // 
            // lblTipiEvento
            // 
            this.lblTipiEvento.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipiEvento.ForeColor = System.Drawing.Color.Black;
            this.lblTipiEvento.Location = new System.Drawing.Point(10, 7);
            this.lblTipiEvento.Name = "lblTipiEvento";
            this.lblTipiEvento.Size = new System.Drawing.Size(242, 28);
            this.lblTipiEvento.TabIndex = 115;
            this.lblTipiEvento.Text = "_Selzionare l\'area";
            // 
            // grdUscite
            // 
            this.grdUscite.DataSource = this.ultraDataUscite;
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            appearance.BackColor = System.Drawing.Color.White;
            this.grdUscite.DisplayLayout.Appearance = appearance;
            this.grdUscite.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdUscite.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            appearance16.BorderColor = System.Drawing.Color.White;
            appearance16.BorderColor3DBase = System.Drawing.Color.White;
            this.grdUscite.DisplayLayout.Override.CellAppearance = appearance16;
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            appearance17.BorderAlpha = Alpha.Opaque;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdUscite.DisplayLayout.Override.RowAppearance = appearance17;
            this.grdUscite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdUscite.Location = new System.Drawing.Point(428, 68);
            this.grdUscite.Name = "grdUscite";
            this.grdUscite.Size = new System.Drawing.Size(319, 523);
            this.grdUscite.TabIndex = 113;
            this.grdUscite.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdUscite_ClickCellButton);
            // 
            // grdZone
            // 
            this.grdZone.DataSource = this.ultraDataZone;
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            appearance18.BackColor = System.Drawing.Color.White;
            this.grdZone.DisplayLayout.Appearance = appearance18;
            this.grdZone.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.grdZone.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            appearance19.BorderColor = System.Drawing.Color.White;
            appearance19.BorderColor3DBase = System.Drawing.Color.White;
            this.grdZone.DisplayLayout.Override.CellAppearance = appearance19;
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            appearance20.BorderAlpha = Alpha.Opaque;
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdZone.DisplayLayout.Override.RowAppearance = appearance20;
            this.grdZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdZone.Location = new System.Drawing.Point(6, 68);
            this.grdZone.Name = "grdZone";
            this.grdZone.Size = new System.Drawing.Size(407, 523);
            this.grdZone.TabIndex = 112;
            this.grdZone.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdZone_ClickCellButton);
            // 
            // GrpAzioniUscite
            // 
            this.GrpAzioniUscite.Controls.Add(this.lblLegendaUscitaOFF);
            this.GrpAzioniUscite.Controls.Add(this.lblLegendaUscitaON);
            this.GrpAzioniUscite.Controls.Add(this.pbUscitaON);
            this.GrpAzioniUscite.Controls.Add(this.pbUscitaOFF);
            this.GrpAzioniUscite.Controls.Add(this.pictureBox93);
            this.GrpAzioniUscite.Controls.Add(this.txtCodiceUtenteUscite);
            this.GrpAzioniUscite.Controls.Add(this.btnDisattivazioneUscita);
            this.GrpAzioniUscite.Controls.Add(this.btnAttivazioneUscita);
            this.GrpAzioniUscite.Location = new System.Drawing.Point(428, 593);
            this.GrpAzioniUscite.Name = "GrpAzioniUscite";
            this.GrpAzioniUscite.Size = new System.Drawing.Size(321, 113);
            this.GrpAzioniUscite.TabIndex = 111;
            this.GrpAzioniUscite.Text = "_Azioni";
            this.GrpAzioniUscite.Visible = false;
            // 
            // lblLegendaUscitaOFF
            // 
            this.lblLegendaUscitaOFF.BackColor = System.Drawing.Color.White;
            this.lblLegendaUscitaOFF.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaUscitaOFF.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaUscitaOFF.Location = new System.Drawing.Point(220, 39);
            this.lblLegendaUscitaOFF.Name = "lblLegendaUscitaOFF";
            this.lblLegendaUscitaOFF.Size = new System.Drawing.Size(101, 15);
            this.lblLegendaUscitaOFF.TabIndex = 116;
            this.lblLegendaUscitaOFF.Text = "Uscita OFF";
            // 
            // lblLegendaUscitaON
            // 
            this.lblLegendaUscitaON.BackColor = System.Drawing.Color.White;
            this.lblLegendaUscitaON.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaUscitaON.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaUscitaON.Location = new System.Drawing.Point(220, 18);
            this.lblLegendaUscitaON.Name = "lblLegendaUscitaON";
            this.lblLegendaUscitaON.Size = new System.Drawing.Size(101, 19);
            this.lblLegendaUscitaON.TabIndex = 115;
            this.lblLegendaUscitaON.Text = "Uscita ON";
            // 
            // pbUscitaON
            // 
            this.pbUscitaON.Image = ((System.Drawing.Image)(resources.GetObject("pbUscitaON.Image")));
            this.pbUscitaON.InitialImage = null;
            this.pbUscitaON.Location = new System.Drawing.Point(200, 15);
            this.pbUscitaON.Name = "pbUscitaON";
            this.pbUscitaON.Size = new System.Drawing.Size(20, 20);
            this.pbUscitaON.TabIndex = 114;
            this.pbUscitaON.TabStop = false;
            // 
            // pbUscitaOFF
            // 
            this.pbUscitaOFF.Image = ((System.Drawing.Image)(resources.GetObject("pbUscitaOFF.Image")));
            this.pbUscitaOFF.InitialImage = null;
            this.pbUscitaOFF.Location = new System.Drawing.Point(201, 37);
            this.pbUscitaOFF.Name = "pbUscitaOFF";
            this.pbUscitaOFF.Size = new System.Drawing.Size(20, 20);
            this.pbUscitaOFF.TabIndex = 113;
            this.pbUscitaOFF.TabStop = false;
            // 
            // pictureBox93
            // 
            this.pictureBox93.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox93.Image")));
            this.pictureBox93.Location = new System.Drawing.Point(6, 18);
            this.pictureBox93.Name = "pictureBox93";
            this.pictureBox93.Size = new System.Drawing.Size(48, 48);
            this.pictureBox93.TabIndex = 112;
            this.pictureBox93.TabStop = false;
            // 
            // txtCodiceUtenteUscite
            // 
            this.txtCodiceUtenteUscite.Location = new System.Drawing.Point(60, 18);
            this.txtCodiceUtenteUscite.MaxLength = 6;
            this.txtCodiceUtenteUscite.Name = "txtCodiceUtenteUscite";
            this.txtCodiceUtenteUscite.PasswordChar = '*';
            this.txtCodiceUtenteUscite.Size = new System.Drawing.Size(130, 20);
            this.txtCodiceUtenteUscite.TabIndex = 108;
            // 
            // btnDisattivazioneUscita
            // 
            this.btnDisattivazioneUscita.BackColor = System.Drawing.Color.Transparent;
            this.btnDisattivazioneUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisattivazioneUscita.ForeColor = System.Drawing.Color.Black;
            this.btnDisattivazioneUscita.Location = new System.Drawing.Point(108, 72);
            this.btnDisattivazioneUscita.Name = "btnDisattivazioneUscita";
            this.btnDisattivazioneUscita.Size = new System.Drawing.Size(96, 21);
            this.btnDisattivazioneUscita.TabIndex = 111;
            this.btnDisattivazioneUscita.Text = "_Disattivazione";
            this.btnDisattivazioneUscita.UseVisualStyleBackColor = false;
            this.btnDisattivazioneUscita.Visible = false;
            this.btnDisattivazioneUscita.Click += new System.EventHandler(this.btnDisattivazioneUscita_Click);
            // 
            // btnAttivazioneUscita
            // 
            this.btnAttivazioneUscita.BackColor = System.Drawing.Color.Transparent;
            this.btnAttivazioneUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAttivazioneUscita.ForeColor = System.Drawing.Color.Black;
            this.btnAttivazioneUscita.Location = new System.Drawing.Point(6, 73);
            this.btnAttivazioneUscita.Name = "btnAttivazioneUscita";
            this.btnAttivazioneUscita.Size = new System.Drawing.Size(96, 21);
            this.btnAttivazioneUscita.TabIndex = 110;
            this.btnAttivazioneUscita.Text = "_Attivazione";
            this.btnAttivazioneUscita.UseVisualStyleBackColor = false;
            this.btnAttivazioneUscita.Visible = false;
            this.btnAttivazioneUscita.Click += new System.EventHandler(this.btnAttivazioneUscita_Click);
            // 
            // GrpAzioniZone
            // 
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaESCL);
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaTEST);
            this.GrpAzioniZone.Controls.Add(this.pbZonaEsclusa);
            this.GrpAzioniZone.Controls.Add(this.pbZonaTest);
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaMSAB);
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaMALL);
            this.GrpAzioniZone.Controls.Add(this.pbSensoreMEMALL);
            this.GrpAzioniZone.Controls.Add(this.pbSensoreMEMESAB);
            this.GrpAzioniZone.Controls.Add(this.pictureBox89);
            this.GrpAzioniZone.Controls.Add(this.txtCodiceUtenteZone);
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaOK);
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaSAB);
            this.GrpAzioniZone.Controls.Add(this.pbSensoreSABOTAGGIO);
            this.GrpAzioniZone.Controls.Add(this.pbSensoreALLARME);
            this.GrpAzioniZone.Controls.Add(this.lblLegendaZonaALL);
            this.GrpAzioniZone.Controls.Add(this.pbSensore);
            this.GrpAzioniZone.Location = new System.Drawing.Point(6, 593);
            this.GrpAzioniZone.Name = "GrpAzioniZone";
            this.GrpAzioniZone.Size = new System.Drawing.Size(411, 113);
            this.GrpAzioniZone.TabIndex = 110;
            this.GrpAzioniZone.Text = "_Azioni";
            this.GrpAzioniZone.Visible = false;
            // 
            // lblLegendaZonaESCL
            // 
            this.lblLegendaZonaESCL.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaESCL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaESCL.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaESCL.Location = new System.Drawing.Point(327, 36);
            this.lblLegendaZonaESCL.Name = "lblLegendaZonaESCL";
            this.lblLegendaZonaESCL.Size = new System.Drawing.Size(78, 16);
            this.lblLegendaZonaESCL.TabIndex = 121;
            this.lblLegendaZonaESCL.Text = "Zona esclusa";
            // 
            // lblLegendaZonaTEST
            // 
            this.lblLegendaZonaTEST.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaTEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaTEST.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaTEST.Location = new System.Drawing.Point(327, 14);
            this.lblLegendaZonaTEST.Name = "lblLegendaZonaTEST";
            this.lblLegendaZonaTEST.Size = new System.Drawing.Size(78, 16);
            this.lblLegendaZonaTEST.TabIndex = 120;
            this.lblLegendaZonaTEST.Text = "Zona in test";
            // 
            // pbZonaEsclusa
            // 
            this.pbZonaEsclusa.Image = ((System.Drawing.Image)(resources.GetObject("pbZonaEsclusa.Image")));
            this.pbZonaEsclusa.InitialImage = null;
            this.pbZonaEsclusa.Location = new System.Drawing.Point(310, 36);
            this.pbZonaEsclusa.Name = "pbZonaEsclusa";
            this.pbZonaEsclusa.Size = new System.Drawing.Size(18, 18);
            this.pbZonaEsclusa.TabIndex = 119;
            this.pbZonaEsclusa.TabStop = false;
            // 
            // pbZonaTest
            // 
            this.pbZonaTest.Image = ((System.Drawing.Image)(resources.GetObject("pbZonaTest.Image")));
            this.pbZonaTest.InitialImage = null;
            this.pbZonaTest.Location = new System.Drawing.Point(310, 13);
            this.pbZonaTest.Name = "pbZonaTest";
            this.pbZonaTest.Size = new System.Drawing.Size(17, 17);
            this.pbZonaTest.TabIndex = 118;
            this.pbZonaTest.TabStop = false;
            // 
            // lblLegendaZonaMSAB
            // 
            this.lblLegendaZonaMSAB.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaMSAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaMSAB.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaMSAB.Location = new System.Drawing.Point(226, 92);
            this.lblLegendaZonaMSAB.Name = "lblLegendaZonaMSAB";
            this.lblLegendaZonaMSAB.Size = new System.Drawing.Size(181, 17);
            this.lblLegendaZonaMSAB.TabIndex = 117;
            this.lblLegendaZonaMSAB.Text = "Zona in memoria sabotaggio";
            // 
            // lblLegendaZonaMALL
            // 
            this.lblLegendaZonaMALL.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaMALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaMALL.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaMALL.Location = new System.Drawing.Point(226, 73);
            this.lblLegendaZonaMALL.Name = "lblLegendaZonaMALL";
            this.lblLegendaZonaMALL.Size = new System.Drawing.Size(181, 18);
            this.lblLegendaZonaMALL.TabIndex = 116;
            this.lblLegendaZonaMALL.Text = "Zona in memoria allarme";
            // 
            // pbSensoreMEMALL
            // 
            this.pbSensoreMEMALL.Image = ((System.Drawing.Image)(resources.GetObject("pbSensoreMEMALL.Image")));
            this.pbSensoreMEMALL.InitialImage = null;
            this.pbSensoreMEMALL.Location = new System.Drawing.Point(206, 72);
            this.pbSensoreMEMALL.Name = "pbSensoreMEMALL";
            this.pbSensoreMEMALL.Size = new System.Drawing.Size(17, 17);
            this.pbSensoreMEMALL.TabIndex = 114;
            this.pbSensoreMEMALL.TabStop = false;
            // 
            // pbSensoreMEMESAB
            // 
            this.pbSensoreMEMESAB.Image = ((System.Drawing.Image)(resources.GetObject("pbSensoreMEMESAB.Image")));
            this.pbSensoreMEMESAB.InitialImage = null;
            this.pbSensoreMEMESAB.Location = new System.Drawing.Point(206, 92);
            this.pbSensoreMEMESAB.Name = "pbSensoreMEMESAB";
            this.pbSensoreMEMESAB.Size = new System.Drawing.Size(17, 17);
            this.pbSensoreMEMESAB.TabIndex = 115;
            this.pbSensoreMEMESAB.TabStop = false;
            // 
            // pictureBox89
            // 
            this.pictureBox89.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox89.Image")));
            this.pictureBox89.Location = new System.Drawing.Point(12, 18);
            this.pictureBox89.Name = "pictureBox89";
            this.pictureBox89.Size = new System.Drawing.Size(48, 48);
            this.pictureBox89.TabIndex = 113;
            this.pictureBox89.TabStop = false;
            // 
            // txtCodiceUtenteZone
            // 
            this.txtCodiceUtenteZone.Location = new System.Drawing.Point(66, 18);
            this.txtCodiceUtenteZone.MaxLength = 6;
            this.txtCodiceUtenteZone.Name = "txtCodiceUtenteZone";
            this.txtCodiceUtenteZone.PasswordChar = '*';
            this.txtCodiceUtenteZone.Size = new System.Drawing.Size(130, 20);
            this.txtCodiceUtenteZone.TabIndex = 112;
            // 
            // lblLegendaZonaOK
            // 
            this.lblLegendaZonaOK.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaOK.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaOK.Location = new System.Drawing.Point(226, 16);
            this.lblLegendaZonaOK.Name = "lblLegendaZonaOK";
            this.lblLegendaZonaOK.Size = new System.Drawing.Size(101, 19);
            this.lblLegendaZonaOK.TabIndex = 100;
            this.lblLegendaZonaOK.Text = "Zona OK";
            // 
            // lblLegendaZonaSAB
            // 
            this.lblLegendaZonaSAB.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaSAB.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaSAB.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaSAB.Location = new System.Drawing.Point(226, 54);
            this.lblLegendaZonaSAB.Name = "lblLegendaZonaSAB";
            this.lblLegendaZonaSAB.Size = new System.Drawing.Size(181, 16);
            this.lblLegendaZonaSAB.TabIndex = 103;
            this.lblLegendaZonaSAB.Text = "Zona in sabotaggio";
            // 
            // pbSensoreSABOTAGGIO
            // 
            this.pbSensoreSABOTAGGIO.Image = ((System.Drawing.Image)(resources.GetObject("pbSensoreSABOTAGGIO.Image")));
            this.pbSensoreSABOTAGGIO.InitialImage = null;
            this.pbSensoreSABOTAGGIO.Location = new System.Drawing.Point(206, 53);
            this.pbSensoreSABOTAGGIO.Name = "pbSensoreSABOTAGGIO";
            this.pbSensoreSABOTAGGIO.Size = new System.Drawing.Size(17, 17);
            this.pbSensoreSABOTAGGIO.TabIndex = 89;
            this.pbSensoreSABOTAGGIO.TabStop = false;
            // 
            // pbSensoreALLARME
            // 
            this.pbSensoreALLARME.Image = ((System.Drawing.Image)(resources.GetObject("pbSensoreALLARME.Image")));
            this.pbSensoreALLARME.InitialImage = null;
            this.pbSensoreALLARME.Location = new System.Drawing.Point(206, 33);
            this.pbSensoreALLARME.Name = "pbSensoreALLARME";
            this.pbSensoreALLARME.Size = new System.Drawing.Size(17, 17);
            this.pbSensoreALLARME.TabIndex = 87;
            this.pbSensoreALLARME.TabStop = false;
            // 
            // lblLegendaZonaALL
            // 
            this.lblLegendaZonaALL.BackColor = System.Drawing.Color.White;
            this.lblLegendaZonaALL.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendaZonaALL.ForeColor = System.Drawing.Color.Black;
            this.lblLegendaZonaALL.Location = new System.Drawing.Point(226, 35);
            this.lblLegendaZonaALL.Name = "lblLegendaZonaALL";
            this.lblLegendaZonaALL.Size = new System.Drawing.Size(101, 15);
            this.lblLegendaZonaALL.TabIndex = 101;
            this.lblLegendaZonaALL.Text = "Zona in allarme";
            // 
            // pbSensore
            // 
            this.pbSensore.Image = ((System.Drawing.Image)(resources.GetObject("pbSensore.Image")));
            this.pbSensore.InitialImage = null;
            this.pbSensore.Location = new System.Drawing.Point(206, 13);
            this.pbSensore.Name = "pbSensore";
            this.pbSensore.Size = new System.Drawing.Size(17, 17);
            this.pbSensore.TabIndex = 91;
            this.pbSensore.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(856, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 104;
            this.button4.Text = "Refresh";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // lblDescrizioneAreaZONE
            // 
            this.lblDescrizioneAreaZONE.BackColor = System.Drawing.Color.White;
            this.lblDescrizioneAreaZONE.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizioneAreaZONE.Location = new System.Drawing.Point(3, 40);
            this.lblDescrizioneAreaZONE.Name = "lblDescrizioneAreaZONE";
            this.lblDescrizioneAreaZONE.Size = new System.Drawing.Size(741, 25);
            this.lblDescrizioneAreaZONE.TabIndex = 98;
            // 
            // tabPageAree
            // 
            this.tabPageAree.AutoScroll = true;
            this.tabPageAree.BackColor = System.Drawing.Color.Transparent;
            this.tabPageAree.Controls.Add(this.pnlAree);
            this.tabPageAree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tabPageAree.Location = new System.Drawing.Point(4, 22);
            this.tabPageAree.Name = "tabPageAree";
            this.tabPageAree.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAree.Size = new System.Drawing.Size(1209, 1005);
            this.tabPageAree.TabIndex = 1;
            this.tabPageAree.Tag = "1";
            this.tabPageAree.Text = "_Aree";
            this.tabPageAree.UseVisualStyleBackColor = true;
            // 
            // pnlAree
            // 
            this.pnlAree.BackColor = System.Drawing.Color.White;
            this.pnlAree.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAree.Controls.Add(this.pbSabotaggioArea30);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea30);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea30);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea30);
            this.pnlAree.Controls.Add(this.btnArea30);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea29);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea29);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea29);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea29);
            this.pnlAree.Controls.Add(this.btnArea29);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea28);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea28);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea28);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea28);
            this.pnlAree.Controls.Add(this.btnArea28);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea27);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea27);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea27);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea27);
            this.pnlAree.Controls.Add(this.btnArea27);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea26);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea26);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea26);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea26);
            this.pnlAree.Controls.Add(this.btnArea26);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea25);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea25);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea25);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea25);
            this.pnlAree.Controls.Add(this.btnArea25);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea24);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea24);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea24);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea24);
            this.pnlAree.Controls.Add(this.btnArea24);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea23);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea23);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea23);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea23);
            this.pnlAree.Controls.Add(this.btnArea23);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea22);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea22);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea22);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea22);
            this.pnlAree.Controls.Add(this.btnArea22);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea21);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea21);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea21);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea21);
            this.pnlAree.Controls.Add(this.btnArea21);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea20);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea20);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea20);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea20);
            this.pnlAree.Controls.Add(this.btnArea20);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea19);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea19);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea19);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea19);
            this.pnlAree.Controls.Add(this.btnArea19);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea18);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea18);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea18);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea18);
            this.pnlAree.Controls.Add(this.btnArea18);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea17);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea17);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea17);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea17);
            this.pnlAree.Controls.Add(this.btnArea17);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea16);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea16);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea16);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea16);
            this.pnlAree.Controls.Add(this.btnArea16);
            this.pnlAree.Controls.Add(this.btnAggiornaAree);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea15);
            this.pnlAree.Controls.Add(this.pnlArea);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea14);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea13);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea12);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea11);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea10);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea9);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea8);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea7);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea6);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea5);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea4);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea3);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea2);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea2);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea15);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea9);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea8);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea7);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea6);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea5);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea14);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea13);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea12);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea11);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea10);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea4);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea3);
            this.pnlAree.Controls.Add(this.pbSabotaggioArea1);
            this.pnlAree.Controls.Add(this.pbMSabotaggioArea1);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea10);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea10);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea9);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea9);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea8);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea8);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea6);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea6);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea5);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea5);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea4);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea4);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea2);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea2);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea3);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea3);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea15);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea14);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea13);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea12);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea11);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea7);
            this.pnlAree.Controls.Add(this.pbStatoAllarmeArea1);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea15);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea14);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea13);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea12);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea11);
            this.pnlAree.Controls.Add(this.pbStatoMemoriaAllarmeArea1);
            this.pnlAree.Controls.Add(this.btnArea10);
            this.pnlAree.Controls.Add(this.btnArea9);
            this.pnlAree.Controls.Add(this.btnArea8);
            this.pnlAree.Controls.Add(this.btnArea5);
            this.pnlAree.Controls.Add(this.btnArea15);
            this.pnlAree.Controls.Add(this.btnArea14);
        }
    }
}
