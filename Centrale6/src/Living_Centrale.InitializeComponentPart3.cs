/*
 * Sets out part of the form's designer layout: fault checkboxes, device-addressing tab, date/time
 * and installer-code groups, event wiring and time-zone columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Microsoft.VisualBasic;
using Personal;

namespace Centrale6
{
    public partial class Living_Centrale : Form
    {
        /// <summary>
        /// Each fault checkbox's Tag string matches its TabIndex, counting from zero.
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
    }
}
